/*
 * Wraps a list as a count plus data.rows, with static factories on the base class and value
 * equality on DataList<T>. The constructor always creates the table with an empty rows list, and
 * the factories fill that existing table through nested initializers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataAdapter
{
    public abstract class DataList
    {
        public static DataList<object> EmptyList
        {
            get
            {
                return new DataList<object>();
            }
        }

        /// <summary>
        /// rows shares the given list and count is read only once, so items added to the list later
        /// change rows but not count.
        /// </summary>
        public static DataList<T> FromList<T>(List<T> list)
        {
            return new DataList<T>()
            {
                count = list.Count,
                data = { rows = list }
            };
        }

        /// <summary>
        /// ConvertAll makes a new list, so the result does not share storage with the input.
        /// </summary>
        public static DataList<TOutput> FromList<TInput,TOutput>(List<TInput> list,Converter<TInput,TOutput> converter)
        {
            return new DataList<TOutput>()
            {
                count = list.Count,
                data = { rows = list.ConvertAll(converter) }
            };
        }

        public int count { get; set; }

        public object msg { get; set; }
    }

    public class DataList<T> : DataList
    {
        public DataList()
        {
            data = new DataTable() 
            {
                rows = new List<T>()
            };
        }

        public DataTable data { get; set; }

        /// <summary>
        /// Requires the same T, the same count and equal rows; msg is ignored, and the constant
        /// hash code stays consistent with this comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is DataList<T>))
            {
                return false;
            }
            DataList<T> target = (DataList<T>)obj;
            return count == target.count && data.Equals(target.data);
        }

        public override int GetHashCode()
        {
            return 1;
        }

        public class DataTable
        {
            public List<T> rows { get; set; }

            public override bool Equals(object obj)
            {
                if (!(obj is DataTable))
                {
                    return false;
                }
                DataTable target = (DataTable)obj;
                bool e = rows.Count == target.rows.Count;
                if (e)
                {
                    // Order matters: rows [a, b] and [b, a] have the same count but fail at index
                    // 0.
                    for (int i = 0; e && i < rows.Count; i++)
                    {
                        if (!rows[i].Equals(target.rows[i]))
                        {
                            e = false;
                        }
                    }
                }
                return e;
            }

            public override int GetHashCode()
            {
                return 1;
            }
        }
    }

}
