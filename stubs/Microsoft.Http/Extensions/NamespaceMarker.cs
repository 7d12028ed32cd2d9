// Stand-in for the WCF REST Starter Kit HTTP client, covering only what DorviFen.Client.API calls.
namespace Microsoft.Http.Extensions
{
    /// <summary>
    /// Nothing of this namespace is called; the type only lets CandidateHandler's
    /// <c>using Microsoft.Http.Extensions;</c> resolve.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
