/*
 * Shows sixteen device parameters, grouped under three function categories, in a DevExpress grid
 * whose Value cell uses a per-row editor, and turns reads and edits into read and write requests
 * raised through ChangeNotification. Load builds the rows in a fixed order. That order's index
 * lines up with both the A250–A265 address strings and the positions in the 16-value arrays the
 * InitDataGridview overloads apply, so Load must run before either overload. The refresh button
 * asks for three 16-word reads. An edited cell is scaled back to a raw integer and sent as a
 * single-word write to the address parsed from its row.
 */
using ParaMon.Utils;
using ParaMon.Interface;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace ParaMon.Modules.MD
{
    public partial class UCAdvancedFunction : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Handlers receive every read and write request this control produces; the control never
        /// talks to the device itself.
        /// </summary>
        public delegate void EventDataNotification(object sender, FormEventArgs e);

        public event EventDataNotification ChangeNotification;

        /// <summary>
        /// Labels per language: row 0 is English, row 1 French, row 2 German, picked by LangOffset.
        /// Each column is one category and becomes a row's group value.
        /// </summary>
        private readonly string[,] Category = new[,] {
            { "Free reverse rotation", "Engaging torque detection", "Angle after torque-up" },
            { "Rotation inverse avant vissage", "Détection défaut embecquetage", "Angle après couple atteint" },
            { "Freier Umkehrlauf", "Drehmomentanstieg.-Erfas.", "Winkel nach Drehm.-erreicht" }
        };
        /// <summary>
        /// Column index follows the order rows are added in InitEditors, so the two must change
        /// together.
        /// </summary>
        private readonly string[,] FreeRevRot = new[,] {
            { "Enable", "Speed (rpm)", "Angle (turn)", "Enable preset number" },
            { "Activer", "Vitesse (tr/min)", "Angle (tour)", "Activer numéro de preset" },
            { "Aktiviert", "Geschw. (UpM)", "Winkel (Dreh.)", "Aktiv. voreing. P-Satz #" }
        };
        private readonly string[,] EngaginTrq = new[,] {
            { "Enable", "Speed (rpm)", "Torque (%)", "Angle limit (turn)", "Time limit (sec)", "Enable preset number", "Angle start from engaging" },
            { "Activer", "Vitesse (tr/min)", "Couple (%)", "Limite angle (tour)", "Limite temps (sec)", " Activer numéro de preset", "Départ de l'angle à l'embecquetage" },
            { "Aktiviert", "Geschw. (UpM)", "Drehm. (%)", "Winkellimit (Dreh.)", "Zeitlimit (Sek)", "Aktiv. voreing. P-Satz #", "Winkel ab Anstieg" }
        };
        private readonly string[,] AngleTrq = new[,] {
            { "Enable", "Speed (rpm)", "Angle (degree)", "Direction", "Enable preset number" },
            { "Activer", "Vitesse (tr/min)", "Angle (degré)", "Sens", "Acitver numéro de preset" },
            { "Aktiviert", "Geschw. (UpM)", "Winkel (Grad)", "Richtung", "Aktiv. voreing. P-Satz #" }
        };

        /// <summary>
        /// Row index into every label table; only 0, 1 or 2 is ever set, which keeps the lookups in
        /// bounds.
        /// </summary>
        private int LangOffset { get; set; }

        /// <summary>
        /// Pn is bit n-1, so choosing P1 and P3 in the checked combo gives 5, the integer written
        /// to the device.
        /// </summary>
        [Flags]
        private enum Preset
        {
            None = 0,
            P1 = 1,
            P2 = 1 << 1,
            P3 = 1 << 2,
            P4 = 1 << 3,
            P5 = 1 << 4,
            P6 = 1 << 5,
            P7 = 1 << 6,
            P8 = 1 << 7,
            P9 = 1 << 8,
            P10 = 1 << 9,
            P11 = 1 << 10,
            P12 = 1 << 11,
            P13 = 1 << 12,
            P14 = 1 << 13,
            P15 = 1 << 14
        }
        /// <summary>
        /// Declaration order fixes the raw values: FOWARD is 0 and REVERSE is 1, both when casting
        /// device data and when writing an edit.
        /// </summary>
        private enum Direction
        {
            FOWARD,
            REVERSE
        }
        private GridEditorCollection gridEditors;

        /// <summary>
        /// Reads the configured language before InitializeComponent; any value other than French or
        /// Deutsch falls back to label row 0.
        /// </summary>
        public UCAdvancedFunction() {
            string language = AppConfiguration.GetAppConfig("Language");
            switch (language)
            {
                case "한국어":
                    LangOffset = 0;
                    break;

                case "French":
                    LangOffset = 1;
                    break;

                case "English":
                    LangOffset = 0;
                    break;

                case "Deutsch":
                    LangOffset = 2;
                    break;

                default:
                    LangOffset = 0;
                    break;
            }
            
            InitializeComponent();
        }
        /// <summary>
        /// Collects 16-value blocks across calls until 48 entries are present; it is created on
        /// first use.
        /// </summary>
        private System.Collections.Generic.List<int> _DisplayBuf;

        private System.Collections.Generic.List<int> DisplayBuf
        {
            get
            {
                if (_DisplayBuf == null)
                    _DisplayBuf = new System.Collections.Generic.List<int>(4 * 15);
                return _DisplayBuf;
            }
        }
        /// <summary>
        /// Buffers one 16-value block per call. Once three blocks are held and the call passes type
        /// 2, the first block becomes row values, the second per-row minimums and the third per-row
        /// maximums. Input that is not 16 long is rejected with false and nothing is buffered. The
        /// buffer is emptied once it reaches 48 whatever the type, so a third block that arrives
        /// with another type is dropped without being shown.
        /// </summary>
        public bool InitDataGridview(int type, int[] values) {
            if (values.Length != 16) {
                return false;
            }

            DisplayBuf.AddRange(values);

            if (type == 2 && (DisplayBuf.Count == (3 * 16))) {

                // Invoke runs the update synchronously on the control's thread, which owns the
                // grid rows and spin editors.
                Invoke(new System.EventHandler((e, s) =>
                {
                    gridEditors[0].Value = (DisplayBuf[0] == 0) ? false : true;
                    gridEditors[1].Value = DisplayBuf[1];
                    // Rows 2, 6, 7 and 8 hold tenths: a raw 25 appears as 2.5, and the write path
                    // multiplies by 10 again.
                    gridEditors[2].Value = DisplayBuf[2] / 10d;
                    gridEditors[3].Value = DisplayBuf[3];
                    gridEditors[4].Value = (DisplayBuf[4] == 0) ? false : true;
                    gridEditors[5].Value = DisplayBuf[5];
                    gridEditors[6].Value = DisplayBuf[6] / 10d;
                    gridEditors[7].Value = DisplayBuf[7] / 10d;
                    gridEditors[8].Value = DisplayBuf[8] / 10d;
                    gridEditors[9].Value = DisplayBuf[9];
                    gridEditors[10].Value = (DisplayBuf[10] == 0) ? false : true;
                    gridEditors[11].Value = (DisplayBuf[11] == 0) ? false : true;
                    gridEditors[12].Value = DisplayBuf[12];
                    gridEditors[13].Value = DisplayBuf[13];
                    // Raw 0 or 1 maps to FOWARD or REVERSE; any other number gives an enum value
                    // with no name.
                    gridEditors[14].Value = (Direction)DisplayBuf[14];
                    gridEditors[15].Value = DisplayBuf[15];

                    // Row i reads its minimum from index 16+i and its maximum from 32+i; row 5's
                    // limits, for example, sit at 21 and 37.
                    for (int i = 0; i < 16; i++)
                    {
                        gridEditors[i].Min = DisplayBuf[16 + i];
                        gridEditors[i].Max = DisplayBuf[32 + i];
                    }

                    // Limits for the tenths rows are scaled like their values, so a raw maximum of
                    // 100 becomes 10.0.
                    gridEditors[2].Min /= 10d;
                    gridEditors[6].Min /= 10d;
                    gridEditors[7].Min /= 10d;
                    gridEditors[8].Min /= 10d;

                    gridEditors[2].Max /= 10d;
                    gridEditors[6].Max /= 10d;
                    gridEditors[7].Max /= 10d;
                    gridEditors[8].Max /= 10d;

                    // Copies the limits into the spin editors so typed or spun values stay in
                    // range; check, combo and radio editors get no limits.
                    repSpinFreeSpeed.MinValue = (decimal)gridEditors[1].Min;
                    repSpinFreeSpeed.MaxValue = (decimal)gridEditors[1].Max;
                    repSpinFreeAngle.MinValue = (decimal)gridEditors[2].Min;
                    repSpinFreeAngle.MaxValue = (decimal)gridEditors[2].Max;
                    repSpinEngSpeed.MinValue = (decimal)gridEditors[5].Min;
                    repSpinEngSpeed.MaxValue = (decimal)gridEditors[5].Max;
                    repSpinEngTorque.MinValue = (decimal)gridEditors[6].Min;
                    repSpinEngTorque.MaxValue = (decimal)gridEditors[6].Max;
                    repSpinEngAngle.MinValue = (decimal)gridEditors[7].Min;
                    repSpinEngAngle.MaxValue = (decimal)gridEditors[7].Max;
                    repSpinEngTime.MinValue = (decimal)gridEditors[8].Min;
                    repSpinEngTime.MaxValue = (decimal)gridEditors[8].Max;
                    repSpinAngleSpeed.MinValue = (decimal)gridEditors[12].Min;
                    repSpinAngleSpeed.MaxValue = (decimal)gridEditors[12].Max;
                    repSpinAngle.MinValue = (decimal)gridEditors[13].Min;
                    repSpinAngle.MaxValue = (decimal)gridEditors[13].Max;
                    gcAdvanced.RefreshDataSource();
                }));
            }

            if (DisplayBuf.Count >= (3 * 16))
            {
                DisplayBuf.Clear();
            }
            return true;
        }

        /// <summary>
        /// Applies one 16-value block directly, without buffering, using the same scaling as the
        /// buffered overload. It sets every row's Min and Max to 0 and leaves the spin editors'
        /// ranges as they were.
        /// </summary>
        public bool InitDataGridview(int[] values) {
            if (values.Length != 16) {
                return false;
            }

            Invoke(new System.EventHandler((e, s) =>
            {
                gridEditors[0].Value = (values[0] == 0) ? false : true;
                gridEditors[1].Value = values[1];
                gridEditors[2].Value = values[2] / 10d;
                gridEditors[3].Value = values[3];
                gridEditors[4].Value = (values[4] == 0) ? false : true;
                gridEditors[5].Value = values[5];
                gridEditors[6].Value = values[6] / 10d;
                gridEditors[7].Value = values[7] / 10d;
                gridEditors[8].Value = values[8] / 10d;
                gridEditors[9].Value = values[9];
                gridEditors[10].Value = (values[10] == 0) ? false : true;
                gridEditors[11].Value = (values[11] == 0) ? false : true;
                gridEditors[12].Value = values[12];
                gridEditors[13].Value = values[13];
                gridEditors[14].Value = (Direction)values[14];
                gridEditors[15].Value = values[15];

                for (int i = 0; i < 16; i++)
                {
                    gridEditors[i].Min = 0d;
                    gridEditors[i].Max = 0d;
                }

                gcAdvanced.RefreshDataSource();
            }));
            
            return true;
        }

        /// <summary>
        /// Adds the sixteen rows in index order, with the A250–A265 strings running in step with
        /// that index. repEnable and repPreset are shared by several rows, so a setting changed on
        /// either one applies to all of those rows.
        /// </summary>
        private void InitEditors() {
            gridEditors.Add(repEnable, Category[LangOffset, 0], "A250", FreeRevRot[LangOffset, 0], false, 0, 0);
            gridEditors.Add(repSpinFreeSpeed, Category[LangOffset, 0], "A251", FreeRevRot[LangOffset, 1], 0, 0, 0);
            gridEditors.Add(repSpinFreeAngle, Category[LangOffset, 0], "A252", FreeRevRot[LangOffset, 2], 0, 0, 0);
            gridEditors.Add(repPreset, Category[LangOffset, 0], "A253", FreeRevRot[LangOffset, 3], Preset.None, 0, 0);
            gridEditors.Add(repEnable, Category[LangOffset, 1], "A254", EngaginTrq[LangOffset, 0], false, 0, 0);
            gridEditors.Add(repSpinEngSpeed, Category[LangOffset, 1], "A255", EngaginTrq[LangOffset, 1], 0, 0, 0);
            gridEditors.Add(repSpinEngTorque, Category[LangOffset, 1], "A256", EngaginTrq[LangOffset, 2], 0, 0, 0);
            gridEditors.Add(repSpinEngAngle, Category[LangOffset, 1], "A257", EngaginTrq[LangOffset, 3], 0, 0, 0);
            gridEditors.Add(repSpinEngTime, Category[LangOffset, 1], "A258", EngaginTrq[LangOffset, 4], 0, 0, 0);
            gridEditors.Add(repPreset, Category[LangOffset, 1], "A259", EngaginTrq[LangOffset, 5], Preset.None, 0, 0);
            gridEditors.Add(repEnable, Category[LangOffset, 1], "A260", EngaginTrq[LangOffset, 6], false, 0, 0);
            gridEditors.Add(repEnable, Category[LangOffset, 2], "A261", AngleTrq[LangOffset, 0], false, 0, 0);
            gridEditors.Add(repSpinAngleSpeed, Category[LangOffset, 2], "A262", AngleTrq[LangOffset, 1], 0, 0, 0);
            gridEditors.Add(repSpinAngle, Category[LangOffset, 2], "A263", AngleTrq[LangOffset, 2], 0, 0, 0);
            gridEditors.Add(repDirection, Category[LangOffset, 2], "A264", AngleTrq[LangOffset, 3], Direction.REVERSE, 0, 0);
            gridEditors.Add(repPreset, Category[LangOffset, 2], "A265", AngleTrq[LangOffset, 4], Preset.None, 0, 0);
        }

        /// <summary>
        /// The radio group must get one entry per Direction name, and the checked combo one per
        /// Preset flag, before the rows are built and bound as the data source.
        /// </summary>
        private void UCAdvancedFunction_Load(object sender, EventArgs e) {
            repDirection.AddEnum(typeof(Direction));
            repPreset.SetFlags(typeof(Preset));
            gridEditors = new GridEditorCollection();
            InitEditors();
            gcAdvanced.DataSource = gridEditors;
        }

        /// <summary>
        /// Gives each row's Value cell the editor stored on that row, so one column can show
        /// checks, spinners, a radio group or a flag list; other columns keep their default
        /// editors.
        /// </summary>
        private void gvAdvanced_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
            if (e.Column == this.gcValue) {
                GridEditorItem iItem = gvAdvanced.GetRow(e.RowHandle) as GridEditorItem;
                if (iItem != null) {
                    e.RepositoryItem = iItem.RepositoryItem;
                }
            }
        }

        /// <summary>
        /// Turns an edited row back into the raw integer the device uses and raises a single-word
        /// write.
        /// </summary>
        private void gvAdvanced_CellValueChanged(object sender, CellValueChangedEventArgs e) {
		
            GridEditorItem item = gvAdvanced.GetRow(e.RowHandle) as GridEditorItem;
            if (item != null)
            {
                // Characters 1 to 3 of the address string: "A257" gives 257. A string shorter than
                // four characters makes Substring throw.
                int addr = Convert.ToInt32(item.Addr.Substring(1, 3));
                // -1 marks an editor not listed below; with no match, or with a converted value
                // below zero, nothing is sent.
                Int32 value = -1;

                switch (item.RepositoryItem.Name)
                {
                    case "repEnable":
                        value = Convert.ToBoolean(item.Value) ? 1 : 0;
                        break;
                    case "repDirection":
                    case "repPreset":
                        value = Convert.ToInt32(item.Value);
                        break;
                    case "repSpinFreeSpeed":
                    case "repSpinEngSpeed":
                    case "repSpinAngleSpeed":
                    case "repSpinAngle":
                        // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves
                        // going to the even neighbour.
                        value = Convert.ToInt32((decimal)item.Value);
                        break;
                    case "repSpinFreeAngle":
                        // Undoes the tenths display, so 2.5 becomes 25; 2.45 gives 24.5, which
                        // rounds to 24.
                        value = Convert.ToInt32((decimal)item.Value * 10);
                        break;
                    case "repSpinEngTorque":
                        value = Convert.ToInt32((decimal)item.Value * 10);
                        break;
                    case "repSpinEngAngle":
                        value = Convert.ToInt32((decimal)item.Value * 10);
                        break;
                    case "repSpinEngTime":
                        value = Convert.ToInt32((decimal)item.Value * 10);
                        break;
                }
                // Skipped when no handler is attached, so the edit then changes only the grid.
                if (value > -1 && ChangeNotification != null) {
                    FormEventArgs fe = new FormEventArgs(DeviceUSB.OperationType.WriteWord, addr, 0, value);

                    ChangeNotification(this, fe);
                }
            }
        }

        /// <summary>
        /// Sends three 16-word read requests, at 250, 1250 and 2250. The count of 16 matches the
        /// block size both InitDataGridview overloads require, and nothing is sent when there is no
        /// subscriber.
        /// </summary>
        private void btRefreash_Click(object sender, EventArgs e) {
            if (ChangeNotification != null) {
                FormEventArgs fe = new FormEventArgs(DeviceUSB.OperationType.ReadWord, 250, 16, 1);

                ChangeNotification(this, fe);

                fe = new FormEventArgs(DeviceUSB.OperationType.ReadWord, 1250, 16, 1);

                ChangeNotification(this, fe);

                fe = new FormEventArgs(DeviceUSB.OperationType.ReadWord, 2250, 16, 1);

                ChangeNotification(this, fe);
            }
        }

        /// <summary>
        /// Toggles the help picture flyout open or closed.
        /// </summary>
        private void btImgHelp_Click(object sender, EventArgs e) {
            if (flyImage.IsPopupOpen) {
                flyImage.HidePopup();
            }
            else {
                flyImage.ShowPopup();
            }
        }

        /// <summary>
        /// Closes only on the button whose caption is exactly "Exit"; the comparison is ordinal and
        /// case-sensitive.
        /// </summary>
        private void flyImage_ButtonClick(object sender, DevExpress.Utils.FlyoutPanelButtonClickEventArgs e) {
            if (e.Button.Caption.Equals("Exit")) {
                flyImage.HidePopup();
            }
        }

        /// <summary>
        /// Draws a black frame around the Value column, from its header down to the last filled
        /// row. The height adds the rows area and subtracts the empty space below the rows, so
        /// blank space is not framed. Returns without drawing when the control, focused view or
        /// view info is not a grid one.
        /// </summary>
        private void gcAdvanced_Paint(object sender, PaintEventArgs e) {
            DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
            if (grid == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = view.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            if (info == null) return;
            Rectangle column = info.ColumnsInfo[gvAdvanced.Columns["Value"]].Bounds;
            e.Graphics.DrawRectangle(Pens.Black, new System.Drawing.Rectangle(column.X, column.Y, column.Width, column.Height + info.ViewRects.Rows.Height - info.ViewRects.EmptyRows.Height));

        }
    }
}
