/*
 * Unit tests for a utility library: reflection-based reads and writes of object properties with
 * type conversion, password hashing, byte compression, date range helpers, delimited field
 * extraction, cloning, zip packaging and exception logging. Each test builds its own objects, so
 * the tests share no state. The two file-based tests each work in a fresh temporary folder and
 * delete it at the end.
 */
using System;
using System.IO;
using System.Linq;
using Brimezo.BaseClasses.DataAccessManagement.CloneManagement;
using Brimezo.SystemUtils;
using Brimezo.SystemUtils.Exceptions;
using Brimezo.SystemUtils.Packaging;
using Xunit;

namespace Brimezo.SystemUtils.Tests
{
    /// <summary>
    /// The explicit values 1 and 2 matter: the tests write 1 to get Outlay and expect Profit to
    /// read back as 2.
    /// </summary>
    public enum Moving { Outlay = 1, Profit = 2 }

    /// <summary>
    /// Property target for the tests, with nullable, enum, string and reference-typed properties,
    /// so each conversion path and the clone rules can be checked.
    /// </summary>
    public class Row
    {
        public long ID { get; set; }
        public int Source { get; set; }
        public int Year { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? Date { get; set; }
        public Moving Kind { get; set; }
        public string Name { get; set; }
        public Row Parent { get; set; }
    }

    public class SystemUtilsTests
    {
        [Fact]
        public void SetObjectValueConvertsToThePropertyType()
        {
            // Non-default starting values make the later null and zero asserts prove that a write
            // took place.
            Row row = new Row { Amount = 5m, Date = DateTime.Today, Year = 7 };
            // An enum written into an int property is expected to store its numeric value, 2.
            row.SetObjectValue("Source", Moving.Profit);
            Values.SetObjectValue(row, "ID", 12);
            Values.SetObjectValue(row, "Year", 2024.0m);
            Values.SetObjectValue(row, "Kind", 1);
            // An empty string and DBNull are both expected to clear a nullable property to null.
            Values.SetObjectValue(row, "Amount", "");
            Values.SetObjectValue(row, "Date", DBNull.Value);
            Values.SetObjectValue(row, "Name", 42);
            Assert.Equal(2, row.Source);
            Assert.Equal(12L, row.ID);
            Assert.Equal(2024, row.Year);
            Assert.Equal(Moving.Outlay, row.Kind);
            Assert.Null(row.Amount);
            Assert.Null(row.Date);
            Assert.Equal("42", row.Name);
            // Null written into a non-nullable int is expected to leave the default, 0.
            Values.SetObjectValue(row, "Year", null);
            Assert.Equal(0, row.Year);
        }

        [Fact]
        public void GetValuesReadEmptyValuesForNullAndMissingFields()
        {
            Row row = new Row { Kind = Moving.Profit };
            Assert.Equal(2, row.GetIntegerValue("Kind"));
            Assert.Equal(String.Empty, row.GetStringValue("Name"));
            Assert.Equal(0m, Values.GetDecimalValue(row, "Amount"));
            Assert.Equal(DateTime.MinValue, Values.GetDateTimeValue(row, "Date"));
            // Row has no Mark property, and reading it is expected to give false, not throw.
            Assert.False(Values.GetBooleanValue(row, "Mark"));
            // A null object is expected to read as 0.
            Assert.Equal(0L, Values.GetLongValue(null, "ID"));
        }

        [Fact]
        public void PasswordHashVerifiesOnlyTheSamePassword()
        {
            string hash = "tajné heslo".ToHash();
            Assert.True(SimpleHash.VerifyHash("tajné heslo", "SHA1", hash));
            Assert.False(SimpleHash.VerifyHash("tajne heslo", "SHA1", hash));
            // Two hashes of the same password differ, yet the first one still verifies, so
            // verification cannot be a plain string comparison.
            Assert.NotEqual(hash, "tajné heslo".ToHash());
        }

        [Fact]
        public void CompressedBytesDecompressToTheOriginal()
        {
            // The repeating pattern 0 to 6 compresses well, which keeps the size assert true.
            byte[] data = Enumerable.Range(0, 5000).Select(i => (byte)(i % 7)).ToArray();
            byte[] packed = CompressionBuffer.CompressBytes(data);
            Assert.True(packed.Length < data.Length);
            Assert.Equal(data, CompressionBuffer.DecompressBytes(packed));
        }

        [Fact]
        public void QuarterAndHalfYearBounds()
        {
            Assert.Equal(new DateTime(2023, 10, 1), DateTimeUtils.FirstDateOfQuarter(4, 2023));
            Assert.Equal(new DateTime(2024, 3, 31), DateTimeUtils.LastDateOfQuarter(1, 2024));
            Assert.Equal(new DateTime(2024, 7, 1), DateTimeUtils.FirstDateOfHalfYear(2, 2024));
            Assert.Equal(new DateTime(2024, 12, 31), DateTimeUtils.LastDateOfHalfYear(2, 2024));
            Assert.Equal(new DateTime(2024, 2, 29), DateTimeUtils.LastDateOfMonth(2024, 2));
            // From 28 Feb to 1 Mar 2024 the expected count is 3 (28 Feb, 29 Feb, 1 Mar), which
            // matches counting both ends with the flag set.
            Assert.Equal(3, DateTimeUtils.CountDays(new DateTime(2024, 2, 28), new DateTime(2024, 3, 1), true));
        }

        [Fact]
        public void CDItemCountsFromOneAndIsEmptyPastTheEnd()
        {
            string line = "Austrálie|dolar|1|AUD|15,452";
            Assert.Equal("Austrálie", line.CDItem(1, "|"));
            Assert.Equal("AUD", line.CDItem(4, "|"));
            // The line has five fields, so index 6 is past the end and is expected to return an
            // empty string.
            Assert.Equal(String.Empty, line.CDItem(6, "|"));
        }

        [Fact]
        public void CloneCopiesValuesButNoReferences()
        {
            Row source = new Row { ID = 3, Amount = 9.5m, Name = "a", Parent = new Row() };
            Row copy = source.Clone();
            Assert.NotSame(source, copy);
            Assert.Equal(9.5m, copy.Amount);
            Assert.Equal("a", copy.Name);
            // Value and string properties are copied, but the Parent reference is expected to come
            // back null.
            Assert.Null(copy.Parent);
        }

        [Fact]
        public void PackageStoresAndExtractsAFile()
        {
            // A unique folder keeps concurrent runs from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "out"));
            string data = Path.Combine(dir, "magenda.sdf"), zip = Path.Combine(dir, "backup.zip");
            File.WriteAllBytes(data, new byte[] { 1, 2, 3, 4 });
            // The first package must be disposed before the second one opens, so the reopen reads
            // what was written.
            using (BasicPackage p = new BasicPackage(zip))
            {
                p.ContentType = "Brimezo.Backup";
                p.CreatePart("magenda.sdf", data, "application/octet-stream");
            }
            using (BasicPackage p = new BasicPackage(zip))
            {
                Assert.Equal("Brimezo.Backup", p.ContentType);
                p.ExtractPart("magenda.sdf", Path.Combine(dir, "out"));
            }
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Path.Combine(dir, "out", "magenda.sdf")));
            // The cleanup runs only if every assert above passed.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ReporterLogsTheExceptionChain()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            using (ExceptionReporter reporter = new ExceptionReporter("Brimezo", "1.0", dir))
            {
                // InnerMessage is expected to come from the wrapped exception, not the outer one.
                reporter.ProcessException(new CyvivioBusinessException(new InvalidOperationException("inner cause")));
                reporter.SaveToFile();
                Assert.Equal("inner cause", reporter.InnerMessage);
                // The log file is expected in the folder given to the constructor.
                Assert.Equal(dir, Path.GetDirectoryName(reporter.LastSavedLogFileName));
                Assert.Contains("System.InvalidOperationException: inner cause", File.ReadAllText(reporter.LastSavedLogFileName));
            }
            Directory.Delete(dir, true);
        }
    }
}
