/*
 * Generates normally distributed random numbers and searches for a sample that matches a requested
 * mean and standard deviation. NextDouble turns two uniform draws into one normal value with the
 * Box–Muller transform, then scales it by Mean and StdDev. GetList keeps drawing samples of
 * rounded values, inserting min once into each. It returns the first sample whose rounded mean and
 * standard deviation equal the requested ones, or null when its attempts run out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Common
{
    /// <summary>
    /// 正态分布
    /// </summary>
    public class NormalDistribution
    {
        private Random rand;

        public NormalDistribution()
        {
            rand = new Random(unchecked((int)DateTime.UtcNow.Ticks));
        }
        /// <summary>
        /// 期望
        /// </summary>
        public double Mean { get; set; }
        /// <summary>
        /// 标准差
        /// </summary>
        public double StdDev { get; set; }

        public double NextDouble()
        {
            double u1 = rand.NextDouble();
            double u2 = rand.NextDouble();

            // Box–Muller gives a standard normal z = sqrt(-2 ln u1) × sin(2π u2). For example, u1
            // = e^-2 ≈ 0.135 and u2 = 0.25 give r = 2, θ = π/2 and z = 2, so Mean 10 and StdDev 3
            // return 16.
            double r = Math.Sqrt(-2 * Math.Log(u1));
            double theta = 2 * Math.PI * u2;
            double z = r * Math.Sin(theta);
            return Mean + StdDev * z;
        }

        /// <summary>
        /// 获取符合要求的数组
        /// </summary>
        /// <param name="min">最小值</param>
        /// <param name="mean">平均数</param>
        /// <param name="stdDev">标准差</param>
        /// <param name="count">数量</param>
        /// <returns></returns>
        public static List<float> GetList(float min, float mean, float stdDev, int count)
        {
            var normal = new NormalDistribution { Mean = mean, StdDev = stdDev };
            // 存储生成的值
            var list = new List<float>();
            var tb = new DataTable();
            tb.Columns.Add("v", typeof(float));

            int i = 0;
            var index = new Random().Next(count);
            do
            {
                list.Clear();
                tb.Rows.Clear();
                // Collects count - 1 values rounded to one decimal and drops any below min. min is
                // then inserted at a random position from 0 to count - 1, so the list has count
                // values and always contains min.
                for (var j = 1; j < count;)
                {
                    var value = Convert.ToSingle(normal.NextDouble().ToString("F1"));
                    if (value >= min)
                    {
                        j++;
                        list.Add(value);
                        tb.Rows.Add(value);
                    }
                }

                list.Insert(index, min);
                tb.Rows.Add(min);
                // The mean is compared to one decimal place and the sample standard deviation,
                // from DataTable's StDev aggregate, to two decimal places, both as formatted
                // strings.
                if (list.Average().ToString("F1") == mean.ToString("F1") &&
                    Convert.ToSingle(tb.Compute("StDev(v)", null)).ToString("F2") == stdDev.ToString("F2"))
                {
                    return list;
                }
            } while (i++ <= 1000);

            // Reached after 1002 attempts have failed, because the post-increment test lets a new
            // attempt run after each check while i goes from 0 to 1000.
            return null;
        }
    }
}
