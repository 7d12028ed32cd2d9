using System.Linq;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Application;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>ApplicationHandler: applications created, found, counted and deleted.</summary>
    [Collection("StandIn")]
    public class ApplicationTests : ApiTestBase
    {
        public ApplicationTests(StandInFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public void Application_IsCreatedFoundCountedAndDeleted()
        {
            var handler = new ApplicationHandler(Address);
            var count = handler.ApplicationCountGetAll(Token);
            var id = handler.ApplicationCreate(new ApplicationDTO(), Token);

            Assert.Equal(count + 1, handler.ApplicationCountGetAll(Token));
            Assert.Equal(id, handler.ApplicationGetById(id, Token).Id);
            // With "Id DESC", page 1 of size 1 holds only the highest id, so this passes only if
            // the new application got the largest id.
            Assert.Equal(id, handler.ApplicationGetAll("Id DESC", 1, 1, Token).Single().Id);
            Assert.Equal(id, handler.ApplicationSearch("Id = " + id, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, handler.ApplicationCountSearch("Id = " + id, Token));
            // Update has no assertion here: the step passes as long as the call does not throw.
            handler.ApplicationUpdate(new ApplicationDTO { Id = id }, Token);

            handler.ApplicationDelete(id, Token);
            Assert.Equal(0, handler.ApplicationCountSearch("Id = " + id, Token));
            // Once deleted, a read by id is expected to fail with DorviFenAPIApplicationException
            // rather than return an empty DTO.
            Assert.Throws<DorviFenAPIApplicationException>(() => handler.ApplicationGetById(id, Token));
        }
    }
}
