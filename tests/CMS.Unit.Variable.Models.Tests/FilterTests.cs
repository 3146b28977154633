/*
 * Tests that each filter data type maps to one variable data type, and that a query needs running
 * only when at least one filter holds a value.
 */
using CMS.Framework.Variable;
using CMS.Unit.Variable.Models.Filter;

namespace CMS.Unit.Variable.Models.Tests
{
    public class FilterTests
    {
        [Fact]
        public void ToVariableDataType_MapsEachListedValueAndThrowsOtherwise()
        {
            Assert.Equal(
                new[] { VariableDataType.Bool, VariableDataType.Number, VariableDataType.Float_32, VariableDataType.String, VariableDataType.DateTime_Standard },
                Enum.GetValues<VarFilterDataType>().Select(item => item.ToVariableDataType()));
            // A value outside the enum must throw rather than fall back to some default type.
            Assert.Throws<NotImplementedException>(() => ((VarFilterDataType)99).ToVariableDataType());
        }

        [Fact]
        public void IsNeedQuery_OnlyWhenAFilterIsSet()
        {
            // A blank keyword, zero interval, empty lists and GroupId 0 all count as unset.
            Assert.False(new VarFilterTagQuery() { Keyword = " ", Interval = 0, DataTypes = [], Names = [], GroupId = 0 }.IsNeedQuery);
            // Interval -1 and the OnlyIO tree mode also leave the query unneeded.
            Assert.False(new VarFilterTreeQuery() { Interval = -1, TreeMode = VarFilterTreeMode.OnlyIO }.IsNeedQuery);
            Assert.True(new VarFilterTagQuery() { Keyword = "a" }.IsNeedQuery);
            Assert.True(new VarFilterTagQuery() { Interval = 1 }.IsNeedQuery);
            Assert.True(new VarFilterTreeQuery() { DataTypes = [VarFilterDataType.Bool] }.IsNeedQuery);
            Assert.True(new VarFilterTreeQuery() { Names = ["T"] }.IsNeedQuery);
            Assert.True(new VarFilterTreeQuery() { UsedType = VarFilterUsedType.Unused }.IsNeedQuery);
        }
    }
}
