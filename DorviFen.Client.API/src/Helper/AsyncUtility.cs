/*
 * Runs a delegate on a background worker through the delegate's BeginInvoke and, once it finishes,
 * hands control to a caller-supplied callback on that same worker thread. Every overload follows
 * one path: it starts the call with the given arguments, and its completion lambda recovers the
 * invoked delegate from the AsyncResult, calls EndInvoke on it, then invokes the callback. The
 * Action overloads take zero to ten arguments and signal completion with a parameterless callback.
 * The Func overloads take the same range of arguments and pass the returned value to the callback.
 * No state is shared between calls, and DoAsync returns without waiting for the work.
 */
using System;

namespace DorviFen.Client.API.Helper
{
    /// <summary>
    /// The methods are stateless and return no handle, so the callback is the caller's only signal
    /// that the work is done, and separate DoAsync calls can finish in any order.
    /// </summary>
    public static class AsyncUtility
    {
        /// <summary>
        /// Runs function on a worker and then calls callback. A null function throws on the
        /// caller's thread at BeginInvoke, while a null callback throws only after function has
        /// finished, on the worker.
        /// </summary>
        public static void DoAsync(Action function, Action callback)
        {
            // The final two arguments are the completion lambda and a null state object. The
            // lambda runs on the worker thread after function returns or throws.
            function.BeginInvoke(
                ar =>
                    {
                        // The completion lambda receives this call's IAsyncResult, and the cast to
                        // AsyncResult exposes AsyncDelegate, which is the delegate that
                        // BeginInvoke was called on.
                        var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                        var func = (Action)result.AsyncDelegate;
                        // EndInvoke is paired with the BeginInvoke above. If function threw,
                        // EndInvoke rethrows that exception here, so callback is skipped and the
                        // exception leaves the lambda on the worker thread.
                        func.EndInvoke(ar);                        
                        // This runs on the worker, not on the thread that called DoAsync, so a
                        // callback that touches thread-bound objects such as UI controls has to
                        // marshal back itself.
                        callback();
                    }, null);
        }

        /// <summary>
        /// One-argument form: param1 is handed to BeginInvoke now and reaches function as its
        /// argument when function runs on the worker.
        /// </summary>
        public static void DoAsync<T1>(Action<T1> function, T1 param1, Action callback)
        {
            function.BeginInvoke(
                param1,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Action<T1>)result.AsyncDelegate;
                    // As in the parameterless form, a throw from function surfaces at this call,
                    // and callback does not run.
                    func.EndInvoke(ar);
                    callback();
                }, null);
        }

        /// <summary>
        /// Two-argument form. BeginInvoke takes the arguments in the delegate's own parameter
        /// order, followed by the completion lambda and the state.
        /// </summary>
        public static void DoAsync<T1, T2>(Action<T1, T2> function, T1 param1, T2 param2, Action callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    // The cast names the same delegate type as this overload's function parameter,
                    // because AsyncDelegate returns the delegate that started the call.
                    var func = (Action<T1, T2>)result.AsyncDelegate;
                    func.EndInvoke(ar);
                    callback();
                }, null);
        }

        /// <summary>
        /// Three-argument form. Completion and failure behave exactly as in the zero-argument form.
        /// </summary>
        public static void DoAsync<T1, T2, T3>(Action<T1, T2, T3> function, T1 param1, T2 param2, T3 param3, Action callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Action<T1, T2, T3>)result.AsyncDelegate;
                    func.EndInvoke(ar);
                    callback();
                }, null);
        }

        /// <summary>
        /// Four-argument form. param1 to param4 reach function in that order.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4>(Action<T1, T2, T3, T4> function, T1 param1, T2 param2, T3 param3, T4 param4, Action callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Action<T1, T2, T3, T4>)result.AsyncDelegate;
                    func.EndInvoke(ar);
                    callback();
                }, null);
        }

        /// <summary>
        /// Five-argument form. It follows the same start, EndInvoke and callback sequence.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5>(Action<T1, T2, T3, T4, T5> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, Action callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Action<T1, T2, T3, T4, T5>)result.AsyncDelegate;
                    func.EndInvoke(ar);
                    callback();
                }, null);
        }

        /// <summary>
        /// Six-argument form. callback again takes no value and only marks completion.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, T6>(Action<T1, T2, T3, T4, T5, T6> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, Action callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                param6,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Action<T1, T2, T3, T4, T5, T6>)result.AsyncDelegate;
                    func.EndInvoke(ar);
                    callback();
                }, null);
        }


        /// <summary>
        /// Seven-argument form, with the same worker-thread callback.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, T6, T7>(Action<T1, T2, T3, T4, T5, T6, T7> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, T7 param7, Action callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                param6,
                param7,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Action<T1, T2, T3, T4, T5, T6, T7>)result.AsyncDelegate;
                    func.EndInvoke(ar);
                    callback();
                }, null);
        }

        /// <summary>
        /// Eight-argument form, with the same steps.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, T6, T7, T8>(Action<T1, T2, T3, T4, T5, T6, T7, T8> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, T7 param7, T8 param8, Action callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                param6,
                param7,
                param8,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Action<T1, T2, T3, T4, T5, T6, T7, T8>)result.AsyncDelegate;
                    func.EndInvoke(ar);
                    callback();
                }, null);
        }

        /// <summary>
        /// Nine-argument form, with the same steps.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Action<T1, T2, T3, T4, T5, T6, T7, T8, T9> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, T7 param7, T8 param8, T9 param9, Action callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                param6,
                param7,
                param8,
                param9,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Action<T1, T2, T3, T4, T5, T6, T7, T8, T9>)result.AsyncDelegate;
                    func.EndInvoke(ar);
                    callback();
                }, null);
        }

        /// <summary>
        /// Ten-argument form, the largest Action overload here. A delegate with more parameters has
        /// no matching DoAsync.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, T7 param7, T8 param8, T9 param9, T10 param10, Action callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                param6,
                param7,
                param8,
                param9,
                param10,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>)result.AsyncDelegate;
                    func.EndInvoke(ar);
                    // Reached only when function and EndInvoke both completed without throwing.
                    callback();
                }, null);
        }

        /// <summary>
        /// Func form: EndInvoke reads back the value function returns, on the worker, and hands it
        /// to callback. For example, a Func&lt;int&gt; that returns 42 leads to callback(42).
        /// </summary>
        public static void DoAsync<TResult>(Func<TResult> function, Action<TResult> callback)
        {
            function.BeginInvoke(
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<TResult>)result.AsyncDelegate;
                    // returnData exists only after function completes. If function threw, this
                    // line rethrows and callback never receives a value.
                    var returnData = func.EndInvoke(ar);
                    // callback gets the result on the worker thread, so any hand-off to another
                    // thread is left to the callback.
                    callback(returnData);
                }, null);
        }

        /// <summary>
        /// One argument plus a result: param1 goes to function, and function's return value goes to
        /// callback.
        /// </summary>
        public static void DoAsync<T1, TResult>(Func<T1, TResult> function, T1 param1, Action<TResult> callback)
        {
            function.BeginInvoke(
                param1,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<T1, TResult>)result.AsyncDelegate;
                    // Same EndInvoke step as the parameterless Func form, with the same rethrow on
                    // failure.
                    var returnData = func.EndInvoke(ar);
                    callback(returnData);
                }, null);
        }

        /// <summary>
        /// Two arguments plus a result, in delegate parameter order.
        /// </summary>
        public static void DoAsync<T1, T2, TResult>(Func<T1, T2, TResult> function, T1 param1, T2 param2, Action<TResult> callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<T1, T2, TResult>)result.AsyncDelegate;
                    var returnData = func.EndInvoke(ar);
                    callback(returnData);
                }, null);
        }

        /// <summary>
        /// Three arguments plus a result.
        /// </summary>
        public static void DoAsync<T1, T2, T3, TResult>(Func<T1, T2, T3, TResult> function, T1 param1, T2 param2, T3 param3, Action<TResult> callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<T1, T2, T3, TResult>)result.AsyncDelegate;
                    var returnData = func.EndInvoke(ar);
                    callback(returnData);
                }, null);
        }

        /// <summary>
        /// Four arguments plus a result.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, TResult>(Func<T1, T2, T3, T4, TResult> function, T1 param1, T2 param2, T3 param3, T4 param4, Action<TResult> callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<T1, T2, T3, T4, TResult>)result.AsyncDelegate;
                    var returnData = func.EndInvoke(ar);
                    callback(returnData);
                }, null);
        }

        /// <summary>
        /// Five arguments plus a result.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, TResult>(Func<T1, T2, T3, T4, T5, TResult> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, Action<TResult> callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<T1, T2, T3, T4, T5, TResult>)result.AsyncDelegate;
                    var returnData = func.EndInvoke(ar);
                    callback(returnData);
                }, null);
        }

        /// <summary>
        /// Six arguments plus a result.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, T6, TResult>(Func<T1, T2, T3, T4, T5, T6, TResult> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, Action<TResult> callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                param6,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<T1, T2, T3, T4, T5, T6, TResult>)result.AsyncDelegate;
                    var returnData = func.EndInvoke(ar);
                    callback(returnData);
                }, null);
        }

        /// <summary>
        /// Seven arguments plus a result.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, T6, T7, TResult>(Func<T1, T2, T3, T4, T5, T6, T7, TResult> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, T7 param7, Action<TResult> callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                param6,
                param7,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<T1, T2, T3, T4, T5, T6, T7, TResult>)result.AsyncDelegate;
                    var returnData = func.EndInvoke(ar);
                    callback(returnData);
                }, null);
        }

        /// <summary>
        /// Eight arguments plus a result.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, T6, T7, T8, TResult>(Func<T1, T2, T3, T4, T5, T6, T7, T8, TResult> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, T7 param7, T8 param8, Action<TResult> callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                param6,
                param7,
                param8,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<T1, T2, T3, T4, T5, T6, T7, T8, TResult>)result.AsyncDelegate;
                    var returnData = func.EndInvoke(ar);
                    callback(returnData);
                }, null);
        }

        /// <summary>
        /// Nine arguments plus a result.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult>(Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, T7 param7, T8 param8, T9 param9, Action<TResult> callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                param6,
                param7,
                param8,
                param9,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult>)result.AsyncDelegate;
                    var returnData = func.EndInvoke(ar);
                    callback(returnData);
                }, null);
        }

        /// <summary>
        /// Ten arguments plus a result, the largest Func overload here.
        /// </summary>
        public static void DoAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TResult>(Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TResult> function, T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, T7 param7, T8 param8, T9 param9, T10 param10, Action<TResult> callback)
        {
            function.BeginInvoke(
                param1,
                param2,
                param3,
                param4,
                param5,
                param6,
                param7,
                param8,
                param9,
                param10,
                ar =>
                {
                    var result = (System.Runtime.Remoting.Messaging.AsyncResult)ar;
                    var func = (Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TResult>)result.AsyncDelegate;
                    // As in every overload, EndInvoke is called exactly once for the single
                    // BeginInvoke, which collects the result.
                    var returnData = func.EndInvoke(ar);
                    // Runs only after a successful EndInvoke, on the worker thread, with the value
                    // function returned.
                    callback(returnData);
                }, null);
        }

        
    }
}
