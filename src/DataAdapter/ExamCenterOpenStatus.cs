/*
 * ExamCenterOpenStatus pairs a CityName text with an integer OpenCount.
 */
namespace DataAdapter
{
   public class ExamCenterOpenStatus
    {
        /// <summary>
        /// 预约考场名称
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        ///开启状态
        /// </summary>
        public int OpenCount { get; set; }
    }
}
