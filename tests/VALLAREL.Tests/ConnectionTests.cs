using Torlalor.ScriptingServiceManager;
using Xunit;

namespace VALLAREL.Tests
{
    // A class of its own: it closes the connection that the other classes' ECM keeps.
    public class ConnectionTests : CSHClientTests
    {
        public ConnectionTests(CSHClientFixture fixture)
            : base(fixture)
        {
        }

        [Fact]
        public void CloseConnectionDetachesTheEcm()
        {
            Assert.Equal(0, csh.DeviceConnected());
            Assert.Equal(0, csh.PingDevice("VectorDL", 1, "0x00", "F9"));
            Assert.Equal((int)ReturnCodes.ERR_NO_RESPONSE, csh.PingDevice("VectorDL", 1, "0B", "F9"));

            Assert.Equal(0, csh.CloseConnection());

            // Only the first close succeeds; a second close finds nothing connected.
            Assert.Equal((int)ReturnCodes.ERR_NOT_CONNECTED, csh.CloseConnection());
            Assert.Equal((int)ReturnCodes.ERR_NOT_CONNECTED, csh.DeviceConnected());
            Assert.Equal((int)ReturnCodes.ERR_NO_RESPONSE, csh.PingDevice("VectorDL", 1, "00", "F9"));
            Assert.Equal((int)ReturnCodes.ERR_NOT_CONNECTED, csh.ReadParameter("SYS_EngineSpeed", out string value));
            // A failed read still sets its out value, to "", not null.
            Assert.Equal("", value);
        }
    }
}
