/*
 * Shows and edits one of several numbered presets on a connected device: the preset's parameters,
 * their limits and the latest result values, with user actions turned into FormEventArgs commands
 * raised through ChangeNotification. Every outgoing request goes through that event, and incoming
 * data arrives through PresetParameter, which marshals each control update onto the UI thread with
 * Invoke. Checking the start button sends a start command and starts a 500 ms
 * System.Threading.Timer that keeps requesting a result block; unchecking it stops the timer. The
 * isChange flag keeps handlers from sending values back while PresetParameter writes them, and
 * isResult blocks the apply step until a result with a nonzero first value has arrived.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ParaMon.Resources;
using ParaMon;
using ParaMon.Interface;
using System.Threading;

namespace ParaMon.Modules.AD
{
    /// <summary>
    /// Each spin edit shares seParams_EditValueChanged and each CheckButton shares
    /// btCustom_CheckedChanged, so handlers dispatch on the control's Name; renaming a control in
    /// the designer silently breaks its case.
    /// </summary>
    public class UCAutoCustom : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EventDataNotification(object sender, FormEventArgs e);        
        /// <summary>
        /// The only outbound channel: each command, read request and polling tick is raised here,
        /// and every raising site checks for null, so with no subscriber the control sends nothing.
        /// </summary>
        public event EventDataNotification ChangeNotification;
        /// <summary>
        /// Stays null until the first StartManaging, and StopManaging uses it to tell whether the
        /// timer exists.
        /// </summary>
        private TimerCallback _TimerQueueCallback;
        private System.Threading.Timer _TimerQueue;
        /// <summary>
        /// Holds the last decoded 15-value preset; its fields are then copied into the editors on
        /// the UI thread.
        /// </summary>
        private Preset curPreset = new Preset();
        /// <summary>
        /// Set when a result arrives whose first value is nonzero; cleared on stop and on apply, so
        /// each apply needs a new result.
        /// </summary>
        private bool isResult { get; set; }
        /// <summary>
        /// True only while PresetParameter writes editor values, so the change handlers return
        /// early instead of sending those values back to the device.
        /// </summary>
        private bool isChange { get; set; }
        public UCAutoCustom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Safe to call repeatedly: the timer is built once and later calls only re-arm it.
        /// </summary>
        public void StartManaging()
        {
            if (_TimerQueueCallback == null )
            {
                _TimerQueueCallback = new System.Threading.TimerCallback(TimerQueueBackGrounder);
                // Created with Infinite due time and period so it does not fire until Change arms
                // it; the state argument is not read by the callback.
                _TimerQueue = new System.Threading.Timer(_TimerQueueCallback, this, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            }
            // First tick after 500 ms, then every 500 ms; this also resumes a timer that
            // StopManaging suspended.
            _TimerQueue.Change(500, 500);
            this.btStartStop.Text = MD_CaptionResources.MD_Custom_Stop;
            btStartStop.ImageIndex = 1;
        }
        public void StopManaging()
        {
            // Guards a stop before any start; the timer is suspended rather than disposed so
            // StartManaging can reuse it.
            if (_TimerQueueCallback != null)
            {
                _TimerQueue.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            }
            this.btStartStop.Text = MD_CaptionResources.MD_Custom_Start;
            btStartStop.ImageIndex = 0;
        }
        /// <summary>
        /// Runs on a thread-pool thread, not the UI thread, so ChangeNotification subscribers
        /// receive these ticks off the UI thread; the count of 6 matches the length the
        /// CMD_READSET_RESULT branch of PresetParameter requires.
        /// </summary>
        private void TimerQueueBackGrounder(object queue)
        {
            if(ChangeNotification != null)
            {
                FormEventArgs s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_READ, (Int32)ParaMonSet.USBAddrReadBuffer.MD_Custom, 6, 0);
                this.ChangeNotification(this, s);
            }
        }
        /// <summary>
        /// Dispatches on type, and each recognised branch returns; a type that matches none, or a
        /// UNIT, CUSTOM or RESULT message with the wrong length, is ignored. The MIN and MAX
        /// branches index up to values[14] without a length check, so they need at least 15 values
        /// and ignore values[0].
        /// </summary>
        public void PresetParameter(Int32 type, Int32[] values)
        {
            // Kept as a literal placeholder so string.Format yields a display format string; for
            // example a values[0] equal to CMD_V_NM gives "{0} N.m".
            string str = "{0}";
            if (type == (Int32)MsgSet.AD_Custom.CMD_READSET_UNIT && values.Length == 1)
            {
                // Invoke blocks the caller until the UI thread has run the delegate.
                this.Invoke(new EventHandler(delegate (Object e, EventArgs s)
                {
                    // Any unit code not listed falls back to "Lbf.in"; the same format is later
                    // copied to seTorqueLimit in torque mode.
                    seTorque.Properties.DisplayFormat.FormatString = seSnugTorque.Properties.DisplayFormat.FormatString = string.Format("{0} {1}",str,
                        values[0] == (Int32)MsgSet.AD_Editable.CMD_V_KGFCM ? "Kgf.cm" : 
                        values[0] == (Int32)MsgSet.AD_Editable.CMD_V_KGFM ? "Kgf.m" : 
                        values[0] == (Int32)MsgSet.AD_Editable.CMD_V_NM ? "N.m" : 
                        values[0] == (Int32)MsgSet.AD_Editable.CMD_V_CNM ? "cN.m" : 
                        values[0] == (Int32)MsgSet.AD_Editable.CMD_V_LBFIN ? "Lbf.in" : 
                        values[0] == (Int32)MsgSet.AD_Editable.CMD_V_OZFIN ? "Ozf.in" : "Lbf.in");
                }));
                return;
            }
            if (type == (Int32)MsgSet.AD_Custom.CMD_READSET_CUSTOM && values.Length == 15)
            {
                // Type is true for torque mode: every code other than CMD_V_ANGLE is treated as
                // torque.
                curPreset.Type = values[0] == (Int32)MsgSet.AD_Editable.CMD_V_ANGLE ? false : true;
                // Torque values travel as hundredths: a raw 1250 becomes 12.5, and
                // seParams_EditValueChanged multiplies by 100 on the way back.
                curPreset.Torque = values[1] / 100.0;
                // In torque mode the first torque value fills MaxTorque and the second MinTorque;
                // in angle mode both are 0 and Torque and TorqueLimit are used instead.
                curPreset.MaxTorque = curPreset.Type ? values[1] / 100.0 : 0.0;
                curPreset.TorqueLimit = values[2]/100;
                curPreset.MinTorque = curPreset.Type ? values[2]/ 100.0 : 0.0;
                curPreset.Angle = values[3];
                curPreset.MinAngle = values[4];
                curPreset.MaxAngle = values[5];
                curPreset.SnugTorque = values[6] / 100.0;
                curPreset.Speed = values[7];
                curPreset.FreeAngle = values[8];
                curPreset.FreeSpeed = values[9];
                curPreset.SoftStart = values[10];
                curPreset.SeatingPoint = values[11];
                curPreset.RisingTime = values[12];
                curPreset.HoldingTime = values[13];
                curPreset.TorqueComp = values[14];
                this.Invoke(new EventHandler(delegate (Object e, EventArgs s)
                {
                    // Display format and increment are set before the values so the limit editor
                    // shows them in the right form: the torque unit and 0.01 steps in torque mode,
                    // percent and whole steps in angle mode.
                    if (curPreset.Type)
                    {
                        seTorqueLimit.Properties.DisplayFormat.FormatString = seTorque.Properties.DisplayFormat.FormatString;
                        seTorqueLimit.Properties.Increment = Convert.ToDecimal(0.01 );
                    }
                    else
                    {
                        seTorqueLimit.Properties.DisplayFormat.FormatString = string.Format("{0} %",str);
                        seTorqueLimit.Properties.Increment = Convert.ToDecimal(1);
                    }
                }));
                this.Invoke(new EventHandler(delegate (Object e, EventArgs s)
                {
                    // Must be set before the writes below, each of which raises a change handler;
                    // without it every write would be sent back to the device as a user edit.
                    isChange = true;
                    // Uses the enum value directly as the combo index, so CMD_V_TORQUE and
                    // CMD_V_ANGLE must equal the positions of the two items in cbType.
                    cbType.SelectedIndex = curPreset.Type ? (Int32)MsgSet.AD_Editable.CMD_V_TORQUE : (Int32)MsgSet.AD_Editable.CMD_V_ANGLE;
                    // seTorque and seTorqueLimit show different Preset fields depending on mode,
                    // matching the assignments made above.
                    seTorque.Value = Convert.ToDecimal(curPreset.Type? curPreset.MaxTorque: curPreset.Torque);
                    seTorqueLimit.Value = Convert.ToDecimal(curPreset.Type? curPreset.MinTorque: curPreset.TorqueLimit);
                    seAngle.Value = Convert.ToDecimal(curPreset.Angle);
                    seMinAngle.Value = Convert.ToDecimal(curPreset.MinAngle);
                    seMaxAngle.Value = Convert.ToDecimal(curPreset.MaxAngle);
                    seSnugTorque.Value = Convert.ToDecimal(curPreset.SnugTorque);
                    seSpeed.Value = Convert.ToDecimal(curPreset.Speed);
                    seFreeAngle.Value = Convert.ToDecimal(curPreset.FreeAngle);
                    seFreeSpeed.Value = Convert.ToDecimal(curPreset.FreeSpeed);
                    seSoftStart.Value = Convert.ToDecimal(curPreset.SoftStart);
                    seSeatingPoint.Value = Convert.ToDecimal(curPreset.SeatingPoint);
                    seRisingTime.Value = Convert.ToDecimal(curPreset.RisingTime);
                    seHoldingTime.Value = Convert.ToDecimal(curPreset.HoldingTime);
                    seTorqueComp.Value = Convert.ToDecimal(curPreset.TorqueComp);
                    isChange = false;
                }));
                return;
            }
            if (type == (Int32)MsgSet.AD_Custom.CMD_READSET_MIN)
            {
                
                this.Invoke(new EventHandler(delegate (Object e, EventArgs s)
                {
                    // As with the values, torque limits arrive in hundredths and are divided by
                    // 100.0; the other limits are used as received.
                    seTorque.Properties.MinValue = Convert.ToDecimal(values[1] / 100.0);
                    seTorqueLimit.Properties.MinValue = Convert.ToDecimal(values[2] / 100.0);
                    seAngle.Properties.MinValue = values[3];
                    seMinAngle.Properties.MinValue = values[4];
                    seMaxAngle.Properties.MinValue = values[5];
                    seSnugTorque.Properties.MinValue = Convert.ToDecimal(values[6] / 100.0);
                    seSpeed.Properties.MinValue = values[7];
                    seFreeAngle.Properties.MinValue = values[8];
                    seFreeSpeed.Properties.MinValue = values[9];
                    seSoftStart.Properties.MinValue = values[10];
                    seSeatingPoint.Properties.MinValue = values[11];
                    seRisingTime.Properties.MinValue = values[12];
                    seHoldingTime.Properties.MinValue = values[13];
                    seTorqueComp.Properties.MinValue = values[14];
                }));
                return;
            }
            if (type == (Int32)MsgSet.AD_Custom.CMD_READSET_MAX)
            {
                this.Invoke(new EventHandler(delegate (Object e, EventArgs s)
                {
                    seTorque.Properties.MaxValue = Convert.ToDecimal(values[1] / 100.0);
                    seTorqueLimit.Properties.MaxValue = Convert.ToDecimal(values[2] / 100.0);
                    seAngle.Properties.MaxValue = values[3];
                    seMinAngle.Properties.MaxValue = values[4];
                    seMaxAngle.Properties.MaxValue = values[5];
                    seSnugTorque.Properties.MaxValue = Convert.ToDecimal(values[6] / 100.0);
                    seSpeed.Properties.MaxValue = values[7];
                    seFreeAngle.Properties.MaxValue = values[8];
                    seFreeSpeed.Properties.MaxValue = values[9];
                    seSoftStart.Properties.MaxValue = values[10];
                    seSeatingPoint.Properties.MaxValue = values[11];
                    seRisingTime.Properties.MaxValue = values[12];
                    seHoldingTime.Properties.MaxValue = values[13];
                    seTorqueComp.Properties.MaxValue = values[14];
                }));
                return;
            }
            if(type == (Int32)MsgSet.AD_Custom.CMD_READSET_RESULT && values.Length == 6)
            {
                // A zero first value leaves isResult unchanged rather than clearing it.
                if (values[0] != 0)
                    isResult = true;
                this.Invoke(new EventHandler(delegate (Object e, EventArgs s)
                {
                    seAngle1.Value = Convert.ToDecimal( values[0]);
                    seAngle2.Value = Convert.ToDecimal( values[1]);
                    seResSpeed.Value = Convert.ToDecimal(values[2]);
                    seResFreeSpeed.Value = Convert.ToDecimal(values[3]);
                    seResFreeAngle.Value = Convert.ToDecimal(values[4]);
                    seResSeatingPoint.Value = Convert.ToDecimal(values[5]);
                }));
                return;
            }
        }

        /// <summary>
        /// While running, an unchecked edit box cannot be checked; unchecking it is still allowed,
        /// which btCustom_CheckedChanged relies on when starting.
        /// </summary>
        private void ceEditableParam_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // During EditValueChanging, Checked still holds the old value, so this test catches
            // only the unchecked-to-checked change.
            if (btStartStop.Checked && !ceEditableParam.Checked)
                e.Cancel = true;
        }

        private void ceEditableParam_CheckedChanged(object sender, EventArgs e)
        {
            // Switches all 15 parameter editors, cbType included, between read-only and editable
            // together; sePreset is not affected.
            seTorque.Properties.ReadOnly = seSpeed.Properties.ReadOnly = 
                seFreeSpeed.Properties.ReadOnly = seFreeAngle.Properties.ReadOnly = 
                seSeatingPoint.Properties.ReadOnly = cbType.Properties.ReadOnly = 
                seTorqueLimit.Properties.ReadOnly = seTorqueComp.Properties.ReadOnly = 
                seAngle.Properties.ReadOnly = seMinAngle.Properties.ReadOnly = 
                seMaxAngle.Properties.ReadOnly = seSnugTorque.Properties.ReadOnly = 
                seSoftStart.Properties.ReadOnly = seRisingTime.Properties.ReadOnly = 
                seHoldingTime.Properties.ReadOnly = !ceEditableParam.Checked;
        }

        private void btCustom_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by btStartStop, btSoftJoint and btHardJoint; sender is cast so the Name can
            // choose the command.
            CheckButton btn = sender as CheckButton;
            if (btn == null)
                return;
            FormEventArgs s = null;
            switch(btn.Name)
            {
                case "btStartStop":
                    // Starting needs one of the joint buttons checked; otherwise the start button
                    // is reverted and a warning shown, and no command is sent from this call.
                    if (!btSoftJoint.Checked && !btHardJoint.Checked && btStartStop.Checked)
                    {
                        btStartStop.Checked = false;
                        MessageBox.Show(MD_MsgResources.MD_Custom_WarningMsg, MD_MsgResources.MD_Custom_WarningCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (btStartStop.Checked && ceEditableParam.Checked)
                    {
                        // Leaves edit mode on start, so parameter edits cannot be sent while the
                        // device runs.
                        ceEditableParam.Checked = false;
                    }
                    if (btStartStop.Checked && sePreset.Enabled )
                    {
                        sePreset.Enabled = false;
                    }
                    else
                    {
                        sePreset.Enabled = true;
                    }
                    
                    // The value is CMD_START or CMD_STOP by the new Checked state; the command is
                    // raised at the end of the method, after polling has been started or stopped.
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Custom.CMD_STARTSTOP, 1, btStartStop.Checked ? (Int32)MsgSet.AD_Custom.CMD_START : (Int32)MsgSet.AD_Custom.CMD_STOP);
                    if (btStartStop.Checked)
                        StartManaging();
                    else
                    {
                        StopManaging();
                        // Clearing here makes a later apply wait for a result from the next run.
                        isResult = false;
                    }
                    break;
                case "btSoftJoint":
                    // Ignored while running, and unchecking sends nothing, so only a change to
                    // checked while stopped sends a joint command.
                    if (btStartStop.Checked || !btSoftJoint.Checked)
                        return;
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Custom.CMD_SOFTJOINT, 1, btSoftJoint.Checked ? (Int32)MsgSet.AD_Custom.CMD_SOFT : 0);
                    break;
                case "btHardJoint":
                    if (btStartStop.Checked || !btHardJoint.Checked)
                        return;
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Custom.CMD_HARDJOINT, 1, btHardJoint.Checked ? (Int32)MsgSet.AD_Custom.CMD_HARD : 0);
                    break;
            }
            // s stays null when no case matches, so an unknown button Name sends nothing.
            if (this.ChangeNotification != null && s != null)
                this.ChangeNotification(this, s);
        }

        /// <summary>
        /// Apply needs three things in order: a running start button, a received result (isResult),
        /// and an OK answer to the confirmation box.
        /// </summary>
        private void btApply_Click(object sender, EventArgs e)
        {
            if (!btStartStop.Checked)
            {
                MessageBox.Show(MD_MsgResources.MD_Custom_StartWarningMsg, MD_MsgResources.MD_Custom_WarningCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!isResult)
            {
                MessageBox.Show(MD_MsgResources.MD_Custom_NoDataMsg, MD_MsgResources.MD_Custom_WarningCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show(MD_MsgResources.MD_Custom_NoDataMsg, MD_MsgResources.MD_Custom_SetCpation, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (this.ChangeNotification != null)
                {
                    // Cleared before sending, so a second apply needs a new result first.
                    isResult = false;
                    FormEventArgs s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Custom.CMD_SETTING, 1, (Int32)MsgSet.AD_Custom.CMD_SET);
                    this.ChangeNotification(this, s);
                    // Rereads limits and values for the current preset after the setting command
                    // has been sent.
                    ParamsRefreash();
                }
            }
        }

        /// <summary>
        /// Fires on any preset change, regardless of edit mode, selecting the preset on the device
        /// and then reloading its data; sePreset ranges from 1 to 15 per the designer.
        /// </summary>
        private void sePreset_EditValueChanged(object sender, EventArgs e)
        {
            if (this.ChangeNotification != null)
            {
                FormEventArgs s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Custom.CMD_CUSTOM, 1, Convert.ToInt32(sePreset.Value));
                this.ChangeNotification(this, s);
                ParamsRefreash();
            }
        }
        
        /// <summary>
        /// Sends only when edit mode is on, isChange is false and the sender is a SpinEdit whose
        /// Name matches a case.
        /// </summary>
        private void seParams_EditValueChanged(object sender, EventArgs e)
        {
            SpinEdit se = sender as SpinEdit;
            if (!ceEditableParam.Checked )
                return;
            if (isChange)
                return;
            if (se == null)
                return;
            FormEventArgs s = null;
            switch (se.Name)
            {
                case "seTorque":
                    // Each preset owns a block of CMD_PREST_CNT addresses, so preset 3 writes to
                    // the base address plus 2 × CMD_PREST_CNT. The torque value is scaled to
                    // hundredths: 12.34 becomes 1234, and Convert.ToInt32 on a decimal rounds half
                    // to even.
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_TORQUE + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seTorque.Value * 100));
                    break;
                case "seSpeed":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_SPEED + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seSpeed.Value));
                    break;
                case "seFreeSpeed":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_FREE_SPEED + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seFreeSpeed.Value));
                    break;
                case "seFreeAngle":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_FREE_ANGLE + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seFreeAngle.Value));
                    break;
                case "seSeatingPoint":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_SEATING_POINT + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seSeatingPoint.Value));
                    break;
                case "seTorqueLimit":
                    // Scaled by 100 in both modes, matching the division by 100 applied when the
                    // limit is read in.
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_TORQUE_LIMIT + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32( seTorqueLimit.Value * 100));
                    break;
                case "seTorqueComp":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_TORQUE_COMP + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seTorqueComp.Value));
                    break;
                case "seAngle":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_ANGLE + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seAngle.Value));
                    break;
                case "seMinAngle":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_BREAK_MIN_ANGLE + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seMinAngle.Value));
                    break;
                case "seMaxAngle":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_BREAK_MAX_ANGLE + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seMaxAngle.Value));
                    break;
                case "seSnugTorque":
                    // Snug torque uses the same hundredths scaling as the other torque fields.
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_SNUG_TORQUE + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seSnugTorque.Value * 100));
                    break;
                case "seSoftStart":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_SOFT_RUN + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seSoftStart.Value));
                    break;
                case "seRisingTime":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_RISING_TIME + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seRisingTime.Value));
                    break;
                case "seHoldingTime":
                    s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, (Int32)MsgSet.AD_Editable.CMD_HOLDING_TIME + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seHoldingTime.Value));
                    break;

            }
            if (this.ChangeNotification != null && s != null)
                this.ChangeNotification(this, s);
        }

        /// <summary>
        /// Wired to cbType.SelectedIndexChanged; the selected index itself is sent as the mode
        /// value.
        /// </summary>
        private void cbParams_EditValueChanged(object sender, EventArgs e)
        {
            if (!ceEditableParam.Checked)
                return;
            if (isChange)
                return;
            if (this.ChangeNotification != null)
            {
                FormEventArgs s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_SENDS, 
                    (Int32)MsgSet.AD_Editable.CMD_TORQUE_ANGLE_MODE + (Int32)MsgSet.AD_Custom.CMD_PREST_CNT * (Convert.ToInt32(sePreset.Value) -1), 1, cbType.SelectedIndex);
                this.ChangeNotification(this, s);
                // A mode change alters how PresetParameter formats the limit editor, so data is
                // reread right after.
                ParamsRefreash();
            }
        }
        
        /// <summary>
        /// Issues three reads, for the MIN, MAX and READ blocks, each USB_REFLESH_COUNT wide and
        /// offset by (preset - 1) × USB_REFLESH_COUNT; preset 1 reads from the base addresses
        /// themselves.
        /// </summary>
        private void ParamsRefreash()
        {
            if (this.ChangeNotification != null)
            {
                FormEventArgs s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_READINT, (Int32)ParaMonSet.USBAddrReadIntBuffer.MD_CUS_MIN + ((Convert.ToInt32(sePreset.Value) - 1) * (Int32)ParaMonSet.ConstValue.USB_REFLESH_COUNT), (Int32)ParaMonSet.ConstValue.USB_REFLESH_COUNT, 1);
                this.ChangeNotification(this, s);
                s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_READINT, (Int32)ParaMonSet.USBAddrReadIntBuffer.MD_CUS_MAX + ((Convert.ToInt32(sePreset.Value) - 1) * (Int32)ParaMonSet.ConstValue.USB_REFLESH_COUNT), (Int32)ParaMonSet.ConstValue.USB_REFLESH_COUNT, 1);
                this.ChangeNotification(this, s);
                s = new FormEventArgs((Int32)CommandSet.CommandType.CMD_READINT, (Int32)ParaMonSet.USBAddrReadIntBuffer.MD_CUS_READ + ((Convert.ToInt32(sePreset.Value) - 1) * (Int32)ParaMonSet.ConstValue.USB_REFLESH_COUNT), (Int32)ParaMonSet.ConstValue.USB_REFLESH_COUNT, 1);
                this.ChangeNotification(this, s);
            }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckButton btHardJoint;
        private DevExpress.XtraEditors.CheckButton btSoftJoint;
        private DevExpress.XtraEditors.CheckButton btStartStop;
        private DevExpress.Utils.ImageCollection imgButtons;
        private DevExpress.XtraEditors.SimpleButton btApply;
        private DevExpress.XtraEditors.CheckEdit ceEditableParam;
        private DevExpress.XtraEditors.SpinEdit seSeatingPoint;
        private DevExpress.XtraEditors.SpinEdit seFreeAngle;
        private DevExpress.XtraEditors.SpinEdit seFreeSpeed;
        private DevExpress.XtraEditors.SpinEdit seSpeed;
        private DevExpress.XtraEditors.SpinEdit seTorque;
        private DevExpress.XtraEditors.SpinEdit sePreset;
        private DevExpress.XtraEditors.SpinEdit seSnugTorque;
        private DevExpress.XtraEditors.SpinEdit seMaxAngle;
        private DevExpress.XtraEditors.SpinEdit seMinAngle;
        private DevExpress.XtraEditors.SpinEdit seSoftStart;
        private DevExpress.XtraEditors.SpinEdit seAngle;
        private DevExpress.XtraEditors.SpinEdit seTorqueComp;
        private DevExpress.XtraEditors.SpinEdit seTorqueLimit;
        private DevExpress.XtraEditors.SpinEdit seAngle2;
        private DevExpress.XtraEditors.SpinEdit seResSeatingPoint;
        private DevExpress.XtraEditors.SpinEdit seResFreeAngle;
        private DevExpress.XtraEditors.SpinEdit seResFreeSpeed;
        private DevExpress.XtraEditors.SpinEdit seResSpeed;
        private DevExpress.XtraEditors.SpinEdit seAngle1;
        private DevExpress.XtraEditors.ComboBoxEdit cbType;
        private DevExpress.XtraEditors.SpinEdit seHoldingTime;
        private DevExpress.XtraEditors.SpinEdit seRisingTime;

        /// <summary>
        /// The timer exists only after StartManaging, hence its own null check; it is disposed
        /// before the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_TimerQueue != null))
            {
                _TimerQueue.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout from resources. All parameter editors start read-only, matching an
        /// unchecked edit box. Each spin edit's Name must match a case in
        /// seParams_EditValueChanged, and the result editors have no handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAutoCustom));
            this.btApply = new DevExpress.XtraEditors.SimpleButton();
            this.imgButtons = new DevExpress.Utils.ImageCollection();
            this.btStartStop = new DevExpress.XtraEditors.CheckButton();
            this.btHardJoint = new DevExpress.XtraEditors.CheckButton();
            this.btSoftJoint = new DevExpress.XtraEditors.CheckButton();
            this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seHoldingTime = new DevExpress.XtraEditors.SpinEdit();
            this.seRisingTime = new DevExpress.XtraEditors.SpinEdit();
            this.seSnugTorque = new DevExpress.XtraEditors.SpinEdit();
            this.seMaxAngle = new DevExpress.XtraEditors.SpinEdit();
            this.seMinAngle = new DevExpress.XtraEditors.SpinEdit();
            this.seSoftStart = new DevExpress.XtraEditors.SpinEdit();
            this.seAngle = new DevExpress.XtraEditors.SpinEdit();
            this.seTorqueComp = new DevExpress.XtraEditors.SpinEdit();
            this.seTorqueLimit = new DevExpress.XtraEditors.SpinEdit();
            this.ceEditableParam = new DevExpress.XtraEditors.CheckEdit();
            this.seSeatingPoint = new DevExpress.XtraEditors.SpinEdit();
            this.seFreeAngle = new DevExpress.XtraEditors.SpinEdit();
            this.seFreeSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.seSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.seTorque = new DevExpress.XtraEditors.SpinEdit();
            this.sePreset = new DevExpress.XtraEditors.SpinEdit();
            this.seAngle2 = new DevExpress.XtraEditors.SpinEdit();
            this.seResSeatingPoint = new DevExpress.XtraEditors.SpinEdit();
            this.seResFreeAngle = new DevExpress.XtraEditors.SpinEdit();
            this.seResFreeSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.seResSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.seAngle1 = new DevExpress.XtraEditors.SpinEdit();
            DevExpress.XtraEditors.PanelControl panelControl2 = new DevExpress.XtraEditors.PanelControl();
            DevExpress.XtraEditors.LabelControl labelControl3 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.GroupControl gcControl = new DevExpress.XtraEditors.GroupControl();
            DevExpress.XtraEditors.GroupControl gcPreset = new DevExpress.XtraEditors.GroupControl();
            DevExpress.XtraEditors.LabelControl labelControl19 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl20 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl21 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl22 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl23 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl14 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl15 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl16 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl17 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl18 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl7 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl6 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl5 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl4 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl2 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl1 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.GroupControl gcReseultControl = new DevExpress.XtraEditors.GroupControl();
            DevExpress.XtraEditors.LabelControl labelControl13 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl8 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl9 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl10 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl11 = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labelControl12 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcControl)).BeginInit();
            gcControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcPreset)).BeginInit();
            gcPreset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seHoldingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRisingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSnugTorque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSoftStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorqueComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorqueLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEditableParam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeatingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFreeAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFreeSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcReseultControl)).BeginInit();
            gcReseultControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResSeatingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResFreeAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResFreeSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            resources.ApplyResources(panelControl2, "panelControl2");
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(labelControl3);
            panelControl2.Name = "panelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            labelControl3.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl3.Appearance.FontSizeDelta")));
            labelControl3.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl3.Appearance.FontStyleDelta")));
            labelControl3.Appearance.ForeColor = System.Drawing.Color.DimGray;
            labelControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl3.Appearance.GradientMode")));
            labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Name = "labelControl3";
            // 
            // gcControl
            // 
            resources.ApplyResources(gcControl, "gcControl");
            gcControl.Controls.Add(this.btApply);
            gcControl.Controls.Add(this.btStartStop);
            gcControl.Controls.Add(this.btHardJoint);
            gcControl.Controls.Add(this.btSoftJoint);
            gcControl.Name = "gcControl";
            // 
            // btApply
            // 
            resources.ApplyResources(this.btApply, "btApply");
            this.btApply.ImageOptions.ImageIndex = ((int)(resources.GetObject("btApply.ImageOptions.ImageIndex")));
            this.btApply.ImageOptions.ImageList = this.imgButtons;
            this.btApply.Name = "btApply";
            this.btApply.Click += new System.EventHandler(this.btApply_Click);
            // 
            // imgButtons
            // 
            resources.ApplyResources(this.imgButtons, "imgButtons");
            this.imgButtons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgButtons.ImageStream")));
            this.imgButtons.InsertGalleryImage("play_32x32.png", "images/arrows/play_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/play_32x32.png"), 0);
            this.imgButtons.Images.SetKeyName(0, "play_32x32.png");
            this.imgButtons.InsertGalleryImage("record_32x32.png", "images/arrows/record_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/record_32x32.png"), 1);
            this.imgButtons.Images.SetKeyName(1, "record_32x32.png");
            this.imgButtons.InsertGalleryImage("saveto_32x32.png", "images/save/saveto_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/save/saveto_32x32.png"), 2);
            this.imgButtons.Images.SetKeyName(2, "saveto_32x32.png");
            this.imgButtons.InsertGalleryImage("movedown_32x32.png", "images/arrows/movedown_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/movedown_32x32.png"), 3);
            this.imgButtons.Images.SetKeyName(3, "movedown_32x32.png");
            this.imgButtons.InsertGalleryImage("download_32x32.png", "images/actions/download_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/download_32x32.png"), 4);
            this.imgButtons.Images.SetKeyName(4, "download_32x32.png");
            // 
            // btStartStop
            // 
            resources.ApplyResources(this.btStartStop, "btStartStop");
            this.btStartStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btStartStop.ImageOptions.ImageIndex = ((int)(resources.GetObject("btStartStop.ImageOptions.ImageIndex")));
            this.btStartStop.ImageOptions.ImageList = this.imgButtons;
            this.btStartStop.Name = "btStartStop";
            this.btStartStop.CheckedChanged += new System.EventHandler(this.btCustom_CheckedChanged);
            // 
            // btHardJoint
            // 
            resources.ApplyResources(this.btHardJoint, "btHardJoint");
            this.btHardJoint.ImageOptions.ImageIndex = ((int)(resources.GetObject("btHardJoint.ImageOptions.ImageIndex")));
            this.btHardJoint.Name = "btHardJoint";
            this.btHardJoint.CheckedChanged += new System.EventHandler(this.btCustom_CheckedChanged);
            // 
            // btSoftJoint
            // 
            resources.ApplyResources(this.btSoftJoint, "btSoftJoint");
            this.btSoftJoint.ImageOptions.ImageIndex = ((int)(resources.GetObject("btSoftJoint.ImageOptions.ImageIndex")));
            this.btSoftJoint.Name = "btSoftJoint";
            this.btSoftJoint.CheckedChanged += new System.EventHandler(this.btCustom_CheckedChanged);
            // 
            // gcPreset
            // 
            resources.ApplyResources(gcPreset, "gcPreset");
            gcPreset.Controls.Add(this.cbType);
            gcPreset.Controls.Add(this.seHoldingTime);
            gcPreset.Controls.Add(this.seRisingTime);
            gcPreset.Controls.Add(this.seSnugTorque);
            gcPreset.Controls.Add(this.seMaxAngle);
            gcPreset.Controls.Add(this.seMinAngle);
            gcPreset.Controls.Add(labelControl19);
            gcPreset.Controls.Add(labelControl20);
            gcPreset.Controls.Add(this.seSoftStart);
            gcPreset.Controls.Add(labelControl21);
            gcPreset.Controls.Add(labelControl22);
            gcPreset.Controls.Add(labelControl23);
            gcPreset.Controls.Add(labelControl14);
            gcPreset.Controls.Add(this.seAngle);
            gcPreset.Controls.Add(labelControl15);
            gcPreset.Controls.Add(this.seTorqueComp);
            gcPreset.Controls.Add(labelControl16);
            gcPreset.Controls.Add(this.seTorqueLimit);
            gcPreset.Controls.Add(labelControl17);
            gcPreset.Controls.Add(labelControl18);
            gcPreset.Controls.Add(this.ceEditableParam);
            gcPreset.Controls.Add(this.seSeatingPoint);
            gcPreset.Controls.Add(labelControl7);
            gcPreset.Controls.Add(this.seFreeAngle);
            gcPreset.Controls.Add(labelControl6);
            gcPreset.Controls.Add(this.seFreeSpeed);
            gcPreset.Controls.Add(labelControl5);
            gcPreset.Controls.Add(this.seSpeed);
            gcPreset.Controls.Add(labelControl4);
            gcPreset.Controls.Add(this.seTorque);
            gcPreset.Controls.Add(labelControl2);
            gcPreset.Controls.Add(labelControl1);
            gcPreset.Controls.Add(this.sePreset);
            gcPreset.Name = "gcPreset";
            // 
            // cbType
            // 
            resources.ApplyResources(this.cbType, "cbType");
            this.cbType.Name = "cbType";
            this.cbType.Properties.AccessibleDescription = resources.GetString("cbType.Properties.AccessibleDescription");
            this.cbType.Properties.AccessibleName = resources.GetString("cbType.Properties.AccessibleName");
            this.cbType.Properties.AutoComplete = false;
            this.cbType.Properties.AutoHeight = ((bool)(resources.GetObject("cbType.Properties.AutoHeight")));
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbType.Properties.Buttons"))))});
            this.cbType.Properties.Items.AddRange(new object[] {
            resources.GetString("cbType.Properties.Items"),
            resources.GetString("cbType.Properties.Items1")});
            this.cbType.Properties.NullValuePrompt = resources.GetString("cbType.Properties.NullValuePrompt");
            this.cbType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("cbType.Properties.NullValuePromptShowForEmptyValue")));
            this.cbType.Properties.ReadOnly = true;
            this.cbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbParams_EditValueChanged);
            // 
            // seHoldingTime
            // 
            resources.ApplyResources(this.seHoldingTime, "seHoldingTime");
            this.seHoldingTime.Name = "seHoldingTime";
            this.seHoldingTime.Properties.AccessibleDescription = resources.GetString("seHoldingTime.Properties.AccessibleDescription");
            this.seHoldingTime.Properties.AccessibleName = resources.GetString("seHoldingTime.Properties.AccessibleName");
            this.seHoldingTime.Properties.AutoHeight = ((bool)(resources.GetObject("seHoldingTime.Properties.AutoHeight")));
            this.seHoldingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seHoldingTime.Properties.Buttons"))))});
            this.seHoldingTime.Properties.DisplayFormat.FormatString = "{0} ms";
            this.seHoldingTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seHoldingTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seHoldingTime.Properties.Mask.AutoComplete")));
            this.seHoldingTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seHoldingTime.Properties.Mask.BeepOnError")));
            this.seHoldingTime.Properties.Mask.EditMask = resources.GetString("seHoldingTime.Properties.Mask.EditMask");
            this.seHoldingTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seHoldingTime.Properties.Mask.IgnoreMaskBlank")));
            this.seHoldingTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seHoldingTime.Properties.Mask.MaskType")));
            this.seHoldingTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seHoldingTime.Properties.Mask.PlaceHolder")));
            this.seHoldingTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seHoldingTime.Properties.Mask.SaveLiteral")));
            this.seHoldingTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seHoldingTime.Properties.Mask.ShowPlaceHolders")));
            this.seHoldingTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seHoldingTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seHoldingTime.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.seHoldingTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seHoldingTime.Properties.NullValuePrompt = resources.GetString("seHoldingTime.Properties.NullValuePrompt");
            this.seHoldingTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seHoldingTime.Properties.NullValuePromptShowForEmptyValue")));
            this.seHoldingTime.Properties.ReadOnly = true;
            this.seHoldingTime.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // seRisingTime
            // 
            resources.ApplyResources(this.seRisingTime, "seRisingTime");
            this.seRisingTime.Name = "seRisingTime";
            this.seRisingTime.Properties.AccessibleDescription = resources.GetString("seRisingTime.Properties.AccessibleDescription");
            this.seRisingTime.Properties.AccessibleName = resources.GetString("seRisingTime.Properties.AccessibleName");
            this.seRisingTime.Properties.AutoHeight = ((bool)(resources.GetObject("seRisingTime.Properties.AutoHeight")));
            this.seRisingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seRisingTime.Properties.Buttons"))))});
            this.seRisingTime.Properties.DisplayFormat.FormatString = "{0} ms";
            this.seRisingTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seRisingTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seRisingTime.Properties.Mask.AutoComplete")));
            this.seRisingTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seRisingTime.Properties.Mask.BeepOnError")));
            this.seRisingTime.Properties.Mask.EditMask = resources.GetString("seRisingTime.Properties.Mask.EditMask");
            this.seRisingTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seRisingTime.Properties.Mask.IgnoreMaskBlank")));
            this.seRisingTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seRisingTime.Properties.Mask.MaskType")));
            this.seRisingTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seRisingTime.Properties.Mask.PlaceHolder")));
            this.seRisingTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seRisingTime.Properties.Mask.SaveLiteral")));
            this.seRisingTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seRisingTime.Properties.Mask.ShowPlaceHolders")));
            this.seRisingTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seRisingTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seRisingTime.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.seRisingTime.Properties.MinValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.seRisingTime.Properties.NullValuePrompt = resources.GetString("seRisingTime.Properties.NullValuePrompt");
            this.seRisingTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seRisingTime.Properties.NullValuePromptShowForEmptyValue")));
            this.seRisingTime.Properties.ReadOnly = true;
            this.seRisingTime.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // seSnugTorque
            // 
            resources.ApplyResources(this.seSnugTorque, "seSnugTorque");
            this.seSnugTorque.Name = "seSnugTorque";
            this.seSnugTorque.Properties.AccessibleDescription = resources.GetString("seSnugTorque.Properties.AccessibleDescription");
            this.seSnugTorque.Properties.AccessibleName = resources.GetString("seSnugTorque.Properties.AccessibleName");
            this.seSnugTorque.Properties.AutoHeight = ((bool)(resources.GetObject("seSnugTorque.Properties.AutoHeight")));
            this.seSnugTorque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seSnugTorque.Properties.Buttons"))))});
            this.seSnugTorque.Properties.DisplayFormat.FormatString = "{0} Kgf.cm";
            this.seSnugTorque.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seSnugTorque.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seSnugTorque.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seSnugTorque.Properties.Mask.AutoComplete")));
            this.seSnugTorque.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seSnugTorque.Properties.Mask.BeepOnError")));
            this.seSnugTorque.Properties.Mask.EditMask = resources.GetString("seSnugTorque.Properties.Mask.EditMask");
            this.seSnugTorque.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seSnugTorque.Properties.Mask.IgnoreMaskBlank")));
            this.seSnugTorque.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seSnugTorque.Properties.Mask.MaskType")));
            this.seSnugTorque.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seSnugTorque.Properties.Mask.PlaceHolder")));
            this.seSnugTorque.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seSnugTorque.Properties.Mask.SaveLiteral")));
            this.seSnugTorque.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seSnugTorque.Properties.Mask.ShowPlaceHolders")));
            this.seSnugTorque.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seSnugTorque.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seSnugTorque.Properties.NullValuePrompt = resources.GetString("seSnugTorque.Properties.NullValuePrompt");
            this.seSnugTorque.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seSnugTorque.Properties.NullValuePromptShowForEmptyValue")));
            this.seSnugTorque.Properties.ReadOnly = true;
            this.seSnugTorque.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // seMaxAngle
            // 
            resources.ApplyResources(this.seMaxAngle, "seMaxAngle");
            this.seMaxAngle.Name = "seMaxAngle";
            this.seMaxAngle.Properties.AccessibleDescription = resources.GetString("seMaxAngle.Properties.AccessibleDescription");
            this.seMaxAngle.Properties.AccessibleName = resources.GetString("seMaxAngle.Properties.AccessibleName");
            this.seMaxAngle.Properties.AutoHeight = ((bool)(resources.GetObject("seMaxAngle.Properties.AutoHeight")));
            this.seMaxAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seMaxAngle.Properties.Buttons"))))});
            this.seMaxAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.seMaxAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seMaxAngle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seMaxAngle.Properties.Mask.AutoComplete")));
            this.seMaxAngle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seMaxAngle.Properties.Mask.BeepOnError")));
            this.seMaxAngle.Properties.Mask.EditMask = resources.GetString("seMaxAngle.Properties.Mask.EditMask");
            this.seMaxAngle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seMaxAngle.Properties.Mask.IgnoreMaskBlank")));
            this.seMaxAngle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seMaxAngle.Properties.Mask.MaskType")));
            this.seMaxAngle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seMaxAngle.Properties.Mask.PlaceHolder")));
            this.seMaxAngle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seMaxAngle.Properties.Mask.SaveLiteral")));
            this.seMaxAngle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seMaxAngle.Properties.Mask.ShowPlaceHolders")));
            this.seMaxAngle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seMaxAngle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seMaxAngle.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seMaxAngle.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seMaxAngle.Properties.NullValuePrompt = resources.GetString("seMaxAngle.Properties.NullValuePrompt");
            this.seMaxAngle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seMaxAngle.Properties.NullValuePromptShowForEmptyValue")));
            this.seMaxAngle.Properties.ReadOnly = true;
            this.seMaxAngle.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // seMinAngle
            // 
            resources.ApplyResources(this.seMinAngle, "seMinAngle");
            this.seMinAngle.Name = "seMinAngle";
            this.seMinAngle.Properties.AccessibleDescription = resources.GetString("seMinAngle.Properties.AccessibleDescription");
            this.seMinAngle.Properties.AccessibleName = resources.GetString("seMinAngle.Properties.AccessibleName");
            this.seMinAngle.Properties.AutoHeight = ((bool)(resources.GetObject("seMinAngle.Properties.AutoHeight")));
            this.seMinAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seMinAngle.Properties.Buttons"))))});
            this.seMinAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.seMinAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seMinAngle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seMinAngle.Properties.Mask.AutoComplete")));
            this.seMinAngle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seMinAngle.Properties.Mask.BeepOnError")));
            this.seMinAngle.Properties.Mask.EditMask = resources.GetString("seMinAngle.Properties.Mask.EditMask");
            this.seMinAngle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seMinAngle.Properties.Mask.IgnoreMaskBlank")));
            this.seMinAngle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seMinAngle.Properties.Mask.MaskType")));
            this.seMinAngle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seMinAngle.Properties.Mask.PlaceHolder")));
            this.seMinAngle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seMinAngle.Properties.Mask.SaveLiteral")));
            this.seMinAngle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seMinAngle.Properties.Mask.ShowPlaceHolders")));
            this.seMinAngle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seMinAngle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seMinAngle.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seMinAngle.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seMinAngle.Properties.NullValuePrompt = resources.GetString("seMinAngle.Properties.NullValuePrompt");
            this.seMinAngle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seMinAngle.Properties.NullValuePromptShowForEmptyValue")));
            this.seMinAngle.Properties.ReadOnly = true;
            this.seMinAngle.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl19
            // 
            resources.ApplyResources(labelControl19, "labelControl19");
            labelControl19.Name = "labelControl19";
            // 
            // labelControl20
            // 
            resources.ApplyResources(labelControl20, "labelControl20");
            labelControl20.Name = "labelControl20";
            // 
            // seSoftStart
            // 
            resources.ApplyResources(this.seSoftStart, "seSoftStart");
            this.seSoftStart.Name = "seSoftStart";
            this.seSoftStart.Properties.AccessibleDescription = resources.GetString("seSoftStart.Properties.AccessibleDescription");
            this.seSoftStart.Properties.AccessibleName = resources.GetString("seSoftStart.Properties.AccessibleName");
            this.seSoftStart.Properties.AutoHeight = ((bool)(resources.GetObject("seSoftStart.Properties.AutoHeight")));
            this.seSoftStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seSoftStart.Properties.Buttons"))))});
            this.seSoftStart.Properties.DisplayFormat.FormatString = "{0} ms";
            this.seSoftStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seSoftStart.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seSoftStart.Properties.Mask.AutoComplete")));
            this.seSoftStart.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seSoftStart.Properties.Mask.BeepOnError")));
            this.seSoftStart.Properties.Mask.EditMask = resources.GetString("seSoftStart.Properties.Mask.EditMask");
            this.seSoftStart.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seSoftStart.Properties.Mask.IgnoreMaskBlank")));
            this.seSoftStart.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seSoftStart.Properties.Mask.MaskType")));
            this.seSoftStart.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seSoftStart.Properties.Mask.PlaceHolder")));
            this.seSoftStart.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seSoftStart.Properties.Mask.SaveLiteral")));
            this.seSoftStart.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seSoftStart.Properties.Mask.ShowPlaceHolders")));
            this.seSoftStart.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seSoftStart.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seSoftStart.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.seSoftStart.Properties.NullValuePrompt = resources.GetString("seSoftStart.Properties.NullValuePrompt");
            this.seSoftStart.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seSoftStart.Properties.NullValuePromptShowForEmptyValue")));
            this.seSoftStart.Properties.ReadOnly = true;
            this.seSoftStart.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl21
            // 
            resources.ApplyResources(labelControl21, "labelControl21");
            labelControl21.Name = "labelControl21";
            // 
            // labelControl22
            // 
            resources.ApplyResources(labelControl22, "labelControl22");
            labelControl22.Name = "labelControl22";
            // 
            // labelControl23
            // 
            resources.ApplyResources(labelControl23, "labelControl23");
            labelControl23.Name = "labelControl23";
            // 
            // labelControl14
            // 
            resources.ApplyResources(labelControl14, "labelControl14");
            labelControl14.Name = "labelControl14";
            // 
            // seAngle
            // 
            resources.ApplyResources(this.seAngle, "seAngle");
            this.seAngle.Name = "seAngle";
            this.seAngle.Properties.AccessibleDescription = resources.GetString("seAngle.Properties.AccessibleDescription");
            this.seAngle.Properties.AccessibleName = resources.GetString("seAngle.Properties.AccessibleName");
            this.seAngle.Properties.AutoHeight = ((bool)(resources.GetObject("seAngle.Properties.AutoHeight")));
            this.seAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seAngle.Properties.Buttons"))))});
            this.seAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.seAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seAngle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seAngle.Properties.Mask.AutoComplete")));
            this.seAngle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seAngle.Properties.Mask.BeepOnError")));
            this.seAngle.Properties.Mask.EditMask = resources.GetString("seAngle.Properties.Mask.EditMask");
            this.seAngle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seAngle.Properties.Mask.IgnoreMaskBlank")));
            this.seAngle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seAngle.Properties.Mask.MaskType")));
            this.seAngle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seAngle.Properties.Mask.PlaceHolder")));
            this.seAngle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seAngle.Properties.Mask.SaveLiteral")));
            this.seAngle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seAngle.Properties.Mask.ShowPlaceHolders")));
            this.seAngle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seAngle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seAngle.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seAngle.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seAngle.Properties.NullValuePrompt = resources.GetString("seAngle.Properties.NullValuePrompt");
            this.seAngle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seAngle.Properties.NullValuePromptShowForEmptyValue")));
            this.seAngle.Properties.ReadOnly = true;
            this.seAngle.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl15
            // 
            resources.ApplyResources(labelControl15, "labelControl15");
            labelControl15.Name = "labelControl15";
            // 
            // seTorqueComp
            // 
            resources.ApplyResources(this.seTorqueComp, "seTorqueComp");
            this.seTorqueComp.Name = "seTorqueComp";
            this.seTorqueComp.Properties.AccessibleDescription = resources.GetString("seTorqueComp.Properties.AccessibleDescription");
            this.seTorqueComp.Properties.AccessibleName = resources.GetString("seTorqueComp.Properties.AccessibleName");
            this.seTorqueComp.Properties.AutoHeight = ((bool)(resources.GetObject("seTorqueComp.Properties.AutoHeight")));
            this.seTorqueComp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seTorqueComp.Properties.Buttons"))))});
            this.seTorqueComp.Properties.DisplayFormat.FormatString = "{0} %";
            this.seTorqueComp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seTorqueComp.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seTorqueComp.Properties.Mask.AutoComplete")));
            this.seTorqueComp.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seTorqueComp.Properties.Mask.BeepOnError")));
            this.seTorqueComp.Properties.Mask.EditMask = resources.GetString("seTorqueComp.Properties.Mask.EditMask");
            this.seTorqueComp.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seTorqueComp.Properties.Mask.IgnoreMaskBlank")));
            this.seTorqueComp.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seTorqueComp.Properties.Mask.MaskType")));
            this.seTorqueComp.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seTorqueComp.Properties.Mask.PlaceHolder")));
            this.seTorqueComp.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seTorqueComp.Properties.Mask.SaveLiteral")));
            this.seTorqueComp.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seTorqueComp.Properties.Mask.ShowPlaceHolders")));
            this.seTorqueComp.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seTorqueComp.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seTorqueComp.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.seTorqueComp.Properties.MinValue = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.seTorqueComp.Properties.NullValuePrompt = resources.GetString("seTorqueComp.Properties.NullValuePrompt");
            this.seTorqueComp.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seTorqueComp.Properties.NullValuePromptShowForEmptyValue")));
            this.seTorqueComp.Properties.ReadOnly = true;
            this.seTorqueComp.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl16
            // 
            resources.ApplyResources(labelControl16, "labelControl16");
            labelControl16.Name = "labelControl16";
            // 
            // seTorqueLimit
            // 
            resources.ApplyResources(this.seTorqueLimit, "seTorqueLimit");
            this.seTorqueLimit.Name = "seTorqueLimit";
            this.seTorqueLimit.Properties.AccessibleDescription = resources.GetString("seTorqueLimit.Properties.AccessibleDescription");
            this.seTorqueLimit.Properties.AccessibleName = resources.GetString("seTorqueLimit.Properties.AccessibleName");
            this.seTorqueLimit.Properties.AutoHeight = ((bool)(resources.GetObject("seTorqueLimit.Properties.AutoHeight")));
            this.seTorqueLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seTorqueLimit.Properties.Buttons"))))});
            this.seTorqueLimit.Properties.DisplayFormat.FormatString = "{0} %";
            this.seTorqueLimit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seTorqueLimit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seTorqueLimit.Properties.Mask.AutoComplete")));
            this.seTorqueLimit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seTorqueLimit.Properties.Mask.BeepOnError")));
            this.seTorqueLimit.Properties.Mask.EditMask = resources.GetString("seTorqueLimit.Properties.Mask.EditMask");
            this.seTorqueLimit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seTorqueLimit.Properties.Mask.IgnoreMaskBlank")));
            this.seTorqueLimit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seTorqueLimit.Properties.Mask.MaskType")));
            this.seTorqueLimit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seTorqueLimit.Properties.Mask.PlaceHolder")));
            this.seTorqueLimit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seTorqueLimit.Properties.Mask.SaveLiteral")));
            this.seTorqueLimit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seTorqueLimit.Properties.Mask.ShowPlaceHolders")));
            this.seTorqueLimit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seTorqueLimit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seTorqueLimit.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seTorqueLimit.Properties.NullValuePrompt = resources.GetString("seTorqueLimit.Properties.NullValuePrompt");
            this.seTorqueLimit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seTorqueLimit.Properties.NullValuePromptShowForEmptyValue")));
            this.seTorqueLimit.Properties.ReadOnly = true;
            this.seTorqueLimit.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl17
            // 
            resources.ApplyResources(labelControl17, "labelControl17");
            labelControl17.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl17.Appearance.Font")));
            labelControl17.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl17.Appearance.FontSizeDelta")));
            labelControl17.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl17.Appearance.FontStyleDelta")));
            labelControl17.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl17.Appearance.GradientMode")));
            labelControl17.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.Appearance.Image")));
            labelControl17.Appearance.Options.UseFont = true;
            labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            resources.ApplyResources(labelControl18, "labelControl18");
            labelControl18.Name = "labelControl18";
            // 
            // ceEditableParam
            // 
            resources.ApplyResources(this.ceEditableParam, "ceEditableParam");
            this.ceEditableParam.Name = "ceEditableParam";
            this.ceEditableParam.Properties.AccessibleDescription = resources.GetString("ceEditableParam.Properties.AccessibleDescription");
            this.ceEditableParam.Properties.AccessibleName = resources.GetString("ceEditableParam.Properties.AccessibleName");
            this.ceEditableParam.Properties.AutoHeight = ((bool)(resources.GetObject("ceEditableParam.Properties.AutoHeight")));
            this.ceEditableParam.Properties.Caption = resources.GetString("ceEditableParam.Properties.Caption");
            this.ceEditableParam.Properties.DisplayValueChecked = resources.GetString("ceEditableParam.Properties.DisplayValueChecked");
            this.ceEditableParam.Properties.DisplayValueGrayed = resources.GetString("ceEditableParam.Properties.DisplayValueGrayed");
            this.ceEditableParam.Properties.DisplayValueUnchecked = resources.GetString("ceEditableParam.Properties.DisplayValueUnchecked");
            this.ceEditableParam.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("ceEditableParam.Properties.GlyphVerticalAlignment")));
            this.ceEditableParam.CheckedChanged += new System.EventHandler(this.ceEditableParam_CheckedChanged);
            this.ceEditableParam.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ceEditableParam_EditValueChanging);
            // 
            // seSeatingPoint
            // 
            resources.ApplyResources(this.seSeatingPoint, "seSeatingPoint");
            this.seSeatingPoint.Name = "seSeatingPoint";
            this.seSeatingPoint.Properties.AccessibleDescription = resources.GetString("seSeatingPoint.Properties.AccessibleDescription");
            this.seSeatingPoint.Properties.AccessibleName = resources.GetString("seSeatingPoint.Properties.AccessibleName");
            this.seSeatingPoint.Properties.AutoHeight = ((bool)(resources.GetObject("seSeatingPoint.Properties.AutoHeight")));
            this.seSeatingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seSeatingPoint.Properties.Buttons"))))});
            this.seSeatingPoint.Properties.DisplayFormat.FormatString = "{0} %";
            this.seSeatingPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seSeatingPoint.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seSeatingPoint.Properties.Mask.AutoComplete")));
            this.seSeatingPoint.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seSeatingPoint.Properties.Mask.BeepOnError")));
            this.seSeatingPoint.Properties.Mask.EditMask = resources.GetString("seSeatingPoint.Properties.Mask.EditMask");
            this.seSeatingPoint.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seSeatingPoint.Properties.Mask.IgnoreMaskBlank")));
            this.seSeatingPoint.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seSeatingPoint.Properties.Mask.MaskType")));
            this.seSeatingPoint.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seSeatingPoint.Properties.Mask.PlaceHolder")));
            this.seSeatingPoint.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seSeatingPoint.Properties.Mask.SaveLiteral")));
            this.seSeatingPoint.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seSeatingPoint.Properties.Mask.ShowPlaceHolders")));
            this.seSeatingPoint.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seSeatingPoint.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seSeatingPoint.Properties.MaxValue = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.seSeatingPoint.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seSeatingPoint.Properties.NullValuePrompt = resources.GetString("seSeatingPoint.Properties.NullValuePrompt");
            this.seSeatingPoint.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seSeatingPoint.Properties.NullValuePromptShowForEmptyValue")));
            this.seSeatingPoint.Properties.ReadOnly = true;
            this.seSeatingPoint.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(labelControl7, "labelControl7");
            labelControl7.Name = "labelControl7";
            // 
            // seFreeAngle
            // 
            resources.ApplyResources(this.seFreeAngle, "seFreeAngle");
            this.seFreeAngle.Name = "seFreeAngle";
            this.seFreeAngle.Properties.AccessibleDescription = resources.GetString("seFreeAngle.Properties.AccessibleDescription");
            this.seFreeAngle.Properties.AccessibleName = resources.GetString("seFreeAngle.Properties.AccessibleName");
            this.seFreeAngle.Properties.AutoHeight = ((bool)(resources.GetObject("seFreeAngle.Properties.AutoHeight")));
            this.seFreeAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seFreeAngle.Properties.Buttons"))))});
            this.seFreeAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.seFreeAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seFreeAngle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seFreeAngle.Properties.Mask.AutoComplete")));
            this.seFreeAngle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seFreeAngle.Properties.Mask.BeepOnError")));
            this.seFreeAngle.Properties.Mask.EditMask = resources.GetString("seFreeAngle.Properties.Mask.EditMask");
            this.seFreeAngle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seFreeAngle.Properties.Mask.IgnoreMaskBlank")));
            this.seFreeAngle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seFreeAngle.Properties.Mask.MaskType")));
            this.seFreeAngle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seFreeAngle.Properties.Mask.PlaceHolder")));
            this.seFreeAngle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seFreeAngle.Properties.Mask.SaveLiteral")));
            this.seFreeAngle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seFreeAngle.Properties.Mask.ShowPlaceHolders")));
            this.seFreeAngle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seFreeAngle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seFreeAngle.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seFreeAngle.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seFreeAngle.Properties.NullValuePrompt = resources.GetString("seFreeAngle.Properties.NullValuePrompt");
            this.seFreeAngle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seFreeAngle.Properties.NullValuePromptShowForEmptyValue")));
            this.seFreeAngle.Properties.ReadOnly = true;
            this.seFreeAngle.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(labelControl6, "labelControl6");
            labelControl6.Name = "labelControl6";
            // 
            // seFreeSpeed
            // 
            resources.ApplyResources(this.seFreeSpeed, "seFreeSpeed");
            this.seFreeSpeed.Name = "seFreeSpeed";
            this.seFreeSpeed.Properties.AccessibleDescription = resources.GetString("seFreeSpeed.Properties.AccessibleDescription");
            this.seFreeSpeed.Properties.AccessibleName = resources.GetString("seFreeSpeed.Properties.AccessibleName");
            this.seFreeSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("seFreeSpeed.Properties.AutoHeight")));
            this.seFreeSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seFreeSpeed.Properties.Buttons"))))});
            this.seFreeSpeed.Properties.DisplayFormat.FormatString = "{0} UpM";
            this.seFreeSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seFreeSpeed.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seFreeSpeed.Properties.Mask.AutoComplete")));
            this.seFreeSpeed.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seFreeSpeed.Properties.Mask.BeepOnError")));
            this.seFreeSpeed.Properties.Mask.EditMask = resources.GetString("seFreeSpeed.Properties.Mask.EditMask");
            this.seFreeSpeed.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seFreeSpeed.Properties.Mask.IgnoreMaskBlank")));
            this.seFreeSpeed.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seFreeSpeed.Properties.Mask.MaskType")));
            this.seFreeSpeed.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seFreeSpeed.Properties.Mask.PlaceHolder")));
            this.seFreeSpeed.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seFreeSpeed.Properties.Mask.SaveLiteral")));
            this.seFreeSpeed.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seFreeSpeed.Properties.Mask.ShowPlaceHolders")));
            this.seFreeSpeed.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seFreeSpeed.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seFreeSpeed.Properties.NullValuePrompt = resources.GetString("seFreeSpeed.Properties.NullValuePrompt");
            this.seFreeSpeed.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seFreeSpeed.Properties.NullValuePromptShowForEmptyValue")));
            this.seFreeSpeed.Properties.ReadOnly = true;
            this.seFreeSpeed.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // 
            // seSpeed
            // 
            resources.ApplyResources(this.seSpeed, "seSpeed");
            this.seSpeed.Name = "seSpeed";
            this.seSpeed.Properties.AccessibleDescription = resources.GetString("seSpeed.Properties.AccessibleDescription");
            this.seSpeed.Properties.AccessibleName = resources.GetString("seSpeed.Properties.AccessibleName");
            this.seSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("seSpeed.Properties.AutoHeight")));
            this.seSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seSpeed.Properties.Buttons"))))});
            this.seSpeed.Properties.DisplayFormat.FormatString = "{0} UpM";
            this.seSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seSpeed.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seSpeed.Properties.Mask.AutoComplete")));
            this.seSpeed.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seSpeed.Properties.Mask.BeepOnError")));
            this.seSpeed.Properties.Mask.EditMask = resources.GetString("seSpeed.Properties.Mask.EditMask");
            this.seSpeed.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seSpeed.Properties.Mask.IgnoreMaskBlank")));
            this.seSpeed.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seSpeed.Properties.Mask.MaskType")));
            this.seSpeed.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seSpeed.Properties.Mask.PlaceHolder")));
            this.seSpeed.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seSpeed.Properties.Mask.SaveLiteral")));
            this.seSpeed.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seSpeed.Properties.Mask.ShowPlaceHolders")));
            this.seSpeed.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seSpeed.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seSpeed.Properties.NullValuePrompt = resources.GetString("seSpeed.Properties.NullValuePrompt");
            this.seSpeed.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seSpeed.Properties.NullValuePromptShowForEmptyValue")));
            this.seSpeed.Properties.ReadOnly = true;
            this.seSpeed.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // seTorque
            // 
            resources.ApplyResources(this.seTorque, "seTorque");
            this.seTorque.Name = "seTorque";
            this.seTorque.Properties.AccessibleDescription = resources.GetString("seTorque.Properties.AccessibleDescription");
            this.seTorque.Properties.AccessibleName = resources.GetString("seTorque.Properties.AccessibleName");
            this.seTorque.Properties.AutoHeight = ((bool)(resources.GetObject("seTorque.Properties.AutoHeight")));
            this.seTorque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seTorque.Properties.Buttons"))))});
            this.seTorque.Properties.DisplayFormat.FormatString = "{0} Kgf.cm";
            this.seTorque.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seTorque.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seTorque.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seTorque.Properties.Mask.AutoComplete")));
            this.seTorque.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seTorque.Properties.Mask.BeepOnError")));
            this.seTorque.Properties.Mask.EditMask = resources.GetString("seTorque.Properties.Mask.EditMask");
            this.seTorque.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seTorque.Properties.Mask.IgnoreMaskBlank")));
            this.seTorque.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seTorque.Properties.Mask.MaskType")));
            this.seTorque.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seTorque.Properties.Mask.PlaceHolder")));
            this.seTorque.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seTorque.Properties.Mask.SaveLiteral")));
            this.seTorque.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seTorque.Properties.Mask.ShowPlaceHolders")));
            this.seTorque.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seTorque.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seTorque.Properties.NullValuePrompt = resources.GetString("seTorque.Properties.NullValuePrompt");
            this.seTorque.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seTorque.Properties.NullValuePromptShowForEmptyValue")));
            this.seTorque.Properties.ReadOnly = true;
            this.seTorque.EditValueChanged += new System.EventHandler(this.seParams_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // sePreset
            // 
            resources.ApplyResources(this.sePreset, "sePreset");
            this.sePreset.Name = "sePreset";
            this.sePreset.Properties.AccessibleDescription = resources.GetString("sePreset.Properties.AccessibleDescription");
            this.sePreset.Properties.AccessibleName = resources.GetString("sePreset.Properties.AccessibleName");
            this.sePreset.Properties.AutoHeight = ((bool)(resources.GetObject("sePreset.Properties.AutoHeight")));
            this.sePreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sePreset.Properties.Buttons"))))});
            this.sePreset.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("sePreset.Properties.Mask.AutoComplete")));
            this.sePreset.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("sePreset.Properties.Mask.BeepOnError")));
            this.sePreset.Properties.Mask.EditMask = resources.GetString("sePreset.Properties.Mask.EditMask");
            this.sePreset.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("sePreset.Properties.Mask.IgnoreMaskBlank")));
            this.sePreset.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sePreset.Properties.Mask.MaskType")));
            this.sePreset.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("sePreset.Properties.Mask.PlaceHolder")));
            this.sePreset.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("sePreset.Properties.Mask.SaveLiteral")));
            this.sePreset.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("sePreset.Properties.Mask.ShowPlaceHolders")));
            this.sePreset.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sePreset.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sePreset.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.sePreset.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sePreset.Properties.NullValuePrompt = resources.GetString("sePreset.Properties.NullValuePrompt");
            this.sePreset.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("sePreset.Properties.NullValuePromptShowForEmptyValue")));
            this.sePreset.EditValueChanged += new System.EventHandler(this.sePreset_EditValueChanged);
            // 
            // gcReseultControl
            // 
            resources.ApplyResources(gcReseultControl, "gcReseultControl");
            gcReseultControl.Controls.Add(this.seAngle2);
            gcReseultControl.Controls.Add(this.seResSeatingPoint);
            gcReseultControl.Controls.Add(labelControl13);
            gcReseultControl.Controls.Add(labelControl8);
            gcReseultControl.Controls.Add(this.seResFreeAngle);
            gcReseultControl.Controls.Add(labelControl9);
            gcReseultControl.Controls.Add(this.seResFreeSpeed);
            gcReseultControl.Controls.Add(labelControl10);
            gcReseultControl.Controls.Add(this.seResSpeed);
            gcReseultControl.Controls.Add(labelControl11);
            gcReseultControl.Controls.Add(this.seAngle1);
            gcReseultControl.Controls.Add(labelControl12);
            gcReseultControl.Name = "gcReseultControl";
            // 
            // seAngle2
            // 
            resources.ApplyResources(this.seAngle2, "seAngle2");
            this.seAngle2.Name = "seAngle2";
            this.seAngle2.Properties.AccessibleDescription = resources.GetString("seAngle2.Properties.AccessibleDescription");
            this.seAngle2.Properties.AccessibleName = resources.GetString("seAngle2.Properties.AccessibleName");
            this.seAngle2.Properties.AutoHeight = ((bool)(resources.GetObject("seAngle2.Properties.AutoHeight")));
            this.seAngle2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seAngle2.Properties.Buttons"))))});
            this.seAngle2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seAngle2.Properties.Mask.AutoComplete")));
            this.seAngle2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seAngle2.Properties.Mask.BeepOnError")));
            this.seAngle2.Properties.Mask.EditMask = resources.GetString("seAngle2.Properties.Mask.EditMask");
            this.seAngle2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seAngle2.Properties.Mask.IgnoreMaskBlank")));
            this.seAngle2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seAngle2.Properties.Mask.MaskType")));
            this.seAngle2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seAngle2.Properties.Mask.PlaceHolder")));
            this.seAngle2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seAngle2.Properties.Mask.SaveLiteral")));
            this.seAngle2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seAngle2.Properties.Mask.ShowPlaceHolders")));
            this.seAngle2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seAngle2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seAngle2.Properties.NullValuePrompt = resources.GetString("seAngle2.Properties.NullValuePrompt");
            this.seAngle2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seAngle2.Properties.NullValuePromptShowForEmptyValue")));
            this.seAngle2.Properties.ReadOnly = true;
            // 
            // seResSeatingPoint
            // 
            resources.ApplyResources(this.seResSeatingPoint, "seResSeatingPoint");
            this.seResSeatingPoint.Name = "seResSeatingPoint";
            this.seResSeatingPoint.Properties.AccessibleDescription = resources.GetString("seResSeatingPoint.Properties.AccessibleDescription");
            this.seResSeatingPoint.Properties.AccessibleName = resources.GetString("seResSeatingPoint.Properties.AccessibleName");
            this.seResSeatingPoint.Properties.AutoHeight = ((bool)(resources.GetObject("seResSeatingPoint.Properties.AutoHeight")));
            this.seResSeatingPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seResSeatingPoint.Properties.Buttons"))))});
            this.seResSeatingPoint.Properties.DisplayFormat.FormatString = "{0} %";
            this.seResSeatingPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seResSeatingPoint.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seResSeatingPoint.Properties.Mask.AutoComplete")));
            this.seResSeatingPoint.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seResSeatingPoint.Properties.Mask.BeepOnError")));
            this.seResSeatingPoint.Properties.Mask.EditMask = resources.GetString("seResSeatingPoint.Properties.Mask.EditMask");
            this.seResSeatingPoint.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seResSeatingPoint.Properties.Mask.IgnoreMaskBlank")));
            this.seResSeatingPoint.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seResSeatingPoint.Properties.Mask.MaskType")));
            this.seResSeatingPoint.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seResSeatingPoint.Properties.Mask.PlaceHolder")));
            this.seResSeatingPoint.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seResSeatingPoint.Properties.Mask.SaveLiteral")));
            this.seResSeatingPoint.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seResSeatingPoint.Properties.Mask.ShowPlaceHolders")));
            this.seResSeatingPoint.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seResSeatingPoint.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seResSeatingPoint.Properties.MaxValue = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.seResSeatingPoint.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seResSeatingPoint.Properties.NullValuePrompt = resources.GetString("seResSeatingPoint.Properties.NullValuePrompt");
            this.seResSeatingPoint.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seResSeatingPoint.Properties.NullValuePromptShowForEmptyValue")));
            this.seResSeatingPoint.Properties.ReadOnly = true;
            // 
            // labelControl13
            // 
            resources.ApplyResources(labelControl13, "labelControl13");
            labelControl13.Name = "labelControl13";
            // 
            // labelControl8
            // 
            resources.ApplyResources(labelControl8, "labelControl8");
            labelControl8.Name = "labelControl8";
            // 
            // seResFreeAngle
            // 
            resources.ApplyResources(this.seResFreeAngle, "seResFreeAngle");
            this.seResFreeAngle.Name = "seResFreeAngle";
            this.seResFreeAngle.Properties.AccessibleDescription = resources.GetString("seResFreeAngle.Properties.AccessibleDescription");
            this.seResFreeAngle.Properties.AccessibleName = resources.GetString("seResFreeAngle.Properties.AccessibleName");
            this.seResFreeAngle.Properties.AutoHeight = ((bool)(resources.GetObject("seResFreeAngle.Properties.AutoHeight")));
            this.seResFreeAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seResFreeAngle.Properties.Buttons"))))});
            this.seResFreeAngle.Properties.DisplayFormat.FormatString = "{0} º";
            this.seResFreeAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seResFreeAngle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seResFreeAngle.Properties.Mask.AutoComplete")));
            this.seResFreeAngle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seResFreeAngle.Properties.Mask.BeepOnError")));
            this.seResFreeAngle.Properties.Mask.EditMask = resources.GetString("seResFreeAngle.Properties.Mask.EditMask");
            this.seResFreeAngle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seResFreeAngle.Properties.Mask.IgnoreMaskBlank")));
            this.seResFreeAngle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seResFreeAngle.Properties.Mask.MaskType")));
            this.seResFreeAngle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seResFreeAngle.Properties.Mask.PlaceHolder")));
            this.seResFreeAngle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seResFreeAngle.Properties.Mask.SaveLiteral")));
            this.seResFreeAngle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seResFreeAngle.Properties.Mask.ShowPlaceHolders")));
            this.seResFreeAngle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seResFreeAngle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seResFreeAngle.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seResFreeAngle.Properties.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seResFreeAngle.Properties.NullValuePrompt = resources.GetString("seResFreeAngle.Properties.NullValuePrompt");
            this.seResFreeAngle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seResFreeAngle.Properties.NullValuePromptShowForEmptyValue")));
            this.seResFreeAngle.Properties.ReadOnly = true;
            // 
            // labelControl9
            // 
            resources.ApplyResources(labelControl9, "labelControl9");
            labelControl9.Name = "labelControl9";
            // 
            // seResFreeSpeed
            // 
            resources.ApplyResources(this.seResFreeSpeed, "seResFreeSpeed");
            this.seResFreeSpeed.Name = "seResFreeSpeed";
            this.seResFreeSpeed.Properties.AccessibleDescription = resources.GetString("seResFreeSpeed.Properties.AccessibleDescription");
            this.seResFreeSpeed.Properties.AccessibleName = resources.GetString("seResFreeSpeed.Properties.AccessibleName");
            this.seResFreeSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("seResFreeSpeed.Properties.AutoHeight")));
            this.seResFreeSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seResFreeSpeed.Properties.Buttons"))))});
            this.seResFreeSpeed.Properties.DisplayFormat.FormatString = "{0} UpM";
            this.seResFreeSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seResFreeSpeed.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seResFreeSpeed.Properties.Mask.AutoComplete")));
            this.seResFreeSpeed.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seResFreeSpeed.Properties.Mask.BeepOnError")));
            this.seResFreeSpeed.Properties.Mask.EditMask = resources.GetString("seResFreeSpeed.Properties.Mask.EditMask");
            this.seResFreeSpeed.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seResFreeSpeed.Properties.Mask.IgnoreMaskBlank")));
            this.seResFreeSpeed.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seResFreeSpeed.Properties.Mask.MaskType")));
            this.seResFreeSpeed.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seResFreeSpeed.Properties.Mask.PlaceHolder")));
            this.seResFreeSpeed.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seResFreeSpeed.Properties.Mask.SaveLiteral")));
            this.seResFreeSpeed.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seResFreeSpeed.Properties.Mask.ShowPlaceHolders")));
            this.seResFreeSpeed.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seResFreeSpeed.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seResFreeSpeed.Properties.NullValuePrompt = resources.GetString("seResFreeSpeed.Properties.NullValuePrompt");
            this.seResFreeSpeed.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seResFreeSpeed.Properties.NullValuePromptShowForEmptyValue")));
            this.seResFreeSpeed.Properties.ReadOnly = true;
            // 
            // labelControl10
            // 
            resources.ApplyResources(labelControl10, "labelControl10");
            labelControl10.Name = "labelControl10";
            // 
            // seResSpeed
            // 
            resources.ApplyResources(this.seResSpeed, "seResSpeed");
            this.seResSpeed.Name = "seResSpeed";
            this.seResSpeed.Properties.AccessibleDescription = resources.GetString("seResSpeed.Properties.AccessibleDescription");
            this.seResSpeed.Properties.AccessibleName = resources.GetString("seResSpeed.Properties.AccessibleName");
            this.seResSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("seResSpeed.Properties.AutoHeight")));
            this.seResSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seResSpeed.Properties.Buttons"))))});
            this.seResSpeed.Properties.DisplayFormat.FormatString = "{0} UpM";
            this.seResSpeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.seResSpeed.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seResSpeed.Properties.Mask.AutoComplete")));
            this.seResSpeed.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seResSpeed.Properties.Mask.BeepOnError")));
            this.seResSpeed.Properties.Mask.EditMask = resources.GetString("seResSpeed.Properties.Mask.EditMask");
            this.seResSpeed.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seResSpeed.Properties.Mask.IgnoreMaskBlank")));
            this.seResSpeed.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seResSpeed.Properties.Mask.MaskType")));
            this.seResSpeed.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seResSpeed.Properties.Mask.PlaceHolder")));
            this.seResSpeed.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seResSpeed.Properties.Mask.SaveLiteral")));
            this.seResSpeed.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seResSpeed.Properties.Mask.ShowPlaceHolders")));
            this.seResSpeed.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seResSpeed.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seResSpeed.Properties.NullValuePrompt = resources.GetString("seResSpeed.Properties.NullValuePrompt");
            this.seResSpeed.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seResSpeed.Properties.NullValuePromptShowForEmptyValue")));
            this.seResSpeed.Properties.ReadOnly = true;
            // 
            // labelControl11
            // 
            resources.ApplyResources(labelControl11, "labelControl11");
            labelControl11.Name = "labelControl11";
            // 
            // seAngle1
            // 
            resources.ApplyResources(this.seAngle1, "seAngle1");
            this.seAngle1.Name = "seAngle1";
            this.seAngle1.Properties.AccessibleDescription = resources.GetString("seAngle1.Properties.AccessibleDescription");
            this.seAngle1.Properties.AccessibleName = resources.GetString("seAngle1.Properties.AccessibleName");
            this.seAngle1.Properties.AutoHeight = ((bool)(resources.GetObject("seAngle1.Properties.AutoHeight")));
            this.seAngle1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seAngle1.Properties.Buttons"))))});
            this.seAngle1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("seAngle1.Properties.Mask.AutoComplete")));
            this.seAngle1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("seAngle1.Properties.Mask.BeepOnError")));
            this.seAngle1.Properties.Mask.EditMask = resources.GetString("seAngle1.Properties.Mask.EditMask");
            this.seAngle1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("seAngle1.Properties.Mask.IgnoreMaskBlank")));
            this.seAngle1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("seAngle1.Properties.Mask.MaskType")));
            this.seAngle1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("seAngle1.Properties.Mask.PlaceHolder")));
            this.seAngle1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("seAngle1.Properties.Mask.SaveLiteral")));
            this.seAngle1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("seAngle1.Properties.Mask.ShowPlaceHolders")));
            this.seAngle1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seAngle1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seAngle1.Properties.NullValuePrompt = resources.GetString("seAngle1.Properties.NullValuePrompt");
            this.seAngle1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("seAngle1.Properties.NullValuePromptShowForEmptyValue")));
            this.seAngle1.Properties.ReadOnly = true;
            // 
            // labelControl12
            // 
            resources.ApplyResources(labelControl12, "labelControl12");
            labelControl12.Name = "labelControl12";
            // 
            // UCAutoCustom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(gcReseultControl);
            this.Controls.Add(gcPreset);
            this.Controls.Add(gcControl);
            this.Controls.Add(panelControl2);
            this.Name = "UCAutoCustom";
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gcControl)).EndInit();
            gcControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcPreset)).EndInit();
            gcPreset.ResumeLayout(false);
            gcPreset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seHoldingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRisingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSnugTorque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSoftStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorqueComp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorqueLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEditableParam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeatingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFreeAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFreeSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTorque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcReseultControl)).EndInit();
            gcReseultControl.ResumeLayout(false);
            gcReseultControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResSeatingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResFreeAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResFreeSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seResSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAngle1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
