/*
 * Computes an algebraic cofactor of a square double matrix and shows it in a message box.
 * getSurplePlus parses which 1-based rows and columns to strike out. It keeps the rest in
 * ascending order to build a num-by-num minor, then signs that minor's determinant by the sum of
 * the struck numbers. calValue supplies the determinant: it uses closed forms for orders 1, 2 and
 * 3 and expands along the first row recursively from order 4 up. Wrong shapes, counts or numbers
 * are reported through message boxes instead of a result.
 */
using System;
using System.Windows.Forms;

namespace 大作业
{
    class Surplus
    {
        /// <summary>
        /// test is the matrix, row and col hold the row and column numbers to remove as text, and
        /// num is the order of the minor that is left. For a 3x3 matrix with num 2, row {"1"} and
        /// col {"2"}, the minor keeps rows 2,3 and columns 1,3, count is 3, and the shown value is
        /// minus that minor's determinant.
        /// </summary>
        public static void getSurplePlus(double[,] test, string[] row, string[] col,int num)
        {
            int matrix_hang = test.GetLength(0);
            int matrix_lie = test.GetLength(1);
            if(matrix_lie==matrix_hang)
            {
                if (num < matrix_hang)
                {
                    // n - num rows and columns are removed. With num 0 every row goes, the minor
                    // is empty and calValue returns 0 for it.
                    int[] exclude_row = new int[matrix_hang - num];
                    int[] exclude_col = new int[matrix_hang - num];
                    if (matrix_hang - num == row.Length && matrix_hang - num == col.Length)//如果输入的行号个数与列号个数都等于要去掉的行列数，则开始取出行号与列号
                    {
                        int i = 0, j, count = 0;
                        for (i = 0; i <= 1; i++)//通过i=0/1来判定是取row[]还是col[]
                        {
                            for (j = 0; j < matrix_hang - num; j++)//把要去掉的行号与列号存到exclude_row[]与exclude_col[]中 
                            {
                                int k = 0;
                                if (0 == i)
                                {
                                    // Convert.ToInt32 throws FormatException for text that isn't
                                    // an integer, and nothing here catches it.
                                    exclude_row[j] = Convert.ToInt32(row[j]);
                                    k = exclude_row[j];
                                }
                                if (1 == i)
                                {
                                    exclude_col[j] = Convert.ToInt32(col[j]);
                                    k = exclude_col[j];
                                }
                                // count sums every removed row and column number, all 1-based, so
                                // (-1)^count is the cofactor sign. It is summed before the numbers
                                // are checked for range or repeats.
                                count += k;
                            }
                        }

                        int[] rnums = new int[matrix_hang];//rnums用于记录余子式的剩余位数，行列式的阶数已知且行数列数相等，因此行数与列数可共用用一个int数组进行表示 
                        for (i = 1; i <= matrix_hang; i++)//import初始数据到rnums中 
                        {
                            rnums[i - 1] = i;
                        }
                        for (i = 0; i < matrix_hang; i++)
                        {
                            for (j = 0; j < matrix_hang - num; j++)
                            {
                                if (rnums[i] == exclude_row[j])
                                {
                                    rnums[i] = 0;
                                }
                            }
                        }//这一步是将rnums中除去exclude_row[]以外的数保留下来 
                        if (Array.FindAll(rnums, r => r != 0).Length != num)
                        {
                            MessageBox.Show("输入有误");
                            return;
                        }

                        int[] rcode = new int[num];
                        int[] ccode = new int[num];//新建两个num列数组，依旧是因为行列值相同所以都用一个num列数组进行存放 
                        j = 0;
                        i = 0;
                        // Duplicate or out-of-range row or column numbers would leave more than num
                        // nonzero entries in rnums and overflow rcode or ccode, so each pass tells
                        // them as 输入有误 first.
                        while (j < num)
                        {
                            // With exactly num nonzero entries guaranteed by the check above, this
                            // single pass fills rcode in ascending order and leaves j at num, so
                            // the enclosing while ends after one round.
                            for (; i < matrix_hang; i++) //现在将上述的rnums数组中的非0项存到rcode数组中 
                            {
                                if (rnums[i] != 0)
                                {
                                    rcode[j] = rnums[i];
                                    j++;
                                }
                            }
                        }
                        // rnums is reset to 1..n and reused for the columns, because the row pass
                        // left zeros in it.
                        for (i = 1; i <= matrix_hang; i++)
                        {
                            rnums[i - 1] = i;
                        }
                        for (i = 0; i < matrix_hang; i++)
                        {
                            for (j = 0; j < matrix_hang - num; j++)
                            {
                                if (rnums[i] == exclude_col[j])
                                {
                                    rnums[i] = 0;
                                }
                            }
                        }
                        if (Array.FindAll(rnums, r => r != 0).Length != num)
                        {
                            MessageBox.Show("输入有误");
                            return;
                        }
                        j = 0;
                        i = 0;
                        while (j < num)
                        {
                            for (; i < matrix_hang; i++)
                            {
                                if (rnums[i] != 0)
                                {
                                    ccode[j] = rnums[i];
                                    j++;
                                }
                            }
                        }

                        // rcode and ccode hold 1-based numbers, hence the -1. ccsp[i,j] is the
                        // entry at the i-th kept row and the j-th kept column.
                        double[,] ccsp = new double[num, num];
                        for (i = 0; i < num; i++)
                        {
                            for (j = 0; j < num; j++)
                            {
                                ccsp[i, j] = test[rcode[i] - 1, ccode[j] - 1];
                            }
                        }

                        // Writes the minor's entries to the console one per line, row by row. This
                        // has no effect on the computed value.
                        for (i = 0; i < num; i++)
                        {
                            for (j = 0; j < num; j++)
                            {
                                Console.WriteLine(ccsp[i, j]);
                            }
                        }
                        double num_right = calValue(ccsp);
                        // Math.Pow(-1, count) is 1 for even count and -1 for odd, turning the
                        // minor's determinant into the algebraic cofactor.
                        double num_left = Math.Pow((-1), count) * num_right;
                        MessageBox.Show("代数余子式值为" + num_left);
                    }
                    else
                    {
                        MessageBox.Show("输入有误");
                    }
                }
                else
                {
                    MessageBox.Show("输入不合逻辑");
                }
            }else
            {
                MessageBox.Show("不是行列式，无法计算代数余子式");
            }
        }
        /// <summary>
        /// A non-square matrix gets a message and 0. The branches are tried as order 1, above 3, 2,
        /// then the rest, so the last branch handles order 3 and also the empty 0x0 case, where
        /// both sums stay 0.
        /// </summary>
        public static double calValue(double[,] a)///求出具体的行列式值 
        {
            int matrix_hang = a.GetLength(0);
            int matrix_lie = a.GetLength(1);
            if (matrix_hang != matrix_lie)
            {
                MessageBox.Show("不是行列式，无法计算其值");
                return 0;
            }
            if (1 == matrix_hang)
            {
                return a[0, 0];
            }
            if (3 < matrix_hang)
            {
                // From order 4 on, expand along the first row: each a0i times (-1)^i and the value
                // of the minor without row 0 and column i.
                double value = 0;
                for (int i = 0; i < matrix_hang; i++)
                {
                    // Each minor drops row 0 and column i and has order n-1, so the recursion
                    // shrinks until it reaches the order-3 branch.
                    double[,] minor = new double[matrix_hang - 1, matrix_hang - 1];
                    for (int j = 1; j < matrix_hang; j++)
                    {
                        for (int m = 0; m < matrix_hang - 1; m++)
                        {
                            // m < i ? m : m+1 skips column i. For i = 1 in a 4x4 matrix, m = 0,1,2
                            // read columns 0,2,3.
                            minor[j - 1, m] = a[j, m < i ? m : m + 1];
                        }
                    }
                    // Signs alternate +, -, +, ... across the first row, as (-1)^i for the 0-based
                    // column.
                    value += Math.Pow((-1), i) * a[0, i] * calValue(minor);
                }
                return value;
            }
            if (2 == matrix_hang)
            {
                // For [[1,2],[3,4]] this gives 1*4 - 2*3 = -2.
                double value_left = a[0, 0] * a[1, 1];
                double value_right = a[0, 1] * a[1, 0];
                double value = value_left - value_right;
                return value;
            }
            else
            {
                double value_pos = 0, value_left = 0, value_right = 0;
                int i, j, m;
                for (i = 0; i < matrix_hang; i++)
                {
                    value_pos = a[0, i];
                    // For order 3, this adds the products along wrapped diagonals, and
                    // m++ % matrix_hang wraps the column index. For 3x3 that is a00*a11*a22 +
                    // a01*a12*a20 + a02*a10*a21.
                    for (j = 1, m = i + 1; j < matrix_hang; j++)
                    {
                        value_pos *= a[j, m++ % matrix_hang];
                    }
                    value_left += value_pos;
                }

                value_pos = 0;
                // Mirrors the sum above along the other wrapped diagonals, stepping the column
                // down. Adding matrix_hang before % keeps the index non-negative once m drops
                // below 0. For 3x3: i=2 gives a02*a11*a20, i=1 gives a01*a10*a22, i=0 gives
                // a00*a12*a21, with m = -1 mapping to 2 and then -2 to 1.
                for (i = matrix_hang - 1; i >= 0; i--)
                {
                    value_pos = a[0, i];
                    for (j = 1, m = i - 1; j < matrix_hang; j++)
                    {
                        value_pos *= a[j, (m-- + matrix_hang) % matrix_hang];
                    }
                    value_right += value_pos;
                }
                // Sarrus' rule: the determinant is the diagonal sum minus the anti-diagonal sum.
                // It holds for order 3, the only nonzero order that reaches this branch.
                double value = value_left - value_right;
                return value;
            }
        }
    }
}
