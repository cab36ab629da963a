/*
 * ExBaseinfo holds flat settings: name, start and end as text; length, handin and late as ints; a
 * scheme given by type number, id and name; and switches such as disorder, registerIsOpen and
 * randomArrange.
 */
namespace DataAdapter
{
    public class ExBaseinfo
    {
        public int id { get; set; }

        public string name { get; set; }

        public string start { get; set; }

        public string end { get; set; }

        public int length { get; set; }

        public int handin { get; set; }

        public int late { get; set; }

        public short schemeType { get; set; }

        public string schemeId { get; set; }

        public string schemeName { get; set; }

        public string description { get; set; }

        public bool disorder { get; set; }

        public int arrange { get; set; }

        public string attachment { get; set; }

        public int loginType { get; set; }

        public int position { get; set; }

        public int currency { get; set; }

        public bool registerIsOpen { get; set; }

        public bool randomArrange { get; set; }
    }
}
