/*
 * Holds one tested member's inputs and results, and turns its per-area readings into strengths
 * using correction tables from a workbook named after 规程曲线类型 in the Data folder under the
 * application's start path. Compute runs fixed steps in order: age, carbonation, angle correction
 * of 平均回弹, face correction, strength lookup per area, then the member's minimum, mean, deviation,
 * estimate and 百分比. Each step reads fields that the previous step wrote on the AreaData items. An
 * ExcelCache per curve type keeps a workbook from being read again; it is held in a dictionary for
 * one batch or in a static field for single calls. ComputeReverse works the other way: it builds
 * area data whose strengths fit a given minimum, mean and deviation, then works back to rebound
 * values through the same angle and face lookups.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace Model
{
    /// <summary>
    /// 构件是回弹检测的对象。
    /// </summary>
    [Serializable]
    public class 构件 : IEquatable<构件>
    {
        /// <summary>
        /// Selected is left out of XML serialization and out of both Equals and GetHashCode, so
        /// toggling it never changes equality or hash.
        /// </summary>
        [XmlIgnore]
        [Ignore]
        public bool Selected { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string 序号 { get; set; }
        /// <summary>
        /// 构件编号
        /// </summary>
        public string 构件编号 { get; set; }
        /// <summary>
        /// 构件名称
        /// </summary>
        public string 构件名称 { get; set; }
        /// <summary>
        /// 测区数
        /// </summary>
        public string 测区 { get; set; }
        /// <summary>
        /// 强度推定值
        /// </summary>
        public string 强度 { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        public string 等级 { get; set; }
        /// <summary>
        /// 百分比
        /// </summary>
        public string 百分比 { get; set; }
        /// <summary>
        /// 测试龄期
        /// </summary>
        public string 龄期 { get; set; }
        /// <summary>
        /// 角度
        /// </summary>
        public string 角度 { get; set; }
        /// <summary>
        /// 测面
        /// </summary>
        public string 测面 { get; set; }
        /// <summary>
        /// 规程类型
        /// </summary>
        public string 规程曲线类型 { get; set; }
        /// <summary>
        /// 构件序号
        /// </summary>
        public string 构件序号 { get; set; }
        /// <summary>
        /// 楼层
        /// </summary>
        public string 楼层 { get; set; }
        /// <summary>
        /// 泵送
        /// </summary>
        public bool 泵送 { get; set; }
        /// <summary>
        /// 浇筑日期
        /// </summary>
        public DateTime? 浇筑日期 { get; set; }
        /// <summary>
        /// 检测日期
        /// </summary>
        public DateTime? 检测日期 { get; set; }
        /// <summary>
        /// 仪器型号
        /// </summary>
        public string 仪器型号 { get; set; }
        /// <summary>
        /// 仪器编号
        /// </summary>
        public string 仪器编号 { get; set; }
        /// <summary>
        /// 仪器检定证书
        /// </summary>
        public string 仪器检定号 { get; set; }
        /// <summary>
        /// 率定值前
        /// </summary>
        public string 率定值前 { get; set; }
        /// <summary>
        /// 率定值后
        /// </summary>
        public string 率定值后 { get; set; }
        /// <summary>
        /// 设计等级
        /// </summary>
        public string 设计等级 { get; set; }
        /// <summary>
        /// 是否含有修正量
        /// </summary>
        public int Is修正量 { get; set; }
        /// <summary>
        /// 芯样修正量
        /// </summary>
        public string 芯样修正量 { get; set; }

        /// <summary>
        /// 龄期系数
        /// </summary>
        [XmlIgnore]
        [Ignore]
        public float 龄期系数
        {
            // Reads 龄期 as whole days and maps it to a factor. Under 1000 the factor is 1.
            // Otherwise the first entry of dic龄期系数 not below the age gives index i, and the factor
            // is 1 − 0.01·i. For 1300 days the first such entry is 1749 at index 1, giving 0.99.
            // Past the last entry the factor is 0.82. A 龄期 that is not an integer, such as "---",
            // also gives 1.
            get
            {
                if (int.TryParse(龄期, out int age))
                {
                    if (age < 1000)
                    {
                        return 1;
                    }
                    // Ages from 1000 up to the first entry, 1250, land on index 0 and so also give
                    // a factor of 1.
                    for (int i = 0; i < dic龄期系数.Count; i++)
                    {
                        if (age <= dic龄期系数[i])
                        {
                            return 1 - i * 0.01f;
                        }
                    }
                    // The list has 18 entries, so the lowest factor it yields is 0.83 at index 17;
                    // any age above the last entry drops to 0.82.
                    return 0.82f;
                }
                else
                {
                    return 1;
                }
            }
        }
        /// <summary>
        /// Entries must stay in ascending order, because the lookup returns at the first entry the
        /// age does not exceed. An entry's position in the list, not its value, sets the factor
        /// step.
        /// </summary>
        private readonly List<int> dic龄期系数 = new List<int> { 1250, 1749, 2500, 3499, 4500, 5499, 7001, 8999, 10834, 12499, 14167, 15833, 17500, 19165, 21251, 23748, 26251, 28748 };
        /// <summary>
        /// 本次检测样本的偏差。
        /// </summary>
        public bool Is样本修正量 { get; set; } = true;
        /// <summary>
        /// 标准龄期修正。
        /// </summary>
        public bool 标准龄期修正 { get; set; } = true;
        /// <summary>
        /// 构件类型
        /// </summary>
        public string 构件类型 { get; set; }
        /// <summary>
        /// 测试面状况布置
        /// </summary>
        public string 测试面状况布置 { get; set; }
        /// <summary>
        /// 测试面状况材料
        /// </summary>
        public string 测试面状况材料 { get; set; }
        /// <summary>
        /// 干燥潮湿
        /// </summary>
        public string 干燥潮湿 { get; set; }
        /// <summary>
        /// 光洁粗糙
        /// </summary>
        public string 光洁粗糙 { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string 类型 { get; set; }
        /// <summary>
        /// 碳化
        /// </summary>
        public string 碳化 { get; set; }
        /// <summary>
        /// （Fcu,min）
        /// </summary>
        public string 强度最小值 { get; set; }
        /// <summary>
        /// (Rm)
        /// </summary>
        public string 强度平均值 { get; set; }
        /// <summary>
        /// (sRn)
        /// </summary>
        public string 强度标准差 { get; set; }
        /// <summary>
        /// (fcu,e)
        /// </summary>
        public string 构件推定强度 { get; set; }
        /// <summary>
        /// (dm)
        /// </summary>
        public string 碳化平均值 { get; set; }

        /// <summary>
        /// 是否含有“碳化4”表
        /// </summary>
        public bool HasC4 { get; set; }

        /// <summary>
        /// 是否含有“泵送修正表”
        /// </summary>
        public bool Has泵送修正 { get; set; }
        
        /// <summary>
        /// 测区数据，忽略
        /// </summary>
        [Description("测区数据，忽略")]
        [Ignore]
        public List<AreaData> AreaDatas { get; set; }

        public bool Equals(构件 other)
        {
            // AreaDatas are compared element by element first. Lists of other lengths are not
            // equal, and a null list throws inside the loop and is reported as not equal.
            try
            {
                if (AreaDatas.Count != other?.AreaDatas?.Count) return false;
                for (int i = 0; i < AreaDatas.Count; i++)
                {
                    // Each AreaData is compared with its own Equals, so two lists holding the same
                    // items in a different order are unequal.
                    if (!AreaDatas[i].Equals(other?.AreaDatas?[i]))
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            // String fields compare by value with ==, and the nullable dates go through the
            // default comparer, where two nulls count as equal.
            return other != null && 序号 == other.序号 && 构件编号 == other.构件编号 && 构件名称 == other.构件名称 && 测区 == other.测区 && 强度 == other.强度 && 等级 == other.等级 && 百分比 == other.百分比 && 龄期 == other.龄期 && 角度 == other.角度 && 测面 == other.测面 && 规程曲线类型 == other.规程曲线类型 && 构件序号 == other.构件序号 && 楼层 == other.楼层 && 泵送 == other.泵送 && EqualityComparer<DateTime?>.Default.Equals(浇筑日期, other.浇筑日期) && EqualityComparer<DateTime?>.Default.Equals(检测日期, other.检测日期) && 仪器型号 == other.仪器型号 && 仪器编号 == other.仪器编号 && 仪器检定号 == other.仪器检定号 && 率定值前 == other.率定值前 && 率定值后 == other.率定值后 && 设计等级 == other.设计等级 && 芯样修正量 == other.芯样修正量 && 构件类型 == other.构件类型 && 测试面状况布置 == other.测试面状况布置 && 测试面状况材料 == other.测试面状况材料 && 干燥潮湿 == other.干燥潮湿 && 光洁粗糙 == other.光洁粗糙 && 类型 == other.类型 && 碳化 == other.碳化 && 强度最小值 == other.强度最小值 && 强度平均值 == other.强度平均值 && 强度标准差 == other.强度标准差 && 构件推定强度 == other.构件推定强度 && 碳化平均值 == other.碳化平均值 && Is修正量 == other.Is修正量 && 芯样修正量 == other.芯样修正量 && Is样本修正量 == other.Is样本修正量 && 标准龄期修正 == other.标准龄期修正;
        }

        /// <summary>
        /// Any object that is not a 构件, including null, becomes null through the as cast and so
        /// compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as 构件);
        }

        /// <summary>
        /// Folds the fields that Equals compares into a running value by multiply-and-add; the
        /// products wrap around in the default unchecked context. AreaDatas enters only through its
        /// count. Members that Equals accepts have lists of the same length, so they still hash
        /// alike. Members that differ only in area contents share a hash and are told apart by
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 1434780342;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(序号);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(构件编号);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(构件名称);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(测区);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(强度);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(等级);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(百分比);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(龄期);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(角度);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(测面);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(规程曲线类型);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(构件序号);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(楼层);
            hashCode = hashCode * -1521134295 + 泵送.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(浇筑日期);
            hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(检测日期);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(仪器型号);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(仪器编号);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(仪器检定号);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(率定值前);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(率定值后);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(设计等级);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(芯样修正量);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(构件类型);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(测试面状况布置);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(测试面状况材料);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(干燥潮湿);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(光洁粗糙);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(类型);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(碳化);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(强度最小值);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(强度平均值);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(强度标准差);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(构件推定强度);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(碳化平均值);
            hashCode = hashCode * -1521134295 + Is修正量.GetHashCode();
            hashCode = hashCode * -1521134295 + Is样本修正量.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(芯样修正量);
            hashCode = hashCode * -1521134295 + 标准龄期修正.GetHashCode();
            // A null list counts as zero here, the same as an empty one.
            hashCode = hashCode * -1521134295 + (AreaDatas?.Count ?? 0);
            return hashCode;
        }

        /// <summary>
        /// 计算龄期。
        /// </summary>
        /// <param name="com"></param>
        /// <param name="浇筑日期"></param>
        /// <param name="检测日期"></param>
        public static void Compute龄期(构件 com, DateTime? 浇筑日期, DateTime? 检测日期)
        {
            // A null com is ignored. Both dates are stored first, then the age in whole days. The
            // TotalDays difference is truncated, so 28.75 days becomes "28", and a missing date on
            // either side gives "---".
            if (com != null)
            {
                com.检测日期 = 检测日期;
                com.浇筑日期 = 浇筑日期;
                com.龄期 = 浇筑日期 == null || 检测日期 == null ? "---" : ((int)(检测日期.Value - 浇筑日期.Value).TotalDays).ToString();
                // When Is修正量 is 2, the age factor is written into 芯样修正量 with two decimals; a
                // 1300-day age writes "0.99".
                if (com.Is修正量 == 2)
                {
                    com.芯样修正量 = com.龄期系数.ToString("F2");
                }
            }
        }

        /// <summary>
        /// 计算构件的强度推定值。
        /// </summary>
        /// <param name="comList"></param>
        /// <param name="CalcStdAreaDataCnt"></param>
        public static void Compute(List<构件> comList, int CalcStdAreaDataCnt)
        {
            // A fresh dictionary per batch lets components that share a 规程曲线类型 reuse the tables
            // read for the first of them. Nothing is carried into the next batch.
            Dictionary<string, ExcelCache> dic = new Dictionary<string, ExcelCache>();
            // Each component goes through the private Compute, with the one dictionary passed by
            // ref.
            comList.ForEach(comp => Compute(comp, CalcStdAreaDataCnt, ref dic));
        }

        //避免反复读取同一个excel文件
        private static Dictionary<string, ExcelCache> DicCompute;
        /// <summary>
        /// 单构件模式，为了防止反复读取同一个Excel文件
        /// 要传递isFirst，默认为true.
        /// </summary>
        /// <param name="com"></param>
        /// <param name="CalcStdAreaDataCnt"></param>
        /// <param name="isFirst"></param>
        public static void Compute(构件 com, int CalcStdAreaDataCnt, bool isFirst = true)
        {
            // DicCompute starts null and is static, so the first call of a run must pass isFirst
            // true. Later calls pass false to keep the tables already read; they are kept until
            // the next true call replaces the dictionary.
            if (isFirst) DicCompute = new Dictionary<string, ExcelCache>();
            Compute(com, CalcStdAreaDataCnt, ref DicCompute);
        }

        private static void Compute(构件 com, int CalcStdAreaDataCnt, ref Dictionary<string, ExcelCache> dicExcelCache)
        {
            // An empty curve type falls back to "统一泵送". That name is also the workbook file name
            // the table steps load.
            if (string.IsNullOrWhiteSpace(com.规程曲线类型))
            {
                com.规程曲线类型 = "统一泵送";
            }
            // The cache is looked up by curve type. On a miss an empty cache is created, and the
            // steps below fill it as they read each table.
            var keyIsContk = dicExcelCache.TryGetValue(com.规程曲线类型, out ExcelCache excelCache);
            if (!keyIsContk)
            {
                excelCache = new ExcelCache();
            }
            

            // 测区 records the number of areas as text.
            com.测区 = com.AreaDatas.Count.ToString();
            // The age is recomputed from the stored dates before SetStrengthValue runs. This also
            // refreshes 芯样修正量 when Is修正量 is 2, which the strength step reads.
            Compute龄期(com);
            // The 碳化4 sheet check is cached as a nullable, so the workbook is opened for it only
            // while HasC4 in this cache is still null.
            var b = excelCache.HasC4 ?? NPOIExcelHelper.SheetExists(System.IO.Path.Combine(Application.StartupPath, "Data", com.规程曲线类型 + ".xls"), "碳化4");
            excelCache.HasC4 = b;
            // When the member's stored flag disagrees with the workbook, the readings C1 to C3,
            // and C4 when the sheet exists, are regenerated around each numeric CAverage. This
            // keeps their count matching the table layout, and CAverage itself is not changed. One
            // Random serves the whole loop.
            if (com.HasC4 != b)
            {
                var random = new Random();
                foreach (var ad in com.AreaDatas)
                {
                    if (float.TryParse(ad.CAverage, out float baseValue))
                    {
                        SetRandomCarb(random, ad, baseValue, b);
                    }
                }
            }
            com.HasC4 = b;
            // From here on, order matters. SetCarbValue writes CCompute and 平均回弹; SetAngleValue
            // turns 平均回弹 into 角度修正后; SetFaceValue turns that into 面修正后; SetStrengthValue reads
            // 面修正后 together with CCompute. Swapping any two leaves a step working on values that
            // are not yet set.
            SetCarbValue(com);

            SetAngleValue(com, ref excelCache);

            SetFaceValue(com, ref excelCache);

            SetStrengthValue(com, ref excelCache);

            // The new cache joins the dictionary only after the three table steps have filled it.
            // If one of those steps throws, no partly filled cache is stored.
            if (!keyIsContk)
            {
                dicExcelCache.Add(com.规程曲线类型, excelCache);
            }


            //构件推定强度值。
            SetCompStrength(com, CalcStdAreaDataCnt);

            // 百分比 is the estimate divided by the grade number after the first character of 设计等级:
            // "C30" with an estimate of "25.5" gives "85.0". Marker estimates such as "<10.0" do
            // not parse and give "--".
            if (float.TryParse(com.构件推定强度, out float com推定强度) && com.设计等级?.Length > 0 && int.TryParse(com.设计等级.Substring(1), out int lvl))
            {
                com.百分比 = (com推定强度 * 100 / lvl).ToString("F1");
            }
            else
            {
                com.百分比 = "--";
            }
        }
        /// <summary>
        /// 计算龄期。
        /// </summary>
        /// <param name="com"></param>
        public static void Compute龄期(构件 com)
        {
            if (com != null)
            {
                // Uses the same age rule as the three-argument overload, but reads the dates
                // already stored on com instead of setting them.
                com.龄期 = com.浇筑日期 == null || com.检测日期 == null ? "---" : ((int)(com.检测日期.Value - com.浇筑日期.Value).TotalDays).ToString();
                if (com.Is修正量 == 2)
                {
                    com.芯样修正量 = com.龄期系数.ToString("F2");
                }
            }
        }

        /// <summary>
        /// 设置构件推定强度。
        /// </summary>
        /// <param name="com"></param>
        /// <param name="CalcStdAreaDataCnt"></param>
        public static void SetCompStrength(构件 com, int CalcStdAreaDataCnt)
        {
            // Without areas there are no results.
            if (com.AreaDatas == null || com.AreaDatas.Count == 0)
            {
                com.强度最小值 = com.强度平均值 = com.碳化平均值 = com.强度标准差 = com.构件推定强度 = "---";
                return;
            }
            // The 云南曲线2021 curve uses the range 15 to 70, and every other curve uses 10 to 60. The
            // marker strings tested below are built from those bounds.
            var isYunNan = com.规程曲线类型 == "云南曲线2021";
            // Only areas with a carbonation value and a numeric corrected strength take part; "--"
            // and the out-of-range markers are filtered out. The query is lazy, so each Count,
            // Min, Average and Sum below enumerates and parses again.
            var datas = com.AreaDatas.Where(ad => !string.IsNullOrWhiteSpace(ad.CCompute) && !string.IsNullOrWhiteSpace(ad.修正后强度) && ad.修正后强度 != "--" && ad.修正后强度 != (isYunNan ? ">70" : ">60") && ad.修正后强度 != (isYunNan ? "<15" : "<10")).Select(ad => new { 修正后强度值 = float.Parse(ad.修正后强度), 测区碳化值 = float.Parse(ad.CCompute) });
            // min stays 0 when no area qualifies. Set推定强度 reads 0 as meaning no numeric strength
            // exists.
            var min = datas.Count() > 0 ? datas.Min(ad => ad.修正后强度值) : 0;
            #region 碳化
            var valids = com.AreaDatas.Where(ad => ad.CAverage != "--");
            var validCarbCnt = valids.Count();
            // activeRate is the share of areas with a carbonation reading, in tenths, by integer
            // division: 7 of 10 gives 7, 2 of 10 gives 2, and 2 of 7 gives 2.
            var activeRate = 10 * validCarbCnt / com.AreaDatas.Count;

            // The statistics are skipped when fewer than three tenths of the areas carry
            // carbonation. They are also skipped when some area lacks a reading and the measured
            // values spread by more than 2. When every area has a reading, the rate is 10 and the
            // spread is not tested here.
            if (activeRate < 3 || (activeRate != 10 && valids.Max(ad => float.Parse(ad.CAverage)) - valids.Min(ad => float.Parse(ad.CAverage)) > 2))
            {
                com.强度最小值 = min != 0 ? min.ToString("F1") : "---";
                com.强度平均值 = "---";
                com.碳化平均值 = "---";
                com.强度标准差 = "---";
                Set推定强度(com, min);
                return;
            }
            #endregion

            // Any area above the range also stops the statistics. Here 强度最小值 is written without F1
            // formatting, so 25 appears as "25".
            if (com.AreaDatas.FirstOrDefault(ad => ad.修正后强度 == (isYunNan ? ">70" : ">60")) != null)
            {
                com.强度最小值 = min.ToString();
                com.强度平均值 = "---";
                com.碳化平均值 = "---";
                com.强度标准差 = "---";
                Set推定强度(com, min);
                return;
            }

            // A single numeric area, or any area below the range, leaves only the minimum and no
            // mean or deviation.
            if (datas.Count() <= 1 || com.AreaDatas.FirstOrDefault(ad => ad.修正后强度 == (isYunNan ? "<15" : "<10")) != null)
            {
                com.强度最小值 = min != 0 ? min.ToString("F1") : "---";
                com.强度平均值 = "---";
                com.碳化平均值 = "---";
                com.强度标准差 = "---";
                Set推定强度(com, min);
                return;
            }
            //强度最小值
            min = datas.Min(ad => ad.修正后强度值);
            //强度平均值
            float avg = datas.Average(ad => ad.修正后强度值);
            //强度标准差
            float sumoo = datas.Sum(ad => ad.修正后强度值 * ad.修正后强度值);
            //平均碳化值
            float carbAvg = datas.Average(ad => ad.测区碳化值);


            com.强度最小值 = Math.Round(min, 1).ToString("F1");
            com.强度平均值 = Math.Round(avg, 1).ToString("F1");
            com.碳化平均值 = Math.Round(carbAvg, 1).ToString("F1");

            // This is the sample standard deviation from the sum of squares. For 20, 22 and 24:
            // sumoo is 1460 and 3·22² is 1452, so 8/2 = 4 and s = 2.00.
            float s = (sumoo - datas.Count() * (avg * avg)) / (datas.Count() - 1);
            // s is rounded to two decimals and parsed back, so the estimate below uses the same s
            // that is shown.
            s = float.Parse(Math.Round(Math.Sqrt(s), 2).ToString("F2"));
            com.强度标准差 = Math.Round(s, 2).ToString("F2");

            // When the member has fewer areas than CalcStdAreaDataCnt, the estimate is the minimum
            // and no deviation is shown. The count here is of all areas, not only those in datas.
            if (com.AreaDatas.Count < CalcStdAreaDataCnt)
            {
                com.强度标准差 = "---";
                if (min < (isYunNan ? 15 : 10))
                {
                    com.构件推定强度 = isYunNan ? "<15.0" : "<10.0"; ;
                }
                else
                {
                    com.构件推定强度 = Math.Round(min, 1).ToString("F1");
                }
            }
            else
            {
                // With enough areas, the estimate is the mean minus 1.645·s, with the product
                // rounded to one decimal first: a mean of 22 and s of 2.00 give 22 − 3.3 = 18.7.
                com.构件推定强度 = Math.Round(avg - Math.Round(1.645f * s, 1), 1).ToString("F1");
            }
        }

        /// <summary>
        /// Writes the estimate on the paths where SetCompStrength skips the statistics, using the
        /// minimum numeric strength it found.
        /// </summary>
        public static void Set推定强度(构件 com, float min)
        {
            var isYunNan = com.规程曲线类型 == "云南曲线2021";
            // A min of 0 means no numeric area. A below-range area is checked before an
            // above-range one, and if neither exists there is no estimate.
            if (min == 0)
            {
                if (com.AreaDatas.FirstOrDefault(ad => ad.修正后强度 == (isYunNan ? "<15" : "<10")) != null)
                {
                    var value = isYunNan ? "<15.0" : "<10.0";
                    com.强度最小值 = value;
                    com.构件推定强度 = value;
                    return;
                }
                if (com.AreaDatas.FirstOrDefault(ad => ad.修正后强度 == (isYunNan ? ">70" : ">60")) != null)
                {
                    var value = isYunNan ? ">70.0" : ">60.0";
                    com.强度最小值 = value;
                    com.构件推定强度 = value;
                    return;
                }
                com.构件推定强度 = "---";
            }
            else if (min < (isYunNan ? 15 : 10))
            {
                // A minimum under the lower bound puts the marker only in the estimate; 强度最小值
                // keeps what the caller wrote.
                var value = isYunNan ? "<15.0" : "<10.0";
                com.构件推定强度 = value;
            }
            else
            {
                com.构件推定强度 = Math.Round(min, 1).ToString("F1");
            }
        }

        /// <summary>
        /// 自动判断标准曲线是否修正。
        /// </summary>
        /// <param name="comp"></param>
        /// <param name="lvlOk"></param>
        /// <param name="daysOk"></param>
        /// <param name="carbOk"></param>
        public static void CheckDayCorrection(构件 comp, out bool lvlOk, out bool? daysOk, out bool carbOk)
        {
            // lvlOk holds when 设计等级 contains "C" followed by digits from 20 to 50 inclusive. "C35"
            // passes, while "C60" and a grade without "C" do not.
            lvlOk = false;
            Regex r = new Regex("C(\\d+)");
            if (!string.IsNullOrWhiteSpace(comp?.设计等级))
            {
                if (r.IsMatch(comp?.设计等级))
                {
                    int.TryParse(r.Match(comp?.设计等级).Groups[1].Value, out int lv);
                    lvlOk = lv >= 20 && lv <= 50;
                }
            }

            // daysOk is null when 龄期 is not an integer, such as the "---" written for missing
            // dates. Otherwise it is true only for more than 180 days.
            daysOk = !int.TryParse(comp.龄期, out int days) ? (bool?)null : days > 180;
            // carbOk reads the mean of the areas' carbonation, not 碳化平均值, which Compute stores
            // only after the strengths. Areas without a number are left out; with none, it is false.
            carbOk = comp.AreaDatas?.Average(ad => float.TryParse(ad.CCompute, out float cv) ? cv : (float?)null) > 6;
        }
        /// <summary>
        /// 设置修正后强度和换算强度，泵送修正对换算强度有影响。
        /// </summary>
        /// <param name="com"></param>
        private static void SetStrengthValue(构件 com, ref ExcelCache excelCache)
        {
            // The strength curve is sheet index 0. Its column 0 holds, from row 2 down, the keys
            // compared with 面修正后, and the later columns are chosen by carbonation.
            if (com.AreaDatas == null || com.AreaDatas.Count == 0) return;
            if (string.IsNullOrWhiteSpace(com.规程曲线类型))
            {
                com.规程曲线类型 = "统一泵送";
            }

            var excelName = com.规程曲线类型 + ".xls";

            // The table and the 泵送修正表 flag come from the cache when present, so only the first
            // component of a curve type opens the workbook for them.
            DataTable dt = excelCache.修正 ?? NPOIExcelHelper.Import(System.IO.Path.Combine(Application.StartupPath, "Data", excelName), 0, 0);
            com.Has泵送修正 = excelCache.Has泵送修正 ?? NPOIExcelHelper.SheetExists(System.IO.Path.Combine(Application.StartupPath, "Data", excelName), "泵送修正表");
            if (excelCache.修正 == null)
            {
                excelCache.修正 = dt;
                excelCache.Has泵送修正= com.Has泵送修正;
            }
            int i, j;

            int lineStart = 0;
            // Rows 0 and 1 are skipped here and in the scan below. The first and last data rows
            // bound the key range, which the clamp further down relies on.
            var startCarbVal = Convert.ToSingle(dt.Rows[2][0]);
            var endCarbVal = Convert.ToSingle(dt.Rows[dt.Rows.Count - 1][0]);
            decimal dec = 0;

            var isYunNan = com.规程曲线类型 == "云南曲线2021";
            // The grade, age and carbonation checks are taken once for the member, before the
            // areas are scanned. They only affect the Is修正量 paths other than 0 and 1.
            CheckDayCorrection(com, out bool lvlOk, out bool? daysOk, out bool carbOk);
            foreach (var ad in com.AreaDatas)
            {
                if (string.IsNullOrWhiteSpace(ad.芯样强度))
                {
                    ad.芯样强度 = "--";
                }

                // When the workbook has the 泵送修正表 sheet, each area's 泵送修正 is reset to "0.0".
                if (com.Has泵送修正)
                {
                    ad.泵送修正 = "0.0";
                }

                try
                {
                    decimal decValue = 0;
                    if (float.TryParse(ad.CCompute, out float val))
                    {
                        // The carbonation value picks the column in half-unit steps, truncated and
                        // capped at the last column. 2.5 gives column 6, 2.3 gives 5.6 and so
                        // column 5, and a large value lands on the last column.
                        lineStart = (int)Math.Min((val / 0.5) + 1, dt.Columns.Count - 1);

                        if (float.TryParse(ad.面修正后, out float ff))
                        {
                            // A 面修正后 outside the table's key range is clamped to the first or last
                            // key, so a row can still be found.
                            if (ff < startCarbVal)
                            {
                                ff = startCarbVal;
                            }
                            else if (ff > endCarbVal)
                            {
                                ff = endCarbVal;
                            }
                            for (i = 2; i < dt.Rows.Count; i++)
                            {
                                float comVal1 = Convert.ToSingle(dt.Rows[i][0]);
                                bool success = false;
                                // An exact key match takes that row's cell divided by 10.
                                if (ff == comVal1)
                                {
                                    dec = Convert.ToDecimal(dt.Rows[i][lineStart]) / 10;
                                    success = true;
                                }
                                else if ((ff - comVal1).ToString("F1") == "0.1")
                                {
                                    decimal dec1 = Convert.ToDecimal(dt.Rows[i][lineStart]);
                                    decimal dec2 = Convert.ToDecimal(dt.Rows[i + 1][lineStart]);
                                    dec = (dec1 + dec2) / 20;
                                    success = true;
                                }
                                //芯样修正量，第一次分析构件时构件类型默认为--，
                                //取边跨柱的话后台不会把芯样修正量复制过来，
                                //默认为0.0MPa
                                if (com.芯样修正量 == "---" || string.IsNullOrWhiteSpace(com.芯样修正量))
                                {
                                    // An unset correction defaults to "0.0" for the additive mode
                                    // and to "1.00" for the factor modes, so in either mode the
                                    // default leaves the strength unchanged.
                                    com.芯样修正量 = (com.Is修正量 == 0) ? "0.0" : "1.00";
                                }
                                //芯样约定，换算强度
                                //取碳化修正后的值，不加泵送修正
                                if (com.Is修正量 == 0)
                                {
                                    decValue = dec + decimal.Parse(com.芯样修正量.Replace("MPa", ""));
                                }
                                //表面打磨
                                else if (com.Is修正量 == 1)
                                {
                                    decValue = dec * decimal.Parse(com.芯样修正量);
                                }
                                //钻芯
                                else
                                {
                                    if (daysOk == true)
                                    {
                                        if ((com.标准龄期修正 && carbOk && lvlOk) || !com.标准龄期修正)
                                        {
                                            decValue = dec * decimal.Parse(com.芯样修正量);
                                        }
                                        else
                                        {
                                            decValue = dec * 1;
                                        }
                                    }
                                    else
                                    {
                                        decValue = dec * 1;
                                    }
                                }

                                // decValue is recomputed for each row scanned, but the loop stops
                                // at the first matching row, so the value kept is the one for that
                                // row's dec.
                                if (success)
                                {
                                    break;
                                }
                            }
                            //设置换算强度值。

                            if (dec > (isYunNan ? 70 : 60))
                            {
                                ad.换算强度 = isYunNan ? ">70" : ">60";
                            }
                            else if (dec < (isYunNan ? 15 : 10))
                            {
                                ad.换算强度 = isYunNan ? "<15" : "<10";
                            }
                            else
                            {
                                ad.换算强度 = Math.Round(dec, 1).ToString("F1");
                            }

                            //设置修正后强度值。
                            if (decValue > (isYunNan ? 70 : 60))
                            {
                                ad.修正后强度 = isYunNan ? ">70" : ">60";
                            }
                            else if (decValue < (isYunNan ? 15 : 10))
                            {
                                ad.修正后强度 = isYunNan ? "<15" : "<10";
                            }
                            else
                            {
                                ad.修正后强度 = Math.Round(decValue, 1).ToString("F1");
                            }
                        }
                        else
                        {
                            // Without a numeric 面修正后, both strengths are "--", and SetCompStrength
                            // filters them out.
                            ad.换算强度 = "--";
                            ad.修正后强度 = "--";
                        }
                    }
                    else
                    {
                        ad.换算强度 = "--";
                        ad.修正后强度 = "--";
                    }
                }
                catch (Exception)
                {
                    // Any exception during the lookup, such as a non-numeric cell or a missing
                    // next row, marks this area "--", and the loop goes on to the next area.
                    ad.换算强度 = "--";
                    ad.修正后强度 = "--";
                }
            }
        }

        /// <summary>
        /// 设置面修正和面修正后。
        /// </summary>
        /// <param name="com"></param>
        private static void SetFaceValue(构件 com, ref ExcelCache excelCache)
        {
            if (string.IsNullOrWhiteSpace(com.规程曲线类型))
            {
                com.规程曲线类型 = "统一泵送";
            }
            var excelName = com.规程曲线类型 + ".xls";
            // The face table is sheet index 2 and is cached like the other tables.
            DataTable dt = excelCache.Face ?? NPOIExcelHelper.Import(System.IO.Path.Combine(Application.StartupPath, "Data", excelName), 2, 0);
            if (excelCache.Face == null)
            {
                excelCache.Face = dt;
            }
            int column = 0;
            // The face name, in Chinese or English, picks the table column. Any other face keeps
            // column 0, which gives a correction of 0.
            switch (com.测面)
            {
                case "侧面":
                case "Side":
                    column = 1;
                    break;
                case "表面":
                case "Surface":
                    column = 2;
                    break;
                case "底面":
                case "Bottom":
                    column = 3;
                    break;
                default:
                    column = 0;
                    break;
            }
            // The key range runs from the integer parts of the first and last data rows' keys, and
            // rounded values are clamped into it.
            var startFaceVal = (int)Convert.ToDecimal(dt.Rows[2][0]);
            var endFaceVal = (int)Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1][0]);
            foreach (var ad in com.AreaDatas)
            {
                if (decimal.TryParse(ad.角度修正后, out decimal val))
                {
                    //IRS4.0 来回弹取四舍五入;//IRS3.0:矫正
                    int key = (int)Math.Round(val);
                    // The key above comes from decimal Math.Round, which rounds halves to even:
                    // 32.5 becomes 32 and 33.5 becomes 34.
                    if (key < startFaceVal)
                    {
                        key = startFaceVal;
                    }
                    else if (key > endFaceVal)
                    {
                        key = endFaceVal;
                    }
                    // The row is found with a DataTable.Select filter that asks for column 0 equal
                    // to the key.
                    var row = dt.Select(string.Format("{0}='{1}'", dt.Columns[0].ColumnName, key)).FirstOrDefault();
                    if (row != null)
                    {
                        // The correction is the cell divided by 10 and is added to the unrounded
                        // 角度修正后. So 32.4 with a cell of 8 gives 面修正 "0.8" and 面修正后 "33.2".
                        decimal dec = column == 0 ? (decimal)0.0 : (decimal)Convert.ToDecimal(row[column]) / 10;
                        ad.面修正 = dec.ToString("F1");
                        ad.面修正后 = (dec + val).ToString("F1");
                    }
                    else
                    {
                        // With no exact row, the first row whose key exceeds the key is
                        // interpolated linearly with the row before it. For key 32, cells 5 at 35
                        // and 10 at 30 give 5 + (32 − 35)·(10 − 5)/(30 − 35) = 8, so the
                        // correction is 0.8.
                        bool success = false;
                        for (int i = 2; i < dt.Rows.Count; i++)
                        {
                            var row1 = dt.Rows[i];
                            decimal val1 = Convert.ToDecimal(row1[dt.Columns[0].ColumnName]);
                            if (val1 > key)
                            {
                                decimal dec = (decimal)0.0;
                                if (column > 0)
                                {
                                    var dr = dt.Rows[i - 1];
                                    decimal dec1 = Convert.ToDecimal(row1[column]);
                                    decimal dec2 = Convert.ToDecimal(dr[column]);
                                    decimal val2 = Convert.ToDecimal(dr[dt.Columns[0].ColumnName]);
                                    dec = (dec1 + (key - val1) * (dec2 - dec1) * (decimal)1.0 / (val2 - val1)) / 10;
                                }
                                ad.面修正 = dec.ToString("F1");
                                ad.面修正后 = (dec + val).ToString("F1");
                                success = true;
                                break;
                            }
                        }
                        // If no row has a key above this one, both fields become "--".
                        if (!success)
                        {
                            ad.面修正 = "--";
                            ad.面修正后 = "--";
                        }
                    }
                }
                else
                {
                    // A non-numeric 角度修正后, including the "--" that SetAngleValue writes, results
                    // in "--" here as well.
                    ad.面修正 = "--";
                    ad.面修正后 = "--";
                }
            }
        }

        /// <summary>
        /// 设置角度修正和角度修正后。
        /// </summary>
        /// <param name="com"></param>
        private static void SetAngleValue(构件 com, ref ExcelCache excelCache)
        {
            if (string.IsNullOrWhiteSpace(com.规程曲线类型))
            {
                com.规程曲线类型 = "统一泵送";
            }
            var excelName = com.规程曲线类型 + ".xls";

            // The angle table is sheet index 1 and is cached like the other tables.
            DataTable dt = excelCache.Angle ?? NPOIExcelHelper.Import(System.IO.Path.Combine(Application.StartupPath, "Data", excelName), 1, 0);
            if (excelCache.Angle == null)
            {
                excelCache.Angle = dt;
            }

            int column = 0;
            // Only the digits of 角度 are used for the lookup; the direction is read separately,
            // from "向下" or "Dw".
            string angle = Regex.Match(com.角度, "\\d+").Value;
            var isFirstRow = dt.Rows.Cast<DataRow>().ElementAtOrDefault(1);
            bool Is向下 = false;
            // Row 1 holds the angle headers. The first column whose header contains the digits,
            // with a leading "-" for downward, is chosen. A horizontal angle ("水平0" or "Hor0"), or
            // a header row with no match, keeps column 0, which gives no correction.
            if (isFirstRow != null && com.角度 != "水平0" && com.角度 != "Hor0")
            {
                Is向下 = com.角度.Contains("向下") || com.角度.Contains("Dw");
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (isFirstRow[i].ToString().Contains((Is向下 ? "-" : "") + angle))
                    {
                        column = i;
                        break;
                    }
                }
            }

            var startAngleVal = (int)Convert.ToDecimal(dt.Rows[2][0]);
            var endAngleVal = (int)Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1][0]);
            foreach (var ad in com.AreaDatas)
            {
                // A non-numeric 平均回弹 leaves this area's angle fields as they were, while a zero
                // writes "--".
                if (decimal.TryParse(ad.平均回弹, out decimal val))
                {
                    if (val != (decimal)0.0)
                    {
                        //IRS4.0 来回弹取四舍五入;//IRS3.0:矫正
                        int key = (int)Math.Round(val);
                        if (key < startAngleVal)
                        {
                            key = startAngleVal;
                        }
                        else if (key > endAngleVal)
                        {
                            key = endAngleVal;
                        }
                        var row = dt.Select(string.Format("{0}='{1}'", dt.Columns[0].ColumnName, key)).FirstOrDefault();
                        if (row != null)
                        {
                            // The lookup works as in SetFaceValue, with the same rounding, clamp
                            // and interpolation. Here it reads 平均回弹 and writes 角度修正 and 角度修正后.
                            decimal dec = column == 0 ? (decimal)0.0 : (decimal)Convert.ToDecimal(row[column]) / 10;
                            ad.角度修正 = dec.ToString("F1");
                            ad.角度修正后 = (dec + val).ToString("F1");
                        }
                        else
                        {
                            bool success = false;
                            for (int i = 2; i < dt.Rows.Count; i++)
                            {
                                var row1 = dt.Rows[i];
                                decimal val1 = Convert.ToDecimal(row1[dt.Columns[0].ColumnName]);
                                if (val1 > key)
                                {
                                    decimal dec = (decimal)0.0;
                                    if (column > 0)
                                    {
                                        var dr = dt.Rows[i - 1];
                                        decimal dec1 = Convert.ToDecimal(row1[column]);
                                        decimal dec2 = Convert.ToDecimal(dr[column]);
                                        int val2 = Convert.ToInt32(dr[dt.Columns[0].ColumnName]);
                                        dec = (dec1 + (key - val1) * (dec2 - dec1) * (decimal)1.0 / (val2 - val1)) / 10;
                                    }
                                    ad.角度修正 = dec.ToString("F1");
                                    ad.角度修正后 = (dec + val).ToString("F1");
                                    success = true;
                                    break;
                                }
                            }
                            if (!success)
                            {
                                ad.角度修正 = "--";
                                ad.角度修正后 = "--";
                            }
                        }
                    }
                    else
                    {
                        ad.角度修正 = "--";
                        ad.角度修正后 = "--";
                    }
                }
            }
        }

        /// <summary>
        /// 设置碳化平均值。
        /// </summary>
        /// <param name="com"></param>
        private static void SetCarbValue(构件 com)
        {
            var areaDatas = com.AreaDatas;
            // Areas whose CAverage is "--" have no carbonation reading. If no area has one,
            // CCompute and 平均回弹 are left as they were.
            var valids = areaDatas.Where(ad => ad.CAverage != "--");
            if (!valids.Any())
            {
                return;
            }
            Random random = new Random();
            var activeRate = 10 * valids.Count() / areaDatas.Count;

            // Under three tenths of areas with a reading, or readings spread by more than 2, means
            // each area uses its own CAverage as CCompute, "--" included. Otherwise all areas
            // share the mean, rounded to a half unit by FormatAverage. Non-numeric readings count
            // as 0 in the spread test.
            if (activeRate < 3 || valids.Max(ad => double.TryParse(ad.CAverage, out double value) ? value : 0) - valids.Min(ad => double.TryParse(ad.CAverage, out double value) ? value : 0) > 2)
            {
                foreach (var ad in com.AreaDatas)
                {
                    ad.CCompute = ad.CAverage;
                    // 平均回弹 is refreshed from AreaData.GetOtherAverage, with the flag set for the
                    // 云南曲线2021 curve.
                    ad.平均回弹 = AreaData.GetOtherAverage(ad, com?.规程曲线类型 == "云南曲线2021").ToString("F1");
                }
            }
            else
            {
                string value = FormatAverage(valids.Average(ad => double.Parse(ad.CAverage)));
                foreach (var ad in com.AreaDatas)
                {
                    ad.CCompute = value;
                    ad.平均回弹 = AreaData.GetOtherAverage(ad, com?.规程曲线类型 == "云南曲线2021").ToString("F1");
                }
            }
        }

        /// <summary>
        /// Rounds to the nearest half unit: 2.3 gives 2 + round(0.6)/2 = 2.5, and 2.8 gives 2 +
        /// round(1.6)/2 = 3.0. Math.Round here rounds halves to even, so 2.25 gives round(0.5) = 0
        /// and 2.0, while 2.75 gives round(1.5) = 2 and 3.0. Any exception leaves "--".
        /// </summary>
        public static string FormatAverage(double value)
        {
            string result = "--";
            try
            {
                double i = Math.Floor(value);
                double j = Math.Round((value - i) * 2, 0);
                j /= 2;
                result = (i + j).ToString("F1");
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Builds per-reading carbonation values whose mean is exactly baseValue. The first two or
        /// three vary by quarter steps, and the last is whatever brings the sum to n·baseValue.
        /// Random.Next excludes its upper bound, so c1 moves by −0.5 to +0.25, c2 up by 0 or 0.25,
        /// and c3 down by 0 or 0.25. For base 2.0 with c1 1.5 and c2 2.25, C3 is 6 − 3.75 = 2.25.
        /// </summary>
        private static void SetRandomCarb(Random random, AreaData areaData, double baseValue, bool ShowC4)
        {
            double c1 = baseValue + random.Next(-2, 2) * 0.25;
            double c2 = baseValue - random.Next(-1, 1) * 0.25;
            areaData.C1 = c1.ToString("F2");
            areaData.C2 = c2.ToString("F2");

            if (ShowC4)
            {
                double c3 = baseValue + random.Next(-1, 1) * 0.25;
                areaData.C3 = c3.ToString("F2");
                areaData.C4 = (baseValue * 4 - c1 - c2 - c3).ToString("F2");
            }
            else
            {
                areaData.C3 = (baseValue * 3 - c1 - c2).ToString("F2");
            }
        }

        /// <summary>
        /// These tables are shared by ComputeReverse across calls and reloaded only when isFirst is
        /// true. A run that passes false reuses the workbook loaded for the curve type of the last
        /// call that passed true.
        /// </summary>
        private static DataTable dtRebound;
        private static DataTable dtFace;
        private static DataTable dtAngle;

        /// <summary>
        /// The flag is read together with the tables and copied to each member's Has泵送修正.
        /// </summary>
        private static bool has泵送修正;


        /// <summary>
        /// 根据构件推定强度时的碳化等，反算出一组匹配的测试数据。
        /// </summary>
        /// <param name="com">构件</param>
        /// <param name="min">底限</param>
        /// <param name="avg">平均值</param>
        /// <param name="std">标准差</param>
        /// <param name="cAvg">碳化平均值</param>
        /// <param name="count">测试数</param>
        /// <param name="isFirst">在批量分析中使用，为了提高性能，只有第一次分析时加载测试数据文件，其后直接取表中数据，默认为true</param>
        public static void ComputeReverse(构件 com, float min, float avg, float std, float cAvg, int count, bool isFirst = true)
        {
            if (string.IsNullOrWhiteSpace(com.规程曲线类型))
            {
                com.规程曲线类型 = "统一泵送";
            }

            // cnt bounds the attempts. The 1000th pass shows a message and returns, leaving
            // AreaDatas as the last attempt set it.
            int cnt = 0;
            if (isFirst)
            {
                dtRebound = NPOIExcelHelper.Import(System.IO.Path.Combine(Application.StartupPath, "Data", com.规程曲线类型 + ".xls"), 0, 0);
                dtFace = NPOIExcelHelper.Import(System.IO.Path.Combine(Application.StartupPath, "Data", com.规程曲线类型 + ".xls"), 2, 0);
                dtAngle = NPOIExcelHelper.Import(System.IO.Path.Combine(Application.StartupPath, "Data", com.规程曲线类型 + ".xls"), 1, 0);
                has泵送修正 = NPOIExcelHelper.SheetExists(System.IO.Path.Combine(Application.StartupPath, "Data", com.规程曲线类型 + ".xls"), "泵送修正表");
            }
            com.Has泵送修正 = has泵送修正;
            // The correction is fixed at zero, and 换算强度 is copied from 修正后强度 below, so the
            // generated strengths stand as uncorrected values.
            com.芯样修正量 = "0.0MPa";

            while (true)
            {
                if (++cnt == 1000)
                {
                    MessageBox.Show("已执行1000次，但没有推算出结果，请检查后重试！");
                    return;
                }
                //拼接出来的强度数组（匹配碳化要求）
                var newArr = Common.NormalDistribution.GetList(min, avg, std, count);
                if (newArr == null)
                {
                    //数组生成未成功，请求再次生成。
                    continue;
                }
                com.AreaDatas = new List<AreaData>();
                // Every area gets the same carbonation, cAvg rounded to a half unit, plus one
                // generated strength at one decimal.
                com.AreaDatas.AddRange(newArr.Select(a => new AreaData
                {
                    CCompute = FormatAverage(cAvg),
                    CAverage = FormatAverage(cAvg),
                    修正后强度 = a.ToString("F1"),

                }));
                if (com.AreaDatas == null)
                {
                    return;
                }
                bool retry = false;
                foreach (var dto in com.AreaDatas)
                {
                    if (string.IsNullOrWhiteSpace(dto.芯样强度)) dto.芯样强度 = "--";

                    if (com.Has泵送修正)
                    {
                        dto.泵送修正 = "0.0";
                    }
                    dto.换算强度 = dto.修正后强度;
                    //执行到这里，只有回弹值是无效的；换算强度、修正后强度、碳化值（CCompute）是有效的。
                    int value = (int)(Convert.ToSingle(Regex.Match(dto.修正后强度, @"\d+(\.\d+)?").Value) * 10);

                    //确定C值后用修正后强度反推回弹
                    if (float.TryParse(dto.CCompute, out float val))
                    {
                        // The strength is turned into tenths and truncated: "25.3" becomes 253,
                        // matching table cells that SetStrengthValue divides by 10. The column
                        // follows the same half-unit rule as the forward lookup.
                        int column_ = (int)Math.Min((val / 0.5) + 1, dtRebound.Columns.Count - 1);
                        int ROW = 0;
                        bool? isRowFit = null;
                        // Rows are scanned from 2 up to the second-to-last, so each comparison has
                        // a next row. An exact text match gives that row's key. Otherwise, a
                        // target within 1 of the mean of this cell and the next gives the key plus
                        // 0.1, which the forward lookup reads back as that mean: cells 250 and 254
                        // with target 252 give key + 0.1.
                        for (int i = 2; i < dtRebound.Rows.Count - 1; i++)
                        {
                            var comVal1 = dtRebound.Rows[i][column_].ToString();
                            if (comVal1 == value.ToString())
                            {
                                ROW = i;
                                isRowFit = true;
                                break;
                            }
                            else
                            {
                                var comVal2 = Convert.ToDecimal(dtRebound.Rows[i + 1][column_]);
                                var comVal3 = (decimal)int.Parse(value.ToString()) - (Convert.ToDecimal(comVal1) + comVal2) / 2;
                                if (comVal3 <= 1 && comVal3 >= -1)
                                {
                                    ROW = i;
                                    isRowFit = false;
                                    break;
                                }
                            }
                        }
                        if (isRowFit.HasValue)
                        {
                            // isRowFit true means an exact match; false adds the tenth used for
                            // the midpoint case.
                            decimal returnValue = Convert.ToDecimal(dtRebound.Rows[ROW][0]) + (isRowFit.Value ? (decimal)0.0 : (decimal)0.1);
                            dto.面修正后 = returnValue.ToString("F1");
                            // The walk back to 平均回弹 starts here and is settled below.
                            dto.平均回弹 = dto.面修正后;
                        }
                        else
                        {
                            // If any area finds no row, the whole set is discarded and a new one
                            // is generated.
                            retry = true;
                            break;
                        }
                    }
                }
                if (!retry)
                {
                    // The angle and face corrections are looked up as the forward computation
                    // looks them up. Each pass moves 平均回弹 by what 面修正后 still misses; the
                    // corrections change by at most a tenth per unit, so a few passes settle it.
                    // Where rounding lets no 平均回弹 give 面修正后 exactly, it ends a step or two off.
                    var excelCache = new ExcelCache { Angle = dtAngle, Face = dtFace };
                    var targets = com.AreaDatas.Select(ad => decimal.Parse(ad.面修正后)).ToList();
                    for (int pass = 0; pass < 5; pass++)
                    {
                        SetAngleValue(com, ref excelCache);
                        SetFaceValue(com, ref excelCache);
                        for (int i = 0; i < targets.Count; i++)
                            com.AreaDatas[i].平均回弹 = (decimal.Parse(com.AreaDatas[i].平均回弹) + targets[i] - decimal.Parse(com.AreaDatas[i].面修正后)).ToString("F1");
                    }
                    // A last pair of lookups writes the angle and face fields for the final 平均回弹,
                    // so they agree with what a forward Compute would show for it.
                    SetAngleValue(com, ref excelCache);
                    SetFaceValue(com, ref excelCache);
                    return;
                }
            }
        }

        /// <summary>
        /// 规程修正表缓存，避免反复读取同一个Excel文件。
        /// </summary>
        private class ExcelCache
        {
            /// <summary>
            /// 是否含有“碳化4”表
            /// </summary>
            public bool? HasC4 { get; set; }
            /// <summary>
            /// 是否含有“泵送修正表”
            /// </summary>
            public bool? Has泵送修正 { get; set; }
            /// <summary>
            /// 测强曲线表
            /// </summary>
            public DataTable 修正 { get; set; }
            /// <summary>
            /// 角度修正表
            /// </summary>
            public DataTable Angle { get; set; }
            /// <summary>
            /// 测面修正表
            /// </summary>
            public DataTable Face { get; set; }
        }
    }
}
