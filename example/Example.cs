/*
 * Sets Logger to INFO with a console handler, then logs once at each of four levels.
 */
#:project ../src/Pandora
using com.tencent.pandora;

Logger.LogLevel = Logger.INFO;
Logger.HandleLog = (message, stack, level) => System.Console.WriteLine("handled " + level + ": " + message);
Logger.Log("debug, filtered out");
Logger.LogInfo("info");
Logger.LogWarning("warning");
Logger.LogError("error");
