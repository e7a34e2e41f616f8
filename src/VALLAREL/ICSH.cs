using System.Runtime.InteropServices;

namespace VALLAREL
{
    /// <summary>
    /// This interface is the COM contract, so its Guid, its member order and each member's
    /// signature must stay fixed once clients are registered against it. Early-bound clients call
    /// through a vtable laid out in declaration order, so inserting, removing or reordering a
    /// member shifts every later slot and breaks those clients even when the Guid is unchanged.
    /// </summary>
    [ComVisible(true)]
    [Guid("5F9F755D-5FA0-4482-8B24-A1852E511A47")]
    public interface ICSH
    {
        /// <summary>
        /// Test existence of CSH interface.
        /// </summary>
        /// <param name="message">A test message.</param>
        /// <returns>0 if successful, error code on error.</returns>
        int TestCSHInterface(out string message);

        /// <summary>
        /// Opens a connection to an ECM over a datalink device on the PC.
        /// </summary>
        /// <param name="datalinkDriver">Datalink Driver</param>
        /// <param name="datalinkId">CAN Datalink ID</param>
        /// <param name="metadataFile">The file containing METADATA information.</param>
        /// <param name="protocol">A string identifying the communication protocol. e.g. J1939. This parameter is currently required but unused.</param>
        /// <param name="deviceAddress">The address of the device that will be connected. e.g. 0x0B</param>
        /// <param name="toolAddress">The address of the PC connected to the device. e.g. 0xF6</param>
        /// <returns>0 if successful, error code on error.</returns>
        /// <remarks>Careful, this parameter is of type ushort, not uint.</remarks>
        int OpenConnection(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress);

        /// <summary>
        /// Closes an open connection.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        int CloseConnection();

        /// <summary>
        /// Reads the ECM's data value that is associated with the parameter(s).
        /// </summary>
        /// <param name="parameters">Comma-separated list of parameters. e.g. SYS_ECMPartNum, SYS_ODOM_VAL.Total</param>
        /// <param name="parameterValues">Semicolon-separated list of raw values and display values. e.g. A00008150;8150.65distance_English:mile;0xB01B4681;A2840006;;</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(3)]
        int ReadParameters(string parameters, out string parameterValues);

        /// <summary>
        /// Write the parameter value to the ECM.
        /// </summary>
        /// <param name="parameterName">The parameter to be written.</param>
        /// <param name="newValue">The new value to be written. E.g. PRIMARY, 1.34E-11. Note: it is not enough to test the return value to determine if the operation was successful. For example, a string that is too large for the destination buffer will be accepted, but may be truncated in the ECM. A SFC will return a success value by default.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(4)]
        int WriteParameter(string parameterName, string newValue);

        /// <summary>
        /// Reads a raw memory segment from the ECM.
        /// </summary>
        /// <param name="address">The starting address.</param>
        /// <param name="length">The length in bytes.</param>
        /// <param name="displayValue">The hex representation of the data, separated by spaces.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(5)]
        int ReadAddress(string address, ulong length, out string displayValue);

        /// <summary>
        /// Writes a raw memory segment to the ECM.
        /// </summary>
        /// <param name="address">The starting absolute address to write.</param>
        /// <param name="newValue">The new value to be written to the ECM. The values are interpreted as space-delimited byte values in hex notation without 0x specifier.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(6)]
        int WriteAddress(string address, string newValue);

        /// <summary>
        /// Transfers the calibration information to the module using the specified datalink.
        /// </summary>
        /// <param name="calibrationFile">Full path and file name of CAL file to be transferred.</param>
        /// <param name="algorithm">A string identifying the flash algorithm to use. E.g. J1939. This is currently required but unused.</param>
        /// <param name="datalinkDriver">The name of the datalink driver to use.</param>
        /// <param name="datalinkId">The datalink ID, e.g. 0 for Dataliunk1 </param>
        /// <param name="deviceAddress">The address of the device that will be reflashed. E.g. 0x0B</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(7)]
        int Reflash(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress);

        /// <summary>
        /// Requests the change lock from the ECM.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(8)]
        int RequestChangeLock();

        /// <summary>
        /// Releases the change lock for this ECM.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(9)]
        int ReleaseChangeLock();

        /// <summary>
        /// Gets the identifier of the current owner of the change lock.
        /// </summary>
        /// <param name="owner">Owner of the change lock.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(10)]
        int GetChangeLockOwner(out string owner);

        /// <summary>
        /// Saves all calibration parameters in the ECM batch buffer to NVM memory in the ECM.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(11)]
        int SaveChanges();

        /// <summary>
        /// Cancels the changes that were made in this connection and that resides in the ECM batch buffer.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(12)]
        int CancelChanges();

        /// <summary>
        /// Puts changes made to calibration parameters on hold.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(13)]
        int HoldChanges();

        /// <summary>
        /// Returns the physical address of the parameter in the ECM. If the parameter is a bit-mapped variable, the byte address will be returned.
        /// </summary>
        /// <param name="parameterName">The name of the parameter. e.g. SYS_EngineSpeed</param>
        /// <param name="address">The physical address that the parameter resides in. e.g. 0xFF908972</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(14)]
        int GetAddressByParameterName(string parameterName, out string address);

        /// <summary>
        /// Gets the units associated with the calibration parameter.
        /// </summary>
        /// <param name="parameterNames">The names of the parameters.</param>
        /// <param name="parameterUnits">The units of the parameters.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(15)]
        int GetParameterUnits(string parameterNames, out string parameterUnits);

        /// <summary>
        /// Turn broadcasting on.
        /// </summary>
        /// <returns>0 on success, error code on failure.</returns>
        [DispId(16)]
        int StartBroadcast();

        /// <summary>
        /// Turn broadcasting off.
        /// </summary>
        /// <returns>0 on success, error code on failure.</returns>
        [DispId(17)]
        int StopBroadcast();

        /// <summary>
        /// Add a parameter to be monitored in streaming mode.
        /// </summary>
        /// <param name="parameter">The parameter name that should be added. e.g. FC_EngineSpeed</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(21)]
        int AddMonitorParameter(string parameter);

        /// <summary>
        /// Removes the parameter that is being monitored in streaming mode.
        /// </summary>
        /// <param name="parameter">The parameter that should be removed. e.g. FC_EngineSpeed</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(22)]
        int RemoveMonitorParameter(string parameter);

        /// <summary>
        /// Removes all parameters that are currently being monitored.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(23)]
        int RemoveAllMonitorParameters();

        /// <summary>
        /// Starts monitoring the specified set of parameters.
        /// </summary>
        /// <param name="monitorMode">The mode in which the monitor should operate.</param>
        /// <param name="refreshRate">The refresh rate of the stream. A value of 1 will result in an attempt to stream data update at 1Hz.</param>
        /// <param name="outputFile">
        /// If "Null" is passed in as the output file, then data values will be logged using native VALLAREL tools and can be retrieved with "ReadParameters". For more details on this option, see the VALLAREL XL Help.
        /// Passing in a filename will cause synchronized, timestamped data values to be output to the specified file, which can be opened up later for viewing or analysis. It is imperative that synchronized data is enabled if one is using the output file ("SynchronizedValues=1"). The supported formats are CSV and DCMP.
        /// <example>
        /// Event1.csv output to the user's current directory.
        /// <code>
        ///  int Status = StartMonitor("CYCLIC", rateInHz, "Event1.csv");
        ///  Sleep(3000);  // monitoring mode is running and outputting samples for 3 seconds
        ///  Status = StopMonitor();
        /// </code>
        /// </example>
        /// <example>
        /// Event1.csv output to the user's Temp30 directory.
        /// <code>
        ///  int Status = StartMonitor("CYCLIC", rateInHz, "..\Temp30\Event1.csv");
        ///  Sleep(3000);  // monitoring mode is running and outputting samples for 3 seconds
        ///  Status = StopMonitor();
        /// </code>
        /// </example>
        /// <example>
        /// Event1.csv output to the subdirectory named LogFiles.
        /// <code>
        ///  int Status = StartMonitor("CYCLIC", rateInHz, "LogFiles/Event1.csv");
        ///  Sleep(3000);  // monitoring mode is running and outputting samples for 3 seconds
        ///  Status = StopMonitor();
        /// </code>
        /// </example>
        /// </param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(24)]
        int StartMonitor(string monitorMode, uint refreshRate, string outputFile);

        /// <summary>
        /// Stops monitoring of the parameters in the streaming parameter list.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(25)]
        int StopMonitor();

        /// <summary>
        /// Returns the currently active fault codes.
        /// </summary>
        /// <param name="activeFaults">Comma separated list of active faults currently present.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(26)]
        int GetActiveFaultCodes(out string activeFaults);

        /// <summary>
        /// Returns the inactive fault codes.
        /// </summary>
        /// <param name="inactiveFaults">Comma separated list of inactive faults.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(27)]
        int GetInactiveFaultCodes(out string inactiveFaults);

        /// <summary>
        /// Clears the current set of active faults in the ECM's memory.
        /// </summary>
        [DispId(28)]
        int ClearActiveFaultCodes();

        /// <summary>
        /// Clears the current set of inactive faults in the ECM's memory.
        /// </summary>
        [DispId(29)]
        int ClearInactiveFaultCodes();

        /// <summary>
        /// Clears all the faults from the ECM's memory.
        /// </summary>
        [DispId(30)]
        int ClearAllFaultCodes();

        /// <summary>
        /// Sends the specified operation to device. The operation must be known. Although this is the preferred function to use for operations, Operations may also be send using VALLAREL's ReadParameter function.
        /// </summary>
        /// <param name="operation">The name of the operation to perform.</param>
        /// <param name="inputArguments">The values to pass to the operation.</param>
        /// <param name="outputArguments">The values returned from the operation.</param>
        /// <param name="deviceResponse">Semicolon delimited string giving the response from the device.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(31)]
        int SendOperation(string operation, string inputArguments, out string outputArguments, out string deviceResponse);

        /// <summary>
        /// Reads the ECM's data value that is associated with the parameter.
        /// </summary>
        /// <param name="parameter">
        ///                   SPN: spn{SPN}[::{page}[:{sample rate}]]
        ///
        ///                   PGN: pgn{PGN}[::{page}[:{sample rate}]]
        ///
        ///                   NAME: [{page}::]{name}  e.g, SYS_ECMPartNum
        /// </param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(32)]
        int ReadParameter(string parameter, out string displayValue);

        /// <summary>
        /// Gets all the faults both active and inactive.
        /// </summary>
        /// <param name="allFaults">Comma separated list of active followed by inactive faults.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(33)]
        int GetAllFaultCodes(out string allFaults);

        /// <summary>
        /// Checks if the device is connected.
        /// </summary>
        /// <returns>0 if device is connected, error code otherwise.</returns>
        [DispId(34)]
        int DeviceConnected();

        /// <summary>
        /// Starts recording of data in the ECM.
        /// </summary>
        /// <param name="triggerMode">Trigger mode.</param>
        /// <param name="stopMode">Stop mode.</param>
        /// <param name="multiplier">Multiplier applied to the sample period.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(35)]
        int IDLStartRecording(string triggerMode, string stopMode, uint multiplier);

        /// <summary>
        /// Stops the current recording sequence.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(36)]
        int IDLStopRecording();

        /// <summary>
        /// Reads the data in the collector module.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(37)]
        int IDLGetDataFromModule(out uint numberOfSamples);

        /// <summary>
        /// Searches for the specified sample number and returns its contents if it exists.
        /// </summary>
        /// <param name="sampleNumber">The number of the sample to collect.</param>
        /// <param name="collectorSample">"<parameter name> <parameter value or list of bits>;<parameter name> ... returns"</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(38)]
        int IDLGetDataSample(uint sampleNumber, out string collectorSample);

        /// <summary>
        /// Converts the integer of the state of the enum into the string representation.
        /// </summary>
        /// <param name="enumName">The name of the enumeration from device metadata.</param>
        /// <param name="inputValue">The integer value of the state of the enum that is to be converted.</param>
        /// <param name="outputValue">The string representation of the state of the enum.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(39)]
        int ConvertEnumValue(string enumName, string inputValue, out string outputValue);

        /// <summary>
        /// Sends the given value for a parameter as a message from the given source address.
        /// </summary>
        /// <param name="parameterName">Name of parameter to spoof.</param>
        /// <param name="newValue">The value that that the spoofed parameter should contain.</param>
        /// <param name="sourceAddress">Hex representation of 8-bit source address of the message.</param>
        /// <param name="destinationAddress">Hex representation of 8-bit destination address of the message.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(40)]
        int SpoofParameter(string parameterName, string newValue, string sourceAddress, string destinationAddress);

        /// <summary>
        /// Ping an ECM to make sure it is alive.
        /// </summary>
        /// <param name="datalinkDriver">Datalink Driver e.g. VectorDL</param>
        /// <param name="datalinkId">Datalink ID e.g. 1</param>
        /// <param name="deviceAddress">The address of the device that will be connected e.g. 0B</param>
        /// <param name="toolAddress">The address of the PC connected to the device e.g. F6</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(41)]
        int PingDevice(string datalinkDriver, uint datalinkId, string deviceAddress, string toolAddress);

        /// <summary>
        /// Enables a detailed per-session log for debugging purposes.
        /// </summary>
        /// <param name="logFileName">Log file name.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(42)]
        int EnableTraceLog(string logFileName);

        /// <summary>
        /// Disables the detailed per-session log for debugging purposes.
        /// </summary>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(43)]
        int DisableTraceLog();

        /// <summary>
        /// Opens a connection with a calibration (CAL) and a metadata file. Using the CAL and METADATA files, Offline VALLAREL allows users to view parameters assigned to a defined memory map.  Offline VALLAREL allows users to change the values of these parameters.  The user can then write the new parameter values to a new CAL file. Any command not supported by the Offline VALLAREL interface will return ERR_OPERATION_CANNOT_COMPLETE.
        /// </summary>
        /// <param name="calibrationFile">Calibration file (must contain extension .cal).</param>
        /// <param name="metadataFile">Metadata file.(must contain extension .oems).</param>
        [DispId(44)]
        int OpenOfflineConnection(string calibrationFile, string metadataFile);

        /// <summary>
        /// Save calibration.
        /// </summary>
        /// <param name="calibrationFileName">Calibration file name.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(45)]
        int SaveCalibration(string calibrationFileName);

        /// <summary>
        /// Start monitoring fault infomation from ECM.
        /// </summary>
        /// <param name="monitorMode">Monitoring mode (Cyclic streaming etc.).</param>
        /// <param name="refreshRate">Monitoring rate.</param>
        /// <param name="faultLogRate">Fault logging rate.</param>
        /// <param name="outputFile">"<output file name>;<output file format:[CSV|DCMP]>;<save mode:[SAVEALWAYS | ONCHANGE | NOSAVE]>"</param>
        /// <example>"Event.csv;CSV;SAVEALWAYS"</example>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(46)]
        int StartMonitorWithFaultLogging(string monitorMode, uint refreshRate, uint faultLogRate, string outputFile);

        /// <summary>
        /// Sets a CSH configuration variable.
        /// </summary>
        /// <param name="parameter">CSH configuration parameter.</param>
        /// <param name="value">Value to be assigned.</param>
        [DispId(47)]
        int SetCSHConfig(string parameter, string value);

        /// <summary>
        /// Gets the number of samples in the module.
        /// </summary>
        /// <param name="numberOfSamples">The number of samples in the module.</param>
        [DispId(48)]
        int IDLGetNumberOfSamplesInModule(out uint numberOfSamples);

        /// <summary>
        /// Gets the data from the module by index in the module.
        /// </summary>
        /// <param name="startIndex">The index of the first sample to upload.</param>
        /// <param name="endIndex">The index of the last sample to upload.</param>
        /// <param name="indexOfFirstSample">The index of the first sample at which the upload was started.</param>
        /// <param name="numberOfSamples">The number of samples that were actually uploaded.</param>
        [DispId(49)]
        int IDLGetDataFromModuleByIndex(uint startIndex, uint endIndex, out uint indexOfFirstSample, out uint numberOfSamples);

        /// <summary>
        /// Cleans up CSH COM Object.
        /// </summary>
        [DispId(50)]
        void CleanUpCSHClient();

        /// <summary>
        /// Gets the error string corresponding to the given error code.
        /// </summary>
        /// <param name="errorCode">Error code.</param>
        /// <param name="errorString">Error string.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(51)]
        int GetErrorString(int errorCode, out string errorString);

        /// <summary>
        /// Obtains the reflash progress. Passes back a value between 0 and 100.
        /// </summary>
        /// <param name="reflashStatusPercentage">Reflash progress.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(52)]
        int GetCalibrationTransferProgress(out uint reflashStatusPercentage);

        /// <summary>
        /// Enables/disables streaming of data.
        /// </summary>
        /// <param name="portID">Port ID to send data to.</param>
        /// <param name="ipAddress">IP Address to send stream data to.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(53)]
        int EnableStreaming(ushort portID, string ipAddress);

        /// <summary>
        /// Disables streaming of data.
        /// </summary>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(54)]
        int DisableStreaming();

        /// <summary>
        /// Transfers the calibration information to the module using the specified datalink without blocking.
        /// </summary>
        /// <param name="calibrationFile">The file containing the calibration information.</param>
        /// <param name="algorithm">A string identifying the flash algorithm to use. J1939 is currently the only supported method.</param>
        /// <param name="datalinkDriver">The name of the datalink driver to use.</param>
        /// <param name="datalinkId">Datalink ID.</param>
        /// <param name="deviceAddress">The address of the device that will be reflashed.</param>
        /// <returns>0 if reflashing began successfully, error code otherwise.</returns>
        [DispId(55)]
        int ReflashAsynchronously(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress);

        /// <summary>
        /// Sets the datalink channel ID. This function is only for use when sharing a datalink driver between multiple processes. The data link driver does not have any concept of datalink channel id.
        /// Once this datalink channel id is set, all functions that read from the multiplexer will ignore any messages which don't belong to this datalink channel id.
        /// </summary>
        /// <param name="channelId">ID of the datalink to set channel as.</param>
        [DispId(56)]
        void SetDatalinkChannelId(ushort channelId);

        /// <summary>
        /// Transfers the calibration information to the module using the specified datalink.
        /// </summary>
        /// <param name="calibrationFile">The file containing the calibration information.</param>
        /// <param name="algorithm">A string identifying the flash algorithm to use. J1939 is currently the only supported method.</param>
        /// <param name="datalinkDriver">The name of the datalink driver to use.</param>
        /// <param name="datalinkId">Datalink ID.</param>
        /// <param name="deviceAddress">The address of the device that will be reflashed.</param>
        /// <param name="enableSaveAndRestore">True if S&R should be done, false otherwise.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(57)]
        int ReflashSnR(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool enableSaveAndRestore);

        /// <summary>
        /// Transfers the calibration information to the module using the specified datalink.
        /// </summary>
        /// <param name="calibrationFile">The file containing the calibration information.</param>
        /// <param name="algorithm">A string identifying the flash algorithm to use. J1939 is currently the only supported method.</param>
        /// <param name="datalinkDriver">The name of the datalink driver to use.</param>
        /// <param name="datalinkId">Datalink ID.</param>
        /// <param name="deviceAddress">The address of the device that will be reflashed.</param>
        /// <param name="SaveAndRestore">True if normal S&R should be done, false otherwise.</param>
        /// <param name="ECMSaveAndRestore">True if ECM S&R should be done, false otherwise.</param>
        /// <param name="ApplicationSpecificSaveAndRestore">True if Application Specific S&R should be done, false otherwise.</param>
        /// <param name="logFilePath">Path for the log file. If empty, default path will be used.</param>
        /// <param name="configFile">Path for a configuration XML file for Save and Restore. If empty, default path will be used.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(58)]
        int ReflashSnrAllOptions(string calibrationFile, string algorithm, string datalinkDriver, uint datalinkId, string deviceAddress, bool SaveAndRestore, bool ECMSaveAndRestore, bool ApplicationSpecificSaveAndRestore, string logFilePath = null, string configFile = null);

        /// <summary>
        /// Uploads the calibration from the module to a file on the PC using the specified datalink.
        /// </summary>
        /// <param name="uploadCalFileName">File where output will be written.</param>
        /// <param name="startAddresses">Start addresses of flash sectors to upload.</param>
        /// <param name="lengths">Address ranges for each start address.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(59)]
        int CalibrationUpload(string uploadCalFileName, string startAddresses = "", string lengths = "");

        /// <summary>
        /// Obtains the upload progress. Passes back a value between 0 and 100.
        /// </summary>
        /// <param name="uploadStatusPercentage">Upload status (percentage)</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(60)]
        int GetCalibrationUploadProgress(out string uploadStatusPercentage);

        /// <summary>
        /// Returns the security status of the ECM.
        /// </summary>
        /// <param name="securityStatus">Security status.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(61)]
        int GetSecurityStatus(out string securityStatus);

        /// <summary>
        /// Changes the security status of the ECM.
        /// </summary>
        /// <param name="status">Security status to be changed to.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(62)]
        int SetSecurityStatus(string status);

        /// <summary>
        /// Opens a connection to an ECM over a datalink device on the PC. This function is intended to be used with CAN communications with a specified baud rate. ECM and tool CAN IDs can optionally be specified as well.
        /// </summary>
        /// <param name="datalinkDriver">Datalink connect string, e.g. PEAKDL.</param>
        /// <param name="datalinkId">Datalink ID, e.g. 1.</param>
        /// <param name="metadataFile">Metadata file path..</param>
        /// <param name="protocol">A string identifying the communication protocol. e.g. J1939. This parameter is currently required but unused.</param>
        /// <param name="deviceAddress">The address of the device that will be connected. e.g. 0x0B</param>
        /// <param name="toolAddress">The address of the PC connected to the device. e.g. 0xF6</param>
        /// <param name="baudRate">CAN baud rate in kbps, e.g. 250.</param>
        /// <param name="ecmCanID">CAN ID for ECM, e.g. 0xCEFF0F. Leave it blank to disable.</param>
        /// <param name="toolCanID">CAN ID for tool, e.g. 0xCCF90F.Leave it blank to disable.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(63)]
        int OpenConnection2(string datalinkDriver, ushort datalinkId, string metadataFile, string protocol, string deviceAddress, string toolAddress, ushort baudRate, string ecmCanID, string toolCanID);

        /// <summary>
        /// Similar to the StartMonitor command, this function starts monitoring the specified list of parameters. The main difference with StartMonitor is the addition of the DAQEventName parameter, which specifies the DAQ event to use instead of "DEFAULTEVENT_C".
        /// </summary>
        /// <param name="monitorMode">The mode in which the monitor should operate.</param>
        /// <param name="DAQEventName">"Name of the DAQ event (DEFEVENT that exists in the ECM) to use for monitoring."</param>
        /// <param name="refreshRate">The refresh rate of the stream. A value of 1 will result in an attempt to stream data update at 1Hz.</param>
        /// <param name="outputFile">"<Output file name>;<output file format(CSV|DCMP)>;<saveMode(SAVEALWAYS | ONCHANGE | NOSAVE)>"</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(64)]
        int StartMonitor2(string monitorMode, string DAQEventName, uint refreshRate, string outputFile);

        /// <summary>
        /// Clear the faults from the ECM.
        /// </summary>
        /// <param name="faultType">Firmware-defined string identifying specific types of faults to erase (APPLICATION, FLASH,ALL).</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(65)]
        int ClearFaultCodes(string faultType);

        /// <summary>
        /// Adds the parameters to the public broadcast stream.
        /// </summary>
        /// <param name="sourceAddress">Source address of the device that is broadcasting the parameters.</param>
        /// <param name="parameterList">List of parameters to Add.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(66)]
        int AddBroadcastParameters(uint sourceAddress, string parameterList);

        /// <summary>
        /// Removes the parameters from the public broadcast stream.
        /// </summary>
        /// <param name="sourceAddress">Source address of the device that is broadcasting the parameters.</param>
        /// <param name="parameterList">List of parameters to remove.</param>
        /// <returns>0 if successful, error code otherwise.</returns>
        [DispId(67)]
        int RemoveBroadcastParameters(uint sourceAddress, string parameterList);

        /// <summary>
        /// Initializes logging.
        /// </summary>
        /// <param name="refreshRate">Sample rate in milliseconds.</param>
        /// <param name="loggingMode">Normal, time aligned logging.</param>
        /// <param name="outputFile">Output csv file.</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(68)]
        int StartLoggingPublicBroadcast(int refreshRate, string loggingMode, string outputFile);

        /// <summary>
        /// Stops logging.
        /// </summary>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(69)]
        int StopLoggingPublicBroadcast();

        /// <summary>
        /// Reads the ECM's data values that are associated with the parameter list.
        /// </summary>
        /// <param name="parameters">Comma-separated list of parameters. e.g. SYS_ECMPartNum, SYS_ODOM_VAL.Total</param>
        /// <param name="parameterValues">Semicolon-separated list of raw values, display values and parameter names. e.g. A00008150;8150.65distance_English:mile;0xB01B4681;A2840006;;;PARAM1;PARAM2</param>
        /// <returns>0 if successful, error code on error.</returns>
        [DispId(70)]
        int ReadParameters2(string parameters, out string parameterValues);
    }
}
