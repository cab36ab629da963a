/*
 * KpNode is a recursive tree node whose items hold its children.
 */
using System.Collections.Generic;


namespace DataAdapter
{
    public class KpNode
    {
        /// <summary>
        /// items starts as an empty list, so a leaf has zero children rather than null.
        /// </summary>
        public KpNode()
        {
            items = new List<KpNode>();
        }

        public int id { get; set; }

        public string text { get; set; }

        public List<KpNode> items { get; set; }

        public string path { get; set; }

        public string pathtext { get; set; }

        public string code { get; set; }
    }
}
