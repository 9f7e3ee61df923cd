/*
 * Reads table metadata from a compound storage file and shows it in a text box. getTableInfo opens
 * the file into the shared cf field, then getInfo asks getItem for each metadata stream in a fixed
 * order. The file is closed before the text is shown, so getItem works only while cf is open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using OpenMcdf;

namespace VPtools
{
    public static class clsSpy
    {
        public static CompoundFile cf;
        private static byte[] name_buffer = new byte[100];

        public static string getItem(string stor, string stream)
        {
            try
            {
                var testStream = cf.RootStorage.GetStorage(stor).GetStream(stream).GetData();
                Stream ms = new MemoryStream(testStream.ToArray());
                var sr = new StreamReader(ms);
                var myStr = sr.ReadToEnd();
                // Each entry becomes "\r\nTableName : text\r\n" with NUL characters stripped. Any
                // failure shows a message box and yields "Error", so the remaining entries still
                // load.
                var t = "\r\n" + stream + " : " + myStr.Replace("\0", "") + "\r\n";
                return t;

            }
            catch (Exception fge)
            {
                MessageBox.Show(fge.Message);
                return "Error";
            }
        }

        public static string getInfo()
        {
            var t = "";
            t = t + getItem("tableInfo", "AuthorEmail");
            t = t + getItem("TableInfo", "AuthorName");
            t = t + getItem("TableInfo", "AuthorWebSite");
            t = t + getItem("TableInfo", "ReleaseDate");
            t = t + getItem("TableInfo", "TableBlurb");
            t = t + getItem("TableInfo", "TableDescription");
            t = t + getItem("TableInfo", "TableName");
            t = t + getItem("TableInfo", "TableVersion");
            t = t + getItem("TableInfo", "TableRules");
            return t;
        }

        public static void getTableInfo(ref TextBox txtInfo, string pFile)
        {
            try
            {
                cf = new CompoundFile(pFile);
                txtInfo.Clear();
                var t = getInfo();

                cf.Close();
                txtInfo.AppendText(t);
                txtInfo.SelectionStart = 0;
                txtInfo.ScrollToCaret();
            }
            catch (Exception ex)
            {
                MessageBox.Show("getTableInfo error: " + ex.Message);
            }
        }
    }
}
