using System.IO;
using System.Linq;
using HCommPro.Info;
using HCommPro.Manager;
using Xunit;

namespace ParaMon.Tests
{
	// HCommPro's job manager as the job page uses it: job files and their steps.
	public class HCommProJobTests
	{
		/// <summary>
		/// xUnit makes a new instance of the class for each test, so every test starts with its
		/// own, empty job list.
		/// </summary>
		private readonly JobManager _jobs = new HCommPro.HCommPro().Job;

		private JobInfo Job(string name, int index)
		{
			var job = _jobs.NewJob();
			_jobs.Rename(job, name);
			job.FileName = Path.Combine("jobs", name + ".job");
			job.Index = index;
			_jobs.AddJob(job);
			return job;
		}

		[Fact]
		public void EditedStepsAreWrittenToTheJobAndReadBack()
		{
			var job = Job("Door", 1);
			_jobs.EditJob(job);
			Assert.True(_jobs.NewStep(StepInfo.StepType.Fastening));
			Assert.True(_jobs.NewStep(StepInfo.StepType.Delay));
			Assert.True(_jobs.NewStep(StepInfo.StepType.Output));
			var steps = _jobs.EditJobInfo.StepInfos;
			((Fastening)steps[0]).Screws = 3;
			var delay = (Delay)steps[1];
			delay.DelayType = Delay.DelayTypes.Message;
			delay[1] = "Insert the part";
			var output = (Output)steps[2];
			output[4] = true;
			output[4f] = Output.OutputTypes.Pulse;
			output.Duration = 300;
			// Swaps positions 1 and 2, so Output now comes before Delay.
			_jobs.SwapStep(1, 2);
			// Appends a copy of step 0: 4 steps in all, and 3 + 3 = 6 screws.
			Assert.True(_jobs.CopyStep(0));
			// The read-back below comes from GetValues, so the edited steps are packed into the
			// values first.
			_jobs.EditJobInfo.StepsToValues();

			var read = new JobInfo(job.FileName, _jobs.EditJobInfo.GetValues());
			Assert.Equal(("Door", 1, 4, 6), (read.Name, read.Index, read.TotalSteps, read.TotalScrews));
			Assert.Equal(JobInfo.HeaderSize + 4 * StepInfo.Size, read.GetValues().Length);
			Assert.Equal(new[] { StepInfo.StepType.Fastening, StepInfo.StepType.Output, StepInfo.StepType.Delay, StepInfo.StepType.Fastening },
				read.StepInfos.Select(x => x.Type).ToArray());
			var o = (Output)read.StepInfos[1];
			Assert.Equal((true, false, Output.OutputTypes.Pulse, 300), (o[4], o[5], o[4f], o.Duration));
			var d = (Delay)read.StepInfos[2];
			Assert.Equal((Delay.DelayTypes.Message, "Insert the part", ""), (d.DelayType, d[1], d[0]));
			// Every edit went to EditJobInfo, so the job in the list still has no steps.
			Assert.Empty(job.StepInfos);
		}

		[Fact]
		public void JobListKeepsIndexesAndFileNames()
		{
			var a = Job("A", 1);
			var b = Job("B", 2);
			var c = Job("C", 3);

			var copy = _jobs.CopyJob(b);
			// The copy gets the suffix _1, a file name that follows the new name, and the next
			// index after 3.
			Assert.Equal(("B_1", Path.Combine("jobs", "B_1.job"), 4), (copy.Name, copy.FileName, copy.Index));
			Assert.True(_jobs.Rename(c, "D"));
			Assert.Equal(Path.Combine("jobs", "D.job"), c.FileName);
			Assert.False(_jobs.Rename(c, new string('x', 129)));

			// Swapping positions swaps the indexes too: C gets 1 and A gets 3.
			_jobs.SwapJob(0, 2);
			Assert.Equal((1, 3), (c.Index, a.Index));
			_jobs.RemoveJob(b);
			// With B removed, A goes from index 3 to 2.
			_jobs.SortJobList();
			Assert.Equal(new[] { ("D", 1), ("A", 2) }, _jobs.JobInfos.Select(x => (x.Name, x.Index)).ToArray());
		}
	}
}
