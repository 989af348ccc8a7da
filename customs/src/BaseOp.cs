using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using customs_bll;

namespace customs
{
    /// <summary>
    /// 公用操作: the settings file, DES, messages, the server's values and the module tabs.
    /// </summary>
    public static class BaseOp
    {
        /// <summary>
        /// 常用功能 of the logged-in user (ConfigName, ModuleXh), in button order.
        /// </summary>
        public static DataTable MyWork = new DataTable();

        /// <summary>
        /// Reads the logged-in user's shortcuts into MyWork.
        /// </summary>
        public static void LoadMyWork()
        {
            MyWork = new CallService().ReturnDataTable("select ConfigName,ModuleXh from Customs_MyWork where UserId=@p0 order by OrderNo", GlobaVariable.Var.Userid);
        }

        /// <summary>
        /// The settings file beside the program.
        /// </summary>
        public static string IniFile = Path.Combine(Application.StartupPath, "customs.ini");

        public static string ReadIniData(string Section, string Key, string NoText)
        {
            string section = "";
            if (File.Exists(IniFile))
            {
                foreach (string line in File.ReadAllLines(IniFile, Encoding.UTF8))
                {
                    string text = line.Trim();
                    if (text.StartsWith("[") && text.EndsWith("]"))
                    {
                        section = text.Substring(1, text.Length - 2);
                    }
                    else if (section == Section && text.StartsWith(Key + "="))
                    {
                        return text.Substring(Key.Length + 1);
                    }
                }
            }
            return NoText;
        }

        public static void WriteIniData(string Section, string Key, string Value)
        {
            List<string> lines = new List<string>(File.Exists(IniFile) ? File.ReadAllLines(IniFile, Encoding.UTF8) : new string[0]);
            int at = -1;
            string section = "";
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    section = text.Substring(1, text.Length - 2);
                    if (section == Section)
                    {
                        at = i + 1;
                    }
                }
                else if (section == Section && text.StartsWith(Key + "="))
                {
                    lines.RemoveAt(i);
                    at = i;
                    break;
                }
            }
            if (at < 0)
            {
                lines.Add("[" + Section + "]");
                at = lines.Count;
            }
            lines.Insert(at, Key + "=" + Value);
            File.WriteAllLines(IniFile, lines.ToArray(), new UTF8Encoding(false));
        }

        private static DES Des(string Key)
        {
            byte[] key = Encoding.UTF8.GetBytes(Key.PadRight(8));
            Array.Resize(ref key, 8);
            DES des = DES.Create();
            des.Key = key;
            des.IV = key;
            return des;
        }

        public static string Encryptdes(string Text, string Key)
        {
            using (DES des = Des(Key))
            {
                byte[] data = Encoding.UTF8.GetBytes(Text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// Hands back its input when that input is not Encryptdes' output under this key.
        /// </summary>
        public static string Decryptdes(string Text, string Key)
        {
            try
            {
                using (DES des = Des(Key))
                {
                    byte[] data = Convert.FromBase64String(Text);
                    return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return Text;
            }
        }

        /// <summary>
        /// 服务器地址, built from the settings the way FrmSetUrl's test builds it.
        /// </summary>
        public static string ServerUrl()
        {
            string url = Decryptdes(ReadIniData("customs", "strUrl", ""), "com");
            string port = Decryptdes(ReadIniData("customs", "strPort", ""), "com");
            if (!url.Contains("http://"))
            {
                url = "http://" + url;
            }
            return port.Length > 0 ? url + ":" + port : url;
        }

        public static void Msg(string Text)
        {
            MessageBox.Show(Text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static string ReturnValue(string StrSql)
        {
            return new CallService().ReturnValue(StrSql);
        }

        /// <summary>
        /// Puts the window in a tab of the main window.
        /// </summary>
        public static void Addtab(Form frm)
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open is FrmFrame)
                {
                    ((FrmFrame)open).AddTab(frm);
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the module that the sender's Tag names, by its number or by the name before a ':'.
        /// </summary>
        public static void ButtonItem_Click(object sender, EventArgs e)
        {
            string tag = Convert.ToString(((Control)sender).Tag).Split(':')[0];
            int xh;
            DataTable dt = int.TryParse(tag, out xh)
                ? new CallService().ReturnDataTable("select FormName from sys_module where ModuleXh=@p0", xh)
                : new CallService().ReturnDataTable("select FormName from sys_module where ModuleName=@p0", tag);
            Type type = dt.Rows.Count > 0 ? Type.GetType(dt.Rows[0]["FormName"].ToString()) : null;
            if (type == null)
            {
                Msg("【" + ((Control)sender).Text + "】模块不在本程序中！");
                return;
            }
            Form frm = (Form)Activator.CreateInstance(type);
            Addtab(frm);
            frm.Show();
        }

        /// <summary>
        /// 数据库备份: the server backs its database up to a new dated file beside it.
        /// </summary>
        public static void BackupDataBase()
        {
            CallService serve = new CallService();
            string file = "customs_" + serve.GetServerDate().ToString("yyyyMMddHHmmss") + ".bak";
            serve.ExcStr("backup database customs to disk=@p0", file);
            Msg("数据库备份完成：" + file);
        }
    }
}
