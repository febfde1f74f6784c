using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using HComm;
using HCommAir.Manager;
using HCommAir.Tools;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using ToolModelCodes = ParaMon.Manager.ModelManager.ToolModelCodes;
using ParaMon.Utils;
using Convert = System.Convert;
using Message = ParaMon.Localization.Message.Message;
using Item = ParaMon.Manager.TreeManager.Item;

namespace ParaMon.Forms
{
	public class FormTool : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Holds the parameters of the last test connection, reused to disconnect it, plus the data
		/// read back from the device.
		/// </summary>
		private class ConnectionInfo
		{
			public string Target { get; set; }
			public int Option { get; set; }
			public byte Id { get; set; }
			public HComm.Common.CommType Type { get; set; }
			public ToolModelCodes ModelType { get; set; }
			public int FirmwareVersion { get; set; }
			public int XmlVersion { get; set; }
			public string Serial { get; set; }
		}

		private FormTool()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Constructor for a new tool. The type defaults to Md, which loads its model list through
		/// the type change handler.
		/// </summary>
		public FormTool(IEnumerable<Item> items) : this()
		{
			tbToolGroup.Properties.DataSource = items;

			tbToolConnection.SelectedIndex = 0;

			var codes = Enum.GetValues(typeof(ToolModelCodes));

			tbToolType.Properties.DataSource = codes.Cast<ToolModelCodes>().Select(code => new ListItem(UtilManager.GetDescFromEnum(code), (int)code)).ToList();
			tbToolType.EditValue = ToolModelCodes.Md;
		}

		/// <summary>
		/// Constructor for editing a stored item. Adapter, scan, type and model are locked so that
		/// only connection and descriptive fields can change.
		/// </summary>
		public FormTool(IEnumerable<Item> items, Item item) : this(items)
		{
			// Combo index is CommType minus one (index 0 is CommType 1); the same offset is
			// applied wherever the connection type is read or written.
			tbToolConnection.SelectedIndex = (int)item.ToolConnectionType - 1;
			tbToolTarget.EditValue = item.ToolTarget;
			tbToolOption.EditValue = item.ToolOption;
			tbToolId.Value = item.ToolConnectId;
			tbToolName.Text = item.Name;
			// Must come before the model index, since the type change handler reloads the model
			// list and selects index 0.
			tbToolType.EditValue = item.ToolModelType;
			// A group id of 0 or less is shown as no group. GetInfo turns a null group back into 0
			// through Convert.ToInt32.
			tbToolGroup.EditValue = item.GroupId > 0 ? (object)item.GroupId : null;
			tbToolModel.SelectedIndex = item.ToolModelIndex;
			tbToolSerial.Text = item.ToolSerial;
			tbToolDesc.Text = item.ToolDescription;

			tbToolAdapter.ReadOnly = true;
			tbToolScanned.ReadOnly = true;

			tbToolType.ReadOnly = true;
			tbToolModel.ReadOnly = true;
		}

		private HCommAir.HCommAir HComm { get; } = new HCommAir.HCommAir();
		private List<NetworkInterface> Interfaces { get; } = new List<NetworkInterface>();

		private List<HcToolInfo> ScanTools { get; } = new List<HcToolInfo>();
		private ConnectionInfo ConnInfo { get; } = new ConnectionInfo();

		/// <summary>
		/// Returns true if any position differs in Ip or AvailableConnection. It indexes dest with
		/// source positions, so dest must hold at least source.Count entries; the caller ensures
		/// this by checking counts first.
		/// </summary>
		private static bool CheckToolList(IReadOnlyList<HcToolInfo> source, IReadOnlyList<HcToolInfo> dest)
		{
			var result = false;

			for (var i = 0; i < source.Count; i++)
			{
				var info = source[i];
				var tool = dest[i];

				if (info.Ip != tool.Ip || info.AvailableConnection != tool.AvailableConnection)
				{
					result = true;
				}
			}

			return result;
		}

		private void FormTool_Load(object sender, EventArgs e)
		{
			foreach (var iface in HcManager.GetAllInterfaces().Where(adapter => !adapter.Name.Contains("Loopback") && !adapter.Name.Contains("VMware")))
			{
				Interfaces.Add(iface);
			}

			tbToolAdapter.Properties.DataSource = Interfaces;
			// With fewer than two adapters there is nothing to choose, so the box is locked.
			tbToolAdapter.ReadOnly = Interfaces.Count < 2;
			tbToolAdapter.EditValue = Interfaces.Count > 0 ? Interfaces[0].Id : null;

			HComm.ChangedConnect += HCommOnChangedConnect;
			HComm.ReceivedMsg += HCommOnReceivedMsg;

			HComm.Start();
			scanTimer.Start();
		}

		private void FormTool_FormClosing(object sender, FormClosingEventArgs e)
		{
			var sessions = HComm.GetAllSessions();

			//연결이 되어있을 때 창을 닫으려 했다면 닫지 않음
			if (sessions.Count > 0 && sessions[0].State == global::HComm.Common.ConnectionState.Connected)
			{
				e.Cancel = true;
				return;
			}

			try
			{
				if (sessions.Count > 0)
				{
					// The tool is unregistered before the handlers are detached and the library is
					// stopped.
					HComm.UnRegisterTool(sessions[0].ToolInfo);
				}

				HComm.ReceivedMsg -= HCommOnReceivedMsg;
				HComm.ChangedConnect -= HCommOnChangedConnect;

				scanTimer.Stop();
				HComm.Stop();

			}
			catch (Exception)
			{
				// ignored
			}
		}

		private void HCommOnChangedConnect(HcToolInfo info, HComm.Common.ConnectionState state)
		{
			switch (state)
			{
				case global::HComm.Common.ConnectionState.Connected:
					// Requests device info; the reply arrives through HCommOnReceivedMsg as a Read
					// command.
					HComm.GetSession(info).GetInfo();
					break;
				case global::HComm.Common.ConnectionState.DisConnected:
					var session = HComm.GetSession(info);
					if(session != null)
					{
						HComm.DisConnectManualTool(ConnInfo.Target, ConnInfo.Option, ConnInfo.Id, ConnInfo.Type);
					}
					break;
			}

			// Event callbacks update controls only through Invoke, so the change runs on the UI
			// thread.
			Invoke(new EventHandler((c, e) =>
			{
				// Only set while null. btToolTest_Click clears it, so the icon shows the first
				// state reported after each test: index 0 when connected, index 1 otherwise.
				imageState.SvgImage ??= state == global::HComm.Common.ConnectionState.Connected
					? imgCollection[0]
					: imgCollection[1];
				btToolTest.Text = state == global::HComm.Common.ConnectionState.Connected ? Caption.ToolConnected : Caption.ToolConnectTest;
			}));

		}

		private void HCommOnReceivedMsg(HcToolInfo info, HComm.Common.Command cmd, int addr, int[] values)
		{
			if (cmd != global::HComm.Common.Command.Read)
			{
				return;
			}

			var info2 = new HComm.HComm.DeviceInfo();
			info2.SetInfo(values);

			// Element 10 of the read block holds the model code.
			var model = (ToolModelCodes)values[10];
			
			if (model == ToolModelCodes.Mdt && Convert.ToInt32(info2.Version.Replace(".", string.Empty)) > 3000)
			{
				model = ToolModelCodes.MdtPlus;
			}

			ConnInfo.ModelType = model;
			ConnInfo.FirmwareVersion = Convert.ToInt32(info2.Version.Replace(".", string.Empty));
			//lower_bound를 이용해서 xml 정보를 얻음.
			var xmlVersions = XmlManager.XmlTable[ConnInfo.ModelType].Where(x => x.Value.Firmware <= ConnInfo.FirmwareVersion);
			// Takes the highest XML key whose firmware is at or below the device firmware. If no
			// entry qualifies, First throws.
			var xml = xmlVersions.OrderBy(x => x.Key).Reverse().First();

			ConnInfo.XmlVersion = xml.Key;
			ConnInfo.Serial = info2.Serial;

			Invoke(new EventHandler((c, e) =>
			{
				// The type is set before the model index because changing the type reloads the
				// model list and resets the index to 0.
				if (ConnInfo.ModelType != ModelManager.NameToModelType($"{tbToolType.EditValue}"))
				{
					tbToolType.EditValue = (int)ConnInfo.ModelType;
				}

				if (info2.Driver != tbToolModel.SelectedIndex)
				{
					tbToolModel.SelectedIndex = info2.Driver;
				}

				tbToolSerial.Text = ConnInfo.Serial;

				if(string.IsNullOrEmpty(tbToolName.Text))
					tbToolName.Text = tbToolModel.Text;
			}));

		}

		private void scanTimer_Tick(object sender, EventArgs e)
		{
			var sessions = HComm.GetAllSessions();

			if (sessions.Count > 0 && sessions[0].State == global::HComm.Common.ConnectionState.Connected)
			{
				// Any connected session is dropped on the next tick, so a test connection lasts at
				// most one 1000 ms interval.
				HComm.DisConnectManualTool(ConnInfo.Target, ConnInfo.Option, ConnInfo.Id, ConnInfo.Type);
			}

			var list = HComm.GetScannedTools();
			// Rebinds only when the count changed or an entry differs, so an unchanged scan leaves
			// the open lookup alone.
			if (list == null || (list.Count == ScanTools.Count && !CheckToolList(list, ScanTools))) return;

			ScanTools.Clear();
			ScanTools.AddRange(list);

			tbToolScanned.Properties.DataSource = ScanTools;
		}

		private void tbToolAdapter_EditValueChanged(object sender, EventArgs e)
		{
			// 아무 것도 선택이 안되었으면 리턴
			var info = Interfaces.Find(x => x.Id == $"{tbToolAdapter.EditValue}");
			if (info == null) return;

			// 인터페이스 정보 변경
			HComm.ChangeInterfaceProp(info.GetIPProperties().GetIPv4Properties());
		}

		private void tbToolScanned_EditValueChanged(object sender, EventArgs e)
		{
			// Scanned tools are keyed by Serial, the lookup's ValueMember.
			var tool = ScanTools.Find(x => x.Serial == $"{tbToolScanned.EditValue}");

			if (tool == null) return;

			var (success, value) = UtilManager.GetEnumFromDesc<ToolModelCodes>(UtilManager.GetDescFromEnum(ModelManager.ModelTypeToModelCode(tool.ToolType)));

			tbToolConnection.SelectedIndex = (int)global::HComm.Common.CommType.Ethernet - 1;
			tbToolTarget.EditValue = tool.Ip;
			tbToolOption.EditValue = tool.Port;
			tbToolName.Text = $"{UtilManager.GetDescFromEnum(tool.ToolType)}{tool.Model}";
			tbToolType.EditValue = success ? (object)(int)value : null;
			// For Mdt and Bit tools the "+" is removed from the name so it matches the entries in
			// the model list.
			tbToolModel.EditValue = tool.ToolType == HcToolInfo.ToolModelType.Mdt || tool.ToolType == HcToolInfo.ToolModelType.Bit ? tbToolName.Text.Replace("+", String.Empty) : tbToolName.Text;
		}

		private void tbToolScanned_Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			if (e.Value == null) return;

			var temp = ScanTools.Find(x => x.Serial == $"{e.Value}");
			e.DisplayText = temp != null ? $"{UtilManager.GetDescFromEnum(temp.ToolType)}{temp.Model} / {temp.Ip} / {temp.Serial}" : null;
		}

		private void tbToolConnection_SelectedIndexChanged(object sender, EventArgs e)
		{
			tbToolTarget.Properties.Items.Clear();
			tbToolOption.Properties.Items.Clear();

			tbToolTarget.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			tbToolOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

			tbToolTarget.EditValue = null;
			tbToolOption.EditValue = null;

			switch ((HComm.Common.CommType)(tbToolConnection.SelectedIndex + 1))
			{
				// Serial and USB offer fixed lists with the text editor hidden; Ethernet allows
				// free text for the IP and port.
				case global::HComm.Common.CommType.Serial:
					tbToolTarget.Properties.Items.AddRange(global::HComm.Device.HcSerial.GetPortNames() as ICollection);
					tbToolOption.Properties.Items.AddRange(global::HComm.Device.HcSerial.GetBaudRates().Reverse().ToArray());

					if (tbToolTarget.Properties.Items.Count > 0)
					{
						tbToolTarget.EditValue = tbToolTarget.Properties.Items[0];
					}

					if (tbToolOption.Properties.Items.Count > 0)
					{
						// Selects the second entry of the reversed baud rate list.
						tbToolOption.EditValue = tbToolOption.Properties.Items[1];
					}

					tbToolId.Value = 1;

					lbToolTarget.Text = Caption.Port;
					lbToolOption.Text = "Baudrate";
					break;
				case global::HComm.Common.CommType.Ethernet:
					tbToolTarget.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
					tbToolOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

					tbToolTarget.EditValue = "192.168.0.100";
					tbToolOption.EditValue = 5000;

					tbToolId.Value = 1;

					lbToolTarget.Text = "IP";
					lbToolOption.Text = Caption.Port;
					break;
				case global::HComm.Common.CommType.Usb:
					tbToolTarget.Properties.Items.AddRange(global::HComm.Device.HcUsb.GetDeviceNames());

					if(tbToolTarget.Properties.Items.Count > 0)
					{
						tbToolTarget.EditValue= tbToolTarget.Properties.Items[0];
					}

					// USB defaults the id to 2; serial and Ethernet default it to 1.
					tbToolId.Value = 2;

					lbToolTarget.Text = "Device";
					lbToolOption.Text = Caption.Option;
					break;
				case global::HComm.Common.CommType.None:
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		private void tbToolType_EditValueChanged(object sender, EventArgs e)
		{
			var type = ModelManager.NameToModelType($"{tbToolType.EditValue}");

			tbToolModel.Properties.Items.Clear();
			tbToolModel.Properties.Items.AddRange(ModelManager.ModelNames[type]);
			tbToolModel.SelectedIndex = 0;
		}

		private void tbToolGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				tbToolGroup.EditValue = null;
			}
		}

		private void treeList_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
		{
			if (treeList.IsAutoFilterNode(e.Node)) return;

			// Index 2 is the "open" icon in imgCollection.
			e.NodeImageIndex = 2;
		}

		private void btToolTest_Click(object sender, EventArgs e)
		{
			// Only one test session is allowed at a time.
			if (HComm.GetAllSessions().Count > 0) return;

			// The previous firmware, XML and serial values are cleared so that a failed test does
			// not save stale device data.
			ConnInfo.Target = $"{tbToolTarget.EditValue}";
			ConnInfo.Option = Convert.ToInt32(tbToolOption.EditValue);
			ConnInfo.Id = Convert.ToByte(tbToolId.Value);
			ConnInfo.Type = (HComm.Common.CommType)(tbToolConnection.SelectedIndex + 1);
			ConnInfo.FirmwareVersion = 0;
			ConnInfo.XmlVersion = 0;
			ConnInfo.Serial = string.Empty;

			HComm.ConnectManualTool(ConnInfo.Target, ConnInfo.Option, ConnInfo.Id, ConnInfo.Type);
			btToolTest.Text = Caption.ToolConnecting;
			imageState.SvgImage = null;
		}

		private void btSave_Click(object sender, EventArgs e)
		{
			var result = string.IsNullOrEmpty($"{tbToolTarget.EditValue}") ||
			                 (tbToolConnection.SelectedIndex == 1 && !IPAddress.TryParse($"{tbToolTarget.EditValue}", out _)) ||
			                 string.IsNullOrEmpty(tbToolName.Text.Trim());
	
			ConnInfo.Serial = tbToolSerial.Text.Trim();

			// A serial is required. It comes from the device read or from the user.
			if (result || string.IsNullOrEmpty(ConnInfo.Serial))
			{
				UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Warning, Message.ToolValidInfo, SystemIcons.Error, DialogManager.CloseTime);
				return;
			}

			DialogResult = DialogResult.OK;
		}

		public Item GetInfo()
		{
			return new Item
			{
				GroupId = Convert.ToInt32(tbToolGroup.EditValue),
				Name = tbToolName.Text.Trim(),
				ToolConnectionType = (HComm.Common.CommType)(tbToolConnection.SelectedIndex + 1),
				ToolTarget = $"{tbToolTarget.EditValue}",
				ToolOption = Convert.ToInt32(tbToolOption.EditValue),
				ToolConnectId = Convert.ToByte(tbToolId.Value),
				ToolModelType = ModelManager.NameToModelType($"{tbToolType.EditValue}"),
				ToolModelIndex = tbToolModel.SelectedIndex,
				ToolDescription = tbToolDesc.Text.Trim(),
				ToolFirmwareVersion = ConnInfo.FirmwareVersion,
				ToolXmlVersion = ConnInfo.XmlVersion,
				ToolSerial = ConnInfo.Serial
			};
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer scanTimer;
		private DevExpress.XtraEditors.LookUpEdit tbToolAdapter;
		private DevExpress.XtraEditors.GridLookUpEdit tbToolScanned;
		private DevExpress.XtraGrid.Views.Grid.GridView gvScannedTools;
		private DevExpress.XtraGrid.Columns.GridColumn colToolType;
		private DevExpress.XtraGrid.Columns.GridColumn colToolModel;
		private DevExpress.XtraGrid.Columns.GridColumn colToolSerial;
		private DevExpress.XtraGrid.Columns.GridColumn colToolIp;
		private DevExpress.XtraGrid.Columns.GridColumn colToolAvailable;
		private DevExpress.XtraEditors.ComboBoxEdit tbToolConnection;
		private DevExpress.XtraEditors.ComboBoxEdit tbToolOption;
		private DevExpress.XtraEditors.ComboBoxEdit tbToolTarget;
		private DevExpress.XtraEditors.SpinEdit tbToolId;
		private DevExpress.XtraEditors.TextEdit tbToolName;
		private DevExpress.XtraEditors.TreeListLookUpEdit tbToolGroup;
		private DevExpress.XtraTreeList.TreeList treeList;
		private DevExpress.XtraEditors.LookUpEdit tbToolType;
		private DevExpress.XtraEditors.ComboBoxEdit tbToolModel;
		private DevExpress.XtraEditors.MemoEdit tbToolDesc;
		private DevExpress.XtraEditors.SimpleButton btToolTest;
		private DevExpress.XtraEditors.SimpleButton btSave;
		private DevExpress.XtraEditors.SimpleButton btCancel;
		private DevExpress.XtraLayout.LayoutControlItem lbToolOption;
		private DevExpress.XtraLayout.LayoutControlItem lbToolTarget;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colToolGroup;
		private DevExpress.XtraEditors.TextEdit tbToolSerial;
		private DevExpress.XtraEditors.PictureEdit imageState;
		private DevExpress.Utils.SvgImageCollection imgCollection;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTool));
			tbToolAdapter = new DevExpress.XtraEditors.LookUpEdit();
			imageState = new DevExpress.XtraEditors.PictureEdit();
			btSave = new DevExpress.XtraEditors.SimpleButton();
			btCancel = new DevExpress.XtraEditors.SimpleButton();
			btToolTest = new DevExpress.XtraEditors.SimpleButton();
			tbToolType = new DevExpress.XtraEditors.LookUpEdit();
			tbToolGroup = new DevExpress.XtraEditors.TreeListLookUpEdit();
			treeList = new DevExpress.XtraTreeList.TreeList();
			colToolGroup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			imgCollection = new DevExpress.Utils.SvgImageCollection(components);
			tbToolScanned = new DevExpress.XtraEditors.GridLookUpEdit();
			gvScannedTools = new DevExpress.XtraGrid.Views.Grid.GridView();
			colToolType = new DevExpress.XtraGrid.Columns.GridColumn();
			colToolModel = new DevExpress.XtraGrid.Columns.GridColumn();
			colToolSerial = new DevExpress.XtraGrid.Columns.GridColumn();
			colToolIp = new DevExpress.XtraGrid.Columns.GridColumn();
			colToolAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
			tbToolConnection = new DevExpress.XtraEditors.ComboBoxEdit();
			tbToolOption = new DevExpress.XtraEditors.ComboBoxEdit();
			tbToolTarget = new DevExpress.XtraEditors.ComboBoxEdit();
			tbToolId = new DevExpress.XtraEditors.SpinEdit();
			tbToolName = new DevExpress.XtraEditors.TextEdit();
			tbToolModel = new DevExpress.XtraEditors.ComboBoxEdit();
			tbToolDesc = new DevExpress.XtraEditors.MemoEdit();
			tbToolSerial = new DevExpress.XtraEditors.TextEdit();
			lbToolOption = new DevExpress.XtraLayout.LayoutControlItem();
			lbToolTarget = new DevExpress.XtraLayout.LayoutControlItem();
			scanTimer = new System.Windows.Forms.Timer(components);
			var pnGroupConnect = new DevExpress.XtraLayout.LayoutControlGroup();
			var lbAdapter = new DevExpress.XtraLayout.LayoutControlItem();
			var pnTools = new DevExpress.XtraLayout.LayoutControl();
			var root = new DevExpress.XtraLayout.LayoutControlGroup();
			var pnGroupInfo = new DevExpress.XtraLayout.LayoutControlGroup();
			var lbName = new DevExpress.XtraLayout.LayoutControlItem();
			var lbGroup = new DevExpress.XtraLayout.LayoutControlItem();
			var lbToolType = new DevExpress.XtraLayout.LayoutControlItem();
			var lbModel = new DevExpress.XtraLayout.LayoutControlItem();
			var lbDesc = new DevExpress.XtraLayout.LayoutControlItem();
			var lbSerial = new DevExpress.XtraLayout.LayoutControlItem();
			var lbTest = new DevExpress.XtraLayout.LayoutControlItem();
			var layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			var layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			var emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			var lbImage = new DevExpress.XtraLayout.LayoutControlItem();
			var lbScanTools = new DevExpress.XtraLayout.LayoutControlItem();
			var sepConnect = new DevExpress.XtraLayout.SimpleSeparator();
			var lbConnType = new DevExpress.XtraLayout.LayoutControlItem();
			var lbId = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(pnGroupConnect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbAdapter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolAdapter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pnTools)).BeginInit();
			pnTools.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(imageState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(treeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(imgCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolScanned.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvScannedTools)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolConnection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolOption.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolTarget.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolModel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolDesc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbToolSerial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pnGroupInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbToolType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbModel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbSerial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbTest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbScanTools)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sepConnect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbConnType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbToolOption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbToolTarget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lbId)).BeginInit();
			SuspendLayout();
			// 
			// pnGroupConnect
			// 
			pnGroupConnect.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lbAdapter, lbScanTools, sepConnect, lbConnType, lbToolOption, lbToolTarget, lbId });
			pnGroupConnect.Location = new System.Drawing.Point(0, 0);
			pnGroupConnect.Name = "pnGroupConnect";
			pnGroupConnect.Size = new System.Drawing.Size(458, 202);
			resources.ApplyResources(pnGroupConnect, "pnGroupConnect");
			// 
			// lbAdapter
			// 
			lbAdapter.Control = tbToolAdapter;
			lbAdapter.Location = new System.Drawing.Point(0, 0);
			lbAdapter.MaxSize = new System.Drawing.Size(0, 39);
			lbAdapter.MinSize = new System.Drawing.Size(181, 39);
			lbAdapter.Name = "lbAdapter";
			lbAdapter.Size = new System.Drawing.Size(434, 39);
			lbAdapter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbAdapter.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			resources.ApplyResources(lbAdapter, "lbAdapter");
			lbAdapter.TextSize = new System.Drawing.Size(75, 14);
			// 
			// tbToolAdapter
			// 
			resources.ApplyResources(tbToolAdapter, "tbToolAdapter");
			tbToolAdapter.Name = "tbToolAdapter";
			tbToolAdapter.Properties.AllowFocused = false;
			tbToolAdapter.Properties.Appearance.Options.UseTextOptions = true;
			tbToolAdapter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolAdapter.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
			tbToolAdapter.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolAdapter.Properties.AutoHeight = (bool)resources.GetObject("tbToolAdapter.Properties.AutoHeight");
			tbToolAdapter.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			tbToolAdapter.Properties.BestFitRowCount = 5;
			tbToolAdapter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tbToolAdapter.Properties.Buttons"))});
			tbToolAdapter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("tbToolAdapter.Properties.Columns"), resources.GetString("tbToolAdapter.Properties.Columns1"), (int)resources.GetObject("tbToolAdapter.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("tbToolAdapter.Properties.Columns3"), resources.GetString("tbToolAdapter.Properties.Columns4"), (bool)resources.GetObject("tbToolAdapter.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("tbToolAdapter.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("tbToolAdapter.Properties.Columns7"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("tbToolAdapter.Properties.Columns8")),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("tbToolAdapter.Properties.Columns9"), resources.GetString("tbToolAdapter.Properties.Columns10"), (int)resources.GetObject("tbToolAdapter.Properties.Columns11"), (DevExpress.Utils.FormatType)resources.GetObject("tbToolAdapter.Properties.Columns12"), resources.GetString("tbToolAdapter.Properties.Columns13"), (bool)resources.GetObject("tbToolAdapter.Properties.Columns14"), (DevExpress.Utils.HorzAlignment)resources.GetObject("tbToolAdapter.Properties.Columns15"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("tbToolAdapter.Properties.Columns16"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("tbToolAdapter.Properties.Columns17"))});
			tbToolAdapter.Properties.DisplayMember = "Name";
			tbToolAdapter.Properties.DropDownItemHeight = 30;
			tbToolAdapter.Properties.NullText = resources.GetString("tbToolAdapter.Properties.NullText");
			tbToolAdapter.Properties.PopupWidth = 400;
			tbToolAdapter.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
			tbToolAdapter.Properties.ValueMember = "Id";
			tbToolAdapter.StyleController = pnTools;
			tbToolAdapter.EditValueChanged += tbToolAdapter_EditValueChanged;
			// 
			// pnTools
			// 
			pnTools.Controls.Add(imageState);
			pnTools.Controls.Add(btSave);
			pnTools.Controls.Add(btCancel);
			pnTools.Controls.Add(btToolTest);
			pnTools.Controls.Add(tbToolType);
			pnTools.Controls.Add(tbToolGroup);
			pnTools.Controls.Add(tbToolScanned);
			pnTools.Controls.Add(tbToolAdapter);
			pnTools.Controls.Add(tbToolConnection);
			pnTools.Controls.Add(tbToolOption);
			pnTools.Controls.Add(tbToolTarget);
			pnTools.Controls.Add(tbToolId);
			pnTools.Controls.Add(tbToolName);
			pnTools.Controls.Add(tbToolModel);
			pnTools.Controls.Add(tbToolDesc);
			pnTools.Controls.Add(tbToolSerial);
			resources.ApplyResources(pnTools, "pnTools");
			pnTools.Name = "pnTools";
			pnTools.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(792, 306, 650, 400);
			pnTools.Root = root;
			// 
			// imageState
			// 
			resources.ApplyResources(imageState, "imageState");
			imageState.Name = "imageState";
			imageState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			imageState.Properties.Appearance.Options.UseBackColor = true;
			imageState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			imageState.Properties.NullText = resources.GetString("imageState.Properties.NullText");
			imageState.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			imageState.StyleController = pnTools;
			// 
			// btSave
			// 
			btSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btSave.ImageOptions.SvgImage");
			btSave.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
			resources.ApplyResources(btSave, "btSave");
			btSave.Name = "btSave";
			btSave.StyleController = pnTools;
			btSave.Click += btSave_Click;
			// 
			// btCancel
			// 
			btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btCancel.ImageOptions.SvgImage");
			btCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
			resources.ApplyResources(btCancel, "btCancel");
			btCancel.Name = "btCancel";
			btCancel.StyleController = pnTools;
			// 
			// btToolTest
			// 
			btToolTest.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btToolTest.ImageOptions.SvgImage");
			btToolTest.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
			resources.ApplyResources(btToolTest, "btToolTest");
			btToolTest.Name = "btToolTest";
			btToolTest.StyleController = pnTools;
			btToolTest.Click += btToolTest_Click;
			// 
			// tbToolType
			// 
			resources.ApplyResources(tbToolType, "tbToolType");
			tbToolType.Name = "tbToolType";
			tbToolType.Properties.Appearance.Options.UseTextOptions = true;
			tbToolType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolType.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
			tbToolType.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolType.Properties.AutoHeight = (bool)resources.GetObject("tbToolType.Properties.AutoHeight");
			tbToolType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tbToolType.Properties.Buttons"))});
			tbToolType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("tbToolType.Properties.Columns"), resources.GetString("tbToolType.Properties.Columns1"), (int)resources.GetObject("tbToolType.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("tbToolType.Properties.Columns3"), resources.GetString("tbToolType.Properties.Columns4"), (bool)resources.GetObject("tbToolType.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("tbToolType.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("tbToolType.Properties.Columns7"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("tbToolType.Properties.Columns8")),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("tbToolType.Properties.Columns9"), resources.GetString("tbToolType.Properties.Columns10"), (int)resources.GetObject("tbToolType.Properties.Columns11"), (DevExpress.Utils.FormatType)resources.GetObject("tbToolType.Properties.Columns12"), resources.GetString("tbToolType.Properties.Columns13"), (bool)resources.GetObject("tbToolType.Properties.Columns14"), (DevExpress.Utils.HorzAlignment)resources.GetObject("tbToolType.Properties.Columns15"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("tbToolType.Properties.Columns16"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("tbToolType.Properties.Columns17"))});
			tbToolType.Properties.DisplayMember = "Desc";
			tbToolType.Properties.DropDownItemHeight = 30;
			tbToolType.Properties.NullText = resources.GetString("tbToolType.Properties.NullText");
			tbToolType.Properties.ValueMember = "Value";
			tbToolType.StyleController = pnTools;
			tbToolType.EditValueChanged += tbToolType_EditValueChanged;
			// 
			// tbToolGroup
			// 
			resources.ApplyResources(tbToolGroup, "tbToolGroup");
			tbToolGroup.Name = "tbToolGroup";
			tbToolGroup.Properties.ActionButtonIndex = 1;
			tbToolGroup.Properties.AllowMouseWheel = false;
			tbToolGroup.Properties.Appearance.Options.UseTextOptions = true;
			tbToolGroup.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolGroup.Properties.AutoHeight = (bool)resources.GetObject("tbToolGroup.Properties.AutoHeight");
			tbToolGroup.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			tbToolGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tbToolGroup.Properties.Buttons")),
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tbToolGroup.Properties.Buttons1"))});
			tbToolGroup.Properties.DisplayMember = "Name";
			tbToolGroup.Properties.NullText = resources.GetString("tbToolGroup.Properties.NullText");
			tbToolGroup.Properties.TreeList = treeList;
			tbToolGroup.Properties.ValueMember = "Id";
			tbToolGroup.StyleController = pnTools;
			tbToolGroup.ButtonClick += tbToolGroup_ButtonClick;
			// 
			// treeList
			// 
			treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colToolGroup });
			treeList.KeyFieldName = "Id";
			resources.ApplyResources(treeList, "treeList");
			treeList.Name = "treeList";
			treeList.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
			treeList.ParentFieldName = "GroupId";
			treeList.StateImageList = imgCollection;
			treeList.TreeLevelWidth = 15;
			treeList.ViewStyle = DevExpress.XtraTreeList.TreeListViewStyle.TreeList;
			treeList.GetStateImage += treeList_GetStateImage;
			// 
			// colToolGroup
			// 
			resources.ApplyResources(colToolGroup, "colToolGroup");
			colToolGroup.FieldName = "Name";
			colToolGroup.Name = "colToolGroup";
			// 
			// imgCollection
			// 
			imgCollection.Add("actions_checkcircled", "image://svgimages/icon builder/actions_checkcircled.svg");
			imgCollection.Add("actions_deletecircled", "image://svgimages/icon builder/actions_deletecircled.svg");
			imgCollection.Add("open", "image://svgimages/actions/open.svg");
			// 
			// tbToolScanned
			// 
			resources.ApplyResources(tbToolScanned, "tbToolScanned");
			tbToolScanned.Name = "tbToolScanned";
			tbToolScanned.Properties.AllowFocused = false;
			tbToolScanned.Properties.Appearance.Options.UseTextOptions = true;
			tbToolScanned.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolScanned.Properties.AutoHeight = (bool)resources.GetObject("tbToolScanned.Properties.AutoHeight");
			tbToolScanned.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			tbToolScanned.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tbToolScanned.Properties.Buttons"))});
			tbToolScanned.Properties.DisplayMember = "Model";
			tbToolScanned.Properties.NullText = resources.GetString("tbToolScanned.Properties.NullText");
			tbToolScanned.Properties.PopupFormSize = new System.Drawing.Size(400, 243);
			tbToolScanned.Properties.PopupView = gvScannedTools;
			tbToolScanned.Properties.ValueMember = "Serial";
			tbToolScanned.Properties.CustomDisplayText += tbToolScanned_Properties_CustomDisplayText;
			tbToolScanned.StyleController = pnTools;
			tbToolScanned.EditValueChanged += tbToolScanned_EditValueChanged;
			// 
			// gvScannedTools
			// 
			gvScannedTools.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colToolType, colToolModel, colToolSerial, colToolIp, colToolAvailable });
			gvScannedTools.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gvScannedTools.Name = "gvScannedTools";
			gvScannedTools.OptionsSelection.EnableAppearanceFocusedCell = false;
			gvScannedTools.OptionsView.ShowGroupPanel = false;
			gvScannedTools.OptionsView.ShowIndicator = false;
			gvScannedTools.RowHeight = 30;
			// 
			// colToolType
			// 
			colToolType.AppearanceCell.Options.UseTextOptions = true;
			colToolType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colToolType.AppearanceHeader.Options.UseTextOptions = true;
			colToolType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(colToolType, "colToolType");
			colToolType.FieldName = "ToolType";
			colToolType.Name = "colToolType";
			// 
			// colToolModel
			// 
			colToolModel.AppearanceCell.Options.UseTextOptions = true;
			colToolModel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colToolModel.AppearanceHeader.Options.UseTextOptions = true;
			colToolModel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(colToolModel, "colToolModel");
			colToolModel.FieldName = "Model";
			colToolModel.Name = "colToolModel";
			// 
			// colToolSerial
			// 
			colToolSerial.AppearanceCell.Options.UseTextOptions = true;
			colToolSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colToolSerial.AppearanceHeader.Options.UseTextOptions = true;
			colToolSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(colToolSerial, "colToolSerial");
			colToolSerial.FieldName = "Serial";
			colToolSerial.Name = "colToolSerial";
			// 
			// colToolIp
			// 
			colToolIp.AppearanceCell.Options.UseTextOptions = true;
			colToolIp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colToolIp.AppearanceHeader.Options.UseTextOptions = true;
			colToolIp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(colToolIp, "colToolIp");
			colToolIp.FieldName = "Ip";
			colToolIp.Name = "colToolIp";
			// 
			// colToolAvailable
			// 
			colToolAvailable.AppearanceCell.Options.UseTextOptions = true;
			colToolAvailable.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colToolAvailable.AppearanceHeader.Options.UseTextOptions = true;
			colToolAvailable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(colToolAvailable, "colToolAvailable");
			colToolAvailable.FieldName = "AvailableConnection";
			colToolAvailable.Name = "colToolAvailable";
			// 
			// tbToolConnection
			// 
			resources.ApplyResources(tbToolConnection, "tbToolConnection");
			tbToolConnection.Name = "tbToolConnection";
			tbToolConnection.Properties.Appearance.Options.UseTextOptions = true;
			tbToolConnection.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolConnection.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			tbToolConnection.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolConnection.Properties.AutoHeight = (bool)resources.GetObject("tbToolConnection.Properties.AutoHeight");
			tbToolConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tbToolConnection.Properties.Buttons"))});
			tbToolConnection.Properties.DropDownItemHeight = 30;
			tbToolConnection.Properties.Items.AddRange(new object[] {
				resources.GetString("tbToolConnection.Properties.Items"),
				resources.GetString("tbToolConnection.Properties.Items1"),
				resources.GetString("tbToolConnection.Properties.Items2")});
			tbToolConnection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			tbToolConnection.StyleController = pnTools;
			tbToolConnection.SelectedIndexChanged += tbToolConnection_SelectedIndexChanged;
			// 
			// tbToolOption
			// 
			resources.ApplyResources(tbToolOption, "tbToolOption");
			tbToolOption.Name = "tbToolOption";
			tbToolOption.Properties.Appearance.Options.UseTextOptions = true;
			tbToolOption.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolOption.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			tbToolOption.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolOption.Properties.AutoHeight = (bool)resources.GetObject("tbToolOption.Properties.AutoHeight");
			tbToolOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tbToolOption.Properties.Buttons"))});
			tbToolOption.Properties.DropDownItemHeight = 30;
			tbToolOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			tbToolOption.StyleController = pnTools;
			// 
			// tbToolTarget
			// 
			resources.ApplyResources(tbToolTarget, "tbToolTarget");
			tbToolTarget.Name = "tbToolTarget";
			tbToolTarget.Properties.Appearance.Options.UseTextOptions = true;
			tbToolTarget.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolTarget.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			tbToolTarget.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolTarget.Properties.AutoHeight = (bool)resources.GetObject("tbToolTarget.Properties.AutoHeight");
			tbToolTarget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tbToolTarget.Properties.Buttons"))});
			tbToolTarget.Properties.DropDownItemHeight = 30;
			tbToolTarget.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			tbToolTarget.StyleController = pnTools;
			// 
			// tbToolId
			// 
			resources.ApplyResources(tbToolId, "tbToolId");
			tbToolId.Name = "tbToolId";
			tbToolId.Properties.Appearance.Options.UseTextOptions = true;
			tbToolId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolId.Properties.AutoHeight = (bool)resources.GetObject("tbToolId.Properties.AutoHeight");
			tbToolId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tbToolId.Properties.Buttons"))});
			tbToolId.Properties.IsFloatValue = false;
			tbToolId.Properties.Mask.EditMask = resources.GetString("tbToolId.Properties.Mask.EditMask");
			tbToolId.Properties.MaxValue = new decimal(new int[] { 255, 0, 0, 0 });
			tbToolId.StyleController = pnTools;
			// 
			// tbToolName
			// 
			resources.ApplyResources(tbToolName, "tbToolName");
			tbToolName.Name = "tbToolName";
			tbToolName.Properties.Appearance.Options.UseTextOptions = true;
			tbToolName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolName.Properties.AutoHeight = (bool)resources.GetObject("tbToolName.Properties.AutoHeight");
			tbToolName.Properties.MaxLength = 1024;
			tbToolName.StyleController = pnTools;
			// 
			// tbToolModel
			// 
			resources.ApplyResources(tbToolModel, "tbToolModel");
			tbToolModel.Name = "tbToolModel";
			tbToolModel.Properties.Appearance.Options.UseTextOptions = true;
			tbToolModel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolModel.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			tbToolModel.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolModel.Properties.AutoHeight = (bool)resources.GetObject("tbToolModel.Properties.AutoHeight");
			tbToolModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tbToolModel.Properties.Buttons"))});
			tbToolModel.Properties.DropDownItemHeight = 30;
			tbToolModel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			tbToolModel.StyleController = pnTools;
			// 
			// tbToolDesc
			// 
			resources.ApplyResources(tbToolDesc, "tbToolDesc");
			tbToolDesc.Name = "tbToolDesc";
			tbToolDesc.StyleController = pnTools;
			// 
			// tbToolSerial
			// 
			resources.ApplyResources(tbToolSerial, "tbToolSerial");
			tbToolSerial.Name = "tbToolSerial";
			tbToolSerial.Properties.Appearance.Options.UseTextOptions = true;
			tbToolSerial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tbToolSerial.Properties.AutoHeight = (bool)resources.GetObject("tbToolSerial.Properties.AutoHeight");
			tbToolSerial.Properties.MaxLength = 16;
			tbToolSerial.StyleController = pnTools;
			// 
			// root
			// 
			root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			root.GroupBordersVisible = false;
			root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { pnGroupConnect, pnGroupInfo, lbTest, layoutControlItem3, layoutControlItem4, emptySpaceItem1, lbImage });
			root.Name = "Root";
			root.Size = new System.Drawing.Size(478, 568);
			root.TextVisible = false;
			// 
			// pnGroupInfo
			// 
			pnGroupInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lbName, lbGroup, lbToolType, lbModel, lbDesc, lbSerial });
			pnGroupInfo.Location = new System.Drawing.Point(0, 202);
			pnGroupInfo.Name = "pnGroupInfo";
			pnGroupInfo.Size = new System.Drawing.Size(458, 312);
			resources.ApplyResources(pnGroupInfo, "pnGroupInfo");
			// 
			// lbName
			// 
			lbName.Control = tbToolName;
			lbName.Location = new System.Drawing.Point(0, 0);
			lbName.MaxSize = new System.Drawing.Size(0, 39);
			lbName.MinSize = new System.Drawing.Size(181, 39);
			lbName.Name = "lbName";
			lbName.Size = new System.Drawing.Size(217, 39);
			lbName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			resources.ApplyResources(lbName, "lbName");
			lbName.TextSize = new System.Drawing.Size(75, 14);
			// 
			// lbGroup
			// 
			lbGroup.Control = tbToolGroup;
			lbGroup.Location = new System.Drawing.Point(217, 0);
			lbGroup.MaxSize = new System.Drawing.Size(0, 39);
			lbGroup.MinSize = new System.Drawing.Size(181, 39);
			lbGroup.Name = "lbGroup";
			lbGroup.Size = new System.Drawing.Size(217, 39);
			lbGroup.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			resources.ApplyResources(lbGroup, "lbGroup");
			lbGroup.TextSize = new System.Drawing.Size(75, 14);
			// 
			// lbToolType
			// 
			lbToolType.Control = tbToolType;
			lbToolType.Location = new System.Drawing.Point(0, 39);
			lbToolType.MaxSize = new System.Drawing.Size(0, 39);
			lbToolType.MinSize = new System.Drawing.Size(181, 39);
			lbToolType.Name = "lbToolType";
			lbToolType.Size = new System.Drawing.Size(217, 39);
			lbToolType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbToolType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			resources.ApplyResources(lbToolType, "lbToolType");
			lbToolType.TextSize = new System.Drawing.Size(75, 14);
			// 
			// lbModel
			// 
			lbModel.Control = tbToolModel;
			lbModel.Location = new System.Drawing.Point(217, 39);
			lbModel.MaxSize = new System.Drawing.Size(0, 39);
			lbModel.MinSize = new System.Drawing.Size(181, 39);
			lbModel.Name = "lbModel";
			lbModel.Size = new System.Drawing.Size(217, 39);
			lbModel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbModel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			resources.ApplyResources(lbModel, "lbModel");
			lbModel.TextSize = new System.Drawing.Size(75, 14);
			// 
			// lbDesc
			// 
			lbDesc.Control = tbToolDesc;
			lbDesc.Location = new System.Drawing.Point(0, 117);
			lbDesc.MinSize = new System.Drawing.Size(141, 30);
			lbDesc.Name = "lbDesc";
			lbDesc.Size = new System.Drawing.Size(434, 150);
			lbDesc.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbDesc.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			resources.ApplyResources(lbDesc, "lbDesc");
			lbDesc.TextSize = new System.Drawing.Size(75, 14);
			// 
			// lbSerial
			// 
			lbSerial.Control = tbToolSerial;
			resources.ApplyResources(lbSerial, "lbSerial");
			lbSerial.Location = new System.Drawing.Point(0, 78);
			lbSerial.MaxSize = new System.Drawing.Size(0, 39);
			lbSerial.MinSize = new System.Drawing.Size(181, 39);
			lbSerial.Name = "lbSerial";
			lbSerial.Size = new System.Drawing.Size(434, 39);
			lbSerial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbSerial.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			lbSerial.TextSize = new System.Drawing.Size(75, 14);
			// 
			// lbTest
			// 
			lbTest.Control = btToolTest;
			lbTest.Location = new System.Drawing.Point(0, 514);
			lbTest.Name = "lbTest";
			lbTest.Size = new System.Drawing.Size(154, 34);
			lbTest.TextSize = new System.Drawing.Size(0, 0);
			lbTest.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = btCancel;
			layoutControlItem3.Location = new System.Drawing.Point(210, 514);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(124, 34);
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = btSave;
			layoutControlItem4.Location = new System.Drawing.Point(334, 514);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new System.Drawing.Size(124, 34);
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(194, 514);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(16, 34);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// lbImage
			// 
			lbImage.Control = imageState;
			lbImage.Location = new System.Drawing.Point(154, 514);
			lbImage.Name = "lbImage";
			lbImage.Size = new System.Drawing.Size(40, 34);
			lbImage.TextSize = new System.Drawing.Size(0, 0);
			lbImage.TextVisible = false;
			// 
			// lbScanTools
			// 
			lbScanTools.Control = tbToolScanned;
			lbScanTools.Location = new System.Drawing.Point(0, 39);
			lbScanTools.MaxSize = new System.Drawing.Size(0, 39);
			lbScanTools.MinSize = new System.Drawing.Size(181, 39);
			lbScanTools.Name = "lbScanTools";
			lbScanTools.Size = new System.Drawing.Size(434, 39);
			lbScanTools.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbScanTools.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			resources.ApplyResources(lbScanTools, "lbScanTools");
			lbScanTools.TextSize = new System.Drawing.Size(75, 14);
			// 
			// sepConnect
			// 
			sepConnect.AllowHotTrack = false;
			sepConnect.Location = new System.Drawing.Point(0, 78);
			sepConnect.Name = "sepConnect";
			sepConnect.Size = new System.Drawing.Size(434, 1);
			// 
			// lbConnType
			// 
			lbConnType.Control = tbToolConnection;
			lbConnType.Location = new System.Drawing.Point(0, 79);
			lbConnType.MaxSize = new System.Drawing.Size(0, 39);
			lbConnType.MinSize = new System.Drawing.Size(151, 39);
			lbConnType.Name = "lbConnType";
			lbConnType.Size = new System.Drawing.Size(217, 39);
			lbConnType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbConnType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			resources.ApplyResources(lbConnType, "lbConnType");
			lbConnType.TextSize = new System.Drawing.Size(75, 14);
			// 
			// lbToolOption
			// 
			lbToolOption.Control = tbToolOption;
			lbToolOption.Location = new System.Drawing.Point(217, 79);
			lbToolOption.MaxSize = new System.Drawing.Size(0, 39);
			lbToolOption.MinSize = new System.Drawing.Size(151, 39);
			lbToolOption.Name = "lbToolOption";
			lbToolOption.Size = new System.Drawing.Size(217, 39);
			lbToolOption.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbToolOption.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			resources.ApplyResources(lbToolOption, "lbToolOption");
			lbToolOption.TextSize = new System.Drawing.Size(75, 14);
			// 
			// lbToolTarget
			// 
			lbToolTarget.Control = tbToolTarget;
			lbToolTarget.Location = new System.Drawing.Point(0, 118);
			lbToolTarget.MaxSize = new System.Drawing.Size(0, 39);
			lbToolTarget.MinSize = new System.Drawing.Size(181, 39);
			lbToolTarget.Name = "lbToolTarget";
			lbToolTarget.Size = new System.Drawing.Size(217, 39);
			lbToolTarget.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbToolTarget.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			resources.ApplyResources(lbToolTarget, "lbToolTarget");
			lbToolTarget.TextSize = new System.Drawing.Size(75, 14);
			// 
			// lbId
			// 
			lbId.Control = tbToolId;
			resources.ApplyResources(lbId, "lbId");
			lbId.Location = new System.Drawing.Point(217, 118);
			lbId.MaxSize = new System.Drawing.Size(0, 39);
			lbId.MinSize = new System.Drawing.Size(181, 39);
			lbId.Name = "lbId";
			lbId.Size = new System.Drawing.Size(217, 39);
			lbId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lbId.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			lbId.TextSize = new System.Drawing.Size(75, 14);
			// 
			// scanTimer
			// 
			scanTimer.Interval = 1000;
			scanTimer.Tick += scanTimer_Tick;
			// 
			// FormTool
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(pnTools);
			DoubleBuffered = true;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			IconOptions.Image = (System.Drawing.Image)resources.GetObject("FormTool.IconOptions.Image");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormTool";
			FormClosing += FormTool_FormClosing;
			Load += FormTool_Load;
			((System.ComponentModel.ISupportInitialize)(pnGroupConnect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbAdapter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolAdapter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pnTools)).EndInit();
			pnTools.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(imageState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(treeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(imgCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolScanned.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvScannedTools)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolConnection.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolOption.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolTarget.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolModel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolDesc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbToolSerial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pnGroupInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbToolType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbModel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbSerial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbTest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbScanTools)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sepConnect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbConnType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbToolOption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbToolTarget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lbId)).EndInit();
			ResumeLayout(false);
		}
	}
}
