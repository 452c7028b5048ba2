using System.Collections.Generic;
using Jalririo.Beltetia.BotCon.Business;

namespace Jalririo.Determinator.Player.Business
{
    /// <summary>
    /// A saved sample as read back: the model it was made with, the groups chosen and the
    /// questions with their answers.
    /// </summary>
    public class FileObject
    {
        public string DataModelName { get; set; }
        public string DataModelVersion { get; set; }
        public List<FeatureGroup> Groups { get; } = new List<FeatureGroup>();
        public List<Question> Questions { get; } = new List<Question>();
    }
}
