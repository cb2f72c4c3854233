/*
 * Tests member handling in Home. The stub roster under stubs/www is readable but has no entry for
 * this machine, so only 遊客身份 appears. A temporary server holding a roster built here with this
 * machine's code logs in and enables buttons by 權限. 本機編碼 reads WMI to match what Home shows in
 * TextBox_編碼, and 加密名冊 produces the Base64 form that Home is expected to decrypt. UserData is
 * checked to copy the member settings into its Text_ fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace privaza.Tests
{
    public class 會員Tests
    {
        static string Post => File.ReadAllText(Path.Combine(測試輔助.替身資料夾, "privaza", "Post.txt"));

        /// <summary>
        /// 本機編碼，照 Home 的作法：ProcessorId + "*" + 最後一顆磁碟的 Model。
        /// </summary>
        static string 本機編碼()
        {
            string cpu = "", 磁碟 = "";
            // The break keeps only the first processor's ProcessorId.
            foreach (ManagementObject mo in new ManagementClass("Win32_Processor").GetInstances()) { cpu = mo.Properties["ProcessorId"].Value.ToString(); break; }
            // There is no break here, so the Model of the last disk listed wins; with no disks, 磁碟
            // stays empty and the code ends in '*'.
            foreach (ManagementObject mo in new ManagementClass("Win32_DiskDrive").GetInstances()) 磁碟 = (string)mo.Properties["Model"].Value;
            return cpu + "*" + 磁碟;
        }

        /// <summary>
        /// 以 AesDecryptBase64(text, "") 的方式加密：金鑰 SHA-256("")，IV 在前。
        /// </summary>
        static string 加密名冊(string 明文)
        {
            // Aes.Create defaults to CBC with PKCS7 padding and a fresh random IV, so each call
            // gives different Base64 for the same text.
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(new byte[0]);
                byte[] 資料 = Encoding.UTF8.GetBytes(明文);
                byte[] 密文 = aes.CreateEncryptor().TransformFinalBlock(資料, 0, 資料.Length);
                // The layout is the 16-byte IV followed by the ciphertext, and the whole is then
                // converted to Base64.
                byte[] 全部 = new byte[16 + 密文.Length];
                aes.IV.CopyTo(全部, 0);
                密文.CopyTo(全部, 16);
                return Convert.ToBase64String(全部);
            }
        }

        static Home 替身名冊開啟Home(out System.Collections.Generic.List<string> 標題)
        {
            Properties.Settings.Default.TWCN = true;
            // Serves stubs/www itself, whose roster has no entry for this machine.
            測試輔助.指向(測試輔助.啟動伺服器(測試輔助.替身資料夾), "127.0.0.1:1");
            Home home = new Home();
            標題 = 測試輔助.回應訊息(() => home.Show());
            return home;
        }

        static Button 按鈕(Control c, string 名) => (Button)c.Controls.Find(名, true)[0];

        [Fact]
        public void 啟動_替身名冊讀得到但無本機_只顯示遊客身份()
        {
            Home home = 替身名冊開啟Home(out var 標題);
            Assert.Equal(new[] { "遊客身份" }, 標題);
            Assert.Equal("", Properties.Settings.Default.權限);
            home.Close();
        }

        [Fact]
        public void 金鑰_顯示本機編碼()
        {
            Home home = 替身名冊開啟Home(out _);
            按鈕(home, "Button_金鑰").PerformClick();
            Assert.Equal(本機編碼(), home.Controls.Find("TextBox_編碼", true)[0].Text);
            home.Close();
        }

        [Fact]
        public void 我的資訊_遊客_顯示遊客身份()
        {
            Home home = 替身名冊開啟Home(out _);
            Assert.Equal(new[] { "遊客身份" }, 測試輔助.回應訊息(() => 按鈕(home, "Button_我的資訊").PerformClick()));
            home.Close();
        }

        [Fact]
        public void 名冊有本機_解密解析後登入_依權限開放按鈕()
        {
            Properties.Settings.Default.TWCN = true;
            // Two CRLF-separated records in [tag]value[tag] form; only the second carries this
            // machine's code, so its 姓名, 權限 and 推廣員 must be chosen over the first record's.
            string 名冊 = "[編碼]BFEBFBFF00000009*OTHER DISK[編碼] [姓名]別人[姓名] [帳號]x[帳號] [電話]0[電話] [代購額度]0[代購額度] [權限]全系列 股東[權限] [推廣員]甲[推廣員]\r\n"
                + "[編碼]" + 本機編碼() + "[編碼] [姓名]測試員[姓名] [帳號]t01[帳號] [電話]0900[電話] [代購額度]500[代購額度] [權限]股東 紫微斗數[權限] [推廣員]乙[推廣員]";
            測試輔助.指向(測試輔助.啟動伺服器(測試輔助.暫存資料夾("privaza/Post.txt", Post, "privaza/會員名冊.txt", 加密名冊(名冊))), "127.0.0.1:1");
            Home home = new Home();
            // A successful login is expected to raise no message at all.
            Assert.Empty(測試輔助.回應訊息(() => home.Show()));
            Assert.Equal("股東 紫微斗數", Properties.Settings.Default.權限);
            Assert.Equal("測試員", Properties.Settings.Default.姓名);
            Assert.Equal("乙", Properties.Settings.Default.推廣員);
            // 權限 股東 紫微斗數 enables Button_股東 and Button_紫微盤 but leaves Button_八字盤 and Button_盤後解析
            // disabled.
            Assert.True(按鈕(home, "Button_股東").Enabled);
            Assert.True(按鈕(home, "Button_紫微盤").Enabled);
            Assert.False(按鈕(home, "Button_八字盤").Enabled);
            Assert.False(按鈕(home, "Button_盤後解析").Enabled);
            home.Close();
        }

        [Fact]
        public void UserData_顯示設定中的學員資料()
        {
            Properties.Settings.Default.TWCN = true;
            Properties.Settings.Default.姓名 = "王小明";
            Properties.Settings.Default.帳號 = "a01";
            Properties.Settings.Default.電話 = "0911";
            Properties.Settings.Default.代購額度 = "300";
            Properties.Settings.Default.權限 = "全系列";
            Properties.Settings.Default.推廣員 = "丙";
            UserData 表 = new UserData();
            表.Show();
            // Each setting maps to the control named Text_ followed by the same setting name.
            Assert.Equal(new[] { "王小明", "a01", "0911", "300", "全系列", "丙" },
                new[] { "姓名", "帳號", "電話", "代購額度", "權限", "推廣員" }.Select(名 => 表.Controls.Find("Text_" + 名, true)[0].Text));
            表.Close();
        }
    }
}
