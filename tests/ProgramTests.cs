using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace 大作业
{
    // Every test drives the real start with typed input. Console is one for the whole process, so
    // all tests stay in this one class, whose tests xunit never runs in parallel.
    public class ProgramTests
    {
        // Runs the start on the typed lines and returns what it printed. A helper thread writes
        // the text of each message box into the same output as "[box] text", then closes the box.
        static string run(params string[] lines)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
            Console.SetOut(output);
            bool done = false;
            Thread closer = new Thread(() =>
            {
                HashSet<Form> closed = new HashSet<Form>();
                while (!Volatile.Read(ref done))
                {
                    try
                    {
                        foreach (Form form in Application.OpenForms)
                        {
                            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            if (text != null && closed.Add(form))
                            {
                                Console.WriteLine("[box] " + text.GetValue(form));
                                form.BeginInvoke(new Action(form.Close));
                            }
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // A box opened or closed while the list was read: read it again.
                    }
                    Thread.Sleep(20);
                }
            });
            closer.Start();
            try
            {
                typeof(Summary).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                Volatile.Write(ref done, true);
                closer.Join();
            }
            return output.ToString();
        }

        [Fact]
        public void addsVectors()
        {
            Assert.Contains("\n4\n6\n", run("1", "2", "1", "2", "2", "3", "4"));
        }

        [Fact]
        public void subtractsVectors()
        {
            Assert.Contains("\n-2\n-2\n", run("2", "2", "1", "2", "2", "3", "4"));
        }

        [Fact]
        public void crossesThreeDimensionalVectors()
        {
            Assert.Contains("\n7\n-14\n7\n", run("3", "3", "11", "12", "13", "3", "4", "5", "6"));
        }

        [Fact]
        public void crossesTwoDimensionalVectors()
        {
            Assert.Contains("\n0\n0\n1\n", run("4", "2", "1", "0", "2", "0", "1"));
        }

        [Fact]
        public void multipliesVectorByNumber()
        {
            Assert.Contains("\n2.5\n5\n7.5\n", run("5", "3", "1", "2", "3", "2.5"));
        }

        [Fact]
        public void computesDeterminantFromOrderFour()
        {
            Assert.Contains("行列式的值为72\n", run("6", "4", "4", "1 2 3 4", "5 6 7 8", "2 6 4 8", "3 1 1 2"));
        }

        // A12 and A21 of the same matrix: the sign takes both the struck row and the struck column.
        [Fact]
        public void computesAlgebraicCofactor()
        {
            string output = run("7", "3", "3", "1 2 3", "4 5 6", "7 8 10", "2", "1", "2",
                                "7", "3", "3", "1 2 3", "4 5 6", "7 8 10", "2", "2", "1");
            Assert.Contains("[box] 代数余子式值为2\n", output);
            Assert.Contains("[box] 代数余子式值为4\n", output);
        }

        [Fact]
        public void summarisesSeries()
        {
            string output = run("8", "3", "2", "4", "6");
            Assert.Contains("数据个数：3\n总和：12\n平均值：4\n平方和：56\n样本标准差：2\n总体标准差：1.63299316185545\n", output);
        }

        [Fact]
        public void fitsLinearRegression()
        {
            string output = run("9", "3", "1 2", "2 4", "3 6");
            Assert.Contains("组数：3\nx的和：6\nx的平方和：14\nx的平均值：2\nx的样本标准差：1\nx的总体标准差：0.816496580927726\n", output);
            Assert.Contains("y的和：12\ny的平方和：56\ny的平均值：4\ny的样本标准差：2\ny的总体标准差：1.63299316185545\n", output);
            Assert.Contains("xy的和：28\nA：0\nB：2\nr：1\n", output);
        }

        // 0 ends the program: the line after it is never read as a choice.
        [Fact]
        public void quitsOnZero()
        {
            run("0", "x");
        }

        [Fact]
        public void vectorsOfDifferentDimensionsShowBoxes()
        {
            Assert.Contains("[box] 向量维数不同，无法相加\n", run("1", "1", "1", "2", "1", "2"));
            Assert.Contains("[box] 向量维数不同，无法相减\n", run("2", "1", "1", "2", "1", "2"));
            Assert.Contains("[box] 维数不等不能相乘\n", run("3", "3", "1", "2", "3", "4", "1", "2", "3", "4"));
            Assert.Contains("[box] 维数不等不能相乘\n", run("3", "2", "1", "2", "3", "1", "2", "3"));
            Assert.Contains("[box] 维数不等不能相乘\n", run("4", "1", "1", "2", "1", "2"));
        }

        [Fact]
        public void wrongMatricesShowBoxes()
        {
            Assert.Contains("[box] 不是行列式，无法计算其值\n", run("6", "2", "3", "1 2 3", "4 5 6"));
            Assert.Contains("[box] 不是行列式，无法计算代数余子式\n", run("7", "2", "3", "1 2 3", "4 5 6", "1", "1", "1"));
            Assert.Contains("[box] 输入不合逻辑\n", run("7", "2", "2", "1 2", "3 4", "2", "1", "1"));
            Assert.Contains("[box] 输入有误\n", run("7", "3", "3", "1 2 3", "4 5 6", "7 8 10", "1", "1", "1"));
            Assert.Contains("[box] 输入有误\n", run("7", "3", "3", "1 2 3", "4 5 6", "7 8 10", "1", "1 1", "1 2"));
            Assert.Contains("[box] 输入有误\n", run("7", "3", "3", "1 2 3", "4 5 6", "7 8 10", "2", "1", "4"));
        }
    }
}
