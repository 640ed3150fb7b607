//------------------------------------------------------------------------------
// Application settings: the values the program reads and saves through
// V6.Properties.Settings.Default, kept per user by ApplicationSettingsBase.
//------------------------------------------------------------------------------

namespace V6.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, when the class is first used. Synchronized wraps it so that property reads
        /// and writes lock, which lets any thread share this single instance. Values set through it
        /// stay in memory until Save is called on it.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            // Every caller gets the same wrapper, so a value set in one window is seen at once by
            // every other reader, as when UIprefs writes srtOn.
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BDStandard
        {
            // The indexer key must match the property name exactly, because
            // ApplicationSettingsBase looks the setting up by that name and throws if none
            // matches. The unboxing cast works because the value is held as the declared int type.
            get { return ((int)(this["BDStandard"])); }
            // Setting changes only the in-memory value; the user's settings file changes when Save
            // runs.
            set { this["BDStandard"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SRTDir
        {
            get { return ((string)(this["SRTDir"])); }
            set { this["SRTDir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int cbrOn
        {
            // Stored as an int, not a bool, so nothing here limits it to 0 and 1. The default is
            // 0.
            get { return ((int)(this["cbrOn"])); }
            set { this["cbrOn"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string contrast
        {
            // contrast, gamma and hue are strings whose default is the text "0", not a number. Any
            // arithmetic on them needs a parse first, and a parse of non-numeric text would fail
            // at that point.
            get { return ((string)(this["contrast"])); }
            set { this["contrast"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string copyright
        {
            get { return ((string)(this["copyright"])); }
            set { this["copyright"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string gamma
        {
            get { return ((string)(this["gamma"])); }
            set { this["gamma"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string hue
        {
            get { return ((string)(this["hue"])); }
            set { this["hue"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string initOpenDir
        {
            get { return ((string)(this["initOpenDir"])); }
            set { this["initOpenDir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long license
        {
            // A long rather than an int, so values beyond 2,147,483,647 fit. The default "0"
            // converts to 0L.
            get { return ((long)(this["license"])); }
            set { this["license"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string logDir
        {
            get { return ((string)(this["logDir"])); }
            set { this["logDir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("640")]
        public int mainHei
        {
            // The default 640, like 1100 for mainWid and 420 for mainSplitter, applies only until
            // a saved value exists. After that the saved number is returned.
            get { return ((int)(this["mainHei"])); }
            set { this["mainHei"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("420")]
        public int mainSplitter
        {
            get { return ((int)(this["mainSplitter"])); }
            set { this["mainSplitter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1100")]
        public int mainWid
        {
            get { return ((int)(this["mainWid"])); }
            set { this["mainWid"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int mpv
        {
            // Default 1, unlike the int flags here that start at 0.
            get { return ((int)(this["mpv"])); }
            set { this["mpv"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40, 40")]
        public global::System.Drawing.Point myLoc
        {
            // The default text "40, 40" is turned into a Point through Point's type converter,
            // giving X = 40 and Y = 40. A saved Point is written back in the same "x, y" form.
            get { return ((global::System.Drawing.Point)(this["myLoc"])); }
            set { this["myLoc"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int overwrite
        {
            get { return ((int)(this["overwrite"])); }
            set { this["overwrite"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80, 80")]
        public global::System.Drawing.Point playLoc
        {
            // Same conversion as myLoc: "80, 80" gives X = 80 and Y = 80.
            get { return ((global::System.Drawing.Point)(this["playLoc"])); }
            set { this["playLoc"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rec709
        {
            get { return ((int)(this["rec709"])); }
            set { this["rec709"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rescale
        {
            get { return ((string)(this["rescale"])); }
            set { this["rescale"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int retainSettings
        {
            get { return ((int)(this["retainSettings"])); }
            set { this["retainSettings"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int saveSettings
        {
            get { return ((int)(this["saveSettings"])); }
            set { this["saveSettings"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int srtOn
        {
            // UIprefs stores 1 when checkBoxSRT is ticked and 0 when it is cleared, so only those
            // two values come from that path.
            get { return ((int)(this["srtOn"])); }
            set { this["srtOn"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int threads
        {
            get { return ((int)(this["threads"])); }
            set { this["threads"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool upgradeRequired
        {
            // Defaults to true for a user with no saved value, with the string "True" parsed to
            // the bool. It stays true until some code sets it to false and saves.
            get { return ((bool)(this["upgradeRequired"])); }
            set { this["upgradeRequired"] = value; }
        }
    }
}
