using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HCommPro.Info;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using ParaMon.Utils;

namespace ParaMon.Modules
{
    /// <summary>
    /// Pro X 페이지 "XML" (bbProXml, 페이지 종류 XmlManager): 컨트롤러가 알려 주는 멤버 툴별 파라미터 맵(XML) 버전.
    /// 소스에 이 페이지의 클래스가 없어 호출부에서 그대로 썼다: FormMain.OnItemClick 이 열고 RequestValues 를 부르며,
    /// HCommPro 는 XmlVersionReply 를 활성 페이지에 넘긴다. XmlVersionReply(30)는 요청 29의 응답(응답 = 요청 + 1);
    /// 본문은 멤버 툴 순서의 버전 u16 (XmlManager 의 번호: v1.3 -> 13).
    /// </summary>
    public class PageXmlManager : XtraUserControl, IModule, IProX
    {
        private readonly DataGridView gvTools = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public PageXmlManager()
        {
            foreach (var column in new[] { "No.", "Tool", "Model", "Serial", "Firmware", "XML version" })
                gvTools.Columns.Add(column, column);
            Controls.Add(gvTools);
        }

        private HCommPro.HCommPro HComm { get; set; }

        public ChangedValueDelegate ChangedValue { get; set; }

        public PageManager.AvailablePage.PageTypes Type => PageManager.AvailablePage.PageTypes.XmlManager;

        public bool Activate { get; set; }

        public void UpdateXml(XmlManager.XmlCommon xml) { }

        public void UpdateValue(int addr, int count, int[] values) { }

        public void UpdateParentForm(FormMain form) { }

        public void UpdateHComm(HCommPro.HCommPro comm)
        {
            HComm = comm;
        }

        public void UpdateTools(List<ToolInfo> member) { }

        public void UpdateValue(MessageIdTypes id, byte[] values, int rev)
        {
            // Other message ids are ignored. A reply that arrives before the handle exists is
            // dropped, because BeginInvoke needs a handle.
            if (id != MessageIdTypes.XmlVersionReply || values == null || !IsHandleCreated)
                return;

            // The tool list is read on the calling thread before marshalling, and rows follow
            // member tool order.
            var tools = HComm?.GetMemberTools()?.ToList() ?? new List<ToolInfo>();
            BeginInvoke(new Action(() =>
            {
                gvTools.Rows.Clear();
                for (var i = 0; i < tools.Count; i++)
                {
                    // Each tool has a big-endian u16, so bytes 0x00, 0x0D give 13 and display as
                    // "v1.3". A tool with no bytes in the reply gets 0 and shows a blank cell.
                    var version = 2 * i + 1 < values.Length ? values[2 * i] << 8 | values[2 * i + 1] : 0;
                    gvTools.Rows.Add(i + 1, tools[i].ToolName, tools[i].Type.GetDescFromEnum(), tools[i].Serial, tools[i].Version,
                        version > 0 ? $"v{version / 10}.{version % 10}" : string.Empty);
                }
            }));
        }

        public void RequestValues(int index = 0)
        {
            if (HComm == null || !HComm.IsConnected)
                return;

            // The request id is derived from the reply id, so the two stay paired if the enum
            // changes.
            HComm.RequestMessage(MessageIdTypes.XmlVersionReply - 1, true);
        }
    }
}
