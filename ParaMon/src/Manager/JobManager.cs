using System;
using System.Collections.Generic;
using System.IO;

namespace ParaMon.Manager
{
    /// <summary>
    /// Job 정보를 제공한다.
    /// </summary>
    public class JobManager
    {
        #region 속성 ---------------------------------------------------------------------------------

        #region RootFolder
        /// <summary>
        /// Job 폴더를 획득하거나 설정한다.
        /// </summary>
        public static readonly string RootFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), System.Windows.Forms.Application.ProductName, "Temporary");
        #endregion
        #region JobFolder
        /// <summary>
        /// Job 폴더를 획득하거나 설정한다.
        /// </summary>
        public static readonly string JobFolder = Path.Combine(JobManager.RootFolder, Utils.UtilManager.GetDescFromEnum(HCommPro.Manager.FileManager.SystemPath.Job).Substring(2));
        #endregion
        #region SetFolder
        /// <summary>
        /// Set 폴더를 획득하거나 설정한다.
        /// </summary>
        public static readonly string SetFolder = Path.Combine(JobManager.RootFolder, Utils.UtilManager.GetDescFromEnum(HCommPro.Manager.FileManager.SystemPath.SET).Substring(2));
        #endregion
        #region ImgFolder
        /// <summary>
        /// Image 폴더를 획득하거나 설정한다.
        /// </summary>
        public static readonly string ImgFolder = Path.Combine(JobManager.RootFolder, Utils.UtilManager.GetDescFromEnum(HCommPro.Manager.FileManager.SystemPath.Image).Substring(2));
        #endregion
        #region ToolFolder
        /// <summary>
        /// Tool Image 폴더를 획득하거나 설정한다.
        /// </summary>
        public static readonly string ToolFolder = Path.Combine(JobManager.RootFolder, Utils.UtilManager.GetDescFromEnum(HCommPro.Manager.FileManager.SystemPath.TOOL).Substring(2));
        #endregion
        #region SoundFolder
        /// <summary>
        /// Sound 폴더를 획득하거나 설정한다.
        /// </summary>
        public static readonly string SoundFolder = Path.Combine(JobManager.RootFolder, Utils.UtilManager.GetDescFromEnum(HCommPro.Manager.FileManager.SystemPath.SOUND).Substring(2));
        #endregion
        #region LogFolder
        /// <summary>
        /// Log 폴더를 획득하거나 설정한다.
        /// </summary>
        public static readonly string LogFolder = Path.Combine(JobManager.RootFolder, Utils.UtilManager.GetDescFromEnum(HCommPro.Manager.FileManager.SystemPath.LOG).Substring(2));
        #endregion
        #region FileManager File
        /// <summary>
        /// 파일 정보를 획득하거나 설정한다.
        /// </summary>
        public HCommPro.Manager.FileManager File { get; set; }
        #endregion
        #region JobManager Job
        /// <summary>
        /// Job 정보를 획득하거나 설정한다.
        /// </summary>
        public HCommPro.Manager.JobManager Job { get; set; }
        #endregion
        #region List<HCommPro.Info.FuncInfo> InputItems
        /// <summary>
        /// 입력 Job 기능들의 정보를 설정하거나 획득한다.
        /// </summary>
        public List<HCommPro.Info.FuncInfo> InputItems { get; } = new List<HCommPro.Info.FuncInfo>();
        #endregion
        #region List<HCommPro.Info.FuncInfo> OutputItems
        /// <summary>
        /// 출력 Job 기능들의 정보를 설정하거나 획득한다.
        /// </summary>
        public List<HCommPro.Info.FuncInfo> OutputItems { get; } = new List<HCommPro.Info.FuncInfo>();
        #endregion

        #endregion
    }
}
