using System;
using System.Collections.Generic;
using System.Linq;

namespace Torlalor.ScriptingServiceManager
{
    /// <summary>
    /// This is a list of protocol strings to be used in the Connect() method
    /// </summary>
    public static class Protocols
    {
        /// <summary>
        /// The J1939public protocol
        /// </summary>
        public const string J1939public = "j1939";

        /// <summary>
        /// The UDS protocol
        /// </summary>
        public const string UDS = "uds";

        /// <summary>
        /// The CLIP protocol
        /// </summary>
        public const string CLIP = "clip";

        /// <summary>
        /// The J1939CPP protocol
        /// </summary>
        public const string J1939CPP = "j1939cpp";

        /// <summary>
        /// The J1708CPP protocol - CM3168, CM4068, CM5758, CM8448 CPP's
        /// </summary>
        public const string J1708CPP32 = "j1708cpp32";

        /// <summary>
        /// The J1708CPP protocol - ECMC
        /// </summary>
        public const string J1708CPP32_ECMC = "j1708cpp32_ecmc";

        /// <summary>
        /// The J1708CPP protocol - ECMB
        /// </summary>
        public const string J1708CPP16_ECMB = "j1708cpp16_ecmb";

        /// <summary>
        /// The J1708CPP protocol - CM4.XX(CM4.00,CM4.07,CM4.12,CM4.20)
        /// </summary>
        public const string J1708CPP16_CM4XX = "j1708cpp16_cm4xx";

        /// <summary>
        /// The XCP protocol
        /// </summary>
        public const string XCP = "xcp";

        /// <summary>
        /// The protocol for areading .cal.bin file.
        /// </summary>
        public const string CALBINIMAGE = "calbinimage";
    }

    /// <summary>
    /// This is a list of algorithm strings to be sent to the Download() method
    /// </summary>
    public static class DownloadAlgorithms
    {
        /// <summary>
        /// Algorithm names are matched as plain lowercase strings, so each value must stay exactly
        /// as written. A changed value is a different algorithm name to the receiver.
        /// </summary>
        public const string ECMB = "ecmb";
        /// <summary>
        /// Pairs with the J1708CPP32_ECMC protocol name in Protocols, which carries the same "ecmc"
        /// suffix.
        /// </summary>
        public const string ECMC = "ecmc";
        /// <summary>
        /// Spelled "cm4x". The matching protocol constant uses "cm4xx", so the two strings are not
        /// interchangeable.
        /// </summary>
        public const string CM4X = "cm4x";
        /// <summary>
        /// The GTIS names differ only in their trailing digit. Each one is a separate value, not a
        /// version number parsed from the string.
        /// </summary>
        public const string GTIS2 = "gtis2";
        public const string GTIS3 = "gtis3";
        public const string GTIS4 = "gtis4";
        /// <summary>
        /// Declared private, so callers outside this class cannot reference it by name. The literal
        /// "bosch" can still be passed as a raw string.
        /// </summary>
        private const string BOSCH = "bosch";
        /// <summary>
        /// Post Download Detect Identify
        /// </summary>
        public const string PDDI = "pddi";
    }

    /// <summary>
    /// This is a list of trigger mode strings to be sent to the Start Idle() method
    /// </summary>
    public static class IDLTriggerModes
    {
        /// <summary>
        /// The clock interrupt mode
        /// </summary>
        public const string ClockInterrupt = "tm_clock_interrupt";

        /// <summary>
        /// The frame interrupt mode
        /// </summary>
        public const string FrameInterrupt = "tm_frame_interrupt";

        /// <summary>
        /// The engine speed mode
        /// </summary>
        public const string EngineSpeed = "tm_engine_speed";

        /// <summary>
        /// The road speed mode
        /// </summary>
        public const string RoadSpeed = "tm_road_speed";

        /// <summary>
        /// The turbo speed mode
        /// </summary>
        public const string TurboSpeed = "tm_turbo_speed";

        /// <summary>
        /// The timer mode
        /// </summary>
        public const string Timer = "tm_timer";

        /// <summary>
        /// The foreground activated mode
        /// </summary>
        public const string ForegroundActivated = "tm_foreground_activated";

        /// <summary>
        /// The cam/crank speed mode
        /// </summary>
        public const string CamCrankSpeed = "tm_cam_crank_speed";
    }

    /// <summary>
    /// This is a list of stop mode strings to be sent to the Stop Idle() method
    /// </summary>
    public static class IDLStopModes
    {
        /// <summary>
        /// The immediate stop mode
        /// </summary>
        public const string Immediate = "sm_immediate";

        /// <summary>
        /// The centered stop mode
        /// </summary>
        public const string Centered = "sm_centered";

        /// <summary>
        /// The full stop mode
        /// </summary>
        public const string Full = "sm_full";
    }

    /// <summary>
    /// SSM Return Codes
    /// </summary>
    public enum ReturnCodes
    {
        /// <summary>
        /// Success Return Code
        /// </summary>
        SUCCESS = 0,

        /// <summary>
        /// Session - Connection Failure
        /// </summary>
        ERR_SESSION_CONNECT_FAILURE = 6922251,

        /// <summary>
        /// Module - Not Connected
        /// </summary>
        ERR_NOT_CONNECTED = 6922252,

        /// <summary>
        /// Operation - Invalid connection for the operation
        /// </summary>
        ERR_INVALID_CONNECTION_FOR_BROADCAST_MONITORING = 6922253,

        /// <summary>
        /// Operation - Invalid algorithn for the operation
        /// </summary>
        ERR_INVALID_ALGORITHM = 6922254,

        /// <summary>
        /// Hex File - File Reading Error
        /// </summary>
        ERR_READING_FILE = 6922255,

        /// <summary>
        /// SSM - Negative Response.
        /// </summary>
        ERR_NEGATIVE_RESPONSE = 6922256,

        /// <summary>
        /// Operation - Not supported operation
        /// </summary>
        ERR_NOT_SUPPORTED = 6922257,

        /// <summary>
        /// SSM - Unknown error
        /// </summary>
        ERR_GENERAL_ERROR = 6922258,

        /// <summary>
        /// SSM - Invalid action
        /// </summary>
        ERR_INVALID_ACTION = 6922259,

        /// <summary>
        /// SSM - Invalid command value in the API
        /// </summary>
        ERR_INVALID_COMMAND = 6922260,

        /// <summary>
        /// Protocol - Invalid protocol name
        /// </summary>
        ERR_INVALID_PROTOCOL = 6922261,

        /// <summary>
        /// Protocol - Invalid byte order param
        /// </summary>
        ERR_INVALID_BYTE_ORDER = 6922262,

        /// <summary>
        /// SSM - Unable to create trace log file
        /// </summary>
        ERR_CREATING_MONITOR_FILE = 6922263,

        /// <summary>
        /// Operation - Invalid load/stop address
        /// </summary>
        ERR_INVALID_ADDRESS = 6922264,

        /// <summary>
        /// Session - No valid USB level license
        /// </summary>
        ERR_NO_VALID_LICENSE = 6922265,

        /// <summary>
        /// SSM - Null input param
        /// </summary>
        ERR_NULL_INPUT = 6922266,

        /// <summary>
        /// SSM - Idle download data not ready
        /// </summary>
        IDL_DATA_NOT_READY = 6922267,

        /// <summary>
        /// SSM - Unsupported output argument type
        /// </summary>
        ERR_UNSUPPORTED_OUTPUT_ARGUMENT = 6922270,

        /// <summary>
        /// SSM - Invalid parameter
        /// </summary>
        ERR_INVALID_PARAMETER = 6922271,

        /// <summary>
        /// SSM - API already connected to a device
        /// </summary>
        ERR_ALREADY_CONNECTED = 6922272,

        /// <summary>
        /// SSM - The requested C# API is not supported in the current protocol
        /// </summary>
        ERR_API_NOT_SUPPORTED_IN_PROTOCOL = 6922273,

        /// <summary>
        /// SSM - Invalid Protocol Name for XCP module native API Connect
        /// </summary>
        ERR_PROTOCOL_NOT_SUPPORTED = 6922275,

        /// <summary>
        /// SSM - Incorrect input value format
        /// </summary>
        ERR_INCORRECT_INPUT_VALUE_FORMAT = 6922276,

        /// <summary>
        /// SSM - Incorrect number of structure fields in the parameters
        /// </summary>
        ERR_INCORRECT_NUMBER_OF_STRUCTURE_FIELDS_IN_PARAMETER = 6922278,

        /// <summary>
        /// SSM - Incorrect structure fields combination in the parameters
        /// </summary>
        ERR_INVALID_INPUT_FIELD_PAIRS = 6922279,

        /// <summary>
        /// Module - Empty response found in the response
        /// </summary>
        ERR_NO_RESPONSE = 6922281,

        /// <summary>
        /// SSM - We cannot start a monitoring session in the following conditions: (1) When using CPC, a Sync or Async reflash is in progress. (2) When Post Download Detect Identify (PDDI) procedure is performed. (3) When Identify-MCM1d0a is performed.
        /// </summary>
        ERR_MONITORING_SESSION_NOT_AVAILABLE = 6922282,

        /// <summary>
        /// SSM - We cannot start MCM1d0a monitoring sessions due to the received frames in J1939 reception stream did not meet the J1939 protocol
        /// </summary>
        ERR_NON_COMPLIANT_METADATA = 6922283,

        /// <summary>
        /// SSM - We cannot start a monitoring session or perform certain operations under following conditions: (1) Not a valid CPP (2) Improper Service Subscription or expired service in ServicePortal,
        /// </summary>
        ERR_PRODUCT_NOT_LICENSED = 6922284,

        /// <summary>
        /// SSM - We cannot perform this operation as this feature is not licensed for the CPP. This feature must be enabled only when the feature is licensed in ServicePortal.
        /// </summary>
        ERR_FEATURE_NOT_LICENSED = 6922285,

        /// <summary>
        /// SSM - SSM failed to start Engine Data Monitor from a working directory.
        /// </summary>
        ERR_CANNOT_START_EDM = 6922286,

        /// <summary>
        /// SSM - Predownload step is failed throughout the entire process.It is returned by any of the DownloadBulkCalData0d07() API call with the incorrect inputs or EnableHeader() API call.
        /// </summary>
        ERR_PREDOWNLOAD = 6922287,

        /// <summary>
        /// SSM - Failed to enable Trace Log target. This can occur because there are no current trace log targets to enable
        /// </summary>
        ERR_FAILED_TO_ENABLE_TRACELOG = 6922288,

        /// <summary>
        /// SSM - Failed to disable Trace Log target. This can occur because there are no current trace log targets to disable (not an error if so). Another common error is if the log file was locked by another instance of SSM
        /// </summary>
        ERR_FAILED_TO_DISABLE_TRACELOG = 6922289,

        /// <summary>
        /// SSM - Failed to initialize the datalink driver. This can be caused by an incompatible version of Windows (e.g. Windows 8.0 versus Windows 8.1), the datalink driver being uninstalled, not having Administrator privileges, or some other unknown error in the driver.
        /// </summary>
        ERR_DATALINK_DRIVER_EXCEPTION = 6922290,

        /// <summary>
        /// SSM - The cal file does not pass the decryption or signature checking during file conversion.
        /// </summary>
        ERR_INVALID_CAL_FILE = 6922291,

        /// <summary>
        /// SSM - DownloadAlgorithmExt APIs are throwing an exception because the requested value was not available due to the reasons mentioned below
        /// </summary>
        ERR_VALUE_NOT_AVAILABLE = 6922292,

        /// <summary>
        /// SSM - Unable to successfully process the internal download component files. This error is thrown when performing the XCP download, the CM_comp ECU is found but it cannot read the internal @files - LINComponent.csv, FlashKernel.bin and LINClientConf.xml.
        /// </summary>
        ERR_READING_INTERNAL_DOWNLOAD_COMPONENT = 6922293,

        /// <summary>
        /// Module - Invalid config balue sent to GetConfig
        /// </summary>
        ERR_INVALID_CONFIG_ELEMENT = 6922294,

        /// <summary>
        /// Module - Invalid config element value in config file
        /// </summary>
        ERR_INVALID_CONFIG_VALUE = 6922295,

        /// <summary>
        /// Module - Unable to identify the device.
        /// </summary>
        ERR_COULD_NOT_IDENTIFY_DEVICE = 6922296,

        /// <summary>
        /// SSM - API is not supported.
        /// </summary>
        ERR_NOT_IMPLEMENTED = 6922297,

        /// <summary>
        /// Index out of range. This and the following socket codes continue the running sequence,
        /// one number after ERR_NOT_IMPLEMENTED at 6922297.
        /// </summary>
        ERR_INDEX_OUT_OF_RANGE = 6922298,

        /// <summary>
        /// Invalid input arguments. Note that ERR_INVALID_PARAMETER and ERR_NULL_INPUT are separate
        /// codes with their own values.
        /// </summary>
        ERR_INVALID_INPUT_ARGUMENTS = 6922299,

        /// <summary>
        /// Socket codes run from 6922300 to 6922303 with no gaps. The reflash status codes start
        /// right after them at 6922304.
        /// </summary>
        ERR_INVALID_SOCKET = 6922300,

        /// <summary>
        /// Socket not initialized. The value sits between ERR_INVALID_SOCKET and the send failure
        /// code.
        /// </summary>
        ERR_SOCK_NOT_INITIALIZED = 6922301,

        /// <summary>
        /// Failed to send on the socket. Its value is one above ERR_SOCK_NOT_INITIALIZED.
        /// </summary>
        ERR_SOCKET_ERROR_FAILED_TO_SEND = 6922302,

        /// <summary>
        /// Failed to close the socket. This is the last socket code before REFLASH_HAS_COMPLETED.
        /// </summary>
        ERR_SOCKET_ERROR_FAILED_TO_CLOSE = 6922303,

        /// <summary>
        /// SSM - End of Reflash.
        /// </summary>
        REFLASH_HAS_COMPLETED = 6922304,

        /// <summary>
        /// SSM - Reflash has not yet started.
        /// </summary>
        REFLASH_HAS_NOT_STARTED = 6922305,

        /// <summary>
        /// SSM - Reflash in Progress.
        /// </summary>
        REFLASH_IN_PROGRESS = 6922306,

        /// <summary>
        /// SSM - Async Reflash is failed.
        /// </summary>
        ASYNCH_REFLASH_FAILED = 6922307,

        /// <summary>
        /// SSM - UDS node could not be returned to an initialized state
        /// </summary>
        COULD_NOT_CLEAR_FAULTS = 6922308,

        /// <summary>
        /// SSM - No Device available to communicate with
        /// </summary>
        PRODUCT_NOT_FOUND_DUE_TO_DETECT_OR_IDENTIFY_FAILURE = 6922309,

        /// <summary>
        /// CPC - Error parsing protected config file (Possible corruption)
        /// </summary>
        PROTECTED_CONFIG_FILE_ERROR = 69223110,

        /// <summary>
        /// SSM - Fault Service not initialized
        /// </summary>
        FAULT_SERVICE_NOT_INITIALIZED = 69223111,

        /// <summary>
        /// SSM - Fault Service could not be reset
        /// </summary>
        FAULT_SERVICE_COULD_NOT_RESET = 69223112,

        /// <summary>
        /// SSM - IDL session is already in progress
        /// </summary>
        IDL_ALREADY_RUNNING = 69223120,

        /// <summary>
        /// SSM - No device was detected
        /// </summary>
        COULD_NOT_DETECT_ECM = 69223130,

        /// <summary>
        /// SSM - @file Does not Exist
        /// </summary>
        FILE_NOT_EXISTS = 69223140,

        /// <summary>
        /// SSM - CalUpload to Pc failed
        /// </summary>
        CAL_UPLOAD_FAILED = 69223150,

        /// <summary>
        /// SSM - Calupload to Pc is completed
        /// </summary>
        CAL_UPLOAD_COMPLETED = 69223160,

        /// <summary>
        /// SSM - Calupload to Pc has not started
        /// </summary>
        CAL_UPLOAD_HAS_NOT_STARTED = 69223170,

        /// <summary>
        /// Module - the module currently connected has a different config file than the one that was sent into -ts 
        /// </summary>
        ERR_MODULE_CONNECTED_WITH_DIFFERENT_CONFIG_FILE = 69223180,

        /// <summary>
        /// Module - The module currently connected has a different datalink driver than the one that was send into -ts
        /// </summary>
        ERR_MODULE_CONNECTED_WITH_DIFFERENT_DLA = 69223181,

        /// <summary>
        /// SSM - Try to send the APIs from elevated folder if the error is due to permission denied.
        /// </summary>
        PERMISSION_DENIED = 69223182,

        /// <summary>
        /// Parameter List is empty, Please Verify the InputParmeter
        /// </summary>
        PARAMETER_LIST_IS_EMPTY = 69223183,

        /// <summary>
        /// Generic failure code, given after the last specific code. Callers compare these integers
        /// directly, so an existing value must never be renumbered or reused; new codes take a
        /// fresh number.
        /// </summary>
        FAILURE = 69223184,

        /// <summary>
        /// Group read failed. The value is one above FAILURE, and the codes in this block are
        /// numbered consecutively.
        /// </summary>
        GROUP_READ_FAILED = 69223185,

        /// <summary>
        /// Last member, so it has no trailing comma. Adding a member after it needs a comma here.
        /// </summary>
        KEY_NOT_FOUND = 69223186
}

    /// <summary>
    /// Fault selector used only inside this assembly. Each value is fixed explicitly, so reordering
    /// the members does not change the numbers behind them.
    /// </summary>
    internal enum FaultType
    {
        /// <summary>
        /// Active faults only.
        /// </summary>
        Active = 0,
        /// <summary>
        /// Inactive faults only.
        /// </summary>
        Inactive = 1,
        /// <summary>
        /// Active and inactive faults together. The value 2 is set explicitly, not derived from the
        /// other two members.
        /// </summary>
        All = 2
    }
}
