/*
 * Writes tabular data to .xlsx workbooks using OfficeOpenXml. ExcelExportFromDataTable reflects
 * over the public properties of the first list item to build a DataTable schema, adds one row per
 * item, and writes headers and values into a new sheet of a workbook built from a fixed template.
 * Cell styles are copied from the template, and the method returns the output path. ExcelExport
 * writes the given column names and string rows to a randomly named temporary file, reads the
 * bytes back and deletes the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using OfficeOpenXml;

namespace Garvevio.Utility
{
    public class OpenXMLExport
    {
        /// <summary>
        /// Saves ArrayList object to an Excel file based on a template
        /// </summary>
        /// <param name="varlist"></param>
        /// <returns></returns>
        public static string ExcelExportFromDataTable(ArrayList varlist)
        {
            DataTable dataTable = new DataTable();
            // An empty list leaves a table with no columns, so the workbook is still written but
            // has no headers or data.
            if (varlist.Count != 0)
            {
                // The schema comes only from the first item, so later items must expose the same
                // property names for FillData to find their columns.
                dataTable = ConvertObjectToDataTableSchema(varlist[0]);
                FillData(varlist, dataTable);
            }

            var dir = new DirectoryInfo(@"d:\");
            FileInfo newFile = new FileInfo(dir.FullName + @"\sample3.xlsx");
            FileInfo template = new FileInfo(dir.FullName + @"\temp.xlsx");

            // A missing template causes an exception before the existing output file is touched.
            if (!template.Exists)
            {
                throw new Exception("Template file does not exist! i.e. sample3template.xlsx");
            }

            // Any earlier output is removed before the package is built from the template; Refresh
            // updates the cached Exists state.
            if (newFile.Exists)
            {
                newFile.Delete();
                newFile.Refresh();
            }

            using (ExcelPackage package = new ExcelPackage(newFile, template))
            {
                // Template cell (1,1) supplies the header style and cell (2,1) supplies the data
                // style.
                ExcelWorksheet templateSheet = package.Workbook.Worksheets["TemplateSheet"];
                ExcelWorksheet newsheet = package.Workbook.Worksheets.Add("test");

                if (newsheet != null)
                {
                    // Headers go in row 4 starting at column C, and data starts in row 5 in the
                    // same columns.
                    int rows = 5; //starting row
                    int col = 3; //starting column
                    int rowH = 4; //Row to place the Header at
                    int firstC = 3; //column to start the headers

                    foreach (DataColumn dc in dataTable.Columns)
                    {
                        newsheet.Cell(rowH, firstC).Value = dc.ColumnName.ToString();

                        newsheet.Cell(rowH, firstC).Style = templateSheet.Cell(1, 1).Style;
                        newsheet.Cell(rowH, firstC).StyleID = templateSheet.Cell(1, 1).StyleID;
                        firstC = firstC + 1;
                    }

                    foreach (DataRow dr in dataTable.Rows)
                    {
                        foreach (DataColumn dc in dataTable.Columns)
                        {
                            // A DBNull value leaves the cell without a value, but the cell still
                            // receives the data style.
                            if (dr[dc.ColumnName] != System.DBNull.Value)
                            {
                                newsheet.Cell(rows, col).Value = dr[dc.ColumnName].ToString();
                            }

                            newsheet.Cell(rows, col).Style = templateSheet.Cell(2, 1).Style;
                            newsheet.Cell(rows, col).StyleID = templateSheet.Cell(2, 1).StyleID;
                            col = col + 1;
                        }

                        rows = rows + 1;
                        // The column is reset after each row so that every record starts again at
                        // column C.
                        col = 3;
                    }
                }

                package.Workbook.Properties.Title = "Sample 3";
                package.Workbook.Worksheets.Delete(1);

                package.Save();
            }
            return newFile.FullName;
        }

        /// <summary>
        /// Creates one column per public property, named after the property; a nullable type is
        /// unwrapped, so an int? property becomes an int column.
        /// </summary>
        public static DataTable ConvertObjectToDataTableSchema(object o)
        {
            DataTable dataTable = new DataTable();
            foreach (PropertyInfo property in o.GetType().GetProperties())
            {
                DataColumn column = new DataColumn(property.Name);
                column.DataType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                dataTable.Columns.Add(column);
            }
            return dataTable;
        }

        private static void FillData(ArrayList arrayList, DataTable dt)
        {
            foreach (var item in arrayList)
            {
                var row = dt.NewRow();
                foreach (PropertyInfo property in item.GetType().GetProperties())
                {
                    // A null property value is stored as DBNull, which the export loop then skips
                    // when writing values.
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
        }

        /// <summary>
        /// Row 1 holds the headers and exportList[i] goes to row i + 2, with one cell per header.
        /// Each row array is read up to columnNames.Length entries, and null entries become empty
        /// strings.
        /// </summary>
        public byte[] ExcelExport(string[] columnNames, List<string[]> exportList)
        {
            // The path is the temp folder plus a random base name with .xlsx appended, so
            // concurrent calls do not share a file.
            string excelPath = string.Format("{0}{1}{2}", System.IO.Path.GetTempPath(), System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetRandomFileName()), ".xlsx");
            using (var excelPackage = new ExcelPackage(new System.IO.FileInfo(excelPath)))
            {
                var xlSheet = excelPackage.Workbook.Worksheets.Add("Sheet1");

                for (int i = 1; i <= columnNames.Length; i++)
                {
                    xlSheet.Cell(1, i).Value = columnNames[i - 1];
                }

                for (int i = 1; i <= exportList.Count; i++)
                {
                    for (int j = 1; j <= columnNames.Length; j++)
                    {
                        xlSheet.Cell(i + 1, j).Value = exportList[i - 1][j - 1] != null ? exportList[i - 1][j - 1] : string.Empty;
                    }
                }

                excelPackage.Workbook.Properties.Title = "Garvevio.net";
                excelPackage.Workbook.Properties.Author = "Garvevio.net";
                excelPackage.Save();
            }

            // The file is read only after the package has been saved and disposed, and it is
            // deleted afterwards so no temporary file remains.
            var fileContents = System.IO.File.ReadAllBytes(excelPath);
            System.IO.File.Delete(excelPath);

            return fileContents;
        }
    }
}
