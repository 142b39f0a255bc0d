namespace FineOCR
{
    class Job
    {
        public string JobID { get; set; }
        public string LocalFile { get; set; }
        public bool IsLocalFile { get; set; }

        public bool IsValid
        {
            get { return !string.IsNullOrEmpty(JobID) && !string.IsNullOrEmpty(LocalFile); }
        }

        /// <summary>
        /// One line of ~jobs.txt: id, local flag and path, split by '|'; the path comes last so it
        /// may hold the separator itself.
        /// </summary>
        public string ToLine()
        {
            return JobID + "|" + IsLocalFile + "|" + LocalFile;
        }
        /// <summary>
        /// A line that does not parse leaves the job invalid.
        /// </summary>
        public void FromLine(string line)
        {
            string[] parts = line.Split(new char[] { '|' }, 3);
            bool isLocalFile;
            if (parts.Length != 3 || !bool.TryParse(parts[1], out isLocalFile)) return;
            JobID = parts[0];
            IsLocalFile = isLocalFile;
            LocalFile = parts[2];
        }
    }
}
