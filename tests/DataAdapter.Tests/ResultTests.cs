/*
 * Unit tests for the result wrappers. They cover DataList.FromList with and without a row
 * converter, DataList value equality, and the preset BasicResult states and their messages.
 */
using System.Collections.Generic;
using Xunit;

namespace DataAdapter.Tests
{
    public class ResultTests
    {
        [Fact]
        public void DataList_FromList_CountsAndConvertsRows()
        {
            var rows = new List<int> { 1, 2, 3 };

            DataList<int> list = DataList.FromList(rows);
            DataList<string> converted = DataList.FromList(rows, i => "#" + i);

            Assert.Equal(3, list.count);
            // Without a converter, rows is expected to be the same list instance, not a copy.
            Assert.Same(rows, list.data.rows);
            Assert.Equal(3, converted.count);
            Assert.Equal(new[] { "#1", "#2", "#3" }, converted.data.rows);
            Assert.Equal(0, DataList.EmptyList.count);
            Assert.Empty(DataList.EmptyList.data.rows);
        }

        [Fact]
        public void DataList_EqualsComparesCountAndRows()
        {
            var list = DataList.FromList(new List<string> { "a", "b" });

            // Equality compares count and rows by content. Two separate lists with equal items are
            // equal, but a different item or length is not.
            Assert.Equal(list, DataList.FromList(new List<string> { "a", "b" }));
            Assert.NotEqual(list, DataList.FromList(new List<string> { "a", "c" }));
            Assert.NotEqual(list, DataList.FromList(new List<string> { "a" }));
            Assert.False(list.Equals(null));
        }

        [Fact]
        public void BasicResult_States()
        {
            Assert.True(BasicResult.OK.ok);
            Assert.False(BasicResult.AccessDeny.ok);
            Assert.Equal("权限错误。你可能没有权限进行此操作。", BasicResult.AccessDeny.msg);
            Assert.Equal("登录已超时，请重新登录系统。", BasicResult.LoginTimeout.msg);
        }
    }
}
