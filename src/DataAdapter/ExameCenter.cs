/*
 * SchoolviewExamcenter has three levels: the center summary with its counts, its list of Rooms,
 * and a list of SessionInfo for each room. roomsCount, stuCount and sessionCount are stored values
 * set next to the lists, so nothing here keeps them equal to the list sizes. Each level has its
 * own isAdmin flag, one on the outer object and one on each room.
 */
using System.Collections.Generic;

namespace DataAdapter
{
    public class SchoolviewExamcenter
    {
        /// <summary>
        /// examId is a public field, while every other member here is a property, so code that
        /// reflects over properties alone will not see it.
        /// </summary>
        public int examId;
        /// <summary>
        /// 考试名称
        /// </summary>
        public string examName { get; set; }

        /// <summary>
        /// 考点名称
        /// </summary>
        public string examCenterName { get; set; }

        /// <summary>
        /// 考点编号
        /// </summary>
        public string examCenterCode { get; set; }

        /// <summary>
        /// 考点Id
        /// </summary>
        public int examCenterId { get; set; }

        /// <summary>
        /// 考场数
        /// </summary>
        public int roomsCount { get; set; }

        /// <summary>
        /// 学生数
        /// </summary>
        public int stuCount { get; set; }

        /// <summary>
        /// 场次数
        /// </summary>
        public int sessionCount { get; set; }

        /// <summary>
        /// 考点下所有考场
        /// </summary>
        public List<Rooms> rooms { get; set; }

        /// <summary>
        /// SessionInfo keeps date, start and end as separate text values, so a session's time is
        /// never held as a single DateTime.
        /// </summary>
        public class SessionInfo
        {
            /// <summary>
            /// 考试场次编号
            /// </summary>
            public string sessionCode { get; set; }

            /// <summary>
            /// 考试场次开始时间
            /// </summary>
            public string start { get; set; }

            /// <summary>
            /// 考试场次结束时间
            /// </summary>
            public string end { get; set; }

            /// <summary>
            /// 学生数
            /// </summary>
            public int stuCount { get; set; }

            /// <summary>
            /// 监考教师
            /// </summary>
            public string inviligator { get; set; }

            /// <summary>
            /// 监考教师密码
            /// </summary>
            public string invigilatorPassword { get; set; }

            /// <summary>
            /// 考试场次日期
            /// </summary>
            public string date { get; set; }

            /// <summary>
            /// 状态
            /// </summary>
            public string state { get; set; }
        }

        /// <summary>
        /// Neither this class's sessions list nor the outer rooms list is created here, so both
        /// stay null until assigned.
        /// </summary>
        public class Rooms
        {
            /// <summary>
            /// 考场Id
            /// </summary>
            public int roomID { get; set; }

            /// <summary>
            /// 考场名称
            /// </summary>
            public string name { get; set; }

            /// <summary>
            /// 考场管理员密码（开启密码）
            /// </summary>
            public string openPsw { get; set; }

            /// <summary>
            /// 考试包名
            /// </summary>
            public string packageName { get; set; }

            /// <summary>
            /// 考试包大小
            /// </summary>
            public long packageSize { get; set; }

            /// <summary>
            /// 考场对应场次信息
            /// </summary>
            public List<SessionInfo> sessions { get; set; }

            /// <summary>
            /// 考场管理员
            /// </summary>
            public string roomAdmin { get; set; }

            /// <summary>
            /// 考场管理员登录密码
            /// </summary>
            public string roomPsw { get; set; }

            /// <summary>
            /// 当前登录人是否是考场管理员
            /// </summary>
            public bool isAdmin { get; set; }

        }

        /// <summary>
        /// 到当前登录人是否是实例化的考点管理员
        /// </summary>
        public bool isAdmin { get; set; }
    }
}
