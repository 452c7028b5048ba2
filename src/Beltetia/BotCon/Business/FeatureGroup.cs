/*
 * Groups features: SetQuestionList asks each feature whose Group is chosen, and a saved sample
 * stores the group's ID and Name.
 */
namespace Jalririo.Beltetia.BotCon.Business
{
    public class FeatureGroup
    {
        public int ID { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string PictureList { get; set; } = string.Empty;
    }
}
