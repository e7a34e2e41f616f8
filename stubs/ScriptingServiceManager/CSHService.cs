// Stand-in for the scripting service and the ECM behind it: one simulated ECM, attached and
// connected from the start, whose content comes from ECM.txt beside this program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace Torlalor.ScriptingServiceManager
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CSHService : ICSHService
    {
        private class Parameter
        {
            public string Address;
            public string Unit;
            public Dictionary<string, string> States;
            public string Value;
        }

        internal readonly ManualResetEvent CleanedUp = new ManualResetEvent(false);

        private readonly object ecm = new object();
        private readonly Dictionary<string, Parameter> parameters = new Dictionary<string, Parameter>();
        private readonly Dictionary<string, string> batch = new Dictionary<string, string>();
        private readonly Dictionary<ulong, byte> memory = new Dictionary<ulong, byte>();
        private readonly Dictionary<string, string> config = new Dictionary<string, string>();
        private readonly ulong deviceAddress;
        private string securityStatus;
        private string changeLockOwner = string.Empty;
        private bool connected = true;
        private bool holding;

        public CSHService()
        {
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ECM.txt")))
            {
                int equals = line.IndexOf('=');
                if (line.StartsWith("#") || equals < 0)
                    continue;
                string value = line.Substring(equals + 1);
                string[] fields = value.Split(';');
                switch (line.Substring(0, equals))
                {
                    case "deviceAddress":
                        TryParseHex(value, out deviceAddress);
                        break;
                    case "securityStatus":
                        securityStatus = value;
                        break;
                    case "parameter":
                        parameters[fields[0]] = new Parameter
                        {
                            Address = fields[1],
                            Unit = fields[2],
                            States = List(fields[3]).Select(state => state.Split('=')).ToDictionary(state => state[0], state => state[1]),
                            Value = fields[4]
                        };
                        break;
                }
            }
        }

        public bool IsServiceAvailable()
        {
            return true;
        }

        // The licence check: this stand-in never grants a licence.
        public bool IsVALLARELLicensed()
        {
            return false;
        }

        public void CleanUpCSHClient()
        {
            CleanedUp.Set();
        }

        public int CloseConnection()
        {
            return Code(() =>
            {
                connected = false;
                return ReturnCodes.SUCCESS;
            });
        }

        public int DeviceConnected()
        {
            return Code(() => ReturnCodes.SUCCESS);
        }

        public int PingDevice(string datalinkDriver, ushort datalinkId, string deviceAddress, string toolAddress)
        {
            ulong address;
            int code = Code(() => TryParseHex(deviceAddress, out address) && address == this.deviceAddress ? ReturnCodes.SUCCESS : ReturnCodes.ERR_NO_RESPONSE);
            return code == (int)ReturnCodes.SUCCESS ? code : (int)ReturnCodes.ERR_NO_RESPONSE;
        }

        public CSHValue ReadParameter(string parameterName)
        {
            return Answer(() =>
            {
                Parameter parameter;
                return parameters.TryGetValue(parameterName ?? string.Empty, out parameter)
                    ? Value(ReturnCodes.SUCCESS, parameter.Value)
                    : Value(ReturnCodes.ERR_INVALID_PARAMETER);
            });
        }

        public CSHValue ReadParameters(string parameterList)
        {
            return Answer(() => Lookup(List(parameterList), parameter => parameter.Value));
        }

        // The values, followed by the names.
        public CSHValue ReadParameters2(string parameterList)
        {
            return Answer(() =>
            {
                string[] names = List(parameterList);
                CSHValue values = Lookup(names, parameter => parameter.Value);
                if (values.ArrayReturnValue != null)
                    values.ArrayReturnValue = values.ArrayReturnValue.Concat(names).ToArray();
                return values;
            });
        }

        // While changes are held, writes wait in the batch buffer and reads show the old values.
        public int WriteParameter(string parameterName, string newValue)
        {
            return Code(() =>
            {
                Parameter parameter;
                if (!parameters.TryGetValue(parameterName ?? string.Empty, out parameter))
                    return ReturnCodes.ERR_INVALID_PARAMETER;
                if (holding)
                    batch[parameterName] = newValue;
                else
                    parameter.Value = newValue;
                return ReturnCodes.SUCCESS;
            });
        }

        public int HoldChanges()
        {
            return Code(() =>
            {
                holding = true;
                return ReturnCodes.SUCCESS;
            });
        }

        public int SaveChanges()
        {
            return Code(() =>
            {
                foreach (KeyValuePair<string, string> change in batch)
                    parameters[change.Key].Value = change.Value;
                return CancelHeldChanges();
            });
        }

        public int CancelChanges()
        {
            return Code(CancelHeldChanges);
        }

        private ReturnCodes CancelHeldChanges()
        {
            batch.Clear();
            holding = false;
            return ReturnCodes.SUCCESS;
        }

        // The value arrives as if another node had sent it, past the batch buffer.
        public int SpoofParameter(string parameterName, string newValue, string sourceAddress, string destinationAddress)
        {
            return Code(() =>
            {
                ulong source, destination;
                Parameter parameter;
                if (!TryParseHex(sourceAddress, out source) || !TryParseHex(destinationAddress, out destination) || source > 0xFF || destination > 0xFF)
                    return ReturnCodes.ERR_INVALID_ADDRESS;
                if (!parameters.TryGetValue(parameterName ?? string.Empty, out parameter))
                    return ReturnCodes.ERR_INVALID_PARAMETER;
                parameter.Value = newValue;
                return ReturnCodes.SUCCESS;
            });
        }

        public CSHValue ReadAddress(string address, ulong length)
        {
            return Answer(() =>
            {
                ulong start;
                if (!TryParseHex(address, out start))
                    return Value(ReturnCodes.ERR_INVALID_ADDRESS);
                if (length == 0)
                    return Value(ReturnCodes.ERR_INVALID_PARAMETER);
                return Value(ReturnCodes.SUCCESS, ReadMemory(start, length));
            });
        }

        // Bytes never written read FF.
        private string ReadMemory(ulong start, ulong length)
        {
            string[] bytes = new string[length];
            for (ulong i = 0; i < length; i++)
            {
                byte value;
                bytes[i] = (memory.TryGetValue(start + i, out value) ? value : (byte)0xFF).ToString("X2");
            }
            return string.Join(" ", bytes);
        }

        // The new value is space-separated hex bytes, e.g. "01 02 0A".
        public int WriteAddress(string address, string newValue)
        {
            return Code(() =>
            {
                ulong start;
                if (!TryParseHex(address, out start))
                    return ReturnCodes.ERR_INVALID_ADDRESS;
                string[] words = (newValue ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                byte[] bytes = new byte[words.Length];
                for (int i = 0; i < words.Length; i++)
                {
                    if (!byte.TryParse(words[i], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bytes[i]))
                        return ReturnCodes.ERR_INCORRECT_INPUT_VALUE_FORMAT;
                }
                for (int i = 0; i < bytes.Length; i++)
                    memory[start + (ulong)i] = bytes[i];
                return ReturnCodes.SUCCESS;
            });
        }

        public CSHValue GetAddressByParameterName(string parameterName)
        {
            return Answer(() =>
            {
                Parameter parameter;
                return parameters.TryGetValue(parameterName ?? string.Empty, out parameter)
                    ? Value(ReturnCodes.SUCCESS, parameter.Address)
                    : Value(ReturnCodes.ERR_INVALID_PARAMETER);
            });
        }

        public CSHValue GetParameterUnits(string parameterNamesStr)
        {
            return Answer(() => Lookup(List(parameterNamesStr), parameter => parameter.Unit));
        }

        // Converts the number of an enum state, e.g. "2", into the state's name.
        public CSHValue ConvertEnumValue(string parameterName, string inputValue)
        {
            return Answer(() =>
            {
                Parameter parameter;
                string state;
                return parameters.TryGetValue(parameterName ?? string.Empty, out parameter) && parameter.States.TryGetValue(inputValue ?? string.Empty, out state)
                    ? Value(ReturnCodes.SUCCESS, state)
                    : Value(ReturnCodes.ERR_INVALID_PARAMETER);
            });
        }

        public int RequestChangeLock()
        {
            return Code(() =>
            {
                changeLockOwner = Environment.UserName;
                return ReturnCodes.SUCCESS;
            });
        }

        public int ReleaseChangeLock()
        {
            return Code(() =>
            {
                if (changeLockOwner.Length == 0)
                    return ReturnCodes.ERR_INVALID_ACTION;
                changeLockOwner = string.Empty;
                return ReturnCodes.SUCCESS;
            });
        }

        public CSHValue GetChangeLockOwner()
        {
            return Answer(() => Value(ReturnCodes.SUCCESS, changeLockOwner));
        }

        public CSHValue GetSecurityStatus()
        {
            return Answer(() => Value(ReturnCodes.SUCCESS, securityStatus));
        }

        public int SetSecurityStatus(string status)
        {
            return Code(() =>
            {
                if (string.IsNullOrEmpty(status))
                    return ReturnCodes.ERR_NULL_INPUT;
                securityStatus = status;
                return ReturnCodes.SUCCESS;
            });
        }

        public int SetCSHConfig(string parameter, string value)
        {
            if (string.IsNullOrEmpty(parameter))
                return (int)ReturnCodes.ERR_INVALID_CONFIG_ELEMENT;
            lock (ecm)
            {
                config[parameter] = value;
            }
            return (int)ReturnCodes.SUCCESS;
        }

        public CSHValue GetErrorString(int errorCode)
        {
            return Enum.IsDefined(typeof(ReturnCodes), errorCode)
                ? Value(ReturnCodes.SUCCESS, ((ReturnCodes)errorCode).ToString())
                : Value(ReturnCodes.ERR_INVALID_PARAMETER);
        }

        // The ECM acknowledges every named operation and hands its input arguments back.
        public CSHValue SendOperation(string operation, string inputArguments)
        {
            return Answer(() => string.IsNullOrEmpty(operation)
                ? Value(ReturnCodes.ERR_INVALID_COMMAND)
                : new CSHValue { ReturnCode = (int)ReturnCodes.SUCCESS, ReturnValue = operation + ";ACK", ArrayReturnValue = List(inputArguments) });
        }

        // Every call that reaches the ECM comes through here, one at a time; once the ECM is
        // detached it answers ERR_NOT_CONNECTED.
        private CSHValue Answer(Func<CSHValue> call)
        {
            lock (ecm)
            {
                return connected ? call() : Value(ReturnCodes.ERR_NOT_CONNECTED);
            }
        }

        private int Code(Func<ReturnCodes> call)
        {
            return Answer(() => Value(call())).ReturnCode;
        }

        // One answer a name, in order; an unknown name leaves its entry empty.
        private CSHValue Lookup(string[] names, Func<Parameter, string> field)
        {
            if (names.Length == 0)
                return Value(ReturnCodes.PARAMETER_LIST_IS_EMPTY);
            ReturnCodes code = ReturnCodes.SUCCESS;
            string[] answers = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                Parameter parameter;
                if (parameters.TryGetValue(names[i], out parameter))
                    answers[i] = field(parameter);
                else
                {
                    answers[i] = string.Empty;
                    code = ReturnCodes.ERR_INVALID_PARAMETER;
                }
            }
            return new CSHValue { ReturnCode = (int)code, ArrayReturnValue = answers };
        }

        private static CSHValue Value(ReturnCodes code, string returnValue = null)
        {
            return new CSHValue { ReturnCode = (int)code, ReturnValue = returnValue };
        }

        // A comma-separated list, spaces allowed around its entries.
        private static string[] List(string commaSeparated)
        {
            return (commaSeparated ?? string.Empty).Split(',').Select(entry => entry.Trim()).Where(entry => entry.Length > 0).ToArray();
        }

        // Hex, with or without 0x.
        private static bool TryParseHex(string text, out ulong value)
        {
            text = (text ?? string.Empty).Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                text = text.Substring(2);
            return ulong.TryParse(text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
        }
    }
}
