/*
 * Holds one area's record entirely as strings: a name, sixteen point readings Area01–Area16, four
 * C values with their average and computed value, and a series of further result fields. The two
 * averaging methods parse either the first ten or all sixteen readings, drop the lowest and
 * highest one or three, and average what remains. The instance method also overwrites unparseable
 * readings with "0", while the static one leaves the object untouched. Equality and hashing cover
 * every string property, so both change whenever a reading is rewritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model
{
    /// <summary>
    /// Every stored value, numeric or not, is a string with a public setter; the methods below
    /// parse readings each time they run rather than caching numbers.
    /// </summary>
    [System.Serializable]
    public class AreaData : IEquatable<AreaData>
    {
        /// <summary>
        /// The Description texts on this and the other properties are metadata only; nothing in
        /// this class reads them.
        /// </summary>
        [System.ComponentModel.Description("测区名称")]
        public string AreaName
        {
            get;
            set;
        }

        /// <summary>
        /// 16个测点的回弹值
        /// </summary>
        [System.ComponentModel.Description("回弹值1")]
        public string Area01 { get; set; }
        [System.ComponentModel.Description("回弹值2")]
        public string Area02 { get; set; }
        [System.ComponentModel.Description("回弹值3")]
        public string Area03 { get; set; }
        [System.ComponentModel.Description("回弹值4")]
        public string Area04 { get; set; }
        [System.ComponentModel.Description("回弹值5")]
        public string Area05 { get; set; }
        [System.ComponentModel.Description("回弹值6")]
        public string Area06 { get; set; }
        [System.ComponentModel.Description("回弹值7")]
        public string Area07 { get; set; }
        [System.ComponentModel.Description("回弹值8")]
        public string Area08 { get; set; }
        [System.ComponentModel.Description("回弹值9")]
        public string Area09 { get; set; }
        [System.ComponentModel.Description("回弹值10")]
        public string Area10 { get; set; }
        [System.ComponentModel.Description("回弹值11")]
        public string Area11 { get; set; }
        [System.ComponentModel.Description("回弹值12")]
        public string Area12 { get; set; }
        [System.ComponentModel.Description("回弹值13")]
        public string Area13 { get; set; }
        [System.ComponentModel.Description("回弹值14")]
        public string Area14 { get; set; }
        [System.ComponentModel.Description("回弹值15")]
        public string Area15 { get; set; }
        [System.ComponentModel.Description("回弹值16")]
        public string Area16 { get; set; }

        /// <summary>
        /// 4个碳化
        /// </summary>
        [System.ComponentModel.Description("碳化1")]
        public string C1 { get; set; }
        [System.ComponentModel.Description("碳化2")]
        public string C2 { get; set; }
        [System.ComponentModel.Description("碳化3")]
        public string C3 { get; set; }
        [System.ComponentModel.Description("碳化4")]
        public string C4 { get; set; }
        /// <summary>
        /// No code in this class computes this from C1–C4, so it stays whatever the caller assigns,
        /// even if it differs from the four values.
        /// </summary>
        [System.ComponentModel.Description("碳化平均")]
        public string CAverage { get; set; }

        [System.ComponentModel.Description("碳化计算")]
        public string CCompute { get; set; }

        /// <summary>
        /// This and the result fields below are not set or read by any method here other than
        /// Equals and GetHashCode.
        /// </summary>
        public string 平均回弹 { get; set; }



        public string 角度修正 { get; set; }
        public string 角度修正后 { get; set; }
        public string 面修正 { get; set; }
        public string 面修正后 { get; set; }
        public string 换算强度 { get; set; }

        public string 泵送修正 { get; set; }
        public string 修正后强度 { get; set; }

        public string 芯样强度 { get; set; }

        /// <summary>
        /// 去除最小和最大的各1或3个测点回弹值
        /// </summary>
        /// <returns>返回去除的最小值索引、最大值索引以及剩余测点回弹值的平均值</returns>
        public Tuple<int[], int[], double> GetMin_MaxIndexes_OtherAverage(bool isYunNan)
        {
            // The buffer size follows the flag: 10 slots when isYunNan is true, so Area11–Area16
            // are ignored, otherwise 16.
            double[] doubles = new double[isYunNan ? 10 : 16];

            // double.TryParse uses the current culture and leaves 0 in the slot on failure,
            // including for null or empty strings. The property is then overwritten with "0" so
            // the stored text matches the value used, which also changes Equals and GetHashCode
            // for this object.
            if (!double.TryParse(Area01, out doubles[000])) Area01 = "0";
            if (!double.TryParse(Area02, out doubles[001])) Area02 = "0";
            if (!double.TryParse(Area03, out doubles[002])) Area03 = "0";
            if (!double.TryParse(Area04, out doubles[003])) Area04 = "0";
            if (!double.TryParse(Area05, out doubles[004])) Area05 = "0";
            if (!double.TryParse(Area06, out doubles[005])) Area06 = "0";
            if (!double.TryParse(Area07, out doubles[006])) Area07 = "0";
            if (!double.TryParse(Area08, out doubles[007])) Area08 = "0";
            if (!double.TryParse(Area09, out doubles[008])) Area09 = "0";
            if (!double.TryParse(Area10, out doubles[009])) Area10 = "0";
            // In the ten-reading case the array has only indexes 0–9, so these six lines must stay
            // inside this branch or they would write out of range.
            if (!isYunNan)
            {
                if (!double.TryParse(Area11, out doubles[010])) Area11 = "0";
                if (!double.TryParse(Area12, out doubles[011])) Area12 = "0";
                if (!double.TryParse(Area13, out doubles[012])) Area13 = "0";
                if (!double.TryParse(Area14, out doubles[013])) Area14 = "0";
                if (!double.TryParse(Area15, out doubles[014])) Area15 = "0";
                if (!double.TryParse(Area16, out doubles[015])) Area16 = "0";
            }

            // Indexes are 1-based so the returned numbers match property names (index 1 is
            // Area01), not array positions.
            var array = doubles.Select((Value, i) => new { Index = i + 1, Value });//创建索引

            var array01 = from t in array orderby t.Value select t;
            // OrderBy is a stable sort, so among equal values the lower index is taken first;
            // isYunNan takes the single smallest, otherwise the three smallest.
            var arrayMin = array01.Take(isYunNan ? 1 : 3);//升序取前三个
            // The largest are picked only from readings not already chosen as smallest, so no
            // index lands in both sets even when many values are equal; ties again favour the
            // lower index.
            var arrayMax = (from t in (from t in array where arrayMin.All(z => z.Index != t.Index) select t) orderby t.Value descending select t).Take(isYunNan ? 1 : 3);//降序取最大的三个

            // Worked example: sixteen readings equal to their index (1..16) give minimum indexes
            // {1,2,3}, maximum {16,15,14}, and the average of 4..13, which is 8.5. Ten readings
            // 1..10 with isYunNan give {1}, {10} and the average of 2..9, which is 5.5. The middle
            // set always holds 10 or 8 values, so Average never sees an empty sequence.
            return new Tuple<int[], int[], double>(
                arrayMin.Select(t => t.Index).ToArray(),//最小的1或3个
                arrayMax.Select(t => t.Index).ToArray(),//最大的1或3个
                (from t in (from t in (from t in array where arrayMin.All(z => z.Index != t.Index) select t) where arrayMax.All(z => z.Index != t.Index) select t) select t.Value).Average()
                //剩余的中间 个值的平均值
                );
        }

        /// <summary>
        /// 去除最小和最大的各1或3个测点回弹值
        /// </summary>
        /// <returns>返回剩余数据的平均值，用于计算标准差和平均值</returns>
        public static double GetOtherAverage(AreaData ad, bool isYunNan)
        {
            // Uses the same selection as the instance method but for any given AreaData, ignoring
            // the TryParse results. A reading that fails to parse counts as 0 in the sort and the
            // average, and the object's properties are left as they are. A null ad throws a
            // NullReferenceException at the first property read.
            double[] doubles = new double[isYunNan ? 10 : 16];

            double.TryParse(ad.Area01, out doubles[000]);
            double.TryParse(ad.Area02, out doubles[001]);
            double.TryParse(ad.Area03, out doubles[002]);
            double.TryParse(ad.Area04, out doubles[003]);
            double.TryParse(ad.Area05, out doubles[004]);
            double.TryParse(ad.Area06, out doubles[005]);
            double.TryParse(ad.Area07, out doubles[006]);
            double.TryParse(ad.Area08, out doubles[007]);
            double.TryParse(ad.Area09, out doubles[008]);
            double.TryParse(ad.Area10, out doubles[009]);
            // As above, the six extra readings are parsed only when the buffer has 16 slots.
            if (!isYunNan)
            {
                double.TryParse(ad.Area11, out doubles[010]);
                double.TryParse(ad.Area12, out doubles[011]);
                double.TryParse(ad.Area13, out doubles[012]);
                double.TryParse(ad.Area14, out doubles[013]);
                double.TryParse(ad.Area15, out doubles[014]);
                double.TryParse(ad.Area16, out doubles[015]);
            }

            var array = doubles.Select((Value, i) => new { Index = i + 1, Value });//创建索引

            var array01 = from t in array orderby t.Value select t;
            var arrayMin = array01.Take(isYunNan ? 1 : 3);//升序取前三个
            var arrayMax = (from t in (from t in array where arrayMin.All(z => z.Index != t.Index) select t) orderby t.Value descending select t).Take(isYunNan ? 1 : 3);//降序取最大的三个

            // For the same parseable readings this returns the same average as the third item of
            // GetMin_MaxIndexes_OtherAverage, since sorting, ties and exclusion follow identical
            // rules.
            return (from t in (from t in (from t in array where arrayMin.All(z => z.Index != t.Index) select t) where arrayMax.All(z => z.Index != t.Index) select t) select t.Value).Average();
            //剩余的中间 个值的平均值
        }

        /// <summary>
        /// Compares every string property with ordinal string equality, where null matches only
        /// null; a null argument returns false.
        /// </summary>
        public bool Equals(AreaData other)
        {
            return other != null &&
                   AreaName == other.AreaName &&
                   Area01 == other.Area01 &&
                   Area02 == other.Area02 &&
                   Area03 == other.Area03 &&
                   Area04 == other.Area04 &&
                   Area05 == other.Area05 &&
                   Area06 == other.Area06 &&
                   Area07 == other.Area07 &&
                   Area08 == other.Area08 &&
                   Area09 == other.Area09 &&
                   Area10 == other.Area10 &&
                   Area11 == other.Area11 &&
                   Area12 == other.Area12 &&
                   Area13 == other.Area13 &&
                   Area14 == other.Area14 &&
                   Area15 == other.Area15 &&
                   Area16 == other.Area16 &&
                   C1 == other.C1 &&
                   C2 == other.C2 &&
                   C3 == other.C3 &&
                   C4 == other.C4 &&
                   CAverage == other.CAverage &&
                   CCompute == other.CCompute &&
                   平均回弹 == other.平均回弹 &&
                   角度修正 == other.角度修正 &&
                   角度修正后 == other.角度修正后 &&
                   面修正 == other.面修正 &&
                   面修正后 == other.面修正后 &&
                   换算强度 == other.换算强度 &&
                   泵送修正 == other.泵送修正 &&
                   修正后强度 == other.修正后强度 &&
                   芯样强度 == other.芯样强度;
        }

        /// <summary>
        /// Mixes in the hash of each property that Equals compares, so equal objects hash alike;
        /// EqualityComparer&lt;string&gt;.Default gives 0 for a null string. Because the properties
        /// are mutable, an instance whose values change, for example through
        /// GetMin_MaxIndexes_OtherAverage, stops matching the hash under which a HashSet or
        /// Dictionary stored it.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = -1434999277;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(AreaName);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area01);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area02);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area03);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area04);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area05);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area06);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area07);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area08);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area09);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area10);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area11);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area12);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area13);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area14);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area15);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Area16);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(C1);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(C2);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(C3);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(C4);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(CAverage);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(CCompute);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(平均回弹);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(角度修正);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(角度修正后);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(面修正);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(面修正后);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(换算强度);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(泵送修正);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(修正后强度);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(芯样强度);
            return hashCode;
        }
    }
}
