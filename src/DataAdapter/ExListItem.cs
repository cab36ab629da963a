/*
 * ExListItem is one row of a listing, with id, name, creator, start and end text, two type labels,
 * a student count, a status and two boolean flags.
 */
namespace DataAdapter
{
    public class ExListItem
    {
        public int id { get; set; }

        public string creator { get; set; }

        public string start { get; set; }

        public string end { get; set; }

        public string exType { get; set; }

        public string paperType { get; set; }

        public int studentCount { get; set; }

        public string status { get; set; }

        public string name { get; set; }

        public bool isExamCenterAdmin { get; set; }

        public bool showSetAdmin { get; set; }
    }
}
