/*
 * Holds a workbook as sheets keyed by a string, starting out empty.
 */
namespace TORDANO.Utilities
{
    using System.Collections.Generic;

    public class ExcelBook
    {
        public Dictionary<string, ExcelSheet> Sheets;

        public ExcelBook()
        {
            Sheets = new Dictionary<string, ExcelSheet>();
        }
    }
}
