/*
 * Describes scheme listings and their contents. SchemeItem is a list row and PaperItem reuses it
 * unchanged. SchemeInfo holds an id, a name, a type number and a SchemeData. SchemeData has no
 * members of its own, and nothing here ties type to a particular subclass. The three subclasses
 * carry different selection settings: PRO uses untyped object arrays for its ranges, while NORMAL
 * and QUICK use int arrays.
 */
using System;

namespace DataAdapter
{
    public class SchemeItem
    {
        public int id { get; set; }

        public string name { get; set; }

        /// <summary>
        /// type is an object here but an int in SchemeInfo, so the two cannot be swapped without a
        /// conversion.
        /// </summary>
        public object type { get; set; }

        public string creator { get; set; }

        public string time { get; set; }

        public int used { get; set; }

        public int createrId { get; set; }
    }

    public class PaperItem : SchemeItem
    {

    }

    public class SchemeInfo
    {
        public int id { get; set; }

        public string name { get; set; }

        public int type { get; set; }

        public SchemeData data { get; set; }
    }

    public abstract class SchemeData
    {

    }

    public class SchemeData_PRO : SchemeData
    {
        public int accuracy { get; set; }

        public int[] difficulty { get; set; }

        public bool kppriority { get; set; }

        public Object[] typeRange { get; set; }

        public Object[] kpRange { get; set; }

        public bool wrong { get; set; }
    }

    public class SchemeData_NORMAL : SchemeData
    {
        public int[] kpids { get; set; }

        public int[][] typeRange { get; set; }

        public bool wrong { get; set; }
    }

    public class SchemeData_QUICK : SchemeData
    {
        public bool vague { get; set; }

        public int score { get; set; }

        public int[] difficulty { get; set; }

        public int[] kpids { get; set; }

        public int[][] typeRange { get; set; }

        public bool wrong { get; set; }
    }
}
