// Stand-in for the CSML matrix library, which no registry serves: only the members that
// DalsaBex.DML.Matrix and Calibrations.Polynomial call. Real arithmetic on real numbers; the
// indexer is 1-based as in CSML, and Inverse throws on a singular matrix.
using System;

namespace CSML
{
    /// <summary>
    /// Only the real part is kept here, unlike CSML's Complex, which also has an imaginary part Im,
    /// so values read through this stub's indexer never carry one.
    /// </summary>
    public class Complex
    {
        public double Re;

        public Complex(double re)
        {
            Re = re;
        }
    }

    public class Matrix
    {
        private double[,] values;

        public Matrix()
        {
            values = new double[0, 0];
        }

        public Matrix(double[,] values)
        {
            this.values = (double[,])values.Clone();
        }

        public int RowCount
        {
            get { return values.GetLength(0); }
        }

        public int ColumnCount
        {
            get { return values.GetLength(1); }
        }

        public Complex this[int row, int col]
        {
            get { return new Complex(values[row - 1, col - 1]); }
        }

        /// <summary>
        /// Gauss-Jordan elimination with partial pivoting.
        /// </summary>
        public Matrix Inverse()
        {
            int n = RowCount;
            if (n == 0 || n != ColumnCount)
                throw new InvalidOperationException("Cannot invert a non-square matrix.");

            double[,] a = (double[,])values.Clone();
            double[,] inv = new double[n, n];
            double scale = 0;
            for (int i = 0; i < n; i++)
            {
                inv[i, i] = 1;
                for (int j = 0; j < n; j++)
                    scale = Math.Max(scale, Math.Abs(a[i, j]));
            }

            for (int col = 0; col < n; col++)
            {
                int pivot = col;
                for (int row = col + 1; row < n; row++)
                    if (Math.Abs(a[row, col]) > Math.Abs(a[pivot, col]))
                        pivot = row;

                if (Math.Abs(a[pivot, col]) <= scale * 1e-12)
                    throw new InvalidOperationException("Matrix is singular.");

                for (int j = 0; j < n; j++)
                {
                    double t = a[col, j]; a[col, j] = a[pivot, j]; a[pivot, j] = t;
                    t = inv[col, j]; inv[col, j] = inv[pivot, j]; inv[pivot, j] = t;
                }

                double p = a[col, col];
                for (int j = 0; j < n; j++)
                {
                    a[col, j] /= p;
                    inv[col, j] /= p;
                }

                for (int row = 0; row < n; row++)
                {
                    if (row == col) continue;
                    double f = a[row, col];
                    if (f == 0) continue;
                    for (int j = 0; j < n; j++)
                    {
                        a[row, j] -= f * a[col, j];
                        inv[row, j] -= f * inv[col, j];
                    }
                }
            }

            return new Matrix(inv);
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            if (a.ColumnCount != b.RowCount)
                throw new InvalidOperationException("Matrix dimensions do not agree.");

            double[,] r = new double[a.RowCount, b.ColumnCount];
            for (int i = 0; i < a.RowCount; i++)
                for (int j = 0; j < b.ColumnCount; j++)
                    for (int k = 0; k < a.ColumnCount; k++)
                        r[i, j] += a.values[i, k] * b.values[k, j];
            return new Matrix(r);
        }
    }
}
