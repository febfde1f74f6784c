using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ParaMon.Forms
{
    /// <summary>
    /// 목록 항목: 표시 문자열과 값.
    /// </summary>
    public class ListItem
    {
        public ListItem(string desc, int value)
        {
            Desc = desc;
            Value = value;
        }

        public string Desc { get; set; }
        /// <summary>
        /// Same text as Desc, under the name used as the default display member.
        /// </summary>
        public string Description => Desc;
        public int Value { get; set; }

        public override string ToString() => Desc;
    }

    /// <summary>
    /// ListItem 목록을 고르는 편집기 (값 = 항목 값, 문자열 목록이면 순번).
    /// </summary>
    public class ListItemLookUpEdit : RepositoryItemLookUpEdit
    {
        public ListItemLookUpEdit(string display = nameof(ListItem.Description))
        {
            DisplayMember = display;
            // The editor value is ListItem.Value. DataSource is the Items list itself, which the
            // string constructor fills after this runs.
            ValueMember = nameof(ListItem.Value);
            NullText = string.Empty;
            Columns.Add(new LookUpColumnInfo(display));
            DataSource = Items;
        }

        public ListItemLookUpEdit(IEnumerable<string> items, string display = nameof(ListItem.Description)) : this(display)
        {
            // Each string's value is its position: the first is 0, the second 1.
            Items.AddRange(items.Select((x, i) => new ListItem(x, i)));
        }

        public List<ListItem> Items { get; } = new List<ListItem>();
    }

    /// <summary>
    /// 최소~최대 범위의 값을 트랙바(FormLimitValue)로 고르는 팝업 편집기.
    /// </summary>
    public class ListItemPopupContainerEdit : RepositoryItemPopupContainerEdit
    {
        public ListItemPopupContainerEdit(int decimalPlace)
        {
            // Kept for the popup's use. This class does not read it.
            DecimalPlace = decimalPlace;
            var popup = new PopupContainerControl();
            popup.Controls.Add(new FormLimitValue { Dock = DockStyle.Fill });
            PopupControl = popup;
        }

        /// <summary>
        /// 소수점 자리수.
        /// </summary>
        public int DecimalPlace { get; }
    }

    /// <summary>
    /// 문자열 / IPv4 주소 입력기 (지우기 버튼).
    /// </summary>
    public class ListItemTextEdit : RepositoryItemButtonEdit
    {
        public ListItemTextEdit(int maxLength, bool ipv4)
        {
            MaxLength = maxLength;
            Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            // The mask applies only to IPv4 input. Plain text is limited by MaxLength alone.
            if (!ipv4) return;

            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Mask.EditMask = @"((25[0-5]|2[0-4]\d|1?\d?\d)\.){3}(25[0-5]|2[0-4]\d|1?\d?\d)";
        }
    }
}
