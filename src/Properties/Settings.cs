using System.CodeDom.Compiler;
using System.Drawing;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;

namespace DDUtil_V4.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.3.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        public Settings()
        {
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool tx
        {
            get
            {
                return (bool)this["tx"];
            }
            set
            {
                this["tx"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 0, 0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public Rectangle WindowPosCon
        {
            get
            {
                return (Rectangle)this["WindowPosCon"];
            }
            set
            {
                this["WindowPosCon"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public FormWindowState WindowStateCon
        {
            get
            {
                return (FormWindowState)this["WindowStateCon"];
            }
            set
            {
                this["WindowStateCon"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkHead
        {
            get
            {
                return (bool)this["chkHead"];
            }
            set
            {
                this["chkHead"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkMacBtn
        {
            get
            {
                return (bool)this["chkMacBtn"];
            }
            set
            {
                this["chkMacBtn"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkMisc
        {
            get
            {
                return (bool)this["chkMisc"];
            }
            set
            {
                this["chkMisc"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkRotor
        {
            get
            {
                return (bool)this["chkRotor"];
            }
            set
            {
                this["chkRotor"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkA2K
        {
            get
            {
                return (bool)this["chkA2K"];
            }
            set
            {
                this["chkA2K"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkA87
        {
            get
            {
                return (bool)this["chkA87"];
            }
            set
            {
                this["chkA87"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkA95
        {
            get
            {
                return (bool)this["chkA95"];
            }
            set
            {
                this["chkA95"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkKPA
        {
            get
            {
                return (bool)this["chkKPA"];
            }
            set
            {
                this["chkKPA"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkSPE
        {
            get
            {
                return (bool)this["chkSPE"];
            }
            set
            {
                this["chkSPE"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkStep
        {
            get
            {
                return (bool)this["chkStep"];
            }
            set
            {
                this["chkStep"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkKnob
        {
            get
            {
                return (bool)this["chkKnob"];
            }
            set
            {
                this["chkKnob"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 0, 0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public Rectangle WindowPosSU
        {
            get
            {
                return (Rectangle)this["WindowPosSU"];
            }
            set
            {
                this["WindowPosSU"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public FormWindowState WindowStateSU
        {
            get
            {
                return (FormWindowState)this["WindowStateSU"];
            }
            set
            {
                this["WindowStateSU"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int RotorSelect
        {
            get
            {
                return (int)this["RotorSelect"];
            }
            set
            {
                this["RotorSelect"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string Rotor1Cmd
        {
            get
            {
                return (string)this["Rotor1Cmd"];
            }
            set
            {
                this["Rotor1Cmd"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string Rotor2Cmd
        {
            get
            {
                return (string)this["Rotor2Cmd"];
            }
            set
            {
                this["Rotor2Cmd"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string Rotor3Cmd
        {
            get
            {
                return (string)this["Rotor3Cmd"];
            }
            set
            {
                this["Rotor3Cmd"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int Rotor1Model
        {
            get
            {
                return (int)this["Rotor1Model"];
            }
            set
            {
                this["Rotor1Model"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int Rotor2Model
        {
            get
            {
                return (int)this["Rotor2Model"];
            }
            set
            {
                this["Rotor2Model"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int Rotor3Model
        {
            get
            {
                return (int)this["Rotor3Model"];
            }
            set
            {
                this["Rotor3Model"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int cboRtrInv
        {
            get
            {
                return (int)this["cboRtrInv"];
            }
            set
            {
                this["cboRtrInv"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool RotorEnab
        {
            get
            {
                return (bool)this["RotorEnab"];
            }
            set
            {
                this["RotorEnab"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int AzOffset1
        {
            get
            {
                return (int)this["AzOffset1"];
            }
            set
            {
                this["AzOffset1"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int AzOffset2
        {
            get
            {
                return (int)this["AzOffset2"];
            }
            set
            {
                this["AzOffset2"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int AzOffset3
        {
            get
            {
                return (int)this["AzOffset3"];
            }
            set
            {
                this["AzOffset3"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("40.00")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string Latitude
        {
            get
            {
                return (string)this["Latitude"];
            }
            set
            {
                this["Latitude"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("-100.00")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string Longitude
        {
            get
            {
                return (string)this["Longitude"];
            }
            set
            {
                this["Longitude"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("EN00AA")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string Grid
        {
            get
            {
                return (string)this["Grid"];
            }
            set
            {
                this["Grid"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkStepDipole
        {
            get
            {
                return (bool)this["chkStepDipole"];
            }
            set
            {
                this["chkStepDipole"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int Rotor1Speed
        {
            get
            {
                return (int)this["Rotor1Speed"];
            }
            set
            {
                this["Rotor1Speed"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int Rotor2Speed
        {
            get
            {
                return (int)this["Rotor2Speed"];
            }
            set
            {
                this["Rotor2Speed"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int Rotor3Speed
        {
            get
            {
                return (int)this["Rotor3Speed"];
            }
            set
            {
                this["Rotor3Speed"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int Rotor1Com
        {
            get
            {
                return (int)this["Rotor1Com"];
            }
            set
            {
                this["Rotor1Com"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int Rotor2Com
        {
            get
            {
                return (int)this["Rotor2Com"];
            }
            set
            {
                this["Rotor2Com"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int Rotor3Com
        {
            get
            {
                return (int)this["Rotor3Com"];
            }
            set
            {
                this["Rotor3Com"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string Rotor1Port
        {
            get
            {
                return (string)this["Rotor1Port"];
            }
            set
            {
                this["Rotor1Port"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string Rotor2Port
        {
            get
            {
                return (string)this["Rotor2Port"];
            }
            set
            {
                this["Rotor2Port"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string Rotor3Port
        {
            get
            {
                return (string)this["Rotor3Port"];
            }
            set
            {
                this["Rotor3Port"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkAzTrue1
        {
            get
            {
                return (bool)this["chkAzTrue1"];
            }
            set
            {
                this["chkAzTrue1"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkAzTrue2
        {
            get
            {
                return (bool)this["chkAzTrue2"];
            }
            set
            {
                this["chkAzTrue2"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkAzTrue3
        {
            get
            {
                return (bool)this["chkAzTrue3"];
            }
            set
            {
                this["chkAzTrue3"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string Call
        {
            get
            {
                return (string)this["Call"];
            }
            set
            {
                this["Call"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("MacroData48.xml")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string MacDataFile
        {
            get
            {
                return (string)this["MacDataFile"];
            }
            set
            {
                this["MacDataFile"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool stsOper
        {
            get
            {
                return (bool)this["stsOper"];
            }
            set
            {
                this["stsOper"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool isSetLoaded
        {
            get
            {
                return (bool)this["isSetLoaded"];
            }
            set
            {
                this["isSetLoaded"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool ErrorLog
        {
            get
            {
                return (bool)this["ErrorLog"];
            }
            set
            {
                this["ErrorLog"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public decimal SplitNum
        {
            get
            {
                return (decimal)this["SplitNum"];
            }
            set
            {
                this["SplitNum"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkPttSync
        {
            get
            {
                return (bool)this["chkPttSync"];
            }
            set
            {
                this["chkPttSync"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkDriveLock
        {
            get
            {
                return (bool)this["chkDriveLock"];
            }
            set
            {
                this["chkDriveLock"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkAutoDrv
        {
            get
            {
                return (bool)this["chkAutoDrv"];
            }
            set
            {
                this["chkAutoDrv"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkAutoExpert
        {
            get
            {
                return (bool)this["chkAutoExpert"];
            }
            set
            {
                this["chkAutoExpert"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int rbAmp
        {
            get
            {
                return (int)this["rbAmp"];
            }
            set
            {
                this["rbAmp"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtSSB
        {
            get
            {
                return (string)this["txtSSB"];
            }
            set
            {
                this["txtSSB"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public string txtDIGU
        {
            get
            {
                return (string)this["txtDIGU"];
            }
            set
            {
                this["txtDIGU"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool chkManTX
        {
            get
            {
                return (bool)this["chkManTX"];
            }
            set
            {
                this["chkManTX"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("2")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public int cboAmpFollow
        {
            get
            {
                return (int)this["cboAmpFollow"];
            }
            set
            {
                this["cboAmpFollow"] = value;
            }
        }

        [UserScopedSetting,
        SettingsProvider(typeof(PortableSettingsProvider))]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        [SettingsManageability(SettingsManageability.Roaming)]
        public bool Speech
        {
            get
            {
                return (bool)this["Speech"];
            }
            set
            {
                this["Speech"] = value;
            }
        }
    }
}
