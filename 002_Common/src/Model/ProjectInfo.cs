/*
 * Holds a flat set of settable string properties and gives the object value semantics: a shallow
 * Clone, a field-by-field Equals, and a GetHashCode built from the same fields in the same order.
 * Equals(object) funnels into the typed Equals, so both paths always agree. GetHashCode mixes
 * exactly the properties that Equals compares, so equal instances hash alike. Because every
 * property can be reassigned, an instance used as a dictionary key or set member must not be
 * changed while stored, since its hash would move.
 */
namespace Model
{
    /// <summary>
    /// Marks the type for runtime serialization; all state lives in string auto-property backing
    /// fields, so a serialized instance carries nothing but these values.
    /// </summary>
    [System.Serializable]
    public class ProjectInfo : System.IEquatable<ProjectInfo>
    {
        /// <summary>
        /// Every property is a plain get/set string with no validation, so null, empty and
        /// arbitrary text are all accepted and are later compared exactly as stored.
        /// </summary>
        public string 工程名称 { get; set; }
        public string 工程地址 { get; set; }
        public string 设计单位 { get; set; }
        public string 施工单位 { get; set; }
        public string 监理单位 { get; set; }
        public string 监督单位 { get; set; }
        public string 结构类型 { get; set; }
        public string 试验编号 { get; set; }
        public string 检测原因 { get; set; }
        public string 建筑面积 { get; set; }
        public string 检测设备 { get; set; }
        public string 检测性质 { get; set; }
        public string 报告编号 { get; set; }
        public string 建设单位 { get; set; }
        public string 生产单位 { get; set; }
        public string 检测单位 { get; set; }
        public string 委托单位 { get; set; }
        public string 委托编号 { get; set; }
        public string 委托日期 { get; set; }
        public string 碳化仪编号 { get; set; }
        public string 环境温度 { get; set; }
        public string 湿度 { get; set; }
        public string 工程部位 { get; set; }
        public string 委托人 { get; set; }
        public string 抽样基数 { get; set; }
        public string 邮政编码 { get; set; }
        public string 检测编号 { get; set; }
        public string 见证方式 { get; set; }
        public string 检测地点 { get; set; }
        public string 鉴证人员 { get; set; }
        /// <summary>
        /// Common.Ignore is applied only to this property, but Equals and GetHashCode below still
        /// include 检测日期1, so two instances that differ only here are unequal and usually hash
        /// differently.
        /// </summary>
        [Common.Ignore]
        public string 检测日期1 { get; set; }
        public string 试验室地址 { get; set; }
        public string 检测项目 { get; set; }
        public string 检测环境 { get; set; }
        public string 规格型号 { get; set; }
        public string 联系电话 { get; set; }
        public string 检测类别 { get; set; }
        public string 浇筑方式 { get; set; }
        public string 鉴证单位 { get; set; }
        public string 抽样数量 { get; set; }
        public string 抽样地点 { get; set; }
        public string 抽样日期 { get; set; }
        public string 检测依据 { get; set; }
        public string 样品名称 { get; set; }
        public string 抽样人 { get; set; }
        public string 样品状态 { get; set; }
        /// <summary>
        /// MemberwiseClone copies every backing field into a new object of the same runtime type,
        /// which is why the cast cannot fail. All properties here are immutable strings, so setting
        /// a property on the copy never affects the source.
        /// </summary>
        public ProjectInfo Clone()
        {
            return (ProjectInfo)this.MemberwiseClone();
        }
        /// <summary>
        /// The as-cast turns null and any non-ProjectInfo argument into null, which the typed
        /// overload rejects, so comparing with a string returns false rather than throwing.
        /// Instances of a derived type pass the cast and are compared on these properties only.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as ProjectInfo);
        }
        /// <summary>
        /// Compares each property with string ==, which is ordinal and case-sensitive; two nulls
        /// match, but null and an empty string do not.
        /// </summary>
        public bool Equals(ProjectInfo other)
        {
            // The null check comes first, so the && chain short-circuits before any member of
            // other is read, and then it stops at the first differing property. A property added
            // to the class must be added both here and in GetHashCode. Otherwise it is either
            // ignored by equality, or, if added only to GetHashCode, equal objects could hash
            // differently.
            return other != null &&
                   this.工程名称 == other.工程名称 &&
                   this.工程地址 == other.工程地址 &&
                   this.设计单位 == other.设计单位 &&
                   this.施工单位 == other.施工单位 &&
                   this.监理单位 == other.监理单位 &&
                   this.监督单位 == other.监督单位 &&
                   this.结构类型 == other.结构类型 &&
                   this.试验编号 == other.试验编号 &&
                   this.检测原因 == other.检测原因 &&
                   this.建筑面积 == other.建筑面积 &&
                   this.检测设备 == other.检测设备 &&
                   this.检测性质 == other.检测性质 &&
                   this.报告编号 == other.报告编号 &&
                   this.建设单位 == other.建设单位 &&
                   this.生产单位 == other.生产单位 &&
                   this.检测单位 == other.检测单位 &&
                   this.委托单位 == other.委托单位 &&
                   this.委托编号 == other.委托编号 &&
                   this.委托日期 == other.委托日期 &&
                   this.碳化仪编号 == other.碳化仪编号 &&
                   this.环境温度 == other.环境温度 &&
                   this.湿度 == other.湿度 &&
                   this.工程部位 == other.工程部位 &&
                   this.委托人 == other.委托人 &&
                   this.抽样基数 == other.抽样基数 &&
                   this.邮政编码 == other.邮政编码 &&
                   this.检测编号 == other.检测编号 &&
                   this.见证方式 == other.见证方式 &&
                   this.检测地点 == other.检测地点 &&
                   this.鉴证人员 == other.鉴证人员 &&
                   this.检测日期1 == other.检测日期1 &&
                   this.试验室地址 == other.试验室地址 &&
                   this.检测项目 == other.检测项目 &&
                   this.检测环境 == other.检测环境 &&
                   this.规格型号 == other.规格型号 &&
                   this.联系电话 == other.联系电话 &&
                   this.检测类别 == other.检测类别 &&
                   this.浇筑方式 == other.浇筑方式 &&
                   this.鉴证单位 == other.鉴证单位 &&
                   this.抽样数量 == other.抽样数量 &&
                   this.抽样地点 == other.抽样地点 &&
                   this.抽样日期 == other.抽样日期 &&
                   this.检测依据 == other.检测依据 &&
                   this.样品名称 == other.样品名称 &&
                   this.抽样人 == other.抽样人 &&
                   this.样品状态 == other.样品状态;
        }
        /// <summary>
        /// Combines the same properties that Equals compares, in the same order, so equal instances
        /// always produce equal hashes. Because properties are settable, the result changes
        /// whenever any of them does.
        /// </summary>
        public override int GetHashCode()
        {
            // A fixed nonzero seed, so even an instance whose properties are all null does not
            // start the mix at zero.
            int hashCode = 1822001650;
            // Each step multiplies the running value by -1521134295 and adds the next field's
            // hash, so position matters: swapping the values of 工程名称 and 工程地址 gives a different
            // result. EqualityComparer<string>.Default returns 0 for null instead of throwing. The
            // int multiply wraps on overflow under C#'s default unchecked arithmetic. String
            // hashes are randomized per process on .NET Core and later, so the result should not
            // be stored or compared across runs.
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.工程名称);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.工程地址);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.设计单位);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.施工单位);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.监理单位);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.监督单位);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.结构类型);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.试验编号);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测原因);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.建筑面积);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测设备);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测性质);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.报告编号);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.建设单位);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.生产单位);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测单位);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.委托单位);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.委托编号);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.委托日期);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.碳化仪编号);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.环境温度);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.湿度);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.工程部位);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.委托人);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.抽样基数);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.邮政编码);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测编号);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.见证方式);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测地点);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.鉴证人员);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测日期1);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.试验室地址);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测项目);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测环境);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.规格型号);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.联系电话);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测类别);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.浇筑方式);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.鉴证单位);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.抽样数量);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.抽样地点);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.抽样日期);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.检测依据);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.样品名称);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.抽样人);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.样品状态);
            return hashCode;
        }
    }
}
