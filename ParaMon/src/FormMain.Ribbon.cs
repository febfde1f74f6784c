/*
 * Ribbon handlers on the main form react to ribbon menu clicks and edits: choosing a tool model
 * and XML version, showing dock panels, login and logout, user and language options, database
 * backup and restore, external tools, help, logs and updates. Changing the model resets the panels
 * and parameter state, then picks the newest XML version and passes it on through the version
 * handler. Database and external-tool actions run only while the work state is DisConnected. A
 * timer tick keeps the group-member tool tree and any active tool pages in step with the tools the
 * connected group reports.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using ParaMon.Manager;
using PageManager = ParaMon.Manager.PageManager;
using DevExpress.XtraEditors.Controls;
using ParaMon.Utils;
using ParaMon.Localization.Message;
using Message = ParaMon.Localization.Message.Message;
using System.Diagnostics;
using System.Drawing;
using DevExpress.XtraBars.Docking;
using HCommPro.Info;
using ParaMon.Forms;
using ParaMon.Modules;
using DevExpress.XtraEditors;

namespace ParaMon;

public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
{
    #region Ribbon Menu Event
    /// <summary>
    /// Fires when the user picks a tool model: clears the dock panels and parameter state for the
    /// new model, reloads the version list from XmlTable and selects its highest version.
    /// </summary>
    private void bbModelType_EditValueChanged(object sender, EventArgs e)
    {
        // 도킹패널 초기화
        docManager.View.Controller.CloseAll();

        // Monitor 메뉴 숨김
        bbMonitor.Visibility = BarItemVisibility.Never;

        // 선택된 모델 변경
        StateManager.SelectedToolType = (ModelManager.ToolModelCodes)Convert.ToInt32(bbModelType.EditValue);

        // 선택된 모델 타입으로 메뉴 변경
        ChangeMenu(StateManager.SelectedToolType);

        // 선택된 모델 파라미터 상태 초기화
        StateManager.ParamState.ResetItems(StateManager.SelectedToolType);

        // 버전 변경 초기화
        bbModelVersion.EditValue = null;

        // XML 버전 리스트 조회
        var key = StateManager.SelectedToolType;
        var versionList = XmlManager.XmlTable[key].Values.ToList();
        repModelVersion.DataSource = versionList;
        // Max on an empty sequence of a non-nullable type throws, so with no versions the
        // selection stays null and the version handler is not run.
        if (versionList.Count < 1) return;

        // 버전 리스트에서 최신버전으로 변경
        bbModelVersion.EditValue = versionList.Max(x => x.Version);
        // The version handler is called directly with null args, so the chosen version is applied
        // before this handler returns.
        bbModelVersion_EditValueChanged(bbModelVersion, null);
    }
    private void bbModelVersion_EditValueChanged(object sender, EventArgs e)
    {
        // 도킹패널 초기화
        docManager.View.Controller.CloseAll();

        // Monitor 메뉴 숨김
        bbMonitor.Visibility = BarItemVisibility.Never;

        // 선택된 버전 변경
        int version = bbModelVersion.EditValue != null ? Convert.ToInt32(bbModelVersion.EditValue) : 0;
        // With no version selected, 0 is passed on.
        ChangeSelectedXmlVersion(version);
    }
    private void repModelVersion_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        // 버전 형식 변경 (ex. 100 => v1.00)
        e.DisplayText = e.Value?.ToString().Insert(0, "v").Insert(2, ".");
    }

    private void bbViewPanel_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Each item only makes its dock panel visible; none of them hides a panel.
        if (e.Item == bbExplorer)
        {
            // 장치 관리자 창이 숨겨져 있으면 표시
            dockExplorer.Visibility = DockVisibility.Visible;
        }
        else if (e.Item == bbParameter)
        {
            // 파라미터 창이 숨겨져 있으면 표시
            dockParam.Visibility = DockVisibility.Visible;
        }
        else if (e.Item == bbHistory)
        {
            // 히스토리 창이 숨겨져 있으면 표시
            dockHistory.Visibility = DockVisibility.Visible;
        }
    }
    private void bbOptions_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Cases are chosen by item name; the login button's caption tells whether it logs in or
        // out, and any other item routed here counts as a language choice.
        switch (e.Item.Name)
        {
            case nameof(bbLogin) when e.Item.Caption == "Log-in":
                // 로그인 폼 열기
                using (var form = new FormLogin(Command))
                {
                    // A cancelled login dialog leaves the login state unchanged.
                    if (form.ShowDialog() != DialogResult.OK) break;

                    // 로그인 상태 정보 변경
                    OptionManager.Login = true;
                    OptionManager.Super = form.IsSuper;
                    OptionManager.User = form.User;
                    bbLogin.Caption = "Log-out";
                    // Both flags are cleared when a new user logs in.
                    IsSoftware = false;
                    IsFirmware = false;

                    // 로그인상태이고 일반사용자일 때 모니터 비활성화
                    if (!OptionManager.IsLogin || (OptionManager.Login && OptionManager.Super))
                        updateTimer.Start();
                    // The timer starts, and ChangeLogin gets true, when the login feature is off
                    // or a super user has logged in; a normal user gets false and the timer stays
                    // stopped.
                    ChangeLogin(!OptionManager.IsLogin || (OptionManager.Login && OptionManager.Super));
                }
                break;
            case nameof(bbLogin) when e.Item.Caption == "Log-out":
                // 로그인상태를 비움
                OptionManager.Login = false;
                OptionManager.Super = false;
                OptionManager.User = string.Empty;
                bbLogin.Caption = "Log-in";
                updateTimer.Stop();
                // After logout the timer is stopped, and ChangeLogin gets true only when the login
                // feature is off.
                ChangeLogin(!OptionManager.IsLogin);
                break;
            case nameof(bbUser):
                // Only a logged-in super user can open user management; for anyone else the click
                // does nothing.
                if (OptionManager.Login && OptionManager.Super)
                {
                    // 유저 관리 폼 열기
                    using (var form = new FormUsers(Command))
                    {
                        form.ShowDialog();
                    }
                }
                break;
            default:
                // 언어 재시작 확인창 표시
                if (UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK, DialogResult.Cancel }, Message.Warning
                    , Message.LanguageChange, SystemIcons.Warning) != DialogResult.OK)
                    break;

                // 선택된 언어 변경
                OptionManager.Language = e.Item == bbFrench ? XmlManager.XmlElement.XmlLanguageTypes.French :
                                         e.Item == bbSpanish ? XmlManager.XmlElement.XmlLanguageTypes.Spanish :
                                         e.Item == bbGerman ? XmlManager.XmlElement.XmlLanguageTypes.German :
                                         e.Item == bbCzech ? XmlManager.XmlElement.XmlLanguageTypes.Czech : XmlManager.XmlElement.XmlLanguageTypes.English;

                // 프로그램 재시작
                Application.Restart();
                break;
        }
    }
    private void bbDatabase_ItemClick(object sender, ItemClickEventArgs e)
    {
        // 연결상태가 아닐때만 동작
        if (StateManager.WorkState.State != StateManager.StateTypes.DisConnected) return;

        // The live database sits under the roaming ApplicationData folder as
        // ProductName/ProductName.db.
        var dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        var file = Path.Combine(dir, Application.ProductName, $"{Application.ProductName}.db");
        if (e.Item == bbDbBackup)
        {
            // 저장파일 대화상자 열기
            using (var dialog = new XtraSaveFileDialog())
            {
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.Filter = "Database files (*.db) | *.db";
                // The suggested backup name adds the current date in yyyyMMdd form to the product
                // name.
                dialog.FileName = $"{Application.ProductName}_{DateTime.Now:yyyyMMdd}.db";
                if (dialog.ShowDialog() != DialogResult.OK) return;

                try
                {
                    // 백업
                    if (File.Exists(file))
                        File.Copy(file, dialog.FileName, true);
                    else
                        throw new Exception(Message.DbNotFound);
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);
                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, ex.Message,
                        SystemIcons.Error, DialogManager.CloseTime);
                }
            }
        }
        else if (e.Item == bbDbRestore)
        {
            // 열기파일 대화상자 열기
            using (var dialog = new XtraOpenFileDialog())
            {
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.Filter = "Database files (*.db) | *.db";
                if (dialog.ShowDialog() != DialogResult.OK) return;

                try
                {
                    // 기존데이터 백업
                    if (File.Exists(file))
                    {
                        // Before overwriting, the current database is copied next to itself with a
                        // date suffix, replacing any backup from the same day.
                        var backup = Path.Combine(dir, Application.ProductName, $"{Application.ProductName}_{DateTime.Now:yyyyMMdd}.db");
                        // The backup is skipped when the chosen restore file is that same dated
                        // backup path, so restoring it does not overwrite it with the current data
                        // first; paths are compared case-sensitively on Unix and
                        // case-insensitively elsewhere.
                        if (!string.Equals(Path.GetFullPath(backup), Path.GetFullPath(dialog.FileName),
                                Environment.OSVersion.Platform == PlatformID.Unix ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
                            File.Copy(file, backup, true);
                    }

                    // 해당 DB로 복사
                    File.Copy(dialog.FileName, file, true);

                    // 복원완료 메시지 표시 & 프로그램 재시작
                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Restore, Message.RestoreComplete, SystemIcons.Information,
                        DialogManager.CloseTime);
                    // The restart makes the program start again on the database that was just
                    // copied in.
                    Application.Restart();
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(ex.Message);
                    UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, ex.Message,
                        SystemIcons.Error, DialogManager.CloseTime);
                }
            }
        }
    }
    private void bbExtension_ItemClick(object sender, ItemClickEventArgs e)
    {
        // 연결상태가 아닐때만 동작
        if (StateManager.WorkState.State != StateManager.StateTypes.DisConnected) return;

        if (e.Item == bbXmlUpdate)
        {
            // XML 업데이트 폼 열기
            using (var form = new FormUpdateXml())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
            }
            return;
        }

        try
        {
            // 툴 파일 실행
            var file = e.Item == bbADSync ? Path.Combine(Application.StartupPath, "ADSync.exe") :
                       e.Item == bbFirmMDTP ? Path.Combine(Application.StartupPath, "MDTUpdate.exe") : Path.Combine(Application.StartupPath, $"{e.Item.Caption}Update.exe");

            if (!File.Exists(file))
            {
                // Every item other than ADSync reports a missing firmware tool.
                UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, e.Item != bbADSync ? 
                                                  Message.FirmwareNotFound : Message.AdSyncNotFound, SystemIcons.Error, DialogManager.CloseTime);
            }
            else
            {
                // 장치가 연결되어있다면 연결을 끊음
                if (StateManager.ConnectedNodeItem != null) bbConnect.PerformClick();

                // 외부 프로그램 실행
                Process.Start(file);
            }
        }
        catch (Exception ex)
        {
            // Launch failures are only logged, with no message box.
            LogManager.WriteLog(ex.Message);
        }
    }

    private void bbHelp_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // 사용자 설명서 실행
            var file = Path.Combine(Application.StartupPath, "ParaMon_UserManual.pdf");
            if (!File.Exists(file))
            {
                UtilManager.Dialog.ShowMessageBox(new[] { DialogResult.OK }, Message.Error, Message.UserManualNotFound, SystemIcons.Error,
                    DialogManager.CloseTime);
            }
            else
            {
                // On Unix the manual is opened through xdg-open with a quoted path; elsewhere the
                // PDF path itself is handed to the shell.
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : file, Environment.OSVersion.Platform == PlatformID.Unix ? $"\"{file}\"" : string.Empty);
            }
        }
        catch (Exception ex)
        {
            LogManager.WriteLog(ex.Message);
        }
    }

    private void bbLog_ItemClick(object sender, ItemClickEventArgs e)
    {
        var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "Logs");
        // If the log folder doesn't exist, the click does nothing.
        if (!Directory.Exists(folder)) return;

        // 지정한 폴더의 로그파일 디렉토리를 엽니다
        Process.Start(new ProcessStartInfo
        {
            FileName = Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : folder, // Mono's shell execute opens no folder or document
            Arguments = Environment.OSVersion.Platform == PlatformID.Unix ? $"\"{folder}\"" : string.Empty,
            UseShellExecute = true,
            Verb = "open"
        });
    }

    private void bbUpdate_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The check only applies when the login feature is on; then only a logged-in super user
        // may go on.
        if (OptionManager.IsLogin)
        {
            // 로그인하지 않았거나 일반사용자일 경우 실행하지 않고 넘어감
            if (!OptionManager.Login || !OptionManager.Super) return;
        }

        if (e.Item == bbUpdate || e.Item == bbSoftwareUpdate)
        {
            // 소프트웨어 업데이트 폼 열기
            using (var form = new FormUpdate(FormUpdate.DownloadTypes.Software))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                // The form's connection is started before it is shown and stopped after the modal
                // dialog closes.
                form.BeginConnect();
                form.ShowDialog();
                form.BeginDisconnect();
            }
        }
        else if (e.Item == bbFirmware || e.Item == bbFirmwareUpdate)
        {
            var modelCode = StateManager.SelectedToolType;
            // The connected tool's version string loses its dots, so "1.02.3" becomes 1023;
            // without a connected node 0 is passed.
            var versionCode = StateManager.ConnectedNodeItem != null ? Convert.ToInt32(StateManager.InfoItem.Version.Replace(".", string.Empty)) : 0;
            // 펌웨어 업데이트 폼 열기
            using (var form = new FormUpdate(FormUpdate.DownloadTypes.Firmware, modelCode, versionCode))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.BeginConnect();
                form.ShowDialog();
                form.BeginDisconnect();
            }
        }
    }
    
    /// <summary>
    /// 리모트 연결시 리모트 툴 감지 및 그룹/장치 정보 확인하여 Tree 업데이트
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolTimer_Tick(object sender, EventArgs e)
    {
        // Runs only while a group node is connected in group mode; other states return at once.
        if(!HPro.IsConnected) return;
        var item = StateManager.ConnectedNodeItem;
        if(item == null) return;

        // 그룹 모드 연결이 아니면 반환
        if (item.Type != TreeManager.Item.Types.Group || item.GroupMode != true) return;

        try
        {
            // 연결한 그룹의 하위에 있는 장치들 가져옴
            var children = Tree.GetChildTools(item.Id);

            // 그룹에 속한 장치 가져옴
            var childMembers = HPro.GetMemberTools();
            
            // Tree에서 관리하는 그룹멤버 장치리스트 갱신
            if (childMembers.Count != Tree.MemberItems.Count)
            {
                Tree.MemberItems.Clear();
                // Select is lazy, so each Index is read as the item is added, giving 1, 2, 3 and
                // so on in the order the members were reported.
                foreach (var member in childMembers.Select(tool => new TreeManager.Item
                         {
                             Type = TreeManager.Item.Types.Tool,
                             Index = Tree.MemberItems.Count + 1,
                             Name = tool.ToolName,
                             ToolSerial = tool.Serial,
                             State = TreeManager.Item.StateTypes.None,
                         }))
                {
                    Tree.MemberItems.Add(member);
                }
            }
            
            // 그룹과 연결중인 장치들이 그룹에 포함되어 있지 않을 경우 삭제
            foreach (var tool in children.Where(tool => childMembers.Find(x => x.Serial == tool.ToolSerial) == null))
            {
                if(tool.State != TreeManager.Item.StateTypes.None)
                {
                    // If the removed tool is the selected remote tool, the selection is cleared
                    // and the ribbon tool labels go back to their placeholder values.
                    if (StateManager.RemoteConnectedNodeItem == tool)
                    {
                        // 연결한 리모트 장치가 삭제 될 경우
                        StateManager.RemoteConnectedNodeItem = null;
                        HPro.SelectedToolId = -1;
                        bbToolModel.ImageIndex = 0;
                        bbToolModel.Caption = Message.Unknown;
                        bbToolSerial.Caption = "0000000000";
                        bbToolVersion.Caption = "0.00.0";
                        bbToolUsed.Caption = "0";
                        bbToolUsed.Visibility = BarItemVisibility.Never;
                        bbFirmwareUpdate.Visibility = BarItemVisibility.Never;
                        IsFirmware = false;
                    }
                    // 연결중인 리모트 장치의 상태가 연결 끊김인 상태로 변경
                    Tree.ChangeStateItem(tool, TreeManager.Item.StateTypes.None, false);
                }
            }
            
            // 그룹에 포함된 장치들 검색을 위해 체크
            foreach (var tool in childMembers)
            {
                // DB에 등록된 리모트 장치리스트가 그룹 장치들에 해당되지않을 경우 추가
                var remoteTool = children.Find(x => x.ToolSerial == tool.Serial);
                if (remoteTool == null)
                {
                    // A failed add throws, so the catch logs it and the rest of this tick,
                    // including the page updates, is skipped.
                    var res = Tree.AddRemoteGroupTool(tool, item);
                    if(!res)
                        throw new Exception("Tool cannot be created.");
                    continue;
                }

                // 리모트 장치 데이터 업데이트
                remoteTool.GroupToolId = childMembers.IndexOf(tool); // 순서 변경시 그룹 툴 아이디 재설정
                Tree.UpdateRemoteGroupTool(tool, item);

                // 연결할려는 장치가 삭제되었을 경우 체크
                if (StateManager.RemoteConnectedNodeItem != null && StateManager.RemoteConnectedNodeItem == remoteTool && remoteTool.State == TreeManager.Item.StateTypes.None)
                {
                    StateManager.RemoteConnectedNodeItem = null;
                    HPro.SelectedToolId = -1;
                    bbToolModel.ImageIndex = 0;
                    bbToolModel.Caption = Message.Unknown;
                    bbToolSerial.Caption = "0000000000";
                    bbToolVersion.Caption = "0.00.0";
                    bbToolUsed.Caption = "0";
                    bbToolUsed.Visibility = BarItemVisibility.Never;
                    bbFirmwareUpdate.Visibility = BarItemVisibility.Never;
                    IsFirmware = false;
                }
            }

            // 로드된 모든 페이지에서 tick 적용
            var pages = PageManager.Pages.Cast<IModule>().ToList();
            // Only activated pages are updated; the tool manager also gets the scanned tools,
            // while the set manager gets only the members.
            foreach (var page in pages.Where(x => x.Activate))
            {
                if (page.Type == PageManager.AvailablePage.PageTypes.ToolManager)
                {
                    ((PageToolManager)page).UpdateTools(childMembers, HPro.GetScanTools());
                }
                else if (page.Type == PageManager.AvailablePage.PageTypes.SetManager)
                {
                    ((PageSetManager)page).UpdateTools(childMembers);
                }
            }
        }
        catch (Exception exception)
        {
            // Errors are logged and the timer keeps running, so the next tick tries again.
            LogManager.WriteLog(exception.Message);
        }
    }
    #endregion
}
