/*
 * Copies the rows of a DataTable into a report's detail recordset. It first pairs each table
 * column with the report field of the same name, ignoring case. It then appends one report record
 * per table row and sets only the paired fields.
 */
using System;

using System.Data;
using grproLib;

namespace BusinessFacade
{
    public class printMethodBF
    {
        public struct MatchFieldPairType
        {
            public IGRField grField;  //表格中的一列
            public int MatchColumnIndex; //要匹配的数据表的列号
        }

        public static void FillRecordToReport(IGridppReport Report, DataTable dt)
        {
            // Sized to the smaller count, so 5 report fields and 8 columns give 5 slots;
            // iMatchCount tracks how many slots are filled.
            MatchFieldPairType[] FieldArray =
           new MatchFieldPairType[Math.Min(Report.DetailGrid.Recordset.Fields.Count,
            dt.Columns.Count)];
            int iMatchCount = 0;
            //在报表设计中找出设计有的，并且数据集中也有的列并匹配对应，存于数组FieldArray
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                foreach (IGRField grField in Report.DetailGrid.Recordset.Fields)
                {
                    if (String.Compare(grField.Name, dt.Columns[i].ColumnName,
                                           true) == 0)
                    {
                        FieldArray[iMatchCount].grField = grField;
                        FieldArray[iMatchCount].MatchColumnIndex = i;
                        iMatchCount++;
                        // Stop at the first matching field so each column is paired at most once.
                        break;
                    }
                }
            }
            //将数据集中的记录依次处理
            foreach (DataRow dr in dt.Rows)
            {
                Report.DetailGrid.Recordset.Append();
                for (int i = 0; i < iMatchCount; i++)
                {
                    // Null cells are skipped, leaving that field unassigned for the record.
                    if (!dr.IsNull(FieldArray[i].MatchColumnIndex))
                        FieldArray[i].grField.Value = dr[FieldArray[i].MatchColumnIndex];
                }
                Report.DetailGrid.Recordset.Post();//提交记录
            }
        }
    }
}
