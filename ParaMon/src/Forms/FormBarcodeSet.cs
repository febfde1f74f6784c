/*
 * Holds one barcode rule in Barcode while the dialog edits it. The copying constructor loads an
 * existing rule's fields, Load pushes Barcode into the controls, and every control change goes
 * through one handler that writes back to Barcode and recomputes Range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using ParaMon.Utils;
using static HCommPro.Info.Fastening;
using HCommPro.Manager;
using SetManager = HCommPro.Manager.SetManager;

namespace ParaMon.Forms;

/// <summary>
///     添加条码规则
/// </summary>
public partial class FormBarcodeSet : XtraForm
{
    /// <summary>
    /// 最大数量
    /// </summary>
    public const int MaxCount = 1024;


    /// <summary>
    /// 条码
    /// </summary>
    public SetManager.SetBarcodeInfo Barcode { get; } = new();


    /// <inheritdoc />
    public FormBarcodeSet()
    {
        this.InitializeComponent();
    }


    /// <summary>
    /// 编辑
    /// </summary>
    /// <param name="item"></param>
    public FormBarcodeSet(SetManager.SetBarcodeInfo item)
        : this()
    {
        // Fields are copied into the form's own Barcode, so edits change that object, not item.
        this.Barcode.Barcode = item.Barcode;
        this.Barcode.Range = item.Range;
        this.Barcode.Start = item.Start;
        this.Barcode.End = item.End;
        this.Barcode.Preset = item.Preset;
    }


    private void FormBarcodeSet_Load(object sender, EventArgs e)
    {
        // 使用预设模式
        var presets = Enum.GetValues(typeof(PresetTypes)).Cast<PresetTypes>().Where(x => x != 0)
            .Select(x => x.GetDisplayFromEnum()).ToList();
        // Value 0 is skipped, so combo index i stands for preset value i + 1; a Preset of 0 gives
        // SelectedIndex -1, no selection.
        this.tbPreset.Properties.Items.AddRange(presets);
        // 条码
        this.tbBarcode.Text = this.Barcode.Barcode;
        // 预设模式
        this.tbPreset.SelectedIndex = (int)this.Barcode.Preset - 1;
        // 启用连续计数
        this.tbStart.Value = this.Barcode.Start;
        // 停止数量
        this.tbEnd.Value = this.Barcode.End;
    }


    private void tbBarcode_EditValueChanged(object? sender, EventArgs e)
    {
        // 条码
        if (sender == this.tbBarcode)
        {
            this.Barcode.Barcode = this.tbBarcode.Text.Trim();
        }
        // 预设模式
        else if (sender == this.tbPreset)
        {
            // Inverse of Load's mapping: index 0 gives preset 1, and -1 gives 0.
            this.Barcode.Preset = (PresetTypes)this.tbPreset.SelectedIndex + 1;
        }
        // 启用连续计数
        else if (sender == this.tbStart)
        {
            this.Barcode.Start = Convert.ToInt32(this.tbStart.Value);
        }
        // 停止数量
        else if (sender == this.tbEnd)
        {
            this.Barcode.End = Convert.ToInt32(this.tbEnd.Value);
        }

        // Recomputed after any edit: Start 0, End 5 gives true; both 0 gives false.
        this.Barcode.Range = this.Barcode.Start > 0 || this.Barcode.End > 0;
    }
}
