namespace Determinator.Player.Utils.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The first aLength characters, or the whole text when it is shorter.
        /// </summary>
        public static string Left(this string aText, int aLength)
        {
            return aText.Length <= aLength ? aText : aText.Substring(0, aLength);
        }
    }
}
