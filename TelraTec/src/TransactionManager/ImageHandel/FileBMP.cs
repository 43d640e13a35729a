/*
 * Hides small identifiers in bitmap pixels and pulls images or byte blobs out of RTF text. Each
 * stored digit or hex nibble becomes 255 minus its value in one colour channel, three per pixel,
 * so marked pixels stay near white. The share-data methods write an eight-pixel header and
 * 12-digit groups along row 0, and they read the data back only after checking that header.
 * EncryptBYBitmp and DecryptBYBitmp use column 0 instead, keyed by a fixed first pixel. The RTF
 * methods cut hex text out between marker strings and decode it two characters per byte.
 */
using System;
using System.Text;
using System.Drawing;
namespace TelraTec.TransactionManager.ImageHandel
{
    public class FileBMP
    {
        public static double dpix = 96, dpiy = 96;
        /// <summary>
        /// A character's index here is its nibble value, and hex[n] turns a value back into its
        /// character.
        /// </summary>
        public static string hex = "0123456789ABCDEF";

        /// <summary>
        /// Returns "" unless pixels 0..7 of row 0 match the share-data header; otherwise rebuilds
        /// only the first 12-digit group from columns 8..11, e.g. a pixel (255,251,253) gives
        /// "042".
        /// </summary>
        public static string DecryptShareDataBYBitmp(Bitmap bmp)
        {
            for (var i = 0; i < 8; i++)
            {
                if (bmp.GetPixel(i, 0) != Color.FromArgb(255 - i * 3, 255 - i * 3 - 1, 255 - i * 3 - 2)) return "";
            }
            var s = "";
            for (var i = 0; i < 4; i++)
            {
                s += (255 - bmp.GetPixel(8 + i, 0).R).ToString() + (255 - bmp.GetPixel(8 + i, 0).G).ToString() + (255 - bmp.GetPixel(8 + i, 0).B).ToString();
            }
            return s;
        }
        /// <summary>
        /// Writes the header and a 12-digit id into row 0 of the given bitmap in place and returns
        /// that same instance; the bitmap needs at least 12 columns.
        /// </summary>
        public static Bitmap DecryptShareDataBYBitmp(Bitmap bmp,string id)
        {
            for (var i = 0; i < 8; i++)
            {

                // Header pixel i is (255-3i, 254-3i, 253-3i), so i=7 gives (234,233,232).
                bmp.SetPixel(i, 0, Color.FromArgb(255 - i * 3, 255 - i * 3 - 1, 255 - i * 3 - 2));
            }
            // Left-pads to exactly 12 characters: "42" becomes "000000000042", and a longer id
            // keeps only its last 12 characters; Int32.Parse below throws on any non-digit.
            id = ("000000000000" + id).Substring(id.Length);
        
            for (int i = 0; i < 4; i++)
            {
                bmp.SetPixel(i + 8, 0, Color.FromArgb(255 - Int32.Parse(id.Substring(i * 3, 1)), 255 - Int32.Parse(id.Substring(i * 3 + 1, 1)), 255 - Int32.Parse(id.Substring(i * 3 + 2,1))));
            }
            return bmp;
        }
        

        /// <summary>
        /// Returns null when either marker is missing, the hex does not parse (an odd length
        /// overruns ch_bmp[i + 1] and is caught too), or the bytes are not a readable image.
        /// </summary>
        public static Bitmap GetBitmpByRTF(string s_rtf)
        {
            var start = s_rtf.IndexOf("picw");
            var end = s_rtf.IndexOf("}\\par }");
            if (start < 0 || end < 0) return null;
            string sbmp = s_rtf.Substring(start, end - start);
            // The hex is taken as the second space-separated token after "picw", with line breaks
            // removed.
            string s_bmp = sbmp.Split(' ')[1].Trim().Replace("\r\n", "");
            char[] ch_bmp = s_bmp.ToCharArray();
            byte[] bt_bmp = new byte[ch_bmp.Length / 2];
            try
            {
                for (int i = 0; i < ch_bmp.Length; i += 2)
                {
                    string s = ch_bmp[i].ToString() + ch_bmp[i + 1].ToString();
                    bt_bmp[i / 2] = Convert.ToByte(s, 16);
                }
            }
            catch
            {
                return null;
            }
            Bitmap img = null;
            try
            {
                img = new Bitmap(new System.IO.MemoryStream(bt_bmp));
            }
            catch
            {
                return img;
            }
            return img;
        }

        /// <summary>
        /// Stores 36 hex characters in pixels (0,0)..(0,11): the "1A4" flag, the type digit and the
        /// 32 GUID digits, so type must be 0..15 and the bitmap at least 12 pixels tall.
        /// </summary>
        public static Bitmap EncryptBYBitmp(Bitmap bmp, int type, Guid guid)
        {
            string sFlag = "1A4";
            string nGuid = guid.ToString().Replace("-", "").ToUpper();
            string sBmp = sFlag + hex[type] + nGuid;
            for (int i = 0; i < 12; i++)
            {
                int istart = i * 3;
                // The flag makes pixel (0,0) always (254,245,251), the colour DecryptBYBitmp
                // checks for.
                int r = 255 - hex.IndexOf(sBmp[istart]);
                int g = 255 - hex.IndexOf(sBmp[istart + 1]);
                int b = 255 - hex.IndexOf(sBmp[istart + 2]);
                bmp.SetPixel(0, i, Color.FromArgb(r, g, b));
            }
            return bmp;
        }
        /// <summary>
        /// Returns null unless pixel (0,0) has the flag colour; otherwise rows 1..11 give back 33
        /// hex characters, the type digit plus the GUID digits, for BitmapInfo.
        /// </summary>
        public static BitmapInfo DecryptBYBitmp(Bitmap bmp)
        {
            StringBuilder sb = new StringBuilder();
            Color c = bmp.GetPixel(0, 0);
            if (c.R == 254 && c.G == 245 && c.B == 251)
            {
                sb.Clear();
                for (int i = 1; i < 12; i++)
                {
                    c = bmp.GetPixel(0, i);
                    sb.Append(hex[255 - c.R]);
                    sb.Append(hex[255 - c.G]);
                    sb.Append(hex[255 - c.B]);
                }
                var s = sb.ToString();
                BitmapInfo info = new BitmapInfo(s);
                return info;
            }
            else return null;

        }

        /// <summary>
        /// Row 0 gets the header in columns 0..7, then four 12-digit groups: id (8..11), sendid
        /// (12..15), time (16..19) and revid (20..23), so the bitmap needs at least 24 columns.
        /// </summary>
        public static Bitmap EncryptShareDataBYBitmp(Bitmap bmp,string id,string sendid,string stime,string revid,string mj)
        {
            for (var i = 0; i < 8; i++)
            {
                bmp.SetPixel(i, 0, Color.FromArgb(255-i*3, 255 - i * 3-1, 255 - i * 3-2));
            }
            if (mj == "-1" || mj == "") mj = "0";
            id = ("000000000000" + id).Substring(id.Length);
            sendid = ("000000000000" + sendid).Substring(sendid.Length);
            stime = stime.Replace(" ","").Replace("-","").Replace("/","").Replace(":","");
            // The time is padded to 11 digits with mj in front, so "12:30" with mj "0" becomes
            // "000000001230"; only the first 12 characters are stored.
            stime =mj+ ("00000000000" + stime).Substring(stime.Length);
            revid = ("000000000000" + revid).Substring(revid.Length);
            for (int i = 0; i < 4; i++)
            {
                bmp.SetPixel(i+8, 0, Color.FromArgb(255 - Int32.Parse(id.Substring(i*3,1)), 255 - Int32.Parse(id.Substring(i * 3 + 1, 1)), 255 - Int32.Parse(id.Substring(i * 3 + 2,1))));
            }
            for(int i=4;i<8;i++)
            {
                bmp.SetPixel(i+8, 0,Color.FromArgb(255 - Int32.Parse(sendid.Substring((i - 4) * 3, 1)), 255 - Int32.Parse(sendid.Substring((i - 4) * 3 + 1, 1)), 255 - Int32.Parse(sendid.Substring((i - 4) * 3 + 2,1))));
            }
            for (int i = 8; i < 12; i++)
            {
                bmp.SetPixel(i + 8, 0,Color.FromArgb(255 - Int32.Parse(stime.Substring((i - 8) * 3, 1)), 255 - Int32.Parse(stime.Substring((i - 8) * 3 + 1, 1)), 255 - Int32.Parse(stime.Substring((i - 8) * 3 + 2,1))));
               
            }
            for (int i = 12; i < 16; i++)
            {
                  bmp.SetPixel(i + 8, 0,Color.FromArgb(255 - Int32.Parse(revid.Substring((i - 12) * 3, 1)), 255 - Int32.Parse(revid.Substring((i - 12) * 3 + 1, 1)), 255 - Int32.Parse(revid.Substring((i - 12) * 3 + 2,1))));
                   
            }
            return bmp;
        }


        /// <summary>
        /// Joins the hex between "objdata" and "result" with the hex after the last "pichgoal330"
        /// up to the last "}}}", then decodes it; there is no catch here, so a missing marker or
        /// bad hex throws.
        /// </summary>
        public static byte[] GetBytesByRTF(string s_rtf)
        {
            var start = s_rtf.IndexOf("objdata");
            var end = s_rtf.IndexOf("result");
            // The +7 skips "objdata" itself, and the -3 drops the three characters just before
            // "result".
            string sday = s_rtf.Substring(start + 7, end - start - 3 - 7);
            var bstart = s_rtf.LastIndexOf("pichgoal330");
            var bend = s_rtf.LastIndexOf("}}}");
            string bday = s_rtf.Substring(bstart + 11, bend - bstart - 11 - 1).Replace("\r", "").Replace("\n", "").Trim();
            string s_bmp = sday.Replace("\r", "").Replace("\n", "").Trim();
            s_bmp = s_bmp + bday;
            char[] ch_bmp = s_bmp.ToCharArray();
            byte[] bt_bmp = new byte[ch_bmp.Length / 2];
            for (int i = 0; i < ch_bmp.Length; i += 2)
            {
                string s = ch_bmp[i].ToString() + ch_bmp[i + 1].ToString();
                bt_bmp[i / 2] = Convert.ToByte(s, 16);
            }
            return bt_bmp;
        }

        /// <summary>
        /// Treats w and h as 1/2540-inch units and converts them to pixels at dpix/dpiy, plus one,
        /// so 2540 at 96 dpi gives 97.
        /// </summary>
        private static Size GetSize(int w, int h)
        {
            return new Size((int)System.Math.Round(((double)w * FileBMP.dpix / 2540.0)) + 1, (int)System.Math.Round(((double)h * FileBMP.dpiy / 2540.0)) + 1);
        }
    }
}
