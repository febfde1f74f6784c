/*
 * A tightening preset panel that shows and edits one preset's parameters and never talks to a
 * device itself: every write, read or poll leaves as a ChangeNotification event built from four
 * integers. The owner pushes data back through PresetParameter, possibly from another thread,
 * which stores it in curPreset and fills the editors on the UI thread. isChange is raised while
 * PresetParameter fills the editors, so the change handlers do not send those values back out as
 * writes. Start/Stop runs a 500 ms timer that raises a fixed polling request. Results with a
 * nonzero first value set isResult, which Apply requires before it sends its request.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace ParaMon.Modules.MD
{
    public partial class UCAutoCustom : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only builds the controls; the polling timer is created later, on the first StartManaging
        /// call.
        /// </summary>
        public UCAutoCustom()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------------------------
        // Properties
        //-------------------------------------------------------------------------------

        // Preset 저장
        private Preset curPreset = new Preset();

        // Preset 수신
        private Boolean isResult { get; set; }

        // Preset값 Select 변경
        private Boolean isChange { get; set; }

        /// <summary>
        /// Signature of ChangeNotification. Every request this control makes goes out through the
        /// event, so with no handler attached all buttons and edits only change the local UI.
        /// </summary>
        public delegate void EventDataNotification(object sender, Interface.FormEventArgs e);
        public event EventDataNotification ChangeNotification;

        // Threading Timer
        TimerCallback _TimerQueueCallback;
        /// <summary>
        /// Created lazily with infinite due time and period, so it exists but stays idle until
        /// StartManaging calls Change on it.
        /// </summary>
        System.Threading.Timer _TimerQueue;

        //-------------------------------------------------------------------------------
        // 파라미터 갱신
        //-------------------------------------------------------------------------------
        public void StartManaging()
        {
            // The null check lets repeated StartManaging calls reuse one timer instead of creating
            // another one each time.
            if (_TimerQueueCallback == null)
            {
                _TimerQueueCallback = new TimerCallback(TimerQueueBackGrounder);
                _TimerQueue = new System.Threading.Timer(_TimerQueueCallback, this, Timeout.Infinite, Timeout.Infinite);
            }
            // First tick after 500 ms, then every 500 ms. The callback runs on a thread-pool
            // thread, not the UI thread.
            _TimerQueue.Change(500, 500);

            // Image index 1 in imgButtons is the "record_32x32.png" entry and 0 is
            // "play_32x32.png", so the icon tracks the running state.
            btStartStop.Text = Resources.MD_CaptionResources.MD_Custom_Stop;
            btStartStop.ImageIndex = 1;
        }

        public void StopManaging()
        {
            // The timer exists only once the callback has been set, so calling this before any
            // StartManaging just resets the button caption and image.
            if (_TimerQueueCallback != null)
                _TimerQueue.Change(Timeout.Infinite, Timeout.Infinite);

            btStartStop.Text = Resources.MD_CaptionResources.MD_Custom_Start;
            btStartStop.ImageIndex = 0;
        }

        // 파라미터 갱신 Timer
        private void TimerQueueBackGrounder(object queue)
        {
            // Runs on the timer thread, so the event is raised off the UI thread and any handler
            // that touches controls must marshal the call itself.
            if (ChangeNotification != null)
            {
                // The same fixed request is sent on every tick; nothing here depends on the
                // current preset.
                Interface.FormEventArgs e = new Interface.FormEventArgs(4, 3320, 6, 0);
                this.ChangeNotification(this, e);
            }
        }

        //-------------------------------------------------------------------------------
        // Preset & 파라미터 개별 저장
        //-------------------------------------------------------------------------------
        public void PresetParameter(int type, int[] values)
        {
            // The base placeholder gets a unit suffix, e.g. "{0} N.m". type 0 needs exactly one
            // value, type 1 exactly 15 and type 4 exactly 6; types 2 and 3 check no length but
            // read indices 1..14. Any other type or length does nothing.
            string strFormatting = "{0}";
            //-------------------------------------------------------------------------------
            // 용기구 토크 단위 Change
            //-------------------------------------------------------------------------------
            if (type == 0 && values.Length == 1)
            {
                // Invoke runs the delegate on the UI thread and blocks the caller until it
                // finishes, so this method can be called from a worker thread, but the control's
                // handle must already exist.
                this.Invoke(new EventHandler(delegate
                {
                    // Unit code 0..5 maps to Kgf.cm, Kgf.m, N.m, cN.m, Lbf.in, Ozf.in, and any
                    // other code falls back to Lbf.in. Only the torque and snug torque editors
                    // change here; seTorqueLimit copies seTorque's format later, when a type 1
                    // preset with Type true arrives.
                    seTorque.Properties.DisplayFormat.FormatString = seSnugTorque.Properties.DisplayFormat.FormatString
                        = string.Format("{0} {1}", strFormatting, (values[0] == 0 ? "Kgf.cm"
                                                                    : values[0] == 1 ? "Kgf.m"
                                                                    : values[0] == 2 ? "N.m"
                                                                    : values[0] == 3 ? "cN.m"
                                                                    : values[0] == 4 ? "Lbf.in"
                                                                    : values[0] == 5 ? "Ozf.in" : "Lbf.in"));
                }));

            }
            //-------------------------------------------------------------------------------
            // Preset 저장
            //-------------------------------------------------------------------------------
            else if (type == 1 && values.Length == 15)
            {
                // The 15 values follow a fixed layout: index 0 is the type flag (any nonzero value
                // means true), 1 and 2 are torque fields scaled by 100, and 3..14 are copied as
                // they are. Example: values[1] = 1250 gives Torque 12.5.
                curPreset.Type = (values[0] == 0 ? false : true);
                curPreset.Torque = values[1] / 100.0d;
                // MaxTorque and MinTorque are filled only when Type is true and are 0 otherwise.
                // They take the same indices 1 and 2 as Torque and TorqueLimit.
                curPreset.MaxTorque = (curPreset.Type ? values[1] / 100.0d : 0);
                curPreset.TorqueLimit = values[2] / 100;
                curPreset.MinTorque = (curPreset.Type ? values[2] / 100.0d : 0);
                // Indices 3..14 are stored unscaled, in the same order that the type 2 and type 3
                // branches use for the editor limits.
                curPreset.Angle = values[3];
                curPreset.MinAngle = values[4];
                curPreset.MaxAngle = values[5];
                curPreset.SnugTorque = values[6] / 100.0d;
                curPreset.Speed = values[7];
                curPreset.FreeAngle = values[8];
                curPreset.FreeSpeed = values[9];
                curPreset.SoftStart = values[10];
                curPreset.SeatingPoint = values[11];
                curPreset.RisingTime = values[12];
                curPreset.HoldingTime = values[13];
                curPreset.TorqueComp = values[14];

                // This first Invoke sets the format and step of the torque limit editor before the
                // second Invoke writes its value, so the value is shown under the new format.
                this.Invoke(new EventHandler(delegate
                {
                    // With Type true the limit editor takes the torque unit and a 0.01 step,
                    // matching the /100 scaling. Otherwise it shows percent and steps by 1.
                    if (curPreset.Type)
                    {
                        seTorqueLimit.Properties.DisplayFormat.FormatString = seTorque.Properties.DisplayFormat.FormatString;
                        seTorqueLimit.Properties.Increment = Convert.ToDecimal(0.01);
                    }
                    else
                    {
                        seTorqueLimit.Properties.DisplayFormat.FormatString = string.Format("{0} %", strFormatting);
                        seTorqueLimit.Properties.Increment = Convert.ToDecimal(1);
                    }
                }));

                this.Invoke(new EventHandler(delegate
                {
                    // While this flag is set, seParams_EditValueChanged and
                    // cbParams_EditValueChanged return early, so loading a preset never sends its
                    // own values back as writes when editing is on.
                    isChange = true;

                    // Type true selects item 1 and false selects item 0, the same index that
                    // cbParams_EditValueChanged sends back.
                    cbType.SelectedIndex = curPreset.Type?1:0;
                    // With Type true the two torque editors show MaxTorque and MinTorque;
                    // otherwise they show Torque and TorqueLimit.
                    seTorque.Value = Convert.ToDecimal((curPreset.Type ? curPreset.MaxTorque : curPreset.Torque));
                    seTorqueLimit.Value = Convert.ToDecimal((curPreset.Type ? curPreset.MinTorque : curPreset.TorqueLimit));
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

                    // Cleared inside the same UI-thread delegate, so user edits made after the
                    // load are sent out again.
                    isChange = false;
                }));

            }
            //-------------------------------------------------------------------------------
            // Min 파라미터값
            //-------------------------------------------------------------------------------
            else if (type == 2)
            {
                // Same index layout as type 1, with index 0 ignored. The torque fields are divided
                // by 100.0, e.g. 50 becomes a minimum of 0.5; the other fields are used as they
                // are.
                this.Invoke(new EventHandler(delegate
                {
                    seTorque.Properties.MinValue = Convert.ToDecimal(values[1] / 100.0d);

                    seTorqueLimit.Properties.MinValue = Convert.ToDecimal(values[2] / 100.0d);

                    seAngle.Properties.MinValue = values[3];
                    seMinAngle.Properties.MinValue = values[4];
                    seMaxAngle.Properties.MinValue = values[5];

                    seSnugTorque.Properties.MinValue = Convert.ToDecimal(values[6] / 100.0d);

                    seSpeed.Properties.MinValue = values[7];
                    seFreeAngle.Properties.MinValue = values[8];
                    seFreeSpeed.Properties.MinValue = values[9];

                    seSoftStart.Properties.MinValue = values[10];
                    seSeatingPoint.Properties.MinValue = values[11];
                    seRisingTime.Properties.MinValue = values[12];
                    seHoldingTime.Properties.MinValue = values[13];
                    seTorqueComp.Properties.MinValue = values[14];
                }));

            }
            //-------------------------------------------------------------------------------
            // Max 파라미터값
            //-------------------------------------------------------------------------------
            else if (type == 3)
            {
                // Mirrors the type 2 branch for the upper limits, again divided by 100.0 only at
                // indices 1, 2 and 6.
                this.Invoke(new EventHandler(delegate
                {
                    seTorque.Properties.MaxValue = Convert.ToDecimal(values[1] / 100.0d);

                    seTorqueLimit.Properties.MaxValue = Convert.ToDecimal(values[2] / 100.0d);

                    seAngle.Properties.MaxValue = values[3];
                    seMinAngle.Properties.MaxValue = values[4];
                    seMaxAngle.Properties.MaxValue = values[5];

                    seSnugTorque.Properties.MaxValue = Convert.ToDecimal(values[6] / 100.0d);

                    seSpeed.Properties.MaxValue = values[7];
                    seFreeAngle.Properties.MaxValue = values[8];
                    seFreeSpeed.Properties.MaxValue = values[9];

                    seSoftStart.Properties.MaxValue = values[10];
                    seSeatingPoint.Properties.MaxValue = values[11];
                    seRisingTime.Properties.MaxValue = values[12];
                    seHoldingTime.Properties.MaxValue = values[13];
                    seTorqueComp.Properties.MaxValue = values[14];
                }));

            }
            //-------------------------------------------------------------------------------
            // 계수 결과
            //-------------------------------------------------------------------------------
            else if (type == 4 && values.Length == 6)
            {
                // Only a nonzero first value sets isResult. A zero leaves it as it was; it is
                // cleared only by stopping or by Apply.
                if (values[0] != 0)
                {
                    isResult = true;
                }

                // The six values go in order into the read-only result editors and are shown
                // whether or not isResult changed.
                this.Invoke(new EventHandler(delegate
                {
                    seAngle1.Value = Convert.ToDecimal(values[0]);
                    seAngle2.Value = Convert.ToDecimal(values[1]);
                    seResSpeed.Value = Convert.ToDecimal(values[2]);
                    seResFreeSpeed.Value = Convert.ToDecimal(values[3]);
                    seResFreeAngle.Value = Convert.ToDecimal(values[4]);
                    seResSeatingPoint.Value = Convert.ToDecimal(values[5]);
                }));
            }
        }

        //-------------------------------------------------------------------------------
        // 파라미터 수정 권한
        //-------------------------------------------------------------------------------
        private void ceEditableParam_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Cancels the change while running when the box is unchecked, which keeps editing from
            // being switched on during a run.
            if (btStartStop.Checked && !ceEditableParam.Checked)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Edit mode is all or nothing: every parameter editor and the type combo follow the check
        /// box. sePreset is not in this list; Start/Stop controls whether it is enabled.
        /// </summary>
        private void ceEditableParam_CheckedChanged(object sender, EventArgs e)
        {
            seTorque.Properties.ReadOnly =
            seSpeed.Properties.ReadOnly =
            seFreeSpeed.Properties.ReadOnly =
            seFreeAngle.Properties.ReadOnly =
            seSeatingPoint.Properties.ReadOnly =
            
            cbType.Properties.ReadOnly =
            seTorqueLimit.Properties.ReadOnly =
            seTorqueComp.Properties.ReadOnly =
            seAngle.Properties.ReadOnly =
            seMinAngle.Properties.ReadOnly =
            seMaxAngle.Properties.ReadOnly =
            seSnugTorque.Properties.ReadOnly =
            seSoftStart.Properties.ReadOnly =

            seRisingTime.Properties.ReadOnly =
            seHoldingTime.Properties.ReadOnly = (ceEditableParam.Checked ? false : true);
        }

        //-------------------------------------------------------------------------------
        // Control Button
        //-------------------------------------------------------------------------------
        private void btCustom_CheckedChanged(object sender, EventArgs e)
        {
            // The three check buttons share this handler and are routed by their Name strings, so
            // a renamed button would match no case and send nothing.
            DevExpress.XtraEditors.CheckButton btn = sender as DevExpress.XtraEditors.CheckButton;
            if (btn == null) { return; }

            // fe stays null when a click should send no request.
            Interface.FormEventArgs fe = null;

            switch (btn.Name)
            {
                case "btStartStop":     //-------------------------------------------------------------------------------
                    // Starting needs a joint button checked. Setting Checked back to false
                    // re-enters this handler as a stop: it re-enables sePreset, sends the stop
                    // request, stops the timer and clears isResult, and then this call shows the
                    // warning and returns.
                    if (!btSoftJoint.Checked && !btHardJoint.Checked && btStartStop.Checked)
                    {
                        btStartStop.Checked = false;
                        MessageBox.Show(Resources.MD_MsgResources.MD_Custom_WarningMsg, 
                            Resources.MD_MsgResources.MD_Custom_WarningCaption, 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Starting forces edit mode off; ceEditableParam_CheckedChanged then makes
                    // every parameter editor read-only.
                    if (btStartStop.Checked && ceEditableParam.Checked)
                    {
                        ceEditableParam.Checked = false;
                    }

                    // The preset selector is locked while running and is re-enabled on any stop.
                    if (btStartStop.Checked && sePreset.Enabled)
                    {
                        sePreset.Enabled = false;
                    }
                    else
                    {
                        sePreset.Enabled = true;
                    }

                    // The last value is 1 when started and 0 when stopped.
                    fe = new Interface.FormEventArgs(6, 4011, 1, (btStartStop.Checked ? 1 : 0));
                    if (btStartStop.Checked)
                    {
                        StartManaging();
                    }
                    else
                    {
                        StopManaging();
                        // Clearing here means Apply needs a new nonzero result after the next
                        // start.
                        isResult = false;
                    }
                    break;
                //-------------------------------------------------------------------------------
                case "btSoftJoint":
                    // A joint button sends only when it is checked and the panel is not running;
                    // unchecking sends nothing. This code never unchecks the other joint button.
                    if (!btStartStop.Checked && btSoftJoint.Checked)
                    {
                        fe = new Interface.FormEventArgs(6, 4009, 1, (btSoftJoint.Checked ? 1 : 0));
                    }
                    break;
                //-------------------------------------------------------------------------------
                case "btHardJoint":
                    if (!btStartStop.Checked && btHardJoint.Checked)
                    {
                        fe = new Interface.FormEventArgs(6, 4010, 1, (btHardJoint.Checked ? 1 : 0));
                    }
                    break;
            }

            // One notification at most per click, sent only when a case built a request.
            if (ChangeNotification != null && fe != null)
            {
                ChangeNotification(this, fe);
            }
        }

        private void btApply_Click(object sender, EventArgs e)
        {
            // Apply needs a running session and a received result, in that order, before it asks
            // for confirmation.
            if (!btStartStop.Checked)
            {
                MessageBox.Show(Resources.MD_MsgResources.MD_Custom_StartWarningMsg, 
                    Resources.MD_MsgResources.MD_Custom_WarningCaption, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!isResult)
            {
                MessageBox.Show(Resources.MD_MsgResources.MD_Custom_NoDataMsg, 
                    Resources.MD_MsgResources.MD_Custom_WarningCaption, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(Resources.MD_MsgResources.MD_Custom_NoDataMsg,
                Resources.MD_MsgResources.MD_Custom_SetCpation,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK)
            {
                // With no handler attached, confirming does nothing and isResult stays set.
                if (ChangeNotification != null)
                {
                    // Cleared before sending, so a second Apply waits for another nonzero result.
                    isResult = false;
                    Interface.FormEventArgs fe = new Interface.FormEventArgs(6, 4012, 1, 1);
                    this.ChangeNotification(this, fe);

                    ParamsRefreash();
                }
            }
        }

        /// <summary>
        /// Fires on every value change of sePreset, which is limited to 1..15. It sends the new
        /// number, then asks for that preset's data.
        /// </summary>
        private void sePreset_EditValueChanged(object sender, EventArgs e)
        {
            if (ChangeNotification != null)
            {
                Interface.FormEventArgs fe = new Interface.FormEventArgs(6, 4004, 1, Convert.ToInt32(sePreset.Value));
                this.ChangeNotification(this, fe);

                ParamsRefreash();
            }
        }

        //-------------------------------------------------------------------------------
        // Parameter 수정
        //-------------------------------------------------------------------------------
        private void seParams_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by all parameter spin editors. Nothing is sent unless edit mode is on and
            // PresetParameter is not filling the editors.
            DevExpress.XtraEditors.SpinEdit se = sender as DevExpress.XtraEditors.SpinEdit;
            if (!ceEditableParam.Checked) { return; }
            if (isChange) { return; }
            if (se == null) { return; }

            Interface.FormEventArgs fe = null;

            switch (se.Name)
            {
                case "seTorque":
                    // Each preset takes 15 consecutive numbers, and each field adds its own offset
                    // (1..15, with 1 used by the type combo). Example: preset 3 torque gives 2 +
                    // 15 × 2 = 32, and 12.50 is sent as 1250.
                    fe = new Interface.FormEventArgs(6, 2 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seTorque.Value * 100));
                    break;
                case "seSpeed":
                    fe = new Interface.FormEventArgs(6, 8 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seSpeed.Value));
                    break;
                case "seFreeSpeed":
                    fe = new Interface.FormEventArgs(6, 10 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seFreeSpeed.Value));
                    break;
                case "seFreeAngle":
                    fe = new Interface.FormEventArgs(6, 9 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seFreeAngle.Value));
                    break;
                case "seSeatingPoint":
                    fe = new Interface.FormEventArgs(6, 12 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seSeatingPoint.Value));
                    break;
                case "seTorqueLimit":
                    // Scaled by 100 whatever the type, the inverse of the /100 used when the
                    // preset was loaded.
                    fe = new Interface.FormEventArgs(6, 3 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seTorqueLimit.Value * 100));
                    break;
                case "seTorqueComp":
                    // Offset 15 is the last slot of the preset's block; the other fields below are
                    // sent unscaled.
                    fe = new Interface.FormEventArgs(6, 15 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seTorqueComp.Value));
                    break;
                case "seAngle":
                    fe = new Interface.FormEventArgs(6, 4 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seAngle.Value));
                    break;
                case "seMinAngle":
                    fe = new Interface.FormEventArgs(6, 5 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seMinAngle.Value));
                    break;
                case "seMaxAngle":
                    fe = new Interface.FormEventArgs(6, 6 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seMaxAngle.Value));
                    break;
                case "seSnugTorque":
                    // Snug torque uses the same ×100 scaling as torque.
                    fe = new Interface.FormEventArgs(6, 7 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seSnugTorque.Value * 100));
                    break;
                case "seSoftStart":
                    fe = new Interface.FormEventArgs(6, 11 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seSoftStart.Value));
                    break;
                case "seRisingTime":
                    fe = new Interface.FormEventArgs(6, 13 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seRisingTime.Value));
                    break;
                case "seHoldingTime":
                    fe = new Interface.FormEventArgs(6, 14 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 0, Convert.ToInt32(seHoldingTime.Value));
                    break;
            }

            // Nothing is sent for an unknown sender name or when no handler is attached.
            if (ChangeNotification != null && fe != null)
            {
                ChangeNotification(this, fe);
            }
        }

        //-------------------------------------------------------------------------------
        // Parameter 수정 - Type Combobox
        //-------------------------------------------------------------------------------
        private void cbParams_EditValueChanged(object sender, EventArgs e)
        {
            // Same edit-mode and isChange guards as the spin editors. The selected index, 0 or 1,
            // goes to offset 1 of the preset's block.
            if (!ceEditableParam.Checked) { return; }
            if (isChange) { return; }

            if (ChangeNotification != null)
            {
                Interface.FormEventArgs fe = new Interface.FormEventArgs(6, 1 + 15 * (Convert.ToInt32(sePreset.Value) - 1), 1, cbType.SelectedIndex);
                this.ChangeNotification(this, fe);

                // A type change is followed by a refresh of the whole preset.
                ParamsRefreash();
            }
        }

        //-------------------------------------------------------------------------------
        // 파라미터 갱신
        //-------------------------------------------------------------------------------
        private void ParamsRefreash()
        {
            // Sends three 15-value requests for the current preset, always in this order. Example:
            // preset 2 gives starting numbers 1016, 2016 and 16.
            if (ChangeNotification != null)
            {
                Interface.FormEventArgs fe = new Interface.FormEventArgs(3, 1001 + (Convert.ToInt32(sePreset.Value) - 1) * 15, 15, 1);
                this.ChangeNotification(this, fe);
                fe = new Interface.FormEventArgs(3, 2001 + (Convert.ToInt32(sePreset.Value) - 1) * 15, 15, 1);
                this.ChangeNotification(this, fe);
                fe = new Interface.FormEventArgs(3, 1 + (Convert.ToInt32(sePreset.Value) - 1) * 15, 15, 1);
                this.ChangeNotification(this, fe);
            }
        }

    }
}
