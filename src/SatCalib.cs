/*
 * Runs a small always-on-top window for stepping, clearing, typing and saving a transmit offset in
 * Hz for the satellite named by Sat.stSat.Curr_Sat, and for toggling the radio's tune. Load
 * publishes the instance through stSatCalib and reads the stored offset, Shown puts the satellite
 * name in the title, and each edit then updates calOffset and the text box. calOffset and tuneCal
 * are the shared state: while tune is on, calOffset carries the CW pitch in tuneCal, and the text
 * box and saved settings get calOffset minus tuneCal. The window's bounds and state are also kept
 * in the same settings object across sessions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace DDUtil_V4 
    {
	public partial class SatCalib : Form {
        /// <summary>
        /// The shared default settings instance; offsets and window placement are written into it,
        /// and they persist only when Save() is called.
        /// </summary>
        private DDUtil_V4.Properties.Settings set = DDUtil_V4.Properties.Settings.Default;

        /// <summary>
        /// CW pitch read from the radio when tune is turned on.
        /// </summary>
        int cwp;
        /// <summary>
        /// Offset in Hz as held internally; while tune is on it includes tuneCal, so anything shown
        /// or saved subtracts tuneCal first.
        /// </summary>
        public int calOffset = 0;
        /// <summary>
        /// Pitch added to calOffset while tune is on: minus the CW pitch for USB/DIGU, plus it for
        /// LSB/DIGL, and 0 for other modes or when tune is off.
        /// </summary>
        private int tuneCal = 0;
        /// <summary>
        /// Stays false until the constructor has placed the window, so moves and resizes during
        /// setup do not overwrite the saved bounds.
        /// </summary>
        private bool windowInitialized = false;
        /// <summary>
        /// Null until the first Load event, then the most recently loaded instance.
        /// </summary>
        public static SatCalib stSatCalib = null;

        /// <summary>
        /// Delegate types let the setters below re-invoke themselves on the UI thread.
        /// </summary>
        private delegate void SetSatCalNameCallback( string text );
        private delegate void SetSatCalOffsetCallback( string text );

		public SatCalib() {
			InitializeComponent();

            this.WindowState = FormWindowState.Normal;

            this.StartPosition = FormStartPosition.WindowsDefaultBounds;

            // Saved bounds are restored only if they overlap some screen's working area, so a
            // window saved on a monitor that is now gone opens at a default spot instead.
            if (set.WindowPosSatCal != Rectangle.Empty && IsVisibleOnAnyScreen(set.WindowPosSatCal))
                {
                this.StartPosition = FormStartPosition.Manual;
                this.DesktopBounds = set.WindowPosSatCal;
                this.WindowState = set.WindowStateSatCal;
                }
            else
                {
                this.StartPosition = FormStartPosition.WindowsDefaultLocation;
                // Off-screen saved bounds still keep their size; only the location falls back to
                // the default.
                if (set.WindowPosSatCal != Rectangle.Empty)
                    this.Size = set.WindowPosSatCal.Size;
                }
            // Set last: assigning DesktopBounds above raises move/resize events, and
            // TrackWindowState ignores those until this flag is true.
            windowInitialized = true;
            }

        // ==========================================================
        // Update SatCalib form Field, thread-safe
        private void SetSatCalOffset( string text ) {
            try {
                // Calls from other threads are marshalled with Invoke, which blocks until the UI
                // thread has set the text.
                if( this.txtCalOffset.InvokeRequired ) {
                    SetSatCalOffsetCallback d = new SetSatCalOffsetCallback( SetSatCalOffset );
                    this.Invoke( d, new object[] { text } );
                    }
                else {
                    this.txtCalOffset.Text = text;
                    }
                } // end try
            catch { }
            } // end Update SatCalib Form Field
        // ==========================================================
        // Update SatCalib form Field, thread-safe
        public void SetSatCalName( string text ) {
            try {
                if( this.InvokeRequired ) {
                    SetSatCalNameCallback d = new SetSatCalNameCallback( SetSatCalName );
                    this.Invoke( d, new object[] { text } );
                    }
                else {
                    // For example, "AO-7" gives the title "SatCal:  [AO-7]".
                    this.Text = "SatCal:  [" + text + "]";
                    }
                } // end try
            catch { }
            } // end Update SatCalib Form Field

        // ==========================================================
        // **********************************************************
        private void btnCalClear_Click( object sender, EventArgs e ) {
            // Zero without the pitch that tune adds while it is on.
            this.calOffset = this.tuneCal;
            // Displays 0, since calOffset now equals tuneCal; nothing is saved until Save is
            // pressed or the text box commits.
            SetSatCalOffset( ( calOffset - this.tuneCal ).ToString() );
            }
        // **********************************************************
        private void btnCalSave_Click( object sender, EventArgs e ) {
            // Only satellites listed here are persisted; any other name (including AO-85 and
            // SO-50, which load as 0) falls to default, and set.Save() still runs with nothing
            // changed. The offset is saved without the pitch that tune adds while it is on.
            int calOffset = this.calOffset - this.tuneCal;
            // The saved value is calOffset minus tuneCal; for example, calOffset -350 with tuneCal
            // -600 stores 250.
            switch( Sat.stSat.Curr_Sat ) {
                case "AO-7":
                    set.SatTxCalAO7b = calOffset;
                    break;
                case "AO-73":
                    set.SatTxCalAO73 = calOffset;
                    break;
                case "FO-29":
                    set.SatTxCalFO29 = calOffset;
                    break;
                case "XW-2A":
                    set.SatTxCalXW2a = calOffset;
                    break;
                case "XW-2B":
                    set.SatTxCalXW2b = calOffset;
                    break;
                case "XW-2C":
                    set.SatTxCalXW2c = calOffset;
                    break;
                case "XW-2D":
                    set.SatTxCalXW2d = calOffset;
                    break;
                case "XW-2F":
                    set.SatTxCalXW2f = calOffset;
                    break;
                default:
                    break;
                }
            set.Save();
            }
        // **********************************************************
        private void btnCalTune_Click( object sender, EventArgs e ) {
            // Toggles tune by the radio's mox flag: the pitch added on turn-on is subtracted here
            // by the tuneCal remembered at that time, then cleared, so a turn-off without a
            // turn-on subtracts nothing. A turn-on after tune ended elsewhere first takes away
            // the pitch still held.
            if( F6K.stF6K._mox ) {                // If turning off Tune
                        // Subtracting tuneCal takes the pitch back out of the offset; resetting it
                        // to 0 keeps a second turn-off from subtracting it again.
                        F6K.stF6K.this_radio.TXTune = false;
                        if( this.tuneCal != 0 )
                            calOffset -= this.tuneCal;
                        this.tuneCal = 0;
                        }
                    else {                                // If turning on Tune
                        cwp = F6K.stF6K.this_radio.CWPitch;
                        // Removes any pitch still held before a new one is chosen, so the pitch is
                        // never counted twice.
                        calOffset -= this.tuneCal;
                       
                        switch( F6K.stF6K.slice1.DemodMode) {
                        case "USB":
                        case "DIGU":
                                // Example: offset 250 in USB with pitch 600 gives tuneCal -600 and
                                // calOffset -350, while the text box still reads 250.
                                this.tuneCal = -cwp;
                                break;
                        case "LSB":
                        case "DIGL":
                                this.tuneCal = cwp;
                                break;
                        default:
                                this.tuneCal = 0;
                                break;
                            }

                        // The offset changes before transmit starts. The text box keeps showing the
                        // value without the pitch, as do the buttons, Save and a typed value.
                        calOffset += this.tuneCal;
                        F6K.stF6K.this_radio.TXTune = true;
                        }
            }
        // **********************************************************
        private void btnCalUp10_Click( object sender, EventArgs e ) {
            // Each step button moves calOffset and shows it without tuneCal, so the steps act on
            // the same value whether tune is on or off.
            calOffset += 10;
            SetSatCalOffset( ( calOffset - this.tuneCal ).ToString() );
            }
        // **********************************************************
        private void btnCalUp100_Click( object sender, EventArgs e ) {
            calOffset += 100;
            SetSatCalOffset( ( calOffset - this.tuneCal ).ToString() );
            }
        // **********************************************************
        private void btnCalUp1000_Click( object sender, EventArgs e ) {
            calOffset += 1000;
            SetSatCalOffset( ( calOffset - this.tuneCal ).ToString() );
            }
        // **********************************************************
        private void btnCalDn10_Click( object sender, EventArgs e ) {
            calOffset -= 10;
            SetSatCalOffset( ( calOffset - this.tuneCal ).ToString() );
            }
        // **********************************************************
        private void btnCalDn100_Click( object sender, EventArgs e ) {
            calOffset -= 100;
            SetSatCalOffset( ( calOffset - this.tuneCal ).ToString() );
            }
        // **********************************************************
        private void btnCalDn1000_Click( object sender, EventArgs e ) {
            calOffset -= 1000;
            SetSatCalOffset( ( calOffset - this.tuneCal ).ToString() );
            }
        // ==========================================================

        // **********************************************************
        private void SatCalib_FormClosing( object sender, FormClosingEventArgs e ) {
            // Leaves the minimized or maximized state before closing; the resulting resize lets
            // TrackWindowState record normal bounds.
            this.WindowState = FormWindowState.Normal;
            }

        // ==========================================================
        // **********************************************************
        private void SatCalib_Load( object sender, EventArgs e ) {
            // Set here rather than in the constructor, so the static reference only exists once
            // the form has loaded.
            stSatCalib = this;                                        // Public reference
            LoadOffset();				// get calOffset from prefs
            }
        // **********************************************************
        private void SatCalib_Shown( object sender, EventArgs e ) {
            // Focus starts on Clear rather than the text box, so its Leave handler does not fire
            // until the user has entered it.
            btnCalClear.Focus();
            SetSatCalName( Sat.stSat.Curr_Sat );
            }
        // **********************************************************

        private void txtCalOffset_KeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode == Keys.Enter ) {
                int value;
                // Text that does not parse as an int is ignored: nothing changes and nothing is
                // saved.
                if( !int.TryParse( this.txtCalOffset.Text, out value ) )
                    return;
                // The pitch is added back so the typed value is the one shown and saved while tune
                // is on.
                calOffset = value + this.tuneCal;
                // Enter saves at once; the null EventArgs is unused by the save handler.
                btnCalSave_Click( sender, null );
                }
            }


        private void txtCalOffset_Leave(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(this.txtCalOffset.Text, out value))
                return;
            // Leaving the box with a valid number also saves, even when the text is unchanged.
            calOffset = value + this.tuneCal;
            btnCalSave_Click(sender, null);
        }
        // **********************************************************
        //
        public void LoadOffset() {
            // Satellite names must match btnCalSave_Click's cases exactly. An unknown name leaves
            // calOffset at its previous value rather than zero. The pitch that tune adds while it
            // is on stays added to the loaded offset.
            calOffset -= this.tuneCal;
            switch( Sat.stSat.Curr_Sat ) {
                case "AO-7":
                    calOffset = set.SatTxCalAO7b;
                    break;
                case "AO-73":
                    calOffset = set.SatTxCalAO73;
                    break;
                case "AO-85":
                    calOffset = 0;
                    break;
                case "FO-29":
                    calOffset = set.SatTxCalFO29;
                    break;
                case "SO-50":
                    calOffset = 0;
                    break;
                case "XW-2A":
                    calOffset = set.SatTxCalXW2a;
                    break;
                case "XW-2B":
                    calOffset = set.SatTxCalXW2b;
                    break;
                case "XW-2C":
                    calOffset = set.SatTxCalXW2c;
                    break;
                case "XW-2D":
                    calOffset = set.SatTxCalXW2d;
                    break;
                case "XW-2F":
                    calOffset = set.SatTxCalXW2f;
                    break;
                default:
                    break;
                }
            // Shows the loaded value before tuneCal is added back, so the display never includes
            // the pitch.
            SetSatCalOffset( calOffset.ToString() );
            calOffset += this.tuneCal;
            }

        /// <summary>
        /// Does the same as LoadOffset() but for the satellite named in currSat; the names must
        /// still match the save cases exactly, and an unknown name keeps the previous offset.
        /// </summary>
        public void LoadOffset(string currSat)
        {
            calOffset -= this.tuneCal;
            switch (currSat)
            {
                case "AO-7":
                    calOffset = set.SatTxCalAO7b;
                    break;
                case "AO-73":
                    calOffset = set.SatTxCalAO73;
                    break;
                case "AO-85":
                    calOffset = 0;
                    break;
                case "FO-29":
                    calOffset = set.SatTxCalFO29;
                    break;
                case "SO-50":
                    calOffset = 0;
                    break;
                case "XW-2A":
                    calOffset = set.SatTxCalXW2a;
                    break;
                case "XW-2B":
                    calOffset = set.SatTxCalXW2b;
                    break;
                case "XW-2C":
                    calOffset = set.SatTxCalXW2c;
                    break;
                case "XW-2D":
                    calOffset = set.SatTxCalXW2d;
                    break;
                case "XW-2F":
                    calOffset = set.SatTxCalXW2f;
                    break;
                default:
                    break;
            }
            SetSatCalOffset(calOffset.ToString());
            calOffset += this.tuneCal;
        }

        // Checks if the specified rectangle is visible on any screen
        private bool IsVisibleOnAnyScreen(Rectangle rect)
            {
            foreach( Screen screen in Screen.AllScreens )
                {
                // Any overlap counts, so a window with a single pixel on a working area is treated
                // as visible.
                if( screen.WorkingArea.IntersectsWith( rect ) )
                    {
                    return true;
                    }
                }
            return false;
            }


        protected override void OnClosed(EventArgs e)
            {
            base.OnClosed(e);
            // Normal and Maximized are stored as they are; Minimized is stored as Normal so the
            // window never reopens minimized.
            switch (this.WindowState)
                {
                case FormWindowState.Normal:
                case FormWindowState.Maximized:
                    set.WindowStateSatCal = this.WindowState;
                    break;
                default:
                    set.WindowStateSatCal = FormWindowState.Normal;
                    break;
                }
            // Also commits the WindowPosSatCal bounds recorded by TrackWindowState.
            set.Save();
            }

        protected override void OnResize(EventArgs e)
            {
            base.OnResize(e);
            TrackWindowState();
            }

        protected override void OnMove(EventArgs e)
            {
            base.OnMove(e);
            TrackWindowState();
            }

        private void TrackWindowState()
            {
            if (!windowInitialized) return;
            // Bounds are taken only in the Normal state, so maximized or minimized sizes never
            // replace the restore size.
            if (this.WindowState == FormWindowState.Normal)
                {
                set.WindowPosSatCal = this.DesktopBounds;
                }
            }
        }
    }
