/*
 * Computes the count, sum, mean, sum of squares and sample or population standard deviation of a
 * one-dimensional array; each getter recomputes from the array and stores its result in a field.
 */
using System;


namespace 大作业
{
    public class Summary
    {
        int counter;
        double sum;
        double squaredsum;
        double aver;
        double stdeOfSample;
        double stdeOfTotle;

        public double[] a;

        public Summary()
        {
            counter = 0;
            sum = 0;
            squaredsum = 0;
            aver = 0;
            stdeOfSample = 0;
            stdeOfTotle = 0;

        }
        public Summary(double[] a)
        {
            this.a = a;
            // Only here is counter set from the array, so assigning a new array to the public
            // field a later leaves counter at the old length.
            counter = a.Length;

        }

        public int getCounter()
        {
            return counter;
        }
        public double getSum()
        {
            sum = 0;
            for (int i = 0; i < counter; i++)
            {
                sum += a[i];
            }
            return sum;
        }
        public double getAver()
        {
            getSum();
            aver = sum / counter;
            return aver;
        }
        public double getSquaredsum()
        {
            squaredsum = 0;
            for (int i = 0; i < counter; i++)
            {
                squaredsum += Math.Pow(a[i], 2);
            }
            return squaredsum;
        }
        public double getStdeOfSample()
        {
            double b = 0;
            for (int i = 0; i < counter; i++)
            {
                // getAver is re-run, summing the whole array again, for each element. Example:
                // {2,4,6} has mean 4 and squared deviations 4+0+4 = 8, giving √(8/2) = 2 here and
                // √(8/3) ≈ 1.63 in getStdeOfTotle.
                b += Math.Pow(a[i] - getAver(), 2);
            }
            stdeOfSample = Math.Pow(b / (counter - 1), 0.5);
            return stdeOfSample;
        }
        public double getStdeOfTotle()
        {
            double b = 0;
            for (int i = 0; i < counter; i++)
            {
                b += Math.Pow(a[i] - getAver(), 2);
            }
            stdeOfTotle = Math.Pow(b / counter, 0.5);
            return stdeOfTotle;
        }
    }
}
