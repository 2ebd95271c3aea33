/*
 * Checks the TORDANO.Utilities helpers: cell reading through ExcelSheet and ExcelRow, the float
 * and double comparison extensions, AddFieldWithCheckNull on WWWForm, and GZip. Book builds a
 * one-sheet book with one full row and one short, bad row, and both sheet tests read from it. The
 * first test reads typed values by header name or index, and the second checks that each error
 * message says where it happened.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using TORDANO.Utilities;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class UtilitiesTests
    {
        private static ExcelBook Book()
        {
            var sheet = new ExcelSheet("Items");
            foreach (var header in new[] { "Name", "Count", "Weight", "Rare" })
            {
                sheet.AddHeader(header);
            }
            // The row is sized to the header count, so Values already holds four entries that are
            // then set by index.
            var row = new ExcelRow(sheet, 1, sheet.Header.Count);
            row.Values[0] = "Sword";
            row.Values[1] = "3";
            row.Values[2] = "2.5";
            row.Values[3] = "True";
            sheet.AddRow(row);
            // This row has only three cells and "many" under Count, so it yields both a conversion
            // failure and an out-of-range index for the fourth column, Rare.
            var bad = new ExcelRow(sheet, 2, 3);
            bad.Values[1] = "many";
            sheet.AddRow(bad);

            var book = new ExcelBook();
            book.Sheets.Add(sheet.Name, sheet);
            return book;
        }

        [Fact]
        public void ExcelSheetReadsCellsByHeaderAndIndex()
        {
            // A machine whose culture writes 2,5 still reads the sheet's 2.5.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var row = Book().Sheets["Items"].Rows[0];

            // Header lookups ignore case, so "NAME", "count" and "rare" find their headers.
            Assert.Equal("Sword", row.GetString("NAME"));
            Assert.Equal(3, row.GetInt("count"));
            Assert.Equal(2.5f, row.GetFloat("Weight"));
            Assert.True(row.GetBool("rare"));
            Assert.Equal(3, row.GetInt(1));
            // Index 4 is past the four cells, yet GetString returns an empty string rather than
            // throwing.
            Assert.Equal("", row.GetString(4));
        }

        [Fact]
        public void ExcelSheetErrorsNameWhereTheyAre()
        {
            var sheet = Book().Sheets["Items"];

            // An unknown header throws a plain Exception whose message quotes the header and names
            // the sheet.
            var unknown = Assert.Throws<Exception>(() => sheet.Rows[0].GetInt("Price"));
            Assert.Contains("\"Price\"", unknown.Message);
            Assert.Contains("sheet=Items", unknown.Message);

            var bad = sheet.Rows[1];
            // Count is reported as column=1, so columns count from 0, while the row is the number
            // given to the ExcelRow constructor.
            Assert.Contains("sheet=Items, row=2, column=1", Assert.Throws<Exception>(() => bad.GetInt("Count")).Message);
            Assert.Contains("convert failed", Assert.Throws<Exception>(() => bad.GetFloat(1)).Message);
            // Cell 0 of the bad row was never given a value, and reading it as a bool fails
            // conversion.
            Assert.Contains("convert failed", Assert.Throws<Exception>(() => bad.GetBool(0)).Message);
            Assert.Contains("index out of range", Assert.Throws<Exception>(() => bad.GetBool("Rare")).Message);
        }

        [Fact]
        public void FloatAndDoubleComparisons()
        {
            Assert.True(2f.GreaterThan(1f));
            Assert.False(1f.GreaterThan(1f));
            Assert.True(1f.GreaterThanOrEquals(1f));
            Assert.False(1f.GreaterThanOrEquals(2f));
            Assert.True(1f.LessThan(2f));
            Assert.False(1f.LessThan(1f));
            Assert.True(1f.LessThanOrEquals(1f));
            Assert.False(2f.LessThanOrEquals(1f));
            Assert.True(2d.GreaterThan(1d));
            Assert.False(1d.GreaterThan(1d));
            Assert.True(1d.GreaterThanOrEquals(1d));
            Assert.True(1d.LessThan(2d));
            Assert.True(1d.LessThanOrEquals(1d));
            Assert.False(2d.LessThanOrEquals(1d));

            // 1.00005 counts as equal to 1 but 1.0002 does not, so the tolerance lies between
            // those two gaps. The double cases check the same bound from below.
            Assert.True(1.00005f.ApproximateEquals(1f));
            Assert.False(1.0002f.ApproximateEquals(1f));
            Assert.True(1.00005d.ApproximateEquals(1d));
            Assert.False(0.9998d.ApproximateEquals(1d));
        }

        [Fact]
        public void FormFieldsWithCheckNull()
        {
            var form = new WWWForm();
            form.AddFieldWithCheckNull("name", (string)null);
            form.AddFieldWithCheckNull("level", 42);

            // A null string is sent as an empty value instead of being skipped, the int is written
            // as text, and fields are joined with &.
            Assert.Equal("name=&level=42", Encoding.UTF8.GetString(form.data));
        }

        [Fact]
        public void GZipZipsAndUnzips()
        {
            var text = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("the same line again\n", 200)));

            var zipped = GZip.Zip(text);

            // Output starts with the standard gzip magic bytes 0x1F 0x8B.
            Assert.Equal(new byte[] { 0x1F, 0x8B }, zipped.Take(2));
            // Two hundred repeats of one line must shrink below a tenth of their size.
            Assert.True(zipped.Length < text.Length / 10);
            Assert.Equal(text, GZip.Unzip(zipped));
            // Input without the gzip header is rejected with InvalidDataException.
            Assert.Throws<InvalidDataException>(() => GZip.Unzip(text));
        }
    }
}
