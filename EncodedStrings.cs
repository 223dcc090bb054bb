namespace OLMConverterWizard
{
    /// <summary>
    /// Reads the hidden string table that R.Prompts holds.
    /// </summary>
    internal static class EncodedStrings
    {
        public static string Get(int id)
        {
            return R.Prompts[id];
        }
    }
}
