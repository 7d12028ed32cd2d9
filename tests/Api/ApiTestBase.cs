using System;
using DorviFen.Common.DTO.Token;
using DorviFen.Tests.Support;

namespace DorviFen.Tests.Api
{
    /// <summary>
    /// What every client library test starts from: the stand-in's address, a fresh token signed in
    /// through TokenHandler, and names no other test uses.
    /// </summary>
    public abstract class ApiTestBase
    {
        protected ApiTestBase(StandInFixture fixture)
        {
            Fixture = fixture;
            Address = fixture.BaseAddress;
            Token = fixture.SignIn();
        }

        protected StandInFixture Fixture { get; }

        protected string Address { get; }

        protected RequestSecurityTokenResponseDTO Token { get; }

        protected static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }
    }
}
