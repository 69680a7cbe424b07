/*
 * Tests two Common helpers: ClassHelper's property-name and constant lookups, and
 * ModelHandler.FillDataTable turning a 构件 into a one-row table.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Common;
using Model;
using Xunit;

namespace Tests
{
    public class CommonTests
    {
        /// <summary>
        /// Kinds has one constant with a Description, one without it, and a static readonly field
        /// that must not be listed; the constant without a Description is expected to report its
        /// field name.
        /// </summary>
        private class Kinds
        {
            [Description("柱")]
            public const string Column = "KZ";
            public const string Beam = "L";
            public static readonly string Default = Column;
        }

        [Fact]
        public void ClassHelperNamesPropertiesAndConstants()
        {
            // a value-type property comes wrapped in a conversion
            Assert.Equal("Is修正量", ClassHelper.GetPropertyName<构件>(c => c.Is修正量));
            Assert.Equal("构件编号", ClassHelper.GetPropertyName<构件>(c => c.构件编号));
            // only the constants, not the static field beside them
            Assert.Equal(new[] { "柱:KZ", "Beam:L" }, ClassHelper.GetConstFieldDescription<Kinds>().Select(f => f.Description + ":" + f.Value));
        }

        [Fact]
        public void ModelHandlerStoresEmptyPropertiesAsDbNull()
        {
            // Properties left unset are expected to come back as DBNull.Value in the row, not as
            // null.
            var row = ModelHandler.FillDataTable(new 构件 { 构件编号 = "KZ1" }).Rows[0];
            Assert.Equal("KZ1", row["构件编号"]);
            Assert.Equal(DBNull.Value, row["构件名称"]);
            Assert.Equal(DBNull.Value, row["浇筑日期"]);
        }
    }
}
