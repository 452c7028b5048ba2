namespace Jalririo.Beltetia.BotCon.Business
{
    /// <summary>
    /// One of the things the model identifies.
    /// </summary>
    public class FeatureTarget
    {
        /// <summary>
        /// The "nothing selected" item that forms pass instead of null.
        /// </summary>
        public static readonly FeatureTarget Empty = new FeatureTarget();

        public int ID { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string PictureList { get; set; } = string.Empty;

        /// <summary>
        /// Up to six label values separated by '|', in the order of the model's labels; one value
        /// may hold several entries separated by ';'.
        /// </summary>
        public string LabelList { get; set; } = string.Empty;

        /// <summary>
        /// A property, so that lists can show it as their DisplayMember.
        /// </summary>
        public string ToStringShort
        {
            get { return Name; }
        }

        /// <summary>
        /// The label at position 1 to 6, or an empty string where the list has none.
        /// </summary>
        public string GetLabel(int aIndex)
        {
            return DataModel.GetLabel(LabelList, aIndex);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
