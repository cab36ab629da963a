/*
 * ExamLog holds one log line as time, content and type, all as text.
 */
namespace DataAdapter
{
    public class ExamLog
    {
        public string time { get; set; }

        public string content { get; set; }

        public string type { get; set; }
    }
}
