/*
 * Holds one raw integer reading with a permanent flag. It defaults to 0 and false, and the copy
 * constructor copies both fields into a new instance.
 */
namespace DalsaBex.DML
{
    public class Data
    {
        private int value;
        private bool permanent;


        public Data()
        {
            this.Value = 0;
            this.Permanent = false;
        }

        public Data(int value, bool permanent)
        {
            this.Value = value;
            this.Permanent = permanent;
        }

        public Data(Data d)
        {
            this.Value = d.Value;
            this.Permanent = d.Permanent;
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public bool Permanent
        {
            get { return permanent; }
            set { permanent = value; }
        }


    }
}
