/*
 * CityStudents pairs an exam name and a city name with a count.
 */
namespace DataAdapter
{
    public class CityStudents
    {
        public string ExamName { get; set; }
        public string CityName { get; set; }
        public int Count { get; set; }
    }
}
