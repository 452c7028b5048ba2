namespace Jalririo.Beltetia.BotCon.Business
{
    /// <summary>
    /// The settings of a loaded model: its texts, its picture and the names of its labels.
    /// </summary>
    public class DataModel
    {
        private string _LabelList = string.Empty;

        public string Name { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Disclaimer { get; set; } = string.Empty;
        public string Version { get; set; } = string.Empty;
        public string Contact { get; set; } = string.Empty;
        public string PictureList { get; set; } = string.Empty;

        public string Label1 { get { return GetLabel(1); } }
        public string Label2 { get { return GetLabel(2); } }
        public string Label3 { get { return GetLabel(3); } }
        public string Label4 { get { return GetLabel(4); } }
        public string Label5 { get { return GetLabel(5); } }
        public string Label6 { get { return GetLabel(6); } }

        /// <summary>
        /// The label names separated by '|', such as "Family|Colour|Size".
        /// </summary>
        public void SetLabelList(string aLabelList)
        {
            _LabelList = aLabelList;
        }

        public string GetLabelList()
        {
            return _LabelList;
        }

        public string GetLabel(int aIndex)
        {
            return GetLabel(_LabelList, aIndex);
        }

        /// <summary>
        /// Position 1 to 6 of a '|'-separated list, or an empty string where the list is shorter.
        /// </summary>
        public static string GetLabel(string aLabelList, int aIndex)
        {
            string[] labels = aLabelList.Split('|');
            return aIndex >= 1 && aIndex <= labels.Length ? labels[aIndex - 1] : string.Empty;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", Name, Version);
        }
    }
}
