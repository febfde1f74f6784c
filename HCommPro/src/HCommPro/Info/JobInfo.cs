using System;
using System.Collections.Generic;
using System.Linq;

namespace HCommPro.Info {
    /// <summary>
    /// A job file of the controller (./files/job/NAME.job): a 172-byte header (32 reserved bytes,
    /// name 128 bytes ASCII, index, total steps, total screws as little-endian Int32) followed by
    /// the steps, StepInfo.Size bytes each.
    /// </summary>
    public class JobInfo {
        /// <summary>
        /// With NameSize 128 this is 172: the name is at 32, index at 160, steps at 164, screws at
        /// 168, and the first step at 172.
        /// </summary>
        public const int HeaderSize = 32 + StepInfo.NameSize + 12;
        private const int NameOffset = 32;
        private const int IndexOffset = NameOffset + StepInfo.NameSize;
        private const int StepsOffset = IndexOffset + 4;
        private const int ScrewsOffset = StepsOffset + 4;

        private readonly List<byte> _values = new List<byte>();
        private List<StepInfo> _steps;

        public JobInfo(string fileName, IEnumerable<byte> values) {
            FileName = fileName;
            SetValues(values);
        }

        public string FileName { get; set; }

        public string Name {
            get => _values.GetText(NameOffset, StepInfo.NameSize);
            set => _values.SetText(NameOffset, StepInfo.NameSize, value);
        }

        /// <summary>Position in the job list, from 1.</summary>
        public int Index {
            get => _values.GetInt(IndexOffset);
            set => _values.SetInt(IndexOffset, value);
        }

        public int TotalSteps => _values.GetInt(StepsOffset);

        public int TotalScrews => _values.GetInt(ScrewsOffset);

        /// <summary>The steps, read from the values on first use; StepsToValues writes them back.</summary>
        public List<StepInfo> StepInfos => _steps ?? (_steps = ReadSteps());

        public byte[] GetValues() => _values.ToArray();

        public void SetValues(IEnumerable<byte> values) {
            _values.Clear();
            _values.AddRange(values);
            // Short input is zero-padded to the header so the getters never read past the end;
            // longer input is kept whole. Clearing _steps makes StepInfos parse the new bytes.
            if(_values.Count < HeaderSize)
                _values.AddRange(new byte[HeaderSize - _values.Count]);
            _steps = null;
        }

        public void StepsToValues() {
            var steps = StepInfos;
            // The header is kept and every byte after it replaced. TotalSteps and TotalScrews
            // change only here, and screws are summed over Fastening steps only.
            _values.RemoveRange(HeaderSize, _values.Count - HeaderSize);
            foreach(var step in steps)
                _values.AddRange(step.GetValues());
            _values.SetInt(StepsOffset, steps.Count);
            _values.SetInt(ScrewsOffset, steps.OfType<Fastening>().Sum(x => x.Screws));
        }

        /// <summary>A step of the given type from its bytes.</summary>
        public static StepInfo CreateStep(IEnumerable<byte> values) {
            var bytes = values.ToArray();
            // The first four bytes, read in machine byte order, select the step class. An unknown
            // type throws, which fails ReadSteps for the whole job.
            switch((StepInfo.StepType)BitConverter.ToInt32(bytes, 0)) {
                case StepInfo.StepType.Fastening: return new Fastening(bytes);
                case StepInfo.StepType.Input: return new Input(bytes);
                case StepInfo.StepType.Output: return new Output(bytes);
                case StepInfo.StepType.Delay: return new Delay(bytes);
                case StepInfo.StepType.Message: return new Message(bytes);
                default: throw new ArgumentOutOfRangeException(nameof(values));
            }
        }

        private List<StepInfo> ReadSteps() {
            var steps = new List<StepInfo>();
            // Steps are counted from the byte length, not from TotalSteps. A trailing part shorter
            // than StepInfo.Size is ignored.
            for(var offset = HeaderSize; offset + StepInfo.Size <= _values.Count; offset += StepInfo.Size)
                steps.Add(CreateStep(_values.Skip(offset).Take(StepInfo.Size)));
            return steps;
        }
    }
}
