/// <summary>
/// Callback signature that receives a log level and message text.
/// </summary>
public delegate void LogSystemOutputDelegation (QL_Log_Type type, string msg);
