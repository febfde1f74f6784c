namespace ParaMon.Manager
{
    /// <summary>
    /// 대화상자 설정.
    /// </summary>
    public static class DialogManager
    {
        /// <summary>
        /// 메시지 자동 닫힘 시간 (ms).
        /// </summary>
        public static int CloseTime => 3000;
    }
}
