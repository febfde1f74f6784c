namespace HCommPro.Info {
    /// <summary>
    /// What a queued message asks for, and the kind of a tunnelled Modbus reply
    /// (taken from its function code, see Manager.SessionManager).
    /// </summary>
    public enum Command {
        None,
        Info,
        Read,
        Write,
        Mor,
        Graph,
        GraphRes,
        GraphAd,
        Error
    }
}
