using System.Collections.Generic;

namespace Jalririo.Beltetia.BotCon.Business
{
    /// <summary>
    /// One option of the decision tree. It either ends in a Target or leads on to its Children,
    /// the rows of node NextNode.
    /// </summary>
    public class TreeItem
    {
        private readonly List<TreeItem> _Children = new List<TreeItem>();

        public TreeItem Parent { get; set; }

        public List<TreeItem> Children
        {
            get { return _Children; }
        }

        public int ID { get; set; }
        public int NodeID { get; set; }
        public int NextNode { get; set; }
        public string Name { get; set; } = string.Empty;
        public string PictureList { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public FeatureTarget Target { get; set; }
    }
}
