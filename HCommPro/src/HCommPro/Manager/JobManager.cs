using System.Collections.Generic;
using System.IO;
using System.Linq;
using HCommPro.Info;

namespace HCommPro.Manager
{
    /// <summary>
    /// The controller's job list and the job being edited (a copy, saved by the caller).
    /// </summary>
    public class JobManager
    {
        public List<JobInfo> JobInfos { get; } = new List<JobInfo>();

        public JobInfo EditJobInfo { get; private set; }

        /// <summary>A new empty job with a free name; not in the list until added.</summary>
        public JobInfo NewJob()
        {
            // Header bytes are all zero; the name is set afterwards.
            var job = new JobInfo(string.Empty, new byte[JobInfo.HeaderSize]);
            // Case-insensitive, e.g. with "job1" and "Job2" in the list this gives "Job3".
            job.Name = FreeName("Job", 1);
            return job;
        }

        public void EditJob(JobInfo job)
        {
            // A copy made through GetValues, so edits stay off the listed job until the caller
            // saves.
            EditJobInfo = new JobInfo(job.FileName, job.GetValues());
        }

        /// <summary>A copy of the job under a free name, beside it, at the end of the list (not added).</summary>
        public JobInfo CopyJob(JobInfo job)
        {
            var copy = new JobInfo(job.FileName, job.GetValues());
            // E.g. copying "Main" gives "Main_1", or "Main_2" if that name is taken.
            copy.Name = FreeName(job.Name + "_", 1);
            copy.FileName = Path.Combine(Path.GetDirectoryName(job.FileName) ?? string.Empty, copy.Name + ".job");
            // Assumes the copy will be appended at the end.
            copy.Index = JobInfos.Count + 1;
            return copy;
        }

        public void AddJob(JobInfo job)
        {
            JobInfos.Add(job);
        }

        /// <summary>Removes the job and numbers the others again from 1.</summary>
        public void RemoveJob(JobInfo job)
        {
            JobInfos.Remove(job);
            for (var i = 0; i < JobInfos.Count; i++)
                JobInfos[i].Index = i + 1;
        }

        /// <summary>Renames the job and its file name (when it has one).</summary>
        public bool Rename(JobInfo job, string name)
        {
            // The job name is bounded by StepInfo.NameSize.
            if (string.IsNullOrWhiteSpace(name) || name.Length > StepInfo.NameSize)
                return false;

            job.Name = name;
            if (!string.IsNullOrEmpty(job.FileName))
                job.FileName = Path.Combine(Path.GetDirectoryName(job.FileName) ?? string.Empty, name + ".job");
            return true;
        }

        /// <summary>Swaps two jobs in the list and their indexes.</summary>
        public void SwapJob(int a, int b)
        {
            var job = JobInfos[a];
            JobInfos[a] = JobInfos[b];
            JobInfos[b] = job;
            // The Index values are swapped as they were, not set from the positions as RemoveJob
            // does.
            var index = JobInfos[a].Index;
            JobInfos[a].Index = JobInfos[b].Index;
            JobInfos[b].Index = index;
        }

        public void SortJobList()
        {
            JobInfos.Sort((x, y) => x.Index.CompareTo(y.Index));
        }

        /// <summary>Adds a step of the type at the end of the edited job.</summary>
        public bool NewStep(StepInfo.StepType type)
        {
            if (EditJobInfo == null)
                return false;

            var values = new byte[StepInfo.Size];
            // The type goes into the first four bytes, in the machine's byte order, before
            // CreateStep is given the block.
            System.BitConverter.GetBytes((int)type).CopyTo(values, 0);
            var step = JobInfo.CreateStep(values);
            // E.g. the third step of a job is named "<type> 3".
            step.Name = $"{type} {EditJobInfo.StepInfos.Count + 1}";
            if (step is Fastening fastening)
                fastening.Screws = 1;
            EditJobInfo.StepInfos.Add(step);
            return true;
        }

        public void SwapStep(int a, int b)
        {
            // No null or range check here; callers pass valid positions within the edited job.
            var steps = EditJobInfo.StepInfos;
            var step = steps[a];
            steps[a] = steps[b];
            steps[b] = step;
        }

        public bool DeleteStep(int index)
        {
            if (EditJobInfo == null || index < 0 || index >= EditJobInfo.StepInfos.Count)
                return false;

            EditJobInfo.StepInfos.RemoveAt(index);
            return true;
        }

        /// <summary>Adds a copy of the step at the end of the edited job.</summary>
        public bool CopyStep(int index)
        {
            if (EditJobInfo == null || index < 0 || index >= EditJobInfo.StepInfos.Count)
                return false;

            // The copy keeps the original's name.
            EditJobInfo.StepInfos.Add(JobInfo.CreateStep(EditJobInfo.StepInfos[index].GetValues()));
            return true;
        }

        private string FreeName(string prefix, int number)
        {
            while (JobInfos.Any(x => string.Equals(x.Name, prefix + number, System.StringComparison.OrdinalIgnoreCase)))
                number++;
            return prefix + number;
        }
    }
}
