/*
 * Holds one row of cell text for an ExcelSheet and reads cells either by column position or by
 * header name. The header overloads resolve the name through the sheet's case-insensitive
 * HeaderIndex and then call the index overloads, so an unknown header throws before any cell is
 * read. GetString returns empty text for a column past the end. GetBool, GetFloat and GetInt throw
 * in that case, and also when the text does not parse, naming the sheet, row and column in the
 * message.
 */
namespace TORDANO.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public class ExcelRow
    {
        public ExcelSheet Sheet { get; private set; }

        /// <summary>
        /// Starts as columnCount empty strings, so a cell that was never written reads as empty
        /// text rather than being missing.
        /// </summary>
        public List<string> Values;
        /// <summary>
        /// Used here only in the error messages, to locate the failing cell.
        /// </summary>
        private readonly int _rowIndex;

        public ExcelRow(ExcelSheet sheet, int rowIndex, int columnCount)
        {
            _rowIndex = rowIndex;
            Sheet = sheet;
            Values = new List<string>(Enumerable.Repeat<string>(string.Empty, columnCount));
        }

        public string GetString(string header)
        {
            // HeaderIndex ignores letter case and throws if no column has this header.
            return GetString(Sheet.HeaderIndex(header));
        }

        public string GetString(int index)
        {
            // An index at or past Count yields empty text instead of throwing; for example, index
            // 5 on a 3-column row gives "".
            if (Values.Count <= index)
            {
                return string.Empty;
            }
            return Values[index];
        }

        public bool GetBool(string header)
        {
            return GetBool(Sheet.HeaderIndex(header));
        }

        public bool GetBool(int index)
        {
            if (index >= Values.Count)
            {
                throw new Exception(string.Format("ExcelRow.GetBool() index out of range, sheet={0}, row={1}, column={2}", Sheet.Name, _rowIndex, index));
            }
            bool result;
            // bool.TryParse accepts only "true" or "false" in any letter case, so "1" or "yes"
            // falls through to the throw below.
            if (bool.TryParse(Values[index], out result))
            {
                return result;
            }
            throw new Exception(string.Format("ExcelRow.GetBool() convert failed, sheet={0}, row={1}, column={2}", Sheet.Name, _rowIndex, index));
        }

        public float GetFloat(string header)
        {
            return GetFloat(Sheet.HeaderIndex(header));
        }

        public float GetFloat(int index)
        {
            if (index >= Values.Count)
            {
                throw new Exception(string.Format("ExcelRow.GetFloat() index out of range,sheet={0}, row={1}, column={2}", Sheet.Name, _rowIndex, index));
            }
            // Besides the invariant decimal point, AllowThousands lets "1,234.5" parse as 1234.5.
            float result;
            // Parsed with the invariant culture, so "1.5" reads as 1.5 on every machine.
            if (float.TryParse(Values[index], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            throw new Exception(string.Format("ExcelRow.GetFloat() convert failed, sheet={0}, row={1}, column={2}", Sheet.Name, _rowIndex, index));
        }

        public int GetInt(string header)
        {
            return GetInt(Sheet.HeaderIndex(header));
        }

        public int GetInt(int index)
        {
            if (index >= Values.Count)
            {
                throw new Exception(string.Format("ExcelRow.GetInt() index out of range, sheet={0}, row={1}, column={2}", Sheet.Name, _rowIndex, index));
            }
            int result;
            // int.TryParse uses the plain integer style, so "3.0" or "1,000" fail and throw below
            // rather than being rounded or grouped.
            if (int.TryParse(Values[index], out result))
            {
                return result;
            }
            throw new Exception(string.Format("ExcelRow.GetInt() convert failed, sheet={0}, row={1}, column={2}", Sheet.Name, _rowIndex, index));
        }
    }
}
