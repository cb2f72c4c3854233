using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace privaza
{
    /// <summary>
    /// 共用工具：繁簡轉換、幾何運算與會員名冊解密。
    /// </summary>
    public static class Tool
    {
        [DllImport("libopencc.so.1.1")]
        private static extern IntPtr opencc_open(string configFileName);
        [DllImport("libopencc.so.1.1")]
        private static extern IntPtr opencc_convert_utf8(IntPtr opencc, byte[] input, UIntPtr length);
        [DllImport("libopencc.so.1.1")]
        private static extern void opencc_convert_utf8_free(IntPtr str);

        private static IntPtr 繁轉簡 = IntPtr.Zero;

        /// <summary>
        /// 繁體轉簡體，由 OpenCC 的 t2s 設定轉換。
        /// </summary>
        public static string ToSimplified(string 文字)
        {
            // Null and empty input return unchanged without calling OpenCC.
            if (string.IsNullOrEmpty(文字)) return 文字;
            // The converter handle is opened on first use and reused for later calls.
            if (繁轉簡 == IntPtr.Zero) 繁轉簡 = opencc_open("t2s.json");
            byte[] 輸入 = Encoding.UTF8.GetBytes(文字);
            IntPtr 輸出 = opencc_convert_utf8(繁轉簡, 輸入, (UIntPtr)輸入.Length);
            try
            {
                // OpenCC returns a NUL-terminated UTF-8 buffer, so its length is found by scanning
                // to the zero byte.
                int 長度 = 0;
                while (Marshal.ReadByte(輸出, 長度) != 0) 長度++;
                byte[] 結果 = new byte[長度];
                Marshal.Copy(輸出, 結果, 0, 長度);
                return Encoding.UTF8.GetString(結果);
            }
            finally
            {
                // The buffer belongs to OpenCC and is freed even when decoding throws.
                opencc_convert_utf8_free(輸出);
            }
        }

        /// <summary>
        /// 兩點距離。
        /// </summary>
        public static double DistanceN(Point a, Point b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// 以 v 為頂點，v→a 與 v→b 兩射線的夾角（0 至 180 度）；任一射線長度為 0 時為 0。
        /// </summary>
        public static double Angle(Point v, Point a, Point b)
        {
            double ax = a.X - v.X, ay = a.Y - v.Y, bx = b.X - v.X, by = b.Y - v.Y;
            double la = Math.Sqrt(ax * ax + ay * ay), lb = Math.Sqrt(bx * bx + by * by);
            // This guard avoids dividing by zero when v coincides with a or b.
            if (la == 0 || lb == 0) return 0;
            double cos = (ax * bx + ay * by) / (la * lb);
            // Rounding can push the cosine just past ±1, where Acos gives NaN. Example: v=(0,0),
            // a=(1,0), b=(0,1) gives 90.
            return Math.Acos(Math.Max(-1, Math.Min(1, cos))) * 180 / Math.PI;
        }

        /// <summary>
        /// 三角形面積。
        /// </summary>
        public static double AreaN(Point a, Point b, Point c)
        {
            // Half the absolute cross product, with the products taken in double. Example:
            // (0,0),(4,0),(0,3) gives 6.
            return Math.Abs((double)(b.X - a.X) * (c.Y - a.Y) - (double)(c.X - a.X) * (b.Y - a.Y)) / 2;
        }

        /// <summary>
        /// 內心：各頂點以對邊長加權的平均。
        /// </summary>
        public static Point TriangleA(Point a, Point b, Point c)
        {
            // Example: (0,0),(4,0),(0,3) has weights 5,3,4, giving (1,1).
            return 加權點(a, b, c, DistanceN(b, c), DistanceN(a, c), DistanceN(a, b));
        }

        /// <summary>
        /// 外心：三邊中垂線的交點；三點共線時無外心，傳回第一點。
        /// </summary>
        public static Point TriangleB(Point a, Point b, Point c)
        {
            // d is zero exactly when the three points are collinear.
            double d = 2.0 * (a.X * (b.Y - c.Y) + b.X * (c.Y - a.Y) + c.X * (a.Y - b.Y));
            if (d == 0) return a;
            double a2 = (double)a.X * a.X + (double)a.Y * a.Y, b2 = (double)b.X * b.X + (double)b.Y * b.Y, c2 = (double)c.X * c.X + (double)c.Y * c.Y;
            double x = (a2 * (b.Y - c.Y) + b2 * (c.Y - a.Y) + c2 * (a.Y - b.Y)) / d;
            double y = (a2 * (c.X - b.X) + b2 * (a.X - c.X) + c2 * (b.X - a.X)) / d;
            // Math.Round rounds halves to even. Example: (0,0),(4,0),(0,3) has centre (2,1.5),
            // returned as (2,2).
            return new Point((int)Math.Round(x), (int)Math.Round(y));
        }

        /// <summary>
        /// 重心：三頂點的平均。
        /// </summary>
        public static Point TriangleC(Point a, Point b, Point c)
        {
            return 加權點(a, b, c, 1, 1, 1);
        }

        /// <summary>
        /// 旁心：第一點對邊之外的旁切圓圓心。
        /// </summary>
        public static Point TriangleE(Point a, Point b, Point c)
        {
            // Negating the first weight puts the point opposite a. Example: (0,0),(4,0),(0,3) has
            // weights -5,3,4, summing to 2, giving (6,6).
            return 加權點(a, b, c, -DistanceN(b, c), DistanceN(a, c), DistanceN(a, b));
        }

        private static Point 加權點(Point a, Point b, Point c, double wa, double wb, double wc)
        {
            double w = wa + wb + wc;
            // A zero weight sum from a degenerate triangle returns the first point instead of
            // dividing by zero.
            if (w == 0) return a;
            return new Point((int)Math.Round((wa * a.X + wb * b.X + wc * c.X) / w), (int)Math.Round((wa * a.Y + wb * b.Y + wc * c.Y) / w));
        }

        /// <summary>
        /// 會員名冊的加解密。
        /// </summary>
        public static class StringEncrypt
        {
            /// <summary>
            /// AES-256-CBC（PKCS7）解密 base64 文字。金鑰為金鑰字串 UTF-8 位元組的 SHA-256；
            /// 密文前 16 位元組為 IV，其後為密文；明文為 UTF-8。
            /// </summary>
            public static string AesDecryptBase64(string base64, string key)
            {
                // The decoded data must hold at least the 16-byte IV.
                byte[] 資料 = Convert.FromBase64String(base64.Trim());
                using (Aes aes = Aes.Create())
                using (SHA256 sha = SHA256.Create())
                {
                    // The SHA-256 hash is always 32 bytes, so any key string yields AES-256.
                    aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                    byte[] iv = new byte[16];
                    Array.Copy(資料, iv, 16);
                    aes.IV = iv;
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.PKCS7;
                    using (ICryptoTransform 解密 = aes.CreateDecryptor())
                    {
                        // Decryption starts after the IV. A wrong key or corrupt data usually
                        // fails the PKCS7 padding check and throws.
                        byte[] 明文 = 解密.TransformFinalBlock(資料, 16, 資料.Length - 16);
                        return Encoding.UTF8.GetString(明文);
                    }
                }
            }
        }
    }
}
