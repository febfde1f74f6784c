using System;

namespace ParaMon.Interface
{
    /// <summary>
    /// 화면(UC*, FormMacAddr)이 주 화면(ParaMon)에 보내는 Modbus 요청: 함수 코드, 주소, 개수, 값.
    /// 3 = 파라미터 읽기, 4 = 모니터 읽기, 6 = 쓰기 (주 화면이 SendMessage 로 큐에 넣는다).
    /// </summary>
    public class FormEventArgs : EventArgs
    {
        /// <summary>
        /// This enum and the pairs below all use 3 for reading and 6 for writing. Only the number
        /// reaches paramCmd.
        /// </summary>
        public enum UpdateFunc
        {
            ReadParam = 3,
            SetParam = 6,
        }

        public enum CommandType
        {
            READ_PARAM = 3,
            WRITE_PARAM = 6,
        }

        public enum MONDATAID
        {
            POWER_FN_GET = 3,
            POWER_FN_SET = 6,
        }

        public enum AxisCommand
        {
            MdDriverRead = 3,
            MdDriverSet = 6,
        }

        /// <summary>
        /// 드라이버 설정 주소 (AD 판 UCDriverSetting 과 같은 주소).
        /// </summary>
        public enum MdDriverSet
        {
            SetVersion = 900,
            SetRatioInt = 901,
            SetRatioInts = 902,
            SetModel = 904,
            SerialNo31 = 905,
            SerialNo32 = 906,
            SerialNo11 = 907,
            SerialNo12 = 908,
            InitDriver = 950,
        }

        public enum MdDriverRead
        {
            Driver = 900,
        }

        public int paramCmd;
        public int paramNo;
        public int paramCount;
        public int paramValue;

        public FormEventArgs(int cmd, int no, int count, int value)
        {
            paramCmd = cmd;
            paramNo = no;
            paramCount = count;
            paramValue = value;
        }

        /// <summary>
        /// 함수 코드를 열거형 (CommandType, EventEnum, DeviceUSB.OperationType …) 으로 받는다.
        /// </summary>
        public FormEventArgs(Enum cmd, int no, int count, int value) : this(Convert.ToInt32(cmd), no, count, value)
        {
        }
    }

    public enum FormEventType
    {
        START_READ = 3,
        UI_NOTIFY = 6,
    }

    public enum EventType
    {
        ESettingRead = 3,
        ESettingChange = 6,
    }

    public enum TDCommand
    {
        Refresh = 3,
        Network = 6,
    }

    public enum EventEnum
    {
        QUERY = 3,
        SET = 6,
    }

    public static class DeviceUSB
    {
        public enum OperationType
        {
            ReadWord = 3,
            WriteWord = 6,
        }
    }

    /// <summary>
    /// 함수 코드 (Modbus).
    /// </summary>
    public static class CommandSet
    {
        public enum CommandType
        {
            CMD_READINT = 3,
            /// <summary>
            /// 4 is the monitor read and is kept apart from the parameter read 3, as the class
            /// summary states.
            /// </summary>
            CMD_READ = 4,
            CMD_SENDS = 6,
        }
    }

    /// <summary>
    /// AD 주소 (MD 판 UCAutoCustom 과 같은 주소).
    /// </summary>
    public static class ParaMonSet
    {
        public enum USBAddrReadBuffer
        {
            MD_Custom = 3320,
        }

        public enum USBAddrReadIntBuffer
        {
            MD_CUS_READ = 1,
            MD_CUS_MIN = 1001,
            MD_CUS_MAX = 2001,
        }

        public enum ConstValue
        {
            USB_REFLESH_COUNT = 15,
        }
    }

    /// <summary>
    /// AD 오토 커스텀 명령과 프리셋 항목 (프리셋마다 15개).
    /// </summary>
    public static class MsgSet
    {
        /// <summary>
        /// Several names share a value here (0 and 1 each have many). Enum.GetName or ToString for
        /// these values may return any of the sharing names, so compare numbers, not names.
        /// </summary>
        public enum AD_Custom
        {
            CMD_READSET_UNIT = 0,
            CMD_READSET_CUSTOM = 1,
            CMD_READSET_MIN = 2,
            CMD_READSET_MAX = 3,
            CMD_READSET_RESULT = 4,
            CMD_STOP = 0,
            CMD_START = 1,
            CMD_SOFT = 1,
            CMD_HARD = 1,
            CMD_SET = 1,
            CMD_PREST_CNT = 15,
            CMD_CUSTOM = 4004,
            CMD_SOFTJOINT = 4009,
            CMD_HARDJOINT = 4010,
            CMD_STARTSTOP = 4011,
            CMD_SETTING = 4012,
        }

        /// <summary>
        /// Three groups share this enum with overlapping values: value kind (0–1), unit (0–5) and
        /// preset item (1–15). Compare a value only against names from its own group.
        /// </summary>
        public enum AD_Editable
        {
            CMD_V_ANGLE = 0,
            CMD_V_TORQUE = 1,
            CMD_V_KGFCM = 0,
            CMD_V_KGFM = 1,
            CMD_V_NM = 2,
            CMD_V_CNM = 3,
            CMD_V_LBFIN = 4,
            CMD_V_OZFIN = 5,
            CMD_TORQUE_ANGLE_MODE = 1,
            CMD_TORQUE = 2,
            CMD_TORQUE_LIMIT = 3,
            CMD_ANGLE = 4,
            CMD_BREAK_MIN_ANGLE = 5,
            CMD_BREAK_MAX_ANGLE = 6,
            CMD_SNUG_TORQUE = 7,
            CMD_SPEED = 8,
            CMD_FREE_ANGLE = 9,
            CMD_FREE_SPEED = 10,
            CMD_SOFT_RUN = 11,
            CMD_SEATING_POINT = 12,
            CMD_RISING_TIME = 13,
            CMD_HOLDING_TIME = 14,
            CMD_TORQUE_COMP = 15,
        }
    }
}
