namespace ParaMon.Interface
{
    /// <summary>
    /// FormParaMon 판의 값 변경 알림 (FormMain 판은 ParaMon.Modules.ChangedValueDelegate): 주소 하나, 값 하나.
    /// </summary>
    public delegate void ChangedValueDelegate(ushort addr, ushort value);

    /// <summary>
    /// FormParaMon 판의 페이지 계약 (FormMain 판은 ParaMon.Modules.IModule):
    /// 페이지 종류는 ParaMon.Utils.PageManager.Pages, 부모 창은 FormParaMon.
    /// </summary>
    public interface IModule
    {
        /// <summary>
        /// Set-only: the page receives a callback for reporting one changed address and value, but
        /// cannot read that callback back.
        /// </summary>
        ChangedValueDelegate ChangedValue { set; }
        Utils.PageManager.Pages Type { get; }
        bool Activate { get; set; }
        void UpdateXml(Manager.XmlManager.XmlCommon xml);
        void UpdateValue(int addr, int count, int[] values);
        void UpdateParentForm(FormParaMon form);
    }
}
