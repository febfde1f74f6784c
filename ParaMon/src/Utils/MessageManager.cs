using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ParaMon.Utils
{
    /// <summary>
    /// 폼/페이지의 메시지 상자 (UtilManager.Dialog 와 같은 상자, 폼의 구성 요소로 등록).
    /// </summary>
    public class MessageManager : Component
    {
        public MessageManager(IContainer container)
        {
            // With a container, this component is disposed along with its form; a null container
            // skips registration.
            container?.Add(this);
        }

        /// <summary>
        /// 버튼 목록으로 메시지 상자를 표시한다. closeTime(ms) > 0 이면 그 시간 뒤 닫힌다 (Cancel).
        /// </summary>
        public DialogResult ShowMessageBox(DialogResult[] buttons, string caption, string text, Icon icon, int closeTime = 0)
            => UtilManager.Dialog.ShowMessageBox(buttons, caption, text, icon, closeTime);
    }
}
