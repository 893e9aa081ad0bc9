/*
 * Stores every setting as a string in a dictionary keyed by number. The constructor creates
 * working folders under APPDATA, seeds default values, then overlays any saved file. Each
 * setPromiseMailFormat call rewrites the entire file from the dictionary, so defaults that were
 * never changed are written out too on the first save. SETTING_TYPE names some of the numbers. The
 * two bool setters only keep values in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PromiseMailLib
{
    /// <summary>
    /// 設定番号の名前（GCalStartUp が使う番号）<br/>
    /// int の定数なので、番号を直接書く呼び出しと同じメソッドに渡せる
    /// </summary>
    public class SETTING_TYPE
    {
        /// <summary>
        /// These share one key space with the plain numbers 0–15 seeded in the constructor, so a
        /// new name must not reuse one of those numbers.
        /// </summary>
        public const int useGCalScheduler = 16;
        public const int gmail_login = 17;
        public const int gmail_password = 18;
        public const int gmail_url = 19;
        public const int gmail_title = 20;
        public const int ConfirmGCalSetting = 21;
    }

    /// <summary>
    /// 設定値を番号で読み書きするクラス<br/>
    /// %APPDATA%\PromiseMail\PromiseMail.txt に「番号 TAB 値」の行で保存し、書込みの度にファイルへ反映する。
    /// 保存されていない番号は既定値を返す。
    /// </summary>
    public class PromiseMailRapper
    {
        //設定ファイル名
        private const string SETTING_FILE_NAME = "PromiseMail.txt";

        //設定値（番号→値）
        private Dictionary<int, string> m_Setting = new Dictionary<int, string>();

        //設定ファイルのパス
        private string m_SettingPath;

        //自動登録設定
        private bool m_CheckAutoEntry = false;

        //グーグルカレンダー連携設定
        private bool m_GCalChecked = false;

        /// <summary>
        /// コンストラクタ：既定値を入れ、保存済みの設定を読み込む。作業フォルダを作成する。
        /// </summary>
        public PromiseMailRapper()
        {
            // If APPDATA is unset, GetEnvironmentVariable returns null and Path.Combine throws, so
            // construction fails.
            string strBasePath = Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), "PromiseMail");

            // GCalendar が読み書きする作業フォルダ
            Directory.CreateDirectory(Path.Combine(strBasePath, "send"));
            // CreateDirectory does nothing for folders that already exist and creates the missing
            // PromiseMail parent, so the settings file's folder exists before any write.
            Directory.CreateDirectory(Path.Combine(strBasePath, "gcal"));
            Directory.CreateDirectory(Path.Combine(strBasePath, "del"));

            // 既定値
            m_Setting[0] = "＋";
            // Numbers 3 and 10 get no default, so reading them returns "" until they are set or
            // loaded.
            m_Setting[1] = "＋";
            m_Setting[2] = "以上";
            m_Setting[4] = "に、";
            m_Setting[5] = "にて";
            m_Setting[6] = "で";
            m_Setting[7] = "。";
            m_Setting[8] = "90";
            m_Setting[9] = "90";
            m_Setting[11] = "変更がある場合はご連絡ください。";
            m_Setting[12] = "3";
            m_Setting[13] = "True";
            m_Setting[14] = "False";
            m_Setting[15] = "False";
            m_Setting[SETTING_TYPE.useGCalScheduler] = "False";
            m_Setting[SETTING_TYPE.gmail_url] = "http://www.google.com/calendar/feeds/default/private/full";
            m_Setting[SETTING_TYPE.gmail_title] = "(連携なし)";
            m_Setting[SETTING_TYPE.ConfirmGCalSetting] = "True";

            // 保存済みの設定で上書き
            m_SettingPath = Path.Combine(strBasePath, SETTING_FILE_NAME);
            // With no file, only the defaults are used, and nothing is written until the first set
            // call.
            if (File.Exists(m_SettingPath))
            {
                foreach (string strLine in File.ReadAllLines(m_SettingPath, Encoding.UTF8))
                {
                    int nTab = strLine.IndexOf('\t');
                    // A line with no tab or a leading tab (nTab -1 or 0) is skipped. Example:
                    // "12\t3" stores "3" under 12. The value is everything after the first tab,
                    // including any later tabs. A repeated number keeps the later line's value.
                    if (nTab > 0)
                    {
                        // int.Parse throws on a non-numeric key, which aborts the constructor.
                        m_Setting[int.Parse(strLine.Substring(0, nTab))] = strLine.Substring(nTab + 1);
                    }
                }
            }
        }

        /// <summary>
        /// 番号の設定値を返す。未設定の番号は空文字。
        /// </summary>
        public string getPromiseMailFormat(int nType)
        {
            string strValue;
            if (m_Setting.TryGetValue(nType, out strValue))
            {
                return strValue;
            }
            // Numbers with neither a default nor a saved value read as an empty string, never
            // null.
            return "";
        }

        /// <summary>
        /// 番号の設定値を更新し、すぐにファイルへ保存する。
        /// </summary>
        public void setPromiseMailFormat(string strValue, int nType)
        {
            m_Setting[nType] = strValue;

            List<string> lines = new List<string>();
            foreach (KeyValuePair<int, string> setting in m_Setting)
            {
                lines.Add(setting.Key.ToString() + "\t" + setting.Value);
            }
            // This overwrites the whole file. Encoding.UTF8 writes a byte-order mark, which
            // ReadAllLines with the same encoding strips again on load.
            File.WriteAllLines(m_SettingPath, lines.ToArray(), Encoding.UTF8);
        }

        /// <summary>
        /// 自動登録設定を保持する。
        /// </summary>
        public void setCheckAutoEntry(bool bCheck)
        {
            // The value is held in memory only and is not written to the settings file.
            m_CheckAutoEntry = bCheck;
        }

        /// <summary>
        /// グーグルカレンダー連携設定を保持する。
        /// </summary>
        public void setGCalChecked(bool bCheck)
        {
            m_GCalChecked = bCheck;
        }
    }
}
