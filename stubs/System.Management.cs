// 替身：Mono 未實作 System.Management（WMI）。只有 Home 與 Key 呼叫的成員：
// ManagementClass(string).GetInstances() 與 ManagementObject.Properties[name].Value，
// Win32_Processor 的 ProcessorId 與 Win32_DiskDrive 的 Model 由本機的 /proc 與 /sys 讀出
// （沒有型號檔的磁碟，如 virtio，以其廠商與裝置代碼代替）。
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string 類別;

        public ManagementClass(string path)
        {
            類別 = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> 物件 = new List<ManagementObject>();
            if (類別 == "Win32_Processor")
            {
                物件.Add(new ManagementObject("ProcessorId", 處理器編號()));
            }
            else if (類別 == "Win32_DiskDrive")
            {
                foreach (string 型號 in 磁碟型號())
                    物件.Add(new ManagementObject("Model", 型號));
            }
            return new ManagementObjectCollection(物件);
        }

        /// <summary>
        /// 如 WMI 的 ProcessorId：CPUID 的特徵位元（/proc/cpuinfo 的 cpu family、model、stepping
        /// 與 flags）組成 16 位十六進位字。
        /// </summary>
        private static string 處理器編號()
        {
            string[] 行 = File.Exists("/proc/cpuinfo") ? File.ReadAllLines("/proc/cpuinfo") : new string[0];
            Func<string, string> 值 = 名 => 行.Where(l => l.StartsWith(名 + "\t") || l.StartsWith(名 + " "))
                .Select(l => l.Substring(l.IndexOf(':') + 1).Trim()).FirstOrDefault() ?? "";
            int family, model, stepping;
            int.TryParse(值("cpu family"), out family);
            int.TryParse(值("model"), out model);
            int.TryParse(值("stepping"), out stepping);
            int 簽章 = (stepping & 0xF) | ((model & 0xF) << 4) | ((Math.Min(family, 0xF) & 0xF) << 8)
                | (((model >> 4) & 0xF) << 16) | ((Math.Max(family - 0xF, 0) & 0xFF) << 20);
            string[] 旗標 = 值("flags").Split(' ');
            string[] 位元 = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
                "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };
            int 特徵 = 0;
            for (int i = 0; i < 位元.Length; i++)
                if (位元[i] != "" && 旗標.Contains(位元[i])) 特徵 |= 1 << i;
            return 特徵.ToString("X8") + 簽章.ToString("X8");
        }

        private static IEnumerable<string> 磁碟型號()
        {
            if (!Directory.Exists("/sys/block")) yield break;
            foreach (string 磁碟 in Directory.GetDirectories("/sys/block").OrderBy(d => d))
            {
                string 裝置 = Path.Combine(磁碟, "device");
                if (File.Exists(Path.Combine(裝置, "model")))
                    yield return File.ReadAllText(Path.Combine(裝置, "model")).Trim();
                else if (File.Exists(Path.Combine(裝置, "vendor")) && File.Exists(Path.Combine(裝置, "device")))
                    yield return File.ReadAllText(Path.Combine(裝置, "vendor")).Trim() + ":" + File.ReadAllText(Path.Combine(裝置, "device")).Trim();
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> 物件;

        internal ManagementObjectCollection(List<ManagementObject> 物件)
        {
            this.物件 = 物件;
        }

        public IEnumerator GetEnumerator()
        {
            return 物件.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        public PropertyDataCollection Properties { get; private set; }

        internal ManagementObject(string 名稱, object 值)
        {
            Properties = new PropertyDataCollection();
            Properties.加入(名稱, 值);
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> 屬性 = new Dictionary<string, PropertyData>();

        internal void 加入(string 名稱, object 值)
        {
            屬性[名稱] = new PropertyData { Value = 值 };
        }

        public PropertyData this[string propertyName]
        {
            get { return 屬性[propertyName]; }
        }
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }
}
