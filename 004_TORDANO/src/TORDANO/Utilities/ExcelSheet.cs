/*
 * Stores a sheet's name, its header names in column order and its rows, and maps a header name to
 * its column position regardless of letter case.
 */
namespace TORDANO.Utilities
{
    using System;
    using System.Collections.Generic;

    public class ExcelSheet
    {
        #region => Properties
        public string Name { get; private set; }
        public List<string> Header { get; private set; }
        public List<ExcelRow> Rows { get; private set; }

        /// <summary>
        /// Kept parallel to Header, so each position holds the same header lowercased, which lets
        /// lookups ignore case.
        /// </summary>
        List<string> _headerLowcase;
        #endregion

        public ExcelSheet(string name)
        {
            Name = name;
            Header = new List<string>();
            _headerLowcase = new List<string>();
            Rows = new List<ExcelRow>();
        }

        public void AddHeader(string header)
        {
            _headerLowcase.Add(header.ToLowerInvariant());
            Header.Add(header);
        }

        public void AddRow(ExcelRow row)
        {
            Rows.Add(row);
        }

        public int HeaderIndex(string header)
        {
            // IndexOf returns the first match, so if two headers differ only in case, the earlier
            // column wins.
            var index = _headerLowcase.IndexOf(header.ToLowerInvariant());
            if (index == -1)
            {
                throw new Exception(string.Format("The specified header \"{0}\" is not exists in sheet={1}.", header, Name));
            }
            return index;
        }
    }
}
