/*
 * Runs a console demo of the GPCommon helpers and one GPConst enum, printing each result beside
 * the inputs that produced it. Part of the demo makes a throwaway temp folder, copies a file
 * inside it and then deletes the whole folder again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GPCommon;
using GPConst;

namespace GPExample
{
    class Program
    {
        static void Main(string[] args)
        {
            List<int> noList = null;
            List<int> list = new List<int> { 1, 2 };
            Console.WriteLine("HasValue: null list " + noList.HasValue() + ", filled list " + list.HasValue());

            ObjectHelper.FreeMemory(ref list);
            Console.WriteLine("FreeMemory: list is null afterwards " + (list == null));

            Dictionary<string, string> names = new Dictionary<string, string> { { "a", "Ann" } };
            Console.WriteLine("GetValue: a " + names.GetValue("a", "none") + ", b " + names.GetValue("b", "none"));

            Console.WriteLine("NormalizeDate: 0 -> " + 0.NormalizeDate() + ", 7 -> " + 7.NormalizeDate());

            // A fresh GUID in "N" form (32 hex digits, no hyphens) gives every run its own folder,
            // so repeated runs never collide.
            string folder = Path.Combine(Path.GetTempPath(), "GPExample-" + Guid.NewGuid().ToString("N"));
            string source = Path.Combine(folder, "source.txt");
            Console.WriteLine("CheckDirectory: " + folder.CheckDirectory());
            // Writing the source works only because CheckDirectory with its default argument
            // created the missing folder on the line above.
            File.WriteAllText(source, "text");
            Console.WriteLine("CopyFile: " + source.CopyFile(Path.Combine(folder, "copy.txt")));
            Directory.Delete(folder, true);

            // Prints "05 -- 1990": the day is padded to two digits and a zero month becomes
            // dashes.
            Console.WriteLine("ToDayString/ToMonthString/ToYearString: " + 5.ToDayString() + " " + 0.ToMonthString() + " " + 1990.ToYearString());
            Console.WriteLine("NormalizeDayString/NormalizeMonthString/NormalizeYearString: " + "7".NormalizeDayString() + " " + "x".NormalizeMonthString() + " " + "0990".NormalizeYearString());

            Console.WriteLine("EmGender: " + EmGender.FeMale + " = " + (int)EmGender.FeMale);
        }
    }
}
