namespace ParaMon.Modules
{
    /// <summary>
    /// 주소 한 개의 파라미터 행 (스크류 카운트): 주소 "A242", 이름, 값, 최소, 최대.
    /// </summary>
    public class AddrRecord
    {
        public string Addr { get; set; }
        public string Name { get; set; }
        public double Value { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
    }

    /// <summary>
    /// 모델 스텝 행: 명령 (상위 4비트), Data1 (4비트), Data2 (하위 8비트).
    /// </summary>
    public class ModelRecord
    {
        /// <summary>
        /// ModelNo and StepNo are fixed at construction. Only the step contents can be edited.
        /// </summary>
        public ModelRecord(int modelNo, int stepNo)
        {
            ModelNo = modelNo;
            StepNo = stepNo;
        }

        public int ModelNo { get; }
        public int StepNo { get; }
        public string Command { get; set; } = string.Empty;
        public int Data1 { get; set; }
        public double Data2 { get; set; }
    }

    /// <summary>
    /// 룩업 편집기 항목: 값과 표시 문자열.
    /// </summary>
    public class LookupRecord
    {
        /// <summary>
        /// Value and Desc are fixed. Only Check can change after construction.
        /// </summary>
        public LookupRecord(int value, string desc, bool check)
        {
            Value = value;
            Desc = desc;
            Check = check;
        }

        public int Value { get; }
        public string Desc { get; }
        public bool Check { get; set; }
    }
}
