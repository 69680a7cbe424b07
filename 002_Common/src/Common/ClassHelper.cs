/*
 * Holds reflection and serialization helpers. Objects are turned into Base64 text with
 * BinaryFormatter and back again, and the way back uses a binder that resolves every recorded type
 * name against this helper's own assembly. Clone chains the two steps. The DescriptionAttribute
 * lookups for enum values, properties and public const fields fall back to the member's name when
 * no attribute is present. The property listing and value reading skip properties that carry
 * IgnoreAttribute, and they walk the properties of the static type T.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    ///  类型帮助类
    /// </summary>
    public static class ClassHelper
    {
        /// <summary>
        ///  序列化。保存到数据库中
        /// </summary>
        public static string Serialize<T>(T obj)
        {
            // The stream's bytes are Base64-encoded so the result can be stored as text. Any
            // serialization exception, such as one for a type not marked serializable, propagates
            // to the caller.
            using (var stream = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(stream, obj);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        public static T Deserialize<T>(string base64Str)
        {
            // Any failure is caught and default(T) is returned. This covers invalid Base64, a type
            // the binder cannot resolve, and a result that cannot be cast to T.
            try
            {
                using (var stream = new MemoryStream(Convert.FromBase64String(base64Str)))
                {
                    var formatter = new BinaryFormatter { Binder = new BindChanger() };
                    return (T)formatter.Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        /// <summary>
        ///  复制一个对象
        /// </summary>
        public static T Clone<T>(this T obj)
        {
            // Makes a deep copy by a serialize and deserialize round trip. A serialization failure
            // still throws, but a failed deserialization returns default(T) instead of throwing.
            return ClassHelper.Deserialize<T>(ClassHelper.Serialize<T>(obj));
        }

        /// <summary>  
        /// 获取枚举字段中Description的值  
        /// </summary>  
        /// <param name="enum"></param>  
        /// <returns></returns>  
        public static string GetDescription(this Enum @enum)
        {
            // For a defined value, ToString gives the member name. For a combined flags value such
            // as "Read, Write" or an undefined value such as "5", GetField finds no field, objs
            // stays null, and that ToString text is returned.
            var field = @enum.GetType().GetField(@enum.ToString());
            object[] objs = field?.GetCustomAttributes(typeof(DescriptionAttribute), false);//获取描述属性  
            if (objs?.FirstOrDefault() == null)
            {
                return @enum.ToString();
            }
            var descriptionAttribute = (DescriptionAttribute)objs[0];
            return descriptionAttribute.Description;//返回枚举值得描述
        }

        #region 获取属性的描述

        /// <summary>
        /// 获取属性名
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propery"></param>
        /// <returns></returns>
        public static string GetPropertyName<T>(Expression<Func<T, object>> propery)
        {
            // A value-type property comes wrapped in a conversion to object.
            var body = propery.Body is UnaryExpression unary ? unary.Operand : propery.Body;
            // If the body is still not a member access after unwrapping, as in x => x.ToString(),
            // this cast throws InvalidCastException.
            return ((MemberExpression)body).Member.Name;
        }

        /// <summary>
        /// 获取属性的描述
        /// </summary>
        /// <param name="type"></param>
        /// <param name="propery"></param>
        /// <returns></returns>
        public static string GetDescription(this Type type, Expression<Func<object, object>> propery)
        {
            // The lambda's parameter is object, so the caller casts inside it. For example,
            // typeof(Order).GetDescription(x => ((Order)x).Amount) takes the name "Amount" and
            // looks it up on type.
            string propName = GetPropertyName(propery);
            // When type has no public property of that name, GetProperty returns null and the
            // chained call throws NullReferenceException.
            object[] objs = type.GetProperty(propName).GetCustomAttributes(typeof(DescriptionAttribute), false);//获取描述属性  
            if (objs.FirstOrDefault() == null)
            {
                return propName;
            }
            var descriptionAttribute = (DescriptionAttribute)objs[0];
            return descriptionAttribute.Description;//返回属性的描述
        }

        /// <summary>
        /// 获取属性的描述
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propery"></param>
        /// <returns></returns>
        public static string GetDescription<T>(this Expression<Func<T, object>> propery)
        {
            return GetDescription<T>(GetPropertyName(propery));
        }

        /// <summary>
        /// 获取属性的描述
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static string GetDescription<T>(string propertyName)
        {
            // Name matching is case-sensitive, and an unknown name throws NullReferenceException
            // here.
            object[] objs = typeof(T).GetProperty(propertyName).GetCustomAttributes(typeof(DescriptionAttribute), false);//获取描述属性  
            if (objs.FirstOrDefault() == null)
            {
                return propertyName;
            }
            var descriptionAttribute = (DescriptionAttribute)objs[0];
            return descriptionAttribute.Description;//返回属性的描述
        }

        /// <summary>
        /// 获取所有的属性描述。如果没有描述，返回成员方法名
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static List<Tuple<string, string>> GetPropertiesWithDescription<T>()
        {
            // Gives one (name, description) pair for each public property of T that is not marked
            // with IgnoreAttribute. The name serves as the description when none is set.
            return (from p in typeof(T).GetProperties()
                    where p.GetCustomAttributes(typeof(IgnoreAttribute), false).FirstOrDefault() == null
                    select Tuple.Create(p.Name, GetDescription<T>(p.Name))).ToList();
        }
        #endregion

        /// <summary>
        /// 获取实体的所有属性与属性值。不想获取的属性请用 Ignore 特性屏蔽。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static List<Tuple<string, object>> GetValues<T>(this T obj, params string[] withoutPropertyName)
        {
            // A null object gives an empty list, not null.
            if (obj == null)
                return new List<Tuple<string, object>>();

            // Properties come from typeof(T), not from obj.GetType(), so a derived object passed
            // as its base type reports only the base type's properties. Names in
            // withoutPropertyName are excluded by exact, case-sensitive match.
            return (from p in typeof(T).GetProperties()
                    where p.GetCustomAttributes(typeof(IgnoreAttribute), false).FirstOrDefault() == null
                    && !withoutPropertyName.Contains(p.Name)// 在列表中的属性
                    select Tuple.Create(p.Name, p.GetValue(obj, null))).ToList();
        }

        /// <summary>
        /// 获取常量字段的描述
        /// </summary>
        /// <typeparam name="TClass"></typeparam>
        /// <returns></returns>
        public static IEnumerable<ConstFieldInfo<object>> GetConstFieldDescription<TClass>()
        {
            return GetConstFieldDescription(typeof(TClass));
        }
        /// <summary>
        /// 获取常量字段的描述
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static IEnumerable<ConstFieldInfo<object>> GetConstFieldDescription(this Type type)
        {
            // GetFields() returns public fields only, and IsLiteral keeps the const fields,
            // including the members of an enum type. Readonly static fields are left out. The
            // sequence is built lazily through yield.
            foreach (var field in type.GetFields().Where(f => f.IsLiteral))
            {
                var objs = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                var desc = objs.FirstOrDefault();
                // T is inferred as object because GetRawConstantValue returns object, which is why
                // the sequence holds ConstFieldInfo<object>.
                yield return ConstFieldInfo.Create(field.Name, desc == null ? field.Name : desc.Description, field.GetRawConstantValue());
            }
        }
        /// <summary>
        /// 类常量字段
        /// </summary>
        public class ConstFieldInfo : ConstFieldInfo<string>
        {
            /// <summary>
            /// Infers T from value, so Create("Max", "Maximum", 10) builds a
            /// ConstFieldInfo&lt;int&gt;.
            /// </summary>
            public static ConstFieldInfo<T> Create<T>(string fieldName, string description, T value)
            {
                return new ConstFieldInfo<T> { FieldName = fieldName, Description = description, Value = value };
            }
        }
        /// <summary>
        /// 类常量字段
        /// </summary>
        public class ConstFieldInfo<T>
        {
            public string FieldName { get; set; }
            /// <summary>
            /// 描述
            /// </summary>
            public string Description { get; set; }
            /// <summary>
            /// 常量的值
            /// </summary>
            public T Value { get; set; }
        }

        /// <summary>
        /// 主要用于改变dll版本后 反序列化不了的问题
        /// </summary>
        private class BindChanger : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The recorded assemblyName is ignored. For example, "Common.Order" written by an
                // older build is looked up as "Common.Order, " followed by the current assembly's
                // full name, so a change of version alone does not stop binding.
                var executingAssemblyName = Assembly.GetExecutingAssembly().FullName;
                return Type.GetType(String.Format("{0}, {1}", typeName, executingAssemblyName));
            }
        }
    }
}
