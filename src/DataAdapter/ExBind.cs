/*
 * ExBindInfo pairs a school id and name with a count and an area text.
 */
namespace DataAdapter
{
    public class ExBindInfo
    {
        public int schoolId { get; set; }

        public string school { get; set; }

        public int count { get; set; }

        public string area { get; set; }
    }
}
