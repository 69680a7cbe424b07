/*
 * Holds 32 string readings in two groups, labelled 使用前 and 使用后 by their Description attributes,
 * and gives the record value semantics. Each group has four angles (0°, 90°, 180°, 270°), and each
 * angle has three readings plus a 均值 slot. Equals(object) routes to the typed Equals, which
 * compares all 32 strings. GetHashCode mixes the same 32 strings in the same order, so equal
 * instances hash alike. Values are stored as text only, with no parsing or arithmetic in this
 * class.
 */
namespace Model
{
    /// <summary>
    /// Marks the type for runtime serialization; the state is just the 32 string backing fields.
    /// </summary>
    [System.Serializable]
    public class Rate : System.IEquatable<Rate>
    {
        /// <summary>
        /// Names follow Angle{a}{r}{p}. Here a is the angle index 0–3 for 0°, 90°, 180° and 270°; r
        /// is the reading 1–3, or 4 for the 均值 slot; and p is 0 for 使用前 and 1 for 使用后. For example,
        /// Angle231 is index 2 (180°), reading 3, phase 1, which matches its label 使用后180°3.
        /// </summary>
        [System.ComponentModel.Description("使用前0°1")]
        public string Angle010 { get; set; }
        [System.ComponentModel.Description("使用前90°1")]
        public string Angle110 { get; set; }
        [System.ComponentModel.Description("使用前180°1")]
        public string Angle210 { get; set; }
        [System.ComponentModel.Description("使用前270°1")]
        public string Angle310 { get; set; }
        [System.ComponentModel.Description("使用前0°2")]
        public string Angle020 { get; set; }
        [System.ComponentModel.Description("使用前90°2")]
        public string Angle120 { get; set; }
        [System.ComponentModel.Description("使用前180°2")]
        public string Angle220 { get; set; }
        [System.ComponentModel.Description("使用前270°2")]
        public string Angle320 { get; set; }
        [System.ComponentModel.Description("使用前0°3")]
        public string Angle030 { get; set; }
        [System.ComponentModel.Description("使用前90°3")]
        public string Angle130 { get; set; }
        [System.ComponentModel.Description("使用前180°3")]
        public string Angle230 { get; set; }
        [System.ComponentModel.Description("使用前270°3")]
        public string Angle330 { get; set; }
        /// <summary>
        /// The 均值 properties are independent strings like the rest. Nothing in this class keeps
        /// them in step with readings 1–3 of the same angle, so any caller that changes a reading
        /// is responsible for the matching 均值 value.
        /// </summary>
        [System.ComponentModel.Description("使用前0°均值")]
        public string Angle040 { get; set; }
        [System.ComponentModel.Description("使用前90°均值")]
        public string Angle140 { get; set; }
        [System.ComponentModel.Description("使用前180°均值")]
        public string Angle240 { get; set; }
        [System.ComponentModel.Description("使用前270°均值")]
        public string Angle340 { get; set; }

        /// <summary>
        /// The 使用后 group mirrors the 使用前 group with the last digit set to 1, so Angle011 pairs with
        /// Angle010 at 0°, reading 1.
        /// </summary>
        [System.ComponentModel.Description("使用后0°1")]
        public string Angle011 { get; set; }
        [System.ComponentModel.Description("使用后90°1")]
        public string Angle111 { get; set; }
        [System.ComponentModel.Description("使用后180°1")]
        public string Angle211 { get; set; }
        [System.ComponentModel.Description("使用后270°1")]
        public string Angle311 { get; set; }
        [System.ComponentModel.Description("使用后0°2")]
        public string Angle021 { get; set; }
        [System.ComponentModel.Description("使用后90°2")]
        public string Angle121 { get; set; }
        [System.ComponentModel.Description("使用后180°2")]
        public string Angle221 { get; set; }
        [System.ComponentModel.Description("使用后270°2")]
        public string Angle321 { get; set; }
        [System.ComponentModel.Description("使用后0°3")]
        public string Angle031 { get; set; }
        [System.ComponentModel.Description("使用后90°3")]
        public string Angle131 { get; set; }
        [System.ComponentModel.Description("使用后180°3")]
        public string Angle231 { get; set; }
        [System.ComponentModel.Description("使用后270°3")]
        public string Angle331 { get; set; }
        [System.ComponentModel.Description("使用后0°均值")]
        public string Angle041 { get; set; }
        [System.ComponentModel.Description("使用后90°均值")]
        public string Angle141 { get; set; }
        [System.ComponentModel.Description("使用后180°均值")]
        public string Angle241 { get; set; }
        [System.ComponentModel.Description("使用后270°均值")]
        public string Angle341 { get; set; }

        /// <summary>
        /// The as-cast maps null and any non-Rate object to null, which the typed Equals rejects,
        /// so the call returns false rather than throwing. Derived instances are compared on these
        /// 32 properties only.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as Rate);
        }
        /// <summary>
        /// Uses string ==, an ordinal, case-sensitive comparison, so "1.0" and "1.00" are unequal
        /// even where they denote the same number, and null matches only null.
        /// </summary>
        public bool Equals(Rate other)
        {
            // The leading null check short-circuits the chain, and after it the first differing
            // property ends the comparison. A property added to the class needs a matching line
            // here and in GetHashCode to take part in equality.
            return other != null &&
                   this.Angle010 == other.Angle010 &&
                   this.Angle110 == other.Angle110 &&
                   this.Angle210 == other.Angle210 &&
                   this.Angle310 == other.Angle310 &&
                   this.Angle020 == other.Angle020 &&
                   this.Angle120 == other.Angle120 &&
                   this.Angle220 == other.Angle220 &&
                   this.Angle320 == other.Angle320 &&
                   this.Angle030 == other.Angle030 &&
                   this.Angle130 == other.Angle130 &&
                   this.Angle230 == other.Angle230 &&
                   this.Angle330 == other.Angle330 &&
                   this.Angle040 == other.Angle040 &&
                   this.Angle140 == other.Angle140 &&
                   this.Angle240 == other.Angle240 &&
                   this.Angle340 == other.Angle340 &&
                   this.Angle011 == other.Angle011 &&
                   this.Angle111 == other.Angle111 &&
                   this.Angle211 == other.Angle211 &&
                   this.Angle311 == other.Angle311 &&
                   this.Angle021 == other.Angle021 &&
                   this.Angle121 == other.Angle121 &&
                   this.Angle221 == other.Angle221 &&
                   this.Angle321 == other.Angle321 &&
                   this.Angle031 == other.Angle031 &&
                   this.Angle131 == other.Angle131 &&
                   this.Angle231 == other.Angle231 &&
                   this.Angle331 == other.Angle331 &&
                   this.Angle041 == other.Angle041 &&
                   this.Angle141 == other.Angle141 &&
                   this.Angle241 == other.Angle241 &&
                   this.Angle341 == other.Angle341;
        }
        /// <summary>
        /// Mixes the same 32 properties as Equals in the same order, so equal instances get equal
        /// hashes. Because every property is settable, a Rate must not be mutated while it is a key
        /// in a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            // Seed for the mix. With all properties null, every added term is 0, so the result
            // then depends only on this seed and the 32 multiplications.
            int hashCode = 1197972576;
            // Each step computes hash * -1521134295 + fieldHash, with int wraparound under default
            // unchecked arithmetic, and null contributes 0 via EqualityComparer<string>.Default.
            // Order matters, so moving the same text from Angle010 to Angle110 changes the hash.
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle010);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle110);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle210);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle310);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle020);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle120);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle220);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle320);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle030);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle130);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle230);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle330);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle040);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle140);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle240);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle340);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle011);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle111);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle211);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle311);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle021);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle121);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle221);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle321);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle031);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle131);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle231);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle331);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle041);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle141);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle241);
            hashCode = hashCode * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.Angle341);
            // String hash codes are randomized per process on .NET Core and later, so this value
            // should not be persisted or compared across runs.
            return hashCode;
        }
    }
}
