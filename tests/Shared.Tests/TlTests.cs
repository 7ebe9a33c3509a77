/*
 * Tests Tl's conversions. DBNull, empty or malformed input gives an empty string, zero or today's
 * date. Turning DBNull into a date string leaves the ref error empty, but turning DBNull into an
 * int or parsing bad text sets it.
 */
using System;
using MILELOR.V9VIP.DataUtility;
using Xunit;

namespace Shared.Tests
{
    public class TlTests
    {
        [Fact]
        public void DBNullConvertsToEmptyOrZero()
        {
            string err = "";
            Assert.Equal("", Tl.ToString(DBNull.Value));
            Assert.Equal("", Tl.GetDateFormat(DBNull.Value, ref err));
            Assert.Equal("", err);
            Assert.Equal(0, Tl.ToInt(DBNull.Value, ref err));
            // ToInt reports DBNull as an error even though it still returns 0.
            Assert.NotEqual("", err);
        }

        [Fact]
        public void EmptyAndMalformedValuesGiveDefaultsAndAnError()
        {
            string err = "";
            Assert.Equal(0d, Tl.Todouble("abc", ref err));
            Assert.NotEqual("", err);
            err = "";
            // Empty text gives today's date at midnight, and the error is still set.
            Assert.Equal(DateTime.Now.Date, Tl.ToDateTime("", ref err));
            Assert.NotEqual("", err);
            err = "";
            Assert.Equal(0d, Tl.ToDecimal("1,2,x", ref err));
            Assert.NotEqual("", err);
        }
    }
}
