// Stand-in of Office's Microsoft.Office.Interop.Excel (Excel over COM), with the members 007's
// DataToExcel calls, backed by ClosedXML: workbooks are opened, copied, written and saved for real.
// Printing is a device: PrintOut records the workbook in Workbook.Printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167,
    }

    public interface Application
    {
        Application Application { get; }
        Workbooks Workbooks { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            Workbooks = new Workbooks();
        }

        public Application Application { get { return this; } }
        public Workbooks Workbooks { get; private set; }

        public void Quit()
        {
            Workbooks.CloseAll();
        }
    }

    public class Workbooks
    {
        readonly List<Workbook> open = new List<Workbook>();

        /// <summary>A new workbook with one empty worksheet.</summary>
        public Workbook Add(object Template)
        {
            // Template is ignored: this stub always gives one empty Sheet1, while Excel would take
            // a file name passed here as the template.
            XLWorkbook book = new XLWorkbook();
            book.AddWorksheet("Sheet1");
            return Track(new Workbook(book, null, "Book" + (open.Count + 1)));
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad)
        {
            return Track(new Workbook(new XLWorkbook(Filename), Filename, Path.GetFileNameWithoutExtension(Filename)));
        }

        Workbook Track(Workbook book)
        {
            open.Add(book);
            return book;
        }

        internal void CloseAll()
        {
            foreach (Workbook book in open)
                book.Close(null, null, null);
        }
    }

    public class Workbook
    {
        /// <summary>The workbooks sent to the printer, in order.</summary>
        public static readonly List<Workbook> Printed = new List<Workbook>();

        internal readonly XLWorkbook Book;
        string fullName;
        readonly string name;

        internal Workbook(XLWorkbook book, string fullName, string name)
        {
            Book = book;
            this.fullName = fullName;
            this.name = name;
            Sheets = new Sheets(this);
        }

        public Sheets Sheets { get; private set; }
        public Sheets Worksheets { get { return Sheets; } }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // SaveChanges is ignored and nothing is saved, unlike Excel, which saves, prompts or
            // discards as SaveChanges says.
            Book.Dispose();
        }

        public void SaveCopyAs(object Filename)
        {
            Book.SaveAs((string)Filename);
        }

        /// <summary>Saves to the workbook's file; a new workbook goes to the documents folder under its name.</summary>
        public void Save()
        {
            if (fullName == null)
                fullName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), name + ".xlsx");
            Book.SaveAs(fullName);
        }

        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            Printed.Add(this);
        }
    }

    public class Sheets
    {
        readonly Workbook book;

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        /// <summary>The worksheet at the 1-based position.</summary>
        public object get_Item(object Index)
        {
            // Only an int position works here; Excel also takes a sheet name, which this cast
            // rejects.
            return new Worksheet(book, book.Book.Worksheet((int)Index));
        }

        [IndexerName("Index")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
        }
    }

    public class Worksheet
    {
        readonly Workbook book;
        internal readonly IXLWorksheet Sheet;

        internal Worksheet(Workbook book, IXLWorksheet sheet)
        {
            this.book = book;
            Sheet = sheet;
            Cells = new Range(sheet);
        }

        public Range Cells { get; private set; }

        /// <summary>Copies the sheet into Before's workbook, in Before's place.</summary>
        public void Copy(object Before, object After)
        {
            // After is ignored and Before must be a sheet, unlike Excel, which can also copy after
            // After or, when both are missing, into a new workbook.
            Worksheet before = (Worksheet)Before;
            string name = Sheet.Name;
            while (before.Sheet.Workbook.Worksheets.Contains(name))
                name += "_";
            Sheet.CopyTo(before.Sheet.Workbook, name, before.Sheet.Position);
        }
    }

    public class Range
    {
        readonly IXLWorksheet sheet;

        internal Range(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get { return sheet.Cell((int)RowIndex, (int)ColumnIndex).Value; }
            set { sheet.Cell((int)RowIndex, (int)ColumnIndex).Value = value; }
        }
    }
}
