/*
 * Mutable progress state for a running operation. A caller updates Step and TotalSteps and reads
 * the text through ToString, and Clear resets everything between operations.
 */
namespace DalsaBex.DML
{
    /// <summary>
    /// Progress of a long dongle operation, shown as "Name 40%" or "Name..." when the number of
    /// steps is unknown.
    /// </summary>
    public class Progress
    {
        private string name;
        private bool tripleDot;
        private int totalSteps;
        private int step;

        public Progress(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool TripleDot
        {
            get { return tripleDot; }
            set { tripleDot = value; }
        }

        public int TotalSteps
        {
            get { return totalSteps; }
            set { totalSteps = value; }
        }

        public int Step
        {
            get { return step; }
            set { step = value; }
        }

        public void Clear()
        {
            Name = string.Empty;
            TripleDot = false;
            TotalSteps = 0;
            Step = 0;
        }

        public override string ToString()
        {
            // A zero or negative total gives the dotted form, which also keeps the division below
            // from dividing by zero.
            if (TripleDot || TotalSteps <= 0) return Name + "...";
            // Step is capped at TotalSteps and integer division truncates: Step 2 of 3 gives 200 /
            // 3 = 66%, and Step 5 of 3 gives 100%.
            return Name + " " + (100 * System.Math.Min(Step, TotalSteps) / TotalSteps) + "%";
        }
    }
}
