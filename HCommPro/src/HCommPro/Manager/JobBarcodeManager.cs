using System.Collections.Generic;

namespace HCommPro.Manager
{
    /// <summary>
    /// The barcodes that select a job (./files/barcode.prox, one GetLine a line).
    /// </summary>
    public static class JobBarcodeManager
    {
        public const int MaxBarcode = 1000;

        /// <summary>
        /// Static, so there is one list for the whole process. Index is kept equal to position + 1.
        /// </summary>
        public static List<JobBarcodeInfo> JobBarcodeItems { get; } = new List<JobBarcodeInfo>();

        /// <summary>Adds the barcode at the end of the list (its index from 1).</summary>
        public static bool AddBarcode(JobBarcodeInfo info)
        {
            // At 1000 entries the barcode is refused and its Index is left unchanged.
            if (JobBarcodeItems.Count >= MaxBarcode)
                return false;

            info.Index = JobBarcodeItems.Count + 1;
            JobBarcodeItems.Add(info);
            return true;
        }

        public static void ClearBarcode()
        {
            JobBarcodeItems.Clear();
        }

        /// <summary>Swaps two barcodes in the list and their indexes.</summary>
        public static void SwapBarcode(int a, int b)
        {
            // a and b are zero-based positions. The Index values are rewritten from the new
            // positions afterwards.
            var info = JobBarcodeItems[a];
            JobBarcodeItems[a] = JobBarcodeItems[b];
            JobBarcodeItems[b] = info;
            JobBarcodeItems[a].Index = a + 1;
            JobBarcodeItems[b].Index = b + 1;
        }

        /// <summary>Points the barcodes of a renamed job at its new name; false when none did.</summary>
        public static bool EditJobName(string oldName, string newName)
        {
            var found = false;
            foreach (var item in JobBarcodeItems)
            {
                // Ordinal, case-sensitive match. Every barcode of the job is moved, not just the
                // first.
                if (item.JobName != oldName)
                    continue;
                item.JobName = newName;
                found = true;
            }
            return found;
        }

        public class JobBarcodeInfo
        {
            public int Index { get; set; }

            public string Barcode { get; set; }

            /// <summary>Compare only the characters From..To of the barcode.</summary>
            public bool Range { get; set; }

            public int From { get; set; }

            public int To { get; set; }

            public string JobName { get; set; }

            public string GetLine()
            {
                // Fields are joined by '~' with one after the last, e.g. "ABC~1~2~5~Job1~". A '~'
                // inside a field would add a field.
                return $"{Barcode}~{(Range ? 1 : 0)}~{From}~{To}~{JobName}~";
            }
        }
    }
}
