/*
 * Provides static logging that prints messages with a bold Pandora prefix to the Unity console and
 * also forwards them to an optional callback. Console output depends on Enable and on the
 * message's level being at or below LogLevel. The callback is called regardless of both settings,
 * along with the current stack trace. For example, with LogLevel set to WARNING (1), errors and
 * warnings print but info (2) and debug (3) do not.
 */
using System;
using UnityEngine;

namespace com.tencent.pandora
{
    /// <summary>
    /// Pandora日志配置
    /// </summary>
    public class Logger: MonoBehaviour
    {

        /// <summary>日志信息是否打印到控制台</summary>
        public static bool Enable = true;
        /// <summary>开启日志的级别</summary> 
        public static int LogLevel = ERROR;
        /// <summary>错误</summary>
        public const int ERROR = 0;
        /// <summary>告警</summary>
        public const int WARNING = 1;
        /// <summary>信息</summary>
        public const int INFO = 2;
        /// <summary>调试</summary>
        public const int DEBUG = 3;

        /// <summary>
        /// Receives the message, the stack trace and the level constant.
        /// </summary>
        public static Action<string, string, int> HandleLog = null;

        public static void Log(string message)
        {
            // DEBUG is the highest level, so these messages print only when LogLevel is 3 or more.
            if (Enable && LogLevel >= DEBUG)
                Debug.Log("<b>[Pandora]</b> " + message);

            if (HandleLog != null)
                HandleLog(message, StackTraceUtility.ExtractStackTrace(), DEBUG);
        }

        public static void LogInfo(string message)
        {
            if (Enable && LogLevel >= INFO)
                Debug.Log("<b>[Pandora]</b> " + message);

            if (HandleLog != null)
                HandleLog(message, StackTraceUtility.ExtractStackTrace(), INFO);
        }

        public static void LogWarning(string message)
        {
            if (Enable && LogLevel >= WARNING)
                Debug.LogWarning("<b>[Pandora]</b> " + message);

            if (HandleLog != null)
                HandleLog(message, StackTraceUtility.ExtractStackTrace(), WARNING);
        }

        public static void LogError(string message)
        {
            // ERROR is 0, so errors print whenever Enable is true, unless LogLevel is negative.
            if (Enable && LogLevel >= ERROR)
                Debug.LogError("<b>[Pandora]</b> " + message);

            if (HandleLog != null)
                HandleLog(message, StackTraceUtility.ExtractStackTrace(), ERROR);
        }
    }
}
