using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HCommPro.Info;

namespace ParaMon.Forms
{
    /// <summary>
    /// 체결 단계의 나사 위치: 단계 이미지를 클릭해 현재 나사의 위치를 정하고, MenuPos 로 나사를 추가/삭제하고 모양을 바꾼다.
    /// (written for this build from its callers: PageJobManager, MenuPos)
    /// </summary>
    public class FormPos : XtraForm
    {
        private readonly PictureBox pbImage = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Black };
        private readonly MenuPos menu;
        private readonly List<PosInfo> posItems;
        private readonly string workFolder;

        public FormPos(Fastening step, string workFolder, string jobName)
        {
            Text = "Screw position";
            Size = new Size(900, 600);
            KeyPreview = true;
            this.workFolder = workFolder;
            // The form edits Step and posItems, both rebuilt from the passed values.
            Step = new Fastening(step.GetValues());
            posItems = Step.PosInfos.Select(x => new PosInfo(x.GetValues())).ToList();

            menu = new MenuPos(Step, posItems, workFolder, jobName) { Dock = DockStyle.Right, Width = 240 };
            menu.ChangedPos = count => LoadImage();
            menu.ResetImage = state => LoadImage();
            menu.ChangedOption = index => pbImage.Invalidate();
            menu.CloseMenu = state => menu.Visible = state;

            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom };
            buttons.Controls.AddRange(new Control[] { btCancel, btOk });
            Controls.Add(pbImage);
            Controls.Add(menu);
            Controls.Add(buttons);
            CancelButton = btCancel;

            pbImage.MouseClick += pbImage_MouseClick;
            pbImage.Paint += pbImage_Paint;
            KeyDown += (s, e) => menu.ChangeIndex(e.KeyCode);
            FormClosing += (s, e) =>
            {
                // Positions are written back to Step only when the form closes with OK. Cancel
                // discards every click and menu edit.
                if (DialogResult == DialogResult.OK)
                    Step.PosInfos = posItems.ToList();
            };
            LoadImage();
        }

        /// <summary>
        /// 편집한 단계 (확인으로 닫았을 때 위치가 반영된다).
        /// </summary>
        public Fastening Step { get; }

        private void LoadImage()
        {
            // The old image is detached before it is disposed, so the PictureBox never paints a
            // disposed bitmap.
            var old = pbImage.Image;
            pbImage.Image = null;
            old?.Dispose();

            // The image path is ImageName without its first two characters, under workFolder. With
            // Image false, a name of two characters or fewer, or no file, nothing is shown and
            // clicks are ignored.
            var path = Step.Image && Step.ImageName.Length > 2 ? Path.Combine(workFolder, Step.ImageName.Substring(2)) : null;
            if (path != null && File.Exists(path))
                using (var image = new Bitmap(path))
                    pbImage.Image = new Bitmap(image);
        }

        // 이미지 좌표 <-> 화면 좌표 (Zoom 배율)
        private (float scale, float x, float y) Zoom()
        {
            var image = pbImage.Image;
            // Zoom mode uses one scale, the smaller ratio, and centres the image. For example, an
            // 800x400 box with a 400x400 image gives scale 1 and offsets (200, 0). Image must not
            // be null.
            var scale = System.Math.Min(pbImage.Width / (float)image.Width, pbImage.Height / (float)image.Height);
            return (scale, (pbImage.Width - image.Width * scale) / 2, (pbImage.Height - image.Height * scale) / 2);
        }

        private void pbImage_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click only reopens the menu and does not move a screw.
            if (e.Button == MouseButtons.Right)
            {
                menu.Visible = true;
                return;
            }

            // A left click does nothing without an image or when the menu's index is outside
            // posItems.
            if (pbImage.Image == null || menu.PosIndex < 0 || menu.PosIndex >= posItems.Count)
                return;

            var (scale, x, y) = Zoom();
            posItems[menu.PosIndex].Enable = true;
            // This is the inverse of Zoom. With offset 200 and scale 1, a click at X 300 stores
            // PosX 100 in image pixels. Placing a screw also enables it.
            posItems[menu.PosIndex].PosX = (int)((e.X - x) / scale);
            posItems[menu.PosIndex].PosY = (int)((e.Y - y) / scale);
            pbImage.Invalidate();
        }

        private void pbImage_Paint(object sender, PaintEventArgs e)
        {
            if (pbImage.Image == null)
                return;

            var (scale, x, y) = Zoom();
            for (var i = 0; i < posItems.Count; i++)
            {
                var pos = posItems[i];
                // Disabled screws are not drawn, but they keep their number slot.
                if (!pos.Enable)
                    continue;

                var r = pos.Radius * scale;
                var center = new PointF(x + pos.PosX * scale, y + pos.PosY * scale);
                // The selected screw uses ColorOk and the others use ColorDefault. The pen width
                // never drops below 1 pixel, however small the zoom.
                using (var pen = new Pen(i == menu.PosIndex ? pos.ColorOk : pos.ColorDefault, System.Math.Max(1, pos.Thickness * scale)))
                    e.Graphics.DrawEllipse(pen, center.X - r, center.Y - r, r * 2, r * 2);
                e.Graphics.DrawString($"{i + 1}", Font, Brushes.White, center);
            }
        }
    }
}
