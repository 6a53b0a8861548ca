/*
 * Turns a list of numbers into a CSML matrix. The result is either the square matrix of descending
 * powers of each number or a single column of the numbers. Success is reported through the return
 * value instead of by throwing.
 */
using CSML;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.DML
{
    static public class Matrix
    {
        static public bool BuildMatrix(List<double> item, bool square, out CSML.Matrix matrix)
        {
            // Gives the out parameter an empty matrix first, so it holds that matrix if building
            // fails.
            matrix = new CSML.Matrix();

            try
            {
                if (square)
                {
                    double[,] mat = new double[item.Count, item.Count];

                    for (int index_line = 0; index_line < item.Count; index_line++)
                    {
                        for (int index_column = 0; index_column < item.Count; index_column++)
                            mat[index_line, index_column] = Math.Pow(item[index_line], item.Count - 1 - index_column);
                    }

                    matrix = new CSML.Matrix(mat);
                }
                else
                {
                    double[,] mat = new double[item.Count, 1];

                    for (int index_line = 0; index_line < item.Count; index_line++)
                        mat[index_line, 0] = item[index_line];

                    matrix = new CSML.Matrix(mat);
                }


                return true;
            }
            catch
            {
            }

            return false;
        }
    }
}
