/*
 * Tests that the scripting service client reports itself available, and that the connection,
 * reflash and offline-connection calls all answer with the no-valid-license code. Both tests use
 * the `csh` client inherited from the base class.
 */
using Torlalor.ScriptingServiceManager;
using Xunit;

namespace VALLAREL.Tests
{
    public class StartTests : CSHClientTests
    {
        public StartTests(CSHClientFixture fixture)
            : base(fixture)
        {
        }

        [Fact]
        public void TestCSHInterfaceReportsTheServiceAvailable()
        {
            // A return of 0 is the success code here, and the out message must match exactly,
            // including the double space.
            Assert.Equal(0, csh.TestCSHInterface(out string message));
            Assert.Equal("Tested OK.  Service available.", message);
        }

        [Fact]
        public void GatedCallsAnswerNoValidLicense()
        {
            int[] answers =
            {
                csh.OpenConnection("VectorDL", 1, "ecm.oems", Protocols.J1939public, "0x00", "0xF9"),
                csh.OpenConnection2("VectorDL", 1, "ecm.oems", Protocols.J1939public, "0x00", "0xF9", 250, "", ""),
                csh.Reflash("new.cal", DownloadAlgorithms.PDDI, "VectorDL", 1, "0x00"),
                csh.ReflashAsynchronously("new.cal", DownloadAlgorithms.PDDI, "VectorDL", 1, "0x00"),
                csh.ReflashSnR("new.cal", DownloadAlgorithms.PDDI, "VectorDL", 1, "0x00", true),
                csh.ReflashSnrAllOptions("new.cal", DownloadAlgorithms.PDDI, "VectorDL", 1, "0x00", true, true, true),
                csh.OpenOfflineConnection("new.cal", "ecm.oems"),
            };
            // The enum is cast to int because every call returns a plain int, so both arguments to
            // Assert.Equal need the same type.
            Assert.All(answers, answer => Assert.Equal((int)ReturnCodes.ERR_NO_VALID_LICENSE, answer));
        }
    }
}
