/*
 * Person pairs a name and job code with the path of a signature picture. PersonList is a
 * serializable List of Person with no added members.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model
{
    /// <summary>
    /// 人员类
    /// </summary>
    [Serializable]
    public class Person
    {
        public string Name { get; set; }
        public string JobCode { get; set; }
        /// <summary>
        /// 签名图片路径
        /// </summary>
        public string Signature { get; set; }
    }

    [Serializable]
    public class PersonList : List<Person>
    {


    }
}
