using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace ParaMon.Forms
{
    /// <summary>
    /// 시작 화면: 프로그램 이름과 버전.
    /// </summary>
    public class FormSplash : SplashScreen
    {
        public FormSplash()
        {
            Size = new Size(360, 140);
            BackColor = Color.White;
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold),
                Text = $"{Application.ProductName}\nv{version.Major}.{version.Minor}{version.Build}.{version.MinorRevision}\nStarting...",
            });
        }
    }
}
