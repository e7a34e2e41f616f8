using System;
using Torlalor.ScriptingServiceManager;
using Xunit;

// One stand-in tool at a time serves the service's address.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALLAREL.Tests
{
    // One CSHClient, and so one stand-in tool, for each test class.
    public class CSHClientFixture : IDisposable
    {
        public readonly CSHClient Client = new CSHClient();

        public void Dispose()
        {
            Client.CleanUpCSHClient();
        }
    }

    // A test class whose tests share one CSHClient.
    public abstract class CSHClientTests : IClassFixture<CSHClientFixture>
    {
        protected const int InvalidParameter = (int)ReturnCodes.ERR_INVALID_PARAMETER;
        protected readonly CSHClient csh;

        protected CSHClientTests(CSHClientFixture fixture)
        {
            csh = fixture.Client;
        }
    }
}
