// Shared by the ReportViewer and Chart stand-ins: reads rows out of whatever a WinForms data
// source may be (DataTable, DataView, DataSet, BindingSource over DataSet + DataMember, a list).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Stubs
{
    internal static class DataRows
    {
        /// <summary>The items of a data source, in order; none for null.</summary>
        public static IEnumerable<object> Items(object source)
        {
            if (source is DataSet ds)
                source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is IListSource ls)
                source = ls.GetList(); // a DataTable gives its DefaultView
            if (source is IEnumerable list && !(source is string))
                foreach (var item in list)
                    yield return item;
        }

        /// <summary>The value of one column or property of an item; ArgumentException when there is none.</summary>
        public static object Value(object item, string member)
        {
            if (item is DataRowView view)
                item = view.Row;
            if (item is DataRow row)
            {
                if (!row.Table.Columns.Contains(member))
                    throw new ArgumentException($"The data has no column '{member}'.");
                return row.RowState == DataRowState.Deleted ? null : row[member];
            }
            var prop = TypeDescriptor.GetProperties(item).Find(member, true);
            if (prop == null)
                throw new ArgumentException($"The data has no column '{member}'.");
            return prop.GetValue(item);
        }
    }
}
