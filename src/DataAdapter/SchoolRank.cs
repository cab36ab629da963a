/*
 * Two result rows for each school. SchoolRank holds the average, highest and lowest scores and a
 * rank; SchoolStandardDeviation holds a student count, average, standard deviation and variance.
 * Every numeric member is nullable, so each statistic can be absent rather than zero.
 */
namespace DataAdapter
{
    /// <summary>
    /// 各校成绩统汇总表
    /// </summary>
    public class SchoolRank
    {
        /// <summary>
        /// 得分
        /// </summary>
        public double? Avarage { get; set; }
        /// <summary>
        /// 学校名称
        /// </summary>
        public string SchoolName { get; set; }
        /// <summary>
        /// 最高分
        /// </summary>
        public double? MaxScore { get; set; }
        /// <summary>
        /// 最低分
        /// </summary>
        public double? MinScore { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public short? Rank { get; set; }
    }

    /// <summary>
    /// 学校成绩统计表
    /// </summary>
    public class SchoolStandardDeviation
    {
        /// <summary>
        /// 考生人数
        /// </summary>
        public int? StudentsCount { get; set; }
        /// <summary>
        /// 得分平均分
        /// </summary>
        public double? Avarage { get; set; }
        /// <summary>
        /// 标准差
        /// </summary>
        public double? StandardDeviation { get; set; }
        /// <summary>
        /// 方差
        /// </summary>
        public double? Variance { get; set; }
        /// <summary>
        /// 学校名称
        /// </summary>
        public string SchoolName { get; set; }
        /// <summary>
        /// ExamName has no counterpart in SchoolRank, so only the deviation rows name the exam they
        /// belong to.
        /// </summary>
        public string ExamName { get; set; }
    }
}
