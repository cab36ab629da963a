/*
 * ExStudent is a student row whose classId may be null, with className kept as separate text.
 */
namespace DataAdapter
{
    public class ExStudent
    {
        public int id { get; set; }

        public string name { get; set; }

        public string kaohao { get; set; }

        public string uname { get; set; }

        public string sex { get; set; }

        public int? classId { get; set; }

        public string className { get; set; }

        public string pic { get; set; }
    }
}
