#:project ../src/Log_QL.csproj
// Logs the first argument as debug, then a warning and an error; after LT_None nothing prints.
LogSystemOutputDelegation print = (type, msg) => Console.WriteLine($"{type}: {msg}");
Log_QL.OnOutput_Debug = m => print(QL_Log_Type.LT_Debug, (string)m);
Log_QL.OnOutput_Warning = m => Console.WriteLine($"warning: {m}");
Log_QL.OnOutput_Error = m => Console.WriteLine($"error: {m}");

Log_QL.Debug(args.Length > 0 ? args[0] : "hello");
Log_QL.Warn("disk almost full");
Log_QL.Error("disk full");
Log_QL.LogType = QL_Log_Type.LT_None;
Log_QL.Error("not printed");
