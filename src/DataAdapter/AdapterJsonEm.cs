/*
 * Logs flattens a Log entity into display text, turning the operation code into its Enum_LogType
 * description.
 */
using BELDARIO.Exam.Model.Entity;
using BELDARIO.Exam.Model;
using BELDARIO.Exam.Enum;

namespace DataAdapter
{
    public class Logs
    {
        public Logs() { }

        public Logs(Log log)
        {
            id = log.Id.Value;
            user = log.UserID;
            ip = log.ClientIP;
            type = ((Enum_LogType)log.Operation).ToDescription();
            this.log = log.LogInfo;
            // Id and LogTime must be set, because their Value is read directly; the time is
            // written as year-month-day followed by 24-hour hour:minute:second.
            time = log.LogTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public int id { get; set; }

        public string user { get; set; }

        public string ip { get; set; }

        public string time { get; set; }

        public string type { get; set; }

        public string log { get; set; }

    }
}
