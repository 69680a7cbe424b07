/*
 * Holds a set of boolean switches, one per named field, plus three mode flags and two decimal
 * counts. It has no behaviour of its own, so the meaning of each value depends on the code that
 * reads it.
 */
using System;
using System.Xml.Serialization;

namespace Model
{
    [System.Serializable]
    public class CopyOption
    {
        public bool 构件名称 { get; set; }
        public bool 名称后增加序号 { get; set; }
        public bool 楼层 { get; set; }
        public bool 泵送 { get; set; }
        public bool 浇筑日期 { get; set; }
        public bool 仪器型号 { get; set; }
        public bool 测区分布 { get; set; }
        public bool 类型 { get; set; }
        public bool 检测日期 { get; set; }
        public bool 仪器编号 { get; set; }
        public bool 测面状况 { get; set; }
        public bool 碳化 { get; set; }
        public bool 设计等级 { get; set; }
        public bool 仪器检定号 { get; set; }
        public bool 测试面 { get; set; }
        public bool 规程曲线 { get; set; }
        public bool 仪器率定值 { get; set; }
        public bool 测试角度 { get; set; }
        public bool 芯样修正 { get; set; }
        public bool 构件编号 { get; set; }
        public bool 编号后增加序号 { get; set; }

        /// <summary>
        /// Nothing here ties All to the individual switches; setting it changes none of them.
        /// </summary>
        public bool All { get; set; }

        /// <summary>
        /// Nothing in the class makes these three flags exclusive, so any combination can be set.
        /// </summary>
        public bool IsCopyAll { get; set; }
        public bool IsCopyNextCount { get; set; }
        public bool IsCopyLast { get; set; }

        /// <summary>
        /// The counts are decimals and are not checked against the flags or limited to whole or
        /// positive numbers.
        /// </summary>
        public decimal CopyNextCount { get; set; }
        public decimal CopyLastCount { get; set; }
    }
}
