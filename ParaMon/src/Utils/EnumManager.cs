/*
 * Gathers the program's enumerations in one static class: event and status kinds, tool lock modes,
 * command-step and model-step kinds, graph settings, direction and preset selections. Most members
 * carry a DataAnnotations Display attribute whose ResourceType points at a localization resource
 * class, so their display text comes from that resource and not from the member name. The sampling
 * enums instead carry fixed Description text. Plain enums number their members implicitly from
 * zero, while the Flags enums give each member its own bit so several can combine into one value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ParaMon.Utils {
    /// <summary>
    /// The class only holds the enums; they are nested in it, so outside code names them as
    /// EnumManager.StatusTypes and so on.
    /// </summary>
    public static class EnumManager {
        /// <summary>
        /// Values are implicit, from 0 for None to 9 for Screw. For each member after None, the
        /// matching EventTypes flag is 1 shifted left by one less than this number: FNg is 3 here
        /// and 1 &lt;&lt; 2 = 4 there. None has no bit.
        /// </summary>
        public enum StatusTypes {
            /// <summary>
            /// The Description text is a resource key, not the shown text. Because ResourceType is
            /// set, Display looks the key up as a property of EnumRes, and a key with no matching
            /// resource makes that lookup fail at runtime.
            /// </summary>
            [Display(Description = "None", ResourceType = typeof(Localization.Enums.EnumRes))] None,
            [Display(Description = "Etc", ResourceType = typeof(Localization.Enums.EnumRes))] Etc,
            [Display(Description = "FastenOk", ResourceType = typeof(Localization.Enums.EnumRes))] FOk,
            [Display(Description = "FastenNg", ResourceType = typeof(Localization.Enums.EnumRes))] FNg,
            [Display(Description = "FL", ResourceType = typeof(Localization.Enums.EnumRes))] Fl,
            [Display(Description = "PresetChange", ResourceType = typeof(Localization.Enums.EnumRes))] PChange,
            [Display(Description = "AlarmReset", ResourceType = typeof(Localization.Enums.EnumRes))] AReset,
            [Display(Description = "Error", ResourceType = typeof(Localization.Enums.EnumRes))] Error,
            [Display(Description = "Barcode", ResourceType = typeof(Localization.Enums.EnumRes))] Barcode,
            [Display(Description = "ScrewCount", ResourceType = typeof(Localization.Enums.EnumRes))] Screw,
        }
        /// <summary>
        /// Each member is a separate bit, so several can be held at once, e.g. FOk | FNg = 6. None
        /// is 0, so HasFlag(None) is true for any value and a mask of 0 means no event.
        /// </summary>
        [Flags]
        public enum EventTypes {
            [Display(Description = "None", ResourceType = typeof(Localization.Enums.EnumRes))] None = 0,
            [Display(Description = "Etc", ResourceType = typeof(Localization.Enums.EnumRes))] Etc = 1,
            [Display(Description = "FastenOk", ResourceType = typeof(Localization.Enums.EnumRes))] FOk = 2,
            [Display(Description = "FastenNg", ResourceType = typeof(Localization.Enums.EnumRes))] FNg = 4,
            [Display(Description = "FL", ResourceType = typeof(Localization.Enums.EnumRes))] Fl = 8,
            [Display(Description = "PresetChange", ResourceType = typeof(Localization.Enums.EnumRes))] PChange = 16,
            [Display(Description = "AlarmReset", ResourceType = typeof(Localization.Enums.EnumRes))] AReset = 32,
            [Display(Description = "Error", ResourceType = typeof(Localization.Enums.EnumRes))] Error = 64,
            [Display(Description = "Barcode", ResourceType = typeof(Localization.Enums.EnumRes))] Barcode = 128,
            [Display(Description = "ScrewCount", ResourceType = typeof(Localization.Enums.EnumRes))] Screw = 256,
        }
        /// <summary>
        /// Values are implicit, from UnLock = 0 to FasteningOnly = 3, so inserting or reordering
        /// members renumbers every later one. The key LoosenOnly differs from the member name
        /// LooseningOnly.
        /// </summary>
        public enum ToolLockTypes {
            [Display(Description = "UnLock", ResourceType = typeof(Localization.Enums.EnumRes))] UnLock,
            [Display(Description = "Both", ResourceType = typeof(Localization.Enums.EnumRes))] Both,
            [Display(Description = "LoosenOnly", ResourceType = typeof(Localization.Enums.EnumRes))] LooseningOnly,
            [Display(Description = "FastenOnly", ResourceType = typeof(Localization.Enums.EnumRes))] FasteningOnly,
        }
        /// <summary>
        /// Keys carry an Ms prefix, and two are shortened (CountValue uses MsCount, SubIf uses
        /// MsSub), so renaming a member does not change its displayed text.
        /// </summary>
        public enum MsCommandTypes {
            [Display(Description = "MsNop", ResourceType = typeof(Localization.Enums.EnumRes))] Nop,
            [Display(Description = "MsFastening", ResourceType = typeof(Localization.Enums.EnumRes))] Fastening,
            [Display(Description = "MsEnd", ResourceType = typeof(Localization.Enums.EnumRes))] End,
            [Display(Description = "MsDelay", ResourceType = typeof(Localization.Enums.EnumRes))] Delay,
            [Display(Description = "MsSelectPreset", ResourceType = typeof(Localization.Enums.EnumRes))] SelectPreset,
            [Display(Description = "MsLoosening", ResourceType = typeof(Localization.Enums.EnumRes))] Loosening,
            [Display(Description = "MsJump", ResourceType = typeof(Localization.Enums.EnumRes))] Jump,
            [Display(Description = "MsCount", ResourceType = typeof(Localization.Enums.EnumRes))] CountValue,
            [Display(Description = "MsSub", ResourceType = typeof(Localization.Enums.EnumRes))] SubIf,
        }
        /// <summary>
        /// Keys carry a Model prefix; values run from Nop = 0 to Barcode = 5.
        /// </summary>
        public enum ModelCommandTypes {
            [Display(Description = "ModelNop", ResourceType = typeof(Localization.Enums.EnumRes))] Nop,
            [Display(Description = "ModelFastening", ResourceType = typeof(Localization.Enums.EnumRes))] Fastening,
            [Display(Description = "ModelDelay", ResourceType = typeof(Localization.Enums.EnumRes))] Delay,
            [Display(Description = "ModelInput", ResourceType = typeof(Localization.Enums.EnumRes))] Input,
            [Display(Description = "ModelOutput", ResourceType = typeof(Localization.Enums.EnumRes))] Output,
            [Display(Description = "ModelBarcode", ResourceType = typeof(Localization.Enums.EnumRes))] Barcode,
        }
        /// <summary>
        /// Keys are numbered from 1 while values start at 0, so the key number is the value plus
        /// one, e.g. ActiveLow = 2 reads ModelInput3.
        /// </summary>
        public enum ModelInputTypes {
            [Display(Description = "ModelInput1", ResourceType = typeof(Localization.Enums.EnumRes))] NoInput,
            [Display(Description = "ModelInput2", ResourceType = typeof(Localization.Enums.EnumRes))] ActiveHigh,
            [Display(Description = "ModelInput3", ResourceType = typeof(Localization.Enums.EnumRes))] ActiveLow,
            [Display(Description = "ModelInput4", ResourceType = typeof(Localization.Enums.EnumRes))] HighStatus,
            [Display(Description = "ModelInput5", ResourceType = typeof(Localization.Enums.EnumRes))] LowStatus,
        }
        /// <summary>
        /// Same numbering as the input types: Off = 2 reads ModelOutput3 and OnLong = 4 reads
        /// ModelOutput5.
        /// </summary>
        public enum ModelOutputTypes {
            [Display(Description = "ModelOutput1", ResourceType = typeof(Localization.Enums.EnumRes))] NoOutput,
            [Display(Description = "ModelOutput2", ResourceType = typeof(Localization.Enums.EnumRes))] On,
            [Display(Description = "ModelOutput3", ResourceType = typeof(Localization.Enums.EnumRes))] Off,
            [Display(Description = "ModelOutput4", ResourceType = typeof(Localization.Enums.EnumRes))] OnShort,
            [Display(Description = "ModelOutput5", ResourceType = typeof(Localization.Enums.EnumRes))] OnLong,
        }
        /// <summary>
        /// None = 0, then eight channels from Torque = 1 to TorqueAngle = 8.
        /// </summary>
        public enum GraphChannelTypes {
            [Display(Description = "None", ResourceType = typeof(Localization.Enums.EnumRes))] None,
            [Display(Description = "Torque", ResourceType = typeof(Localization.Enums.EnumRes))] Torque,
            [Display(Description = "Current", ResourceType = typeof(Localization.Enums.EnumRes))] Current,
            [Display(Description = "Speed", ResourceType = typeof(Localization.Enums.EnumRes))] Speed,
            [Display(Description = "Angle", ResourceType = typeof(Localization.Enums.EnumRes))] Angle,
            [Display(Description = "SpeedCommand", ResourceType = typeof(Localization.Enums.EnumRes))] SpeedCommand,
            [Display(Description = "CurrentCommand", ResourceType = typeof(Localization.Enums.EnumRes))] CurrentCommand,
            [Display(Description = "SnugAngle", ResourceType = typeof(Localization.Enums.EnumRes))] SnugAngle,
            [Display(Description = "TorqueAngle", ResourceType = typeof(Localization.Enums.EnumRes))] TorqueAngle,
        }
        /// <summary>
        /// Not marked as flags, yet Both = 3 equals Fastening | Loosening (1 | 2) numerically.
        /// </summary>
        public enum GraphOptionTypes {
            [Display(Description = "None", ResourceType = typeof(Localization.Enums.EnumRes))] None,
            [Display(Description = "Fastening", ResourceType = typeof(Localization.Enums.EnumRes))] Fastening,
            [Display(Description = "Loosening", ResourceType = typeof(Localization.Enums.EnumRes))] Loosening,
            [Display(Description = "Both", ResourceType = typeof(Localization.Enums.EnumRes))] Both,
        }
        /// <summary>
        /// Uses ComponentModel Description with fixed text, so these labels are not localized.
        /// Values run from None = 0 and Ms5 = 1 up to Ms30 = 4.
        /// </summary>
        public enum GraphSamplingTypes {
            [Description("None")]
            None,
            [Description("5 ms")]
            Ms5,
            [Description("10 ms")]
            Ms10,
            [Description("15 ms")]
            Ms15,
            [Description("30 ms")]
            Ms30,
        }
        /// <summary>
        /// The same interval gets a different number here than in GraphSamplingTypes: Ms5 is 2 here
        /// and 1 there. Convert between the two by name, not by casting the integer.
        /// </summary>
        public enum GraphSamplingTypesBpt {
            [Description("None")]
            None,
            [Description("1 ms")]
            Ms1,
            [Description("5 ms")]
            Ms5,
            [Description("10 ms")]
            Ms10,
            [Description("15 ms")]
            Ms15,
        }
        public enum DirectionTypes {
            [Display(Description = "Forward", ResourceType = typeof(Localization.Enums.EnumRes))] Forward,
            [Display(Description = "Reverse", ResourceType = typeof(Localization.Enums.EnumRes))] Reverse,
        }
        /// <summary>
        /// Pn is 1 &lt;&lt; (n - 1), e.g. P10 = 0x0200 = 512. All fifteen together give 0x7FFF,
        /// leaving bit 15 unset.
        /// </summary>
        [Flags]
        public enum PresetTypesWithOutMs {
            None = 0,
            P1 = 0x0001,
            P2 = 0x0002,
            P3 = 0x0004,
            P4 = 0x0008,
            P5 = 0x0010,
            P6 = 0x0020,
            P7 = 0x0040,
            P8 = 0x0080,
            P9 = 0x0100,
            P10 = 0x0200,
            P11 = 0x0400,
            P12 = 0x0800,
            P13 = 0x1000,
            P14 = 0x2000,
            P15 = 0x4000,
        }
        /// <summary>
        /// P1 to P15 hold the same bits as in PresetTypesWithOutMs, so those convert by number. MA
        /// adds bit 15, and all sixteen together make 0xFFFF, which still fits a 16-bit word.
        /// </summary>
        [Flags]
        public enum PresetTypesWithOutMb {
            None = 0,
            P1 = 0x0001,
            P2 = 0x0002,
            P3 = 0x0004,
            P4 = 0x0008,
            P5 = 0x0010,
            P6 = 0x0020,
            P7 = 0x0040,
            P8 = 0x0080,
            P9 = 0x0100,
            P10 = 0x0200,
            P11 = 0x0400,
            P12 = 0x0800,
            P13 = 0x1000,
            P14 = 0x2000,
            P15 = 0x4000,
            MA = 0x8000,
        }
    }
}
