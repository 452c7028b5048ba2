namespace Jalririo.Beltetia.BotCon.Business
{
    /// <summary>
    /// One feature asked in a match, with the answer given so far.
    /// </summary>
    public class Question
    {
        public int ID { get; set; }
        public Feature Feature { get; set; }
        public Value AnswerValue { get; set; } = new BlankValue();

        /// <summary>
        /// A property, so that lists can show it as their DisplayMember.
        /// </summary>
        public string ToStringShort
        {
            get { return Feature.ToString(); }
        }
    }
}
