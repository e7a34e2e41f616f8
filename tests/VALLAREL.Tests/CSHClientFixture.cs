using System;
using VALLAREL;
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
}
