using System;
using System.Data;

namespace ReportManager.DataSet
{
    /// <summary>
    /// Base of the report DataSets' tables: a DataTable with the given columns (text unless a
    /// table sets another type), filled one row at a time from values in column order.
    /// </summary>
    public class ReportTable : DataTable
    {
        public ReportTable(string tableName, params string[] columnNames)
            : base(tableName)
        {
            foreach (string name in columnNames)
            {
                Columns.Add(name, typeof(string));
            }
        }

        // Used by a table's constructor, while the table is still empty.
        protected void SetType(string columnName, Type type)
        {
            Columns[columnName].DataType = type;
        }

        // A null value (a missing logo) is stored as DBNull.
        protected void AddValues(params object[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] == null)
                {
                    values[i] = DBNull.Value;
                }
            }
            Rows.Add(values);
        }
    }
}
