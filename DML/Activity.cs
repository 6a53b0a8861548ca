/*
 * Holds a named mission mode whose name and description are fixed at construction. Its parameter
 * string stays writable and can be overridden, and it is null until set.
 */
namespace DalsaBex.DML
{
    /// <summary>
    /// An accelerometer mission mode with its description; subclasses pack their settings into
    /// Parameters.
    /// </summary>
    public class Activity
    {
        private string name;
        private string description;
        protected string parameters;

        public Activity(string name, string description)
        {
            this.name = name;
            this.description = description;
        }

        public string Name
        {
            get { return name; }
        }

        public string Description
        {
            get { return description; }
        }

        public virtual string Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Returning the name lets a list control that shows items through ToString display the
        /// mode's name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
