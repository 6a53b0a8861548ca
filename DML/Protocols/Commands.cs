using System.Globalization;

namespace DalsaBex.DML.Protocols
{
    /// <summary>
    /// One text command for a WeeTag: "name" or "name:param", with integer parameters in
    /// uppercase hex and decimal ones in the invariant culture. A command built as stored is a
    /// setting the tag keeps in its parameter or calibration page, so each tokenized use of it is
    /// added to Validation, the text that the page read back must contain.
    /// </summary>
    public class Commands
    {
        private static string validation = string.Empty;

        private string command;
        private bool stored;
        private string parameter;

        public Commands(string command, bool stored)
        {
            this.command = command;
            this.stored = stored;
        }

        public static string Validation
        {
            get { return validation; }
        }

        public static void ClearValidation()
        {
            validation = string.Empty;
        }

        public string Command
        {
            get { return command; }
        }

        public void SetParameter(int value) { parameter = value.ToString("X"); }

        public void SetParameter(long value) { parameter = value.ToString("X"); }

        public void SetParameter(ulong value) { parameter = value.ToString("X"); }

        public void SetParameter(ushort value) { parameter = value.ToString("X"); }

        public void SetParameter(double value) { parameter = value.ToString("R", CultureInfo.InvariantCulture); }

        public string GetParameter()
        {
            return parameter;
        }

        public override string ToString()
        {
            return parameter == null ? command : command + WeeTagTranslator.Paramnize(parameter);
        }

        /// <summary>
        /// With tokenize set the command is prefixed with "~", as the commands of one message are
        /// joined, and a stored command is added to Validation.
        /// </summary>
        public string ToString(bool tokenize)
        {
            if (!tokenize) return ToString();
            string token = WeeTagTranslator.Tokenize(ToString());
            if (stored) validation += token;
            return token;
        }
    }
}
