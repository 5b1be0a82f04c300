/*
 * Static logger that turns any object into text and passes it to one of three optional callbacks
 * chosen by level. Callers assign OnOutput_Debug, OnOutput_Error and OnOutput_Warning before
 * logging, and a level whose callback is unset drops its message.
 */
using System;


public enum QL_Log_Type
{
    LT_None,
    LT_Debug,
    LT_Info,
    LT_Warn,
    LT_Error,
    LT_Assert,

    LT_All
}


public class Log_QL
{
    /// <summary>
    /// Only LT_None changes behaviour: it suppresses all output, while every other value lets each
    /// level through unfiltered.
    /// </summary>
    public static QL_Log_Type LogType = QL_Log_Type.LT_Debug;

    public static Action<object> OnOutput_Debug;
    public static Action<object> OnOutput_Error;
    public static Action<object> OnOutput_Warning;

	public static void Debug( object str )
	{
        // ToString is called on the argument, so a null argument throws before Output runs.
        Output(QL_Log_Type.LT_Debug, str.ToString());
    }

    public static void Warn( object str )
    {
        Output(QL_Log_Type.LT_Warn, str.ToString());
    }

    public static void Error( object str )
    {
        Output(QL_Log_Type.LT_Error, str.ToString());
    }

    public static void Assert( object str )
    {
        Output(QL_Log_Type.LT_Assert, str.ToString());
    }

    private static void Output(QL_Log_Type type, string msg)
    {
        if (LogType == QL_Log_Type.LT_None)
            return;

        // LT_Assert goes to the error handler; LT_Info has no case and is dropped silently.
        switch(type)
        {
            case QL_Log_Type.LT_Debug:
                if (OnOutput_Debug != null) OnOutput_Debug(msg);
                break;

            case QL_Log_Type.LT_Assert:
            case QL_Log_Type.LT_Error:
                if (OnOutput_Error != null) OnOutput_Error(msg);
                break;

            case QL_Log_Type.LT_Warn:
                if (OnOutput_Warning != null) OnOutput_Warning(msg);
                break;
        }
    }
}
