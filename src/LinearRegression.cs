/*
 * Fits a least-squares line y = A + B·x to points held as rows of a two-column array, and reports
 * the correlation coefficient r along with the sums, means and sample or population standard
 * deviations of each column. Every getter recomputes its value from the array rather than trusting
 * cached fields. It first calls the lower getters so that the fields it reads are current: getA
 * runs getB, and getB and getR run the sum and mean getters. Most accumulators are static, so all
 * instances share them and each constructor zeroes them for every instance.
 */
using System;


namespace 大作业
{
    class LinearRegression
    {
        private int counter;
        /// <summary>
        /// Static, unlike counter, B, r and arr: a getter on one instance overwrites the value
        /// another instance last computed.
        /// </summary>
        private static double sumx;
        private static double squaredsumx;
        private static double averx;
        private static double stdeOfSamplex;
        private static double stdeOfTotlex;
        private static double sumy;
        private static double squaredsumy;
        private static double avery;
        private static double stdeOfSampley;
        private static double stdeOfTotley;
        private static double sumxy;
        private static double A;
        private double B;
        private double r;


        /// <summary>
        /// Row i is one point, with [i,0] as x and [i,1] as y. The default constructor leaves it
        /// null with counter at 0, so the loops never index it.
        /// </summary>
        private double[,] arr;

        public LinearRegression()
        {
            counter = 0;
            sumx=squaredsumx=averx=stdeOfSamplex=stdeOfTotlex=sumy=squaredsumy=avery=stdeOfSampley=stdeOfTotley=sumxy=A=B=r=0;     
        }
        public LinearRegression(double[,] arr)
        {
            counter = 0;
            sumx = squaredsumx = averx = stdeOfSamplex = stdeOfTotlex = sumy = squaredsumy = avery = stdeOfSampley = stdeOfTotley = sumxy = A = B = r = 0;     
            this.arr = arr;
            counter = arr.GetLength(0);
        }

        public int getCounter()
        {
            return counter;//获取组数
        }

        public double getSumxy()
        {
            getCounter();
            sumxy = 0;
            for (int i = 0; i < counter; i++)
            {
                sumxy += arr[i, 0] * arr[i, 1];
            }
            return sumxy;
        }
        public double getSumx()
        {
            getCounter();
            sumx = 0;
            for (int i = 0; i < counter; i++)
            {
                sumx += arr[i, 0];
            }
            return sumx;
        }



        public double getSquaredsumx()
        {
            getCounter();
            squaredsumx = 0;
            for (int i = 0; i < counter; i++)
            {
                squaredsumx += Math.Pow(arr[i, 0], 2);
            }
            return squaredsumx;
        }
        public double getAverx()
        {
            getCounter();
            getSumx();
            // With no rows this is 0/0, which gives NaN rather than throwing, since both operands
            // are doubles.
            averx = sumx / counter;
            return averx;
        }
        public double getStdeOfSamplex()
        {
            getAverx();
            getCounter();
            double sumDiff = 0;
            for (int i = 0; i < counter; i++)
            {
                sumDiff += Math.Pow((arr[i, 0] - averx), 2);
            }
            // Divides by n − 1, so a single point gives 0/0 and the result is NaN.
            stdeOfSamplex = Math.Pow(sumDiff / (counter - 1), 0.5);
            return stdeOfSamplex;
        }
        public double getStdeOfTotlex()
        {
            getAverx();
            getCounter();
            double sumDiff = 0;
            for (int i = 0; i < counter; i++)
            {
                sumDiff += Math.Pow((arr[i, 0] - averx), 2);
            }
            stdeOfTotlex = Math.Pow(sumDiff / counter, 0.5);
            return stdeOfTotlex;
        }




        public double getSumy()
        {
            sumy = 0;
            getCounter();
            for (int i = 0; i < counter; i++)
            {
                sumy += arr[i, 1];
            }
            return sumy;
        }
        public double getSquaredsumy()
        {
            getCounter();
            squaredsumy = 0;
            for (int i = 0; i < counter; i++)
            {
                squaredsumy += Math.Pow(arr[i, 1], 2);
            }
            return squaredsumy;
        }
        public double getAvery()
        {
            getCounter();
            getSumy();
            avery = sumy / counter;
            return avery;
        }

        public double getStdeOfSampley()
        {
            getCounter();
            getAvery();
            double sumDiff = 0;
            for (int i = 0; i < counter; i++)
            {
                sumDiff += Math.Pow((arr[i, 1] - avery), 2);
            }
            stdeOfSampley = Math.Pow(sumDiff / (counter - 1), 0.5);
            return stdeOfSampley;
        }
        public double getStdeOfTotley()
        {
            getCounter();
            getAvery();
            double sumDiff = 0;
            for (int i = 0; i < counter; i++)
            {
                sumDiff += Math.Pow((arr[i, 1] - avery), 2);
            }
            stdeOfTotley = Math.Pow(sumDiff / counter, 0.5);
            return stdeOfTotley;
        }



        public double getB()
        {
            getAverx();
            getAvery();
            getSumxy();
            getCounter();
            getSquaredsumx();

            double Mult = averx * avery;
            double MultAver = sumxy / counter;
            double SquaredAver = Math.Pow(averx, 2);
            double Squared = squaredsumx / counter;

            // Equivalent to Σ(x−x̄)(y−ȳ)/Σ(x−x̄)² with numerator and denominator both negated.
            // Example: (1,2),(2,4),(3,6) gives Mult 8, MultAver 28/3, SquaredAver 4 and Squared
            // 14/3, so B = (−4/3)/(−2/3) = 2. If every x is equal, the denominator is zero.
            B = (Mult - MultAver) / (SquaredAver - Squared);

            return B;
        }

        public double getA()
        {
            getB();
            getAverx();
            getAvery();

            // Forces the line through the point of means; for the example above, A = 4 − 2·2 = 0.
            A = avery - B * averx;

            return A;
        }
        public double getR()
        {
            getCounter();
            getSquaredsumx();
            getSquaredsumy();
            getAverx();
            getAvery();
            double xyMult = averx * avery;
            double xyAver = 0;
            for (int i = 0; i < counter; i++)
            {
                xyAver += arr[i, 0] * arr[i, 1];
            }

            xyAver = xyAver / counter;
            double squaredMult = 0;
            squaredMult = (squaredsumx / counter - Math.Pow(averx, 2)) * (squaredsumy / counter - Math.Pow(avery, 2));
            // Covariance divided by the product of the population deviations. The same three
            // points give (28/3 − 8)/√((14/3 − 4)(56/3 − 16)) = (4/3)/(4/3) = 1.
            r = (xyAver - xyMult) / Math.Pow(squaredMult, 0.5);
            return r;
        }

    }


}
