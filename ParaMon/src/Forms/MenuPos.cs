/*
 * A user control for editing a list of screw positions and the step image. The constructor stores
 * the caller's list and step, then selects the first position; the spin editor tbScrew holds a
 * one-based position number that the PosIndex setter keeps in sync with the zero-based index.
 * Buttons and keys change the list or the selection and report the new count through ChangedPos,
 * while editor changes write into the selected PosInfo and report its index through ChangedOption.
 * The shared DisableEvent flag stops values loaded by UpdateScrew from being written back as
 * edits.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using HCommPro.Info;
using HCommPro.Manager;
using HCommPro.Utils;
using ParaMon.Manager;
using ParaMon.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using static ParaMon.Utils.LogManager;
using JobManager = ParaMon.Manager.JobManager;

namespace ParaMon.Forms
{
    public partial class MenuPos : XtraUserControl
    {
        /// <summary>
        /// Callback signatures through which the host reacts: CloseMenu and ResetImage receive
        /// false, ChangedOption gets the edited position index, ChangedPos gets the position count.
        /// </summary>
        public delegate void ChangedMenu(bool state);
        public ChangedMenu CloseMenu { get; set; }
        public ChangedMenu ResetImage { get; set; }

        public delegate void ChangedPosOption(int index);
        public ChangedPosOption ChangedOption { get; set; }

        public delegate void ChangedPosition(int count);
        public ChangedPosition ChangedPos { get; set; }

        private Fastening Step { get; }
        /// <summary>
        /// The caller's list, kept by reference, so appends, inserts, deletions and edits made here
        /// change the caller's data directly.
        /// </summary>
        private List<PosInfo> PosItems { get; }
        private string WorkFolder { get; }
        private string JobName { get; }

        private int _posIndex = 0;
        /// <summary>
        /// Set by UpdateScrew while it fills the editors, so tbValues_EditValueChanged ignores
        /// those programmatic changes.
        /// </summary>
        private bool DisableEvent { get; set; } = false;

        private MenuPos()
        {
            InitializeComponent();
        }

        public MenuPos(Fastening step, List<PosInfo> pos, string workFolder, string jobName) : this()
        {
            Step = step;
            PosItems = pos;
            WorkFolder = workFolder;
            JobName = jobName;

            tbImageFile.Text = Path.GetFileName(Step.ImageName);
            // With no screws the spinner range and value become 0..0; otherwise it starts at 1 of
            // Step.Screws.
            tbScrew.Properties.MinValue = Step.Screws > 0 ? 1 : 0;
            tbScrew.Properties.MaxValue = Step.Screws;
            tbScrew.Value = Step.Screws > 0 ? 1 : 0;

            PosIndex = 0;
        }

        public int PosIndex
        {
            get { return _posIndex; }
            // Setting tbScrew.Value raises EditValueChanged, which assigns PosIndex again with the
            // same number; the equality check then finds spinner and index agree, which ends that
            // round trip after one pass. An index of -1 leaves the spinner at 0 and UpdateScrew
            // shows fallback values.
            private set
            {
                _posIndex = value;

                if ((_posIndex + 1) != Convert.ToInt32(tbScrew.Value))
                {
                    tbScrew.Value = _posIndex + 1;
                }

                UpdateScrew(_posIndex);
            }
        }

        private void btScrewButton_Click(object sender, EventArgs e)
        {
            // Each branch returns early on a rejected action, so ChangedPos is raised only when
            // the list or the selection was handled.
            if (sender == btAppend)
            {
                // The list is capped at 99 positions, matching the spinner's designer maximum.
                if (PosItems.Count >= 99)
                {
                    return;
                }

                PosInfo val = new PosInfo();
                // A new position takes the radius, thickness and colours of the selected one, so
                // consecutive screws share a style.
                if ((PosItems.Count > 0) && (PosIndex < PosItems.Count))
                {
                    PosInfo item = PosItems[PosIndex];
                    val.Radius = item.Radius;
                    val.Thickness = item.Thickness;
                    val.ColorDefault = item.ColorDefault;
                    val.ColorOk = item.ColorOk;
                    val.ColorNg = item.ColorNg;
                }

                PosItems.Add(val);
                PosIndex = PosItems.Count - 1;

                tbScrew.Properties.MaxValue = PosItems.Count;
            }
            else if (sender == btInsert)
            {
                if (PosItems.Count >= 99)
                {
                    return;
                }

                if (PosItems.Count == 0)
                {
                    PosItems.Add(new PosInfo());
                    PosIndex = PosItems.Count - 1;
                }
                else
                {
                    // The new entry takes the selected index, pushing the old one down; PosIndex
                    // is unchanged, so only the editors need refreshing to show the new entry.
                    PosItems.Insert(PosIndex, new PosInfo());
                    UpdateScrew(PosIndex);
                }

                tbScrew.Properties.MaxValue = PosItems.Count;
            }
            else if (sender == btDelete)
            {
                if (PosItems.Count == 0)
                {
                    return;
                }

                PosItems.RemoveAt(PosIndex);

                // Clamps the selection after removing the last entry; e.g. with 3 items and index
                // 2, removal leaves 2 items and index 1. Emptying the list gives index -1.
                if (PosIndex > PosItems.Count - 1)
                {
                    PosIndex = PosItems.Count - 1;
                }

                tbScrew.Properties.MaxValue = PosItems.Count;

                UpdateScrew(PosIndex);
            }
            else if ((sender == btPrevious) || (sender == btNext))
            {
                // Stops at position 1 and at the item count instead of wrapping around.
                if (((sender == btPrevious) && (tbScrew.Value <= 1)) ||
                    ((sender == btNext) && (tbScrew.Value >= PosItems.Count)))
                {
                    return;
                }

                // Only the spinner is changed; its EditValueChanged handler then moves PosIndex
                // and reloads the editors.
                tbScrew.Value += (sender == btPrevious) ? -1 : 1;
            }

            ChangedPos?.Invoke(PosItems.Count);
        }

        private void tbValues_EditValueChanged(object sender, EventArgs e)
        {
            if (DisableEvent)
            {
                return;
            }

            if (sender == tbScrew)
            {
                PosIndex = Convert.ToInt32(tbScrew.Value) - 1;
            }
            else
            {
                // Edits are dropped when nothing is selected, such as after the last position was
                // deleted.
                if (PosIndex < 0)
                {
                    return;
                }

                if (PosItems.Count < 1)
                {
                    return;
                }

                if (sender == tbRadius)
                {
                    PosItems[PosIndex].Radius = Convert.ToInt32(tbRadius.Value);
                }
                else if (sender == tbWidth)
                {
                    PosItems[PosIndex].Thickness = Convert.ToInt32(tbWidth.Value);
                }
                else if (sender == tbColorDefault)
                {
                    PosItems[PosIndex].ColorDefault = tbColorDefault.Color;
                }
                else if (sender == tbColorOk)
                {
                    PosItems[PosIndex].ColorOk = tbColorOk.Color;
                }
                else if (sender == tbColorNg)
                {
                    PosItems[PosIndex].ColorNg = tbColorNg.Color;
                }
            }

            // Raised for spinner changes too, so the host also learns when the selection moves.
            ChangedOption?.Invoke(PosIndex);
        }

        private void tbImageFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears both the displayed name and the step's image reference; the
            // copied file stays on disk.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                tbImageFile.Text = string.Empty;
                Step.ImageName = string.Empty;
                Step.Image = false;
                ResetImage?.Invoke(false);
            }
            else if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (XtraOpenFileDialog dlg = new XtraOpenFileDialog())
                {
                    dlg.Filter = "Image files (*.jpg, *.png) | *.jpg;*.png";
                    dlg.InitialDirectory = JobManager.ImgFolder;

                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    try
                    {
                        if (string.IsNullOrEmpty(dlg.FileName))
                        {
                            return;
                        }

                        // The copy goes into WorkFolder, then the image path description without
                        // its first two characters, then a folder per job, created if missing.
                        var imgPath = Path.Combine(WorkFolder, FileManager.SystemPath.Image.GetDescription().Substring(2), JobName);

                        Directory.CreateDirectory(imgPath);

                        imgPath = Path.Combine(imgPath, dlg.SafeFileName);

                        // Skips the copy when the chosen file already is the target, compared by
                        // full path without regard to case, because File.Copy onto the same file
                        // would fail.
                        if (!string.Equals(Path.GetFullPath(dlg.FileName), Path.GetFullPath(imgPath), StringComparison.OrdinalIgnoreCase))
                            File.Copy(dlg.FileName, imgPath, true);

                        Step.Image = true;
                        // Stores the path built from the full description, job and file name, with
                        // forward slashes, not the absolute copy location.
                        Step.ImageName = Path.Combine(FileManager.SystemPath.Image.GetDescription(), JobName, dlg.SafeFileName).Replace("\\", "/");
                        tbImageFile.Text = Path.GetFileName(imgPath);

                        ChangedPos.Invoke(0);
                    }
                    catch (Exception ex)
                    {
                        // Any failure while building the path or copying is only logged; the step
                        // keeps its former image settings if the failure came before they were
                        // set.
                        WriteLog(ex.Message);
                    }
                }
            }
        }

        private void btPosClose_Click(object sender, EventArgs e)
        {
            CloseMenu?.Invoke(false);
        }

        private void UpdateScrew(int index)
        {
            DisableEvent = true;

            // Out-of-range indices, including -1 on an empty list, show fallback values: radius
            // 25, width 5, yellow default, green OK and red NG.
            if ((index >= 0) && (index < PosItems.Count))
            {
                tbRadius.Value = PosItems[index].Radius;
                tbWidth.Value = PosItems[index].Thickness;
                tbColorDefault.Color = PosItems[index].ColorDefault;
                tbColorOk.Color = PosItems[index].ColorOk;
                tbColorNg.Color = PosItems[index].ColorNg;
            }
            else
            {
                tbRadius.Value = 25;
                tbWidth.Value = 5;
                tbColorDefault.Color = System.Drawing.Color.FromArgb(255, 255, 0);
                tbColorOk.Color = System.Drawing.Color.FromArgb(0, 255, 0);
                tbColorNg.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            }

            DisableEvent = false;
        }

        public void ChangeIndex(Keys key)
        {
            // PageDown (Keys.Next) routes to btPrevious and PageUp (Keys.Prior) to btNext; other
            // keys are ignored. The handler runs with a null EventArgs, which btScrewButton_Click
            // never reads.
            if ((key == Keys.Prior) || (key == Keys.Next))
            {
                btScrewButton_Click(key == Keys.Next ? btPrevious : btNext, null);
            }
        }

        /// <summary>
        /// Lets page keys pressed inside the spinner step through positions the same way as the
        /// host's call to ChangeIndex.
        /// </summary>
        private void tbScrew_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            ChangeIndex(e.KeyData);
        }
    }
}
