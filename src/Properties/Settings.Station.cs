/*
 * Declares the station's persisted options as typed properties over ApplicationSettingsBase's
 * name-keyed store. Each property reads and writes through the indexer, with its own name as the
 * key. The SettingsProvider attribute sends loading and saving to PortableSettingsProvider, which
 * keeps each value as the text of an XML element of that same name. Values come from the file on
 * first access and fall back to the DefaultSettingValue text when the element is absent. Changes
 * stay in memory until Save writes the changed ones back.
 */
using System.Drawing;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;

namespace DDUtil_V4.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Built once, when the class is first touched. Synchronized makes the indexer lock on this
        /// instance, so threads sharing it don't interleave reads and writes of the value table.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// UserScopedSetting lets Save write this value. The default text "8" goes through the int
        /// type converter, so a fresh install reads 8.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("8")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int cxBtn
        {
            get
            {
                // The key must equal the property name. The indexer finds the setting by that name
                // and throws if none matches, and the provider uses it as the XML element name.
                return (int)this["cxBtn"];
            }
            set
            {
                // Assigning marks the value dirty, so the next Save writes a cxBtn element. Until
                // then the file is untouched.
                this["cxBtn"] = value;
            }
        }

        /// <summary>
        /// Defaults to 0. The file holds the number as plain digits, so a hand-edited element must
        /// contain an integer.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int kTemp
        {
            get
            {
                return (int)this["kTemp"];
            }
            set
            {
                // Renaming this property would orphan a saved kTemp element. The provider looks
                // elements up by the new name, so the old one stays in the file unread.
                this["kTemp"] = value;
            }
        }

        /// <summary>
        /// Console_Load reads this once, while the main window loads, to decide whether to open a
        /// CxAuto panel.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkCxAuto
        {
            get
            {
                return (bool)this["chkCxAuto"];
            }
            set
            {
                // Saved back as "True" or "False", the text bool gives. bool parsing ignores case,
                // so a hand-edited "true" also loads.
                this["chkCxAuto"] = value;
            }
        }

        /// <summary>
        /// The default "False" parses to false, so the flag stays off until something sets it and
        /// Save runs.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkDebug
        {
            get
            {
                return (bool)this["chkDebug"];
            }
            set
            {
                this["chkDebug"] = value;
            }
        }

        /// <summary>
        /// The provider writes only values changed since loading, so an untouched chkCWS adds no
        /// element to the file.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkCWS
        {
            get
            {
                return (bool)this["chkCWS"];
            }
            set
            {
                this["chkCWS"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkExpertBF
        {
            get
            {
                // The getter unboxes the stored object directly. That works because the value was
                // converted to bool from the property's declared type.
                return (bool)this["chkExpertBF"];
            }
            set
            {
                this["chkExpertBF"] = value;
            }
        }

        /// <summary>
        /// The default text matches what bool.ToString writes, so a saved default reads back
        /// unchanged.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkTuneDetect
        {
            get
            {
                return (bool)this["chkTuneDetect"];
            }
            set
            {
                this["chkTuneDetect"] = value;
            }
        }

        /// <summary>
        /// Held apart from chkUsb8VfoB. Each flag has its own XML element, and neither is derived
        /// from the other.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkUsb8
        {
            get
            {
                return (bool)this["chkUsb8"];
            }
            set
            {
                this["chkUsb8"] = value;
            }
        }

        /// <summary>
        /// A value set here stays in memory until Save, so the file still holds the previous text
        /// if the program ends first.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkUsb8VfoB
        {
            get
            {
                return (bool)this["chkUsb8VfoB"];
            }
            set
            {
                this["chkUsb8VfoB"] = value;
            }
        }

        /// <summary>
        /// Named without the chk prefix but typed bool like those keys. The property type, not the
        /// name, decides the conversion.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool ModeChg
        {
            get
            {
                return (bool)this["ModeChg"];
            }
            set
            {
                this["ModeChg"] = value;
            }
        }

        /// <summary>
        /// Console_Load opens a KPA15 panel when this is true. It is read there once, at window
        /// load.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkKPA15
        {
            get
            {
                return (bool)this["chkKPA15"];
            }
            set
            {
                this["chkKPA15"] = value;
            }
        }

        /// <summary>
        /// numLSB through numSAM share one shape: an int defaulting to 0, stored as digits. For
        /// example, a value of 25 is saved as the text 25.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int numLSB
        {
            get
            {
                return (int)this["numLSB"];
            }
            set
            {
                // A negative value round-trips too, saved with its minus sign.
                this["numLSB"] = value;
            }
        }

        /// <summary>
        /// Independent of numLSB. Each key is its own element, so setting one leaves the other's
        /// saved text alone.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int numUSB
        {
            get
            {
                return (int)this["numUSB"];
            }
            set
            {
                this["numUSB"] = value;
            }
        }

        /// <summary>
        /// Reads come from the in-memory table, not the file. The provider parses the file once, on
        /// the first read of any setting here.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int numCWU
        {
            get
            {
                return (int)this["numCWU"];
            }
            set
            {
                this["numCWU"] = value;
            }
        }

        /// <summary>
        /// The default "0" converts to the int 0, the same value a missing element yields.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int numAM
        {
            get
            {
                return (int)this["numAM"];
            }
            set
            {
                this["numAM"] = value;
            }
        }

        /// <summary>
        /// Paired by name with numDIGU, but they are separate ints with the same default, and no
        /// check keeps them related.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int numDIGL
        {
            get
            {
                return (int)this["numDIGL"];
            }
            set
            {
                this["numDIGL"] = value;
            }
        }

        /// <summary>
        /// A write goes through ApplicationSettingsBase. It raises SettingChanging first, which a
        /// handler can cancel, and then PropertyChanged.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int numDIGU
        {
            get
            {
                return (int)this["numDIGU"];
            }
            set
            {
                this["numDIGU"] = value;
            }
        }

        /// <summary>
        /// The last of the num ints. Like them it has no range check here, so any int is kept as
        /// given.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int numSAM
        {
            get
            {
                return (int)this["numSAM"];
            }
            set
            {
                this["numSAM"] = value;
            }
        }

        /// <summary>
        /// pwr1 through pwr10 are strings, not numbers. The text "100" is kept as is, so code
        /// reading them has to parse it and handle text that isn't a number.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr1
        {
            get
            {
                return (string)this["pwr1"];
            }
            set
            {
                // No conversion happens on write. The assigned text becomes the element's inner
                // text, with XML escaping done by the document.
                this["pwr1"] = value;
            }
        }

        /// <summary>
        /// Same default as pwr1. The two are independent keys with separate elements.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr2
        {
            get
            {
                return (string)this["pwr2"];
            }
            set
            {
                this["pwr2"] = value;
            }
        }

        /// <summary>
        /// Defaults apply per setting, so a file holding only pwr1 still yields "100" here.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr3
        {
            get
            {
                return (string)this["pwr3"];
            }
            set
            {
                this["pwr3"] = value;
            }
        }

        /// <summary>
        /// Read through the synchronized indexer, so a read during another thread's write sees
        /// either the old text or the new, never a mix.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr4
        {
            get
            {
                return (string)this["pwr4"];
            }
            set
            {
                this["pwr4"] = value;
            }
        }

        /// <summary>
        /// The casts in both accessors must match the declared type. Changing pwr5's type means
        /// changing both casts as well.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr5
        {
            get
            {
                return (string)this["pwr5"];
            }
            set
            {
                this["pwr5"] = value;
            }
        }

        /// <summary>
        /// Stored under the element name pwr6. The provider appends that element to the root the
        /// first time the value is saved.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr6
        {
            get
            {
                return (string)this["pwr6"];
            }
            set
            {
                this["pwr6"] = value;
            }
        }

        /// <summary>
        /// Like pwr1 to pwr6, this defaults to the text "100" when the file has no pwr7 element.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr7
        {
            get
            {
                return (string)this["pwr7"];
            }
            set
            {
                this["pwr7"] = value;
            }
        }

        /// <summary>
        /// A write goes into the same value table that Save later walks, and stays marked dirty
        /// until the provider writes it.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr8
        {
            get
            {
                return (string)this["pwr8"];
            }
            set
            {
                this["pwr8"] = value;
            }
        }

        /// <summary>
        /// A read right after a write returns the new text, even before Save.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr9
        {
            get
            {
                return (string)this["pwr9"];
            }
            set
            {
                this["pwr9"] = value;
            }
        }

        /// <summary>
        /// The last of the first set. The set below repeats the same ten keys with an _2 suffix and
        /// keeps its own values.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr10
        {
            get
            {
                return (string)this["pwr10"];
            }
            set
            {
                this["pwr10"] = value;
            }
        }

        /// <summary>
        /// The _2 set mirrors pwr1 to pwr10 key for key. Nothing here ties a value to its partner,
        /// so each must be set on its own.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr1_2
        {
            get
            {
                return (string)this["pwr1_2"];
            }
            set
            {
                this["pwr1_2"] = value;
            }
        }

        /// <summary>
        /// Underscores are valid in XML element names, so pwr2_2 maps straight to an element of
        /// that name.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr2_2
        {
            get
            {
                return (string)this["pwr2_2"];
            }
            set
            {
                this["pwr2_2"] = value;
            }
        }

        /// <summary>
        /// Defaults to "100" as a string, like the first set.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr3_2
        {
            get
            {
                return (string)this["pwr3_2"];
            }
            set
            {
                this["pwr3_2"] = value;
            }
        }

        /// <summary>
        /// Save writes only dirty values, so setting pwr4_2 alone leaves every other element in the
        /// file as it was.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr4_2
        {
            get
            {
                return (string)this["pwr4_2"];
            }
            set
            {
                this["pwr4_2"] = value;
            }
        }

        /// <summary>
        /// An unchanged value keeps whatever text the file held when it was first read.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr5_2
        {
            get
            {
                return (string)this["pwr5_2"];
            }
            set
            {
                this["pwr5_2"] = value;
            }
        }

        /// <summary>
        /// Read from the file once, together with every other setting, then served from memory.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr6_2
        {
            get
            {
                return (string)this["pwr6_2"];
            }
            set
            {
                this["pwr6_2"] = value;
            }
        }

        /// <summary>
        /// If the settings file could not be loaded, this returns its default, because the provider
        /// then starts from an empty document.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr7_2
        {
            get
            {
                return (string)this["pwr7_2"];
            }
            set
            {
                this["pwr7_2"] = value;
            }
        }

        /// <summary>
        /// String-typed like its partner pwr8, so both round-trip text exactly.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr8_2
        {
            get
            {
                return (string)this["pwr8_2"];
            }
            set
            {
                this["pwr8_2"] = value;
            }
        }

        /// <summary>
        /// On save the provider creates this element if it is absent and otherwise overwrites its
        /// text.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr9_2
        {
            get
            {
                return (string)this["pwr9_2"];
            }
            set
            {
                this["pwr9_2"] = value;
            }
        }

        /// <summary>
        /// The last of the _2 set. Each of its ten keys is stored separately.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string pwr10_2
        {
            get
            {
                return (string)this["pwr10_2"];
            }
            set
            {
                this["pwr10_2"] = value;
            }
        }

        /// <summary>
        /// def1 to def11 are eleven more strings, each defaulting to "100". As with the pwr sets,
        /// they hold text, not parsed numbers.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def1
        {
            get
            {
                return (string)this["def1"];
            }
            set
            {
                this["def1"] = value;
            }
        }

        /// <summary>
        /// A separate element from def1. Defaults never copy from one key to another.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def2
        {
            get
            {
                return (string)this["def2"];
            }
            set
            {
                this["def2"] = value;
            }
        }

        /// <summary>
        /// The default comes from the attribute text and is used only when the element is missing.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def3
        {
            get
            {
                return (string)this["def3"];
            }
            set
            {
                this["def3"] = value;
            }
        }

        /// <summary>
        /// The attribute value is a string literal for every type. Here the type is also string, so
        /// the text is used unchanged.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def4
        {
            get
            {
                return (string)this["def4"];
            }
            set
            {
                this["def4"] = value;
            }
        }

        /// <summary>
        /// Reads lock on the shared instance, as every indexer access here does.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def5
        {
            get
            {
                return (string)this["def5"];
            }
            set
            {
                this["def5"] = value;
            }
        }

        /// <summary>
        /// Written back verbatim, with no trimming or validation on either side.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def6
        {
            get
            {
                return (string)this["def6"];
            }
            set
            {
                this["def6"] = value;
            }
        }

        /// <summary>
        /// Like def1, this holds the text "100" until something assigns it.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def7
        {
            get
            {
                return (string)this["def7"];
            }
            set
            {
                this["def7"] = value;
            }
        }

        /// <summary>
        /// Case matters in the key. The XML lookup is case-sensitive, so an element named Def8
        /// would not be found.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def8
        {
            get
            {
                return (string)this["def8"];
            }
            set
            {
                this["def8"] = value;
            }
        }

        /// <summary>
        /// The indexer also matches by exact name, so a typo in this string throws at the first
        /// read.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def9
        {
            get
            {
                return (string)this["def9"];
            }
            set
            {
                this["def9"] = value;
            }
        }

        /// <summary>
        /// Defaults to "100" like its siblings. Nothing limits the text to digits.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def10
        {
            get
            {
                return (string)this["def10"];
            }
            set
            {
                this["def10"] = value;
            }
        }

        /// <summary>
        /// The only def key past ten. It has no partner in either pwr set.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string def11
        {
            get
            {
                return (string)this["def11"];
            }
            set
            {
                this["def11"] = value;
            }
        }

        /// <summary>
        /// txtAM through txtTuneOff are strings that default to the text "0", not the int 0, so
        /// callers get "0" and must parse it themselves.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtAM
        {
            get
            {
                return (string)this["txtAM"];
            }
            set
            {
                this["txtAM"] = value;
            }
        }

        /// <summary>
        /// Kept apart from numDIGL above. One is a string and the other an int, each under its own
        /// element.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtDIGL
        {
            get
            {
                return (string)this["txtDIGL"];
            }
            set
            {
                this["txtDIGL"] = value;
            }
        }

        /// <summary>
        /// Defaults to "0" as text. No int conversion applies, because the declared type is string.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtRTTY
        {
            get
            {
                return (string)this["txtRTTY"];
            }
            set
            {
                this["txtRTTY"] = value;
            }
        }

        /// <summary>
        /// The bf keys are separate strings, each saved under its own element name, suffix
        /// included.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtSSBbf
        {
            get
            {
                return (string)this["txtSSBbf"];
            }
            set
            {
                this["txtSSBbf"] = value;
            }
        }

        /// <summary>
        /// Independent of txtAM. The suffix makes a different key and a different element.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtAMbf
        {
            get
            {
                return (string)this["txtAMbf"];
            }
            set
            {
                this["txtAMbf"] = value;
            }
        }

        /// <summary>
        /// Defaults to "0". The setter changes it in memory, and only Save writes it.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtDIGLbf
        {
            get
            {
                return (string)this["txtDIGLbf"];
            }
            set
            {
                this["txtDIGLbf"] = value;
            }
        }

        /// <summary>
        /// Defaults to the string "0". Any assigned text is kept exactly, including leading zeros
        /// such as "007".
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtDIGUbf
        {
            get
            {
                return (string)this["txtDIGUbf"];
            }
            set
            {
                this["txtDIGUbf"] = value;
            }
        }

        /// <summary>
        /// Paired by name with txtTuneOff, but each is stored and defaulted on its own.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtTuneOn
        {
            get
            {
                return (string)this["txtTuneOn"];
            }
            set
            {
                this["txtTuneOn"] = value;
            }
        }

        /// <summary>
        /// Defaults to "0" like txtTuneOn. The two may differ freely.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtTuneOff
        {
            get
            {
                return (string)this["txtTuneOff"];
            }
            set
            {
                this["txtTuneOff"] = value;
            }
        }

        /// <summary>
        /// A string defaulting to "10". Being text, it must be parsed before use as a number, and
        /// non-numeric text is kept as given.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("10")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtWtchDogTime
        {
            get
            {
                return (string)this["txtWtchDogTime"];
            }
            set
            {
                this["txtWtchDogTime"] = value;
            }
        }

        /// <summary>
        /// Defaults to the text "111", kept as a string and returned as stored, with no conversion.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("111")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string TXlines
        {
            get
            {
                return (string)this["TXlines"];
            }
            set
            {
                this["TXlines"] = value;
            }
        }

        /// <summary>
        /// The SatTxCal keys are ints defaulting to 0, stored as digits. A negative value such as
        /// -150 saves as the text -150.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int SatTxCalAO7b
        {
            get
            {
                return (int)this["SatTxCalAO7b"];
            }
            set
            {
                this["SatTxCalAO7b"] = value;
            }
        }

        /// <summary>
        /// A separate int from SatTxCalAO7b, with its own element and default.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int SatTxCalAO73
        {
            get
            {
                return (int)this["SatTxCalAO73"];
            }
            set
            {
                this["SatTxCalAO73"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int SatTxCalFO29
        {
            get
            {
                // Read as an int by unboxing. The value was converted from the file text when the
                // settings loaded.
                return (int)this["SatTxCalFO29"];
            }
            set
            {
                this["SatTxCalFO29"] = value;
            }
        }

        /// <summary>
        /// The XW2 keys here are a, b, c, d and f, five ints in all, and no code here keeps them in
        /// step.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int SatTxCalXW2a
        {
            get
            {
                return (int)this["SatTxCalXW2a"];
            }
            set
            {
                this["SatTxCalXW2a"] = value;
            }
        }

        /// <summary>
        /// Defaults to 0 like the rest. Values are limited only by the int range.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int SatTxCalXW2b
        {
            get
            {
                return (int)this["SatTxCalXW2b"];
            }
            set
            {
                this["SatTxCalXW2b"] = value;
            }
        }

        /// <summary>
        /// A write raises PropertyChanged once the value is stored, as for every key here.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int SatTxCalXW2c
        {
            get
            {
                return (int)this["SatTxCalXW2c"];
            }
            set
            {
                this["SatTxCalXW2c"] = value;
            }
        }

        /// <summary>
        /// Saved as invariant digits, so the text does not depend on the machine's culture.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int SatTxCalXW2d
        {
            get
            {
                return (int)this["SatTxCalXW2d"];
            }
            set
            {
                this["SatTxCalXW2d"] = value;
            }
        }

        /// <summary>
        /// Converted from the file text with the int converter on load, so edit the file only with
        /// integer text.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int SatTxCalXW2f
        {
            get
            {
                return (int)this["SatTxCalXW2f"];
            }
            set
            {
                this["SatTxCalXW2f"] = value;
            }
        }

        /// <summary>
        /// The default "0, 0, 0, 0" converts to a Rectangle with X 0, Y 0, width 0 and height 0.
        /// The saved form is the same four comma-separated numbers, for example "100, 50, 400,
        /// 300".
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 0, 0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public Rectangle WindowPosSatCal
        {
            get
            {
                return (Rectangle)this["WindowPosSatCal"];
            }
            set
            {
                // Assign a new Rectangle to save a change. Rectangle is a struct, so editing the
                // value the getter returned changes only a copy.
                this["WindowPosSatCal"] = value;
            }
        }

        /// <summary>
        /// Enum-typed. The text "Normal" converts to FormWindowState.Normal, and saving writes the
        /// member name, such as Maximized.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public FormWindowState WindowStateSatCal
        {
            get
            {
                return (FormWindowState)this["WindowStateSatCal"];
            }
            set
            {
                // Assigning marks it dirty like any other key. The window state reaches the file
                // only through Save.
                this["WindowStateSatCal"] = value;
            }
        }

        /// <summary>
        /// The cbo keys hold port names as strings with no conversion. The provider stores each
        /// text as assigned.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboKnobPort
        {
            get
            {
                return (string)this["cboKnobPort"];
            }
            set
            {
                this["cboKnobPort"] = value;
            }
        }

        /// <summary>
        /// Separate from cboKPA15port below. Each key has its own element.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboKPAport
        {
            get
            {
                return (string)this["cboKPAport"];
            }
            set
            {
                this["cboKPAport"] = value;
            }
        }

        /// <summary>
        /// A string like the other port keys, read and written through the synchronized indexer.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboKPA15port
        {
            get
            {
                return (string)this["cboKPA15port"];
            }
            set
            {
                this["cboKPA15port"] = value;
            }
        }

        /// <summary>
        /// Stored verbatim under the element cboA2kPort. The mixed case of the key is kept in the
        /// element name.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboA2kPort
        {
            get
            {
                return (string)this["cboA2kPort"];
            }
            set
            {
                this["cboA2kPort"] = value;
            }
        }

        /// <summary>
        /// An independent key. Setting it leaves the other port names untouched in the file.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboA87Port
        {
            get
            {
                return (string)this["cboA87Port"];
            }
            set
            {
                this["cboA87Port"] = value;
            }
        }

        /// <summary>
        /// The text is returned exactly as stored, with no trimming.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboA95Port
        {
            get
            {
                return (string)this["cboA95Port"];
            }
            set
            {
                this["cboA95Port"] = value;
            }
        }

        /// <summary>
        /// Written on Save only if assigned since loading.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboSPEport
        {
            get
            {
                return (string)this["cboSPEport"];
            }
            set
            {
                this["cboSPEport"] = value;
            }
        }

        /// <summary>
        /// Any string is accepted. Nothing here checks that it names an existing port.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboAntPort
        {
            get
            {
                return (string)this["cboAntPort"];
            }
            set
            {
                this["cboAntPort"] = value;
            }
        }

        /// <summary>
        /// A string key whose default comes from the attribute when the file lacks the element.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboPLport
        {
            get
            {
                return (string)this["cboPLport"];
            }
            set
            {
                this["cboPLport"] = value;
            }
        }

        /// <summary>
        /// cboRCP1port to cboRCP5port are five separate port strings, numbered only in their names.
        /// Nothing indexes them as a list.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboRCP1port
        {
            get
            {
                return (string)this["cboRCP1port"];
            }
            set
            {
                this["cboRCP1port"] = value;
            }
        }

        /// <summary>
        /// Stored under its own element, apart from cboRCP1port.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboRCP2port
        {
            get
            {
                return (string)this["cboRCP2port"];
            }
            set
            {
                this["cboRCP2port"] = value;
            }
        }

        /// <summary>
        /// Set and saved independently of the other RCP keys.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboRCP3port
        {
            get
            {
                return (string)this["cboRCP3port"];
            }
            set
            {
                this["cboRCP3port"] = value;
            }
        }

        /// <summary>
        /// A string returned as stored, with no parsing.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboRCP4port
        {
            get
            {
                return (string)this["cboRCP4port"];
            }
            set
            {
                this["cboRCP4port"] = value;
            }
        }

        /// <summary>
        /// The last RCP key. Like the others, it has no default beyond the attribute text.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string cboRCP5port
        {
            get
            {
                return (string)this["cboRCP5port"];
            }
            set
            {
                this["cboRCP5port"] = value;
            }
        }

        /// <summary>
        /// A string, though named like the text-box keys. It is stored and returned as text.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtLPTport
        {
            get
            {
                return (string)this["txtLPTport"];
            }
            set
            {
                this["txtLPTport"] = value;
            }
        }

        /// <summary>
        /// Kept apart from the chkUsb8 flags. This one is text, and those are bools.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtUsb8port
        {
            get
            {
                return (string)this["txtUsb8port"];
            }
            set
            {
                this["txtUsb8port"] = value;
            }
        }

        /// <summary>
        /// Host text defaulting to the loopback address. As a string, a host name or an address is
        /// kept as given.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("127.0.0.1")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtCatHost
        {
            get
            {
                return (string)this["txtCatHost"];
            }
            set
            {
                this["txtCatHost"] = value;
            }
        }

        /// <summary>
        /// An int despite its txt prefix. The default 5002 comes from the attribute text, and the
        /// file must hold integer digits for it.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("5002")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int txtCatPort
        {
            get
            {
                return (int)this["txtCatPort"];
            }
            set
            {
                // Nothing here limits the value to a valid port range, so any int is stored.
                this["txtCatPort"] = value;
            }
        }

        /// <summary>
        /// Host text defaulting to loopback, independent of txtCatHost.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("127.0.0.1")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtCwsHost
        {
            get
            {
                return (string)this["txtCwsHost"];
            }
            set
            {
                this["txtCwsHost"] = value;
            }
        }

        /// <summary>
        /// An int defaulting to 7300, unboxed on read like the other int keys.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("7300")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int txtCwsPort
        {
            get
            {
                return (int)this["txtCwsPort"];
            }
            set
            {
                this["txtCwsPort"] = value;
            }
        }

        /// <summary>
        /// Defaults to loopback. A string, stored verbatim.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("127.0.0.1")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtKPA15udpHost
        {
            get
            {
                return (string)this["txtKPA15udpHost"];
            }
            set
            {
                this["txtKPA15udpHost"] = value;
            }
        }

        /// <summary>
        /// An int defaulting to 1500. Like every key, its element is created at the first save
        /// after a change.
        /// </summary>
        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1500")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int txtKPA15udpPort
        {
            get
            {
                return (int)this["txtKPA15udpPort"];
            }
            set
            {
                this["txtKPA15udpPort"] = value;
            }
        }
    }
}
