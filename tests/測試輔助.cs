/*
 * Provides shared test support: starts python3 http.server processes on free loopback ports,
 * builds temporary folders, points the app's server settings at them, and answers MessageTW
 * windows automatically. The static constructor swaps MessageTW's 重啟 and 結束 actions for counters.
 * It also registers cleanup that kills each started server and deletes each temporary folder when
 * the AppDomain unloads or the process exits. Parallel runs are disabled for the assembly, so
 * tests never overlap on the shared Settings.Default or these lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace privaza.Tests
{
    /// <summary>
    /// 測試共用：替身伺服器、訊息視窗的自動回應。
    /// </summary>
    static class 測試輔助
    {
        /// <summary>
        /// Every started server and temporary folder is recorded here for the cleanup handler.
        /// </summary>
        static readonly List<Process> 伺服器 = new List<Process>();
        static readonly List<string> 資料夾 = new List<string>();

        static 測試輔助()
        {
            // xunit 在另一個 AppDomain 執行測試：卸載時就停止替身伺服器。
            EventHandler 停止 = (s, e) =>
            {
                // Errors are swallowed so that one dead process or locked folder does not stop the
                // rest of the cleanup.
                foreach (Process p in 伺服器) try { p.Kill(); p.WaitForExit(1000); } catch { }
                foreach (string d in 資料夾) try { Directory.Delete(d, true); } catch { }
            };
            AppDomain.CurrentDomain.DomainUnload += 停止;
            AppDomain.CurrentDomain.ProcessExit += 停止;
            // These actions now only increment the counters below, which tests compare before and
            // after a click.
            MessageTW.重啟 = () => 重啟次數++;
            MessageTW.結束 = () => 結束次數++;
        }

        public static int 重啟次數, 結束次數;

        /// <summary>
        /// 專案中 stubs/www 的位置。
        /// </summary>
        public static string 替身資料夾
        {
            get
            {
                // Walks up from the test binaries; if no ancestor holds stubs/www,
                // GetDirectoryName returns null at the root and Path.Combine throws.
                string d = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(d, "stubs", "www"))) d = Path.GetDirectoryName(d);
                return Path.Combine(d, "stubs", "www");
            }
        }

        /// <summary>
        /// 在 127.0.0.1 的空閒埠上以 python3 的 http.server 提供資料夾，傳回「主機:埠」。
        /// </summary>
        public static string 啟動伺服器(string 資料夾)
        {
            // Binding to port 0 lets the OS pick a free port; the listener is stopped right away
            // so python can bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int 埠 = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Process p = Process.Start(new ProcessStartInfo("python3", "-m http.server " + 埠 + " --bind 127.0.0.1 --directory \"" + 資料夾 + "\"")
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            伺服器.Add(p);
            // Polls up to 100 times, 100 ms apart (about ten seconds), until a TCP connection
            // succeeds; on timeout the address is returned anyway.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", 埠)) break; } catch { Thread.Sleep(100); }
            }
            return "127.0.0.1:" + 埠;
        }

        /// <summary>
        /// 一個只有指定檔案的暫存資料夾（相對路徑 → 內容）。
        /// </summary>
        public static string 暫存資料夾(params string[] 路徑與內容)
        {
            string d = Path.Combine(Path.GetTempPath(), "privaza-" + Guid.NewGuid().ToString("N"));
            資料夾.Add(d);
            // Arguments come in path/content pairs, and an odd trailing path is ignored. For
            // example, ("privaza/Post.txt", text) writes d/privaza/Post.txt.
            for (int i = 0; i + 1 < 路徑與內容.Length; i += 2)
            {
                string f = Path.Combine(d, 路徑與內容[i]);
                Directory.CreateDirectory(Path.GetDirectoryName(f));
                File.WriteAllText(f, 路徑與內容[i + 1]);
            }
            // Creates the root even when no files were given, so the caller gets an existing
            // folder.
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>
        /// 設定伺服器位址（應用程式範圍的設定，只在此程序中改變）。
        /// </summary>
        public static void 指向(string 會員伺服器, string 影片伺服器)
        {
            Properties.Settings.Default["會員伺服器"] = 會員伺服器;
            Properties.Settings.Default["影片伺服器"] = 影片伺服器;
        }

        /// <summary>
        /// 執行動作；其間每個出現的 MessageTW 記下標題與內容，再由「回應」選擇按下的按鈕（1 或 2）。
        /// </summary>
        public static List<string> 回應訊息(Action 動作, Func<string, int> 回應 = null)
        {
            List<string> 標題 = new List<string>();
            HashSet<Form> 已處理 = new HashSet<Form>();
            // A Windows Forms timer ticks only while the UI message loop runs, for example inside
            // a modal window opened by 動作.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // 已處理 makes each window count once, even if it stays visible across several
                    // ticks.
                    if (!(f is MessageTW) || !f.Visible || 已處理.Contains(f)) continue;
                    已處理.Add(f);
                    string 題 = f.Controls.Find("LabelTitle", true)[0].Text;
                    標題.Add(題);
                    // Without 回應 every message gets Button1; otherwise 回應 maps the title to 1 or
                    // 2.
                    int 按鈕 = 回應 == null ? 1 : 回應(題);
                    ((Button)f.Controls.Find("Button" + 按鈕, true)[0]).PerformClick();
                }
            };
            t.Start();
            // The timer is stopped in finally so that a throwing 動作 does not leave it answering
            // messages in later tests.
            try { 動作(); }
            finally { t.Stop(); t.Dispose(); }
            return 標題;
        }

        /// <summary>
        /// 處理訊息佇列一段時間。
        /// </summary>
        public static void 等待(int 毫秒 = 300)
        {
            DateTime 到 = DateTime.Now.AddMilliseconds(毫秒);
            // DoEvents lets pending paint, resize and timer messages run while waiting.
            while (DateTime.Now < 到) { Application.DoEvents(); Thread.Sleep(10); }
        }
    }
}
