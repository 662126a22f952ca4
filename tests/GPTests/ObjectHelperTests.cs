/*
 * Tests the ObjectHelper extension methods: emptiness checks, freeing objects through a ref
 * parameter, dictionary and Hashtable lookups with a fallback, and the date helpers that turn day,
 * month and year numbers or strings into fixed-width text. Each test puts edge cases beside
 * ordinary inputs, so the assertions record the range and placeholder rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GPCommon;
using Xunit;

namespace GPTests
{
    public class ObjectHelperTests
    {
        /// <summary>
        /// A list that is also IDisposable, used to show that FreeMemory calls Dispose in place of
        /// clearing; Disposed records the call while the items remain.
        /// </summary>
        private class DisposableList : List<int>, IDisposable
        {
            public bool Disposed;

            public void Dispose()
            {
                Disposed = true;
            }
        }

        [Fact]
        public void HasValue_ChecksListDictionaryAndReference()
        {
            List<int> nullList = null;
            Dictionary<string, int> nullDictionary = null;
            object nullObject = null;

            Assert.False(nullList.HasValue());
            Assert.False(new List<int>().HasValue());
            Assert.True(new List<int> { 1 }.HasValue());
            Assert.False(nullDictionary.HasValue());
            Assert.False(new Dictionary<string, int>().HasValue());
            Assert.True(new Dictionary<string, int> { { "a", 1 } }.HasValue());
            Assert.False(nullObject.HasValue());
            // For a plain object HasValue only checks for null, so even an empty string counts as
            // having a value.
            Assert.True(string.Empty.HasValue());
        }

        [Fact]
        public void FreeMemory_ClearsListAndNullsVariable()
        {
            List<int> list = new List<int> { 1, 2 };
            // held keeps a second reference, so the test can inspect the list object after
            // FreeMemory has nulled the caller's variable.
            List<int> held = list;

            ObjectHelper.FreeMemory(ref list);

            Assert.Null(list);
            Assert.Empty(held);
        }

        [Fact]
        public void FreeMemory_DisposesWithoutClearing_ClearsDictionary_NullsNull()
        {
            DisposableList disposable = new DisposableList { 1 };
            DisposableList heldDisposable = disposable;
            Dictionary<string, int> dictionary = new Dictionary<string, int> { { "a", 1 } };
            Dictionary<string, int> heldDictionary = dictionary;
            object nothing = null;

            ObjectHelper.FreeMemory(ref disposable);
            ObjectHelper.FreeMemory(ref dictionary);
            ObjectHelper.FreeMemory(ref nothing);

            Assert.True(heldDisposable.Disposed);
            // The single item is still there, so a disposable object is disposed instead of
            // cleared, not in addition to it.
            Assert.Single(heldDisposable);
            Assert.Null(disposable);
            Assert.Empty(heldDictionary);
            Assert.Null(dictionary);
            // A null reference passes through without error and stays null.
            Assert.Null(nothing);
        }

        [Fact]
        public void GetValue_GivesValueOrFallback()
        {
            IDictionary<string, int> dictionary = new Dictionary<string, int> { { "a", 1 } };
            IDictionary<string, int> nullDictionary = null;

            Assert.Equal(1, dictionary.GetValue("a", 9));
            Assert.Equal(9, dictionary.GetValue("b", 9));
            Assert.Equal(9, nullDictionary.GetValue("a", 9));
        }

        [Fact]
        public void GetValue_Hashtable_GivesFallbackForMissingTableKeyOrOtherType()
        {
            Hashtable table = new Hashtable { { "name", "Ann" }, { "age", 30 } };
            Hashtable nullTable = null;

            Assert.Equal("Ann", table.GetValue("name", "none"));
            Assert.Equal("none", table.GetValue("other", "none"));
            // The key exists but holds an int while the fallback is a string, so the stored value
            // is not returned.
            Assert.Equal("none", table.GetValue("age", "none"));
            Assert.Equal("none", nullTable.GetValue("name", "none"));
        }

        [Fact]
        public void NormalizeDate_TurnsZeroIntoMinusOne()
        {
            Assert.Equal(-1, 0.NormalizeDate());
            Assert.Equal(5, 5.NormalizeDate());
        }

        [Fact]
        public void ToDateStrings_FormatDayMonthAndYear()
        {
            Assert.Equal("05", 5.ToDayString());
            Assert.Equal("--", 0.ToMonthString());
            Assert.Equal("1990", 1990.ToYearString());
        }

        [Fact]
        public void ToDateStrings_ShowYearsFrom1200To2199_DashNonPositiveParts()
        {
            Assert.Equal("1200", 1200.ToYearString());
            Assert.Equal("2199", 2199.ToYearString());
            // 1199 and 2200 lie just outside 1200 to 2199, so both become four dashes.
            Assert.Equal("----", 1199.ToYearString());
            Assert.Equal("----", 2200.ToYearString());
            Assert.Equal("--", (-3).ToDayString());
        }

        [Fact]
        public void NormalizeDateStrings_TidyDayMonthAndYear()
        {
            Assert.Equal("07", "7".NormalizeDayString());
            // Unusable strings become underscores, one for each digit position, while the number
            // helpers use dashes instead.
            Assert.Equal("__", ((string)null).NormalizeMonthString());
            Assert.Equal("1990", "1990".NormalizeYearString());
            Assert.Equal("____", "".NormalizeYearString());
        }

        [Fact]
        public void NormalizeDateStrings_RejectTextAndOutOfRangeYears_PadZero()
        {
            // "0" is padded to "00" rather than rejected, unlike 0.ToMonthString, which gives
            // dashes.
            Assert.Equal("00", "0".NormalizeDayString());
            Assert.Equal("__", "x".NormalizeMonthString());
            Assert.Equal("____", "year".NormalizeYearString());
            // "0990" parses to 990, which is below 1200, so the year check applies to the number
            // and not to the four-character width.
            Assert.Equal("____", "0990".NormalizeYearString());
            Assert.Equal("____", "2200".NormalizeYearString());
            Assert.Equal("1200", "1200".NormalizeYearString());
            Assert.Equal("2199", "2199".NormalizeYearString());
        }
    }
}
