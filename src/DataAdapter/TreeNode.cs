/*
 * TreeNode is a recursive node whose items hold its child nodes. Unlike KpNode, items is not
 * created here, so it is null until assigned.
 */
using System.Collections.Generic;

namespace DataAdapter
{
    public class TreeNode
    {
        public int id { get; set; }

        public string text { get; set; }

        public bool leaf { get; set; }

        public bool? expanded { get; set; }

        public int fid { get; set; }

        public string type { get; set; }

        public string extra { get; set; }

        public List<TreeNode> items { get; set; }
    }
}
