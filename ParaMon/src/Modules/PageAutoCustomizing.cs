/*
 * Shows the auto-fastening preset parameters of the selected tool in a vertical grid, keeps them
 * in step with polled device registers, and sends edits and start, stop and apply commands back
 * through the ChangedValue callback. UpdateXml must run first: it stores the XmlFastening
 * definition, merges item addresses into contiguous polling blocks at offsets 0, 1000 and 2000,
 * builds the grid rows, and binds a single FasteningItems record. UpdateValue routes polled data
 * by the thousands digit of each address into Item.Values[0..2]. The MorAddress block fills six
 * read-only result editors. The grid events, popup handlers and button handlers all locate their
 * item as the grid row index minus two.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Utils;
using static ParaMon.Manager.XmlManager;
using static ParaMon.Manager.XmlManager.XmlElement;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ParaMon.Modules
{
  /// <inheritdoc cref="IModule" />
  public class PageAutoCustomizing : XtraUserControl, Interface.IModule, IMonitor
  {
    /// <summary>
    /// Container for designer components; the ImageCollection and the MessageManager built in Load
    /// are created with it, and Dispose releases it.
    /// </summary>
    private IContainer components;
    private LayoutControl pnAutoCustom;
    private LayoutControlGroup Root;
    private SpinEdit tbPreset;
    private CheckEdit cbEdit;
    private LayoutControlItem lbPreset;
    private LayoutControlItem lbEdit;
    private SpinEdit tbAngle1;
    private SpinEdit tbSeatingPoint;
    private SpinEdit tbFreeAngle;
    private SpinEdit tbFreeSpeed;
    private SpinEdit tbSpeed;
    private SpinEdit tbAngle2;
    private SimpleButton btApply;
    private CheckButton btHardJoint;
    private CheckButton btSoftJoint;
    private SimpleButton btAutoCustom;
    private ImageCollection imgCollection;
    private LayoutControlGroup pnPreset;
    private EmptySpaceItem lbEmpty1;
    private LayoutControlGroup pnResult;
    private LayoutControlItem lbFreeSpeed;
    private LayoutControlItem lbFreeAngle;
    private LayoutControlItem lbSpeed;
    private LayoutControlItem lbSeatingPoint;
    private LayoutControlItem lbAngle1;
    private LayoutControlItem lbAngle2;
    private LayoutControlGroup pnControl;
    private LayoutControlItem lbAutoCustom;
    private LayoutControlItem lbSoftJoint;
    private LayoutControlItem lbApply;
    private LayoutControlItem lbHardJoint;
    /// <summary>
    /// Single-record vertical grid. Row 0 is the bound Preset row and row 1 is a category header,
    /// so item rows start at index 2; every handler subtracts 2 to get the index into
    /// Fastening.Items.
    /// </summary>
    private VGridControl gcFastening;
    private LayoutControlItem lbFastening;
    private SimpleSeparator simpleSeparator1;

    /// <summary>
    /// 규약파일의 자동 조임 업데이트 매개변수
    /// </summary>
    private XmlFastening Fastening { get; set; }
    /// <summary>
    /// Grid data source; UpdateXml adds exactly one record, so every record index used by the
    /// handlers is 0.
    /// </summary>
    private List<FasteningItems> FasteningItemList { get; } = new List<FasteningItems>();
    /// <summary>
    /// Null until the Load event runs, so message boxes cannot be shown before the control is
    /// loaded.
    /// </summary>
    private MessageManager Message { get; set; }

    public PageAutoCustomizing() => this.InitializeComponent();

    /// <summary>
    /// 자동 조임 프리셋 번호
    /// </summary>
    private ushort Preset { get; set; }

    #region IModule Members

    /// <inheritdoc cref="IModule.ChangedValue"/>
    public Interface.ChangedValueDelegate ChangedValue { get; set; }

    /// <inheritdoc cref="IModule.Type"/>
    public PageManager.Pages Type => PageManager.Pages.AutoCustomizing;

    /// <inheritdoc cref="IModule.Activate"/>
    public bool Activate { get; set; }

    /// <inheritdoc cref="IModule.UpdateXml"/>
    public void UpdateXml(XmlCommon xml)
    {
      // Throws InvalidCastException when the module is given any other XmlCommon type.
      Fastening = (XmlFastening)xml;

      // Gathers every address of items whose first address is non-zero; items with no address or a
      // leading zero add nothing.
      var list = new List<int>();

      foreach (var item in Fastening.Items.Where(item => item.Address.Count > 0 && item.Address[0] != 0))
      {
        list.AddRange(item.Address);
      }

      // Sorting puts consecutive registers side by side so the loop below can merge them into
      // runs.
      list.Sort();

      var count = 1;
      // Throws when no item contributed an address, because list is then empty.
      var firstAddr = list[0];

      var addrList = new List<int>();
      var countList = new List<int>();

      // Run-length grouping: a run continues while the next address equals firstAddr + count. For
      // example, 100,101,102,200 gives runs (100,3) and (200,1). A duplicate address starts a new
      // run of its own.
      for (var i = 0; i < list.Count; i++)
      {
        if (i == list.Count - 1 || list[i + 1] - count != firstAddr)
        {
          addrList.Add(firstAddr);
          countList.Add(count);
          count = 1;
          // On the last element there is no next run; the 0 is never read.
          firstAddr = (i < list.Count - 1) ? list[i + 1] : 0;
        }
        else if (list[i + 1] - count == firstAddr)
        {
          count++;
        }
      }

      // Three copies of every run: the base addresses, then +1000, then +2000, each block as long
      // as the run list.
      Address = new ushort[addrList.Count * 3];
      AddressCount = new ushort[countList.Count * 3];

      // With runs (100,3),(200,1) this yields Address {100,200,1100,1200,2100,2200} and
      // AddressCount {3,1,3,1,3,1}.
      for (var i = 0; i < addrList.Count; i++)
      {
        //------ 현재 프리셋 --------
        Address[i] = (ushort)addrList[i];
        AddressCount[i] = (ushort)countList[i];

        //------ 프리셋 1 ----------
        Address[i + addrList.Count] = (ushort)(addrList[i] + 1000);
        AddressCount[i + addrList.Count] = (ushort)countList[i];

        //------ 프리셋 2 ----------
        Address[i + addrList.Count + addrList.Count] = (ushort)(addrList[i] + 2000);
        AddressCount[i + addrList.Count + addrList.Count] = (ushort)countList[i];
      }

      // Row 0 shows the record's Preset property, bold and centred, and cannot be edited.
      gcFastening.Rows.Add(new EditorRow());
      gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.Caption = Caption.Preset;
      gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.FieldName = "Preset";
      gcFastening.Rows[gcFastening.Rows.Count - 1].Height = 30;
      gcFastening.Rows[gcFastening.Rows.Count - 1].Appearance.FontStyleDelta = FontStyle.Bold;
      gcFastening.Rows[gcFastening.Rows.Count - 1].Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowMove = false;
      gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowSize = false;
      gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.AllowEdit = false;

      // Row 1 is a non-focusable caption row; it is why item rows are offset by two.
      gcFastening.Rows.Add(new CategoryRow());
      gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.Caption = Caption.Fastening;
      gcFastening.Rows[gcFastening.Rows.Count - 1].Height = 25;
      gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowMove = false;
      gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowSize = false;
      gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowFocus = false;

      // One unbound decimal row per item, in Fastening.Items order, so grid row i+2 always maps to
      // Items[i].
      foreach (var fasteningModelItem in Fastening.Items)
      {
        gcFastening.Rows.Add(new EditorRow());
        gcFastening.Rows[gcFastening.Rows.Count - 1].Height = 30;
        gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowMove = false;
        gcFastening.Rows[gcFastening.Rows.Count - 1].OptionsRow.AllowSize = false;
        gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.Caption = fasteningModelItem.Caption;
        gcFastening.Rows[gcFastening.Rows.Count - 1].Properties.UnboundType = UnboundColumnType.Decimal;
        gcFastening.Rows[gcFastening.Rows.Count - 1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
      }

      // Builds only one record, numbered as preset 1.
      for (var preset = 0; preset < 1; preset++)
      {
        FasteningItemList.Add(new FasteningItems());
        FasteningItemList[preset].Preset = preset + 1;

        // The first NoOfPresetItem items get a record entry; a "decimal" sub-item sets the display
        // precision used by the numeric popup.
        for (var item = 0; item < Fastening.NoOfPresetItem; item++)
        {
          FasteningItemList[preset].Items.Add(new Item());
          if (Fastening.Items[item].SubItems.ContainsKey("decimal"))
          {
            FasteningItemList[preset].Items[item].DecimalPlace = Convert.ToInt32(Fastening.Items[item].SubItems["decimal"]);
          }
          // Starts on the address for preset index 0; preset_ValueChanged later swaps in
          // Address[Preset - 1].
          FasteningItemList[preset].Items[item].Address = Fastening.Items[item].Address[preset];
        }
      }

      gcFastening.DataSource = FasteningItemList;
      gcFastening.RefreshDataSource();
      RequestState = true;
    }

    /// <inheritdoc cref="IModule.UpdateValue"/>
    public void UpdateValue(int addr, int count, int[] values)
    {
      // Only run starts are stored in Address, so a reply is matched only when it begins exactly
      // at a block start.
      if (Address.Contains((ushort)addr))
      {
        for (var i = 0; i < count; i++)
        {
          var address = addr + i;
          // The thousands digit picks the value slot. For example, 2101 gives offset 2 and base
          // 101, so item 101 gets Values[2]. This split assumes item addresses below 1000.
          var offset = address / 1000;

          var valueChange =
            from itemList in FasteningItemList
            let item = itemList.Items.Find(x => x.Address == address - offset * 1000)
            where item != null
            select item;

          foreach (var item in valueChange)
          {
            item.Values[offset] = values[i];
          }
        }

        // The refresh is queued on the UI thread only when the call arrives from another thread.
        if (gcFastening.InvokeRequired)
        {
          gcFastening.BeginInvoke(
            new EventHandler((c, e) =>
            {
              gcFastening.RefreshDataSource();
            }));
        }
      }
      else if (addr == MorAddress[0])
      {
        // Invoke needs a window handle; values that arrive before the handle exists are dropped.
        if (!IsHandleCreated) return;

        // Expects at least six values, matching MorCount: angle 1, angle 2, speed, free speed,
        // free angle, seating point.
        Invoke(new EventHandler((c, e) =>
        {
          tbAngle1.Value = values[0];
          tbAngle2.Value = values[1];
          tbSpeed.Value = values[2];
          tbFreeSpeed.Value = values[3];
          tbFreeAngle.Value = values[4];
          tbSeatingPoint.Value = values[5];
        }));
      }
    }

    /// <inheritdoc cref="IModule.UpdateParentForm"/>
    public void UpdateParentForm(FormParaMon form)
    {
      // The Ad tool model reads its result block from 3320 instead of the default 3400. The array
      // is read-only as a reference, but its element can still change.
      if (form.SelectedToolType == Manager.ModelManager.ToolModelCodes.Ad)
      {
        this.MorAddress[0] = 3320;
      }
    }

    /// <inheritdoc cref="IModule.MorAddress"/>
    public ushort[] MorAddress { get; } = { 3400 };
    /// <inheritdoc cref="IModule.MorCount"/>
    public ushort[] MorCount { get; } = { 6 };

    /// <inheritdoc cref="IMonitor.MonitorState"/>
    public bool MonitorState { get; set; }
    /// <inheritdoc cref="IMonitor.RequestState"/>
    public bool RequestState { get; set; }
    /// <inheritdoc cref="IMonitor.Address"/>
    public ushort[] Address { get; set; }
    /// <inheritdoc cref="IMonitor.AddressCount"/>
    public ushort[] AddressCount { get; set; }
    /// <inheritdoc cref="IMonitor.RequestIntervalTime" />
    public DateTime RequestIntervalTime { get; set; }

    #endregion

    #region Events

    /// <summary>
    /// 한국어로 텍스트를 변환하는 이벤트 핸들러
    /// </summary>
    private void PageAutoCustomizing_Load(object sender, EventArgs e)
    {
      // Replaces the designer's fixed English texts with localized captions before the message
      // manager is created.
      PageAutoCustom_Localization();
      Message = new MessageManager(components);
    }

    /// <summary>
    /// 현재페이지 한국어 변환
    /// </summary>
    private void PageAutoCustom_Localization()
    {
      pnPreset.Text = Caption.PresetControl;
      pnResult.Text = Caption.AnalyzeResult;

      pnAutoCustom.Text = Caption.CustomControl;

      cbEdit.Text = Caption.Editable;
      lbPreset.Text = Caption.Preset;
      lbAngle1.Text = Caption.Angle + @" 1";
      lbAngle2.Text = Caption.Angle + @" 2";
      lbSpeed.Text = Caption.TargetSpeed;
      lbSeatingPoint.Text = Caption.SeatingPointTorque;
      lbFreeAngle.Text = Caption.AngleFreeSpeed;
      lbFreeSpeed.Text = Caption.FreeSpeed;

      btAutoCustom.Text = Caption.Start;
      btSoftJoint.Text = Caption.SoftJoint;
      btHardJoint.Text = Caption.HardJoint;
      btApply.Text = Caption.Apply;

      ((RepositoryItemSpinEdit)tbSpeed.Properties).DisplayFormat.FormatString = $@"{0} {Caption.Rpm}";
      ((RepositoryItemSpinEdit)tbFreeSpeed.Properties).DisplayFormat.FormatString = $@"{0} {Caption.Rpm}";
    }

    /// <summary>
    /// 프리셋 함수
    /// </summary>
    private void preset_ValueChanged(object sender, EventArgs e)
    {
      // Toggles grid editing only while monitoring is off. While it is running, a check is undone
      // and a warning is shown. Setting Checked to false re-raises EditValueChanged, and that pass
      // changes nothing.
      if (sender == cbEdit)
      {
        if (!MonitorState)
        {
          gcFastening.OptionsBehavior.Editable = cbEdit.Checked;
        }
        else
        {
          if (cbEdit.Checked)
          {
            cbEdit.Properties.Appearance.ForeColor = Color.Red;
            cbEdit.Checked = false;

            Message.ShowMessageBox(
              new[] { DialogResult.OK },
              Localization.Message.Message.Warning,
              Localization.Message.Message.AutoCustomFail,
              SystemIcons.Warning);
          }
        }

      }
      if (sender == tbPreset)
      {
        // Sends register 4004 with the chosen preset (1..15, limited by tbPreset) and stores it in
        // Preset in the same expression.
        ChangedValue?.Invoke(4004, Preset = (ushort)tbPreset.Value);
        FasteningItemList[0].Preset = Preset;

        // Re-points the record's items at the address list entry for the chosen preset, so each
        // item needs at least Preset addresses.
        for (var i = 0; i < Fastening.NoOfPresetItem; i++)
        {
          FasteningItemList[0].Items[i].Address = Fastening.Items[i].Address[Preset - 1];
        }

      }
    }

    /// <summary>
    /// 자동 조임 버튼 함수 (자동 조임 시작, 정지 및 설정값 적용)
    /// </summary>
    private void btAutoCustom_Click(object sender, EventArgs e)
    {
      // Shared by all four buttons. Clicks on Soft joint and Hard joint match neither branch and
      // only switch the exclusive check group.
      if (sender == btAutoCustom)
      {
        MonitorState = !MonitorState;
        // XOR flips between image 0 (play) and image 1 (stop) in imgCollection.
        btAutoCustom.ImageIndex ^= 1;
        btAutoCustom.Text = MonitorState ? Caption.Stop : Caption.Start;
        cbEdit.Properties.Appearance.ForeColor = Color.Black;

        // On both start and stop, the checked joint type is sent (4009 for soft, 4010 for hard),
        // followed by 4011 as 1 for running or 0 for stopped.
        if (btSoftJoint.Checked) ChangedValue?.Invoke(4009, 1);
        if (btHardJoint.Checked) ChangedValue?.Invoke(4010, 1);

        ChangedValue?.Invoke(4011, (ushort)(MonitorState ? 1 : 0));

        // Starting always turns editing off; stopping keeps the current check state.
        cbEdit.Checked = !MonitorState && cbEdit.Checked;
        gcFastening.OptionsBehavior.Editable = cbEdit.Checked;
        btApply.Enabled = MonitorState;
      }
      else if (sender == btApply && MonitorState
               && Message.ShowMessageBox(
                 new[] { DialogResult.OK, DialogResult.Cancel },
                 Localization.Message.Message.Warning,
                 Localization.Message.Message.AutoCustomApply,
                 SystemIcons.Asterisk) == DialogResult.OK)
      {
        // Runs only when Apply is clicked while monitoring and the user confirms with OK. It sends
        // 4012, then PerformClick toggles to stopped, which sends 4011 = 0.
        ChangedValue?.Invoke(4012, 1);
        btAutoCustom.PerformClick();
      }
    }

    /// <summary>
    /// 그리드에 값을 보이는 함수
    /// </summary>
    private void gcFastening_CustomUnboundData(object sender, CustomDataEventArgs e)
    {
      // Negative item indices belong to the Preset and category rows, which are not unbound item
      // rows.
      var presetNo = e.ListSourceRowIndex;
      var itemNo = e.Row.Index - 2;

      if (itemNo < 0) return;

      if (e.IsGetData)
      {
        switch (Fastening.Items[itemNo].FormType)
        {
          case XmlFormTypes.None:
            break;
          case XmlFormTypes.Select:
            break;
          case XmlFormTypes.CheckList:
            break;
          case XmlFormTypes.Text:
            break;
          case XmlFormTypes.Ipv4:
            break;
          case XmlFormTypes.Header:
            break;
          // A switch value that is not a valid sub-item index is shown as 0. For example, 3 with
          // two sub-items displays 0. The other form types leave the cell empty.
          case XmlFormTypes.Switch:
            var value = Convert.ToInt32(FasteningItemList[presetNo].Items[itemNo].Value);
            e.Value = value < Fastening.Items[itemNo].SubItems.Count ? value : 0;
            break;
          case XmlFormTypes.Numeric:
            e.Value = FasteningItemList[presetNo].Items[itemNo].Value;
            break;
          default:
            // An enum value not listed here throws.
            throw new ArgumentOutOfRangeException();
        }
      }

      if (e.IsSetData)
      {
        // Edited cell values are stored as double in Item.Value.
        FasteningItemList[presetNo].Items[itemNo].Value = Convert.ToDouble(e.Value);
      }
    }

    /// <summary>
    /// 그리드 편집 모델을 변경하는 이벤트 핸들러
    /// </summary>
    private void gcFastening_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
    {
      var presetNo = e.RecordIndex;
      var itemNo = e.Row.Index - 2;

      if (itemNo < 0) return;

      // The editor is built once per row and reused. For non-editable form types RowEdit stays
      // null, so this handler runs again for those rows.
      if (gcFastening.Rows[e.Row.Index].Properties.RowEdit != null) return;

      switch (Fastening.Items[itemNo].FormType)
      {
        case XmlFormTypes.Switch:
          // Switch rows get a lookup over the item's sub-items, showing their Description.
          e.RepositoryItem = new ListItemLookUpEdit(Fastening.Items[itemNo].SubItems.Values, "Description");
          break;
        case XmlFormTypes.Numeric:
          // Numeric rows get a popup editor sized to the item's decimal places; its two handlers
          // fill and read back the trackbar.
          var repository = new ListItemPopupContainerEdit(FasteningItemList[presetNo].Items[itemNo].DecimalPlace);
          repository.QueryPopUp += PopOnQueryPopUp;
          repository.QueryResultValue += PopOnQueryResultValue;
          e.RepositoryItem = repository;
          break;
        case XmlFormTypes.None:
        case XmlFormTypes.Select:
        case XmlFormTypes.CheckList:
        case XmlFormTypes.Text:
        case XmlFormTypes.Ipv4:
        case XmlFormTypes.Header:
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }

      gcFastening.Rows[e.Row.Index].Properties.RowEdit = e.RepositoryItem;
    }

    /// <summary>
    /// 그리드 값이 변경하는 이벤트 핸들러
    /// </summary>
    private void gcFastening_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      // Sends the item's register address with Values[0], both truncated to ushort.
      var selectedItem = FasteningItemList[e.RecordIndex].Items[e.Row.Index - 2];

      ChangedValue?.Invoke(
        (ushort)selectedItem.Address,
        (ushort)selectedItem.Values[0]);
    }

    /// <summary>
    /// 그리드 셀에서 변경될 때 유효성 검사를 하는 이벤트 핸들러
    /// </summary>
    private void gcFastening_ValidatingEditor(object sender,
      BaseContainerValidateEditorEventArgs e)
    {
      // Only the numeric popup editor is validated; the check is an exact type match.
      var editAction = gcFastening.ActiveEditorViewInfo.Item;

      if (editAction == null || editAction.GetType() != typeof(ListItemPopupContainerEdit))
      {
        return;
      }

      var currentPresetNo = gcFastening.FocusedRecord;
      var currentItemNo = gcFastening.FocusedRow.Index - 2;

      var selectedItem = FasteningItemList[currentPresetNo].Items[currentItemNo];

      // A blank, non-numeric or out-of-range entry marks the edit invalid. For example, 150 with
      // Min 0 and Max 100 gives "(0 ~ 100)". Only a valid value returns before e.Valid is cleared.
      if (string.IsNullOrWhiteSpace($@"{e.Value}"))
      {
        e.ErrorText = Localization.Message.Message.EmptyValue;
      }
      else if (!double.TryParse($@"{e.Value}", out var result))
      {
        e.ErrorText = Localization.Message.Message.InvalidValue;
      }
      else if (result < selectedItem.Min || result > selectedItem.Max)
      {
        e.ErrorText = $@"{Localization.Message.Message.OutOfRangeValue} "
          + $@"({selectedItem.Min} ~ {selectedItem.Max})";
      }
      else
      {
        return;
      }

      e.Valid = false;
    }

    /// <summary>
    /// 그리드 셀을 체크했을 때 PopupContainerControl 값 및 오프셋 설정, TrackBar 설정하는 이벤트 핸들러
    /// </summary>
    private void PopOnQueryPopUp(object sender, CancelEventArgs e)
    {
      // Uses the focused record and row rather than the sender to find the item.
      var presetNo = gcFastening.FocusedRecord;
      var itemNo = gcFastening.FocusedRow.Index - 2;

      if (!(sender is PopupContainerEdit popupContainerEdit)) return;

      var popupControl = popupContainerEdit.Properties.PopupControl;

      if (popupControl == null || !(popupControl.Controls.OfType<FormLimitValue>().FirstOrDefault()
        is FormLimitValue formLimitValue)) return;

      var trackBarControl = formLimitValue.Controls.OfType<TrackBarControl>().ToList()[0];

      if (trackBarControl == null) return;

      popupContainerEdit.Properties.PopupWidthMode = PopupWidthMode.UseSpecifiedWidth;
      // The popup is at least 300 pixels wide, follows a wider editor, and is always 55 pixels
      // high.
      popupControl.Size = new Size(popupContainerEdit.Size.Width < 300
        ? 300
        : popupContainerEdit.Size.Width, 55);

      // Offset is 10^DecimalPlace. For example, two decimals give 100, so a raw minimum of 500 is
      // labelled 5.
      formLimitValue.Offset = Math.Pow(10, FasteningItemList[presetNo].Items[itemNo].DecimalPlace);

      var repository = trackBarControl.Properties;

      // The trackbar works in raw register units: Values[2] (the +2000 block) is the maximum and
      // Values[1] (the +1000 block) is the minimum.
      repository.Maximum = (int)FasteningItemList[presetNo].Items[itemNo].Values[2];
      repository.Minimum = (int)FasteningItemList[presetNo].Items[itemNo].Values[1];

      repository.Labels.Clear();
      repository.Labels.Add(
        new TrackBarLabel(
          $@"{repository.Minimum / formLimitValue.Offset}",
          repository.Minimum));
      repository.Labels.Add(
        new TrackBarLabel(
          $@"{repository.Maximum / formLimitValue.Offset}",
          repository.Maximum));

      // Integer division: a range of 0..1000 gives ticks and small steps of 100 and a large step
      // of 500, while a range under 10 gives 0.
      repository.TickFrequency = (repository.Maximum - repository.Minimum) / 10;
      repository.SmallChange = (repository.Maximum - repository.Minimum) / 10;
      repository.LargeChange = (repository.Maximum - repository.Minimum) / 2;

      // Starts the trackbar at the item's current raw value.
      trackBarControl.Value = (int)FasteningItemList[presetNo].Items[itemNo].Values[0];
    }

    /// <summary>
    /// PopupContainerEdit 리턴하는 데이터 설정 이벤트 핸들러
    /// </summary>
    private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
    {
      var presetNo = gcFastening.FocusedRecord;
      var itemNo = gcFastening.FocusedRow.Index - 2;

      if (!(sender is PopupContainerEdit popupContainerEdit)) return;

      var popupControl = popupContainerEdit.Properties.PopupControl;

      if (popupControl == null || !(popupControl.Controls.OfType<FormLimitValue>().FirstOrDefault()
        is FormLimitValue formLimitValue)) return;

      var trackBarControl = formLimitValue.Controls.OfType<TrackBarControl>().ToList()[0];

      if (trackBarControl == null) return;

      // Writes the trackbar position back into Values[0] and sends it to the device only when it
      // differs from the stored value.
      var selectedItem = FasteningItemList[presetNo].Items[itemNo];
      if (selectedItem.Values[0] == trackBarControl.Value) return;
      selectedItem.Values[0] = trackBarControl.Value;

      ChangedValue?.Invoke(
        (ushort)selectedItem.Address,
        (ushort)selectedItem.Values[0]);
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Releases the components container along with the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. Four grid events are wired here. The start, joint and apply buttons share
    /// btAutoCustom_Click, and tbPreset and cbEdit share preset_ValueChanged. Soft joint starts
    /// checked and shares GroupIndex 0 with Hard joint, so they are exclusive. The result editors
    /// are read-only, and Apply starts disabled.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      var resources = new ComponentResourceManager(typeof(PageAutoCustomizing));
      pnAutoCustom = new LayoutControl();
      gcFastening = new VGridControl();
      btApply = new SimpleButton();
      btHardJoint = new CheckButton();
      btSoftJoint = new CheckButton();
      btAutoCustom = new SimpleButton();
      imgCollection = new ImageCollection(components);
      tbSeatingPoint = new SpinEdit();
      tbFreeAngle = new SpinEdit();
      tbFreeSpeed = new SpinEdit();
      tbSpeed = new SpinEdit();
      tbAngle2 = new SpinEdit();
      tbAngle1 = new SpinEdit();
      tbPreset = new SpinEdit();
      cbEdit = new CheckEdit();
      Root = new LayoutControlGroup();
      pnPreset = new LayoutControlGroup();
      lbPreset = new LayoutControlItem();
      lbFastening = new LayoutControlItem();
      lbEdit = new LayoutControlItem();
      simpleSeparator1 = new SimpleSeparator();
      lbEmpty1 = new EmptySpaceItem();
      pnResult = new LayoutControlGroup();
      lbFreeSpeed = new LayoutControlItem();
      lbSpeed = new LayoutControlItem();
      lbSeatingPoint = new LayoutControlItem();
      lbAngle1 = new LayoutControlItem();
      lbAngle2 = new LayoutControlItem();
      lbFreeAngle = new LayoutControlItem();
      pnControl = new LayoutControlGroup();
      lbAutoCustom = new LayoutControlItem();
      lbSoftJoint = new LayoutControlItem();
      lbApply = new LayoutControlItem();
      lbHardJoint = new LayoutControlItem();
      ((ISupportInitialize)pnAutoCustom).BeginInit();
      pnAutoCustom.SuspendLayout();
      ((ISupportInitialize)gcFastening).BeginInit();
      ((ISupportInitialize)imgCollection).BeginInit();
      ((ISupportInitialize)tbSeatingPoint.Properties).BeginInit();
      ((ISupportInitialize)tbFreeAngle.Properties).BeginInit();
      ((ISupportInitialize)tbFreeSpeed.Properties).BeginInit();
      ((ISupportInitialize)tbSpeed.Properties).BeginInit();
      ((ISupportInitialize)tbAngle2.Properties).BeginInit();
      ((ISupportInitialize)tbAngle1.Properties).BeginInit();
      ((ISupportInitialize)tbPreset.Properties).BeginInit();
      ((ISupportInitialize)cbEdit.Properties).BeginInit();
      ((ISupportInitialize)Root).BeginInit();
      ((ISupportInitialize)pnPreset).BeginInit();
      ((ISupportInitialize)lbPreset).BeginInit();
      ((ISupportInitialize)lbFastening).BeginInit();
      ((ISupportInitialize)lbEdit).BeginInit();
      ((ISupportInitialize)simpleSeparator1).BeginInit();
      ((ISupportInitialize)lbEmpty1).BeginInit();
      ((ISupportInitialize)pnResult).BeginInit();
      ((ISupportInitialize)lbFreeSpeed).BeginInit();
      ((ISupportInitialize)lbSpeed).BeginInit();
      ((ISupportInitialize)lbSeatingPoint).BeginInit();
      ((ISupportInitialize)lbAngle1).BeginInit();
      ((ISupportInitialize)lbAngle2).BeginInit();
      ((ISupportInitialize)lbFreeAngle).BeginInit();
      ((ISupportInitialize)pnControl).BeginInit();
      ((ISupportInitialize)lbAutoCustom).BeginInit();
      ((ISupportInitialize)lbSoftJoint).BeginInit();
      ((ISupportInitialize)lbApply).BeginInit();
      ((ISupportInitialize)lbHardJoint).BeginInit();
      SuspendLayout();
      //
      // pnAutoCustom
      //
      pnAutoCustom.Controls.Add(gcFastening);
      pnAutoCustom.Controls.Add(btApply);
      pnAutoCustom.Controls.Add(btHardJoint);
      pnAutoCustom.Controls.Add(btSoftJoint);
      pnAutoCustom.Controls.Add(btAutoCustom);
      pnAutoCustom.Controls.Add(tbSeatingPoint);
      pnAutoCustom.Controls.Add(tbFreeAngle);
      pnAutoCustom.Controls.Add(tbFreeSpeed);
      pnAutoCustom.Controls.Add(tbSpeed);
      pnAutoCustom.Controls.Add(tbAngle2);
      pnAutoCustom.Controls.Add(tbAngle1);
      pnAutoCustom.Controls.Add(tbPreset);
      pnAutoCustom.Controls.Add(cbEdit);
      pnAutoCustom.Dock = DockStyle.Fill;
      pnAutoCustom.Location = new Point(0, 0);
      pnAutoCustom.Name = "pnAutoCustom";
      pnAutoCustom.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(751, 271, 517, 404);
      pnAutoCustom.Root = Root;
      pnAutoCustom.Size = new Size(800, 514);
      pnAutoCustom.TabIndex = 0;
      pnAutoCustom.Text = "layoutControl1";
      //
      // gcFastening
      //
      gcFastening.BorderStyle = BorderStyles.NoBorder;
      gcFastening.Cursor = Cursors.Default;
      gcFastening.CustomizationFormBounds = new Rectangle(1967, 192, 235, 390);
      gcFastening.LayoutStyle = LayoutViewStyle.SingleRecordView;
      gcFastening.Location = new Point(24, 84);
      gcFastening.Name = "gcFastening";
      gcFastening.OptionsBehavior.Editable = false;
      gcFastening.OptionsBehavior.ResizeHeaderPanel = false;
      gcFastening.OptionsBehavior.ResizeRowHeaders = false;
      gcFastening.OptionsBehavior.ResizeRowValues = false;
      gcFastening.OptionsFilter.AllowFilter = false;
      gcFastening.OptionsView.MinRowAutoHeight = 11;
      gcFastening.RecordWidth = 80;
      gcFastening.RowHeaderWidth = 120;
      gcFastening.Size = new Size(396, 404);
      gcFastening.TabIndex = 18;
      gcFastening.CustomUnboundData += gcFastening_CustomUnboundData;
      gcFastening.CustomRecordCellEdit += gcFastening_CustomRecordCellEdit;
      gcFastening.CellValueChanged += gcFastening_CellValueChanged;
      gcFastening.ValidatingEditor += gcFastening_ValidatingEditor;
      //
      // btApply
      //
      btApply.Appearance.Font = new Font("Tahoma", 10F);
      btApply.Appearance.Options.UseFont = true;
      btApply.Enabled = false;
      btApply.ImageOptions.Image = (Image)resources.GetObject("btApply.ImageOptions.Image");
      btApply.Location = new Point(453, 443);
      btApply.Name = "btApply";
      btApply.Size = new Size(318, 40);
      btApply.StyleController = pnAutoCustom;
      btApply.TabIndex = 17;
      btApply.Text = "Apply";
      btApply.Click += btAutoCustom_Click;
      //
      // btHardJoint
      //
      btHardJoint.Appearance.Font = new Font("Tahoma", 10F);
      btHardJoint.Appearance.Options.UseFont = true;
      btHardJoint.GroupIndex = 0;
      btHardJoint.ImageOptions.Image = (Image)resources.GetObject("btHardJoint.ImageOptions.Image");
      btHardJoint.Location = new Point(619, 389);
      btHardJoint.Name = "btHardJoint";
      btHardJoint.Size = new Size(152, 40);
      btHardJoint.StyleController = pnAutoCustom;
      btHardJoint.TabIndex = 16;
      btHardJoint.TabStop = false;
      btHardJoint.Text = "Hard joint";
      btHardJoint.Click += btAutoCustom_Click;
      //
      // btSoftJoint
      //
      btSoftJoint.Appearance.Font = new Font("Tahoma", 10F);
      btSoftJoint.Appearance.Options.UseFont = true;
      btSoftJoint.Checked = true;
      btSoftJoint.GroupIndex = 0;
      btSoftJoint.ImageOptions.Image = (Image)resources.GetObject("btSoftJoint.ImageOptions.Image");
      btSoftJoint.Location = new Point(453, 389);
      btSoftJoint.Name = "btSoftJoint";
      btSoftJoint.Size = new Size(152, 40);
      btSoftJoint.StyleController = pnAutoCustom;
      btSoftJoint.TabIndex = 15;
      btSoftJoint.Text = "Soft joint";
      btSoftJoint.Click += btAutoCustom_Click;
      //
      // btAutoCustom
      //
      btAutoCustom.Appearance.Font = new Font("Tahoma", 10F);
      btAutoCustom.Appearance.Options.UseFont = true;
      btAutoCustom.ImageOptions.ImageIndex = 0;
      btAutoCustom.ImageOptions.ImageList = imgCollection;
      btAutoCustom.Location = new Point(453, 335);
      btAutoCustom.Name = "btAutoCustom";
      btAutoCustom.Size = new Size(318, 40);
      btAutoCustom.StyleController = pnAutoCustom;
      btAutoCustom.TabIndex = 14;
      btAutoCustom.Text = "Start";
      btAutoCustom.Click += btAutoCustom_Click;
      //
      // imgCollection
      //
      imgCollection.ImageSize = new Size(32, 32);
      imgCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("imgCollection.ImageStream");
      imgCollection.Images.SetKeyName(0, "play_32x32.png");
      imgCollection.Images.SetKeyName(1, "stop_32x32.png");
      //
      // tbSeatingPoint
      //
      tbSeatingPoint.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      tbSeatingPoint.Location = new Point(619, 126);
      tbSeatingPoint.Name = "tbSeatingPoint";
      tbSeatingPoint.Properties.Appearance.Font = new Font("Tahoma", 10F);
      tbSeatingPoint.Properties.Appearance.ForeColor = Color.Black;
      tbSeatingPoint.Properties.Appearance.Options.UseFont = true;
      tbSeatingPoint.Properties.Appearance.Options.UseForeColor = true;
      tbSeatingPoint.Properties.Appearance.Options.UseTextOptions = true;
      tbSeatingPoint.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      tbSeatingPoint.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
      tbSeatingPoint.Properties.DisplayFormat.FormatString = "{0} %";
      tbSeatingPoint.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      tbSeatingPoint.Properties.ReadOnly = true;
      tbSeatingPoint.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      tbSeatingPoint.Size = new Size(152, 22);
      tbSeatingPoint.StyleController = pnAutoCustom;
      tbSeatingPoint.TabIndex = 13;
      //
      // tbFreeAngle
      //
      tbFreeAngle.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      tbFreeAngle.Location = new Point(453, 181);
      tbFreeAngle.Name = "tbFreeAngle";
      tbFreeAngle.Properties.Appearance.Font = new Font("Tahoma", 10F);
      tbFreeAngle.Properties.Appearance.ForeColor = Color.Black;
      tbFreeAngle.Properties.Appearance.Options.UseFont = true;
      tbFreeAngle.Properties.Appearance.Options.UseForeColor = true;
      tbFreeAngle.Properties.Appearance.Options.UseTextOptions = true;
      tbFreeAngle.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      tbFreeAngle.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
      tbFreeAngle.Properties.DisplayFormat.FormatString = "{0} º";
      tbFreeAngle.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      tbFreeAngle.Properties.ReadOnly = true;
      tbFreeAngle.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      tbFreeAngle.Size = new Size(152, 22);
      tbFreeAngle.StyleController = pnAutoCustom;
      tbFreeAngle.TabIndex = 12;
      //
      // tbFreeSpeed
      //
      tbFreeSpeed.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      tbFreeSpeed.Location = new Point(619, 181);
      tbFreeSpeed.Name = "tbFreeSpeed";
      tbFreeSpeed.Properties.Appearance.Font = new Font("Tahoma", 10F);
      tbFreeSpeed.Properties.Appearance.ForeColor = Color.Black;
      tbFreeSpeed.Properties.Appearance.Options.UseFont = true;
      tbFreeSpeed.Properties.Appearance.Options.UseForeColor = true;
      tbFreeSpeed.Properties.Appearance.Options.UseTextOptions = true;
      tbFreeSpeed.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      tbFreeSpeed.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
      tbFreeSpeed.Properties.DisplayFormat.FormatString = "{0} rpm";
      tbFreeSpeed.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      tbFreeSpeed.Properties.ReadOnly = true;
      tbFreeSpeed.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      tbFreeSpeed.Size = new Size(152, 22);
      tbFreeSpeed.StyleController = pnAutoCustom;
      tbFreeSpeed.TabIndex = 11;
      //
      // tbSpeed
      //
      tbSpeed.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      tbSpeed.Location = new Point(453, 126);
      tbSpeed.Name = "tbSpeed";
      tbSpeed.Properties.Appearance.Font = new Font("Tahoma", 10F);
      tbSpeed.Properties.Appearance.ForeColor = Color.Black;
      tbSpeed.Properties.Appearance.Options.UseFont = true;
      tbSpeed.Properties.Appearance.Options.UseForeColor = true;
      tbSpeed.Properties.Appearance.Options.UseTextOptions = true;
      tbSpeed.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      tbSpeed.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
      tbSpeed.Properties.DisplayFormat.FormatString = "{0} rpm";
      tbSpeed.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      tbSpeed.Properties.ReadOnly = true;
      tbSpeed.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      tbSpeed.Size = new Size(152, 22);
      tbSpeed.StyleController = pnAutoCustom;
      tbSpeed.TabIndex = 10;
      //
      // tbAngle2
      //
      tbAngle2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      tbAngle2.Location = new Point(619, 71);
      tbAngle2.Name = "tbAngle2";
      tbAngle2.Properties.Appearance.Font = new Font("Tahoma", 10F);
      tbAngle2.Properties.Appearance.ForeColor = Color.Black;
      tbAngle2.Properties.Appearance.Options.UseFont = true;
      tbAngle2.Properties.Appearance.Options.UseForeColor = true;
      tbAngle2.Properties.Appearance.Options.UseTextOptions = true;
      tbAngle2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      tbAngle2.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
      tbAngle2.Properties.DisplayFormat.FormatString = "{0} º";
      tbAngle2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      tbAngle2.Properties.ReadOnly = true;
      tbAngle2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      tbAngle2.Size = new Size(152, 22);
      tbAngle2.StyleController = pnAutoCustom;
      tbAngle2.TabIndex = 9;
      //
      // tbAngle1
      //
      tbAngle1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      tbAngle1.Location = new Point(453, 71);
      tbAngle1.Name = "tbAngle1";
      tbAngle1.Properties.Appearance.Font = new Font("Tahoma", 10F);
      tbAngle1.Properties.Appearance.ForeColor = Color.Black;
      tbAngle1.Properties.Appearance.Options.UseFont = true;
      tbAngle1.Properties.Appearance.Options.UseForeColor = true;
      tbAngle1.Properties.Appearance.Options.UseTextOptions = true;
      tbAngle1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      tbAngle1.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
      tbAngle1.Properties.DisplayFormat.FormatString = "{0} º";
      tbAngle1.Properties.DisplayFormat.FormatType = FormatType.Numeric;
      tbAngle1.Properties.ReadOnly = true;
      tbAngle1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      tbAngle1.Size = new Size(152, 22);
      tbAngle1.StyleController = pnAutoCustom;
      tbAngle1.TabIndex = 8;
      //
      // tbPreset
      //
      tbPreset.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
      tbPreset.Location = new Point(261, 52);
      tbPreset.Name = "tbPreset";
      tbPreset.Properties.Appearance.Font = new Font("Tahoma", 10F);
      tbPreset.Properties.Appearance.Options.UseFont = true;
      tbPreset.Properties.Appearance.Options.UseTextOptions = true;
      tbPreset.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      tbPreset.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
      tbPreset.Properties.IsFloatValue = false;
      tbPreset.Properties.Mask.EditMask = "N00";
      tbPreset.Properties.MaxValue = new decimal(new int[] { 15, 0, 0, 0 });
      tbPreset.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      tbPreset.Size = new Size(154, 22);
      tbPreset.StyleController = pnAutoCustom;
      tbPreset.TabIndex = 4;
      tbPreset.EditValueChanged += preset_ValueChanged;
      //
      // cbEdit
      //
      cbEdit.Location = new Point(29, 52);
      cbEdit.Name = "cbEdit";
      cbEdit.Properties.Appearance.Font = new Font("Tahoma", 10F);
      cbEdit.Properties.Appearance.Options.UseFont = true;
      cbEdit.Properties.Caption = "Editable";
      cbEdit.Size = new Size(86, 20);
      cbEdit.StyleController = pnAutoCustom;
      cbEdit.TabIndex = 5;
      cbEdit.EditValueChanged += preset_ValueChanged;
      //
      // Root
      //
      Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
      Root.GroupBordersVisible = false;
      Root.Items.AddRange(new BaseLayoutItem[] { pnPreset, lbEmpty1, pnResult, pnControl });
      Root.Name = "Root";
      Root.Size = new Size(800, 514);
      Root.TextVisible = false;
      //
      // pnPreset
      //
      pnPreset.Items.AddRange(new BaseLayoutItem[] { lbPreset, lbFastening, lbEdit, simpleSeparator1 });
      pnPreset.Location = new Point(0, 0);
      pnPreset.Name = "pnPreset";
      pnPreset.Size = new Size(424, 492);
      pnPreset.Text = "Preset control";
      //
      // lbPreset
      //
      lbPreset.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
      lbPreset.AppearanceItemCaption.Options.UseFont = true;
      lbPreset.Control = tbPreset;
      lbPreset.Location = new Point(100, 0);
      lbPreset.Name = "lbPreset";
      lbPreset.Size = new Size(300, 36);
      lbPreset.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbPreset.Text = "Preset";
      lbPreset.TextSize = new Size(120, 16);
      //
      // lbFastening
      //
      lbFastening.Control = gcFastening;
      lbFastening.Location = new Point(0, 37);
      lbFastening.Name = "lbFastening";
      lbFastening.Size = new Size(400, 408);
      lbFastening.TextSize = new Size(0, 0);
      lbFastening.TextVisible = false;
      //
      // lbEdit
      //
      lbEdit.Control = cbEdit;
      lbEdit.Location = new Point(0, 0);
      lbEdit.Name = "lbEdit";
      lbEdit.Size = new Size(100, 36);
      lbEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbEdit.TextSize = new Size(0, 0);
      lbEdit.TextVisible = false;
      //
      // simpleSeparator1
      //
      simpleSeparator1.AllowHotTrack = false;
      simpleSeparator1.Location = new Point(0, 36);
      simpleSeparator1.Name = "simpleSeparator1";
      simpleSeparator1.Size = new Size(400, 1);
      //
      // lbEmpty1
      //
      lbEmpty1.AllowHotTrack = false;
      lbEmpty1.Location = new Point(424, 212);
      lbEmpty1.Name = "lbEmpty1";
      lbEmpty1.Size = new Size(356, 71);
      lbEmpty1.TextSize = new Size(0, 0);
      //
      // pnResult
      //
      pnResult.Items.AddRange(new BaseLayoutItem[] { lbFreeSpeed, lbSpeed, lbSeatingPoint, lbAngle1, lbAngle2, lbFreeAngle });
      pnResult.Location = new Point(424, 0);
      pnResult.Name = "pnResult";
      pnResult.Size = new Size(356, 212);
      pnResult.Text = "Analyze result";
      //
      // lbFreeSpeed
      //
      lbFreeSpeed.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
      lbFreeSpeed.AppearanceItemCaption.Options.UseFont = true;
      lbFreeSpeed.Control = tbFreeSpeed;
      lbFreeSpeed.Location = new Point(166, 110);
      lbFreeSpeed.Name = "lbFreeSpeed";
      lbFreeSpeed.Size = new Size(166, 55);
      lbFreeSpeed.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbFreeSpeed.Text = "Free speed";
      lbFreeSpeed.TextLocation = Locations.Top;
      lbFreeSpeed.TextSize = new Size(120, 16);
      //
      // lbSpeed
      //
      lbSpeed.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
      lbSpeed.AppearanceItemCaption.Options.UseFont = true;
      lbSpeed.Control = tbSpeed;
      lbSpeed.Location = new Point(0, 55);
      lbSpeed.Name = "lbSpeed";
      lbSpeed.Size = new Size(166, 55);
      lbSpeed.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbSpeed.Text = "Target speed";
      lbSpeed.TextLocation = Locations.Top;
      lbSpeed.TextSize = new Size(120, 16);
      //
      // lbSeatingPoint
      //
      lbSeatingPoint.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
      lbSeatingPoint.AppearanceItemCaption.Options.UseFont = true;
      lbSeatingPoint.Control = tbSeatingPoint;
      lbSeatingPoint.Location = new Point(166, 55);
      lbSeatingPoint.Name = "lbSeatingPoint";
      lbSeatingPoint.Size = new Size(166, 55);
      lbSeatingPoint.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbSeatingPoint.Text = "Seating point torque";
      lbSeatingPoint.TextLocation = Locations.Top;
      lbSeatingPoint.TextSize = new Size(120, 16);
      //
      // lbAngle1
      //
      lbAngle1.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
      lbAngle1.AppearanceItemCaption.Options.UseFont = true;
      lbAngle1.Control = tbAngle1;
      lbAngle1.Location = new Point(0, 0);
      lbAngle1.Name = "lbAngle1";
      lbAngle1.Size = new Size(166, 55);
      lbAngle1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbAngle1.Text = "Angle 1";
      lbAngle1.TextLocation = Locations.Top;
      lbAngle1.TextSize = new Size(120, 16);
      //
      // lbAngle2
      //
      lbAngle2.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
      lbAngle2.AppearanceItemCaption.Options.UseFont = true;
      lbAngle2.Control = tbAngle2;
      lbAngle2.Location = new Point(166, 0);
      lbAngle2.Name = "lbAngle2";
      lbAngle2.Size = new Size(166, 55);
      lbAngle2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbAngle2.Text = "Angle 2";
      lbAngle2.TextLocation = Locations.Top;
      lbAngle2.TextSize = new Size(120, 16);
      //
      // lbFreeAngle
      //
      lbFreeAngle.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
      lbFreeAngle.AppearanceItemCaption.Options.UseFont = true;
      lbFreeAngle.Control = tbFreeAngle;
      lbFreeAngle.Location = new Point(0, 110);
      lbFreeAngle.Name = "lbFreeAngle";
      lbFreeAngle.Size = new Size(166, 55);
      lbFreeAngle.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbFreeAngle.Text = "Angle for Free speed";
      lbFreeAngle.TextLocation = Locations.Top;
      lbFreeAngle.TextSize = new Size(120, 16);
      //
      // pnControl
      //
      pnControl.Items.AddRange(new BaseLayoutItem[] { lbAutoCustom, lbSoftJoint, lbApply, lbHardJoint });
      pnControl.Location = new Point(424, 283);
      pnControl.Name = "pnControl";
      pnControl.Size = new Size(356, 209);
      pnControl.Text = "Customizing control";
      //
      // lbAutoCustom
      //
      lbAutoCustom.Control = btAutoCustom;
      lbAutoCustom.Location = new Point(0, 0);
      lbAutoCustom.MaxSize = new Size(0, 54);
      lbAutoCustom.MinSize = new Size(135, 54);
      lbAutoCustom.Name = "lbAutoCustom";
      lbAutoCustom.Size = new Size(332, 54);
      lbAutoCustom.SizeConstraintsType = SizeConstraintsType.Custom;
      lbAutoCustom.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbAutoCustom.TextSize = new Size(0, 0);
      lbAutoCustom.TextVisible = false;
      //
      // lbSoftJoint
      //
      lbSoftJoint.Control = btSoftJoint;
      lbSoftJoint.Location = new Point(0, 54);
      lbSoftJoint.MaxSize = new Size(0, 54);
      lbSoftJoint.MinSize = new Size(72, 54);
      lbSoftJoint.Name = "lbSoftJoint";
      lbSoftJoint.Size = new Size(166, 54);
      lbSoftJoint.SizeConstraintsType = SizeConstraintsType.Custom;
      lbSoftJoint.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbSoftJoint.TextSize = new Size(0, 0);
      lbSoftJoint.TextVisible = false;
      //
      // lbApply
      //
      lbApply.Control = btApply;
      lbApply.Location = new Point(0, 108);
      lbApply.MaxSize = new Size(0, 54);
      lbApply.MinSize = new Size(51, 54);
      lbApply.Name = "lbApply";
      lbApply.Size = new Size(332, 54);
      lbApply.SizeConstraintsType = SizeConstraintsType.Custom;
      lbApply.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbApply.TextSize = new Size(0, 0);
      lbApply.TextVisible = false;
      //
      // lbHardJoint
      //
      lbHardJoint.Control = btHardJoint;
      lbHardJoint.Location = new Point(166, 54);
      lbHardJoint.MaxSize = new Size(0, 54);
      lbHardJoint.MinSize = new Size(74, 54);
      lbHardJoint.Name = "lbHardJoint";
      lbHardJoint.Size = new Size(166, 54);
      lbHardJoint.SizeConstraintsType = SizeConstraintsType.Custom;
      lbHardJoint.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      lbHardJoint.TextSize = new Size(0, 0);
      lbHardJoint.TextVisible = false;
      //
      // PageAutoCustomizing
      //
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(pnAutoCustom);
      Name = "PageAutoCustomizing";
      Size = new Size(800, 514);
      Load += PageAutoCustomizing_Load;
      ((ISupportInitialize)pnAutoCustom).EndInit();
      pnAutoCustom.ResumeLayout(false);
      ((ISupportInitialize)gcFastening).EndInit();
      ((ISupportInitialize)imgCollection).EndInit();
      ((ISupportInitialize)tbSeatingPoint.Properties).EndInit();
      ((ISupportInitialize)tbFreeAngle.Properties).EndInit();
      ((ISupportInitialize)tbFreeSpeed.Properties).EndInit();
      ((ISupportInitialize)tbSpeed.Properties).EndInit();
      ((ISupportInitialize)tbAngle2.Properties).EndInit();
      ((ISupportInitialize)tbAngle1.Properties).EndInit();
      ((ISupportInitialize)tbPreset.Properties).EndInit();
      ((ISupportInitialize)cbEdit.Properties).EndInit();
      ((ISupportInitialize)Root).EndInit();
      ((ISupportInitialize)pnPreset).EndInit();
      ((ISupportInitialize)lbPreset).EndInit();
      ((ISupportInitialize)lbFastening).EndInit();
      ((ISupportInitialize)lbEdit).EndInit();
      ((ISupportInitialize)simpleSeparator1).EndInit();
      ((ISupportInitialize)lbEmpty1).EndInit();
      ((ISupportInitialize)pnResult).EndInit();
      ((ISupportInitialize)lbFreeSpeed).EndInit();
      ((ISupportInitialize)lbSpeed).EndInit();
      ((ISupportInitialize)lbSeatingPoint).EndInit();
      ((ISupportInitialize)lbAngle1).EndInit();
      ((ISupportInitialize)lbAngle2).EndInit();
      ((ISupportInitialize)lbFreeAngle).EndInit();
      ((ISupportInitialize)pnControl).EndInit();
      ((ISupportInitialize)lbAutoCustom).EndInit();
      ((ISupportInitialize)lbSoftJoint).EndInit();
      ((ISupportInitialize)lbApply).EndInit();
      ((ISupportInitialize)lbHardJoint).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
