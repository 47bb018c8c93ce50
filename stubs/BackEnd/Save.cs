// Writing the client's data objects into their tables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace BackEnd
{
    public static partial class Server
    {
        // Inserts the object as a new row when its key is empty, else updates that row; the
        // columns are those of the table that the object has a property for. An update, as the
        // server's, leaves the columns whose property the client left null (an empty text clears).
        public static void Save(string table, string key, object item)
        {
            List<string> columns = new List<string>();
            foreach (DataRow col in Query("pragma table_info(" + table + ")", null).Rows)
            {
                string name = (string)col["name"];
                if (Property(item.GetType(), name) != null) columns.Add(name);
            }
            if (Get(item, key) == null)
            {
                columns.Remove(key);
                Execute("insert into " + table + " (" + string.Join(", ", columns) + ") values (@" + string.Join(", @", columns) + ")", item);
            }
            else
            {
                Execute("update " + table + " set " + string.Join(", ", columns.FindAll(c => Get(item, c) != null).ConvertAll(c => c + " = @" + c)) + " where " + key + " = @" + key, item);
            }
        }

        // Each element of each list of a Hashtable request, or the request itself.
        private static IEnumerable Items(object request)
        {
            IDictionary map = request as IDictionary;
            foreach (object value in map == null ? new[] { request } : (IEnumerable)map.Values)
                foreach (object item in value as IList ?? new object[] { value })
                    yield return item;
        }
    }
}
