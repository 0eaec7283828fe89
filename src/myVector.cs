/*
 * Static helpers for double vectors: element-wise sum and difference, three- and two-dimensional
 * cross products, scaling by a number, and printing or reading values through the console. A size
 * mismatch is reported in a Windows Forms message box instead of an exception, and the method then
 * still returns an array of zeros, which the caller receives as its result.
 */
using System;
using System.Windows.Forms;

namespace 大作业
{
    class myVector
    {
        public static double[] arrayPlusVector(double[] a, double[] b)
        {
            int m = a.GetLength(0);
            int n = b.GetLength(0);

            double[] output = new double[m];

            // On a mismatch, the zero-filled output, sized to a's length, is returned unchanged.
            if (m != n)
            {
                MessageBox.Show("向量维数不同，无法相加");
            }
            else
            {
                for (int i = 0; i < m; i++)
                {
                    output[i] = a[i] + b[i];
                }

            }

            return output;
        }
        public static double[] arrayMinusVector(double[] a, double[] b)
        {
            int m = a.GetLength(0);
            int n = b.GetLength(0);

            double[] output = new double[m];

            if (m != n)
            {
                MessageBox.Show("向量维数不同，无法相减");
            }
            else
            {
                for (int i = 0; i < m; i++)
                {
                    output[i] = a[i] - b[i];
                }

            }

            return output;
        }
        /// <summary>
        /// Three-dimensional cross product a × b. Only indices 0 to 2 are read; on a size mismatch
        /// the dialog is shown and three zeros come back.
        /// </summary>
        public static double[] arrayConMultiplyThreeVector(double[] a, double[] b)
        {
            int m = a.GetLength(0);
            int n = b.GetLength(0);
           

            // Equal lengths below three still pass this check and then throw
            // IndexOutOfRangeException on the index reads.
            if (m != n)
            {
                MessageBox.Show("维数不等不能相乘");
                return new double[3];

            }
            double[] output = new double[3];
            output[0] = a[1] * b[2] - b[1] * a[2];
            output[1] = a[2] * b[0] - a[0] * b[2];
            output[2] = a[0] * b[1] - b[0] * a[1];

            return output;
        }
        public static double[] arrayConMultiplyTowVector(double[] a, double[] b)
        {
            int m = a.GetLength(0);
            int n = b.GetLength(0);

            if (m != n)
            {
                MessageBox.Show("维数不等不能相乘");
                return new double[3];

            }
            double[] output = new double[3];
            // Treats a and b as planar vectors with z = 0, so for finite inputs the first two
            // components are zero and only the z component carries a value; (1,0) × (0,1) gives
            // (0,0,1).
            output[0] = a[1] * 0 - b[1] * 0;
            output[1] = 0 * b[1] - a[0] * 0;
            output[2] = a[0] * b[1] - b[0] * a[1];

            return output;
        }

        public static double[] arrayMathMultiplyVector(double[] a, double n)
        {
            int m = a.GetLength(0);
            double[] output = new double[m];
            for (int i = 0; i < m; i++)
            {
                output[i] = n * a[i];
            }
            return output;
        }
        public static void printVector(double[] a)
        {
            int m = a.GetLength(0);

            for (int i = 0; i < m; ++i)
            {
                Console.WriteLine(a[i]);
            }
        }

        public static void createVector(double[] a, int n)
        {
            for (int i = 0; i < n; i++)
            {
                a[i] = Convert.ToDouble(Console.ReadLine());
            }

        }

    }


}
