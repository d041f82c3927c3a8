/*
 * Loads the display and countdown settings once, when constructed, from the appSettings section of
 * the configuration file that belongs to the assembly holding this class.
 */
using System.Configuration;

namespace estimer
{
    /// <summary>
    /// 設定情報。プログラムの設定ファイル (estimer.exe.config) の appSettings から読む。
    /// </summary>
    public class SetteiInformation
    {
        public int LanguageKind;        //0:日本語 1:英語
        public string FontName;         //数字のフォント
        public int BgImageKind;         //スキン 0～9
        public string WindowSize;       //"大" "中" "小"
        public bool MoveWindow;         //アラームウインドの移動
        public int SettingTimeM;        //設定時間 分 0～99
        public int SettingTimeS;        //設定時間 秒 0～59

        public SetteiInformation()
        {
            // Every setting is required: an absent name or a value that int.Parse or bool.Parse
            // rejects makes the constructor throw, and no range is checked here.
            KeyValueConfigurationCollection s = ConfigurationManager.OpenExeConfiguration(
                typeof(SetteiInformation).Assembly.Location).AppSettings.Settings;
            LanguageKind = int.Parse(s["LanguageKind"].Value);
            FontName = s["FontName"].Value;
            BgImageKind = int.Parse(s["BgImageKind"].Value);
            WindowSize = s["WindowSize"].Value;
            MoveWindow = bool.Parse(s["MoveWindow"].Value);
            SettingTimeM = int.Parse(s["SettingTimeM"].Value);
            SettingTimeS = int.Parse(s["SettingTimeS"].Value);
        }
    }
}
