using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace StartGroup
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// One column per public field of T, with the field's name and type, in declaration order,
        /// and one row per item.
        /// </summary>
        public static DataTable CopyToDataTable<T>(this IEnumerable<T> items)
        {
            var fields = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken).ToArray();
            var table = new DataTable();
            foreach (var field in fields)
            {
                var column = table.Columns.Add(field.Name, field.FieldType);
                if (field.FieldType.IsValueType)
                {
                    // A row added through the grid starts with the field's default, as a new T has it,
                    // not with DBNull, which Convert.ToBoolean rejects.
                    column.DefaultValue = Activator.CreateInstance(field.FieldType);
                }
            }

            foreach (var item in items)
            {
                table.Rows.Add(fields.Select(f => f.GetValue(item)).ToArray());
            }

            return table;
        }
    }
}
