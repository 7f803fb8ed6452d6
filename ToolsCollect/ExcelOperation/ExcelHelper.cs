using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace ToolsCollect.ExcelOperation
{
    public static class ExcelHelper
    {
        /// <summary> 导出Excel（.xlsx）：每个带 PropertyShow 的属性一列，按 Index 排序，以其名称为标题。
        /// </summary>
        public static void Export<T>(List<T> list, string fileName)
        {
            var columns = typeof(T).GetProperties()
                .Select(p => new { Property = p, Show = p.GetCustomAttributes(typeof(PropertyShowAttribute), true).FirstOrDefault() as PropertyShowAttribute })
                .Where(c => c.Show != null)
                .OrderBy(c => c.Show.Index)
                .ToList();
            IWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
            {
                header.CreateCell(i).SetCellValue(columns[i].Show.Name);
            }
            for (int r = 0; r < list.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < columns.Count; i++)
                {
                    object value = columns[i].Property.GetValue(list[r], null);
                    ICell cell = row.CreateCell(i);
                    if (value is decimal || value is int || value is double)
                    {
                        cell.SetCellValue(System.Convert.ToDouble(value));
                    }
                    else
                    {
                        cell.SetCellValue(value == null ? "" : value.ToString());
                    }
                }
            }
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }
    }
}
