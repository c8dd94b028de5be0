/*
 * Pins the SQL condition Common.GetFilter builds for a field from a filter expression. The
 * expressions cover '..' ranges, '|' alternatives in parentheses, '^' joined conditions, '*' as a
 * LIKE wildcard, comparison prefixes, and doubled single quotes.
 */
using Xunit;

namespace EvriRel.Tests
{
    public class GetFilterTests
    {
        [Theory]
        [InlineData("", "")]
        [InlineData("=", " and f = '' ")]
        [InlineData("<>", " and f != '' ")]
        [InlineData("a..b", " and f >= 'a' and f <= 'b' ")]
        [InlineData("a|b*", " and ( f = 'a' or  f like 'b%' )")]
        [InlineData("a^b", " and f = 'a'  and f = 'b' ")]
        [InlineData("x*", " and f like 'x%' ")]
        [InlineData("<>x", " and f != 'x' ")]
        [InlineData(">=x", " and f >= 'x' ")]
        [InlineData("<=x", " and f <= 'x' ")]
        [InlineData(">x", " and f > 'x' ")]
        [InlineData("<x", " and f < 'x' ")]
        [InlineData("x", " and f = 'x' ")]
        [InlineData("O'Neil", " and f = 'O''Neil' ")]
        public void FilterExpressionGivesSqlCondition(string filter, string sql)
        {
            // Every non-empty expected text starts with ' and ', so it can be appended after an
            // existing WHERE condition.
            Assert.Equal(sql, Common.Common.GetFilter("f", filter));
        }
    }
}
