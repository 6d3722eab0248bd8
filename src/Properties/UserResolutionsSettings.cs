/*
 * Keeps seven user resolution slots as user-scoped application settings. Each slot has a name, a
 * byte number and a string, and each is read and written through the ApplicationSettingsBase
 * indexer using the property's own name as the key. Every caller shares the single Default
 * instance. Changes stay in memory until Save, which is inherited, is called on that instance.
 */
using System.Configuration;

namespace _850HXL_Controller.Properties
{
    /// <summary>
    /// The user resolutions kept between runs: for each of the seven, its label, its CEA-861 list
    /// position and its timing bytes (comma-separated decimal).
    /// </summary>
    internal sealed class UserResolutionsSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes from several threads are
        /// serialized.
        /// </summary>
        private static readonly UserResolutionsSettings defaultInstance = (UserResolutionsSettings)Synchronized(new UserResolutionsSettings());

        public static UserResolutionsSettings Default { get { return defaultInstance; } }

        /// <summary>
        /// The name settings have no DefaultSettingValue attribute, unlike the number and string
        /// settings below, which have defaults. Each indexer key must equal its property name,
        /// because settings are found by property name.
        /// </summary>
        [UserScopedSetting] public string Res1Name { get { return (string)this["Res1Name"]; } set { this["Res1Name"] = value; } }
        [UserScopedSetting] public string Res2Name { get { return (string)this["Res2Name"]; } set { this["Res2Name"] = value; } }
        [UserScopedSetting] public string Res3Name { get { return (string)this["Res3Name"]; } set { this["Res3Name"] = value; } }
        [UserScopedSetting] public string Res4Name { get { return (string)this["Res4Name"]; } set { this["Res4Name"] = value; } }
        [UserScopedSetting] public string Res5Name { get { return (string)this["Res5Name"]; } set { this["Res5Name"] = value; } }
        [UserScopedSetting] public string Res6Name { get { return (string)this["Res6Name"]; } set { this["Res6Name"] = value; } }
        [UserScopedSetting] public string Res7Name { get { return (string)this["Res7Name"]; } set { this["Res7Name"] = value; } }

        /// <summary>
        /// The default "0" is converted to a byte. The getter's (byte) cast unboxes, so the stored
        /// value must be a byte in the range 0 to 255.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public byte Res1ResNum { get { return (byte)this["Res1ResNum"]; } set { this["Res1ResNum"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public byte Res2ResNum { get { return (byte)this["Res2ResNum"]; } set { this["Res2ResNum"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public byte Res3ResNum { get { return (byte)this["Res3ResNum"]; } set { this["Res3ResNum"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public byte Res4ResNum { get { return (byte)this["Res4ResNum"]; } set { this["Res4ResNum"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public byte Res5ResNum { get { return (byte)this["Res5ResNum"]; } set { this["Res5ResNum"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public byte Res6ResNum { get { return (byte)this["Res6ResNum"]; } set { this["Res6ResNum"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")] public byte Res7ResNum { get { return (byte)this["Res7ResNum"]; } set { this["Res7ResNum"] = value; } }

        /// <summary>
        /// Defaults to an empty string until a value is saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string Res1Edid { get { return (string)this["Res1Edid"]; } set { this["Res1Edid"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Res2Edid { get { return (string)this["Res2Edid"]; } set { this["Res2Edid"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Res3Edid { get { return (string)this["Res3Edid"]; } set { this["Res3Edid"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Res4Edid { get { return (string)this["Res4Edid"]; } set { this["Res4Edid"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Res5Edid { get { return (string)this["Res5Edid"]; } set { this["Res5Edid"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Res6Edid { get { return (string)this["Res6Edid"]; } set { this["Res6Edid"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string Res7Edid { get { return (string)this["Res7Edid"]; } set { this["Res7Edid"] = value; } }
    }
}
