/*
 * Shows screw-count settings from an XML description in a vertical grid and keeps them in step
 * with register values. UpdateXml must run first. It builds the grid rows and one Item per XML
 * element, and fills the Address and AddressCount block lists. Values read back arrive through
 * UpdateValue, where address / 1000 picks which slot of an Item's Values they fill. Grid edits,
 * and track bar edits for numeric rows, change the current slot and report the address and new
 * value through ChangedValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using static ParaMon.Manager.PageManager;
using static ParaMon.Manager.XmlManager;
using ParaMon.Utils;

namespace ParaMon.Modules
{
   public class PageScrewCount : XtraUserControl, IModule, IMonitor
   {
      public PageScrewCount()
      {
         this.InitializeComponent();
      }

      /// <summary>
      /// Holds a single record at index 0, which is the grid's only data source entry. Its Items
      /// list matches ScrewCount.Items by index, and every handler reaches it through [0].
      /// </summary>
      private List<ScrewCountItems> ScrewCountItems { get; } = new List<ScrewCountItems>();
      private XmlScrewCount ScrewCount { get; set; }

      /// <summary>
      /// Receives equal-length address and value arrays when the user changes a value. Every call
      /// in this class passes false as the third argument.
      /// </summary>
      public ChangedValueDelegate ChangedValue { get; set; }

      public void UpdateXml(XmlCommon xml)
      {
         this.ScrewCount = (XmlScrewCount) xml;

         // Gathers every address of each element whose first address is nonzero. Sorting lets
         // consecutive registers be merged into runs below.
         List<int> temp = new List<int>();
         foreach (XmlElement screw in this.ScrewCount.Items.Where(item => item.Address.Count > 0 && item.Address[0] != 0))
         {
            temp.AddRange(screw.Address);
         }

         temp.Sort();

         // count is the length of the current run, and temp[i + 1] continues the run only if it
         // equals startAddr + count. For [10, 11, 12, 20] this yields starts [10, 20] and counts
         // [3, 1]. A duplicate such as [10, 10] breaks the run and gives two runs of (10, 1).
         int count = 1;
         int startAddr = temp[0];
         List<int> startAddrList = new List<int>();
         List<int> totalCountList = new List<int>();
         for (int i = 0; i < temp.Count; i++)
         {
            if (i == temp.Count - 1 || temp[i + 1] - count != startAddr)
            {
               startAddrList.Add(startAddr);
               totalCountList.Add(count);

               count = 1;
               // At the last element there is no next start, so 0 is stored but never read.
               startAddr = i < temp.Count - 1 ? temp[i + 1] : 0;
            }
            else if (temp[i + 1] - count == startAddr)
            {
               count++;
            }
         }

         // Builds three equal blocks: the raw start addresses, then the same runs shifted by 1000
         // and by 2000, each keeping its run length. With starts [10, 20] and counts [3, 1],
         // Address becomes [10, 20, 1010, 1020, 2010, 2020] and AddressCount becomes [3, 1, 3, 1,
         // 3, 1]. UpdateValue maps these bands back to Values[0], [1] and [2].
         this.Address      = new ushort[startAddrList.Count * 3];
         this.AddressCount = new ushort[totalCountList.Count * 3];

         for (int i = 0; i < startAddrList.Count; i++)
         {
            this.Address[i]            = (ushort) startAddrList[i];
            this.AddressCount[i]       = (ushort) totalCountList[i];
            this.Address[i + startAddrList.Count]    = (ushort) (startAddrList[i] + 1000);
            this.AddressCount[i + startAddrList.Count]         = (ushort) totalCountList[i];
            this.Address[i + startAddrList.Count + startAddrList.Count] = (ushort) (startAddrList[i] + 2000);
            this.AddressCount[i + startAddrList.Count + startAddrList.Count] =(ushort) totalCountList[i];
         }

         // Row 0 is a category header, so the editor row for Items[i] sits at index i + 1. The Tag
         // assignment below depends on that offset.
         this.gcScrewCount.Rows.Add(new CategoryRow());
         this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].Properties.Caption = Caption.ScrewCount;
         this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].Height       = 25;
         this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].OptionsRow.AllowMove  = false;
         this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].OptionsRow.AllowSize  = false;
         this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].OptionsRow.AllowFocus = false;

         foreach (var item in this.ScrewCount.Items)
         {
            this.gcScrewCount.Rows.Add(new EditorRow());
            this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].Height       = 30;
            this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].OptionsRow.AllowMove  = false;
            this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].OptionsRow.AllowSize  = false;
            this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].Properties.Caption          = item.Caption;
            this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].Properties.UnboundType      = UnboundColumnType.Decimal;
            this.gcScrewCount.Rows[this.gcScrewCount.Rows.Count - 1].AppearanceCell.TextOptions.HAlignment     = HorzAlignment.Center;
         }

         // Each Item takes its element's first address, or 0 if the element has none. It takes its
         // decimal places from the optional "decimal" sub item.
         this.ScrewCountItems.Add(new ScrewCountItems());
         for (int i = 0; i < this.ScrewCount.Items.Count; i++)
         {
            this.ScrewCountItems[0].Items.Add(new Item());

            string decimalPlace;
            if (this.ScrewCount.Items[i].SubItems.TryGetValue("decimal", out decimalPlace))
            {
               this.ScrewCountItems[0].Items[i].DecimalPlace = Convert.ToInt32(decimalPlace);
            }

            this.ScrewCountItems[0].Items[i].Address = this.ScrewCount.Items[i].Address.FirstOrDefault();

            // The row Tag carries the first address as a string. The grid handlers parse it to
            // find both the XML element and the Item.
            this.gcScrewCount.Rows[i + 1].Tag = $"{this.ScrewCount.Items[i].Address.FirstOrDefault()}";
         }

         this.gcScrewCount.DataSource = this.ScrewCountItems;
         this.gcScrewCount.RefreshDataSource();

         this.RequestState = true;
      }

      /// <summary>
      /// Stores values read from count consecutive addresses starting at addr. A call with a null
      /// array or a length mismatch is dropped whole.
      /// </summary>
      public void UpdateValue(int addr, int count, int[] values)
      {
         if (values == null || values.Length != count)
         {
            return;
         }

         for (int i = 0; i < count; i++)
         {
            // The quotient chooses the slot and the remainder chooses the Item. Reading 1011 gives
            // offset 1 and matches the Item with address 11, so its Values[1] is set. Addresses
            // with no matching Item are skipped.
            int address = addr + i;
            int offset  = address / 1000;

            foreach (var item in from itemList in this.ScrewCountItems
                     let item = itemList.Items.Find(x => x.Address == address - offset * 1000)
                     where item != null
                     select item)
            {
               item.Values[offset] = values[i];
            }

         }

         // When the call comes from another thread, the refresh is posted to the grid's thread
         // with BeginInvoke. No refresh is issued here for calls on the grid's own thread.
         if (this.gcScrewCount.InvokeRequired)
         {
            this.gcScrewCount.BeginInvoke((EventHandler)((c, e) => { this.gcScrewCount.RefreshDataSource(); }));
         }
      }

      public AvailablePage.PageTypes Type => AvailablePage.PageTypes.ScrewCount;

      public bool Activate { get; set; }

      public void UpdateParentForm(FormMain form)
      {
         
      }

      public bool MonitorState { get; set; }

      public bool RequestState { get; set; }
      public ushort[] MorAddress => null;
      public ushort[] MorCount => null;

      /// <summary>
      /// Filled by UpdateXml and null until it runs.
      /// </summary>
      public ushort[] Address { get; private set; }

      public ushort[] AddressCount { get; private set; }

      public DateTime RequestIntervalTime { get; set; }

      /// <summary>
      /// Supplies and stores a row's unbound cell value. The XML element and the Item are both
      /// looked up from the row Tag, and nothing happens if either is missing. When reading, only
      /// Numeric and Select rows get a value, while every write converts the edited value to
      /// double.
      /// </summary>
      private void gcScrewCount_CustomUnboundData(object sender, CustomDataEventArgs e)
      {
         XmlElement item = this.ScrewCount.Items.Find(x => x.Address.FirstOrDefault() == Convert.ToInt32($"{e.Row.Tag}"));
         Item value = ((Item)UtilManager.FindItemFromTag(this.ScrewCountItems[0].Items, e.Row.Tag));
         if (item == null || value == null)
         {
            return;
         }

         if (e.IsGetData)
         {
            switch (item.FormType)
            {
               case XmlElement.XmlFormTypes.None:
                  break;

               case XmlElement.XmlFormTypes.Switch:
                  break;

               case XmlElement.XmlFormTypes.CheckList:
                  break;

               case XmlElement.XmlFormTypes.Text:
                  break;

               case XmlElement.XmlFormTypes.Ipv4:
                  break;

               case XmlElement.XmlFormTypes.Header:
                  break;

               case XmlElement.XmlFormTypes.Numeric:
                  e.Value = value.Value;
                  break;

                 case XmlElement.XmlFormTypes.Select:
                    // A stored index at or beyond the number of sub items falls back to index 0.
                    int selectVal = Convert.ToInt32(value.Value);
                    e.Value = selectVal < item.SubItems.Count ? selectVal : 0;
                    break;

                 default:
                    throw new ArgumentOutOfRangeException();
            }
         }

         if (e.IsSetData)
         {
               value.Value = Convert.ToDouble(e.Value);
         }
      }

      /// <summary>
      /// Builds a row's editor the first time its cell is edited and caches it in RowEdit. Later
      /// calls return at the RowEdit check, so the popup handlers are attached only once per row.
      /// </summary>
      private void gcScrewCount_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
      {
            XmlElement item = this.ScrewCount.Items.Find(x => x.Address.FirstOrDefault() == Convert.ToInt32($"{e.Row.Tag}"));
            Item value = ((Item)UtilManager.FindItemFromTag(this.ScrewCountItems[0].Items, e.Row.Tag));
            if (item == null || value == null)
            {
               return;
            }

            if (e.Row.Properties.RowEdit != null)
            {
               return;
            }

            switch (item.FormType)
            {
               case XmlElement.XmlFormTypes.Numeric:
                  // Numeric rows get a popup editor set to the Item's decimal places, and its two
                  // events are served by PopOnQueryPopUp and PopOnQueryResultValue.
                  ListItemPopupContainerEdit popUp = new ListItemPopupContainerEdit(value.DecimalPlace);
                  popUp.QueryPopUp        += this.PopOnQueryPopUp;
                  popUp.QueryResultValue  += this.PopOnQueryResultValue;
                  e.RepositoryItem        =  popUp;
                  goto case XmlElement.XmlFormTypes.None;
               case XmlElement.XmlFormTypes.Select:
                  // Select rows list the descriptions of the element's sub items.
                  e.RepositoryItem = new ListItemLookUpEdit(item.SubItems.Values, "Description") { };
                  goto case XmlElement.XmlFormTypes.None;
               case XmlElement.XmlFormTypes.None:
               case XmlElement.XmlFormTypes.Switch:
               case XmlElement.XmlFormTypes.CheckList:
               case XmlElement.XmlFormTypes.Text:
               case XmlElement.XmlFormTypes.Ipv4:
               case XmlElement.XmlFormTypes.Header:
                  // Every case ends here, so whatever editor was chosen is stored on the row and
                  // reused.
                  this.gcScrewCount.Rows[e.Row.Index].Properties.RowEdit = e.RepositoryItem;
                  break;
               default:
                  throw new ArgumentOutOfRangeException();
            }
      }

      /// <summary>
      /// Reports a grid edit as the Item's address and current value. Both are cast to ushort, so a
      /// value outside 0 to 65535 wraps; for example, 70000 becomes 4464.
      /// </summary>
      private void gcScrewCount_CellValueChanged(object sender, CellValueChangedEventArgs e)
      {
         Item item = ((Item)UtilManager.FindItemFromTag(this.ScrewCountItems[0].Items, e.Row.Tag));
         if (item == null)
         {
            return;
         }

         this.ChangedValue?.Invoke(new []{(ushort)item.Address}, new []{(ushort)item.Values[0]}, false);
      }

      /// <summary>
      /// Checks only text typed into the numeric popup editor, and the exact type test lets every
      /// other editor through. Valid input leaves through the early return. An empty, non-numeric
      /// or out-of-range entry gets its message and is marked invalid at the end; for example, 12.5
      /// with Min 0 and Max 10 reports the range (0 ~ 10).
      /// </summary>
      private void gcScrewCount_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
      {
         RepositoryItem repository = this.gcScrewCount.ActiveEditorViewInfo.Item;
         if (repository == null || repository.GetType() != typeof(ListItemPopupContainerEdit))
         {
            return;
         }

         Item item = ((Item)UtilManager.FindItemFromTag(this.ScrewCountItems[0].Items, this.gcScrewCount.FocusedRow.Tag));
         if (item == null)
         {
            return;
         }

         if (string.IsNullOrWhiteSpace($"{e.Value}"))
         {
            e.ErrorText = Message.EmptyValue;
         }
         else if (!double.TryParse($"{e.Value}", out double d))
         {
            e.ErrorText = Message.InvalidValue;
         }
         else if (d < item.Min || d > item.Max)
         {
            e.ErrorText = $"{Message.OutOfRangeValue} ({item.Min} ~ {item.Max})";
         }
         else
         {
            return;
         }

         e.Valid = false;
      }

      /// <summary>
      /// Prepares the popup before it opens. It needs the FormLimitValue inside the popup container
      /// and the first track bar on that form, and it quits if the container or form is missing.
      /// </summary>
      private void PopOnQueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
      {
         Item item = ((Item)UtilManager.FindItemFromTag(this.ScrewCountItems[0].Items, this.gcScrewCount.FocusedRow.Tag));
         if (item == null)
         {
            return;
         }

         PopupContainerEdit edit = sender as PopupContainerEdit;
         if (edit == null)
         {
            return;
         }

         PopupContainerControl container = edit.Properties.PopupControl;
         FormLimitValue limitValueForm = null;
         TrackBarControl trackBarControl = null;
         if (container != null)
         {
            limitValueForm = container.Controls.OfType<FormLimitValue>().FirstOrDefault();

            if (limitValueForm != null)
            {
               trackBarControl = limitValueForm.Controls.OfType<TrackBarControl>().ToList()[0];

               if (trackBarControl == null)
               {
                  return;
               }
            }
            else
            {
               return;
            }
         }
         else
         {
            return;
         }

         edit.Properties.PopupWidthMode = PopupWidthMode.UseEditorWidth;
         container.Size = new System.Drawing.Size(edit.Size.Width < 300 ? 300 : edit.Size.Width, 55);
         // Offset scales raw integers to display units. With DecimalPlace 2 it is 100, so a raw
         // minimum of 150 is labelled 1.5.
         limitValueForm.Offset = Math.Pow(10, item.DecimalPlace);

         RepositoryItemTrackBar properties = trackBarControl.Properties;
         // Track bar bounds come from Values[1] and Values[2], which are filled from the +1000 and
         // +2000 bands in UpdateValue. The thumb position comes from Values[0]. With Values[1] = 0
         // and Values[2] = 500, the tick and small steps are 50 and the large step is 250. Integer
         // division makes the tick step 0 for ranges under 10.
         properties.Maximum  = item.Values[2];
         properties.Minimum  = item.Values[1];
         properties.Labels.Clear();
         properties.Labels.Add(new TrackBarLabel($"{properties.Minimum / limitValueForm.Offset}", properties.Minimum));
         properties.Labels.Add(new TrackBarLabel($"{properties.Maximum / limitValueForm.Offset}", properties.Maximum));
         properties.TickFrequency = (properties.Maximum - properties.Minimum) / 10;
         properties.SmallChange   = (properties.Maximum - properties.Minimum) / 10;
         properties.LargeChange   = (properties.Maximum - properties.Minimum) / 2;
         trackBarControl.Value    = item.Values[0];
      }

      /// <summary>
      /// Takes the track bar position when the popup editor asks for its result. An unchanged
      /// position is ignored. Otherwise the position becomes Values[0] and is reported through
      /// ChangedValue with the same ushort cast as a grid edit.
      /// </summary>
      private void PopOnQueryResultValue(object sender, QueryResultValueEventArgs e)
      {
         Item item = ((Item)UtilManager.FindItemFromTag(this.ScrewCountItems[0].Items, this.gcScrewCount.FocusedRow.Tag));
         if (item == null)
         {
            return;
         }

         PopupContainerEdit edit = sender as PopupContainerEdit;
         if (edit == null)
         {
            return;
         }

         PopupContainerControl container = edit.Properties.PopupControl;
         FormLimitValue limitValueForm = null;
         TrackBarControl trackBarControl = null;
         if (container != null)
         {
            limitValueForm = container.Controls.OfType<FormLimitValue>().FirstOrDefault();

            if (limitValueForm != null)
            {
               trackBarControl = limitValueForm.Controls.OfType<TrackBarControl>().ToList()[0];

               if (trackBarControl == null)
               {
                  return;
               }
            }
            else
            {
               return;
            }
         }
         else
         {
            return;
         }

         if (item.Values[0] == trackBarControl.Value)
         {
            return;
         }

         item.Values[0] = trackBarControl.Value;
         this.ChangedValue?.Invoke(new []{(ushort)item.Address}, new []{(ushort)item.Values[0]}, false);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && this.components != null)
         {
            this.components.Dispose();
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// Creates the grid, docks it to fill the page and attaches its four grid handlers. Popup
      /// editor events are attached later, per row, in gcScrewCount_CustomRecordCellEdit.
      /// </summary>
      private void InitializeComponent()
      {
         gcScrewCount = new DevExpress.XtraVerticalGrid.VGridControl();
         ((ISupportInitialize)(gcScrewCount)).BeginInit();
         SuspendLayout();
         // 
         // gcScrewCount
         // 
         gcScrewCount.Cursor = System.Windows.Forms.Cursors.Default;
         gcScrewCount.Dock = System.Windows.Forms.DockStyle.Fill;
         gcScrewCount.Location = new System.Drawing.Point(0, 0);
         gcScrewCount.Name = "gcScrewCount";
         gcScrewCount.OptionsFilter.AllowFilter = false;
         gcScrewCount.OptionsMenu.EnableContextMenu = false;
         gcScrewCount.RecordWidth = 300;
         gcScrewCount.RowHeaderWidth = 250;
         gcScrewCount.Size = new System.Drawing.Size(800, 448);
         gcScrewCount.TabIndex = 9;
         gcScrewCount.CustomUnboundData += gcScrewCount_CustomUnboundData;
         gcScrewCount.CustomRecordCellEdit += gcScrewCount_CustomRecordCellEdit;
         gcScrewCount.CellValueChanged += gcScrewCount_CellValueChanged;
         gcScrewCount.ValidatingEditor += gcScrewCount_ValidatingEditor;
         // 
         // PageScrewCount
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         Controls.Add(gcScrewCount);
         Name = "PageScrewCount";
         Size = new System.Drawing.Size(800, 448);
         ((ISupportInitialize)(gcScrewCount)).EndInit();
         ResumeLayout(false);

      }

      private System.ComponentModel.IContainer components;
      private DevExpress.XtraVerticalGrid.VGridControl gcScrewCount;
   }
}
