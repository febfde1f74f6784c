namespace HCommPro.Info {
    /// <summary>
    /// Message ids of the ParaMon-Pro X protocol (frame layout: Manager.SessionManager).
    /// A reply is its request id + 1; Set* block replies lie in 40..60.
    /// Several program versions name the same message differently: those names are aliases.
    /// </summary>
    public enum MessageIdTypes : ushort {
        /// <summary>Error reply: body u16 id of the failed request, u16 error code.</summary>
        ErrorReply = 0,

        /// <summary>
        /// Below 40, requests are odd and their replies are the even id after them.
        /// </summary>
        InformationRequest = 1,
        InformationReply = 2,
        MemberToolRequest = 3,
        MemberToolReply = 4,
        ScanToolRequest = 5,
        ScanToolReply = 6,
        /// <summary>Body u16 index in the scan list.</summary>
        AddMemberTool = 7,
        /// <summary>Body u16 index in the member list.</summary>
        DeleteMemberTool = 9,
        /// <summary>Body u16 index in the member list, 32 bytes tool name.</summary>
        ChangeToolInfo = 11,
        /// <summary>Modbus request tunnelled to a member tool (body: SessionManager).</summary>
        ModbusRequest = 13,
        ModbusReply = 14,
        Reset = 15,
        /// <summary>Body 6 x u16: year, month, day, hour, minute, second.</summary>
        SetDateTime = 17,
        /// <summary>Fastening result (MonitorInfo) sent by the controller; answered by TightInfoAcknowledge.</summary>
        TightInfo = 19,
        /// <summary>Body u32 event id of the TightInfo.</summary>
        TightInfoAcknowledge = 20,
        /// <summary>Reply to request 21: a stored fastening result (MonitorInfo).</summary>
        TightInfoOldReply = 22,
        /// <summary>Job progress (OperInfo) sent by the controller, answered by JobInfoAcknowledge;
        /// sent by the program (empty) when the job files have changed.</summary>
        JobInfo = 23,
        JobInfoAcknowledge = 24,
        /// <summary>The program uploaded ./files/barcode.prox.</summary>
        ReadBarcode = 25,
        AssyTool = 27,
        XmlVersionReply = 30,

        /// <summary>
        /// Requests are the even ids 40..52, and each reply is the odd id after it.
        /// </summary>
        SetOperationRequest = 40,
        SetOperationReply = 41,
        SetIoRequest = 42,
        SetIoReply = 43,
        SetLogRequest = 44,
        SetLogReply = 45,
        /// <summary>Body u8 tool index; the reply body is tool index, enable.</summary>
        SetBarcodeRequest = 46,
        /// <summary>
        /// This is the reply to SetBarcodeRequest (46 + 1), despite the different name.
        /// </summary>
        SetCodeReply = 47,
        SetNetworkRequest = 48,
        SetNetworkReply = 49,
        SetShareRequest = 50,
        SetShareReply = 51,
        SetSoundRequest = 52,
        SetSoundReply = 53,

        // Writes: body = the block (Manager.SetManager) or as noted; reply = id + 1, empty.
        SetOperation = 70,
        /// <summary>Body: input block then output block.</summary>
        SetIo = 72,
        /// <summary>
        /// Writes are the even ids 70..82, and each reply is the odd id after it.
        /// </summary>
        SetLogGraph = 74,
        /// <summary>Body u8 tool index, u8 enable.</summary>
        SET_BARCODE = 76,
        NETWORK_SETTING = 78,
        Update_SetShare = 80,
        /// <summary>Body: the sound block (alarm sound file names).</summary>
        Update_SetAlarm = 82,

        /// <summary>Stops the graph monitoring; 100 starts it ((MessageIdTypes)(104 - 4 * state)).</summary>
        GraphProMonitoring = 104,

        /// <summary>
        /// Aliases share values, so Enum.ToString may show any of the names for a shared value.
        /// Compare values, not names.
        /// </summary>
        JobManagement = JobInfo,
        JobBacodeCount = ReadBarcode,
        /// <summary>
        /// SET_LOG is the write (74), not the read pair SetLogRequest/SetLogReply (44/45).
        /// </summary>
        SET_LOG = SetLogGraph,
        /// <summary>
        /// Same value as TightInfo (19), a message sent by the controller.
        /// </summary>
        ReqMonitorDatas = TightInfo,
        SetOperationHciMonitoringRequest = SetOperationRequest,
        SetOperationHciMonitoring = SetOperationReply,
        SetInputOutputRequest = SetIoRequest,
        SetInputOutput = SetIoReply,
        SetFileLogRequest = SetLogRequest,
        SetFileLog = SetLogReply,
        SetBarcode = SetCodeReply,
        SetNetwork = SetNetworkReply,
        SetShare = SetShareReply,
        SetSound = SetSoundReply,
        // the Set* requests in the order of their revision slots
        ReqParam = SetOperationRequest,
        ReqLogDataIndex = SetIoRequest,
        ReqLogDatas = SetLogRequest,
        ReqTrendXY = SetBarcodeRequest,
        ReqTrendXt = SetNetworkRequest,
        ReqAddMessageData = SetShareRequest,
        ReqRestore = SetSoundRequest,
    }
}
