// Stand-in for JExcelAPI (jxl, jxl.write): the members Securitydb.SecureG calls, handing on to NPOI's
// .xls (HSSF) workbooks.
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace jxl
{
    public interface Cell
    {
        string getContents();
    }

    public interface Sheet
    {
        Cell getCell(int column, int row);
    }

    public abstract class Workbook : java.lang.Object
    {
        public static Workbook getWorkbook(java.io.File file)
        {
            using (var stream = java.io.File.open(file.getPath(), System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                return new ReadWorkbook(new HSSFWorkbook(stream));
            }
        }

        public static jxl.write.WritableWorkbook createWorkbook(java.io.File file)
        {
            return new jxl.write.WritableWorkbook(file.getPath());
        }

        public abstract Sheet getSheet(int index);

        public abstract void close();
    }

    internal sealed class ReadWorkbook : Workbook
    {
        private readonly HSSFWorkbook book;

        internal ReadWorkbook(HSSFWorkbook book)
        {
            this.book = book;
        }

        public override Sheet getSheet(int index)
        {
            return new ReadSheet(book.GetSheetAt(index));
        }

        public override void close()
        {
            book.Close();
        }
    }

    internal sealed class ReadSheet : Sheet
    {
        private readonly ISheet sheet;

        internal ReadSheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        // An empty cell reads as "".
        public Cell getCell(int column, int row)
        {
            // A cell beyond the sheet's used rows or columns still yields a cell reading "" in
            // this stub, unlike JExcelAPI, whose getCell throws ArrayIndexOutOfBoundsException for
            // a column or row beyond the sheet's bounds.
            ICell cell = sheet.GetRow(row)?.GetCell(column);
            return new ReadCell(cell == null ? "" : new DataFormatter().FormatCellValue(cell));
        }
    }

    internal sealed class ReadCell : Cell
    {
        private readonly string contents;

        internal ReadCell(string contents)
        {
            this.contents = contents;
        }

        public string getContents()
        {
            return contents;
        }
    }
}

namespace jxl.write
{
    public interface WritableCell : jxl.Cell
    {
        int getColumn();
        int getRow();
    }

    public class Label : java.lang.Object, WritableCell
    {
        private readonly int column;
        private readonly int row;
        private readonly string text;

        public Label(int column, int row, string text)
        {
            this.column = column;
            this.row = row;
            this.text = text;
        }

        public int getColumn() { return column; }
        public int getRow() { return row; }
        public string getContents() { return text; }
    }

    public interface WritableSheet : jxl.Sheet
    {
        void addCell(WritableCell cell);
    }

    internal sealed class NewSheet : WritableSheet
    {
        private readonly ISheet sheet;

        internal NewSheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public void addCell(WritableCell cell)
        {
            IRow row = sheet.GetRow(cell.getRow()) ?? sheet.CreateRow(cell.getRow());
            row.CreateCell(cell.getColumn()).SetCellValue(cell.getContents());
        }

        public jxl.Cell getCell(int column, int row)
        {
            return new jxl.ReadSheet(sheet).getCell(column, row);
        }
    }

    // A new workbook; write() saves it to its file.
    public class WritableWorkbook : java.lang.Object
    {
        private readonly string path;
        private readonly HSSFWorkbook book = new HSSFWorkbook();

        internal WritableWorkbook(string path)
        {
            this.path = path;
        }

        // The sheet goes in at the given place, or last; characters a sheet name may not hold
        // become blanks.
        public WritableSheet createSheet(string name, int index)
        {
            ISheet sheet = book.CreateSheet(NPOI.SS.Util.WorkbookUtil.CreateSafeSheetName(name));
            book.SetSheetOrder(sheet.SheetName, System.Math.Min(index, book.NumberOfSheets - 1));
            return new NewSheet(sheet);
        }

        public void write()
        {
            using (var stream = java.io.File.open(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        public void close()
        {
            book.Close();
        }
    }
}
