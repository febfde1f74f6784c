using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ParaMon.Modules;

namespace ParaMon.Utils
{
    /// <summary>
    /// 공용 유틸리티 (열거형 설명, 메시지 상자, 항목 검색).
    /// </summary>
    public static class UtilManager
    {
        /// <summary>
        /// 내 컴퓨터(사용자 문서) 경로.
        /// </summary>
        public static string MyComputerPath => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        /// <summary>
        /// 열거형의 Description 특성 값을 획득한다. 없으면 이름.
        /// </summary>
        public static string GetDescFromEnum(this Enum value)
        {
            // A value that is no single member (an undefined number or combined flags) has no
            // field, so its ToString text is returned.
            var field = value.GetType().GetField(value.ToString());
            var attr = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
            return attr?.Description ?? value.ToString();
        }

        /// <summary>
        /// 열거형의 Display 특성의 (지역화된) 설명을 획득한다. 없으면 null.
        /// </summary>
        public static string GetDisplayFromEnum(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attr = field?.GetCustomAttributes(typeof(DisplayAttribute), false).FirstOrDefault() as DisplayAttribute;
            // This gives null when the attribute has no Description.
            return attr?.GetDescription();
        }

        /// <summary>
        /// Description, Display 설명 또는 이름으로부터 열거형 값을 획득한다.
        /// </summary>
        public static (bool, T type) GetEnumFromDesc<T>(this string desc) where T : struct, Enum
        {
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                var field = typeof(T).GetField(value.ToString());
                var description = (field.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute)?.Description;
                var display = field.GetCustomAttributes(typeof(DisplayAttribute), false).FirstOrDefault() as DisplayAttribute;
                // Matching is exact and case-sensitive. The first member in Enum.GetValues order
                // (by value) wins when two members share a text.
                if (desc == description || desc == value.ToString() || (display != null && (desc == display.Description || desc == display.GetDescription())))
                    return (true, value);
            }

            // default is the zero value, which may be a real member, so callers must check the
            // flag.
            return (false, default);
        }

        /// <summary>
        /// 주소(Tag)가 일치하는 항목을 찾는다.
        /// </summary>
        public static Item FindItemFromTag(IEnumerable<Item> items, object tag)
            => int.TryParse($"{tag}", out var addr) ? items.FirstOrDefault(x => x.Address == addr) : null;

        /// <summary>
        /// 첫 주소(Tag)가 일치하는 다중 항목을 찾는다.
        /// </summary>
        public static MultipleItem FindItemFromTag(IEnumerable<MultipleItem> items, object tag)
            => int.TryParse($"{tag}", out var addr) ? items.FirstOrDefault(x => x.Address.Length > 0 && x.Address[0] == addr) : null;

        /// <summary>
        /// 메시지 상자.
        /// </summary>
        public static class Dialog
        {
            /// <summary>
            /// 버튼 목록으로 메시지 상자를 표시한다. closeTime(ms) > 0 이면 그 시간 뒤 닫힌다 (Cancel).
            /// </summary>
            public static DialogResult ShowMessageBox(DialogResult[] buttons, string caption, string text, Icon icon, int closeTime = 0)
            {
                // ShowDialog does not dispose the form, so the using block is what frees it and
                // its controls.
                using var form = new Form
                {
                    Text = caption,
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    StartPosition = FormStartPosition.CenterScreen,
                    MinimizeBox = false,
                    MaximizeBox = false,
                    ShowInTaskbar = false,
                    AutoSize = true,
                    AutoSizeMode = AutoSizeMode.GrowAndShrink,
                    Padding = new Padding(10),
                };
                var table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill };
                table.Controls.Add(new PictureBox { Image = icon?.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize }, 0, 0);
                table.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0), Padding = new Padding(5, 10, 5, 10) }, 1, 0);
                var panel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
                // The panel flows right to left, so adding the buttons in reverse shows them left
                // to right in array order. The first array button is added last and becomes the
                // accept (Enter) button.
                foreach (var result in buttons.Reverse())
                {
                    var button = new Button { Text = $"{result}", DialogResult = result };
                    panel.Controls.Add(button);
                    // When both Cancel and No are present, the one earlier in the array is
                    // assigned last and answers Escape.
                    if (result == DialogResult.Cancel || result == DialogResult.No) form.CancelButton = button;
                }

                // With no buttons there is no accept button. The box then closes only by its title
                // bar or the timer.
                if (panel.Controls.Count > 0) form.AcceptButton = (Button)panel.Controls[panel.Controls.Count - 1];
                table.Controls.Add(panel, 0, 1);
                table.SetColumnSpan(panel, 2);
                form.Controls.Add(table);

                // The Timer throws on an interval below 1, so 1 is used when closeTime is zero or
                // negative. The timer is only started when closeTime is above zero.
                using var timer = new Timer { Interval = Math.Max(1, closeTime) };
                // Closing a modal form this way makes ShowDialog return DialogResult.Cancel.
                timer.Tick += (s, e) => form.Close();
                if (closeTime > 0) timer.Start();
                return form.ShowDialog();
            }
        }
    }
}
