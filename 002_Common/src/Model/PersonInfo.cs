/*
 * Holds the people attached to a file, one name per role plus a signature type. Each role also has
 * a picture property that loads that person's bitmap from disk on every read. Equality and hashing
 * use only the seven names and PersonType, so two instances still compare equal when the pictures
 * on disk differ.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace Model
{
    [Serializable]
    public class PersonInfo : IEquatable<PersonInfo>
    {
        public string 检测人1 { get; set; }
        public string 检测人2 { get; set; }
        public string 计算人 { get; set; }
        public string 见证人 { get; set; }
        public string 审核人 { get; set; }
        public string 批准人 { get; set; }
        public string 负责人 { get; set; }
        /// <summary>
        /// Reads Image\&lt;name&gt;.bmp relative to the current working directory on every access,
        /// so a change on disk shows up at the next read. For 检测人1 = "X" it reads Image\X.bmp; a
        /// null name gives Image\.bmp. A missing file gives an empty array, never null. The setter
        /// discards any assigned value, so a deserialized picture is replaced by whatever the file
        /// holds. The other six picture properties follow the same pattern for their own role.
        /// </summary>
        public byte[] 检测人1图片
        {
            get
            {
                string fileName = $@"Image\{检测人1}.bmp";
                return File.Exists(fileName) ? File.ReadAllBytes(fileName) : new byte[0];
            }
            // 不允许更改图片
            set { }
        }

        public byte[] 检测人2图片
        {
            get
            {
                string fileName = $@"Image\{检测人2}.bmp";
                return File.Exists(fileName) ? File.ReadAllBytes(fileName) : new byte[0];
            }
            // 不允许更改图片
            set { }
        }
        public byte[] 计算人图片
        {
            get
            {
                string fileName = $@"Image\{计算人}.bmp";
                return File.Exists(fileName) ? File.ReadAllBytes(fileName) : new byte[0];
            }
            // 不允许更改图片
            set { }
        }
        public byte[] 见证人图片
        {
            get
            {
                string fileName = $@"Image\{见证人}.bmp";
                return File.Exists(fileName) ? File.ReadAllBytes(fileName) : new byte[0];
            }
            // 不允许更改图片
            set { }
        }
        public byte[] 审核人图片
        {
            get
            {
                string fileName = $@"Image\{审核人}.bmp";
                return File.Exists(fileName) ? File.ReadAllBytes(fileName) : new byte[0];
            }
            // 不允许更改图片
            set { }
        }
        public byte[] 批准人图片
        {
            get
            {
                string fileName = $@"Image\{批准人}.bmp";
                return File.Exists(fileName) ? File.ReadAllBytes(fileName) : new byte[0];
            }
            // 不允许更改图片
            set { }
        }
        public byte[] 负责人图片
        {
            get
            {
                string fileName = $@"Image\{负责人}.bmp";
                return File.Exists(fileName) ? File.ReadAllBytes(fileName) : new byte[0];
            }
            // 不允许更改图片
            set { }
        }

        [Description("签名类型")]
        public string PersonType { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as PersonInfo);
        }

        /// <summary>
        /// String == compares ordinally. A null name equals another null but differs from an empty
        /// name.
        /// </summary>
        public bool Equals(PersonInfo other)
        {
            return other != null &&
                   检测人1 == other.检测人1 &&
                   检测人2 == other.检测人2 &&
                   计算人 == other.计算人 &&
                   见证人 == other.见证人 &&
                   审核人 == other.审核人 &&
                   批准人 == other.批准人 &&
                   负责人 == other.负责人 &&
                   PersonType == other.PersonType;
        }

        /// <summary>
        /// Uses the same eight fields as Equals, so equal instances always hash alike.
        /// EqualityComparer maps a null string to 0.
        /// </summary>
        public override int GetHashCode()
        {
            return (((((((unchecked(-550258962 * -1521134295) +
                   EqualityComparer<string>.Default.GetHashCode(检测人1)) * -1521134295 +
                   EqualityComparer<string>.Default.GetHashCode(检测人2)) * -1521134295 +
                   EqualityComparer<string>.Default.GetHashCode(计算人)) * -1521134295 +
                   EqualityComparer<string>.Default.GetHashCode(见证人)) * -1521134295 +
                   EqualityComparer<string>.Default.GetHashCode(审核人)) * -1521134295 +
                   EqualityComparer<string>.Default.GetHashCode(批准人)) * -1521134295 +
                   EqualityComparer<string>.Default.GetHashCode(负责人)) * -1521134295 +
                   EqualityComparer<string>.Default.GetHashCode(PersonType);
        }
    }
}
