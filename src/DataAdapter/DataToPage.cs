/*
 * DataToPage carries a result flag, a message text and a string payload.
 */
namespace DataAdapter
{
    public class DataToPage
    {
        public bool result { get; set; }
        public string message { get; set; }
        public string obj { get; set; }
    }
}
