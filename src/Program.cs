/*
 * Runs a console menu loop that reads a numbered choice and sends typed vectors, matrices or
 * number series to myVector, Surplus, Summary or LinearRegression, printing what comes back. Main
 * owns the loop, and the three static readers turn console lines into arrays before each call.
 * Each case reads all of its input before calling, so typed lines are taken strictly in prompt
 * order.
 */
using System;

namespace 大作业
{
    class Program
    {
        /// <summary>
        /// Marks the main thread as a single-threaded apartment, which Windows Forms dialogs
        /// expect.
        /// </summary>
        [STAThread]
        static void Main()
        {
            while (true)
            {
                Console.WriteLine("1 向量相加");
                Console.WriteLine("2 向量相减");
                Console.WriteLine("3 三维向量叉乘");
                Console.WriteLine("4 二维向量叉乘");
                Console.WriteLine("5 数乘向量");
                Console.WriteLine("6 行列式的值");
                Console.WriteLine("7 代数余子式");
                Console.WriteLine("8 数据统计");
                Console.WriteLine("9 线性回归");
                Console.WriteLine("0 退出");
                Console.WriteLine("请选择：");
                string choice = Console.ReadLine();
                // A null choice means input has ended, so the loop stops here instead of failing
                // in the conversion below.
                if (choice == null || choice == "0")
                {
                    break;
                }
                // Text that is not a whole number makes Convert.ToInt32 throw, and nothing here
                // catches it. Numbers outside 0 to 9 match no case, so the menu is shown again.
                switch (Convert.ToInt32(choice))
                {
                    case 1:
                        // Both vectors are read before the call, a first and then b, each with its
                        // own dimension prompt.
                        myVector.printVector(myVector.arrayPlusVector(readVector("请输入向量a的维数："), readVector("请输入向量b的维数：")));
                        break;
                    case 2:
                        myVector.printVector(myVector.arrayMinusVector(readVector("请输入向量a的维数："), readVector("请输入向量b的维数：")));
                        break;
                    case 3:
                        myVector.printVector(myVector.arrayConMultiplyThreeVector(readVector("请输入向量a的维数："), readVector("请输入向量b的维数：")));
                        break;
                    case 4:
                        myVector.printVector(myVector.arrayConMultiplyTowVector(readVector("请输入向量a的维数："), readVector("请输入向量b的维数：")));
                        break;
                    case 5:
                        // Variables declared in one case share the whole switch block's scope in
                        // C#, so each case uses different names.
                        double[] a = readVector("请输入向量a的维数：");
                        Console.WriteLine("请输入数：");
                        // The scalar is read only after every component of the vector has been
                        // entered.
                        myVector.printVector(myVector.arrayMathMultiplyVector(a, Convert.ToDouble(Console.ReadLine())));
                        break;
                    case 6:
                        Console.WriteLine("行列式的值为" + Surplus.calValue(readMatrix()));
                        break;
                    case 7:
                        double[,] test = readMatrix();
                        Console.WriteLine("请输入余子式的阶数：");
                        int num = Convert.ToInt32(Console.ReadLine());
                        Console.WriteLine("请在一行内输入要去掉的行号，以空格分隔：");
                        // The row and column numbers stay unparsed strings and go to
                        // Surplus.getSurplePlus together with num. The tests strike row 1 and
                        // column 2 of 1 2 3 / 4 5 6 / 7 8 10 with order 2 and expect 2.
                        string[] row = readLine();
                        Console.WriteLine("请在一行内输入要去掉的列号，以空格分隔：");
                        string[] col = readLine();
                        Surplus.getSurplePlus(test, row, col, num);
                        break;
                    case 8:
                        // readVector is reused here to read the data series, so its prompt asks
                        // for the count of data points.
                        Summary summary = new Summary(readVector("请输入数据个数："));
                        Console.WriteLine("数据个数：" + summary.getCounter());
                        Console.WriteLine("总和：" + summary.getSum());
                        Console.WriteLine("平均值：" + summary.getAver());
                        Console.WriteLine("平方和：" + summary.getSquaredsum());
                        Console.WriteLine("样本标准差：" + summary.getStdeOfSample());
                        Console.WriteLine("总体标准差：" + summary.getStdeOfTotle());
                        break;
                    case 9:
                        Console.WriteLine("请输入数据组数：");
                        int n = Convert.ToInt32(Console.ReadLine());
                        // Column 0 holds x and column 1 holds y. A line with fewer than two tokens
                        // makes pair[1] throw.
                        double[,] arr = new double[n, 2];
                        Console.WriteLine("请逐行输入每组数据 x y，以空格分隔：");
                        for (int i = 0; i < n; i++)
                        {
                            string[] pair = readLine();
                            arr[i, 0] = Convert.ToDouble(pair[0]);
                            arr[i, 1] = Convert.ToDouble(pair[1]);
                        }
                        LinearRegression regression = new LinearRegression(arr);
                        Console.WriteLine("组数：" + regression.getCounter());
                        Console.WriteLine("x的和：" + regression.getSumx());
                        Console.WriteLine("x的平方和：" + regression.getSquaredsumx());
                        Console.WriteLine("x的平均值：" + regression.getAverx());
                        Console.WriteLine("x的样本标准差：" + regression.getStdeOfSamplex());
                        Console.WriteLine("x的总体标准差：" + regression.getStdeOfTotlex());
                        Console.WriteLine("y的和：" + regression.getSumy());
                        Console.WriteLine("y的平方和：" + regression.getSquaredsumy());
                        Console.WriteLine("y的平均值：" + regression.getAvery());
                        Console.WriteLine("y的样本标准差：" + regression.getStdeOfSampley());
                        Console.WriteLine("y的总体标准差：" + regression.getStdeOfTotley());
                        Console.WriteLine("xy的和：" + regression.getSumxy());
                        Console.WriteLine("A：" + regression.getA());
                        Console.WriteLine("B：" + regression.getB());
                        Console.WriteLine("r：" + regression.getR());
                        break;
                }
            }
        }

        static double[] readVector(string prompt)
        {
            Console.WriteLine(prompt);
            // A negative dimension makes the array allocation below throw.
            int n = Convert.ToInt32(Console.ReadLine());
            double[] a = new double[n];
            Console.WriteLine("请逐行输入各个分量：");
            // The array is created here at the typed length and passed to myVector.createVector
            // with that same length.
            myVector.createVector(a, n);
            return a;
        }

        static double[,] readMatrix()
        {
            Console.WriteLine("请输入行数：");
            int hang = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("请输入列数：");
            int lie = Convert.ToInt32(Console.ReadLine());
            double[,] test = new double[hang, lie];
            Console.WriteLine("请逐行输入矩阵，每行的数以空格分隔：");
            for (int i = 0; i < hang; i++)
            {
                string[] line = readLine();
                for (int j = 0; j < lie; j++)
                {
                    // A row line with fewer tokens than lie makes line[j] throw. Extra tokens on
                    // the line are ignored.
                    test[i, j] = Convert.ToDouble(line[j]);
                }
            }
            return test;
        }

        static string[] readLine()
        {
            // Split with RemoveEmptyEntries treats runs of spaces as one separator, so "1  2"
            // gives two tokens. Only spaces separate tokens, so tabs stay inside them. At end of
            // input ReadLine returns null and the Split call throws.
            return Console.ReadLine().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
