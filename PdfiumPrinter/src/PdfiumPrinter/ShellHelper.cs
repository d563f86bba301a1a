using System;
using System.Diagnostics;

namespace PdfiumPrinter
{
    /// <summary>
    /// Class ShellHelper.
    /// </summary>
    public static class ShellHelper
    {
        /// <summary>
        /// Command the specified command.
        /// </summary>
        /// <param name="cmd">The command.</param>
        /// <param name="milliseconds">The milliseconds.</param>
        /// <returns>System.String.</returns>
        public static string Cmd(this string cmd, int milliseconds = 60000)
        {
            string result = "";
            try
            {
                using (Process p = new Process())
                {
                    // The command is sent to cmd.exe through standard input, and "&exit" is added
                    // so that the shell ends after running it.
                    p.StartInfo.FileName = "cmd.exe";
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.CreateNoWindow = true;
                    p.Start();
                    // stderr is read and dropped beside stdout, so a full error pipe can't stop the shell.
                    p.BeginErrorReadLine();
                    p.StandardInput.WriteLine(cmd + "&exit");
                    p.StandardInput.AutoFlush = true;
                    // This read blocks until the shell closes its output, so the timeout below
                    // does not limit it; text sent to stderr is not captured.
                    result += p.StandardOutput.ReadToEnd();

                    if (milliseconds > 0)
                    {
                        // With a positive timeout the wait can end before the shell exits, and the
                        // output already read is still returned.
                        p.WaitForExit(milliseconds);
                    }
                    else
                    {
                        p.WaitForExit();
                    }
                    p.Close();
                }
            }
            catch
            {
            }
            // Any failure, such as cmd.exe not starting, gives whatever text was read so far,
            // often an empty string.
            return result;
        }
        /// <summary>
        /// 阻塞式执行cmd命令
        /// </summary>
        /// <param name="cmd">The command.</param>
        /// <param name="milliseconds">The milliseconds.</param>
        /// <returns>System.String.</returns>
        public static string CmdV2(this string cmd, int milliseconds = 60000)
        {
            string result = "";
            try
            {
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = "cmd.exe";
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.CreateNoWindow = true;
                    // Error and output lines both go into one string, joined with no line breaks,
                    // and empty lines are skipped; the two event threads append one at a time.
                    p.ErrorDataReceived += (sender, e) =>
                      {
                          if (!string.IsNullOrEmpty(e.Data))
                          {
                              lock (p) result += e.Data;
                          }
                      };
                    p.OutputDataReceived += (sender, e) =>
                      {
                          if (!string.IsNullOrEmpty(e.Data))
                          {
                              lock (p) result += e.Data;
                          }
                      };
                    p.Start();
                    p.StandardInput.WriteLine(cmd + "&exit");
                    p.StandardInput.AutoFlush = true;
                    p.BeginErrorReadLine();
                    // Reading starts only after the command is written; both streams are read as
                    // events arrive, so the timeout is the only limit on the wait.
                    p.BeginOutputReadLine();
                    if (milliseconds > 0)
                    {
                        // A shell still running at the timeout is ended.
                        if (!p.WaitForExit(milliseconds)) p.Kill();
                    }
                    else
                    {
                        p.WaitForExit();
                    }
                    // Events that arrive after the wait ends are not added to the result.
                    p.Close();
                }
            }
            catch
            {
            }
            return result;
        }
    }
}
