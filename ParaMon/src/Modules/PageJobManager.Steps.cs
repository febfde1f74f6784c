/*
 * Handlers for the job editor's step page. They save the edited job to disk and upload it and its
 * image folder to the device, add, reorder, delete, copy and rename steps, load the focused step
 * into the detail page for its type, and attach or clear step images. They also write detail edits
 * back into the step and open the virtual preset dialog. All of them work on
 * Manager.Job.EditJobInfo and locate the current step through gvStepList.FocusedRowHandle.
 * IsUpdate is raised while the detail page is being filled so that control change events do not
 * write back into the step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HCommPro.Info;
using HCommPro.Manager;
using ParaMon.Forms;
using ParaMon.Manager;
using ParaMon.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using HCommPro;
using LocalMessage = ParaMon.Localization.Message.Message;
using Message = HCommPro.Info.Message;
using JobManager = ParaMon.Manager.JobManager;

namespace ParaMon.Modules
{
	public partial class PageJobManager : XtraUserControl, IModule, IProX
	{
		/// <summary>
		/// Handles both the save button and the cancel button. Save serializes the edited job,
		/// writes it locally, uploads it and its images, then updates the in-memory job list.
		/// Cancel asks for confirmation first. Both paths return to the job list page only when
		/// they succeed.
		/// </summary>
		private async void JobSave_Click(object sender, EventArgs e)
		{
			if (sender == btStepSave)
			{
				// Steps are folded into the job's value buffer first; otherwise GetValues would
				// return bytes that lack the latest step edits.
				Manager.Job.EditJobInfo.StepsToValues();

				try
				{
					byte[] bytes = Manager.Job.EditJobInfo.GetValues();

					// FileMode.Create truncates an existing file, so a job that became shorter
					// leaves no stale trailing bytes.
					using (FileStream fs = new FileStream(Manager.Job.EditJobInfo.FileName, FileMode.Create, FileAccess.Write))
					{
						using (BinaryWriter bw = new BinaryWriter(fs))
						{
							bw.Write(bytes);
						}
					}

					// The remote name is the job system path followed by the local file name.
					// After the upload, the job management message is requested so the device's
					// job data is fetched again.
					await HComm.File.UploadFileAsync(Manager.Job.EditJobInfo.FileName, UtilManager.GetDescFromEnum(FileManager.SystemPath.Job) + Path.GetFileName(Manager.Job.EditJobInfo.FileName), true);
					HComm.RequestMessage(MessageIdTypes.JobManagement);

					//保存图片目录，如果存在则以Job名称为目录，其中的文件全部上传
					string imgDir = Path.Combine(JobManager.ImgFolder, Manager.Job.EditJobInfo.Name);

					// Every file in the local folder named after the job is uploaded to the image
					// system path plus the job name. This matches the ImageName that the image
					// picker stores on steps.
					if (Directory.Exists(imgDir))
					{
						List<string> listFile = new List<string>(Directory.GetFiles(imgDir));

						if (listFile.Count > 0)
						{
							string uploadDir = UtilManager.GetDescFromEnum(FileManager.SystemPath.Image) + Manager.Job.EditJobInfo.Name;
							await HComm.File.UploadFiles(listFile, uploadDir, true);
						}
					}

					// Index is one-based. With 3 jobs loaded, Index 3 gives slot 2, so that entry
					// is overwritten in place. Index 4 fails the check, and a new JobInfo is added
					// instead.
					if (Manager.Job.EditJobInfo.Index - 1 < Manager.Job.JobInfos.Count)
					{
						Manager.Job.JobInfos[Manager.Job.EditJobInfo.Index - 1].FileName = Manager.Job.EditJobInfo.FileName;
						Manager.Job.JobInfos[Manager.Job.EditJobInfo.Index - 1].SetValues(bytes);
					}
					else
					{
						JobInfo jobInfo = new JobInfo(Manager.Job.EditJobInfo.Name, Manager.Job.EditJobInfo.GetValues())
						{
							FileName = Manager.Job.EditJobInfo.FileName
						};
						Manager.Job.AddJob(jobInfo);
					}

					gcJobList.RefreshDataSource();
				}
				catch (Exception ex)
				{
					// Any failure in writing, uploading or updating the list is logged and shown.
					// The early return keeps the editor open, so the user can retry without losing
					// edits.
					LogManager.WriteLog(ex.Message);
					UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK }, LocalMessage.Error, ex.Message, SystemIcons.Error);
					return;
				}
			}
			else if (UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, LocalMessage.Warning, LocalMessage.StepCancelEdit, SystemIcons.Warning) != DialogResult.OK)
			{
				return;
			}

			// Reached after a successful save, or after a cancel that the user confirmed with OK.
			navFrame.SelectedPage = pageJobList;
		}

		/// <summary>
		/// The clicked button's Tag holds the numeric step type to create. When NewStep refuses,
		/// the grid is left untouched.
		/// </summary>
		private void StepNew_Click(object sender, EventArgs e)
		{
			if (!(sender is SimpleButton btn))
				return;

			StepInfo.StepType type = (StepInfo.StepType)Convert.ToInt32(btn.Tag);

			if (!Manager.Job.NewStep(type))
				return;

			gcStepList.RefreshDataSource();
			gvStepList.UnselectRow(0);
			// After the refresh, focus moves to the last row of the step list.
			gvStepList.FocusedRowHandle = Manager.Job.EditJobInfo.StepInfos.Count - 1;
		}

		/// <summary>
		/// Shared handler for move up, move down, delete, copy and rename. All of them act on the
		/// focused row and do nothing when no valid row is focused.
		/// </summary>
		private void StepAction_Click(object sender, EventArgs e)
		{
			int rowHandle = gvStepList.FocusedRowHandle;

			if (rowHandle < 0 || rowHandle >= Manager.Job.EditJobInfo.StepInfos.Count)
				return;

			if (sender == btStepUp || sender == btStepDown)
			{
				if ((sender == btStepUp && rowHandle < 1) || (sender == btStepDown && rowHandle >= Manager.Job.EditJobInfo.StepInfos.Count - 1))
					return;

				// Example: row 2 moved up swaps with row 1, and focus follows the step to row 1.
				// The check above blocks moving the first row up and the last row down.
				int index = rowHandle + (sender == btStepDown ? 1 : -1);

				Manager.Job.SwapStep(rowHandle, index);

				gcStepList.RefreshDataSource();
				gvStepList.FocusedRowHandle = index;
			}
			else if (sender == btStepDelete)
			{
				if (UtilManager.Dialog.ShowMessageBox(new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, LocalMessage.Warning, LocalMessage.StepDelete, SystemIcons.Warning) != DialogResult.OK)
					return;

				if (!Manager.Job.DeleteStep(rowHandle))
					return;

				gcStepList.RefreshDataSource();
				// Example: with 5 steps, deleting row 4 leaves 4, so 4 >= 3 and focus moves up to
				// row 3. Deleting row 1 leaves focus on row 1, which now holds the following step.
				gvStepList.FocusedRowHandle = rowHandle >= Manager.Job.EditJobInfo.StepInfos.Count - 1 ? rowHandle - 1 : rowHandle;
			}
			else if (sender == btStepCopy)
			{
				if (!Manager.Job.CopyStep(rowHandle))
					return;

				gcStepList.RefreshDataSource();
				gvStepList.FocusedRowHandle = Manager.Job.EditJobInfo.StepInfos.Count - 1;
			}
			else if (sender == btStepRename)
			{
				StepInfo stepInfo = Manager.Job.EditJobInfo.StepInfos[rowHandle];

				// The step is renamed only when the dialog returns OK. Cancel leaves the name and
				// the grid unchanged.
				using (FormRename formRename = new FormRename(stepInfo.Name, 128))
				{
					formRename.StartPosition = FormStartPosition.CenterParent;

					if (formRename.ShowDialog() != DialogResult.OK)
						return;

					stepInfo.Name = formRename.Name;

					gcStepList.RefreshDataSource();
				}
			}
		}

		/// <summary>
		/// Fills the unbound number column with one-based positions, so source row 0 displays as 1.
		/// </summary>
		private void gvList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (!e.IsGetData)
				return;

			e.Value = e.ListSourceRowIndex + 1;
		}

		/// <summary>
		/// Loads the focused step into the detail page for its type. When no valid row is focused,
		/// the empty page is shown instead.
		/// </summary>
		private void gvStepList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			int rowHandle = gvStepList.FocusedRowHandle;

			if (rowHandle < 0 || rowHandle >= Manager.Job.EditJobInfo.StepInfos.Count)
			{
				navFrameStep.SelectedPage = pageStepNone;
				return;
			}

			// Raised for the whole fill so that the value changed handlers ignore the programmatic
			// edits. It is cleared at the end, so an exception thrown part way leaves it set.
			IsUpdate = true;
			StepInfo stepInfo = Manager.Job.EditJobInfo.StepInfos[rowHandle];

			switch (stepInfo.Type)
			{
				case StepInfo.StepType.Fastening:
					Fastening fastening = (Fastening)stepInfo;
					// The tool choices are the member tools, plus one extra entry named after the
					// IO tool when the IO tool is enabled.
					List<ToolInfo> listTool = new List<ToolInfo>(HComm.GetMemberTools());

					if (HComm.Set.Operation.EnableIoTool)
						listTool.Add(new ToolInfo(HComm.Set.Operation.IoToolName));

					tbFastenSelectTool.Properties.DataSource = listTool;
					tbFastenSelectTool.EditValue = fastening.ToolName;
					tbFastenScrews.Value = fastening.Screws;
					// A preset value of 17 is shown as "Virtual". It locks the preset box and
					// flips the virtual button caption. Any other value indexes the box's item
					// list.
					tbFastenPreset.ReadOnly = fastening.Preset == 17;
					tbFastenReScrews.Value = fastening.ReTightCount;
					tbFastenRePreset.ReadOnly = fastening.ReTightPreset == 17;
					tbFastenPreset.Text = fastening.Preset == 17 ? "Virtual" : $"{tbFastenPreset.Properties.Items[fastening.Preset]}";
					tbFastenRePreset.Text = fastening.ReTightPreset == 17 ? "Virtual" : $"{tbFastenRePreset.Properties.Items[fastening.ReTightPreset]}";
					btFastenVirtual.Text = fastening.Preset == 17 ? "Not use Virtual preset" : "Use Virtual preset";
					btFastenReVirtual.Text = fastening.ReTightPreset == 17 ? "Not use Virtual preset" : "Use Virtual preset";
					tbFastenReTight.Checked = fastening.IsReTight;
					tbFastenImagePath.Text = fastening.Image
						? Path.GetFileName(fastening.ImageName)
						: string.Empty;
					tbFastenThumbnail.Image = null;

					if (fastening.Image && !string.IsNullOrEmpty(fastening.ImageName))
					{
						// The first two characters of the stored image name are dropped before it
						// is joined to the root folder.
						var imgPath = Path.Combine(JobManager.RootFolder, fastening.ImageName.Substring(2));

						if (File.Exists(imgPath))
						{
							// The thumbnail gets a copy of the loaded bitmap, and the original is
							// disposed. A Bitmap created from a file keeps that file locked for as
							// long as it lives.
							using (Bitmap image = new Bitmap(imgPath))
							{
								tbFastenThumbnail.Image = null;
								tbFastenThumbnail.Image = new Bitmap(image);
							}
						}
					}

					navFrameStep.SelectedPage = pageStepFastening;

					break;
				case StepInfo.StepType.Input:
					Input input = (Input)stepInfo;

					// The step's per-index states are copied into the shared input item list,
					// which backs the input grid.
					for (int i = 0; i < Manager.InputItems.Count; i++)
					{
						Manager.InputItems[i].State = input[i];
					}

					tbInputType.SelectedIndex = (int)input.InputType;

					gcInputValues.RefreshDataSource();
					gvInputValues.FocusedRowHandle = 0;
					navFrameStep.SelectedPage = pageStepInput;
					break;
				case StepInfo.StepType.Output:
					Output output = (Output)stepInfo;

					for (int i = 0; i < Manager.OutputItems.Count; i++)
					{
						Manager.OutputItems[i].State = output[i];
						// Casting the index to float selects the step's other indexer overload,
						// whose result is the output item's Type rather than its State.
						Manager.OutputItems[i].Type = output[(float)i];
					}

					tbOutputTime.Value = (decimal)output.Duration;
					gcOutputValues.RefreshDataSource();
					gvOutputValues.FocusedRowHandle = 0;
					navFrameStep.SelectedPage = pageStepOutput;
					break;
				case StepInfo.StepType.Delay:
					Delay delay = (Delay)stepInfo;

					// Every delay field is first reset to a default, so values from a previously
					// shown delay step do not linger in the groups that stay disabled.
					tbDelayTimeValue.Value =
					tbDelayTimeUnitValue.SelectedIndex = 0;
					tbDelayMessageValue1.Text =
						tbDelayMessageValue2.Text =
						tbDelayMessageValue3.Text =
						tbDelayBarcodeValue.Text = string.Empty;
					tbDelayBarcodeTypeValue.SelectedIndex = 0;
					tbDelayBarcodeStart.Value =
						tbDelayBarcodeEnd.Value = 0;

					// Only the group matching the delay type is checked and enabled. The other two
					// are disabled and keep the reset defaults.
					switch (delay.DelayType)
					{
						case Delay.DelayTypes.Time:
							tbDelayTime.Checked =
							gcDelayTime.Enabled = true;
							gcDelayMessage.Enabled =
							gcDelayBarcode.Enabled = false;
							tbDelayTimeValue.Value = delay.Time;
							tbDelayTimeUnitValue.SelectedIndex = (int)delay.Unit;
							break;
						case Delay.DelayTypes.Message:
							tbDelayMessage.Checked =
							gcDelayMessage.Enabled = true;
							gcDelayTime.Enabled =
							gcDelayBarcode.Enabled = false;
							tbDelayMessageValue1.Text = delay[0];
							tbDelayMessageValue2.Text = delay[1];
							tbDelayMessageValue3.Text = delay[2];
							break;
						case Delay.DelayTypes.Barcode:
							tbDelayBarcode.Checked =
							gcDelayBarcode.Enabled = true;
							gcDelayTime.Enabled =
							gcDelayMessage.Enabled = false;
							tbDelayBarcodeValue.Text = delay.Barcode;
							tbDelayBarcodeTypeValue.SelectedIndex = (int)delay.BarcodeType;
							tbDelayBarcodeStart.Value = delay.Start;
							tbDelayBarcodeEnd.Value = delay.End;
							break;
						default:
							// An unknown delay type stops the load with an exception.
							throw new ArgumentOutOfRangeException();
					}

					navFrameStep.SelectedPage = pageStepDelay;
					break;
				case StepInfo.StepType.Message:
					Message message = (Message)stepInfo;

					tbMessageText1.Text = message[0];
					tbMessageText2.Text = message[1];
					tbMessageText3.Text = message[2];
					// Unlike the fastening step, a message step has no separate image flag. A
					// non-empty ImageName alone means it has an image.
					tbMessageImagePath.Text = Path.GetFileName(message.ImageName);
					tbMessageThumbnail.Image = null;

					if (!string.IsNullOrEmpty(message.ImageName))
					{
						var imgPath = Path.Combine(JobManager.RootFolder, message.ImageName.Substring(2));

						if (File.Exists(imgPath))
						{
							using (Bitmap image = new Bitmap(imgPath))
							{
								tbMessageThumbnail.Image = null;
								tbMessageThumbnail.Image = new Bitmap(image);
							}
						}
					}

					navFrameStep.SelectedPage = pageStepMessage;
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			IsUpdate = false;
		}

		/// <summary>
		/// The Delete button clears a step's image. The Ellipsis button copies a chosen jpg or png
		/// into the local folder named after the job and records its device-side path on the step.
		/// The fastening and message branches differ only in the step type and the controls they
		/// update.
		/// </summary>
		private void tbImagePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			int rowHandle = gvStepList.FocusedRowHandle;
			if (rowHandle < 0 || rowHandle >= Manager.Job.EditJobInfo.StepInfos.Count)
				return;

			if (sender == tbFastenImagePath)
			{
				Fastening fastening = (Fastening)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];

				if (e.Button.Kind == ButtonPredefines.Delete)
				{
					fastening.Image = false;
					fastening.ImageName = string.Empty;

					tbFastenImagePath.Text = string.Empty;
					tbFastenThumbnail.Image = null;
				}
				else if (e.Button.Kind == ButtonPredefines.Ellipsis)
				{
					using (XtraOpenFileDialog ofd = new XtraOpenFileDialog())
					{
						ofd.Filter = @"Image files (*.jpg, *.png) | *.jpg;*.png";
						ofd.InitialDirectory = JobManager.ImgFolder;

						if (ofd.ShowDialog() != DialogResult.OK)
							return;

						try
						{
							if (string.IsNullOrEmpty(ofd.FileName))
								return;

							string src = Path.Combine(JobManager.ImgFolder, Manager.Job.EditJobInfo.Name);
							Directory.CreateDirectory(src);//创建以Job名称为名的文件夹
							src = Path.Combine(src, ofd.SafeFileName);//文件路径加上文件名

							// Copying is skipped when the chosen file already is the destination,
							// compared by full path ignoring case. File.Copy throws when the
							// source and destination are the same file.
							if (!string.Equals(Path.GetFullPath(ofd.FileName), Path.GetFullPath(src), StringComparison.OrdinalIgnoreCase))
								File.Copy(ofd.FileName, src, true);

							fastening.Image = true;
							// The stored name is image system path, job name and file name, with
							// backslashes turned into forward slashes. It is set only after the
							// copy succeeds, so a failed copy leaves the previous image on the
							// step.
							fastening.ImageName = Path.Combine(UtilManager.GetDescFromEnum(FileManager.SystemPath.Image), Manager.Job.EditJobInfo.Name, ofd.SafeFileName).Replace(@"\", @"/");

							tbFastenImagePath.Text = Path.GetFileName(src);
							// If the file is missing here, only the thumbnail update is skipped.
							if (!File.Exists(src))
								return;

							//更新BitmapPreview
							using (Bitmap image = new Bitmap(src))
							{
								tbFastenThumbnail.Image = null;
								tbFastenThumbnail.Image = new Bitmap(image);
							}
						}
						catch (Exception ex)
						{
							// Copy or bitmap errors are only logged. The dialog closes, and the
							// step keeps whatever was already assigned.
							LogManager.WriteLog(ex.Message);
						}
					}
				}
			}
			else if (sender == tbMessageImagePath)
			{
				// This branch follows the fastening flow but has no image flag to set or clear.
				Message message = (Message)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];

				if (e.Button.Kind == ButtonPredefines.Delete)
				{
					message.ImageName = string.Empty;

					tbMessageImagePath.Text = string.Empty;
					tbMessageThumbnail.Image = null;
				}
				else if (e.Button.Kind == ButtonPredefines.Ellipsis)
				{
					using (XtraOpenFileDialog ofd = new XtraOpenFileDialog())
					{
						ofd.Filter = @"Image files (*.jpg, *.png) | *.jpg;*.png";
						ofd.InitialDirectory = JobManager.ImgFolder;

						if (ofd.ShowDialog() != DialogResult.OK)
							return;

						try
						{
							if (string.IsNullOrEmpty(ofd.FileName))
								return;

							string src = Path.Combine(JobManager.ImgFolder, Manager.Job.EditJobInfo.Name);
							Directory.CreateDirectory(src);//创建以Job名称为名的文件夹
							src = Path.Combine(src, ofd.SafeFileName);//文件路径加上文件名

							if (!string.Equals(Path.GetFullPath(ofd.FileName), Path.GetFullPath(src), StringComparison.OrdinalIgnoreCase))
								File.Copy(ofd.FileName, src, true);

							message.ImageName = Path.Combine(UtilManager.GetDescFromEnum(FileManager.SystemPath.Image), Manager.Job.EditJobInfo.Name, ofd.SafeFileName).Replace(@"\", @"/");

							tbMessageImagePath.Text = Path.GetFileName(src);
							if (!File.Exists(src))
								return;

							//更新BitmapPreview
							using (Bitmap image = new Bitmap(src))
							{
								tbMessageThumbnail.Image = null;
								tbMessageThumbnail.Image = new Bitmap(image);
							}
						}
						catch (Exception ex)
						{
							LogManager.WriteLog(ex.Message);
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes a single edited fastening field back into the focused step. Changes made while
		/// IsUpdate is set are ignored, so filling the page does not overwrite the step.
		/// </summary>
		private void tbFasteningValue_Changed(object sender, EventArgs e)
		{
			if (IsUpdate)
				return;

			Fastening fastening = (Fastening)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];

			if (sender == tbFastenSelectTool)
			{
				fastening.ToolName = $"{tbFastenSelectTool.EditValue}";

				// A new tool makes an active virtual preset meaningless. The preset box is
				// unlocked and set to its first entry, and the button caption is reset.
				if(fastening.VirtualPreset.Use)
				{
					tbFastenPreset.SelectedIndex = 0;
					tbFastenPreset.ReadOnly = false;
					btFastenVirtual.Text = "Use Virtual preset";
				}

				if(fastening.ReTightVPreset.Use)
				{
					tbFastenRePreset.SelectedIndex = 0;
					tbFastenRePreset.ReadOnly = false;
					btFastenReVirtual.Text = "Use Virtual preset";
				}
			}
			else if (sender == tbFastenScrews)
			{
				fastening.Screws = Convert.ToInt32(tbFastenScrews.Value);
			}
			else if (sender == tbFastenPreset)
			{
				// With no item selected (SelectedIndex -1), the box is storing nothing but the
				// "Virtual" text, so the virtual marker 17 is stored instead.
				fastening.Preset = tbFastenPreset.SelectedIndex >= 0 ? tbFastenPreset.SelectedIndex : 17;
			}
			else if (sender == tbFastenReScrews)
			{
				fastening.ReTightCount = Convert.ToInt16(tbFastenReScrews.Value);
			}
			else if (sender == tbFastenRePreset)
			{
				fastening.ReTightPreset = tbFastenRePreset.SelectedIndex >= 0 ? tbFastenRePreset.SelectedIndex : 17;
			}
			else if (sender == tbFastenReTight)
			{
				fastening.IsReTight = tbFastenReTight.Checked;
			}
		}
		/// <summary>
		/// Toggles a virtual preset on the main or the re-tight preset. When the preset is already
		/// 17, it is turned off by unlocking the box and selecting its first entry. Otherwise the
		/// virtual preset dialog is opened for the selected tool's model.
		/// </summary>
		private void btFastenVirtual_Click(object sender, EventArgs e)
		{
			Fastening fastening = (Fastening)Manager.Job.EditJobInfo.StepInfos[gvStepList.FocusedRowHandle];

			if (sender == btFastenVirtual)
			{
				if (fastening.Preset == 17)
				{
					tbFastenPreset.SelectedIndex = 0;

					tbFastenPreset.ReadOnly = false;
					btFastenVirtual.Text = "Use Virtual preset";

					return;
				}

				// The selected tool is matched by name among the member tools. With no match,
				// nothing happens, so the dialog cannot open without a known tool.
				ToolInfo tool = HComm.GetMemberTools().Find(x => x.ToolName == $"{tbFastenSelectTool.EditValue}");

				if (tool == null)
					return;

				int rowHandle = HComm.GetMemberTools().IndexOf(tool);
				ModelManager.ToolModelCodes model = ModelManager.NameToModelType($"{tool.Type}");
				XmlManager.XmlCommon xmlParam = XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.Fastening];

				List<XmlManager.XmlCommon> listParam = new List<XmlManager.XmlCommon>();

				// Bmt and MdtPlus models pass five separate advanced-plus parameter pages. Every
				// other model passes the single Advanced page.
				if (model == ModelManager.ToolModelCodes.Bmt || model == ModelManager.ToolModelCodes.MdtPlus)//不是Advanced参数,单独处理
				{
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.AdvancedPlusNotUse]);
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.AdvancedPlusClamp]);
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.AdvancedPlusPrevailing]);
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.AdvancedPlusThread]);
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.AdvancedPlusEngaging]);
				}
				else
				{
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.Advanced]);
				}


				// The tool's position in the member list and the step's current virtual preset are
				// passed to the dialog. The result is stored only on OK, and the preset box is
				// then locked to "Virtual".
				using (FormVirtual form = new FormVirtual(HComm, rowHandle, xmlParam, listParam, fastening.VirtualPreset))
				{
					if (form.ShowDialog() != DialogResult.OK)
						return;

					fastening.VirtualPreset = form.Info;

					tbFastenPreset.ReadOnly = true;
					tbFastenPreset.Text = "Virtual";
					btFastenVirtual.Text = "Not use Virtual preset";
				}
			}
			else if (sender == btFastenReVirtual)
			{
				// Mirrors the main preset toggle, applied to the re-tight preset and its controls.
				if (fastening.ReTightPreset == 17)
				{
					tbFastenRePreset.SelectedIndex = 0;

					tbFastenRePreset.ReadOnly = false;
					btFastenReVirtual.Text = "Use Virtual preset";

					return;
				}

				ToolInfo tool = HComm.GetMemberTools().Find(x => x.ToolName == $"{tbFastenSelectTool.EditValue}");

				if (tool == null)
					return;

				int rowHandle = HComm.GetMemberTools().IndexOf(tool);
				ModelManager.ToolModelCodes model = ModelManager.NameToModelType($"{tool.Type}");
				XmlManager.XmlCommon xmlParam = XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.Fastening];

				List<XmlManager.XmlCommon> listParam = new List<XmlManager.XmlCommon>();

				if (model == ModelManager.ToolModelCodes.Bmt || model == ModelManager.ToolModelCodes.MdtPlus)//不是Advanced参数,单独处理
				{
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.AdvancedPlusNotUse]);
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.AdvancedPlusClamp]);
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.AdvancedPlusPrevailing]);
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.AdvancedPlusThread]);
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.AdvancedPlusEngaging]);
				}
				else
				{
					listParam.Add(XmlManager.XmlParams[model][XmlManager.XmlCommon.XmlPageTypes.Advanced]);
				}


				using (FormVirtual form = new FormVirtual(HComm, rowHandle, xmlParam, listParam, fastening.ReTightVPreset))
				{
					if (form.ShowDialog() != DialogResult.OK)
						return;

					// The returned info is marked in use before it replaces the step's re-tight
					// virtual preset.
					form.Info.Use = true;
					fastening.ReTightVPreset = form.Info;

					tbFastenRePreset.ReadOnly = true;
					tbFastenRePreset.Text = "Virtual";
					btFastenReVirtual.Text = "Not use Virtual preset";
				}
			}
		}
	}
}
