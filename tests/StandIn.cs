using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace MyHomeLibrary.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/sqlserver.py) on a free port with a fresh database
    /// before any test reads the settings, and points the test run's copy of App.config at it.
    /// </summary>
    static class StandIn
    {
        static Process server;

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "sqlserver.py")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            string db = Path.Combine(Path.GetTempPath(), "mhl-" + Guid.NewGuid().ToString("N") + ".db");
            server = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(root, "stubs", "sqlserver.py")}\" --port 0 --db \"{db}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            string port = Regex.Match(server.StandardOutput.ReadLine() ?? "", @":(\d+)$").Groups[1].Value;
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { server.Kill(); File.Delete(db); };

            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), @"Data Source=[^;]*", "Data Source=127.0.0.1," + port));
        }
    }
}
