/*
 * Tests the GPCommon file helpers inside a private temp folder. xUnit builds a new class instance
 * for every test, so the constructor creates a fresh root and Dispose deletes it recursively. No
 * files carry over from one test to the next.
 */
using System;
using System.IO;
using GPCommon;
using Xunit;

namespace GPTests
{
    public class FileHelperTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "GPTests-" + Guid.NewGuid().ToString("N"));

        public FileHelperTests()
        {
            Directory.CreateDirectory(root);
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void CheckDirectory_CreatesMissingFolder()
        {
            string folder = Path.Combine(root, "a", "b");

            Assert.True(folder.CheckDirectory());
            Assert.True(Directory.Exists(folder));
            // With false the call still returns true because the folder now exists; passing false
            // only stops it from creating one.
            Assert.True(folder.CheckDirectory(false));
        }

        [Fact]
        public void CheckDirectory_FalseWhenNotCreatedOrBadPath()
        {
            string missing = Path.Combine(root, "missing");
            string file = Path.Combine(root, "file.txt");
            File.WriteAllText(file, "x");

            Assert.False(missing.CheckDirectory(false));
            Assert.False(Directory.Exists(missing));
            // A path below an existing file cannot become a folder, so the helper reports false
            // instead of throwing.
            Assert.False(Path.Combine(file, "sub").CheckDirectory());
        }

        [Fact]
        public void CopyFile_OverwritesDestination()
        {
            string source = Path.Combine(root, "source.txt");
            string destination = Path.Combine(root, "destination.txt");
            File.WriteAllText(source, "new");
            File.WriteAllText(destination, "old");

            Assert.True(source.CopyFile(destination));
            Assert.Equal("new", File.ReadAllText(destination));
        }

        [Fact]
        public void CopyFile_FalseForMissingSourceOrIOError()
        {
            string source = Path.Combine(root, "source.txt");
            string destination = Path.Combine(root, "destination.txt");

            Assert.False(source.CopyFile(destination));
            Assert.False(File.Exists(destination));
            File.WriteAllText(source, "x");
            // The source now exists but the destination's folder does not, so the copy returns
            // false rather than creating that folder.
            Assert.False(source.CopyFile(Path.Combine(root, "missing", "destination.txt")));
        }
    }
}
