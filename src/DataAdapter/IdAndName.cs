/*
 * IdAndName pairs an integer Id with a Name text.
 */
namespace DataAdapter
{
    public class IdAndName
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
