/*
 * Keeps the program's picture of a networked radio in step with the radio itself, through the
 * FlexLib API. Init hooks radio discovery. Then API_RadioAdded, or SelectRadio by serial, picks a
 * radio, and CreateClient connects to it, reads each slice once and subscribes to radio, slice,
 * panadapter and meter events. Slices are held in fields indexed 0 to 7, and each has a current
 * and a last-seen frequency and mode. The per-slice handlers turn changes into 11-digit hertz
 * strings, mode indexes and filter codes, which they write to Setup.stSetup's vfo fields and State
 * map and to Misc.stMisc buttons. Whichever slice transmits decides _TXfreq and _TXmode. Those two
 * feed band detection (FreqToBand), the mode macros and drive factors (F6ModeChange) and the
 * amplifier and drive actions in F6BandChange. UpDateHdwe and SetTitleBar then carry _TXfreq to
 * external devices and to the window title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Flex.Smoothlake.FlexLib;
using Flex.Util;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using System.Drawing;
using DDUtil_V4.Properties;

namespace DDUtil_V4
{
   /// <summary>
   /// Its public fields hold the slice, mode, frequency and meter state that the handlers below
   /// keep current. The forms are reached only through the static instances Setup.stSetup and
   /// Misc.stMisc.
   /// </summary>
   public class F6K
   {
      #region Properties
      /// <summary>
      /// While true, MeterValue and both S-meter handlers discard incoming readings instead of
      /// storing them.
      /// </summary>
      private bool _closing = false;

      /// <summary>
      /// Set by Init to the instance that is starting up. API_RadioAdded reads the radio version
      /// through this reference.
      /// </summary>
      public static F6K stF6K = null;
      /// <summary>
      /// Radios shown in DataGrid1. API_RadioAdded appends every radio the API knows, then rebuilds
      /// this list from a dictionary keyed by serial.
      /// </summary>
      public List<MyRadios> myRadioList = new List<MyRadios>();
      public string[] arrraySlice = new string[8];

      /// <summary>
      /// Holds the API's radio list reference, refreshed by API_RadioAdded and SelectRadio.
      /// </summary>
      private static List<Flex.Smoothlake.FlexLib.GUIClient> guiclientsList = new List<Flex.Smoothlake.FlexLib.GUIClient>();
      private static List<Flex.Smoothlake.FlexLib.Radio> radioList = new List<Flex.Smoothlake.FlexLib.Radio>();
      /// <summary>
      /// Snapshot of the connected radio's SliceList taken in CreateClient, which walks it twice:
      /// first to find the transmit slice, then to set up each slice.
      /// </summary>
      private static List<Flex.Smoothlake.FlexLib.Slice> sliceList = new List<Flex.Smoothlake.FlexLib.Slice>();

      /// <summary>
      /// Index 0–7 of the slice that receives, taken from Slice.Active or from a newly added slice.
      /// BumpDial and the per-slice handlers branch on it.
      /// </summary>
      public int _RXactiveSlice = 0;
      /// <summary>
      /// Index of the transmit slice. SetTXfreq uses it to pick the vfo string that becomes
      /// _TXfreq, and each slice handler runs its transmit steps only when this matches its own
      /// index.
      /// </summary>
      public int _TXactiveSlice = 0;
      public CWX cwx;
      /// <summary>
      /// Latest frequency of each slice in MHz, the unit the library's Slice.Freq uses here
      /// (FreqToCat turns six decimals into hertz).
      /// </summary>
      public double _freq0;
      public double _freq1;
      public double _freq2;
      public double _freq3;
      public double _freq4;
      public double _freq5;
      public double _freq6;
      public double _freq7;

      /// <summary>
      /// Each Freq case compares these with slice.Freq first and returns when they are equal, so a
      /// repeated event with an unchanged frequency does no work.
      /// </summary>
      public double _oldfreq0;
      public double _oldfreq1;
      public double _oldfreq2;
      public double _oldfreq3;
      public double _oldfreq4;
      public double _oldfreq5;
      public double _oldfreq6;
      public double _oldfreq7;

      /// <summary>
      /// Filter width in Hz (FilterHigh minus FilterLow) of slices 0 and 1, passed as text to
      /// FilterToZZFI. Example: low 100 and high 2800 give 2700.
      /// </summary>
      public double _dspFilter0;
      public double _dspFilter1;

      /// <summary>
      /// CW speed read back from the radio. _oldcwspeed lets the CWSpeed case rebuild the title
      /// only when the speed really changes.
      /// </summary>
      public int _cwspeed;
      public int _oldcwspeed;
      
      /// <summary>
      /// Last RFPower value the radio reported; radio_PropertyChanged copies it to pwrIdx, State
      /// and the drive display.
      /// </summary>
      public int _drive;
      
      /// <summary>
      /// Demodulation mode name of each slice as the library reports it, such as "USB", "CW" or
      /// "DIGU".
      /// </summary>
      public string _mode0;
      public string _mode1;
      public string _mode2;
      public string _mode3;
      public string _mode4;
      public string _mode5;
      public string _mode6;
      public string _mode7;

      /// <summary>
      /// Guards the DemodMode cases: an event that carries the mode already stored here returns at
      /// once, before any macro or band step runs.
      /// </summary>
      public string _oldmode0;
      public string _oldmode1;
      public string _oldmode2;
      public string _oldmode3;
      public string _oldmode4;
      public string _oldmode5;
      public string _oldmode6;
      public string _oldmode7;


      /// <summary>
      /// True while the radio's interlock state reads "Transmitting", and false for every other
      /// state.
      /// </summary>
      public bool _mox;

      /// <summary>
      /// Backing field of MeterValue, rounded to one decimal.
      /// </summary>
      private float _meter_value;
      public string _rxAnt0;
      public string _rxAnt1;
      public string _txAnt0;
      public string _txAnt1;
      /// <summary>
      /// One character each, "1" or "0", mirroring TX1Enabled to TX3Enabled. SetTxLines joins them
      /// in order into the three-character TXlines setting.
      /// </summary>
      public string _tx1 = "0";
      public string _tx2 = "0";
      public string _tx3 = "0";
      /// <summary>
      /// Slice objects stored by their Slice.Index. A field stays null until CreateClient,
      /// radio_SliceAdded or that slice's own PropertyChanged handler fills it, and
      /// radio_SliceRemoved sets it back to null.
      /// </summary>
      public Slice slice0;
      public Slice slice1;
      public Slice slice2;
      public Slice slice3;
      public Slice slice4;
      public Slice slice5;
      public Slice slice6;
      public Slice slice7;
      /// <summary>
      /// Serial number that SelectRadio looks for in API.RadioList.
      /// </summary>
      public string _sn;

      /// <summary>
      /// 11-digit hertz string of the receive slice, for example "00014025000" for 14.025 MHz.
      /// </summary>
      public string _RXfreq;
      /// <summary>
      /// Filter edges in Hz, written by the slice 0 and slice 1 handlers; slices 2–7 leave them
      /// unchanged.
      /// </summary>
      public int _RXfilHigh;
      public int _RXfilLow;
      public string _RXagcMode;
      public string _RXmode;
      /// <summary>
      /// 11-digit hertz string of the transmit slice, written only by SetTXfreq. FreqToBand parses
      /// it, and UpDateHdwe and SetTitleBar send and format it.
      /// </summary>
      public string _TXfreq;
      public string _TXmode;

      /// <summary>
      /// Application settings. F6BandChange reads per-band power values from it, and SetTxLines
      /// writes and saves TXlines.
      /// </summary>
      Settings set = Settings.Default;
      /// <summary>
      /// Decimal separator of the current culture, which double.ToString also uses. FreqToCat
      /// splits on it, so a culture with a comma gives the same digits as one with a dot.
      /// </summary>
      string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

      /// <summary>
      /// Panadapters of the slices. In this code only pan0 and pan1 are assigned, from the
      /// Panadapter of slice 0 and slice 1, and only those two get RFGain handlers.
      /// </summary>
      public Panadapter pan0;
      public Panadapter pan1;
      public Panadapter pan2;
      public Panadapter pan3;
      public Panadapter pan4;
      public Panadapter pan5;
      public Panadapter pan6;
      public Panadapter pan7;

      /// <summary>
      /// The radio this instance works with. API_RadioAdded or SelectRadio sets it before
      /// CreateClient subscribes through it.
      /// </summary>
      public Radio this_radio = null;

      private readonly object newGUIClient;

      /// <summary>
      /// The setter does nothing while closing. Otherwise it stores the value rounded to one
      /// decimal. Example: 12.46 is stored as 12.5, and a following 12.54 also rounds to 12.5, so
      /// the field is left as it is. Any exception in the setter is discarded.
      /// </summary>
      public float MeterValue
      {
         get { return _meter_value; }
         set
         {
            try
            {
               if (!_closing)
               {
                  float val = (float)Math.Round(value, 1);

                  if (val != _meter_value)
                  {
                     _meter_value = val;
                  }
               }
            }
            catch { }
         }
      }

      /// <summary>
      /// Stays null until API_RadioAdded has finished CreateClient. VoltsDataReady drops its
      /// readings while this is null.
      /// </summary>
      public string version = null;

      /// <summary>
      /// Forward power in watts after the dBm conversion in ForwardPower, rounded to 0.1.
      /// </summary>
      private float _forwardPower;

      /// <summary>
      /// Latest SWR, PA temperature and supply voltage readings. The voltage may include a
      /// per-model offset; see VoltsDataReady.
      /// </summary>
      public double f6Swr = 0;
      public double f6Temp = 0;
      public double f6Volts = 0;
      #endregion Properties

      /// <summary>
      /// Delegate used to run SetF6modeA again on the thread that owns the setup form.
      /// </summary>
      private delegate void SetF6modeACallback(string text);

      /// <summary>
      /// Selects the tuning-step entry in cboTstepA that the settings keep for the mode's family:
      /// SSB, CW, digital or AM. Example: "DIGU" selects set.cboTstepDIGI. Modes outside these
      /// families, such as FM or RTTY, leave the selection unchanged.
      /// </summary>
      public void SetF6modeA(string text)
      {
         // InvokeRequired required compares the thread ID of the
         // calling thread to the thread ID of the creating thread.
         // If these threads are different, it returns true.
         if (Setup.stSetup.cboTstepA.InvokeRequired)
         {
            // Control.Invoke waits until the owning thread has run SetF6modeA again with the same
            // text. On that thread InvokeRequired is false, so the else branch does the work.
            SetF6modeACallback d = new SetF6modeACallback(SetF6modeA);
            Setup.stSetup.Invoke(d, new object[] { text });
         }
         else
         {
            if (text == "LSB" || text == "USB") Setup.stSetup.cboTstepA.SelectedIndex = set.cboTstepSSB;
            else if (text == "CW") Setup.stSetup.cboTstepA.SelectedIndex = set.cboTstepCW;
            else if (text == "DIGL" || text == "DIGU") Setup.stSetup.cboTstepA.SelectedIndex = set.cboTstepDIGI;
            else if (text == "AM" || text == "SAM") Setup.stSetup.cboTstepA.SelectedIndex = set.cboTstepAM;
         }
      }

      private delegate void SetF6modeBCallback(string text);

      /// <summary>
      /// Same mapping as SetF6modeA, applied to cboTstepB. F6TuneStep decides which of the two
      /// runs.
      /// </summary>
      public void SetF6modeB(string text)
      {
         // InvokeRequired required compares the thread ID of the
         // calling thread to the thread ID of the creating thread.
         // If these threads are different, it returns true.
         if (Setup.stSetup.cboTstepB.InvokeRequired)
         {
            SetF6modeBCallback d = new SetF6modeBCallback(SetF6modeB);
            Setup.stSetup.Invoke(d, new object[] { text });
         }
         else
         {
            if (text == "LSB" || text == "USB") Setup.stSetup.cboTstepB.SelectedIndex = set.cboTstepSSB;
            else if (text == "CW") Setup.stSetup.cboTstepB.SelectedIndex = set.cboTstepCW;
            else if (text == "DIGL" || text == "DIGU") Setup.stSetup.cboTstepB.SelectedIndex = set.cboTstepDIGI;
            else if (text == "AM" || text == "SAM") Setup.stSetup.cboTstepB.SelectedIndex = set.cboTstepAM;
         }
      }

      #region this_radio EventHandlers

      #region Radio Added

      /// <summary>
      /// Runs for each radio the API announces. It rebuilds the radio table, makes the announced
      /// radio this_radio and connects to it through CreateClient, so every later announcement
      /// switches this_radio to the radio just announced. version is read last, after CreateClient
      /// returns.
      /// </summary>
      private void API_RadioAdded(Radio radio)
      {

         // Stores the API's list reference as the static radioList; the loop below walks it.
         radioList = API.RadioList;

         // Each call appends all known radios again, so myRadioList holds repeats until the
         // dictionary pass below collapses them.
         foreach (Radio r in radioList)
         {
            MyRadios someradio = new MyRadios()
            {
               Model = r.Model,
               Nickname = r.Nickname,
               Serial = r.Serial,
               IP = r.IP.ToString()
            };
            myRadioList.Add(someradio);
         }

         // Keyed by serial. A later entry with the same serial replaces the stored one, unless the
         // stored entry's ToString equals the new entry's Nickname, in which case the stored entry
         // stays. Either way each serial ends with one entry.
         Dictionary<string, MyRadios> dictRadios = new Dictionary<string, MyRadios>();

         foreach (MyRadios item in myRadioList)
         {
            if (dictRadios.ContainsKey(item.Serial) && dictRadios[item.Serial].ToString() == item.Nickname)
               continue;

            dictRadios[item.Serial] = item;
         }
         // The deduplicated radios replace the list, so the next call starts from one entry per
         // serial before appending again.
         myRadioList = new List<MyRadios>(dictRadios.Values);

         // DataGrid1 lives on the setup form. From another thread the clear is marshalled with
         // Invoke, which waits for it to finish, so the rows added below never mix with old ones.
         if (Setup.stSetup.DataGrid1.InvokeRequired)
         {
            Setup.stSetup.Invoke(new MethodInvoker(delegate()
            {
               Setup.stSetup.DataGrid1.Rows.Clear();
            }));
         }
         else Setup.stSetup.DataGrid1.Rows.Clear();

         foreach (MyRadios mRadios in myRadioList)
         {

            // One grid row per radio: model, nickname, serial and IP text, in that column order.
            string[] _newRow = { mRadios.Model,
                                 mRadios.Nickname,
                                 mRadios.Serial,
                                 mRadios.IP.ToString()
                               };

            // Each row is added through its own blocking Invoke when called off the UI thread,
            // which keeps the row order of myRadioList.
            if (Setup.stSetup.DataGrid1.InvokeRequired)
            {
               Setup.stSetup.Invoke(new MethodInvoker(delegate()
               {
                  Setup.stSetup.DataGrid1.Rows.Add(_newRow);
               }));
            }
            else Setup.stSetup.DataGrid1.Rows.Add(_newRow);
         }

         // CreateClient subscribes through this_radio but connects and reads slices through its
         // argument; setting this_radio first makes both the same radio.
         this_radio = radio;

         CreateClient(radio);

         // Reads the version through the static instance, which Init sets before any RadioAdded
         // event can arrive.
         version = FlexVersion.ToString(F6K.stF6K.this_radio.Version);
      }

      #endregion Radio Added

      #region Radio Removed

      /// <summary>
      /// Subscribed in Init next to API_RadioAdded. When it fires, this_radio, the table and every
      /// slice field keep their values.
      /// </summary>
      private void API_RadioRemoved(Flex.Smoothlake.FlexLib.Radio radio)
      {
         // does nothing as of now
      }

      #endregion Radio Removed
      #endregion this_radio EventHandlers

      #region Radio Public Methods & Properties

      /// <summary>
      /// Amplifier bypass and automatic drive actions for Setup.stSetup.band. The body runs only
      /// when band differs from lastBand, and the slice handlers clear lastBand to force a rerun on
      /// the same band. Any exception ends the method silently. A non-numeric power setting failing
      /// Convert.ToInt32 is one such case, and it leaves the later steps undone.
      /// </summary>
      public void F6BandChange()
      {
         try
         {
            if (Setup.stSetup.lastBand != Setup.stSetup.band)
            {  // ant script functions
               Setup.stSetup.lastBand = Setup.stSetup.band;
               // COBC keeps the band handled last, also through the reruns that clear lastBand.
               bool bandChanged = Setup.stSetup.COBC != "" && Setup.stSetup.COBC != Setup.stSetup.band;
               Setup.stSetup.COBC = Setup.stSetup.band;
               // Operate state only. When the amplifier checkbox of the current band is unchecked,
               // the bypass handler is called. At most one of the ten tests matches, since band
               // holds one value. Bands without a checkbox here, such as "060" or "002", skip this
               // step.
               if (Setup.stSetup.stsOper)
               {
                  if (!Setup.stSetup.chkAmp160.Checked && Setup.stSetup.band == "160") { Setup.stSetup.btnByp_Click(null, null); }
                  if (!Setup.stSetup.chkAmp80.Checked && Setup.stSetup.band == "080") { Setup.stSetup.btnByp_Click(null, null); }
                  if (!Setup.stSetup.chkAmp40.Checked && Setup.stSetup.band == "040") { Setup.stSetup.btnByp_Click(null, null); }
                  if (!Setup.stSetup.chkAmp30.Checked && Setup.stSetup.band == "030") { Setup.stSetup.btnByp_Click(null, null); }
                  if (!Setup.stSetup.chkAmp20.Checked && Setup.stSetup.band == "020") { Setup.stSetup.btnByp_Click(null, null); }
                  if (!Setup.stSetup.chkAmp17.Checked && Setup.stSetup.band == "017") { Setup.stSetup.btnByp_Click(null, null); }
                  if (!Setup.stSetup.chkAmp15.Checked && Setup.stSetup.band == "015") { Setup.stSetup.btnByp_Click(null, null); }
                  if (!Setup.stSetup.chkAmp12.Checked && Setup.stSetup.band == "012") { Setup.stSetup.btnByp_Click(null, null); }
                  if (!Setup.stSetup.chkAmp10.Checked && Setup.stSetup.band == "010") { Setup.stSetup.btnByp_Click(null, null); }
                  if (!Setup.stSetup.chkAmp6.Checked && Setup.stSetup.band == "006") { Setup.stSetup.btnByp_Click(null, null); }

                  // With chkNoBdChg on, any band change after the first one (tracked by COBC)
                  // switches to bypass, unless a case above already did; a rerun for the same
                  // band is no band change.
                  if (Setup.stSetup.stsOper && Setup.stSetup.chkNoBdChg.Checked && bandChanged)
                  {
                     Setup.stSetup.btnByp_Click(null, null);
                     Setup.stSetup.COBC = Setup.stSetup.band;
                  }
               }

               // Operate state with auto drive: the band's drive comes from the power settings of
               // the checked amplifier button, times modeFactor. F6ModeChange sets that factor
               // from the transmit mode when expert mode is on; otherwise it is reset to 1 on the
               // next line.
               if (Setup.stSetup.stsOper && Setup.stSetup.chkAutoDrv.Checked)
               {
                  double pwr = 0; bool err = false;
                  if (!Setup.stSetup.chkAutoExpert.Checked) Setup.stSetup.modeFactor = 1;

                  // Amplifier 1 reads pwr1–pwr10 and amplifier 2 the _2 variants. Only the ten
                  // listed bands match, so "060" or "002" set err and no drive value is sent or
                  // stored.
                  if (Setup.stSetup.rbAmp1.Checked)
                     switch (Setup.stSetup.band)
                     {
                        case "160": pwr = Convert.ToInt32(set.pwr1) * Setup.stSetup.modeFactor;
                           break;
                        case "080": pwr = Convert.ToInt32(set.pwr2) * Setup.stSetup.modeFactor;
                           break;
                        case "040": pwr = Convert.ToInt32(set.pwr3) * Setup.stSetup.modeFactor;
                           break;
                        case "030": pwr = Convert.ToInt32(set.pwr4) * Setup.stSetup.modeFactor;
                           break;
                        case "020": pwr = Convert.ToInt32(set.pwr5) * Setup.stSetup.modeFactor;
                           break;
                        case "017": pwr = Convert.ToInt32(set.pwr6) * Setup.stSetup.modeFactor;
                           break;
                        case "015": pwr = Convert.ToInt32(set.pwr7) * Setup.stSetup.modeFactor;
                           break;
                        case "012": pwr = Convert.ToInt32(set.pwr8) * Setup.stSetup.modeFactor;
                           break;
                        case "010": pwr = Convert.ToInt32(set.pwr9) * Setup.stSetup.modeFactor;
                           break;
                        case "006": pwr = Convert.ToInt32(set.pwr10) * Setup.stSetup.modeFactor;
                           break;
                        default: err = true;
                           break;
                     }
                  // Checked after the rbAmp1 switch, so if both buttons were checked, amplifier
                  // 2's value would be the one used.
                  if (Setup.stSetup.rbAmp2.Checked)
                     switch (Setup.stSetup.band)
                     {
                        case "160": pwr = Convert.ToInt32(set.pwr1_2) * Setup.stSetup.modeFactor;
                           break;
                        case "080": pwr = Convert.ToInt32(set.pwr2_2) * Setup.stSetup.modeFactor;
                           break;
                        case "040": pwr = Convert.ToInt32(set.pwr3_2) * Setup.stSetup.modeFactor;
                           break;
                        case "030": pwr = Convert.ToInt32(set.pwr4_2) * Setup.stSetup.modeFactor;
                           break;
                        case "020": pwr = Convert.ToInt32(set.pwr5_2) * Setup.stSetup.modeFactor;
                           break;
                        case "017": pwr = Convert.ToInt32(set.pwr6_2) * Setup.stSetup.modeFactor;
                           break;
                        case "015": pwr = Convert.ToInt32(set.pwr7_2) * Setup.stSetup.modeFactor;
                           break;
                        case "012": pwr = Convert.ToInt32(set.pwr8_2) * Setup.stSetup.modeFactor;
                           break;
                        case "010": pwr = Convert.ToInt32(set.pwr9_2) * Setup.stSetup.modeFactor;
                           break;
                        case "006": pwr = Convert.ToInt32(set.pwr10_2) * Setup.stSetup.modeFactor;
                           break;
                        default: err = true;
                           break;
                     }
                  // The ZZPC command carries the drive level as at least three digits,
                  // zero-padded. Example: 50 W with a factor of 1.2 gives 60 and the command
                  // "ZZPC060;". The value is only sent, and kept for drive lock, when the band
                  // matched one of the cases.
                  if (!err) Setup.stSetup.WriteToRadio("ZZPC" + Convert.ToInt32(pwr).ToString().PadLeft(3, '0') + ";", 0);
                  // AutoDrivePwr keeps the padded value. With drive lock on, radio_PropertyChanged
                  // sends it back whenever the radio reports another RFPower.
                  if (!err) Setup.stSetup.AutoDrivePwr = Convert.ToInt32(pwr).ToString().PadLeft(3, '0');
                  // The misc form's bypass button turns lime after this step, whether or not a
                  // drive value was sent.
                  Misc.stMisc.btnByp.BackColor = Color.Lime;
               }
               else if (!Setup.stSetup.stsOper && Setup.stSetup.chkAutoDrv.Checked)
               {
                  // Standby (not operate) with auto drive: the default drive per band comes from
                  // def1–def11, times modeFactorBF. Unlike the operate tables, this one has a
                  // "060" entry, read from def11.
                  double pwr = 0; bool err = false;
                  // With the bypass expert option off, the factor is forced to 1, so the stored
                  // default is sent unchanged.
                  if (!set.chkExpertBF) Setup.stSetup.modeFactorBF = 1;

                  switch (Setup.stSetup.band)
                  {
                     case "160": pwr = Convert.ToInt32(set.def1) * Setup.stSetup.modeFactorBF;
                        break;
                     case "080": pwr = Convert.ToInt32(set.def2) * Setup.stSetup.modeFactorBF;
                        break;
                     case "060": pwr = Convert.ToInt32(set.def11) * Setup.stSetup.modeFactorBF;
                        break;
                     case "040": pwr = Convert.ToInt32(set.def3) * Setup.stSetup.modeFactorBF;
                        break;
                     case "030": pwr = Convert.ToInt32(set.def4) * Setup.stSetup.modeFactorBF;
                        break;
                     case "020": pwr = Convert.ToInt32(set.def5) * Setup.stSetup.modeFactorBF;
                        break;
                     case "017": pwr = Convert.ToInt32(set.def6) * Setup.stSetup.modeFactorBF;
                        break;
                     case "015": pwr = Convert.ToInt32(set.def7) * Setup.stSetup.modeFactorBF;
                        break;
                     case "012": pwr = Convert.ToInt32(set.def8) * Setup.stSetup.modeFactorBF;
                        break;
                     case "010": pwr = Convert.ToInt32(set.def9) * Setup.stSetup.modeFactorBF;
                        break;
                     case "006": pwr = Convert.ToInt32(set.def10) * Setup.stSetup.modeFactorBF;
                        break;
                     default: err = true;
                        break;
                  }
                  // Example: def5 of 40 on "020" with a factor of 1.1 gives 44 and "ZZPC044;".
                  // Convert.ToInt32 rounds halves to the even integer, so 62.5 becomes 62 and is
                  // sent as "062".
                  if (!err) Setup.stSetup.WriteToRadio("ZZPC" + Convert.ToInt32(pwr).ToString().PadLeft(3, '0') + ";", 0);
                  // In standby the TX line routine runs here unless manual TX is checked. In
                  // operate state it runs in the test just below instead.
                  if (!Setup.stSetup.chkManTX.Checked) Setup.stSetup.SetTxLines();
               }
               // In operate state the TX lines are set when either amplifier button is checked and
               // manual TX is off. Both branches call the same routine, so the test amounts to one
               // of the two buttons being checked.
               if (Setup.stSetup.stsOper && Setup.stSetup.rbAmp1.Checked && !Setup.stSetup.chkManTX.Checked)
                  Setup.stSetup.SetTxLines();
               else if (Setup.stSetup.stsOper && Setup.stSetup.rbAmp2.Checked && !Setup.stSetup.chkManTX.Checked)
                  Setup.stSetup.SetTxLines();
            }
         }
         catch (Exception) { }
      }

      /// <summary>
      /// Moves the receive slice up by 0.000001 MHz, which is one hertz, then repeats the band
      /// change for the current band. If the field for _RXactiveSlice is null, the access throws,
      /// the empty catch drops it and DoBandChg is skipped.
      /// </summary>
      public void BumpDial()
      {
         try
         {
            // Only indexes 0–7 move a slice. Any other value changes no frequency but still
            // reaches DoBandChg.
            switch (_RXactiveSlice)
            {
               case 0: slice0.Freq += 0.000001; break;
               case 1: slice1.Freq += 0.000001; break;
               case 2: slice2.Freq += 0.000001; break;
               case 3: slice3.Freq += 0.000001; break;
               case 4: slice4.Freq += 0.000001; break;
               case 5: slice5.Freq += 0.000001; break;
               case 6: slice6.Freq += 0.000001; break;
               case 7: slice7.Freq += 0.000001; break;
            }
            Setup.stSetup.DoBandChg(Setup.stSetup.band);
         }
         catch { }
      }

      /// <summary>
      /// Connects to the radio and copies its state into the forms. The order is: GUI client
      /// handlers, a connect if needed, a one-second pause, radio events, then two passes over
      /// SliceList, then CW speed, TX lines and auto drive. An exception stops the rest of the
      /// setup and shows its message and stack trace; the Finish debug line still runs.
      /// </summary>
      public void CreateClient(Radio radio)
      {
         if (set.chkDebug) Setup.stSetup.WriteDebug(this.GetType().FullName, Setup.stSetup.GetCurrentMethod(), "Start");

         try
         {
            // These three subscribe through this_radio while Connect below uses the argument; both
            // callers set the two to the same radio first.
            this_radio.GUIClientAdded += new Radio.GUIClientAddedEventHandler(This_radio_GUIClientAdded);
            this_radio.GUIClientRemoved += new Radio.GUIClientRemovedEventHandler(This_radio_GUIClientRemoved);
            this_radio.GUIClientUpdated += new Radio.GUIClientUpdatedEventHandler(This_radio_GUIClientUpdated);

            // Connect runs only when the radio reports no connection. The null argument goes
            // straight to the library.
            if (!radio.Connected)
               radio.Connect(null); // connect to the selected radio
            // Blocks the calling thread for one second between the connect and the first reads of
            // radio and slice properties.
            Thread.Sleep(1000);

            // Radio-level events: new slices, four meter streams and property changes. Each is
            // hooked once per CreateClient call.
            this_radio.SliceAdded += new Radio.SliceAddedEventHandler(radio_SliceAdded);
            this_radio.ForwardPowerDataReady += new Radio.MeterDataReadyEventHandler(ForwardPowerDataReady);
            this_radio.PATempDataReady += new Radio.MeterDataReadyEventHandler(PATempDataReady);
            this_radio.SWRDataReady += new Radio.MeterDataReadyEventHandler(SWRDataReady);
            this_radio.VoltsDataReady += new Radio.MeterDataReadyEventHandler(VoltsDataReady);
            this_radio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(radio_PropertyChanged);

            // The misc form's buttons start from the radio's current line-out mute, tune power,
            // tune state and drive. After that, radio_PropertyChanged keeps them current.
            if (this_radio.LineoutMute) Misc.stMisc.SetbtnMute("ON");
            else Misc.stMisc.SetbtnMute("OFF");

            Misc.stMisc.SetbtnTune(this_radio.TunePower.ToString());

            Misc.stMisc.SetbtnTune(this_radio.TXTune.ToString());

            Misc.stMisc.SetDriveLevel(this_radio.RFPower.ToString()); // updates drive on startup, if not already set

            // Read from the argument radio, which the callers make the same object as this_radio.
            sliceList = radio.SliceList;

            // Each GUI client already on the radio is only written to the console here; binding
            // happens in the GUIClientAdded and GUIClientUpdated handlers.
            List<GUIClient> glist = this_radio.GuiClients;

            foreach (GUIClient gui_client in glist)
            {
               System.Console.WriteLine("*** GUIClients: Station: {0} Client ID: {1} Program Name: {2} Handle: {3}",
                   gui_client.Station,
                   gui_client.ClientID,
                   gui_client.Program,
                   gui_client.ClientHandle);
            }

            string txLines = set.TXlines; // the band actions and each change below save TXlines again
            // Each character of the saved TXlines string seeds one flag. Example: "101" gives _tx1
            // "1", _tx2 "0" and _tx3 "1". A string shorter than three characters makes Substring
            // throw and ends the setup in the catch.
            _tx1 = txLines.Substring(0, 1); _tx2 = txLines.Substring(1, 1); _tx3 = txLines.Substring(2, 1);
            // First pass: it only finds the transmit slice, so that the second pass already knows
            // it when it reaches each index. If no slice transmits, the earlier value stays (0 on
            // a fresh instance).
            foreach (Slice slice_ in sliceList)
               if (slice_ != null && slice_.IsTransmitSlice) _TXactiveSlice = slice_.Index;

            // Second pass: each slice is stored in its indexed field, hooked and copied to the
            // forms. The button calls run for every slice, so the buttons end with the flags of
            // the last slice in the list. _RXactiveSlice ends at the last slice that reports
            // Active.
            foreach (Slice slice_ in sliceList)
            {
               if (slice_ != null)
               {
                  switch (slice_.Index)
                  {
                     case 0:
                        slice0 = slice_;
                        slice0.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice0_PropertyChanged);
                        // S-meter data is hooked only for slices 0 and 1; see the handlers at the
                        // end of the class.
                        slice0.SMeterDataReady += new Slice.SMeterDataReadyEventHandler(slice0_SMeterDataReady);
                        if (slice0.Active) _RXactiveSlice = 0;
                        Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());

                        _RXagcMode = slice0.AGCMode.ToString();
                        Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                        // Of all the branches, only slice 0's seeds the _ZZGT, _ZZPC and _ZZFI
                        // entries of the State map.
                        Setup.stSetup.State["_ZZGT"] = slice0.AGCMode;


                        // A slice without a panadapter leaves pan0 null and the preamp button
                        // unchanged.
                        if (slice0.Panadapter != null)
                        {
                           pan0 = slice0.Panadapter;
                           pan0.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(pan0_PropertyChanged);
                           // The preamp button shows the panadapter's RF gain as text.
                           Misc.stMisc.SetbtnPreamp(pan0.RFGain.ToString());
                        }
                        if (slice0.APFOn) Misc.stMisc.SetbtnAPF("ON");
                        else Misc.stMisc.SetbtnAPF("OFF");
                        if (slice0.Mute) Misc.stMisc.SetbtnAudio("ON");
                        else Misc.stMisc.SetbtnAudio("OFF");
                        if (slice0.Lock) Misc.stMisc.SetbtnLock("ON");
                        else Misc.stMisc.SetbtnLock("OFF");
                        if (slice0.NBOn) Misc.stMisc.SetbtnNB("ON");
                        else Misc.stMisc.SetbtnNB("OFF");
                        if (slice0.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                        else Misc.stMisc.SetbtnWNB("OFF");
                        if (slice0.NROn) Misc.stMisc.SetbtnNR("ON");
                        else Misc.stMisc.SetbtnNR("OFF");
                        if (slice0.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                        else Misc.stMisc.SetbtnPlay("OFF");
                        if (slice0.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                        else Misc.stMisc.SetbtnRecord("OFF");
                        if (slice0.RITOn) Misc.stMisc.SetbtnRIT("ON");
                        else Misc.stMisc.SetbtnRIT("OFF");
                        if (slice0.XITOn) Misc.stMisc.SetbtnXIT("ON");
                        else Misc.stMisc.SetbtnXIT("OFF");

                        // The drive entry in State is seeded here from the radio's RFPower; the
                        // RFPower case later keeps it current.
                        Setup.stSetup.State["_ZZPC"] = this_radio.RFPower.ToString();
                        // Example: USB with low 100 and high 2800 gives 2700, and
                        // FilterToZZFI("USB", "2700") returns "03".
                        _dspFilter0 = slice0.FilterHigh - slice0.FilterLow;
                        Setup.stSetup.State["_ZZFI"] = FilterToZZFI(slice0.DemodMode, _dspFilter0.ToString());
                        // Chained assignment: memMode, _RXmode, _oldmode0 and _mode0 all take
                        // slice 0's mode. Later slices overwrite memMode and _RXmode again.
                        Setup.stSetup.memMode = _RXmode = _oldmode0 = _mode0 = slice0.DemodMode;
                        // F6ModeToF6Index also writes Setup.stSetup.sdrMode, so the last slice
                        // read decides that value.
                        Setup.stSetup._f6mode0 = F6ModeToF6Index(_mode0);
                        _oldfreq0 = _freq0 = slice0.Freq;
                        // Example: 14.025 MHz becomes "00014025000". Slice 0 writes _RXfreq even
                        // when it is not the receive slice, and a later receive slice overwrites
                        // it.
                        _RXfreq = Setup.stSetup.vfoA = FreqToCat(slice0.Freq);

                        // Slice 0 writes its knob string whenever the port is open. Slices 1–7
                        // write theirs only when they are the receive slice.
                        if (Setup.stSetup.KnobPort.IsOpen)
                           Setup.stSetup.KnobPort.Write("I000;");

                        // The transmit steps below run in exactly one branch: the one whose index
                        // equals the transmit slice found in the first pass.
                        if (slice0.IsTransmitSlice) _TXactiveSlice = 0;
                        if (_TXactiveSlice == 0)
                        {
                           // Order: _TXmode is set first for the macros and factors, then
                           // SetTXfreq fills _TXfreq and band, then the band change runs.
                           // FreqToBand runs again with the _TXfreq that SetTXfreq has just used.
                           _TXmode = _mode0;
                           F6ModeChange();
                           SetTXfreq();
                           FreqToBand();
                           Setup.stSetup.DoBandChg(Setup.stSetup.band);
                        }
                        // Start is called in every slice branch, so the timer is running once any
                        // slice has been read.
                        Setup.stSetup.freqTimer.Start();
                        // Split display is turned off for each slice read here. Only a later
                        // IsTransmitSlice change on slice 1 can turn it on.
                        Misc.stMisc.SetSplit("0");

                        break;
                     // Slice 1 differs from slice 0: it writes vfoB and _f6mode1, and takes
                     // _RXfreq and its knob string only when it is the receive slice. It seeds no
                     // State entries.
                     case 1:
                        slice1 = slice_;
                        slice1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice1_PropertyChanged);
                        slice1.SMeterDataReady += new Slice.SMeterDataReadyEventHandler(slice1_SMeterDataReady);
                        if (slice1.Active) _RXactiveSlice = 1;
                        Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());

                        _RXagcMode = slice1.AGCMode.ToString();
                        Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                        if (slice1.Panadapter != null)
                        {
                           pan1 = slice1.Panadapter;
                           pan1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(pan1_PropertyChanged);
                           Misc.stMisc.SetbtnPreamp(pan1.RFGain.ToString());
                        }

                        if (slice1.APFOn) Misc.stMisc.SetbtnAPF("ON");
                        else Misc.stMisc.SetbtnAPF("OFF");
                        if (slice1.Mute) Misc.stMisc.SetbtnAudio("ON");
                        else Misc.stMisc.SetbtnAudio("OFF");
                        if (slice1.Lock) Misc.stMisc.SetbtnLock("ON");
                        else Misc.stMisc.SetbtnLock("OFF");
                        if (slice1.NBOn) Misc.stMisc.SetbtnNB("ON");
                        else Misc.stMisc.SetbtnNB("OFF");
                        if (slice1.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                        else Misc.stMisc.SetbtnWNB("OFF");
                        if (slice1.NROn) Misc.stMisc.SetbtnNR("ON");
                        else Misc.stMisc.SetbtnNR("OFF");
                        if (slice1.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                        else Misc.stMisc.SetbtnPlay("OFF");
                        if (slice1.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                        else Misc.stMisc.SetbtnRecord("OFF");
                        if (slice1.RITOn) Misc.stMisc.SetbtnRIT("ON");
                        else Misc.stMisc.SetbtnRIT("OFF");
                        if (slice1.XITOn) Misc.stMisc.SetbtnXIT("ON");
                        else Misc.stMisc.SetbtnXIT("OFF");

                        Setup.stSetup.memMode = _RXmode = _oldmode1 = _mode1 = slice1.DemodMode;
                        // Only slices 0 and 1 keep their mode index in a Setup field; the other
                        // slices call F6ModeToF6Index just for its sdrMode side effect.
                        Setup.stSetup._f6mode1 = F6ModeToF6Index(_mode1);
                        _oldfreq1 = _freq1 = slice1.Freq;
                        Setup.stSetup.vfoB = FreqToCat(slice1.Freq);
                        if (_RXactiveSlice == 1)
                        {
                           _RXfreq = Setup.stSetup.vfoB;
                           if(Setup.stSetup.KnobPort.IsOpen)
                              Setup.stSetup.KnobPort.Write("I001;");
                        }
                        if (slice1.IsTransmitSlice) _TXactiveSlice = 1;
                        if (_TXactiveSlice == 1)
                        {
                           _TXmode = _mode1;
                           F6ModeChange();
                           SetTXfreq();
                           FreqToBand();
                           Setup.stSetup.DoBandChg(Setup.stSetup.band);
                        }
                        Setup.stSetup.freqTimer.Start();
                        Misc.stMisc.SetSplit("0");

                        break;
                     // Slices 2 to 7 hook no S-meter data and no panadapter. Their data goes to
                     // _oldfreq/_freq and one vfo field each, vfoC through vfoH.
                     case 2:
                        slice2 = slice_;
                        slice2.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice2_PropertyChanged);
                        if (slice2.Active) _RXactiveSlice = 2;
                        Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());

                        _RXagcMode = slice2.AGCMode.ToString();
                        Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                        if (slice2.APFOn) Misc.stMisc.SetbtnAPF("ON");
                        else Misc.stMisc.SetbtnAPF("OFF");
                        if (slice2.Mute) Misc.stMisc.SetbtnAudio("ON");
                        else Misc.stMisc.SetbtnAudio("OFF");
                        if (slice2.Lock) Misc.stMisc.SetbtnLock("ON");
                        else Misc.stMisc.SetbtnLock("OFF");
                        if (slice2.NBOn) Misc.stMisc.SetbtnNB("ON");
                        else Misc.stMisc.SetbtnNB("OFF");
                        if (slice2.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                        else Misc.stMisc.SetbtnWNB("OFF");
                        if (slice2.NROn) Misc.stMisc.SetbtnNR("ON");
                        else Misc.stMisc.SetbtnNR("OFF");
                        if (slice2.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                        else Misc.stMisc.SetbtnPlay("OFF");
                        if (slice2.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                        else Misc.stMisc.SetbtnRecord("OFF");
                        if (slice2.RITOn) Misc.stMisc.SetbtnRIT("ON");
                        else Misc.stMisc.SetbtnRIT("OFF");
                        if (slice2.XITOn) Misc.stMisc.SetbtnXIT("ON");
                        else Misc.stMisc.SetbtnXIT("OFF");

                        Setup.stSetup.memMode = _RXmode = _oldmode2 = _mode2 = slice2.DemodMode;
                        // The returned index is dropped; the call only changes
                        // Setup.stSetup.sdrMode.
                        F6ModeToF6Index(_mode2);
                        _oldfreq2 = _freq2 = slice2.Freq;
                        Setup.stSetup.vfoC = FreqToCat(slice2.Freq);
                        if (_RXactiveSlice == 2)
                        {
                           _RXfreq = Setup.stSetup.vfoC;
                           if (Setup.stSetup.KnobPort.IsOpen)
                              Setup.stSetup.KnobPort.Write("I010;");
                        }
                        if (slice2.IsTransmitSlice) _TXactiveSlice = 2;
                        if (_TXactiveSlice == 2)
                        {
                           _TXmode = _mode2;
                           F6ModeChange();
                           SetTXfreq();
                           FreqToBand();
                           Setup.stSetup.DoBandChg(Setup.stSetup.band);
                        }
                        Setup.stSetup.freqTimer.Start();
                        Misc.stMisc.SetSplit("0");

                        break;
                     // Same steps as slice 2, with vfoD and the knob string for index 3.
                     case 3:
                        slice3 = slice_;
                        slice3.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice3_PropertyChanged);
                        if (slice3.Active) _RXactiveSlice = 3;
                        Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());

                        _RXagcMode = slice3.AGCMode.ToString();
                        Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                        if (slice3.APFOn) Misc.stMisc.SetbtnAPF("ON");
                        else Misc.stMisc.SetbtnAPF("OFF");
                        if (slice3.Mute) Misc.stMisc.SetbtnAudio("ON");
                        else Misc.stMisc.SetbtnAudio("OFF");
                        if (slice3.Lock) Misc.stMisc.SetbtnLock("ON");
                        else Misc.stMisc.SetbtnLock("OFF");
                        if (slice3.NBOn) Misc.stMisc.SetbtnNB("ON");
                        else Misc.stMisc.SetbtnNB("OFF");
                        if (slice3.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                        else Misc.stMisc.SetbtnWNB("OFF");
                        if (slice3.NROn) Misc.stMisc.SetbtnNR("ON");
                        else Misc.stMisc.SetbtnNR("OFF");
                        if (slice3.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                        else Misc.stMisc.SetbtnPlay("OFF");
                        if (slice3.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                        else Misc.stMisc.SetbtnRecord("OFF");
                        if (slice3.RITOn) Misc.stMisc.SetbtnRIT("ON");
                        else Misc.stMisc.SetbtnRIT("OFF");
                        if (slice3.XITOn) Misc.stMisc.SetbtnXIT("ON");
                        else Misc.stMisc.SetbtnXIT("OFF");

                        Setup.stSetup.memMode = _RXmode = _oldmode3 = _mode3 = slice3.DemodMode;
                        F6ModeToF6Index(_mode3);
                        _oldfreq3 = _freq3 = slice3.Freq;
                        Setup.stSetup.vfoD = FreqToCat(slice3.Freq); 
                        if (_RXactiveSlice == 3)
                        {
                           _RXfreq = Setup.stSetup.vfoD;
                           if (Setup.stSetup.KnobPort.IsOpen)
                              Setup.stSetup.KnobPort.Write("I011;");
                        }
                        if (slice3.IsTransmitSlice) _TXactiveSlice = 3;
                        if (_TXactiveSlice == 3)
                        {
                           _TXmode = _mode3;
                           F6ModeChange();
                           SetTXfreq();
                           FreqToBand();
                           Setup.stSetup.DoBandChg(Setup.stSetup.band);
                        }
                        Setup.stSetup.freqTimer.Start();
                        Misc.stMisc.SetSplit("0");

                        break;
                     // Same steps as slice 2, with vfoE and the knob string for index 4.
                     case 4:
                        slice4 = slice_;
                        slice4.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice4_PropertyChanged);
                        if (slice4.Active) _RXactiveSlice = 4;
                        Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());

                        _RXagcMode = slice4.AGCMode.ToString();
                        Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                        if (slice4.APFOn) Misc.stMisc.SetbtnAPF("ON");
                        else Misc.stMisc.SetbtnAPF("OFF");
                        if (slice4.Mute) Misc.stMisc.SetbtnAudio("ON");
                        else Misc.stMisc.SetbtnAudio("OFF");
                        if (slice4.Lock) Misc.stMisc.SetbtnLock("ON");
                        else Misc.stMisc.SetbtnLock("OFF");
                        if (slice4.NBOn) Misc.stMisc.SetbtnNB("ON");
                        else Misc.stMisc.SetbtnNB("OFF");
                        if (slice4.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                        else Misc.stMisc.SetbtnWNB("OFF");
                        if (slice4.NROn) Misc.stMisc.SetbtnNR("ON");
                        else Misc.stMisc.SetbtnNR("OFF");
                        if (slice4.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                        else Misc.stMisc.SetbtnPlay("OFF");
                        if (slice4.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                        else Misc.stMisc.SetbtnRecord("OFF");
                        if (slice4.RITOn) Misc.stMisc.SetbtnRIT("ON");
                        else Misc.stMisc.SetbtnRIT("OFF");
                        if (slice4.XITOn) Misc.stMisc.SetbtnXIT("ON");
                        else Misc.stMisc.SetbtnXIT("OFF");

                        Setup.stSetup.memMode = _RXmode = _oldmode4 = _mode4 = slice4.DemodMode;
                        F6ModeToF6Index(_mode4);
                        _oldfreq4 = _freq4 = slice4.Freq;
                        Setup.stSetup.vfoE = FreqToCat(slice4.Freq);
                        if (_RXactiveSlice == 4)
                        {
                           _RXfreq = Setup.stSetup.vfoE;
                           if (Setup.stSetup.KnobPort.IsOpen)
                              Setup.stSetup.KnobPort.Write("I100;");
                        }
                        if (slice4.IsTransmitSlice) _TXactiveSlice = 4;
                        if (_TXactiveSlice == 4)
                        {
                           _TXmode = _mode4;
                           F6ModeChange();
                           SetTXfreq();
                           FreqToBand();
                           Setup.stSetup.DoBandChg(Setup.stSetup.band);
                        }
                        Setup.stSetup.freqTimer.Start();
                        Misc.stMisc.SetSplit("0");

                        break;
                     // Same steps as slice 2, with vfoF and the knob string for index 5.
                     case 5:
                        slice5 = slice_;
                        slice5.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice5_PropertyChanged);
                        if (slice5.Active) _RXactiveSlice = 5;
                        Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());

                        _RXagcMode = slice5.AGCMode.ToString();
                        Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                        if (slice5.APFOn) Misc.stMisc.SetbtnAPF("ON");
                        else Misc.stMisc.SetbtnAPF("OFF");
                        if (slice5.Mute) Misc.stMisc.SetbtnAudio("ON");
                        else Misc.stMisc.SetbtnAudio("OFF");
                        if (slice5.Lock) Misc.stMisc.SetbtnLock("ON");
                        else Misc.stMisc.SetbtnLock("OFF");
                        if (slice5.NBOn) Misc.stMisc.SetbtnNB("ON");
                        else Misc.stMisc.SetbtnNB("OFF");
                        if (slice5.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                        else Misc.stMisc.SetbtnWNB("OFF");
                        if (slice5.NROn) Misc.stMisc.SetbtnNR("ON");
                        else Misc.stMisc.SetbtnNR("OFF");
                        if (slice5.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                        else Misc.stMisc.SetbtnPlay("OFF");
                        if (slice5.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                        else Misc.stMisc.SetbtnRecord("OFF");
                        if (slice5.RITOn) Misc.stMisc.SetbtnRIT("ON");
                        else Misc.stMisc.SetbtnRIT("OFF");
                        if (slice5.XITOn) Misc.stMisc.SetbtnXIT("ON");
                        else Misc.stMisc.SetbtnXIT("OFF");

                        Setup.stSetup.memMode = _RXmode = _oldmode5 = _mode5 = slice5.DemodMode;
                        F6ModeToF6Index(_mode5);
                        _oldfreq5 = _freq5 = slice5.Freq;
                        Setup.stSetup.vfoF = FreqToCat(slice5.Freq);
                        if (_RXactiveSlice == 5)
                        {
                           _RXfreq = Setup.stSetup.vfoF;
                           if (Setup.stSetup.KnobPort.IsOpen)
                              Setup.stSetup.KnobPort.Write("I101;");
                        }
                        if (slice5.IsTransmitSlice) _TXactiveSlice = 5;
                        if (_TXactiveSlice == 5)
                        {
                           _TXmode = _mode5;
                           F6ModeChange();
                           SetTXfreq();
                           FreqToBand();
                           Setup.stSetup.DoBandChg(Setup.stSetup.band);
                        }
                        Setup.stSetup.freqTimer.Start();
                        Misc.stMisc.SetSplit("0");

                        break;
                     // Same steps as slice 2, with vfoG and the knob string for index 6.
                     case 6:
                        slice6 = slice_;
                        slice6.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice6_PropertyChanged);
                        if (slice6.Active) _RXactiveSlice = 6;
                        Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());

                        _RXagcMode = slice6.AGCMode.ToString();
                        Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                        if (slice6.APFOn) Misc.stMisc.SetbtnAPF("ON");
                        else Misc.stMisc.SetbtnAPF("OFF");
                        if (slice6.Mute) Misc.stMisc.SetbtnAudio("ON");
                        else Misc.stMisc.SetbtnAudio("OFF");
                        if (slice6.Lock) Misc.stMisc.SetbtnLock("ON");
                        else Misc.stMisc.SetbtnLock("OFF");
                        if (slice6.NBOn) Misc.stMisc.SetbtnNB("ON");
                        else Misc.stMisc.SetbtnNB("OFF");
                        if (slice6.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                        else Misc.stMisc.SetbtnWNB("OFF");
                        if (slice6.NROn) Misc.stMisc.SetbtnNR("ON");
                        else Misc.stMisc.SetbtnNR("OFF");
                        if (slice6.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                        else Misc.stMisc.SetbtnPlay("OFF");
                        if (slice6.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                        else Misc.stMisc.SetbtnRecord("OFF");
                        if (slice6.RITOn) Misc.stMisc.SetbtnRIT("ON");
                        else Misc.stMisc.SetbtnRIT("OFF");
                        if (slice6.XITOn) Misc.stMisc.SetbtnXIT("ON");
                        else Misc.stMisc.SetbtnXIT("OFF");

                        Setup.stSetup.memMode = _RXmode = _oldmode6 = _mode6 = slice6.DemodMode;
                        F6ModeToF6Index(_mode6);
                        _oldfreq6 = _freq6 = slice6.Freq;
                        Setup.stSetup.vfoG = FreqToCat(slice6.Freq);
                        if (_RXactiveSlice == 6)
                        {
                           _RXfreq = Setup.stSetup.vfoG;
                           if (Setup.stSetup.KnobPort.IsOpen)
                              Setup.stSetup.KnobPort.Write("I110;");
                        }
                        if (slice6.IsTransmitSlice) _TXactiveSlice = 6;
                        if (_TXactiveSlice == 6)
                        {
                           _TXmode = _mode6;
                           F6ModeChange();
                           SetTXfreq();
                           FreqToBand();
                           Setup.stSetup.DoBandChg(Setup.stSetup.band);
                        }
                        Setup.stSetup.freqTimer.Start();
                        Misc.stMisc.SetSplit("0");

                        break;
                     // Same steps as slice 2, with vfoH and the knob string for index 7.
                     case 7:
                        slice7 = slice_;
                        slice7.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice7_PropertyChanged);
                        if (slice7.Active) _RXactiveSlice = 7;
                        Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());

                        _RXagcMode = slice7.AGCMode.ToString();
                        Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                        if (slice7.APFOn) Misc.stMisc.SetbtnAPF("ON");
                        else Misc.stMisc.SetbtnAPF("OFF");
                        if (slice7.Mute) Misc.stMisc.SetbtnAudio("ON");
                        else Misc.stMisc.SetbtnAudio("OFF");
                        if (slice7.Lock) Misc.stMisc.SetbtnLock("ON");
                        else Misc.stMisc.SetbtnLock("OFF");
                        if (slice7.NBOn) Misc.stMisc.SetbtnNB("ON");
                        else Misc.stMisc.SetbtnNB("OFF");
                        if (slice7.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                        else Misc.stMisc.SetbtnWNB("OFF");
                        if (slice7.NROn) Misc.stMisc.SetbtnNR("ON");
                        else Misc.stMisc.SetbtnNR("OFF");
                        if (slice7.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                        else Misc.stMisc.SetbtnPlay("OFF");
                        if (slice7.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                        else Misc.stMisc.SetbtnRecord("OFF");
                        if (slice7.RITOn) Misc.stMisc.SetbtnRIT("ON");
                        else Misc.stMisc.SetbtnRIT("OFF");
                        if (slice7.XITOn) Misc.stMisc.SetbtnXIT("ON");
                        else Misc.stMisc.SetbtnXIT("OFF");

                        Setup.stSetup.memMode = _RXmode = _oldmode7 = _mode7 = slice7.DemodMode;
                        F6ModeToF6Index(_mode7);
                        _oldfreq7 = _freq7 = slice7.Freq;
                        Setup.stSetup.vfoH = FreqToCat(slice7.Freq);
                        if (_RXactiveSlice == 7)
                        {
                           _RXfreq = Setup.stSetup.vfoH;
                           if (Setup.stSetup.KnobPort.IsOpen)
                              Setup.stSetup.KnobPort.Write("I111;");
                        }
                        if (slice7.IsTransmitSlice) _TXactiveSlice = 7;
                        if (_TXactiveSlice == 7)
                        {
                           _TXmode = _mode7;
                           F6ModeChange();
                           SetTXfreq();
                           FreqToBand();
                           Setup.stSetup.DoBandChg(Setup.stSetup.band);
                        }
                        Setup.stSetup.freqTimer.Start();
                        Misc.stMisc.SetSplit("0");

                        break;
                  }
               }
            }

            // CWSpeed is raised by one and set back after 100 ms, so the net change is zero. Both
            // speed fields are then read from the radio, so the CWSpeed case finds no change
            // against _oldcwspeed.
            this_radio.CWSpeed += 1;
            Thread.Sleep(100);
            this_radio.CWSpeed -= 1;
            _cwspeed = this_radio.CWSpeed;
            _oldcwspeed = this_radio.CWSpeed;
            // The TX line flags saved in the settings are written to the radio, so the radio
            // follows the stored choice, not the other way round.
            this_radio.TX1Enabled = txLines.Substring(0, 1) == "1";
            this_radio.TX2Enabled = txLines.Substring(1, 1) == "1";
            this_radio.TX3Enabled = txLines.Substring(2, 1) == "1";
            // Auto drive is set up last, once modes, band and drive are known from the slice
            // passes.
            Setup.stSetup.InitAutoDrive();
         }
         catch (Exception ex)
         {
            // A failure at any step skips the remaining steps, including CW speed, TX lines and
            // auto drive.
            MessageBox.Show(ex.Message + "\r" + ex.StackTrace);
         }
         if (set.chkDebug) Setup.stSetup.WriteDebug(this.GetType().FullName, Setup.stSetup.GetCurrentMethod(), "Finish");

      }

      #region radio GUI Events


      /// <summary>
      /// When the added client's program name equals the one checked here, the radio is bound to
      /// that client's ID. Every other client is only written to the console.
      /// </summary>
      private void This_radio_GUIClientAdded(GUIClient gui_client)
      {
         if (gui_client.Program == "SmartSDR-Win")
            this_radio.BoundClientID = gui_client.ClientID;

         MyGUIClients guiclients = new MyGUIClients()
         {
            StationName = gui_client.Station,
            ClientID = gui_client.ClientID,
            ClientHandle = gui_client.ClientHandle,
            ProgramName = gui_client.Program
         };

         // The console line lists the station, client ID, program name and handle.
         System.Console.WriteLine("*** GUIClient Added: - Station: {0} - Client ID: {1} - Program Name: {2} - Handle: {3}",
            gui_client.Station,
            gui_client.ClientID,
            gui_client.Program,
            gui_client.ClientHandle);
      }

      /// <summary>
      /// The removal of the SmartSDR client shows a message and ends the process; the closing
      /// flag stops this from happening twice. Other clients may come and go.
      /// </summary>
      private void This_radio_GUIClientRemoved(GUIClient gui_client)
      {

         if (!Setup.stSetup.closing && gui_client.Program == "SmartSDR-Win")
         {
            // Setting the flag before the dialog shows means a second removal event, arriving
            // while the dialog is open, fails the test above.
            Setup.stSetup.closing = true;

            MessageBox.Show("The GUIClient 'SmartSDR-Win' has been disconnected." +
               "\r\rPlease take appropriate action to resolve this problem." +
               "\r\rDDUtil will close when the OK buuton is pressed.");

            // Ends the process with exit code 0 as soon as the dialog closes. No code after this
            // call runs.
            Environment.Exit(0);
         }
      }

      /// <summary>
      /// Same binding and console output as GUIClientAdded, so an update from the matching program
      /// rebinds the radio to that client's current ID.
      /// </summary>
      private void This_radio_GUIClientUpdated(GUIClient gui_client)
      {
         if (gui_client.Program == "SmartSDR-Win")
            this_radio.BoundClientID = gui_client.ClientID;

         MyGUIClients guiclients = new MyGUIClients()
         {
            StationName = gui_client.Station,
            ClientID = gui_client.ClientID,
            ClientHandle = gui_client.ClientHandle,
            ProgramName = gui_client.Program
         };

         System.Console.WriteLine("*** GUIClient Updated: - Station: {0} - Client ID: {1} - Program Name: {2} - Handle: {3}",
            gui_client.Station,
            gui_client.ClientID,
            gui_client.Program,
            gui_client.ClientHandle);
      }


      #endregion radio GUI Events

      /// <summary>
      /// Maps a level in dBm to S-unit text. It uses 6 dB per unit from S1 at -121 up to S9 at -73,
      /// then 10 dB steps up to "S9 +40", which covers -33 to below -23. Example: -100 lies in
      /// [-103, -97) and gives "S4", and -70 gives "S9". -20, or NaN (every comparison false),
      /// gives "??".
      /// </summary>
      public string DbmToSmtr(float mv)
      {
         string smtr;

         // Each lower bound repeats the previous upper bound, so every value below -23 falls in
         // exactly one band.
         if (mv < -121) smtr = "S0";
         else if (mv >= -121 && mv < -115) smtr = "S1";
         else if (mv >= -115 && mv < -109) smtr = "S2";
         else if (mv >= -109 && mv < -103) smtr = "S3";
         else if (mv >= -103 && mv < -97) smtr = "S4";
         else if (mv >= -97 && mv < -91) smtr = "S5";
         else if (mv >= -91 && mv < -85) smtr = "S6";
         else if (mv >= -85 && mv < -79) smtr = "S7";
         else if (mv >= -79 && mv < -73) smtr = "S8";
         else if (mv >= -73 && mv < -63) smtr = "S9";
         else if (mv >= -63 && mv < -53) smtr = "S9 +10";
         else if (mv >= -53 && mv < -43) smtr = "S9 +20";
         else if (mv >= -43 && mv < -33) smtr = "S9 +30";
         else if (mv >= -33 && mv < -23) smtr = "S9 +40";
         else smtr = "??";

         return smtr;
      }

      public void F6ModeChange()
      {
         /// Send Mode Change macros

         if (set.ModeChg)
         {
            // Mode names not listed, such as RTTY or FM, run no macro.
            switch (_TXmode)
            {
               case "LSB": Setup.stSetup.ProcessMacroButton(set.numLSB); break;
               case "USB": Setup.stSetup.ProcessMacroButton(set.numUSB); break;
               case "CW": Setup.stSetup.ProcessMacroButton(set.numCWU); break;
               case "AM": Setup.stSetup.ProcessMacroButton(set.numAM); break;
               case "DIGL": Setup.stSetup.ProcessMacroButton(set.numDIGL); break;
               case "DIGU": Setup.stSetup.ProcessMacroButton(set.numDIGU); break;
               case "SAM": Setup.stSetup.ProcessMacroButton(set.numSAM); break;
            }
         }

         /// Set Tx Modefactor

         if (set.chkAutoExpert)
         {
            if (_TXmode == "LSB" || _TXmode == "USB")
            {
               Setup.stSetup.modeFactor = Convert.ToDouble(set.txtSSB) / 100 + 1.0;
            }
            else if (_TXmode == "CW")
            {
               // CW always keeps the factor at 1.0, so its band settings are sent as stored.
               Setup.stSetup.modeFactor = 1.0;
            }
            else if (_TXmode == "AM" || _TXmode == "SAM")
            {
               Setup.stSetup.modeFactor = Convert.ToDouble(set.txtAM) / 100 + 1.0;
            }
            else if (_TXmode == "DIGL")
            {
               Setup.stSetup.modeFactor = Convert.ToDouble(set.txtDIGL) / 100 + 1.0;
            }
            else if (_TXmode == "DIGU")
            {
               Setup.stSetup.modeFactor = Convert.ToDouble(set.txtDIGU) / 100 + 1.0;
            }
            else if (_TXmode == "RTTY")
            {
               Setup.stSetup.modeFactor = Convert.ToDouble(set.txtRTTY) / 100 + 1.0;
            }
            else
            {
               // Any other mode, FM among them, gets 1.0.
               Setup.stSetup.modeFactor = 1.0;
            }
         }

         /// Set Bypass Modefactor
         
         if (set.chkExpertBF)
         {
            // The bypass factors use the same formula with the "bf" settings. Example: txtAMbf
            // "10" gives 1.1.
            if (_TXmode == "LSB" || _TXmode == "USB")
            {
               Setup.stSetup.modeFactorBF = Convert.ToDouble(set.txtSSBbf) / 100 + 1.0;
            }
            else if (_TXmode == "CW")
            {
               Setup.stSetup.modeFactorBF = 1.0;
            }
            else if (_TXmode == "AM" || _TXmode == "SAM")
            {
               Setup.stSetup.modeFactorBF = Convert.ToDouble(set.txtAMbf) / 100 + 1.0;
            }
            else if (_TXmode == "DIGL")
            {
               Setup.stSetup.modeFactorBF = Convert.ToDouble(set.txtDIGLbf) / 100 + 1.0;
            }
            else if (_TXmode == "DIGU")
            {
               Setup.stSetup.modeFactorBF = Convert.ToDouble(set.txtDIGUbf) / 100 + 1.0;
            }
            else
            {
               // The bypass side has no RTTY case, so RTTY gets 1.0 here even when its operate
               // factor above differs.
               Setup.stSetup.modeFactorBF = 1.0;
            }
         }

         // Written on every call, even when neither expert option is on.
         Setup.stSetup.LastMode = _TXmode;

      }

      /// <summary>
      /// Returns a two-digit index for the mode name and writes a second code to
      /// Setup.stSetup.sdrMode. Example: "CW" returns "03" and sets sdrMode to "04". An unknown
      /// name returns "" and leaves sdrMode as it was. Many callers ignore the return value and
      /// call only for the side effect.
      /// </summary>
      public string F6ModeToF6Index(string dm)
      {
         string m = "";
         switch (dm)
         {
            case "LSB": m = "00"; Setup.stSetup.sdrMode = "00"; break;
            case "USB": m = "01"; Setup.stSetup.sdrMode = "01"; break;
            case "CW": m = "03"; Setup.stSetup.sdrMode = "04"; break;
            case "AM": m = "02"; Setup.stSetup.sdrMode = "05"; break;
            case "DIGL": m = "04"; Setup.stSetup.sdrMode = "09"; break;
            case "DIGU": m = "05"; Setup.stSetup.sdrMode = "07"; break;
            case "SAM": m = "06"; Setup.stSetup.sdrMode = "10"; break;
            case "FM": m = "07"; Setup.stSetup.sdrMode = "05"; break;
            case "NFM": m = "08"; Setup.stSetup.sdrMode = "11"; break;
            case "DFM": m = "09"; Setup.stSetup.sdrMode = "12"; break;
            case "RTTY": m = "10"; Setup.stSetup.sdrMode = "30"; break;
            case "FDV": m = "11"; Setup.stSetup.sdrMode = "20"; break;
            case "DSTR": m = "12"; Setup.stSetup.sdrMode = "40"; break;
         }

         return m;
      }

      /// <summary>
      /// Same table as F6ModeToF6Index, but the second code goes to sdrMode2, so sdrMode is left
      /// untouched. Example: "DIGL" returns "04" and sets sdrMode2 to "09".
      /// </summary>
      public string F6ModeToIndex2(string dm)
      {
         string m2 = "";
         switch (dm)
         {
            case "LSB": m2 = "00"; Setup.stSetup.sdrMode2 = "00"; break;
            case "USB": m2 = "01"; Setup.stSetup.sdrMode2 = "01"; break;
            case "CW": m2 = "03"; Setup.stSetup.sdrMode2 = "04"; break;
            case "AM": m2 = "02"; Setup.stSetup.sdrMode2 = "05"; break;
            case "DIGL": m2 = "04"; Setup.stSetup.sdrMode2 = "09"; break;
            case "DIGU": m2 = "05"; Setup.stSetup.sdrMode2 = "07"; break;
            case "SAM": m2 = "06"; Setup.stSetup.sdrMode2 = "10"; break;
            case "FM": m2 = "07"; Setup.stSetup.sdrMode2 = "05"; break;
            case "NFM": m2 = "08"; Setup.stSetup.sdrMode2 = "11"; break;
            case "DFM": m2 = "09"; Setup.stSetup.sdrMode2 = "12"; break;
            case "RTTY": m2 = "10"; Setup.stSetup.sdrMode2 = "30"; break;
            case "FDV": m2 = "11"; Setup.stSetup.sdrMode2 = "20"; break;
            case "DSTR": m2 = "12"; Setup.stSetup.sdrMode2 = "40"; break;
         }
         return m2;
      }

      /// <summary>
      /// With the knob option on, sends the mode's tuning step to set A when its default option is
      /// on and ActIdx is 0 or 8. Otherwise it sends it to set B when set B's option is on and
      /// ActIdx is 1. Any other ActIdx, or the knob option off, changes nothing.
      /// </summary>
      public void F6TuneStep(string rxMode)
      {
         if (set.chkKnob)
         {
            if (set.chkTSdefA && (Setup.stSetup.ActIdx == 0 || Setup.stSetup.ActIdx == 8))
               SetF6modeA(rxMode);
            else if (set.chkTSdefB && Setup.stSetup.ActIdx == 1)
               SetF6modeB(rxMode);
         }
      }

      /// <summary>
      /// Inverse of FreqToCat. Example: "00014025000" parses to 14025000 and divides to 14.025 MHz.
      /// double.Parse uses the current culture and throws on null, empty or non-numeric text.
      /// </summary>
      public double CatToFreq(string freq)
      {
         double newFreq = double.Parse(freq) / 1000000;
         return newFreq;
      }

      /// <summary>
      /// Turns a filter width in Hz, passed as text, into a two-digit code for the mode family,
      /// from "00" for the widest listed width to "07" for the narrowest. Example: CW with "400"
      /// gives "04". Widths not in a table, other modes such as FM, and widths that print with a
      /// decimal all fall through to "04".
      /// </summary>
      public string FilterToZZFI(string mode, string filter)
      {
         if (mode == "USB" || mode == "LSB")
         {
            switch (filter)
            {
               case "1600": return "07";
               case "1800": return "06";
               case "2100": return "05";
               case "2400": return "04";
               case "2700": return "03";
               case "2900": return "02";
               case "3300": return "01";
               case "4000": return "00";
            }
         }
         else if (mode == "AM" || mode == "SAM")
         {
            switch (filter)
            {
               case "5600": return "07";
               case "6000": return "06";
               case "8000": return "05";
               case "10000": return "04";
               case "12000": return "03";
               case "14000": return "02";
               case "16000": return "01";
               case "20000": return "00";
            }
         }
         else if (mode == "CW")
         {
            switch (filter)
            {
               case "50": return "07";
               case "100": return "06";
               case "250": return "05";
               case "400": return "04";
               case "800": return "03";
               case "1000": return "02";
               case "1500": return "01";
               case "3000": return "00";
            }
         }
         else if (mode == "DIGU" || mode == "DIGL")
         {
            switch (filter)
            {
               case "100": return "07";
               case "150": return "06";
               case "300": return "05";
               case "600": return "04";
               case "1000": return "03";
               case "1500": return "02";
               case "2000": return "01";
               case "3000": return "00";
            }
         }
         return "04";
      }

      /// <summary>
      /// Sets Setup.stSetup.band from _TXfreq. Example: "00014025000" parses to 14025000 and gives
      /// "020". A frequency outside every listed range leaves band unchanged. Text that does not
      /// parse as Int32 sets band to "", including null, empty, text with a separator and values
      /// over 2147483647 (above about 2147 MHz). Every range includes both ends.
      /// </summary>
      public void FreqToBand()
      {
         try
         {
            int rxHertz = 0;

            // TryParse accepts the leading zeros of the 11-digit string.
            bool success = Int32.TryParse(_TXfreq, out rxHertz);

            if (success)
            {
               // Example: "00005400000" gives 5400000, inside 5332000–5403500, so band is "060".
               // "00007150000" gives "040".
               if (rxHertz >= 1800000 && rxHertz <= 2000000) Setup.stSetup.band = "160";
               else if (rxHertz >= 3200000 && rxHertz <= 4600000) Setup.stSetup.band = "080";
               else if (rxHertz >= 5332000 && rxHertz <= 5403500) Setup.stSetup.band = "060";
               else if (rxHertz >= 7000000 && rxHertz <= 8000000) Setup.stSetup.band = "040";
               else if (rxHertz >= 10100000 && rxHertz <= 10150000) Setup.stSetup.band = "030";
               else if (rxHertz >= 14000000 && rxHertz <= 14350000) Setup.stSetup.band = "020";
               else if (rxHertz >= 18068000 && rxHertz <= 18168000) Setup.stSetup.band = "017";
               else if (rxHertz >= 21000000 && rxHertz <= 21450000) Setup.stSetup.band = "015";
               else if (rxHertz >= 24890000 && rxHertz <= 24990000) Setup.stSetup.band = "012";
               else if (rxHertz >= 28000000 && rxHertz <= 30000000) Setup.stSetup.band = "010";
               else if (rxHertz >= 50000000 && rxHertz <= 54000000) Setup.stSetup.band = "006";
               else if (rxHertz >= 144000000 && rxHertz <= 148000000) Setup.stSetup.band = "002";
            }
            else Setup.stSetup.band = "";
         }
         catch (Exception ex)
         {
            // The failing frequency text is logged along with the exception.
            Setup.stSetup.WriteError(ex, "Freq: " + _TXfreq);
         }
      }

      /// <summary>
      /// Turns a frequency in MHz into a hertz string of at least 11 characters. Example: 14.025
      /// prints as "14.025", splits into "14" and "025", pads to "14025000" and ends as
      /// "00014025000". 7 becomes "7000000" and then "00007000000". Digits past the sixth decimal
      /// are cut, not rounded. Zero or negative input returns null.
      /// </summary>
      public string FreqToCat(double freq)
      {
         if (freq > 0)
         {
            string work;
            string[] strParts;
            work = freq.ToString();
            if (work.Contains(separator))
            {
               strParts = work.Split(Convert.ToChar(separator));   // Split the whole part of the data from the fractional part, using the system's culture properties
               if (strParts[1].Length > 6)
                  strParts[1] = strParts[1].Substring(0, 6);// Limit the length of the fractional portion to a maximun of 6 digits
               work = strParts[0] + strParts[1].PadRight(6, '0'); // Now put it back together, padding the fractional part with trailing zeroes to 6 digits
            }
            else
            {
               work += "000000";
            };             // The data did not contain a decimal separator so add six '0's to the end of the whole number
            // PadLeft only pads, so 100000 MHz or more gives more than 11 characters.
            work = work.PadLeft(11, '0');                 // Now add the leading zeroes to bring the size of the string up to 11 positions

            return work;
         }

         else
         {
            // Callers that store the result, such as the vfo fields, get null for a zero
            // frequency.
            return null;
         }
      }

      /// <summary>
      /// Start-up entry point. It publishes this instance as stF6K, hooks radio discovery and
      /// starts the API. The handlers are attached before API.Init, and ProgramName is set after
      /// it. Nothing radio-specific happens here; that waits for API_RadioAdded.
      /// </summary>
      public void Init()
      {
         if (set.chkDebug) Setup.stSetup.WriteDebug(this.GetType().FullName, Setup.stSetup.GetCurrentMethod(), "Start");

         stF6K = this;     // Always set after stSetup is created
         API.RadioAdded += new API.RadioAddedEventHandler(API_RadioAdded);
         API.RadioRemoved += new API.RadioRemovedEventHandler(API_RadioRemoved);
         // Radio announcements can arrive from here on, and API_RadioAdded then runs CreateClient.
         API.Init();
         API.ProgramName = "DDUtil_V4";
         

         // Seeds State with a CW speed of 7, stored as an int, before any radio data arrives. The
         // CWSpeed case later replaces it with padded text such as "025". _ZZOF gets the saved TX
         // lines string.
         Setup.stSetup.State["_ZZKS"] = 7; 
         Setup.stSetup.State["_ZZOF"] = set.TXlines;

         if (set.chkDebug) Setup.stSetup.WriteDebug(this.GetType().FullName, Setup.stSetup.GetCurrentMethod(), "Finish");
      }

      /// <summary>
      /// Blocks the caller until slice0 is set, calling Application.DoEvents on each pass so the
      /// forms keep processing messages. There is no timeout, and the loop body runs at least once
      /// even when slice0 is already set.
      /// </summary>
      public void Slice0Wait()
      {
         do
         {
            Application.DoEvents();
         } while (slice0 == null);
      }

      /// <summary>
      /// Same wait as Slice0Wait, for slice1; the Slice2Wait to Slice7Wait methods follow the same
      /// pattern for their fields.
      /// </summary>
      public void Slice1Wait()
      {
         do
         {
            Application.DoEvents();
         } while (slice1 == null);
      }

      public void Slice2Wait()
      {
         do
         {
            Application.DoEvents();
         } while (slice2 == null);
      }

      public void Slice3Wait()
      {
         do
         {
            Application.DoEvents();
         } while (slice3 == null);
      }

      public void Slice4Wait()
      {
         do
         {
            Application.DoEvents();
         } while (slice4 == null);
      }

      public void Slice5Wait()
      {
         do
         {
            Application.DoEvents();
         } while (slice5 == null);
      }

      public void Slice6Wait()
      {
         do
         {
            Application.DoEvents();
         } while (slice6 == null);
      }

      public void Slice7Wait()
      {
         do
         {
            Application.DoEvents();
         } while (slice7 == null);
      }

      /// <summary>
      /// Same pattern for pan0, which CreateClient and radio_SliceAdded set from slice 0's
      /// panadapter.
      /// </summary>
      public void Pan0Wait()
      {
         do
         {
            Application.DoEvents();
         } while (pan0 == null);
      }

      /// <summary>
      /// Same pattern for pan1, set from slice 1's panadapter in CreateClient and radio_SliceAdded.
      /// </summary>
      public void Pan1Wait()
      {
         do
         {
            Application.DoEvents();
         } while (pan1 == null);
      }

      public void Pan2Wait()
      {
         do
         {
            Application.DoEvents();
         } while (pan2 == null);
      }

      public void Pan3Wait()
      {
         do
         {
            Application.DoEvents();
         } while (pan3 == null);
      }

      public void Pan4Wait()
      {
         do
         {
            Application.DoEvents();
         } while (pan4 == null);
      }

      public void Pan5Wait()
      {
         do
         {
            Application.DoEvents();
         } while (pan5 == null);
      }

      public void Pan6Wait()
      {
         do
         {
            Application.DoEvents();
         } while (pan6 == null);
      }

      public void Pan7Wait()
      {
         do
         {
            Application.DoEvents();
         } while (pan7 == null);
      }

      /// <summary>
      /// Passes on only RFGain changes, to the preamp button; other panadapter properties are
      /// ignored. pan1's handler drives the same button, so the last change on either panadapter
      /// shows.
      /// </summary>
      void pan0_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         switch (e.PropertyName)
         {
            case "RFGain": Misc.stMisc.SetbtnPreamp(pan0.RFGain.ToString()); break;
         }

      }

      void pan1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         switch (e.PropertyName)
         {
            case "RFGain": Misc.stMisc.SetbtnPreamp(pan1.RFGain.ToString()); break;
         }

      }

      #region this_radio Event Handlers

      #region RadioMeter Event Handlers

      /// <summary>
      /// Readings are used only in standby with the external wattmeter flag off. Otherwise they are
      /// dropped, and ForwardPower keeps its last value.
      /// </summary>
      private void ForwardPowerDataReady(float data)
      {
         if (!Setup.stSetup.stsOper && !Setup.stSetup.wattmtr)
         {
            ForwardPower = data;
         }
      }

      /// <summary>
      /// The setter takes dBm and stores watts: 10^((dBm - 30) / 10), rounded to 0.1. Example: 50
      /// dBm gives 100.0 W and 40 dBm gives 10.0 W. The getter returns watts, not the value that
      /// was set.
      /// </summary>
      public float ForwardPower
      {
         get { return _forwardPower; }
         set
         {
            double fwdPwr = Math.Pow(10, ((double)value - 30) / 10);
            float val = (float)Math.Round(fwdPwr, 1);

            // The setup form is updated only when the rounded watts change, so a steady carrier
            // sends one update.
            if (val != _forwardPower)
            {
               _forwardPower = val;
               Setup.stSetup.SetFwd(val.ToString());
            }
         }
      }

      /// <summary>
      /// Same gating as forward power. SWR is shown with one decimal in the current culture; 1.234
      /// shows as "1.2".
      /// </summary>
      private void SWRDataReady(float data)
      {
         if (!Setup.stSetup.stsOper && !Setup.stSetup.wattmtr)
         {
            f6Swr = Convert.ToDouble(data);
            Setup.stSetup.SetSwr(f6Swr.ToString("f1"));
         }
      }

      /// <summary>
      /// Stored on every reading, in any state; then WriteTemp is called.
      /// </summary>
      private void PATempDataReady(float data)
      {
         f6Temp = Convert.ToDouble(data);
         Setup.stSetup.WriteTemp();
      }

      /// <summary>
      /// Drops readings until version is set at the end of API_RadioAdded.
      /// </summary>
      private void VoltsDataReady(float data)
      {
         if (version == null) return;
         // The three listed model names get 0.3 added before display, so a reading of 13.5 shows
         // as "13.8". All other models show the reading as it is.
         if (this_radio.Model == "FLEX-6300" || this_radio.Model == "FLEX-6500"  || this_radio.Model == "FLEX-6700")
            f6Volts = Convert.ToDouble(data) + 0.3;
         else
            f6Volts = Convert.ToDouble(data);
         
         Setup.stSetup.SetVolts(f6Volts.ToString("f1"));
      }
      #endregion RadioMeter Event Handlers

      #region radio Property Changed
      /// <summary>
      /// Copies radio-wide properties into fields, State entries and buttons by property name.
      /// Property names not listed are ignored.
      /// </summary>
      private void radio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         switch (e.PropertyName)
         {
            case "CWSpeed": _cwspeed = this_radio.CWSpeed;
               // Stored as three digits, so 25 becomes "025".
               Setup.stSetup.State["_ZZKS"] = _cwspeed.ToString().PadLeft(3, '0');
               if (_oldcwspeed != _cwspeed) { SetTitleBar(); _oldcwspeed = _cwspeed; }
               break;
            // Any interlock state other than "Transmitting" counts as not transmitting: it clears
            // _mox, runs the PTT-off macro and stops the watchdog.
            case "InterlockState": string ilock = this_radio.InterlockState.ToString();

               if (ilock == "Transmitting")
               {
                  _mox = true;
                  // The PTT macro numbers must be numeric settings; Convert.ToInt32 throws on
                  // other text, and the exception propagates to the caller.
                  if(set.chkPttDetect) Setup.stSetup.ProcessMacroButton(Convert.ToInt32(set.txtPttOn));
                  if (Setup.stSetup.chkDog.Checked && set.txtWtchDogTime != "")
                  {
                     Setup.stSetup.wdWarn = false;
                     // Example: a setting of "10" gives an interval of 600000. The warning flag is
                     // cleared, and the timer restarted, each time transmit starts.
                     Setup.stSetup.watchDog.Interval = Convert.ToInt32(set.txtWtchDogTime) * 60000; // minutes
                     Setup.stSetup.watchDog.Start();
                  }
               }
               else
               {
                  _mox = false;
                  if(set.chkPttDetect) Setup.stSetup.ProcessMacroButton(Convert.ToInt32(set.txtPttOff));
                  if (Setup.stSetup.watchDog.Enabled) Setup.stSetup.watchDog.Stop();
               }
               break;
            case "LineoutMute": if (this_radio.LineoutMute) Misc.stMisc.SetbtnMute("ON");
               else Misc.stMisc.SetbtnMute("OFF"); break;
            // With drive lock on in operate state, any RFPower change sends the stored
            // AutoDrivePwr back to the radio. The reported value is still recorded below in
            // pwrIdx, State and the drive display.
            case "RFPower":
               _drive = this_radio.RFPower;
               if (Setup.stSetup.stsOper && set.chkDriveLock)
               {
                  Setup.stSetup.WriteToRadio("ZZPC" + Setup.stSetup.AutoDrivePwr.PadLeft(3, '0') + ";", 0);
               }
               Setup.stSetup.pwrIdx = _drive;
               Setup.stSetup.State["_ZZPC"] = _drive.ToString();
               Misc.stMisc.SetDriveLevel(_drive.ToString());
               break;
            case "SimpleVOXEnable": if (this_radio.SimpleVOXEnable) Misc.stMisc.SetbtnVOX("ON");
               else Misc.stMisc.SetbtnVOX("OFF"); break;
            // Each TX line event updates one digit, then rewrites and saves the whole three-digit
            // string.
            case "TX1Enabled": _tx1 = this_radio.TX1Enabled ? "1" : "0"; SetTxLines(); break;
            case "TX2Enabled": _tx2 = this_radio.TX2Enabled ? "1" : "0"; SetTxLines(); break;
            case "TX3Enabled": _tx3 = this_radio.TX3Enabled ? "1" : "0"; SetTxLines(); break;
            case "TunePower": Misc.stMisc.SetbtnTune(this_radio.TunePower.ToString()); break;
            // TXTune arrives as the bool's text, "True" or "False". With tune detect on, "True"
            // runs the tune-on macro and any other text the tune-off macro.
            case "TXTune":
               string ddTune = this_radio.TXTune.ToString();
               Setup.stSetup.State["_ZZTU"] = ddTune;
               Misc.stMisc.SetbtnTune(ddTune);
               if (set.chkTuneDetect && ddTune != "")
               {
                  if (ddTune == "True")
                  {
                     Setup.stSetup.RunMacro(Convert.ToInt32(set.txtTuneOn));
                  }
                  else
                  {
                     Setup.stSetup.RunMacro(Convert.ToInt32(set.txtTuneOff));
                  }
               }
               break;
         }
      }


      /// <summary>
      /// Joins the flags in TX1, TX2, TX3 order; for example "1", "0", "1" gives "101". The result
      /// goes to State and to the settings, and the settings are saved at once.
      /// </summary>
      private void SetTxLines()
      {
         Setup.stSetup.State["_ZZOF"] = _tx1 + _tx2 + _tx3;
         set.TXlines = _tx1 + _tx2 + _tx3;
         set.Save();
      }

      #endregion radio Property Changed

      #region Select radio
      /// <summary>
      /// Picks the radio whose serial equals _sn from the API list and runs CreateClient for it,
      /// using only the first match. With no match a dialog names the serial, and this_radio stays
      /// as it was.
      /// </summary>
      public void SelectRadio()
      {
         radioList = API.RadioList;

         foreach (Radio r in API.RadioList)
         {
            if (r.Serial == _sn)
            {
               this_radio = r;
               CreateClient(r);
               return;
            }
         }

         MessageBox.Show("Didn't find radio: " + _sn, "DDUtil Error");
      }
      #endregion Select radio

      #region slice event handlers

      #region radio Slice Added
      /// <summary>
      /// Handles a slice that appears while connected. The new slice becomes the receive slice and
      /// is hooked as in CreateClient. After that, the transmit steps (F6ModeChange, SetTXfreq,
      /// FreqToBand, DoBandChg) run for the current transmit slice, which need not be the one
      /// added. A null slice is ignored, and an exception is logged with the slice index.
      /// </summary>
      private void radio_SliceAdded(Slice slc)
      {
         if (set.chkDebug) Setup.stSetup.WriteDebug(this.GetType().FullName, Setup.stSetup.GetCurrentMethod(), "Start");

         Meter volts = this_radio.FindMeterByName("+13.8B");


         if (this_radio != null)
         {
            // A switch on the slice reference: the null case does nothing, and every other slice
            // goes to default.
            switch (slc)
            {
               case null:
                  break;
               default:
                  {
                     try
                     {
                        switch (slc.Index)
                        {
                           case 0:
                              slice0 = slc;
                              _RXagcMode = slice0.AGCMode.ToString();
                              Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                              if (slice0.APFOn) Misc.stMisc.SetbtnAPF("ON");
                              else Misc.stMisc.SetbtnAPF("OFF");
                              if (slice0.Mute) Misc.stMisc.SetbtnAudio("ON");
                              else Misc.stMisc.SetbtnAudio("OFF");
                              if (slice0.Lock) Misc.stMisc.SetbtnLock("ON");
                              else Misc.stMisc.SetbtnLock("OFF");
                              if (slice0.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                              else Misc.stMisc.SetbtnWNB("OFF");
                              if (slice0.NBOn) Misc.stMisc.SetbtnNB("ON");
                              else Misc.stMisc.SetbtnNB("OFF");
                              if (slice0.NROn) Misc.stMisc.SetbtnNR("ON");
                              else Misc.stMisc.SetbtnNR("OFF");
                              if (slice0.RITOn) Misc.stMisc.SetbtnRIT("ON");
                              else Misc.stMisc.SetbtnRIT("OFF");
                              if (slice0.XITOn) Misc.stMisc.SetbtnXIT("ON");
                              else Misc.stMisc.SetbtnXIT("OFF");
                              if (slice0.Panadapter != null)
                              {
                                 pan0 = slice0.Panadapter;
                                 pan0.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(pan0_PropertyChanged);
                                 Misc.stMisc.SetbtnPreamp(pan0.RFGain.ToString());
                              }
                              // Unlike CreateClient, this makes the added slice the receive slice
                              // without checking Slice.Active.
                              _RXactiveSlice = 0;
                              Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                              _RXfreq = FreqToCat(slice0.Freq);
                              Setup.stSetup.memMode = _oldmode0 = _mode0 = slice0.DemodMode;
                              F6ModeToF6Index(_mode0);
                              // pan0 is assigned again here, and PropertyChanged gets a second
                              // pan0_PropertyChanged subscription when the panadapter exists.
                              if (slice0.Panadapter != null)
                              {
                                 pan0 = slice0.Panadapter;
                                 pan0.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(pan0_PropertyChanged);
                              }
                              slice0.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice0_PropertyChanged);
                              slice0.SMeterDataReady += new Slice.SMeterDataReadyEventHandler(slice0_SMeterDataReady);
                              _mode0 = slice0.DemodMode;
                              _oldfreq0 = _freq0 = slice0.Freq;
                              Setup.stSetup.vfoA = FreqToCat(slice0.Freq);
                              // catClient is sent "IF;" once the new slice's mode is stored.
                              // Slices 0 and 1 do this, slices 2–7 do not.
                              Setup.stSetup.catClient.Send("IF;");
                              // Stop followed by Start restarts freqTimer, so its interval counts
                              // from this change.
                              Setup.stSetup.freqTimer.Stop();
                              Setup.stSetup.freqTimer.Start();
                              // Slice 0 also takes the transmit mode when it was already the
                              // transmit slice. For slices 1–7 only the IsTransmitSlice test sets
                              // _TXmode.
                              if (slice0.IsTransmitSlice)
                              {
                                 _TXactiveSlice = 0;
                                 _TXmode = _mode0;
                              }
                              else if (_TXactiveSlice == 0)
                                 _TXmode = _mode0;
                              // These steps run even when slice 0 is not the transmit slice; they
                              // then recompute from the current _TXactiveSlice and _TXmode.
                              F6ModeChange();
                              SetTXfreq();
                              FreqToBand();
                              Setup.stSetup.DoBandChg(Setup.stSetup.band);
                              break;
                           // Slice 1 mirrors slice 0, with vfoB and slice 1's own handlers. The
                           // panadapter is read before the buttons.
                           case 1:
                              slice1 = slc;
                              _RXagcMode = slice1.AGCMode.ToString();
                              Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                              if (slice1.Panadapter != null)
                              {
                                 pan1 = slice1.Panadapter;
                                 pan1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(pan1_PropertyChanged);
                                 Misc.stMisc.SetbtnPreamp(pan1.RFGain.ToString());
                              }
                              if (slice1.APFOn) Misc.stMisc.SetbtnAPF("ON");
                              else Misc.stMisc.SetbtnAPF("OFF");
                              if (slice1.Mute) Misc.stMisc.SetbtnAudio("ON");
                              else Misc.stMisc.SetbtnAudio("OFF");
                              if (slice1.Lock) Misc.stMisc.SetbtnLock("ON");
                              else Misc.stMisc.SetbtnLock("OFF");
                              if (slice1.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                              else Misc.stMisc.SetbtnWNB("OFF");
                              if (slice1.NBOn) Misc.stMisc.SetbtnNB("ON");
                              else Misc.stMisc.SetbtnNB("OFF");
                              if (slice1.NROn) Misc.stMisc.SetbtnNR("ON");
                              else Misc.stMisc.SetbtnNR("OFF");
                              if (slice1.RITOn) Misc.stMisc.SetbtnRIT("ON");
                              else Misc.stMisc.SetbtnRIT("OFF");
                              if (slice1.XITOn) Misc.stMisc.SetbtnXIT("ON");
                              else Misc.stMisc.SetbtnXIT("OFF");
                              _RXactiveSlice = 1;
                              Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                              _RXfreq = FreqToCat(slice1.Freq);
                              Setup.stSetup.memMode = _oldmode1 = _mode1 = slice1.DemodMode;
                              F6ModeToF6Index(_mode1);
                              slice1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice1_PropertyChanged);
                              slice1.SMeterDataReady += new Slice.SMeterDataReadyEventHandler(slice1_SMeterDataReady);
                              Setup.stSetup.catClient.Send("IF;");
                              _oldfreq1 = _freq1 = slice1.Freq;
                              Setup.stSetup.vfoB = FreqToCat(slice1.Freq);
                              Setup.stSetup.freqTimer.Stop();
                              Setup.stSetup.freqTimer.Start();
                              if (slice1.IsTransmitSlice)
                              {
                                 _TXactiveSlice = 1;
                                 _TXmode = _mode1;
                              }
                              // Run whether or not slice 1 transmits, so the transmit frequency,
                              // band and factors are refreshed for the current transmit slice.
                              F6ModeChange();
                              SetTXfreq();
                              FreqToBand();
                              Setup.stSetup.DoBandChg(Setup.stSetup.band);
                              break;
                           // Slices 2–7 hook only PropertyChanged, with no S-meter or panadapter,
                           // and send no "IF;" request.
                           case 2:
                              slice2 = slc;
                              _RXagcMode = slice2.AGCMode.ToString();
                              Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                              if (slice2.APFOn) Misc.stMisc.SetbtnAPF("ON");
                              else Misc.stMisc.SetbtnAPF("OFF");
                              if (slice2.Mute) Misc.stMisc.SetbtnAudio("ON");
                              else Misc.stMisc.SetbtnAudio("OFF");
                              if (slice2.Lock) Misc.stMisc.SetbtnLock("ON");
                              else Misc.stMisc.SetbtnLock("OFF");
                              if (slice2.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                              else Misc.stMisc.SetbtnWNB("OFF");
                              if (slice2.NBOn) Misc.stMisc.SetbtnNB("ON");
                              else Misc.stMisc.SetbtnNB("OFF");
                              if (slice2.NROn) Misc.stMisc.SetbtnNR("ON");
                              else Misc.stMisc.SetbtnNR("OFF");
                              if (slice2.RITOn) Misc.stMisc.SetbtnRIT("ON");
                              else Misc.stMisc.SetbtnRIT("OFF");
                              if (slice2.XITOn) Misc.stMisc.SetbtnXIT("ON");
                              else Misc.stMisc.SetbtnXIT("OFF");
                              _RXactiveSlice = 2;
                              Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                              _RXfreq = FreqToCat(slice2.Freq);
                              Setup.stSetup.memMode = _oldmode2 = _mode2 = slice2.DemodMode;
                              F6ModeToF6Index(_mode2);
                              slice2.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice2_PropertyChanged);
                              _oldfreq2 = _freq2 = slice2.Freq;
                              Setup.stSetup.vfoC = FreqToCat(slice2.Freq);
                              Setup.stSetup.freqTimer.Stop();
                              Setup.stSetup.freqTimer.Start();
                              if (slice2.IsTransmitSlice)
                              {
                                 _TXactiveSlice = 2;
                                 _TXmode = _mode2;
                              }
                              F6ModeChange();
                              SetTXfreq();
                              FreqToBand();
                              Setup.stSetup.DoBandChg(Setup.stSetup.band);
                              break;
                           // Same steps as slice 2, filling slice3 and vfoD.
                           case 3:
                              slice3 = slc;
                              _RXagcMode = slice3.AGCMode.ToString();
                              Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                              if (slice3.APFOn) Misc.stMisc.SetbtnAPF("ON");
                              else Misc.stMisc.SetbtnAPF("OFF");
                              if (slice3.Mute) Misc.stMisc.SetbtnAudio("ON");
                              else Misc.stMisc.SetbtnAudio("OFF");
                              if (slice3.Lock) Misc.stMisc.SetbtnLock("ON");
                              else Misc.stMisc.SetbtnLock("OFF");
                              if (slice3.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                              else Misc.stMisc.SetbtnWNB("OFF");
                              if (slice3.NBOn) Misc.stMisc.SetbtnNB("ON");
                              else Misc.stMisc.SetbtnNB("OFF");
                              if (slice3.NROn) Misc.stMisc.SetbtnNR("ON");
                              else Misc.stMisc.SetbtnNR("OFF");
                              if (slice3.RITOn) Misc.stMisc.SetbtnRIT("ON");
                              else Misc.stMisc.SetbtnRIT("OFF");
                              if (slice3.XITOn) Misc.stMisc.SetbtnXIT("ON");
                              else Misc.stMisc.SetbtnXIT("OFF");
                              _RXactiveSlice = 3;
                              _RXfreq = FreqToCat(slice3.Freq);
                              Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                              Setup.stSetup.memMode = _oldmode3 = _mode3 = slice3.DemodMode;
                              F6ModeToF6Index(_mode3);
                              slice3.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice3_PropertyChanged);
                              _oldfreq3 = _freq3 = slice3.Freq;
                              Setup.stSetup.vfoD = FreqToCat(slice3.Freq);
                              Setup.stSetup.freqTimer.Stop();
                              Setup.stSetup.freqTimer.Start();
                              if (slice3.IsTransmitSlice)
                              {
                                 _TXactiveSlice = 3;
                                 _TXmode = _mode3;
                              }
                              F6ModeChange();
                              SetTXfreq();
                              FreqToBand();
                              Setup.stSetup.DoBandChg(Setup.stSetup.band);
                              break;
                           // Same steps as slice 2, filling slice4 and vfoE.
                           case 4:
                              slice4 = slc;
                              _RXagcMode = slice4.AGCMode.ToString();
                              Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                              if (slice4.APFOn) Misc.stMisc.SetbtnAPF("ON");
                              else Misc.stMisc.SetbtnAPF("OFF");
                              if (slice4.Mute) Misc.stMisc.SetbtnAudio("ON");
                              else Misc.stMisc.SetbtnAudio("OFF");
                              if (slice4.Lock) Misc.stMisc.SetbtnLock("ON");
                              else Misc.stMisc.SetbtnLock("OFF");
                              if (slice4.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                              else Misc.stMisc.SetbtnWNB("OFF");
                              if (slice4.NBOn) Misc.stMisc.SetbtnNB("ON");
                              else Misc.stMisc.SetbtnNB("OFF");
                              if (slice4.NROn) Misc.stMisc.SetbtnNR("ON");
                              else Misc.stMisc.SetbtnNR("OFF");
                              if (slice4.RITOn) Misc.stMisc.SetbtnRIT("ON");
                              else Misc.stMisc.SetbtnRIT("OFF");
                              if (slice4.XITOn) Misc.stMisc.SetbtnXIT("ON");
                              else Misc.stMisc.SetbtnXIT("OFF");
                              _RXactiveSlice = 4;
                              Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                              _RXfreq = FreqToCat(slice4.Freq);
                              Setup.stSetup.memMode = _oldmode4 = _mode4 = slice4.DemodMode;
                              F6ModeToF6Index(_mode4);
                              slice4.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice4_PropertyChanged);
                              _oldfreq4 = _freq4 = slice4.Freq;
                              Setup.stSetup.vfoE = FreqToCat(slice4.Freq);
                              Setup.stSetup.freqTimer.Stop();
                              Setup.stSetup.freqTimer.Start();
                              if (slice4.IsTransmitSlice)
                              {
                                 _TXactiveSlice = 4;
                                 _TXmode = _mode4;
                              }
                              F6ModeChange();
                              SetTXfreq();
                              FreqToBand();
                              Setup.stSetup.DoBandChg(Setup.stSetup.band);
                              break;
                           // Same steps as slice 2, filling slice5 and vfoF.
                           case 5:
                              slice5 = slc;
                              _RXagcMode = slice5.AGCMode.ToString();
                              Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                              if (slice5.APFOn) Misc.stMisc.SetbtnAPF("ON");
                              else Misc.stMisc.SetbtnAPF("OFF");
                              if (slice5.Mute) Misc.stMisc.SetbtnAudio("ON");
                              else Misc.stMisc.SetbtnAudio("OFF");
                              if (slice5.Lock) Misc.stMisc.SetbtnLock("ON");
                              else Misc.stMisc.SetbtnLock("OFF");
                              if (slice5.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                              else Misc.stMisc.SetbtnWNB("OFF");
                              if (slice5.NBOn) Misc.stMisc.SetbtnNB("ON");
                              else Misc.stMisc.SetbtnNB("OFF");
                              if (slice5.NROn) Misc.stMisc.SetbtnNR("ON");
                              else Misc.stMisc.SetbtnNR("OFF");
                              if (slice5.RITOn) Misc.stMisc.SetbtnRIT("ON");
                              else Misc.stMisc.SetbtnRIT("OFF");
                              if (slice5.XITOn) Misc.stMisc.SetbtnXIT("ON");
                              else Misc.stMisc.SetbtnXIT("OFF");
                              _RXactiveSlice = 5;
                              Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                              _RXfreq = FreqToCat(slice5.Freq);
                              Setup.stSetup.memMode = _oldmode5 = _mode5 = slice5.DemodMode;
                              F6ModeToF6Index(_mode5);
                              slice5.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice5_PropertyChanged);
                              _oldfreq5 = _freq5 = slice5.Freq;
                              Setup.stSetup.vfoF = FreqToCat(slice5.Freq);
                              Setup.stSetup.freqTimer.Stop();
                              Setup.stSetup.freqTimer.Start();
                              if (slice5.IsTransmitSlice)
                              {
                                 _TXactiveSlice = 5;
                                 _TXmode = _mode5;
                              }
                              F6ModeChange();
                              SetTXfreq();
                              FreqToBand();
                              Setup.stSetup.DoBandChg(Setup.stSetup.band);
                              break;
                           // Same steps as slice 2, filling slice6 and vfoG.
                           case 6:
                              slice6 = slc;
                              _RXagcMode = slice6.AGCMode.ToString();
                              Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                              if (slice6.APFOn) Misc.stMisc.SetbtnAPF("ON");
                              else Misc.stMisc.SetbtnAPF("OFF");
                              if (slice6.Mute) Misc.stMisc.SetbtnAudio("ON");
                              else Misc.stMisc.SetbtnAudio("OFF");
                              if (slice6.Lock) Misc.stMisc.SetbtnLock("ON");
                              else Misc.stMisc.SetbtnLock("OFF");
                              if (slice6.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                              else Misc.stMisc.SetbtnWNB("OFF");
                              if (slice6.NBOn) Misc.stMisc.SetbtnNB("ON");
                              else Misc.stMisc.SetbtnNB("OFF");
                              if (slice6.NROn) Misc.stMisc.SetbtnNR("ON");
                              else Misc.stMisc.SetbtnNR("OFF");
                              if (slice6.RITOn) Misc.stMisc.SetbtnRIT("ON");
                              else Misc.stMisc.SetbtnRIT("OFF");
                              if (slice6.XITOn) Misc.stMisc.SetbtnXIT("ON");
                              else Misc.stMisc.SetbtnXIT("OFF");
                              _RXactiveSlice = 6;
                              Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                              _RXfreq = FreqToCat(slice6.Freq);
                              Setup.stSetup.memMode = _oldmode6 = _mode6 = slice6.DemodMode;
                              F6ModeToF6Index(_mode6);
                              slice6.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice6_PropertyChanged);
                              _oldfreq6 = _freq6 = slice6.Freq;
                              Setup.stSetup.vfoG = FreqToCat(slice6.Freq);
                              Setup.stSetup.freqTimer.Stop();
                              Setup.stSetup.freqTimer.Start();
                              if (slice6.IsTransmitSlice)
                              {
                                 _TXactiveSlice = 6;
                                 _TXmode = _mode6;
                              }
                              F6ModeChange();
                              SetTXfreq();
                              FreqToBand();
                              Setup.stSetup.DoBandChg(Setup.stSetup.band);
                              break;
                           // Same steps as slice 2, filling slice7 and vfoH.
                           case 7:
                              slice7 = slc;
                              _RXagcMode = slice7.AGCMode.ToString();
                              Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                              if (slice7.APFOn) Misc.stMisc.SetbtnAPF("ON");
                              else Misc.stMisc.SetbtnAPF("OFF");
                              if (slice7.Mute) Misc.stMisc.SetbtnAudio("ON");
                              else Misc.stMisc.SetbtnAudio("OFF");
                              if (slice7.Lock) Misc.stMisc.SetbtnLock("ON");
                              else Misc.stMisc.SetbtnLock("OFF");
                              if (slice7.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                              else Misc.stMisc.SetbtnWNB("OFF");
                              if (slice7.NBOn) Misc.stMisc.SetbtnNB("ON");
                              else Misc.stMisc.SetbtnNB("OFF");
                              if (slice7.NROn) Misc.stMisc.SetbtnNR("ON");
                              else Misc.stMisc.SetbtnNR("OFF");
                              if (slice7.RITOn) Misc.stMisc.SetbtnRIT("ON");
                              else Misc.stMisc.SetbtnRIT("OFF");
                              if (slice7.XITOn) Misc.stMisc.SetbtnXIT("ON");
                              else Misc.stMisc.SetbtnXIT("OFF");
                              _RXactiveSlice = 7;
                              Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                              _RXfreq = FreqToCat(slice7.Freq);
                              Setup.stSetup.memMode = _oldmode7 = _mode7 = slice7.DemodMode;
                              F6ModeToF6Index(_mode7);
                              slice7.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(slice7_PropertyChanged);
                              _oldfreq7 = _freq7 = slice7.Freq;
                              Setup.stSetup.vfoH = FreqToCat(slice7.Freq);
                              Setup.stSetup.freqTimer.Stop();
                              Setup.stSetup.freqTimer.Start();
                              if (slice7.IsTransmitSlice)
                              {
                                 _TXactiveSlice = 7;
                                 _TXmode = _mode7;
                              }
                              F6ModeChange();
                              SetTXfreq();
                              FreqToBand();
                              Setup.stSetup.DoBandChg(Setup.stSetup.band);
                              break;
                        }
                     }
                     catch (Exception ex)
                     {
                        // Logged, not shown in a dialog, so a failing slice does not stop later
                        // slice events.
                        Setup.stSetup.WriteError(ex, "Slice " + slc.Index);
                     }
                     break;
                  }
            }
         }
         if (set.chkDebug) Setup.stSetup.WriteDebug(this.GetType().FullName, Setup.stSetup.GetCurrentMethod(), "Finish");

      }
      #endregion radio Slice Added

      #region radio Slice Removed
      /// <summary>
      /// Unhooks the slice's PropertyChanged handler, nulls its field and blanks its vfo string. A
      /// slice whose field is already null returns early, before the Finish debug line.
      /// </summary>
      private void radio_SliceRemoved(Slice slc)
      {
         if (set.chkDebug) Setup.stSetup.WriteDebug(this.GetType().FullName, Setup.stSetup.GetCurrentMethod(), "Start");
         switch (slc.Index)
         {
            case 0:
               if (slice0 == null) return;
               // Removing a freshly created delegate works because delegates compare equal by
               // target and method.
               slice0.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(slice0_PropertyChanged);
               slice0 = null;
               Setup.stSetup.vfoA = string.Empty;
               break;

            case 1:
               if (slice1 == null) return;
               Setup.stSetup.vfoB = string.Empty;
               slice1.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(slice1_PropertyChanged);
               slice1 = null;
               break;

            case 2:
               if (slice2 == null) return;
               Setup.stSetup.vfoC = string.Empty;
               slice2.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(slice2_PropertyChanged);
               slice2 = null;
               break;

            case 3:
               if (slice3 == null) return;
               Setup.stSetup.vfoD = string.Empty;
               slice3.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(slice3_PropertyChanged);
               slice3 = null;
               break;

            case 4:
               if (slice4 == null) return;
               Setup.stSetup.vfoE = string.Empty;
               slice4.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(slice4_PropertyChanged);
               slice4 = null;
               break;

            case 5:
               if (slice5 == null) return;
               Setup.stSetup.vfoF = string.Empty;
               slice5.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(slice5_PropertyChanged);
               slice5 = null;
               break;

            case 6:
               if (slice6 == null) return;
               Setup.stSetup.vfoG = string.Empty;
               slice6.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(slice6_PropertyChanged);
               slice6 = null;
               break;

            case 7:
               if (slice7 == null) return;
               Setup.stSetup.vfoH = string.Empty;
               slice7.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(slice7_PropertyChanged);
               slice7 = null;
               break;
         }
         if (set.chkDebug) Setup.stSetup.WriteDebug(this.GetType().FullName, Setup.stSetup.GetCurrentMethod(), "Finish");

      }
      #endregion radio Slice Removed

      #endregion slice event handlers

      /// <summary>
      /// Copies the transmit slice's vfo string into _TXfreq and lastFreq, sets _ZZSP to "0" for
      /// slice 0 and "1" for any other, and updates band. Example: transmit slice 1 with vfoB
      /// "00014025000" gives band "020". An index outside 0–7 keeps the old _TXfreq but still runs
      /// FreqToBand on it.
      /// </summary>
      private void SetTXfreq()
      {
         switch (_TXactiveSlice)
         {
            case 0: _TXfreq = Setup.stSetup.vfoA; Setup.stSetup.State["_ZZSP"] = "0"; break;
            case 1: _TXfreq = Setup.stSetup.vfoB; Setup.stSetup.State["_ZZSP"] = "1"; break;
            case 2: _TXfreq = Setup.stSetup.vfoC; Setup.stSetup.State["_ZZSP"] = "1"; break;
            case 3: _TXfreq = Setup.stSetup.vfoD; Setup.stSetup.State["_ZZSP"] = "1"; break;
            case 4: _TXfreq = Setup.stSetup.vfoE; Setup.stSetup.State["_ZZSP"] = "1"; break;
            case 5: _TXfreq = Setup.stSetup.vfoF; Setup.stSetup.State["_ZZSP"] = "1"; break;
            case 6: _TXfreq = Setup.stSetup.vfoG; Setup.stSetup.State["_ZZSP"] = "1"; break;
            case 7: _TXfreq = Setup.stSetup.vfoH; Setup.stSetup.State["_ZZSP"] = "1"; break;
         }
         Setup.stSetup.lastFreq = _TXfreq;
         FreqToBand();
      }

      /// <summary>
      /// Example: 2 gives "C". There is no range check, so indexes outside 0–7 give the characters
      /// before A or after H.
      /// </summary>
      private string SliceIndexToLetter(int index)
      {
         // Maps 0–7 to 'A'–'H'.
         return ((char)('A' + index)).ToString();
      }

      #region Slice Cat TX and RX "set" methods
      /// <summary>
      /// Handles every property change of slice 0. While slice0 is null, the handler adopts the
      /// sender when it is a Slice and otherwise returns. Before the switch, every event recomputes
      /// the filter width and the _ZZFI code, whatever property changed. Exceptions show in a
      /// dialog with their stack trace.
      /// </summary>
      public void slice0_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         try
         {
            if (slice0 == null)
            {
               Slice s = sender as Slice;
               if (s != null)
               {
                  slice0 = s;
               }
            }
            if (slice0 == null) return; //Phantom call
            _RXfilHigh = slice0.FilterHigh;
            _RXfilLow = slice0.FilterLow;
            _dspFilter0 = slice0.FilterHigh - slice0.FilterLow;
            Setup.stSetup.State["_ZZFI"] = FilterToZZFI(_mode0, _dspFilter0.ToString());
            switch (e.PropertyName)
            {
               // Only a slice that becomes active acts; a slice turning inactive leaves the update
               // to the one that becomes active. The buttons get the bool text "True" or "False"
               // here, while the other cases pass "ON" or "OFF".
               case "Active":
                  if (slice0.Active)
                  {
                     _RXagcMode = slice0.AGCMode.ToString();
                     _RXactiveSlice = 0;
                     _RXfreq = FreqToCat(slice0.Freq);
                     Misc.stMisc.SetbtnAudio(slice0.Mute.ToString());
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                     Misc.stMisc.SetbtnLock(slice0.Lock.ToString());
                     Misc.stMisc.SetbtnNB(slice0.NBOn.ToString());
                     Misc.stMisc.SetbtnWNB(slice0.WNBOn.ToString());
                     Misc.stMisc.SetbtnNR(slice0.NROn.ToString());
                     Misc.stMisc.SetbtnRIT(slice0.RITOn.ToString());
                     Misc.stMisc.SetbtnXIT(slice0.XITOn.ToString());
                     Misc.stMisc.SetbtnAPF(slice0.APFOn.ToString());
                     Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                     Setup.stSetup.memMode = _RXmode = _mode0 = slice0.DemodMode;
                     // The tuning step follows the newly active slice's mode, subject to the
                     // options in F6TuneStep.
                     F6TuneStep(_mode0);
                     if (Setup.stSetup.KnobPort.IsOpen)
                        Setup.stSetup.KnobPort.Write("I000;");
                  }
                  break;
               case "AGCMode":
                  // The State entry follows slice 0's AGC whether or not it is active; the button
                  // follows only when it is.
                  Setup.stSetup.State["_ZZGT"] = slice0.AGCMode;
                  if (_RXactiveSlice == 0) // update only if this is the active slice
                  {
                     _RXagcMode = slice0.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "APFOn":
                  if (slice0.APFOn) Misc.stMisc.SetbtnAPF("ON");
                  else Misc.stMisc.SetbtnAPF("OFF");
                  break;
               case "AudioGain":
                  // Stored padded to three digits, so 50 becomes "050", and as a number in volIdx.
                  // Among the handlers here, only slice 0's handles audio gain.
                  Setup.stSetup.State["_ZZAG"] = slice0.AudioGain.ToString().PadLeft(3, '0');
                  Setup.stSetup.volIdx = slice0.AudioGain;
                  break;
               // A mode equal to _oldmode0 returns at once, so repeated events for the same mode
               // cause no macros, tune steps or band reruns.
               case "DemodMode":
                  if (_oldmode0 == slice0.DemodMode) return;
                  // Sent before the mode fields are updated; the Freq case sends the same request
                  // after storing vfoA.
                  Setup.stSetup.catClient.Send("IF;");
                  Setup.stSetup.memMode = _oldmode0 = _mode0 = slice0.DemodMode;
                  Setup.stSetup._f6mode0 = F6ModeToF6Index(_mode0);
                  F6TuneStep(_mode0);
                  _RXmode = _mode0;
                  if (_TXactiveSlice == 0)
                  {
                     _TXmode = _mode0;
                     SetTXfreq();
                     F6ModeChange();
                     // Clearing lastBand makes F6BandChange's check pass on the current band, so
                     // bypass and drive are worked out again for the new mode.
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                  }
                  break;
               case "Freq":
                  if (_oldfreq0 == slice0.Freq) return;
                  // Freq is in MHz, and Convert.ToInt32 rounds half to even, so split is cleared
                  // for frequencies above 140.5 MHz. At 140.5 the value rounds to 140 and split
                  // stays.
                  if (Convert.ToInt32(slice0.Freq) > 140) Misc.stMisc.split = false;
                  Setup.stSetup.vfoA = FreqToCat(slice0.Freq);
                  // With A/B lock checked and split on, slice 1 is tuned to slice 0's frequency.
                  if (Misc.stMisc.chkABlock.Checked && Misc.stMisc.split && slice1 != null)
                     slice1.Freq = slice0.Freq;
                  // Stored after the lock step; the compare at the top of this case checks the
                  // next event against this value.
                  _oldfreq0 = _freq0 = slice0.Freq;
                  Setup.stSetup.State["_ZZFA"] = Setup.stSetup.vfoA;
                  if (_RXactiveSlice == 0)
                     _RXfreq = Setup.stSetup.vfoA;
                  Setup.stSetup.catClient.Send("IF;");
                  // Only when slice 0 transmits do its tuning changes reach _TXfreq, band and
                  // DoBandChg; otherwise only vfoA, State and _RXfreq change.
                  if (_TXactiveSlice == 0)
                  {
                     SetTXfreq();
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                  }
                  Setup.stSetup.freqTimer.Stop();
                  Setup.stSetup.freqTimer.Start();
                  break;
               case "Lock":
                  if (slice0.Lock) Misc.stMisc.SetbtnLock("ON");
                  else Misc.stMisc.SetbtnLock("OFF");
                  break;
               case "Mute":
                  if (slice0.Mute) Misc.stMisc.SetbtnAudio("ON");
                  else Misc.stMisc.SetbtnAudio("OFF");
                  break;
               case "NBOn":
                  if (slice0.NBOn) Misc.stMisc.SetbtnNB("ON");
                  else Misc.stMisc.SetbtnNB("OFF");
                  break;
               case "WNBOn":
                  if (slice0.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                  else Misc.stMisc.SetbtnWNB("OFF");
                  break;
               case "NROn":
                  if (slice0.NROn) Misc.stMisc.SetbtnNR("ON");
                  else Misc.stMisc.SetbtnNR("OFF");
                  break;
               case "PlayOn":
                  if (slice0.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                  else Misc.stMisc.SetbtnPlay("OFF");
                  break;
               case "RecordOn":
                  if (slice0.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                  else Misc.stMisc.SetbtnRecord("OFF");
                  break;
               case "RITOn":
                  if (slice0.RITOn) Misc.stMisc.SetbtnRIT("ON");
                  else Misc.stMisc.SetbtnRIT("OFF");
                  break;
               case "XITOn":
                  if (slice0.XITOn) Misc.stMisc.SetbtnXIT("ON");
                  else Misc.stMisc.SetbtnXIT("OFF");
                  break;
               case "RXAnt":
                  _rxAnt0 = slice0.RXAnt.ToString();
                  break;
               case "IsTransmitSlice":
                  // Acts only when slice 0 becomes the transmit slice and was not already; losing
                  // transmit is left to the slice that gains it.
                  if (slice0.IsTransmitSlice && _TXactiveSlice != 0)
                  {
                     _TXactiveSlice = 0;
                     _TXmode = _mode0;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                     Misc.stMisc.SetSplit("0");
                  }
                  break;
               case "TXAnt":
                  _txAnt0 = slice0.TXAnt.ToString();
                  break;
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message + "\r" + ex.StackTrace);
         }
      }

      /// <summary>
      /// Slice 1's handler is like slice 0's, but its filter code goes to _ZZFJ, it has no
      /// AudioGain or A/B lock step, its Freq case can feed a further output, and becoming transmit
      /// can turn split on.
      /// </summary>
      public void slice1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         try
         {
            if (slice1 == null)
            {
               Slice s = sender as Slice;
               if (s != null)
               {
                  slice1 = s;
               }
            }
            if (slice1 == null) return; //Phantom call
            _RXfilHigh = slice1.FilterHigh;
            _RXfilLow = slice1.FilterLow;
            _dspFilter1 = slice1.FilterHigh - slice1.FilterLow;
            // Example: CW with low -200 and high 200 gives 400, and the code "04".
            Setup.stSetup.State["_ZZFJ"] = FilterToZZFI(_mode1, _dspFilter1.ToString());
            switch (e.PropertyName)
            {
               case "Active":
                  if (slice1.Active)
                  {
                     _RXagcMode = slice1.AGCMode.ToString();
                     _RXactiveSlice = 1;
                     _RXfreq = FreqToCat(slice1.Freq);
                     Misc.stMisc.SetbtnAudio(slice1.Mute.ToString());
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                     Misc.stMisc.SetbtnLock(slice1.Lock.ToString());
                     Misc.stMisc.SetbtnNB(slice1.NBOn.ToString());
                     Misc.stMisc.SetbtnWNB(slice1.WNBOn.ToString());
                     Misc.stMisc.SetbtnNR(slice1.NROn.ToString());
                     Misc.stMisc.SetbtnRIT(slice1.RITOn.ToString());
                     Misc.stMisc.SetbtnXIT(slice1.XITOn.ToString());
                     Misc.stMisc.SetbtnAPF(slice1.APFOn.ToString());
                     Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                     Setup.stSetup.memMode = _RXmode = _mode1 = slice1.DemodMode;
                     F6TuneStep(_mode1);
                     if (Setup.stSetup.KnobPort.IsOpen)
                        Setup.stSetup.KnobPort.Write("I001;");
                  }
                  break;
               case "AGCMode":
                  Setup.stSetup.State["_ZZGT"] = slice1.AGCMode;
                  if (_RXactiveSlice == 1) // update only if this is the active slice
                  {
                     _RXagcMode = slice1.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "APFOn":
                  if (slice1.APFOn) Misc.stMisc.SetbtnAPF("ON");
                  else Misc.stMisc.SetbtnAPF("OFF");
                  break;
               case "Lock":
                  if (slice1.Lock) Misc.stMisc.SetbtnLock("ON");
                  else Misc.stMisc.SetbtnLock("OFF");
                  break;
               case "Mute":
                  if (slice1.Mute) Misc.stMisc.SetbtnAudio("ON");
                  else Misc.stMisc.SetbtnAudio("OFF");
                  break;
               case "NBOn":
                  if (slice1.NBOn) Misc.stMisc.SetbtnNB("ON");
                  else Misc.stMisc.SetbtnNB("OFF");
                  break;
               case "WNBOn":
                  if (slice1.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                  else Misc.stMisc.SetbtnWNB("OFF");
                  break;
               case "NROn":
                  if (slice1.NROn) Misc.stMisc.SetbtnNR("ON");
                  else Misc.stMisc.SetbtnNR("OFF");
                  break;
               case "PlayOn":
                  if (slice1.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                  else Misc.stMisc.SetbtnPlay("OFF");
                  break;
               case "RecordOn":
                  if (slice1.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                  else Misc.stMisc.SetbtnRecord("OFF");
                  break;
               case "RITOn":
                  if (slice1.RITOn) Misc.stMisc.SetbtnRIT("ON");
                  else Misc.stMisc.SetbtnRIT("OFF");
                  break;
               case "XITOn":
                  if (slice1.XITOn) Misc.stMisc.SetbtnXIT("ON");
                  else Misc.stMisc.SetbtnXIT("OFF");
                  break;
               case "DemodMode":
                  if (_oldmode1 == slice1.DemodMode) return;
                  Setup.stSetup.memMode = _oldmode1 = _mode1 = slice1.DemodMode;
                  Setup.stSetup._f6mode1 = F6ModeToF6Index(_mode1);
                  // When slice 1 receives but does not transmit, F6ModeChange still runs with the
                  // unchanged _TXmode, which reruns the macros and factors of the transmit mode.
                  if (_RXactiveSlice == 1)
                  {
                     _RXmode = _mode1;
                     F6TuneStep(_mode1);
                     if (_TXactiveSlice != 1) F6ModeChange();
                     _RXmode = _mode1;
                  }
                  // When slice 1 transmits, the mode change becomes the transmit mode and the band
                  // steps rerun.
                  if (_TXactiveSlice == 1)
                  {
                     _TXmode = _mode1;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                  }
                  break;
               case "Freq":
                  if (_oldfreq1 == slice1.Freq) return;
                  _oldfreq1 = _freq1 = slice1.Freq;
                  Setup.stSetup.vfoB = FreqToCat(slice1.Freq);
                  // Slice 1's frequency also goes to the _ZZFB State entry, as slice 0's goes to
                  // _ZZFA.
                  Setup.stSetup.State["_ZZFB"] = Setup.stSetup.vfoB;
                  if (_RXactiveSlice == 1)
                     _RXfreq = Setup.stSetup.vfoB;
                  if (_TXactiveSlice == 1)
                  {
                     SetTXfreq();
                     // Cleared only when slice 1 transmits, so the next band check treats each
                     // tune of the transmit slice as a change.
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                  }
                  Setup.stSetup.freqTimer.Stop();
                  Setup.stSetup.freqTimer.Start();

                  // vfoB is passed to OutUSB8toVfoB only when both of those options are on.
                  if(set.chkUsb8 && set.chkUsb8VfoB)
                     Setup.stSetup.OutUSB8toVfoB(Setup.stSetup.vfoB);
                  break;
               case "RXAnt":
                  _rxAnt1 = slice1.RXAnt.ToString();
                  break;
               case "IsTransmitSlice":
                  if (slice1.IsTransmitSlice)
                  {
                     _TXactiveSlice = 1;
                     _TXmode = _mode1;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                     // Split turns on only when both slice 0 and slice 1 are below 55 MHz.
                     if (slice0.Freq < 55 && slice1.Freq < 55) Misc.stMisc.SetSplit("1");
                  }
                  break;
               case "TXAnt":
                  _txAnt1 = slice1.TXAnt.ToString();
                  break;

            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message + "\r" + ex.StackTrace);
         }
      }

      /// <summary>
      /// Slices 2 to 7 share one shape: no filter code or filter fields, and their Freq case calls
      /// DoBandChg whether or not the slice transmits, without clearing lastBand.
      /// </summary>
      public void slice2_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         try
         {
            if (slice2 == null)
            {
               Slice s = sender as Slice;
               if (s != null)
               {
                  slice2 = s;
               }
            }
            if (slice2 == null) return; //Phantom call
            switch (e.PropertyName)
            {
               case "Active":
                  if (slice2.Active)
                  {
                     _RXagcMode = slice2.AGCMode.ToString();
                     _RXactiveSlice = 2;
                     _RXfreq = FreqToCat(slice2.Freq);
                     Misc.stMisc.SetbtnAudio(slice2.Mute.ToString());
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                     Misc.stMisc.SetbtnLock(slice2.Lock.ToString());
                     Misc.stMisc.SetbtnNB(slice2.NBOn.ToString());
                     Misc.stMisc.SetbtnWNB(slice2.WNBOn.ToString());
                     Misc.stMisc.SetbtnNR(slice2.NROn.ToString());
                     Misc.stMisc.SetbtnRIT(slice2.RITOn.ToString());
                     Misc.stMisc.SetbtnXIT(slice2.XITOn.ToString());
                     Misc.stMisc.SetbtnAPF(slice2.APFOn.ToString());
                     Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                     Setup.stSetup.memMode = _RXmode = _mode2 = slice2.DemodMode;
                     F6TuneStep(_mode2);
                     if (Setup.stSetup.KnobPort.IsOpen)
                        Setup.stSetup.KnobPort.Write("I010;");

                     // update AGC
                     _RXagcMode = slice2.AGCMode.ToString();
                     // The AGC button is set a second time at the end of the Active case, from the
                     // same value.
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "AGCMode":
                  Setup.stSetup.State["_ZZGT"] = slice2.AGCMode;
                  if (_RXactiveSlice == 2) // update only if this is the active slice
                  {
                     _RXagcMode = slice2.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "APFOn":
                  if (slice2.APFOn) Misc.stMisc.SetbtnAPF("ON");
                  else Misc.stMisc.SetbtnAPF("OFF");
                  break;
               case "Lock":
                  if (slice2.Lock) Misc.stMisc.SetbtnLock("ON");
                  else Misc.stMisc.SetbtnLock("OFF");
                  break;
               case "Mute":
                  if (slice2.Mute) Misc.stMisc.SetbtnAudio("ON");
                  else Misc.stMisc.SetbtnAudio("OFF");
                  break;
               case "NBOn":
                  if (slice2.NBOn) Misc.stMisc.SetbtnNB("ON");
                  else Misc.stMisc.SetbtnNB("OFF");
                  break;
               case "WNBOn":
                  if (slice2.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                  else Misc.stMisc.SetbtnWNB("OFF");
                  break;
               case "NROn":
                  if (slice2.NROn) Misc.stMisc.SetbtnNR("ON");
                  else Misc.stMisc.SetbtnNR("OFF");
                  break;
               case "PlayOn":
                  if (slice2.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                  else Misc.stMisc.SetbtnPlay("OFF");
                  break;
               case "RecordOn":
                  if (slice2.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                  else Misc.stMisc.SetbtnRecord("OFF");
                  break;
               case "RITOn":
                  if (slice2.RITOn) Misc.stMisc.SetbtnRIT("ON");
                  else Misc.stMisc.SetbtnRIT("OFF");
                  break;
               case "XITOn":
                  if (slice2.XITOn) Misc.stMisc.SetbtnXIT("ON");
                  else Misc.stMisc.SetbtnXIT("OFF");
                  break;
               case "DemodMode":
                  if (_oldmode2 == slice2.DemodMode) return;
                  Setup.stSetup.memMode = _oldmode2 = _mode2 = slice2.DemodMode;
                  // The returned index is dropped; only Setup.stSetup.sdrMode changes.
                  F6ModeToF6Index(_mode2);
                  if (_RXactiveSlice == 2)
                  {
                     F6TuneStep(_mode2);
                     // If slice 2 receives but does not transmit, the transmit mode's macros and
                     // factors run again unchanged.
                     if (_TXactiveSlice != 2) F6ModeChange();
                     _RXmode = _mode2;
                  }
                  if (_TXactiveSlice == 2)
                  {
                     _TXmode = _mode2;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                  }
                  break;
               case "Freq":
                  if (_oldfreq2 == slice2.Freq) return;
                  _oldfreq2 = _freq2 = slice2.Freq;
                  Setup.stSetup.vfoC = FreqToCat(slice2.Freq);
                  if (_RXactiveSlice == 2)
                     _RXfreq = Setup.stSetup.vfoC;
                  if (_TXactiveSlice == 2)
                     SetTXfreq();
                  // Called for every frequency change of slice 2, even when another slice
                  // transmits, so band actions run against the band of the current _TXfreq.
                  Setup.stSetup.DoBandChg(Setup.stSetup.band);
                  Setup.stSetup.freqTimer.Stop();
                  Setup.stSetup.freqTimer.Start();
                  break;
               case "IsTransmitSlice":
                  if (slice2.IsTransmitSlice)
                  {
                     _TXactiveSlice = 2;
                     _TXmode = _mode2;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                     // Becoming transmit on any of slices 2–7 turns the split display off.
                     Misc.stMisc.SetSplit("0");
                  }
                  break;
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message + "\r" + ex.StackTrace);
         }
      }

      /// <summary>
      /// Same handler shape as slice 2, for slice3, vfoD and the knob string for index 3.
      /// </summary>
      public void slice3_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         try
         {
            if (slice3 == null)
            {
               Slice s = sender as Slice;
               if (s != null)
               {
                  slice3 = s;
               }
            }
            if (slice3 == null) return; //Phantom call
            switch (e.PropertyName)
            {
               case "Active":
                  if (slice3.Active)
                  {
                     _RXagcMode = slice3.AGCMode.ToString();
                     _RXactiveSlice = 3;
                     _RXfreq = FreqToCat(slice3.Freq);
                     Misc.stMisc.SetbtnAudio(slice3.Mute.ToString());
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                     Misc.stMisc.SetbtnLock(slice3.Lock.ToString());
                     Misc.stMisc.SetbtnNB(slice3.NBOn.ToString());
                     Misc.stMisc.SetbtnWNB(slice3.WNBOn.ToString());
                     Misc.stMisc.SetbtnNR(slice3.NROn.ToString());
                     Misc.stMisc.SetbtnRIT(slice3.RITOn.ToString());
                     Misc.stMisc.SetbtnXIT(slice3.XITOn.ToString());
                     Misc.stMisc.SetbtnAPF(slice3.APFOn.ToString());
                     Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                     Setup.stSetup.memMode = _RXmode = _mode3 = slice3.DemodMode;
                     F6TuneStep(_mode3);
                     if (Setup.stSetup.KnobPort.IsOpen)
                        Setup.stSetup.KnobPort.Write("I011;");

                     // update AGC
                     _RXagcMode = slice3.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "AGCMode":
                  Setup.stSetup.State["_ZZGT"] = slice3.AGCMode;
                  if (_RXactiveSlice == 3) // update only if this is the active slice
                  {
                     _RXagcMode = slice3.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "APFOn":
                  if (slice3.APFOn) Misc.stMisc.SetbtnAPF("ON");
                  else Misc.stMisc.SetbtnAPF("OFF");
                  break;
               case "Lock":
                  if (slice3.Lock) Misc.stMisc.SetbtnLock("ON");
                  else Misc.stMisc.SetbtnLock("OFF");
                  break;
               case "Mute":
                  if (slice3.Mute) Misc.stMisc.SetbtnAudio("ON");
                  else Misc.stMisc.SetbtnAudio("OFF");
                  break;
               case "NBOn":
                  if (slice3.NBOn) Misc.stMisc.SetbtnNB("ON");
                  else Misc.stMisc.SetbtnNB("OFF");
                  break;
               case "WNBOn":
                  if (slice3.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                  else Misc.stMisc.SetbtnWNB("OFF");
                  break;
               case "NROn":
                  if (slice3.NROn) Misc.stMisc.SetbtnNR("ON");
                  else Misc.stMisc.SetbtnNR("OFF");
                  break;
               case "PlayOn":
                  if (slice3.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                  else Misc.stMisc.SetbtnPlay("OFF");
                  break;
               case "RecordOn":
                  if (slice3.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                  else Misc.stMisc.SetbtnRecord("OFF");
                  break;
               case "RITOn":
                  if (slice3.RITOn) Misc.stMisc.SetbtnRIT("ON");
                  else Misc.stMisc.SetbtnRIT("OFF");
                  break;
               case "XITOn":
                  if (slice3.XITOn) Misc.stMisc.SetbtnXIT("ON");
                  else Misc.stMisc.SetbtnXIT("OFF");
                  break;
               case "DemodMode":
                  if (_oldmode3 == slice3.DemodMode) return;
                  Setup.stSetup.memMode = _oldmode3 = _mode3 = slice3.DemodMode;
                  F6ModeToF6Index(_mode3);
                  if (_RXactiveSlice == 3)
                  {
                     F6TuneStep(_mode3);
                     if (_TXactiveSlice != 3) F6ModeChange();
                     _RXmode = _mode3;
                  }
                  if (_TXactiveSlice == 3)
                  {
                     _TXmode = _mode3;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                  }
                  break;
               case "Freq":
                  if (_oldfreq3 == slice3.Freq) return;
                  _oldfreq3 = _freq3 = slice3.Freq;
                  Setup.stSetup.vfoD = FreqToCat(slice3.Freq);
                  if (_RXactiveSlice == 3)
                     _RXfreq = Setup.stSetup.vfoD;
                  if (_TXactiveSlice == 3)
                     SetTXfreq();
                  Setup.stSetup.DoBandChg(Setup.stSetup.band);
                  Setup.stSetup.freqTimer.Stop();
                  Setup.stSetup.freqTimer.Start();
                  break;
               case "IsTransmitSlice":
                  if (slice3.IsTransmitSlice)
                  {
                     _TXactiveSlice = 3;
                     _TXmode = _mode3;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                     Misc.stMisc.SetSplit("0");
                  }
                  break;
            }
         }
         catch (Exception ex)
         {

            MessageBox.Show(ex.Message + "\r" + ex.StackTrace);
         }
      }

      /// <summary>
      /// Same handler shape as slice 2, for slice4, vfoE and the knob string for index 4.
      /// </summary>
      public void slice4_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         try
         {
            if (slice4 == null)
            {
               Slice s = sender as Slice;
               if (s != null)
               {
                  slice4 = s;
               }
            }
            if (slice4 == null) return; //Phantom call
            switch (e.PropertyName)
            {
               case "Active":
                  if (slice4.Active)
                  {
                     _RXagcMode = slice4.AGCMode.ToString();
                     _RXactiveSlice = 4;
                     _RXfreq = FreqToCat(slice4.Freq);
                     Misc.stMisc.SetbtnAudio(slice4.Mute.ToString());
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                     Misc.stMisc.SetbtnLock(slice4.Lock.ToString());
                     Misc.stMisc.SetbtnNB(slice4.NBOn.ToString());
                     Misc.stMisc.SetbtnWNB(slice4.WNBOn.ToString());
                     Misc.stMisc.SetbtnNR(slice4.NROn.ToString());
                     Misc.stMisc.SetbtnRIT(slice4.RITOn.ToString());
                     Misc.stMisc.SetbtnXIT(slice4.XITOn.ToString());
                     Misc.stMisc.SetbtnAPF(slice4.APFOn.ToString());
                     Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                     Setup.stSetup.memMode = _RXmode = _mode4 = slice4.DemodMode;
                     F6TuneStep(_mode4);
                     if (Setup.stSetup.KnobPort.IsOpen)
                        Setup.stSetup.KnobPort.Write("I100;");

                     // update AGC
                     _RXagcMode = slice4.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "AGCMode":
                  Setup.stSetup.State["_ZZGT"] = slice4.AGCMode;
                  if (_RXactiveSlice == 4) // update only if this is the active slice
                  {
                     _RXagcMode = slice4.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "APFOn":
                  if (slice4.APFOn) Misc.stMisc.SetbtnAPF("ON");
                  else Misc.stMisc.SetbtnAPF("OFF");
                  break;
               case "Lock":
                  if (slice4.Lock) Misc.stMisc.SetbtnLock("ON");
                  else Misc.stMisc.SetbtnLock("OFF");
                  break;
               case "Mute":
                  if (slice4.Mute) Misc.stMisc.SetbtnAudio("ON");
                  else Misc.stMisc.SetbtnAudio("OFF");
                  break;
               case "NBOn":
                  if (slice4.NBOn) Misc.stMisc.SetbtnNB("ON");
                  else Misc.stMisc.SetbtnNB("OFF");
                  break;
               case "WNBOn":
                  if (slice4.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                  else Misc.stMisc.SetbtnWNB("OFF");
                  break;
               case "NROn":
                  if (slice4.NROn) Misc.stMisc.SetbtnNR("ON");
                  else Misc.stMisc.SetbtnNR("OFF");
                  break;
               case "PlayOn":
                  if (slice4.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                  else Misc.stMisc.SetbtnPlay("OFF");
                  break;
               case "RecordOn":
                  if (slice4.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                  else Misc.stMisc.SetbtnRecord("OFF");
                  break;
               case "RITOn":
                  if (slice4.RITOn) Misc.stMisc.SetbtnRIT("ON");
                  else Misc.stMisc.SetbtnRIT("OFF");
                  break;
               case "XITOn":
                  if (slice4.XITOn) Misc.stMisc.SetbtnXIT("ON");
                  else Misc.stMisc.SetbtnXIT("OFF");
                  break;
               case "DemodMode":
                  if (_oldmode4 == slice4.DemodMode) return;
                  Setup.stSetup.memMode = _oldmode4 = _mode4 = slice4.DemodMode;
                  F6ModeToF6Index(_mode4);
                  if (_RXactiveSlice == 4)
                  {
                     F6TuneStep(_mode4);
                     if (_TXactiveSlice != 4) F6ModeChange();
                     _RXmode = _mode4;
                  }
                  if (_TXactiveSlice == 4)
                  {
                     _TXmode = _mode4;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                  }
                  break;
               case "Freq":
                  if (_oldfreq4 == slice4.Freq) return;
                  _oldfreq4 = _freq4 = slice4.Freq;
                  Setup.stSetup.vfoE = FreqToCat(slice4.Freq);
                  if (_RXactiveSlice == 4)
                     _RXfreq = Setup.stSetup.vfoE;
                  if (_TXactiveSlice == 4)
                     SetTXfreq();
                  Setup.stSetup.DoBandChg(Setup.stSetup.band);
                  Setup.stSetup.freqTimer.Stop();
                  Setup.stSetup.freqTimer.Start();
                  break;
               case "IsTransmitSlice":
                  if (slice4.IsTransmitSlice)
                  {
                     _TXactiveSlice = 4;
                     _TXmode = _mode4;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                     Misc.stMisc.SetSplit("0");
                  }
                  break;
            }
         }
         catch (Exception ex)
         {

            MessageBox.Show(ex.Message + "\r" + ex.StackTrace);
         }
      }

      /// <summary>
      /// Same handler shape as slice 2, for slice5, vfoF and the knob string for index 5.
      /// </summary>
      public void slice5_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         try
         {
            if (slice5 == null)
            {
               Slice s = sender as Slice;
               if (s != null)
               {
                  slice5 = s;
               }
            }
            if (slice5 == null) return; //Phantom call
            switch (e.PropertyName)
            {
               case "Active":
                  if (slice5.Active)
                  {
                     _RXagcMode = slice5.AGCMode.ToString();
                     _RXactiveSlice = 5;
                     _RXfreq = FreqToCat(slice5.Freq);
                     Misc.stMisc.SetbtnAudio(slice5.Mute.ToString());
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                     Misc.stMisc.SetbtnLock(slice5.Lock.ToString());
                     Misc.stMisc.SetbtnNB(slice5.NBOn.ToString());
                     Misc.stMisc.SetbtnWNB(slice5.WNBOn.ToString());
                     Misc.stMisc.SetbtnNR(slice5.NROn.ToString());
                     Misc.stMisc.SetbtnRIT(slice5.RITOn.ToString());
                     Misc.stMisc.SetbtnXIT(slice5.XITOn.ToString());
                     Misc.stMisc.SetbtnAPF(slice5.APFOn.ToString());
                     Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                     Setup.stSetup.memMode = _RXmode = _mode5 = slice5.DemodMode;
                     F6TuneStep(_mode5);
                     if (Setup.stSetup.KnobPort.IsOpen)
                        Setup.stSetup.KnobPort.Write("I101;");

                     // update AGC
                     _RXagcMode = slice5.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "AGCMode":
                  Setup.stSetup.State["_ZZGT"] = slice5.AGCMode;
                  if (_RXactiveSlice == 5) // update only if this is the active slice
                  {
                     _RXagcMode = slice5.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "APFOn":
                  if (slice5.APFOn) Misc.stMisc.SetbtnAPF("ON");
                  else Misc.stMisc.SetbtnAPF("OFF");
                  break;
               case "Lock":
                  if (slice5.Lock) Misc.stMisc.SetbtnLock("ON");
                  else Misc.stMisc.SetbtnLock("OFF");
                  break;
               case "Mute":
                  if (slice5.Mute) Misc.stMisc.SetbtnAudio("ON");
                  else Misc.stMisc.SetbtnAudio("OFF");
                  break;
               case "NBOn":
                  if (slice5.NBOn) Misc.stMisc.SetbtnNB("ON");
                  else Misc.stMisc.SetbtnNB("OFF");
                  break;
               case "WNBOn":
                  if (slice5.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                  else Misc.stMisc.SetbtnWNB("OFF");
                  break;
               case "NROn":
                  if (slice5.NROn) Misc.stMisc.SetbtnNR("ON");
                  else Misc.stMisc.SetbtnNR("OFF");
                  break;
               case "PlayOn":
                  if (slice5.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                  else Misc.stMisc.SetbtnPlay("OFF");
                  break;
               case "RecordOn":
                  if (slice5.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                  else Misc.stMisc.SetbtnRecord("OFF");
                  break;
               case "RITOn":
                  if (slice5.RITOn) Misc.stMisc.SetbtnRIT("ON");
                  else Misc.stMisc.SetbtnRIT("OFF");
                  break;
               case "XITOn":
                  if (slice5.XITOn) Misc.stMisc.SetbtnXIT("ON");
                  else Misc.stMisc.SetbtnXIT("OFF");
                  break;
               case "DemodMode":
                  if (_oldmode5 == slice5.DemodMode) return;
                  Setup.stSetup.memMode = _oldmode5 = _mode5 = slice5.DemodMode;
                  F6ModeToF6Index(_mode5);
                  if (_RXactiveSlice == 5)
                  {
                     F6TuneStep(_mode5);
                     if (_TXactiveSlice != 5) F6ModeChange();
                     _RXmode = _mode5;
                  }
                  if (_TXactiveSlice == 5)
                  {
                     _TXmode = _mode5;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                  }
                  break;
               case "Freq":
                  if (_oldfreq5 == slice5.Freq) return;
                  _oldfreq5 = _freq5 = slice5.Freq;
                  Setup.stSetup.vfoF = FreqToCat(slice5.Freq);
                  if (_RXactiveSlice == 5)
                     _RXfreq = Setup.stSetup.vfoF;
                  if (_TXactiveSlice == 5)
                     SetTXfreq();
                  Setup.stSetup.DoBandChg(Setup.stSetup.band);
                  Setup.stSetup.freqTimer.Stop();
                  Setup.stSetup.freqTimer.Start();
                  break;
               case "IsTransmitSlice":
                  if (slice5.IsTransmitSlice)
                  {
                     _TXactiveSlice = 5;
                     _TXmode = _mode5;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                     Misc.stMisc.SetSplit("0");
                  }
                  break;
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message + "\r" + ex.StackTrace);
         }
      }

      /// <summary>
      /// Same handler shape as slice 2, for slice6, vfoG and the knob string for index 6.
      /// </summary>
      public void slice6_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         try
         {
            if (slice6 == null)
            {
               Slice s = sender as Slice;
               if (s != null)
               {
                  slice6 = s;
               }
            }
            if (slice6 == null) return; //Phantom call
            switch (e.PropertyName)
            {
               case "Active":
                  if (slice6.Active)
                  {
                     _RXagcMode = slice6.AGCMode.ToString();
                     _RXactiveSlice = 6;
                     _RXfreq = FreqToCat(slice6.Freq);
                     Misc.stMisc.SetbtnAudio(slice6.Mute.ToString());
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                     Misc.stMisc.SetbtnLock(slice6.Lock.ToString());
                     Misc.stMisc.SetbtnNB(slice6.NBOn.ToString());
                     Misc.stMisc.SetbtnWNB(slice6.WNBOn.ToString());
                     Misc.stMisc.SetbtnNR(slice6.NROn.ToString());
                     Misc.stMisc.SetbtnRIT(slice6.RITOn.ToString());
                     Misc.stMisc.SetbtnXIT(slice6.XITOn.ToString());
                     Misc.stMisc.SetbtnAPF(slice6.APFOn.ToString());
                     Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                     Setup.stSetup.memMode = _RXmode = _mode6 = slice6.DemodMode;
                     F6TuneStep(_mode6);
                     if (Setup.stSetup.KnobPort.IsOpen)
                        Setup.stSetup.KnobPort.Write("I110;");

                     // update AGC
                     _RXagcMode = slice6.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "AGCMode":
                  Setup.stSetup.State["_ZZGT"] = slice6.AGCMode;
                  if (_RXactiveSlice == 6) // update only if this is the active slice
                  {
                     _RXagcMode = slice6.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "APFOn":
                  if (slice6.APFOn) Misc.stMisc.SetbtnAPF("ON");
                  else Misc.stMisc.SetbtnAPF("OFF");
                  break;
               case "Lock":
                  if (slice6.Lock) Misc.stMisc.SetbtnLock("ON");
                  else Misc.stMisc.SetbtnLock("OFF");
                  break;
               case "Mute":
                  if (slice6.Mute) Misc.stMisc.SetbtnAudio("ON");
                  else Misc.stMisc.SetbtnAudio("OFF");
                  break;
               case "NBOn":
                  if (slice6.NBOn) Misc.stMisc.SetbtnNB("ON");
                  else Misc.stMisc.SetbtnNB("OFF");
                  break;
               case "WNBOn":
                  if (slice6.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                  else Misc.stMisc.SetbtnWNB("OFF");
                  break;
               case "NROn":
                  if (slice6.NROn) Misc.stMisc.SetbtnNR("ON");
                  else Misc.stMisc.SetbtnNR("OFF");
                  break;
               case "PlayOn":
                  if (slice6.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                  else Misc.stMisc.SetbtnPlay("OFF");
                  break;
               case "RecordOn":
                  if (slice6.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                  else Misc.stMisc.SetbtnRecord("OFF");
                  break;
               case "RITOn":
                  if (slice6.RITOn) Misc.stMisc.SetbtnRIT("ON");
                  else Misc.stMisc.SetbtnRIT("OFF");
                  break;
               case "XITOn":
                  if (slice6.XITOn) Misc.stMisc.SetbtnXIT("ON");
                  else Misc.stMisc.SetbtnXIT("OFF");
                  break;
               case "DemodMode":
                  if (_oldmode6 == slice6.DemodMode) return;
                  Setup.stSetup.memMode = _oldmode6 = _mode6 = slice6.DemodMode;
                  F6ModeToF6Index(_mode6);
                  if (_RXactiveSlice == 6)
                  {
                     F6TuneStep(_mode6);
                     if (_TXactiveSlice != 6) F6ModeChange();
                     _RXmode = _mode6;
                  }
                  if (_TXactiveSlice == 6)
                  {
                     _TXmode = _mode6;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                  }
                  break;
               case "Freq":
                  if (_oldfreq6 == slice6.Freq) return;
                  _oldfreq6 = _freq6 = slice6.Freq;
                  Setup.stSetup.vfoG = FreqToCat(slice6.Freq);
                  if (_RXactiveSlice == 6)
                     _RXfreq = Setup.stSetup.vfoG;
                  if (_TXactiveSlice == 6)
                     SetTXfreq();
                  Setup.stSetup.DoBandChg(Setup.stSetup.band);
                  Setup.stSetup.freqTimer.Stop();
                  Setup.stSetup.freqTimer.Start();
                  break;
               case "IsTransmitSlice":
                  if (slice6.IsTransmitSlice)
                  {
                     _TXactiveSlice = 6;
                     _TXmode = _mode6;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                     Misc.stMisc.SetSplit("0");
                  }
                  break;
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message + "\r" + ex.StackTrace);
         }
      }

      /// <summary>
      /// Same handler shape as slice 2, for slice7, vfoH and the knob string for index 7.
      /// </summary>
      public void slice7_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         try
         {
            if (slice7 == null)
            {
               Slice s = sender as Slice;
               if (s != null)
               {
                  slice7 = s;
               }
            }
            if (slice7 == null) return; //Phantom call
            switch (e.PropertyName)
            {
               case "Active":
                  if (slice7.Active)
                  {
                     _RXagcMode = slice7.AGCMode.ToString();
                     _RXactiveSlice = 7;
                     _RXfreq = FreqToCat(slice7.Freq);
                     Misc.stMisc.SetbtnAudio(slice7.Mute.ToString());
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                     Misc.stMisc.SetbtnLock(slice7.Lock.ToString());
                     Misc.stMisc.SetbtnNB(slice7.NBOn.ToString());
                     Misc.stMisc.SetbtnWNB(slice7.WNBOn.ToString());
                     Misc.stMisc.SetbtnNR(slice7.NROn.ToString());
                     Misc.stMisc.SetbtnRIT(slice7.RITOn.ToString());
                     Misc.stMisc.SetbtnXIT(slice7.XITOn.ToString());
                     Misc.stMisc.SetbtnAPF(slice7.APFOn.ToString());
                     Misc.stMisc.SetbtnSlice(_RXactiveSlice.ToString());
                     Setup.stSetup.memMode = _RXmode = _mode7 = slice7.DemodMode;
                     F6TuneStep(_mode7);
                     if (Setup.stSetup.KnobPort.IsOpen)
                        Setup.stSetup.KnobPort.Write("I111;");

                     // update AGC
                     _RXagcMode = slice7.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "AGCMode":
                  Setup.stSetup.State["_ZZGT"] = slice7.AGCMode;
                  if (_RXactiveSlice == 7) // update only if this is the active slice
                  {
                     _RXagcMode = slice7.AGCMode.ToString();
                     Misc.stMisc.SetbtnAGC(_RXagcMode.ToUpper());
                  }
                  break;
               case "APFOn":
                  if (slice7.APFOn) Misc.stMisc.SetbtnAPF("ON");
                  else Misc.stMisc.SetbtnAPF("OFF");
                  break;
               case "Lock":
                  if (slice7.Lock) Misc.stMisc.SetbtnLock("ON");
                  else Misc.stMisc.SetbtnLock("OFF");
                  break;
               case "Mute":
                  if (slice7.Mute) Misc.stMisc.SetbtnAudio("ON");
                  else Misc.stMisc.SetbtnAudio("OFF");
                  break;
               case "NBOn":
                  if (slice7.NBOn) Misc.stMisc.SetbtnNB("ON");
                  else Misc.stMisc.SetbtnNB("OFF");
                  break;
               case "WNBOn":
                  if (slice7.WNBOn) Misc.stMisc.SetbtnWNB("ON");
                  else Misc.stMisc.SetbtnWNB("OFF");
                  break;
               case "NROn":
                  if (slice7.NROn) Misc.stMisc.SetbtnNR("ON");
                  else Misc.stMisc.SetbtnNR("OFF");
                  break;
               case "PlayOn":
                  if (slice7.PlayOn) Misc.stMisc.SetbtnPlay("ON");
                  else Misc.stMisc.SetbtnPlay("OFF");
                  break;
               case "RecordOn":
                  if (slice7.RecordOn) Misc.stMisc.SetbtnRecord("ON");
                  else Misc.stMisc.SetbtnRecord("OFF");
                  break;
               case "RITOn":
                  if (slice7.RITOn) Misc.stMisc.SetbtnRIT("ON");
                  else Misc.stMisc.SetbtnRIT("OFF");
                  break;
               case "XITOn":
                  if (slice7.XITOn) Misc.stMisc.SetbtnXIT("ON");
                  else Misc.stMisc.SetbtnXIT("OFF");
                  break;
               case "DemodMode":
                  if (_oldmode7 == slice7.DemodMode) return;
                  Setup.stSetup.memMode = _oldmode7 = _mode7 = slice7.DemodMode;
                  F6ModeToF6Index(_mode7);
                  if (_RXactiveSlice == 7)
                  {
                     F6TuneStep(_mode7);
                     if (_TXactiveSlice != 7) F6ModeChange();
                     _RXmode = _mode7;
                  }
                  if (_TXactiveSlice == 7)
                  {
                     _TXmode = _mode7;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                  }
                  break;
               case "Freq":
                  if (_oldfreq7 == slice7.Freq) return;
                  _oldfreq7 = _freq7 = slice7.Freq;
                  Setup.stSetup.vfoH = FreqToCat(slice7.Freq);
                  if (_RXactiveSlice == 7)
                     _RXfreq = Setup.stSetup.vfoH;
                  if (_TXactiveSlice == 7)
                     SetTXfreq();
                  Setup.stSetup.DoBandChg(Setup.stSetup.band);
                  Setup.stSetup.freqTimer.Stop();
                  Setup.stSetup.freqTimer.Start();
                  break;
               case "IsTransmitSlice":
                  if (slice7.IsTransmitSlice)
                  {
                     _TXactiveSlice = 7;
                     _TXmode = _mode7;
                     SetTXfreq();
                     F6ModeChange();
                     Setup.stSetup.lastBand = "";
                     Setup.stSetup.DoBandChg(Setup.stSetup.band);
                     Setup.stSetup.freqTimer.Start();
                     Misc.stMisc.SetSplit("0");
                  }
                  break;
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message + "\r" + ex.StackTrace);
         }
      }

      #endregion Slice Cat TX and RX "set" methods 

      #region Slice Meter Event Handlers

      /// <summary>
      /// Batch of slice 0 S-meter samples, each rounded to 0.1 dB, collected until _ctr0 reaches
      /// 30.
      /// </summary>
      private List<float> sm0 = new List<float>();
      /// <summary>
      /// Counts samples in the current batch; it is reset together with the list.
      /// </summary>
      int _ctr0 = 0;
      /// <summary>
      /// Every 30 readings, shows the batch average and peak, in dBm and as S-units. Example:
      /// thirty readings of -100 show "-100" and "S4" for both. The text boxes are written only
      /// when the call comes from a thread other than the setup form's, through a blocking Invoke.
      /// An InvalidOperationException, which Average or Max throw on an empty list, is written to
      /// the console.
      /// </summary>
      private void slice0_SMeterDataReady(float data)
      {
         try
         {
            if (!_closing)
            {
               lock (sm0)
               {
                  sm0.Add((float)Math.Round(data, 1));
               }
               _ctr0++;

               if (_ctr0 >= 30)
               {
                  float avg = 0, pk = 0;
                  lock (sm0)
                  {
                     avg = sm0.Average();
                     pk = sm0.Max();
                  }
                  // The batch is cleared and the counter reset even when no display update
                  // follows.
                  sm0.Clear();
                  _ctr0 = 0;

                  // Called on the setup form's own thread, the batch is discarded without being
                  // shown.
                  if (Setup.stSetup.InvokeRequired)
                  {
                     Setup.stSetup.Invoke(new MethodInvoker(delegate()
                     {
                        Misc.stMisc.txtSMeter0dBm.Text = ((float)Math.Round(avg, 1)).ToString();
                        Misc.stMisc.txtSMeter0Std.Text = DbmToSmtr(avg);

                        Misc.stMisc.txtSMeter0dBmPk.Text = pk.ToString();
                        Misc.stMisc.txtSMeter0StdPk.Text = DbmToSmtr(pk);
                     }));
                  }
               }

            }
         }
         catch (System.InvalidOperationException) { System.Console.WriteLine("Smeter0 Exception " + _ctr0); }
      }


      /// <summary>
      /// Same batching for slice 1, with its own list and counter so the two slices do not mix
      /// samples.
      /// </summary>
      private List<float> sm1 = new List<float>();
      int _ctr1 = 0;
      /// <summary>
      /// Same 30-sample average and peak as slice 0, written to the slice 1 text boxes.
      /// </summary>
      private void slice1_SMeterDataReady(float data)
      {
         try
         {
            if (!_closing)
            {
               lock (sm1)
               {
                  sm1.Add((float)Math.Round(data, 1));
               }
               _ctr1++;

               if (_ctr1 >= 30)
               {
                  float avg = 0, pk = 0;
                  lock (sm1)
                  {
                     avg = sm1.Average();
                     pk = sm1.Max();
                  }
                  sm1.Clear();
                  _ctr1 = 0;

                  if (Setup.stSetup.InvokeRequired)
                  {
                     Setup.stSetup.Invoke(new MethodInvoker(delegate()
                     {
                        Misc.stMisc.txtSMeter1dBm.Text = ((float)Math.Round(avg, 1)).ToString();
                        Misc.stMisc.txtSMeter1Std.Text = DbmToSmtr(avg);

                        Misc.stMisc.txtSMeter1dBmPk.Text = pk.ToString();
                        Misc.stMisc.txtSMeter1StdPk.Text = DbmToSmtr(pk);
                     }));
                  }
               }
            }
         }
         catch (System.InvalidOperationException) { System.Console.WriteLine("Smeter1 Exception " + _ctr1); }
      }
      #endregion Slice Meter Event Handlers
      #endregion radio Event Handlers
      #endregion Radio Public Methods & Properties

      /// <summary>
      /// Clears the radio table. It touches DataGrid1 directly, so it has to run on the setup
      /// form's thread. Only the Finish debug line is written.
      /// </summary>
      public void Stop()
      {
         Setup.stSetup.DataGrid1.Rows.Clear();
         if (set.chkDebug) Setup.stSetup.WriteDebug(this.GetType().FullName, Setup.stSetup.GetCurrentMethod(), "Finish");
      }

      /// <summary>
      /// Pushes the transmit frequency to every enabled external device, then refreshes the title
      /// and the split offset. Returns at once while _TXfreq is null or empty.
      /// </summary>
      public void UpDateHdwe()
      {
         if (string.IsNullOrEmpty(_TXfreq)) return;

         #region Skimmer Update

         if (set.chkCWS && Setup.stSetup.formLoaded)
         {
            // Sends slice 0's panadapter centre as hertz without leading zeros; "00014000000"
            // becomes "14000000". slice0 and its panadapter must be set.
            string center = FreqToCat(slice0.Panadapter.CenterFreq);
            Setup.stSetup.tc.WriteLine("SKIMMER/LO_FREQ " + center.TrimStart('0'));

            // vfoA is reshaped to kHz with three decimals: "00014025000" becomes "00014025.000"
            // and, once the zeros are trimmed, "14025.000". vfoA needs at least 11 characters or
            // Substring throws.
            string work = Setup.stSetup.vfoA.Substring(0, 8) + "." + Setup.stSetup.vfoA.Substring(8, 3);
            work = work.TrimStart('0');
            Setup.stSetup.cwsSend(work);
            Setup.stSetup.cwsSent = true;
         }
         #endregion
         // Each checked device gets _TXfreq through its own Do method; several can be checked at
         // once, and they run in this order.
         if (Setup.stSetup.chkA2K.Checked) Setup.stSetup.DoA2kAmp(_TXfreq);
         if (Setup.stSetup.chkA87.Checked) Setup.stSetup.DoA87Amp(_TXfreq);
         if (Setup.stSetup.chkA95.Checked) Setup.stSetup.DoA95Amp(_TXfreq);
         if (Setup.stSetup.chkHeros.Checked && Setup.stSetup.HerosPort.IsOpen)
         {
            // The frequency is written and then asked for again with "FA;".
            Setup.stSetup.HerosPort.Write("FA" + _TXfreq + ";");
            Setup.stSetup.HerosPort.Write("FA;");
         }
         if (Setup.stSetup.chkKAT.Checked)
         {
            
            Setup.stSetup.DoKAT500(_TXfreq);
         }
         if (Setup.stSetup.chkKPA.Checked)
         {
            Setup.stSetup.DoKPAAmp(_TXfreq);
         }
         if (Setup.stSetup.chkKPA15.Checked)
         {
            Setup.stSetup.DoKPA15Amp(_TXfreq);
         }
         if (Setup.stSetup.chkSPE.Checked) Setup.stSetup.DoSpeAmp(_TXfreq);

         Setup.stSetup.DoBCast(); //Call from here

         // The LPT lookup uses vfoA, vfoB or _TXfreq according to cboAmpFollow. Any other value
         // passes an empty string. It is skipped when _TXfreq contains '.'.
         if (Setup.stSetup.chkLPT.Checked && !_TXfreq.Contains('.'))
         {
            string val = "";

            switch (set.cboAmpFollow)
            {
               case 0: val = Setup.stSetup.vfoA; break;
               case 1: val = Setup.stSetup.vfoB; break;
               case 2: val = _TXfreq; break;
            }

            Setup.stSetup.LookUp(val);
         }
         if (!_TXfreq.Contains('.'))
         {
            // Sent twice, 300 ms apart; the sleep blocks the calling thread for that time.
            Setup.stSetup.PortSend(_TXfreq);
            Thread.Sleep(300);
            Setup.stSetup.PortSend(_TXfreq);
         }

         SetTitleBar();

         // The split offset is shown only when split is on and both vfo strings are set.
         if (Misc.stMisc.split && Setup.stSetup.vfoA != null && Setup.stSetup.vfoB != null)
         {
            Misc.stMisc.DispSplitOffset();
         }

      }

      /// <summary>
      /// Builds the window title from the version, _TXfreq formatted as MHz with a thousands mark,
      /// the transmit mode, the CW speed, the antenna and the error count. Returns at once while
      /// _TXfreq is empty.
      /// </summary>
      private void SetTitleBar()
      {
         if (string.IsNullOrEmpty(_TXfreq))
            return;

         string ddVersion = "DDUtil " + Console.ver;
         // Splits the first run of 11 digits into groups of 5, 3 and 3. Example: "00014025000"
         // becomes "00014,025.000", and trimming gives "14,025.000". A string with no 11-digit run
         // is left as it is.
         string _pattern = @"(?<mz>\d{5})(?<kz>\d{3})(?<hz>\d{3})";
         string _replacement = @"${mz},${kz}.${hz}";

         Setup.stSetup.titleFreq = Regex.Replace(_TXfreq, _pattern, _replacement);
         Setup.stSetup.titleFreq = Setup.stSetup.titleFreq.TrimStart(new Char[] { '0' });

         // Example: version, then " - 14,025.000 - CW", then " 25wpm" added below for CW.
         string setTitle = ddVersion + " - " + Setup.stSetup.titleFreq + " - " + _TXmode.ToUpper();
         if (_TXmode == "CW")
            setTitle += " " + _cwspeed.ToString() + "wpm";
         string cxAnt = "0";
         // Without automatic antenna switching, the title uses a double space instead of " - " and
         // leaves out the antenna tag; the wpm suffix for CW added just above stays.
         if (set.chkCxAuto)
         {
            // Button 8 shows as "Gnd", and any other button number as itself; for example 3 gives
            // " - [Ant 3]".
            cxAnt = (set.cxBtn == 8 ? "Gnd" : set.cxBtn.ToString());
            setTitle += " - [Ant " + cxAnt + "]";
         }
         else setTitle = setTitle.Replace(" - " + _TXmode.ToUpper(), "  " + _TXmode.ToUpper());



         // The error count is appended only when it is not zero.
         if (Console.errCtr != 0) setTitle += " [Errors: " + Console.errCtr + "]";
         Setup.stSetup.SetTitle(setTitle);
      }

   }

}
