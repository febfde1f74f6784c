using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace ParaMon
{
    /// <summary>
    /// 복원 진행 화면 (ParaMon): SET_PROGRESS 명령의 값 (0 ~ 100) 을 진행 막대에 표시한다.
    /// </summary>
    public class SplashRestore : SplashScreen
    {
        public enum SplashScreenCommand
        {
            SET_PROGRESS,
        }

        private readonly ProgressBar progress = new ProgressBar { Dock = DockStyle.Bottom, Maximum = 100 };

        public SplashRestore()
        {
            Size = new Size(360, 80);
            BackColor = Color.White;
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = Resources.MD_CaptionResources.RestoreCaption });
            Controls.Add(progress);
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            // ProgressBar.Value throws outside 0..Maximum, so the argument is clamped and its
            // fraction truncated. For example, 42.7 shows 42 and 130 shows 100.
            if (cmd is SplashScreenCommand.SET_PROGRESS)
                progress.Value = (int)Math.Max(0, Math.Min(100, Convert.ToDouble(arg)));
        }
    }
}
