/*
 * Handles both directions of device traffic for the main form. ValueChanged_DataNotification takes
 * edits raised by the module controls: offline, it stops the sending view or stores the value in
 * the offline parameter buffer; online, it turns them into queued requests. Comm_DataNotification
 * takes each reply, resets the keep-alive counters and, when the reply's ID matches the request in
 * flight (MsgQueue.WorkingQueue), decodes its payload by command code. It then routes the decoded
 * values to the control shown in panelContainer. It always finishes by advancing MsgQueue, so each
 * reply releases the next queued request.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;
using System.Linq;

using Microsoft.Win32;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;

using ParaMon.Modules;
using ParaMon.Modules.MD;
using AD = ParaMon.Modules.AD;
using ParaMon.Utils;

namespace ParaMon
{
	public partial class ParaMon : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region User Action
		/// <summary>
		/// Entry point for parameter edits and commands raised by the hosted user controls; the
		/// sender is the control that raised the event.
		/// </summary>
		private void ValueChanged_DataNotification(object sender, Interface.FormEventArgs e)
		{
			// With no connection nothing can be sent, so a monitoring or driver-control sender is
			// stopped instead of being queued.
			if (!Comm.IsConnected)
			{
				XtraUserControl par;

				// Indexes 0 and 1 of the device list use the MD control types; any higher index
				// uses the AD types. A match returns at once, so the offline buffer below is never
				// written for these senders.
				if (cbDeviceList.SelectedIndex < 2)
				{
					par = sender as UCMonitorGraph;
					if (par != null) { (par as UCMonitorGraph).StopMonitoring(); return; }
					par = sender as UCMonitorRealTime;
					if (par != null) { (par as UCMonitorRealTime).StopMonitoring(); return; }
					par = sender as UCMonitorProcessCapability;
					if (par != null) { (par as UCMonitorProcessCapability).StopMonitoring(); return; }
					par = sender as UCDriverControl;
					if (par != null) { (par as UCDriverControl).StopManaging();  return; }
				}
				else
				{
					par = sender as AD.UCMonitorGraph;
					if (par != null) { (par as AD.UCMonitorGraph).StopMonitoring(); return; }
					par = sender as AD.UCMonitorRealTime;
					if (par != null) { (par as AD.UCMonitorRealTime).StopMonitoring(); return; }
					par = sender as AD.UCMonitorProcessCapability;
					if (par != null) { (par as AD.UCMonitorProcessCapability).StopMonitoring(); return; }
					par = sender as AD.UCDriverControl;
					if (par != null) { (par as AD.UCDriverControl).StopManaging(); return; }
				}

				// Command 6 is buffered while offline mode holds a temporary parameter list.
				// paramNo is 1-based, so parameter 1 lands at index 0.
				if (e.paramCmd == 6 && ParamTemprary != null && ParamOffMode)
				{
					ParamTemprary[e.paramNo - 1] = e.paramValue;
				}
			}
			else
			{
				// Because | binds tighter than &&, this reads as paramNo == 0 && (paramCmd == 4 or
				// paramCmd == 100); only then are pending requests dropped.
				if (e.paramNo == 0 && e.paramCmd == 4 | e.paramCmd == 100)
				{
					MsgQueue.ClearQueue();
				}
				else if (e.paramNo == 65535)
				{
					// The sentinel address 65535 carries no device request; its value switches the
					// keep-alive timer, with 0 meaning off and any other value meaning on.
					KeepAliveTimerCon(e.paramValue == 0 ? false : true);
				}
				else
				{
					// Every other edit becomes a request for the currently selected slave. The
					// queue sends it, and Comm_DataNotification consumes the reply.
					MsgQueue.EnQueue(new SendMessage()
					{
						MsgId = this.Comm.SelectedSlaveID,
						MsgCmd = e.paramCmd,
						MsgAddr = e.paramNo,
						MsgValue = e.paramValue,
						MsgCount = e.paramCount
					});
				}
			}
		}

		/// <summary>
		/// Running index for successive AD read replies that fill one view in several blocks. A
		/// reply for the first block's address resets it to 0, and each later reply adds one, so
		/// the numbering depends on replies arriving in request order.
		/// </summary>
		private int TypeNo { get; set; }
		/// <summary>
		/// Decodes one reply from the communication layer. The form is touched only through Invoke,
		/// which runs the given delegate on the form's UI thread.
		/// </summary>
		private void Comm_DataNotification(object sender, CommEventArgs e)
		{
			// Until the device-information reply (0x11) sets KeepAliveState, any reply marks the
			// link as up.
			if (!this.KeepAliveState)
			{
				this.Invoke((EventHandler)((s, x) =>
				{
					CommState = true;
				}));

				// A reply proves the device is online, so the offline parameter buffer is
				// discarded and the settings buttons return to their connected state.
				if (ParamOffMode && ParamTemprary != null)
				{
					ParamOffMode = false;
					ParamTemprary.Clear();
					ParamTemprary = null;
					this.Invoke((EventHandler)((s, x) =>
					{
						btSettingOpen.LargeGlyph = igConnectionLarge.Images[2];
						btSettingSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					}));
				}
			}

			// Any reply, whatever its ID or command, counts as proof of life and clears the
			// keep-alive counters.
			KeepAliveCheckCount = 0;
			KeepAliveRetryCount = 0;

			// Payloads are used only when they answer the request in flight; a reply for another
			// slave skips decoding but still advances the queue at the end.
			if (e.ID == this.MsgQueue.WorkingQueue.MsgId)
			{
				int cnt = 0;

				switch (e.CMD)
				{
					// settings control
					case 0x16: // alive
						break;
					// Read-parameter reply: DATA[0] is a byte count that must equal the remaining
					// length. For an empty DATA, cnt stays 0 against -1, so it is logged as a read
					// failure.
					case 0x03:
						if (e.DATA.Length != 0)
							cnt = Convert.ToInt32(e.DATA[0]);

						if (cnt == e.DATA.Length - 1)
						{
							int valueCount = cnt / 2;
							int[] parameterDataResult = new int[valueCount];

							for (int i = 0; i < valueCount; i++)
							{
								// Each value is two big-endian bytes read as unsigned. For
								// example, 0x01 0x2C gives 0x0100 | 0x2C = 300. An odd cnt leaves
								// its last byte unused.
								parameterDataResult[i] = e.DATA[(i * 2) + 1] << 8 & 0xFF00 | e.DATA[(i * 2) + 2] & 0xFF;
							}

							// A running backup takes every read reply first; the MAC form comes
							// next and accepts only exactly six values.
							if (IsBackupFlag)
							{
								BackupParam(parameterDataResult);
							}
							else if (this.MacForm != null)
							{
								if (valueCount != 6)
									break;
								this.MacForm.setMacAddress(parameterDataResult);
							}
							else if (this.panelContainer.Controls.Count > 0)
							{
								// The view is found by its full type name; each case then casts
								// again and skips the view if the cast fails.
								var m_context = this.panelContainer.Controls[0].GetType().ToString();

								switch (m_context)
								{
									// The block index comes from the address of the request: 1,
									// 111, 1001, 1111, 2001 and 2111 map to blocks 1 to 6, and any
									// other address maps to 0.
									case "ParaMon.Modules.MD.UCSettingFastening":
										if (this.panelContainer.Controls[0] as UCSettingFastening == null)
											break;
										(this.panelContainer.Controls[0] as UCSettingFastening).InitDataGridview(this.MsgQueue.WorkingQueue.MsgAddr == 1 ? 1 :
										this.MsgQueue.WorkingQueue.MsgAddr == 111 ? 2 :
										this.MsgQueue.WorkingQueue.MsgAddr == 1001 ? 3 :
										this.MsgQueue.WorkingQueue.MsgAddr == 1111 ? 4 :
										this.MsgQueue.WorkingQueue.MsgAddr == 2001 ? 5 :
										this.MsgQueue.WorkingQueue.MsgAddr == 2111 ? 6 : 0, parameterDataResult);
										break;
									case "ParaMon.Modules.MD.UCSettingInOut":
										if (this.panelContainer.Controls[0] as UCSettingInOut == null)
											break;
										(this.panelContainer.Controls[0] as UCSettingInOut).InitDataGridview(parameterDataResult);
										break;
									case "ParaMon.Modules.MD.UCSettingScrewCount":
										if (this.panelContainer.Controls[0] as UCSettingScrewCount == null)
											break;
										(this.panelContainer.Controls[0] as UCSettingScrewCount).InitDataGridview(this.MsgQueue.WorkingQueue.MsgAddr == 2242 ? 2 : 0, parameterDataResult);
										break;
									case "ParaMon.Modules.MD.UCAdvancedFunction":
										if (this.panelContainer.Controls[0] as UCAdvancedFunction == null)
											break;
										(this.panelContainer.Controls[0] as UCAdvancedFunction).InitDataGridview(this.MsgQueue.WorkingQueue.MsgAddr == 2250 ? 2 : 0, parameterDataResult);
										break;
									case "ParaMon.Modules.MD.UCSettingController":
										if (this.panelContainer.Controls[0] as UCSettingController == null)
											break;
										(this.panelContainer.Controls[0] as UCSettingController).InitDataGridview(this.MsgQueue.WorkingQueue.MsgAddr == 2290 ? 2 : 0, parameterDataResult);
										break;
									case "ParaMon.Modules.MD.UCSettingModel":
										if (this.panelContainer.Controls[0] as UCSettingModel == null)
											break;
										(this.panelContainer.Controls[0] as UCSettingModel).InitDataGridview(this.MsgQueue.WorkingQueue.MsgAddr == 350 ? 0 : 1, parameterDataResult);
										break;
									case "ParaMon.Modules.MD.UCSettingNetwork":
										if (this.panelContainer.Controls[0] as UCSettingNetwork == null)
											break;
										(this.panelContainer.Controls[0] as UCSettingNetwork).InitDataGridview(parameterDataResult);
										break;
									case "ParaMon.Modules.MD.UCSettingMS":
										if (this.panelContainer.Controls[0] as UCSettingMS == null)
											break;
										(this.panelContainer.Controls[0] as UCSettingMS).InitDataGridview(parameterDataResult);
										break;
									// The checks run in order, so 301 gives 0, then addresses
									// below MIN_BASE_NO give 1, below MAX_BASE_NO give 2, below
									// 3000 give 3, and anything else gives 4.
									case "ParaMon.Modules.MD.UCAutoCustom":
										if (this.panelContainer.Controls[0] as UCAutoCustom == null)
											break;
										(this.panelContainer.Controls[0] as UCAutoCustom).PresetParameter(this.MsgQueue.WorkingQueue.MsgAddr == 301 ? 0 :
											this.MsgQueue.WorkingQueue.MsgAddr < MIN_BASE_NO ? 1 :
											this.MsgQueue.WorkingQueue.MsgAddr < MAX_BASE_NO ? 2 :
											this.MsgQueue.WorkingQueue.MsgAddr < 3000 ? 3 : 4, parameterDataResult);
										break;
									case "ParaMon.Modules.MD.UCDriverSetting":
										if (this.panelContainer.Controls[0] as UCDriverSetting == null)
											break;
										(this.panelContainer.Controls[0] as UCDriverSetting).InitDataGridview(parameterDataResult);
										break;
									case "ParaMon.Modules.MD.UCErrorHistory":
										if (this.panelContainer.Controls[0] as UCErrorHistory == null)
											break;
										(this.panelContainer.Controls[0] as UCErrorHistory).InitDataGridview(parameterDataResult);
										break;

									case "ParaMon.Modules.AD.UCSettingFastening":
										if (this.panelContainer.Controls[0] as AD.UCSettingFastening == null)
											break;
										// Unlike the MD fastening view, the block number here
										// comes from TypeNo: the reply to address 301 starts at 0
										// and each later reply is the next block.
										if (this.MsgQueue.WorkingQueue.MsgAddr == 301)
											TypeNo = 0;
										else
											TypeNo++;
										(this.panelContainer.Controls[0] as AD.UCSettingFastening).InitDataGridview(TypeNo, parameterDataResult);
										break;
									case "ParaMon.Modules.AD.UCSettingInOut":
										if (this.panelContainer.Controls[0] as AD.UCSettingInOut == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCSettingInOut).InitDataGridview(parameterDataResult);
										break;
									case "ParaMon.Modules.AD.UCSettingScrewCount":
										if (this.panelContainer.Controls[0] as AD.UCSettingScrewCount == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCSettingScrewCount).InitDataGridview(this.MsgQueue.WorkingQueue.MsgAddr == 2242 ? 2 : 0, parameterDataResult);
										break;
									case "ParaMon.Modules.AD.UCAdvancedFunction":
										if (this.panelContainer.Controls[0] as AD.UCAdvancedFunction == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCAdvancedFunction).InitDataGridview(this.MsgQueue.WorkingQueue.MsgAddr == 2250 ? 2 : 0, parameterDataResult);
										break;
									case "ParaMon.Modules.AD.UCSettingController":
										if (this.panelContainer.Controls[0] as AD.UCSettingController == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCSettingController).InitDataGridview(this.MsgQueue.WorkingQueue.MsgAddr == 2290 ? 2 : 0, parameterDataResult);
										break;
									case "ParaMon.Modules.AD.UCSettingModel":
										if (this.panelContainer.Controls[0] as AD.UCSettingModel == null)
											break;
										// Same counting as the AD fastening view, restarted by the
										// reply to address 350.
										if (this.MsgQueue.WorkingQueue.MsgAddr == 350)
											TypeNo = 0;
										else
											TypeNo++;
										(this.panelContainer.Controls[0] as AD.UCSettingModel).InitDataGridview(TypeNo, parameterDataResult);
										break;
									case "ParaMon.Modules.AD.UCSettingNetwork":
										if (this.panelContainer.Controls[0] as AD.UCSettingNetwork == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCSettingNetwork).InitDataGridview(parameterDataResult);
										break;
									case "ParaMon.Modules.AD.UCSettingMS":
										if (this.panelContainer.Controls[0] as AD.UCSettingMS == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCSettingMS).InitDataGridview(parameterDataResult);
										break;
									case "ParaMon.Modules.AD.UCAutoCustom":
										if (this.panelContainer.Controls[0] as AD.UCAutoCustom == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCAutoCustom).PresetParameter(this.MsgQueue.WorkingQueue.MsgAddr == 301 ? 0 :
											this.MsgQueue.WorkingQueue.MsgAddr < MIN_BASE_NO ? 1 :
											this.MsgQueue.WorkingQueue.MsgAddr < MAX_BASE_NO ? 2 :
											this.MsgQueue.WorkingQueue.MsgAddr < 3000 ? 3 : 4, parameterDataResult);
										break;
									case "ParaMon.Modules.AD.UCDriverSetting":
										if (this.panelContainer.Controls[0] as AD.UCDriverSetting == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCDriverSetting).InitDataGridview(parameterDataResult);
										break;
									case "ParaMon.Modules.AD.UCErrorHistory":
										if (this.panelContainer.Controls[0] as AD.UCErrorHistory == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCErrorHistory).InitDataGridview(parameterDataResult);
										break;
								}
							}
						}
						else
						{
							// A length mismatch is only logged; exceptions from Invoke are
							// swallowed so a failed log entry cannot stop the queue from
							// advancing.
							try { this.Invoke((EventHandler)((s, x) =>
							{
								barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.ParamRead_FailedMsg));
							})); }
							catch (Exception) { }
						}
						break;
					// Write acknowledgement; any length other than 4 bytes is logged as a failed
					// write.
					case 0x06:
						{
							if (e.DATA.Length != 4)
							{
								this.Invoke((EventHandler)((s, x) =>
								{
									barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.ParamWrite_FailedMsg));
								}));
							}
							else
							{
								// During a restore, each acknowledgement steps the splash progress
								// and is not shown as an alert. With RestoreLineCount at 5,
								// progress is (5-1)/5 = 0.8 before the count drops to 4. When it
								// reaches 0 the splash closes and success is logged.
								if (RestoreLineCount > 0)
								{
									this.Invoke((EventHandler)((s, x) =>
									{
										if (SplashScreenManager.Default != null)
										{
											SplashScreenManager.Default.SendCommand(SplashRestore.SplashScreenCommand.SET_PROGRESS, (RestoreLineCount-1) / (double)5);
											if ((--RestoreLineCount) == 0)
											{
												SplashScreenManager.CloseForm();
												barLogHistory.Strings.Add(string.Format("SUCCESS: {0}", Resources.MD_MsgResources.Restore_CompleteMsg));
											}
										}
										else
										{
											// With no splash form left, the restore is abandoned:
											// pending writes are dropped and the counter reset.
											this.MsgQueue.ClearQueue();
											RestoreLineCount = 0;
										}
									}));
									break;
								}
								else if (this.panelContainer.Controls.Count > 0)
								{
									var m_context = this.panelContainer.Controls[0].GetType().ToString();

									switch (m_context)
									{
										// Monitoring, driver-control and auto-custom views write
										// in the background, so their acknowledgements are not
										// shown as pop-up alerts.
										case "ParaMon.Modules.MD.UCMonitorGraph":
										case "ParaMon.Modules.MD.UCMonitorRealTime":
										case "ParaMon.Modules.MD.UCDriverControl":
										case "ParaMon.Modules.MD.UCMonitorProcessCapability":
										case "ParaMon.Modules.MD.UCAutoCustom":
										case "ParaMon.Modules.AD.UCMonitorGraph":
										case "ParaMon.Modules.AD.UCMonitorRealTime":
										case "ParaMon.Modules.AD.UCDriverControl":
										case "ParaMon.Modules.AD.UCMonitorProcessCapability":
										case "ParaMon.Modules.AD.UCAutoCustom":
											break;
										default:
											// Every other view shows the address and value of the
											// acknowledged request, taken from the queue's working
											// entry.
											this.Invoke((EventHandler)((s, x) =>
											{
												this.alertMessage.Show(null, Resources.MD_MsgResources.ParamWriteMsg,
													string.Format("{0}{1} / {2}{3}", Resources.MD_MsgResources.ParamAddr, this.MsgQueue.WorkingQueue.MsgAddr,
													Resources.MD_MsgResources.ParamValue, this.MsgQueue.WorkingQueue.MsgValue));
											}));
											break;
									}
								}
							}
						}
						break;
					// Monitor read reply, framed like 0x03 with a one-byte count and unsigned
					// big-endian pairs.
					case 0x04:
						if (e.DATA.Length != 0)
							cnt = Convert.ToInt32(e.DATA[0]);

						if (cnt == e.DATA.Length - 1)
						{
							int valueCount = cnt / 2;
							int[] monitorDataResult = new int[valueCount];

							for (int i = 0; i < valueCount; i++)
							{
								monitorDataResult[i] = e.DATA[(i * 2) + 1] << 8 & 0xFF00 | e.DATA[(i * 2) + 2] & 0xFF;
							}

							if (this.panelContainer.Controls.Count > 0)
							{
								var m_context = this.panelContainer.Controls[0].GetType().ToString();

								switch (m_context)
								{
									case "ParaMon.Modules.MD.UCMonitorRealTime":
										if (this.panelContainer.Controls[0] as UCMonitorRealTime == null)
											break;
										(this.panelContainer.Controls[0] as UCMonitorRealTime).AddResult(monitorDataResult);
										break;
									case "ParaMon.Modules.MD.UCDriverControl":
										if (this.panelContainer.Controls[0] as UCDriverControl == null)
											break;
										(this.panelContainer.Controls[0] as UCDriverControl).RefreashData(monitorDataResult);
										break;
									case "ParaMon.Modules.MD.UCMonitorProcessCapability":
										if (this.panelContainer.Controls[0] as UCMonitorProcessCapability == null)
											break;
										(this.panelContainer.Controls[0] as UCMonitorProcessCapability).AddResult(monitorDataResult);
										break;
									// Auto-custom views get monitor values as block 4, the same
									// index a parameter read above address 3000 produces.
									case "ParaMon.Modules.MD.UCAutoCustom":
										if (this.panelContainer.Controls[0] as UCAutoCustom == null)
											break;
										(this.panelContainer.Controls[0] as UCAutoCustom).PresetParameter(4, monitorDataResult);
										break;

									case "ParaMon.Modules.AD.UCMonitorRealTime":
										if (this.panelContainer.Controls[0] as AD.UCMonitorRealTime == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCMonitorRealTime).AddResult(monitorDataResult);
										break;
									case "ParaMon.Modules.AD.UCDriverControl":
										if (this.panelContainer.Controls[0] as AD.UCDriverControl == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCDriverControl).RefreashData(monitorDataResult);
										break;
									case "ParaMon.Modules.AD.UCMonitorProcessCapability":
										if (this.panelContainer.Controls[0] as AD.UCMonitorProcessCapability == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCMonitorProcessCapability).AddResult(monitorDataResult);
										break;
									case "ParaMon.Modules.AD.UCAutoCustom":
										if (this.panelContainer.Controls[0] as AD.UCAutoCustom == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCAutoCustom).PresetParameter(4, monitorDataResult);
										break;
								}
							}
						}
						else
						{
							try { this.Invoke((EventHandler)((s, x) =>
							{
								barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.Monitor_FailedMsg));
							})); }
							catch (Exception) { }
						}
						break;
					// Graph reply with a two-byte big-endian count in DATA[0..1]. Values start at
					// DATA[2], and the count must equal the length minus 2.
					case 0x64:
						if (e.DATA.Length != 0)
						{
							cnt = Convert.ToInt32(e.DATA[0]) << 8 & 0xFF00;
							cnt |= Convert.ToInt32(e.DATA[1]) & 0xFF;
						}

						if (cnt == e.DATA.Length - 2)
						{
							int valueCount = cnt / 2;
							// The array has one more slot than decoded values; that last slot
							// stays 0.
							int[] monitorDataResult = new int[valueCount + 1];

							for (int i = 0; i < valueCount; i++)
							{
								monitorDataResult[i] = e.DATA[(i * 2) + 2] << 8 & 0xFF00 | e.DATA[(i * 2) + 3] & 0xFF;
								// Only values after index 10 are treated as signed: a set top bit
								// is sign-extended through Int16, so 0xFFFE becomes -2. Values up
								// to index 10 stay unsigned.
								if (i > 10 && (monitorDataResult[i] & 32768) == 32768)
								{
									monitorDataResult[i] = Convert.ToInt32((Int16)monitorDataResult[i]);
								}
							}

							if (this.panelContainer.Controls.Count > 0)
							{
								var m_context = this.panelContainer.Controls[0].GetType().ToString();

								switch (m_context)
								{
									case "ParaMon.Modules.MD.UCMonitorGraph":
										if (this.panelContainer.Controls[0] as UCMonitorGraph == null)
											break;
										(this.panelContainer.Controls[0] as UCMonitorGraph).AddResult(monitorDataResult);
										break;
									case "ParaMon.Modules.AD.UCMonitorGraph":
										if (this.panelContainer.Controls[0] as AD.UCMonitorGraph == null)
											break;
										(this.panelContainer.Controls[0] as AD.UCMonitorGraph).AddResult(monitorDataResult, 0, 0);
										break;
								}
							}
						}
						else
						{
							try { this.Invoke((EventHandler)((s, x) =>
							{
								barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.Monitor_FailedMsg));
							})); }
							catch (Exception) { }
						}
						break;
					// AD graph reply. DATA[0] is the count, and DATA[1] and DATA[2] are header
					// bytes passed through to the graph. Values start at DATA[3], and every value
					// is sign-extended.
					case 0xC8:
						{
							if (e.DATA.Length < 3)
								break;

							cnt = Convert.ToInt32(e.DATA[0]);

							if (cnt != e.DATA.Length - 1)
								break;

							// The two header bytes are part of the count, so cnt 10 yields (10 -
							// 2) / 2 = 4 values.
							int valueCount = (cnt - 2) / 2;
							int[] monitorDataResult = new int[valueCount];

							for (int i = 0; i < valueCount; i++)
							{
								monitorDataResult[i] = e.DATA[(i * 2) + 3] << 8 & 0xFF00 | e.DATA[(i * 2) + 4] & 0xFF;
								if ((monitorDataResult[i] & 32768) == 32768)
								{
									monitorDataResult[i] = Convert.ToInt32((Int16)monitorDataResult[i]);
								}
							}

							if (this.panelContainer.Controls.Count > 0)
							{
								if (this.panelContainer.Controls[0] as AD.UCMonitorGraph == null)
									break;

								// When DATA[2] is 1, GetGraphData is called with DATA[1] before
								// the values are added.
								if (e.DATA[2] == 1)
									(this.panelContainer.Controls[0] as AD.UCMonitorGraph).GetGraphData(e.DATA[1]);

								(this.panelContainer.Controls[0] as AD.UCMonitorGraph).AddResult(monitorDataResult, e.DATA[1], e.DATA[2]);
							}

							break;
						}
					// control
					case 0x11:
						// Device-information reply, accepted only with exactly 13 bytes and only
						// before KeepAliveState is set, so it is applied once per connection.
						if (e.DATA.Length == 13 && this != null && !this.KeepAliveState)
						{
							this.Invoke((EventHandler)((s, x) =>
							{
								// The version word is padded to four digits and then dotted. For
								// example, 1234 becomes "123.4" after the first Insert and
								// "1.23.4" after the second.
								string peVersion = Convert.ToInt32(e.DATA[7] << 8 & 0xFF00 | e.DATA[8] & 0xFF).ToString("D4");

								tbNavBar.SelectedTabPage = tabInformation;
								tbEquipModel.Text = GetModelName(false, Convert.ToInt32(e.DATA[3] << 8 & 0xFF00 | e.DATA[4] & 0xFF));
								tbDriverModel.Text = GetModelName(true, Convert.ToInt32(e.DATA[5] << 8 & 0xFF00 | e.DATA[6] & 0xFF));
								tbEquipVersion.Text = peVersion.Insert(3, ".").Insert(1, ".");

								// The four serial bytes are printed last-to-first for device
								// indexes 0 and 1 and first-to-last for the others.
								if (this.cbDeviceList.SelectedIndex < 2)
									tbDriverSerial.Text = string.Format("{0:D2}.{1:D2}.{2:D2}{3:D2}", e.DATA[12], e.DATA[11], e.DATA[10], e.DATA[9]);
								else
									tbDriverSerial.Text = string.Format("{0:D2}.{1:D2}.{2:D2}{3:D2}", e.DATA[9], e.DATA[10], e.DATA[11], e.DATA[12]);

								// Setting KeepAliveState stops the connection handling at the top
								// of this method from repeating, and the backup and restore
								// buttons are shown.
								this.KeepAliveState = true;
								btBackup.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
								btRestore.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
							}));
						}
						break;
					// Error reply: DATA[0] selects which failure is logged, and unknown codes are
					// ignored.
					case 0x80:
						switch (e.DATA[0])
						{
							case 0x70:
								this.Invoke((EventHandler)((s, x) =>
								{
									barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.Help_FailedMsg));
								}));
								break;
							case 0x71:
								this.Invoke((EventHandler)((s, x) =>
								{
									barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.ComFailed_CrcMsg));
								}));
								break;
							case 0x72:
								this.Invoke((EventHandler)((s, x) =>
								{
									barLogHistory.Strings.Add(string.Format("ERROR: {0}", Resources.MD_MsgResources.ComFailed_TimeMsg));
								}));
								break;
						}
						break;
				}
			}

			// The journal caption shows the entry count, and it is refreshed only when entries
			// were added since the last reply.
			if (LogStringCount != this.barLogHistory.Strings.Count)
			{
				this.Invoke((EventHandler)((s, x) =>
				{
					this.barLogHistory.Caption = string.Format("{0}: {1}", Resources.MD_CaptionResources.Journal, this.barLogHistory.Strings.Count);

				}));
				LogStringCount = this.barLogHistory.Strings.Count;
			}
			// Advancing the queue unconditionally is what releases the next request, including
			// after mismatched or malformed replies.
			MsgQueue.NextQueue();
		}
		#endregion
	}
}
