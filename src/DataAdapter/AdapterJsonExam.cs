/*
 * JSON-facing shapes for exam sessions, invigilation, exam clients, problem types and problems.
 * Only ExSession converts from an entity: its constructor copies an ExamSession and formats its
 * times into display strings, and the other classes are filled member by member. The lowercase
 * property names are what the serializer writes, since no naming policy is set.
 */
using System;
using System.Collections.Generic;
using BELDARIO.Exam.Model;
using BELDARIO.Exam.Model.Entity;

namespace DataAdapter
{
    public class ExSession
    {
        /// <summary>
        /// Leaves every member at its default, for building an instance member by member.
        /// </summary>
        public ExSession() 
        {
        }

        /// <summary>
        /// Id and ExamId must be set, since .Value on an empty int? throws
        /// InvalidOperationException.
        /// </summary>
        public ExSession(ExamSession session)
        {
            id = session.Id.Value;
            date = session.StartTime.HasValue ? session.StartTime.Value.ToString("yyyy-MM-dd") : "";
            // With a start time the text is start, then " ~ ", then end; a missing end adds
            // nothing. So 08:00 to 10:00 gives "08:00:00 ~ 10:00:00" and no end gives "08:00:00 ~
            // ". Without a start the waiting text is used.
            time = session.StartTime.HasValue ? session.StartTime.Value.ToString("HH:mm:ss") + " ~ " +
                session.EndTime?.ToString("HH:mm:ss") : "等待开启考试";
            name = session.ExamName;
            // Compared against the local clock once, at construction, so the flag does not change
            // later; a session without an end time is never over.
            over = session.EndTime.HasValue ? DateTime.Now > (DateTime)session.EndTime : false;
            examId = session.ExamId.Value;
        }

        public int id { get; set; }

        public string date { get; set; }

        public string time { get; set; }

        public string name { get; set; }

        /// <summary>
        /// type, classes, count, isAdmin and text are not set by the constructor and stay at their
        /// defaults until the caller fills them.
        /// </summary>
        public string type { get; set; }

        public IEnumerable<object> classes { get; set; }

        public int count { get; set; }

        public bool over { get; set; }

        public int examId { get; set; }

        public bool isAdmin { get; set; }

        public string text { get; set; }
    }

    /// <summary>
    /// 监考信息
    /// </summary>
    public class EsWatcher
    {
        /// <summary>
        /// 已交卷
        /// </summary>
        public int examed { get; set; }
        /// <summary>
        /// 已考
        /// </summary>
        public int handed { get; set; }
        /// <summary>
        /// 未考
        /// </summary>
        public int left { get; set; }
        public string exstart { get; set; }
        public string exend { get; set; }
        public string count { get; set; }
        public List<EsStudent> students { get; set; }
    }

     /// <summary>
    /// 学生考试信息
    /// </summary>
    public class EsStudent
    {
        public int id { get; set; }

        public string name { get; set; }

        public string status { get; set; }

        public string start { get; set; }

        public int count { get; set; }

        #region 监考信息用
        
        public int asid { get; set; }

        public bool online { get; set; }

        public string sn { get; set; }

        public string end { get; set; }

        public string ip { get; set; }

        public int delay { get; set; }

        public bool cheat { get; set; }

        public string paper { get; set; }

        public string schoolName { get; set; }
        public int sex { get; set; }
        public string sexString { get; set; }

        public string className { get; set; }
        public int index { get; set; }

        #endregion

        /// <summary>
        /// 是否是运行安装方式的客户端
        /// </summary>
        public bool isManualHandin { get; set; }
    }

    public class ExClientInfo
    {
        /// <summary>
        /// 考试名称
        /// </summary>
        public string exName { get; set; }

        /// <summary>
        /// 考试类型
        /// </summary>
        public int exType { get; set; }

        /// <summary>
        /// 学生姓名
        /// </summary>
        public string studentName { get; set; }

        /// <summary>
        /// 考号（调查表标识）
        /// </summary>
        public string studentId { get; set; }

        /// <summary>
        /// 考试总时长
        /// </summary>
        public int totalTime { get; set; }

        /// <summary>
        /// 考试描述
        /// </summary>
        public string exDesc { get; set; }

        /// <summary>
        /// 考试开始剩余时间
        /// </summary>
        public int wait { get; set; }
        /// <summary>
        /// 退出考试至少等待
        /// </summary>
        public int minTime { get; set; }

        /// <summary>
        /// 考试学校
        /// </summary>
        public string studentFrom { get; set; }
        /// <summary>
        /// 考场模式
        /// </summary>
        public bool isCenterMode { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string studentSex { get; set; }

    }

    /// <summary>
    /// 题型
    /// </summary>
    public class ExProbType
    {
        public int id { get; set; }

        public string name { get; set; }

        public int count { get; set; }

        /// <summary>
        /// 单题分数
        /// </summary>
        public int score { get; set; }
    }

    /// <summary>
    /// 试题
    /// </summary>
    public class ExProblem
    {
        /// <summary>
        /// 题干
        /// </summary>
        public string content { get; set; }

        public string[] answer { get; set; }

        public int count { get; set; }

        /// <summary>
        /// 题型
        /// </summary>
        public int type { get; set; }

        public Object[] attach { get; set; }
    }
}
