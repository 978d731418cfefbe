using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Web.Script.Serialization;
using Welrilio.Helpers;

namespace WelriLio.WindowsTools.UI.OS
{
    public class ProcessConfig
    {
        public string ProcessName { get; set; }
        public string Arguments { get; set; }
        public int Order { get; set; }
        public string WorkingDir { get; set; }
    }

    /// <summary>
    /// Launch order comes from Order, e.g.
    /// [{"ProcessName":"b.exe","Order":2},{"ProcessName":"a.exe","Order":1}] starts a.exe and then
    /// b.exe.
    /// </summary>
    public class RunMultiProcessFromConfig
    {
        public List<ProcessConfig> ProcessToStart { get; private set; }

        public RunMultiProcessFromConfig() :
            this(Config.Instance.GetValueFromConfig("cf-rm", ""))
        {

        }

        public RunMultiProcessFromConfig(string processesBase64String)
        {
            ProcessToStart = DeserializeProcessConfig(processesBase64String);
        }

        public void Run()
        {
            RunManyProcesses(ProcessToStart);
        }
        /// <summary>
        /// Text that is valid Base64 is decoded as UTF-8 JSON; any other text is parsed as plain
        /// JSON. Any other failure is logged and gives an empty list, so Run starts nothing; so does
        /// empty text, which decodes to no JSON at all.
        /// </summary>
        private static List<ProcessConfig> DeserializeProcessConfig(string base64OrJson)
        {
            var serializer = new JavaScriptSerializer();

            try
            {
                // Try to decode as Base64
                byte[] decodedBytes = Convert.FromBase64String(base64OrJson);
                string decodedJson = Encoding.UTF8.GetString(decodedBytes);

                return serializer.Deserialize<List<ProcessConfig>>(decodedJson) ?? new List<ProcessConfig>();
            }
            catch (FormatException)
            {
                // If Base64 fails, deserialize as normal JSON
                try
                {
                    return serializer.Deserialize<List<ProcessConfig>>(base64OrJson);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Error(ex);
                    return new List<ProcessConfig>();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex);
                return new List<ProcessConfig>();
            }
        }

        /// <summary>
        /// Starts without waiting. With UseShellExecute false, ProcessName must name an executable,
        /// not a document. A failed start is only logged.
        /// </summary>
        public static void RunProcess(ProcessConfig config)
        {
            try
            {
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo
                {
                    FileName = config.ProcessName,
                    Arguments = config.Arguments,
                    WorkingDirectory = config.WorkingDir,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                p.Start();
                // Read both pipes to the end so a program with much output never blocks on a full one.
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                // Release the process's handle and pipes once it has exited.
                p.Exited += (sender, e) => p.Dispose();
                p.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex);
            }
        }
        public void RunManyProcesses(List<ProcessConfig> config)
        {
            // OrderBy is stable, so equal Order values keep their config order, including omitted
            // ones, which are read as 0. Processes are not awaited, so Order sets only the launch
            // order and they then run side by side.
            foreach (var process in config.OrderBy(p => p.Order))
            {
                RunProcess(process);
            }
        }
    }
}
