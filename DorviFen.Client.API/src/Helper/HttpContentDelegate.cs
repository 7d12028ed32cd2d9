using System;

namespace DorviFen.Client.API.Helper
{
    /// <summary>
    /// Represents a method with six parameters that returns a value
    /// </summary>
    /// <typeparam name="T1">Type param 1.</typeparam>
    /// <typeparam name="T2">Type param 2.</typeparam>
    /// <typeparam name="T3">Type param 3.</typeparam>
    /// <typeparam name="T4">Type param 4.</typeparam>
    /// <typeparam name="T5">Type param 5.</typeparam>
    /// <typeparam name="T6">Type param 6.</typeparam>
    /// <typeparam name="TResult">The type of the return param</typeparam>
    /// <param name="param1">The param1.</param>
    /// <param name="param2">The param2.</param>
    /// <param name="param3">The param3.</param>
    /// <param name="param4">The param4.</param>
    /// <param name="param5">The param5.</param>
    /// <param name="param6">The param6.</param>
    /// <returns>TResult.</returns>
    public delegate TResult Func<T1, T2, T3, T4, T5, T6, TResult>(T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6);

    /// <summary>
    /// Represents a method with seven parameters that returns a value
    /// </summary>
    /// <typeparam name="T1">Type param 1.</typeparam>
    /// <typeparam name="T2">Type param 2.</typeparam>
    /// <typeparam name="T3">Type param 3.</typeparam>
    /// <typeparam name="T4">Type param 4.</typeparam>
    /// <typeparam name="T5">Type param 5.</typeparam>
    /// <typeparam name="T6">Type param 6.</typeparam>
    /// <typeparam name="T7">Type param 7.</typeparam>
    /// <typeparam name="TResult">The type of the return param</typeparam>
    /// <param name="param1">The param1.</param>
    /// <param name="param2">The param2.</param>
    /// <param name="param3">The param3.</param>
    /// <param name="param4">The param4.</param>
    /// <param name="param5">The param5.</param>
    /// <param name="param6">The param6.</param>
    /// <param name="param7">The param7.</param>
    /// <returns>TResult.</returns>
    public delegate TResult Func<T1, T2, T3, T4, T5, T6, T7, TResult>(T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, T7 param7);

    /// <summary>
    /// Represents a method with eight parameters that returns a value
    /// </summary>
    /// <typeparam name="T1">Type param 1.</typeparam>
    /// <typeparam name="T2">Type param 2.</typeparam>
    /// <typeparam name="T3">Type param 3.</typeparam>
    /// <typeparam name="T4">Type param 4.</typeparam>
    /// <typeparam name="T5">Type param 5.</typeparam>
    /// <typeparam name="T6">Type param 6.</typeparam>
    /// <typeparam name="T7">Type param 7.</typeparam>
    /// <typeparam name="T8">Type param 8.</typeparam>
    /// <typeparam name="TResult">The type of the return param</typeparam>
    /// <param name="param1">The param1.</param>
    /// <param name="param2">The param2.</param>
    /// <param name="param3">The param3.</param>
    /// <param name="param4">The param4.</param>
    /// <param name="param5">The param5.</param>
    /// <param name="param6">The param6.</param>
    /// <param name="param7">The param7.</param>
    /// <param name="param8">The param8.</param>
    /// <returns>TResult.</returns>
    public delegate TResult Func<T1, T2, T3, T4, T5, T6, T7, T8, TResult>(T1 param1, T2 param2, T3 param3, T4 param4, T5 param5, T6 param6, T7 param7, T8 param8);
}
