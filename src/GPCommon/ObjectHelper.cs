/*
 * Null-tolerant extension helpers that return defaults or false instead of throwing. Dictionary
 * and Hashtable lookups fall back to a caller default, and the file and directory helpers catch
 * exceptions and report the outcome as a bool. FreeMemory disposes or empties an object, then
 * nulls the caller's variable through the ref. The day, month and year formatters turn int or
 * string parts into fixed-width text, with dash or underscore placeholders for rejected values.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace GPCommon
{
    public static class ObjectHelper
    {
        public static bool HasValue(this IList list)
        {
            return (list != null && list.Count > 0);
        }
        public static bool HasValue(this IDictionary dictionary)
        {
            return (dictionary != null && dictionary.Count > 0);
        }
        public static bool HasValue(this object obj)
        {
            return (obj != null);
        }


        /// <summary>
        /// T is constrained only to class, so the HasValue call binds to the object overload and an
        /// empty list still gets processed. A disposable is disposed but not cleared. The ref
        /// variable ends up null in every case, including when it was already null.
        /// </summary>
        public static void FreeMemory<T>(ref T obj) where T : class
        {
            if (obj.HasValue())
            {
                if (obj is IDisposable)
                {
                    (obj as IDisposable).Dispose();
                }
                else
                {
                    if (obj is IList)
                    {
                        (obj as IList).Clear();
                    }
                    if (obj is IDictionary)
                    {
                        (obj as IDictionary).Clear();
                    }
                    if (obj != null)
                        GC.SuppressFinalize(obj);
                }
            }
            obj = null;
        }

        public static TValue GetValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultGet = default(TValue))
        {
            if (dictionary == null)
                return defaultGet;

            TValue value;

            if (!dictionary.TryGetValue(key, out value))
            {
                return defaultGet;
            }
            else
            {
                return value;
            }
        }
        /// <summary>
        /// Yields defaultGet when the table is null, the key is absent, the stored value is null,
        /// or the value is not a TValue, because the as cast gives null rather than throwing.
        /// </summary>
        public static TValue GetValue<TValue>(this Hashtable hashtable, object key, TValue defaultGet = null) where TValue : class
        {
            if (hashtable == null)
                return defaultGet;

            return (hashtable.ContainsKey(key) ? hashtable[key] : null) as TValue ?? defaultGet;
        }
        /// <summary>
        /// Maps 0 to -1 and passes every other value through unchanged, so 15 stays 15.
        /// </summary>
        public static int NormalizeDate(this int date)
        {
            if (date == 0)
                return -1;
            return date;
        }

        /// <summary>
        /// Reports whether the directory exists after the optional create; any exception yields
        /// false.
        /// </summary>
        public static bool CheckDirectory(this string directory, bool createIfNottExist = true)
        {
            try
            {
                if (!System.IO.Directory.Exists(directory))
                {
                    if (createIfNottExist)
                        System.IO.Directory.CreateDirectory(directory);
                }
                return System.IO.Directory.Exists(directory);

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Overwrites an existing destination, and returns false when the source is missing or the
        /// copy throws.
        /// </summary>
        public static bool CopyFile(this string pathFileSource, string pathFileDestination)
        {
            try
            {
                if (System.IO.File.Exists(pathFileSource))
                {
                    System.IO.File.Copy(pathFileSource, pathFileDestination, true);
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Years pass only from 1200 to 2199, otherwise "----". Other parts are padded to two
        /// digits, so 5 gives "05" and 123 stays "123", while 0 or a negative gives "--".
        /// </summary>
        private static string ToDateString(this int date, bool yearType = false)
        {
            if (yearType)
            {
                if (date >= 1200 && date <= 2199)
                {
                    return date.ToString();
                }
                return "----";
            }
            if (date >= 1)
            {
                return date.ToString().PadLeft(2, '0');
            }
            return "--";
        }
        public static string ToDayString(this int day)
        {
            return day.ToDateString();
        }
        public static string ToMonthString(this int month)
        {
            return month.ToDateString();
        }
        public static string ToYearString(this int year)
        {
            return year.ToDateString(true);
        }
        /// <summary>
        /// Returns the input text rather than the parsed number. A year from 1200 to 2199 comes
        /// back unchanged, and a parsable day or month is left-padded, so "7" gives "07". Null,
        /// empty or non-numeric text yields underscores.
        /// </summary>
        private static string NormalizeDateString(this string date, bool yearType = false)
        {
            int result;
            if (yearType)
            {
                if (string.IsNullOrEmpty(date))
                    return "____";
                if (!int.TryParse(date, out result))
                    return "____";
                if (result >= 1200 && result <= 2199)
                {
                    return date;
                }
                return "____";
            }

            if (string.IsNullOrEmpty(date))
                return "__";
            if (!int.TryParse(date, out result))
                return "__";
            return date.PadLeft(2, '0');
        }
        public static string NormalizeDayString(this string day)
        {
            return day.NormalizeDateString();
        }
        public static string NormalizeMonthString(this string month)
        {
            return month.NormalizeDateString();
        }
        public static string NormalizeYearString(this string year)
        {
            return year.NormalizeDateString(true);
        }
    }
}
