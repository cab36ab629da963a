/*
 * Plain entity classes for classrooms, log entries and exam sessions. Their members are nullable
 * so a row can leave a value unset, and the adapters read them through .Value or HasValue checks.
 */
using System;

namespace BELDARIO.Exam.Model.Entity
{
    public class ClassRoom
    {
        public int? Id { get; set; }

        public string RoomName { get; set; }

        public short? ComputerCount { get; set; }

        public string Location { get; set; }

        public string IPRange { get; set; }

        public int? SchoolID { get; set; }
    }

    public class Log
    {
        public int? Id { get; set; }

        public string UserID { get; set; }

        public string ClientIP { get; set; }

        /// <summary>
        /// Holds an Enum_LogType value cast to int, as the example and the tests set it.
        /// </summary>
        public int Operation { get; set; }

        public string LogInfo { get; set; }

        public DateTime? LogTime { get; set; }
    }

    public class ExamSession
    {
        public int? Id { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public string ExamName { get; set; }

        public int? ExamId { get; set; }
    }
}
