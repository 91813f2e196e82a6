/*
 * Runs a built program under mono with redirected streams and talks to it in Chrome's native
 * messaging framing, where each message is a 4-byte length in the machine's byte order followed by
 * UTF-8 JSON. A background thread reads frames from stdout into a locked list, and stderr lines go
 * into a second list. The test thread reads snapshots of both lists through Frames and Errors,
 * WaitFor polls the frames until one matches, and Dispose kills the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Terminal.Tests
{
    /// <summary>
    /// Starts a built program under Mono as Chrome does: one framed message on stdin, which then
    /// ends; reads the framed replies from stdout.
    /// </summary>
    internal sealed class ChromeHost : IDisposable
    {
        private readonly Process _process;
        private readonly List<JObject> _frames = new List<JObject>();

        private readonly List<string> _errors = new List<string>();

        public ChromeHost(string exe, IDictionary<string, string> env)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.WorkingDirectory = Path.GetDirectoryName(exe);
            foreach (KeyValuePair<string, string> kv in env)
                psi.EnvironmentVariables[kv.Key] = kv.Value;
            _process = Process.Start(psi);
            // The handler is attached before BeginErrorReadLine so no stderr line is missed;
            // e.Data is null when the stream ends, and that null is stored as well.
            _process.ErrorDataReceived += (s, e) => { lock (_errors) _errors.Add(e.Data); };
            _process.BeginErrorReadLine();
            Stream stdout = _process.StandardOutput.BaseStream;
            new Thread(() =>
            {
                byte[] len = new byte[4];
                // ReadAll returns false once stdout ends before a full length prefix, which ends
                // the thread when the program exits.
                while (ReadAll(stdout, len))
                {
                    byte[] body = new byte[BitConverter.ToInt32(len, 0)];
                    if (!ReadAll(stdout, body))
                        break;
                    // The length bytes are decoded together with the body so that, if the stream
                    // holds no frame, the stored error keeps its first characters; Substring(4)
                    // drops them again before parsing.
                    string text = Encoding.UTF8.GetString(len) + Encoding.UTF8.GetString(body);
                    try
                    {
                        lock (_frames)
                            _frames.Add(JObject.Parse(text.Substring(4)));
                    }
                    catch (Newtonsoft.Json.JsonException)
                    {
                        // Not a frame: Mono writes an unhandled exception's text to stdout.
                        lock (_errors)
                            _errors.Add(text + new StreamReader(stdout).ReadToEnd());
                        break;
                    }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Sends framed messages in one write; null ends the input.</summary>
        public void Send(params string[] jsons)
        {
            Stream stdin = _process.StandardInput.BaseStream;
            if (jsons == null)
            {
                stdin.Close();
                return;
            }
            // All frames go out in one write; for example, bodies of 10 and 12 bytes give 4 + 10 +
            // 4 + 12 = 30 bytes.
            byte[] frame = jsons.SelectMany(Frame).ToArray();
            try
            {
                stdin.Write(frame, 0, frame.Length);
                stdin.Flush();
            }
            catch (IOException e)
            {
                // The write fails once the program has closed its stdin or exited; the rethrown
                // exception's message holds its stderr, without the [ccTalk] trace lines and the
                // end-of-stream nulls.
                throw new IOException(string.Join("\n", Errors.Where(l => l != null && !l.StartsWith("[ccTalk]"))), e);
            }
        }

        /// <summary>What the program wrote to stderr so far.</summary>
        public string[] Errors
        {
            get { lock (_errors) return _errors.ToArray(); }
        }

        public static byte[] Frame(string json)
        {
            byte[] body = Encoding.UTF8.GetBytes(json);
            return BitConverter.GetBytes(body.Length).Concat(body).ToArray();
        }

        private static bool ReadAll(Stream s, byte[] buf)
        {
            int got = 0, n;
            while (got < buf.Length && (n = s.Read(buf, got, buf.Length - got)) > 0)
                got += n;
            // Read may return fewer bytes than asked, so the loop goes on until the buffer is full
            // or Read returns 0 at end of stream.
            return got == buf.Length;
        }

        public JObject[] Frames
        {
            get { lock (_frames) return _frames.ToArray(); }
        }

        public bool Exited { get { return _process.HasExited; } }

        /// <summary>Waits until the replies hold one for which the condition holds.</summary>
        public JObject WaitFor(Func<JObject, bool> condition, string what, int ms = 30000)
        {
            Wait.Until(() => Frames.Any(condition), what, ms);
            return Frames.First(condition);
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited; ignoring
            // it lets Dispose also follow a normal exit.
            try { _process.Kill(); } catch (InvalidOperationException) { }
            _process.WaitForExit(5000);
        }

        /// <summary>Decrypts a Money value: base64 of a 16-byte IV and the AES-128-CBC text.</summary>
        public static string Decrypt(string value, string key)
        {
            byte[] all = Convert.FromBase64String(value);
            using (Aes aes = Aes.Create())
            {
                // The key string's ASCII bytes are the AES key, so a 16-character key gives
                // AES-128.
                aes.Key = Encoding.ASCII.GetBytes(key);
                aes.IV = all.Take(16).ToArray();
                // Aes.Create defaults to CBC with PKCS7 padding; for a 48-byte value, bytes 0 to
                // 15 are the IV and the other 32 bytes are decrypted.
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16);
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}
