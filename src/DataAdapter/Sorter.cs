/*
 * Sorter names a property to sort by and a direction, both as text.
 */
namespace DataAdapter
{
    public class Sorter
    {
        public string property { get; set; }
        public string direction { get; set; }
    }
}
