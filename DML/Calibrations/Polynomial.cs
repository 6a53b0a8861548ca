/*
 * Polynomial calibration that maps a raw integer to the sum of Cst[i]·data^i. Its coefficients
 * come from a list, from a least-power fit of reference values against raw data using CSML
 * matrices, or from "hexindex:value" strings. getCommand turns the coefficients into protocol
 * commands, highest order first, with "|" separators inserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.DML.Calibrations
{
    public class Polynomial : Calibration
    {

        void init()
        {
            Name = "Polynomial";
        }

        public Polynomial()
        {
            init();
        }


        public Polynomial(List<double> cst)
        {
            init();
            Cst.AddRange(cst);
        }

        public Polynomial(List<double> reference, List<double> rawdata)
        {
            try
            {
                Name = "Polynomial";
                CSML.Matrix matref;
                Matrix.BuildMatrix(reference, false, out matref);

                CSML.Matrix matraw;
                Matrix.BuildMatrix(rawdata, true, out matraw);

                // The raw matrix must be invertible, which also requires it to be square. Any
                // failure in building, inverting or multiplying is rethrown as a plain "Matrix
                // Error".
                CSML.Matrix matinv = matraw.Inverse();

                CSML.Matrix mula = matinv * matref;
                List<double> csts = new List<double>();
                for (int i = 0; i < mula.RowCount; i++)
                {
                    // CSML matrices are indexed from 1, so row i+1 holds coefficient i. Only the
                    // real part is kept.
                    csts.Add(mula[i + 1, 1].Re);
                }
                Cst.AddRange(csts);
            }
            catch (Exception e)
            {
                throw new Exception("Matrix Error");
            }
        }

        public Polynomial(List<String> strCst)
        {
            try
            {
                Name = "Polynomial";
                // Create array to receive cst. Index is used to find before reading the value
                double[] csts = new double[strCst.Count];
                foreach (String s in strCst)
                {
                    if (s.Contains(":"))
                    {
                        String[] sa = s.Split(':');
                        String index = sa[0];
                        String data = sa[1];
                        // The index is hexadecimal and the value is read with the invariant
                        // culture; for example "A:1.5" puts 1.5 in slot 10.
                        int iidx = Int32.Parse(index, System.Globalization.NumberStyles.HexNumber);
                        double dat = Double.Parse(data, System.Globalization.CultureInfo.InvariantCulture);
                        csts[iidx] = dat;
                    }
                }
                // Coefficients are added only after every string parses. Any exception is
                // swallowed, and in that case nothing is added.
                for (int i = 0; i < csts.Length; i++)
                    Cst.Add(csts[i]);
            }
            catch
            {
            }
        }

        public override double Calculate(int data)
        {
            // With no coefficients the raw value passes through unchanged.
            if (Cst.Count == 0) return data;
            double sum = 0;
            for (int i = 0; i < Cst.Count; i++)
            {
                // For example, with Cst = [1, 2] and data = 3 the sum is 1 + 2·3 = 7.
                sum += Cst[i] * Math.Pow(data, i);
            }
            return sum;
        }

        public List<String> getCommand(string tag)
        {
            List<String> commands = new List<String>();
            for (int i = 0; i < Cst.Count; i++)
            {
                // A "|" is inserted before every fourth command and one more is added at the end;
                // five coefficients give c0 c1 c2 | c3 c4 |.
                if (((i + 1) % 4) == 0) commands.Add("|");
                Protocols.Commands calib = new Protocols.Commands("calib_" + tag + i.ToString("X"), true);
                // Command i carries Cst[Count-1-i], so index 0 sends the highest-order
                // coefficient. The name ends in i written in hex.
                calib.SetParameter(Cst[Cst.Count - 1 - i]);
                commands.Add(calib.ToString(true));
            }
            commands.Add("|");
            return commands;
        }


    }
}
