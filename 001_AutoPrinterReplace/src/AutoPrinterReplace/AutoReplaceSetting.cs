/*
 * Holds four per-user preferences on top of ApplicationSettingsBase, with each property reading
 * and writing the base indexer under a key equal to its own name. Defaults come from the
 * DefaultSettingValue strings and are converted to the property type on first read. Assigned
 * values are kept only in memory until Save is called.
 */
using System.Configuration;

namespace AutoPrinterReplace
{
    public class AutoReplaceSetting : ApplicationSettingsBase
    {
        [UserScopedSetting(),
        DefaultSettingValue("False")]
        public bool AskBeforeExecute
        {
            get
            {
                // The key string must match the property name exactly, or the indexer throws
                // instead of returning a value.
                return ((bool)this["AskBeforeExecute"]);
            }
            set
            {
                this["AskBeforeExecute"] = value;
            }
        }

        [UserScopedSetting(),
        DefaultSettingValue("True")]
        public bool AutoPrinterReplace
        {
            get
            {
                return ((bool)this["AutoPrinterReplace"]);
            }
            set
            {
                this["AutoPrinterReplace"] = value;
            }
        }

        /// <summary>
        /// This one is kept as text, so its default "-1" comes back as a string and is not parsed
        /// here.
        /// </summary>
        [UserScopedSetting(),
        DefaultSettingValue("-1")]
        public string MessageDisplayTime
        {
            get
            {
                return ((string)this["MessageDisplayTime"]);
            }
            set
            {
                this["MessageDisplayTime"] = value;
            }
        }

        [UserScopedSetting(),
        DefaultSettingValue("False")]
        public bool IsUpgrade
        {
            get
            {
                return ((bool)this["IsUpgrade"]);
            }
            set
            {
                this["IsUpgrade"] = value;
            }
        }
    }
}
