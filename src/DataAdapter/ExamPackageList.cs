namespace DataAdapter
{
    /// <summary>
    /// 考试包列表
    /// </summary>
    public class ExamPackageList
    {
        /// <summary>
        /// 考试明细Id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 学校编号
        /// </summary>
        public string schoolCode { get; set; }
        /// <summary>
        /// 考试时间
        /// </summary>
        public string startTime { get; set; }
        /// <summary>
        /// 考试Id
        /// </summary>
        public int examId { get; set; }
        /// <summary>
        /// 考场Id
        /// </summary>
        public int roomId { get; set; }
        /// <summary>
        /// 考场名
        /// </summary>
        public string roomName { get; set; }
        /// <summary>
        /// 考场编号
        /// </summary>
        public string roomCode { get; set; }
        /// <summary>
        /// 考场机构名称
        /// </summary>
        public string centerName { get; set; }
        /// <summary>
        /// 学校区域
        /// </summary>
        public string district { get; set; }
        /// <summary>
        /// 场次数
        /// </summary>
        public int sessionsCount { get; set; }
        /// <summary>
        /// 考试包生成状态
        /// </summary>
        public string examPackageCreated { get; set; }
        /// <summary>
        /// 成绩包上传状态(可由学校上传/离线导入的//的)
        /// </summary>
        public string downLoadstate { get; set; }
        /// <summary>
        /// 成绩包上传状态(已上传/未上传)
        /// </summary>
        public string ResultPackageUploaded { get; set; }
        /// <summary>
        /// 成绩导入状态(已导入/未导入)
        /// </summary>
        public string importeState { get; set; }        
        /// <summary>
        /// 当前登录人是否有打包权限
        /// </summary>
        public bool isRoomAdmin { get; set; }

        /// <summary>
        /// 是否已打开
        /// </summary>
        public bool isOpen { get; set; }
    }
}
