/*
 * Flat shapes for scheduling. ExTimeset holds a date with start, end and interval text; ExRoomset
 * is a row naming school, point, room and round; ExSchedule is a round in a room with a count and
 * a teacher; OpenTime is a time window with an open flag. StudentExamInfo extends ExRoomset, so it
 * carries every ExRoomset field and adds remarks, a center state and an answer sheet id.
 */
namespace DataAdapter
{
    public class ExTimeset
    {
        public int id { get; set; }

        public string date { get; set; }

        public string start { get; set; }

        public string end { get; set; }

        /// <summary>
        /// interval is text like the times next to it, not a number.
        /// </summary>
        public string interval { get; set; }
    }

    public class ExRoomset
    {
        public int id { get; set; }

        public string pn { get; set; }

        public string name { get; set; }

        public string school { get; set; }

        public string point { get; set; }

        public string room { get; set; }

        public string round { get; set; }

        public string kaohao { get; set; }
    }

    /// <summary>
    /// 某个学生的考试信息
    /// </summary>
    public class StudentExamInfo : ExRoomset
    {
        public string Remarks { get; set; }

        public string centerState { get; set; }

        /// <summary>
        /// 答卷Id
        /// </summary>
        public int answerSheetId { get; set; }
    }

    public class ExSchedule
    {
        public int id { get; set; }

        public string roundNo { get; set; }

        public string date { get; set; }

        public string start { get; set; }

        public string end { get; set; }

        public string room { get; set; }

        public int count { get; set; }

        public string teacher { get; set; }
    }

    public class OpenTime
    {
        public string startTime { get; set; }
        public string endTime { get; set; }

        /// <summary>
        /// 考场是否已开启
        /// </summary>
        public bool isOpen { get; set; }
    }
}
