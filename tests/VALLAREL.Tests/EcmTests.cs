using System;
using Torlalor.ScriptingServiceManager;
using Xunit;

namespace VALLAREL.Tests
{
    // The stand-in ECM's parameters, memory, metadata, change lock, security, config, operations.
    public class EcmTests : CSHClientTests
    {
        public EcmTests(CSHClientFixture fixture)
            : base(fixture)
        {
        }

        [Fact]
        public void ReadsParametersByName()
        {
            Assert.Equal(0, csh.ReadParameter("SYS_ECMPartNum", out string value));
            Assert.Equal("A00008150", value);
            // An unknown name gives ERR_INVALID_PARAMETER and clears the out value to "".
            Assert.Equal(InvalidParameter, csh.ReadParameter("SYS_Unknown", out value));
            Assert.Equal("", value);

            // Spaces around the comma are accepted. The unknown first name makes the call fail,
            // but the out string still holds one space-joined slot per name, with the unknown slot
            // empty, hence the leading space in " A00008150".
            Assert.Equal(InvalidParameter, csh.ReadParameters("SYS_Unknown , SYS_ECMPartNum", out string values));
            Assert.Equal(" A00008150", values);
            // ReadParameters2 puts the parameter's name after its value, separated by a space.
            Assert.Equal(0, csh.ReadParameters2("SYS_ECMPartNum", out values));
            Assert.Equal("A00008150 SYS_ECMPartNum", values);
            // A list of nothing but blanks counts as empty, which gives PARAMETER_LIST_IS_EMPTY
            // rather than the invalid-parameter code.
            Assert.Equal((int)ReturnCodes.PARAMETER_LIST_IS_EMPTY, csh.ReadParameters(" ", out values));
        }

        [Fact]
        public void HeldWritesWaitUntilSavedOrCancelled()
        {
            Assert.Equal(InvalidParameter, csh.WriteParameter("SYS_Unknown", "1"));
            // With no hold, the write takes effect at once, so 700 is the value the held writes
            // below are compared against.
            Assert.Equal(0, csh.WriteParameter("SYS_EngineSpeed", "700"));

            Assert.Equal(0, csh.HoldChanges());
            // While changes are held, the write returns 0 but is not visible: the read still gives
            // 700.
            Assert.Equal(0, csh.WriteParameter("SYS_EngineSpeed", "800"));
            Assert.Equal(0, csh.ReadParameter("SYS_EngineSpeed", out string value));
            Assert.Equal("700", value);
            Assert.Equal(0, csh.CancelChanges());
            // CancelChanges dropped 800 and also ended the hold, since 900 reads back straight
            // away.
            Assert.Equal(0, csh.WriteParameter("SYS_EngineSpeed", "900"));
            csh.ReadParameter("SYS_EngineSpeed", out value);
            Assert.Equal("900", value);

            csh.HoldChanges();
            csh.WriteParameter("SYS_EngineSpeed", "1000");
            // The held 1000 becomes visible only after SaveChanges.
            Assert.Equal(0, csh.SaveChanges());
            csh.ReadParameter("SYS_EngineSpeed", out value);
            Assert.Equal("1000", value);
        }

        [Fact]
        public void SpoofedValuesReachTheEcm()
        {
            // The source address 0x117 is refused with ERR_INVALID_ADDRESS, while 0x17 is accepted
            // on the next line, and the spoofed 99 is then what ReadParameter returns.
            Assert.Equal((int)ReturnCodes.ERR_INVALID_ADDRESS, csh.SpoofParameter("SYS_CoolantTemp", "99", "0x117", "FF"));
            Assert.Equal(0, csh.SpoofParameter("SYS_CoolantTemp", "99", "0x17", "FF"));
            csh.ReadParameter("SYS_CoolantTemp", out string value);
            Assert.Equal("99", value);
        }

        [Fact]
        public void WritesAndReadsMemory()
        {
            Assert.Equal(0, csh.WriteAddress("0x1000", "01 02 0A"));
            // The read starts one byte before the write and runs one byte past it. Bytes never
            // written read as FF, addresses parse with or without "0x", and output bytes are two
            // uppercase hex digits ("0A").
            Assert.Equal(0, csh.ReadAddress("FFF", 5, out string bytes));
            Assert.Equal("FF 01 02 0A FF", bytes);

            // "0G" is not hex, so the whole write fails. The read that follows still gives 01,
            // which shows that not even the valid first byte 07 was stored.
            Assert.Equal((int)ReturnCodes.ERR_INCORRECT_INPUT_VALUE_FORMAT, csh.WriteAddress("0x1000", "07 0G"));
            csh.ReadAddress("1000", 1, out bytes);
            Assert.Equal("01", bytes);
            Assert.Equal((int)ReturnCodes.ERR_INVALID_ADDRESS, csh.ReadAddress("0xZZ", 1, out bytes));
            // A length of zero is refused as an invalid parameter rather than returning an empty
            // string.
            Assert.Equal(InvalidParameter, csh.ReadAddress("1000", 0, out bytes));
        }

        [Fact]
        public void AnswersFromTheMetadata()
        {
            Assert.Equal(0, csh.GetAddressByParameterName("SYS_EngineSpeed", out string address));
            Assert.Equal("0xFF908972", address);
            Assert.Equal(InvalidParameter, csh.GetAddressByParameterName("SYS_Unknown", out address));

            // The comma-separated names give their units joined by a single space, in the same
            // order.
            Assert.Equal(0, csh.GetParameterUnits("SYS_EngineSpeed, SYS_CoolantTemp", out string units));
            Assert.Equal("rpm degC", units);

            Assert.Equal(0, csh.ConvertEnumValue("FC_FanControl", "2", out string state));
            Assert.Equal("AUTO", state);
            // 7 is outside this parameter's enumeration, so the call fails with an invalid
            // parameter.
            Assert.Equal(InvalidParameter, csh.ConvertEnumValue("FC_FanControl", "7", out state));
        }

        [Fact]
        public void ChangeLockBelongsToTheToolsUser()
        {
            // Releasing a lock that was never requested is an invalid action.
            Assert.Equal((int)ReturnCodes.ERR_INVALID_ACTION, csh.ReleaseChangeLock());
            Assert.Equal(0, csh.RequestChangeLock());
            Assert.Equal(0, csh.GetChangeLockOwner(out string owner));
            // The owner reported is compared with this test process's user name; after the release
            // the owner is "".
            Assert.Equal(Environment.UserName, owner);
            Assert.Equal(0, csh.ReleaseChangeLock());
            csh.GetChangeLockOwner(out owner);
            Assert.Equal("", owner);
        }

        [Fact]
        public void SetsTheSecurityStatus()
        {
            Assert.Equal(0, csh.GetSecurityStatus(out string status));
            Assert.Equal("LOCKED", status);
            // An empty status is refused as null input and leaves the status as it was.
            Assert.Equal((int)ReturnCodes.ERR_NULL_INPUT, csh.SetSecurityStatus(""));
            Assert.Equal(0, csh.SetSecurityStatus("UNLOCKED"));
            csh.GetSecurityStatus(out status);
            Assert.Equal("UNLOCKED", status);
        }

        [Fact]
        public void ConfigAndErrorStrings()
        {
            // An empty config element name gives ERR_INVALID_CONFIG_ELEMENT.
            Assert.Equal((int)ReturnCodes.ERR_INVALID_CONFIG_ELEMENT, csh.SetCSHConfig("", "1"));
            Assert.Equal(0, csh.SetCSHConfig("SynchronizedValues", "1"));

            // For a known code, the error string is the ReturnCodes member name.
            Assert.Equal(0, csh.GetErrorString((int)ReturnCodes.ERR_NOT_CONNECTED, out string name));
            Assert.Equal("ERR_NOT_CONNECTED", name);
            // The test expects 5 to have no error string and to be refused as an invalid
            // parameter.
            Assert.Equal(InvalidParameter, csh.GetErrorString(5, out name));
        }

        [Fact]
        public void SendOperationIsAcknowledged()
        {
            // An empty operation name gives ERR_INVALID_COMMAND.
            Assert.Equal((int)ReturnCodes.ERR_INVALID_COMMAND, csh.SendOperation("", "1", out string output, out string response));
            Assert.Equal(0, csh.SendOperation("ResetTrip", "1, 2", out output, out response));
            // The comma-separated arguments come back joined by spaces, and the response is the
            // operation name followed by ";ACK".
            Assert.Equal("1 2", output);
            Assert.Equal("ResetTrip;ACK", response);
        }
    }
}
