namespace OLMConverterWizard
{
    internal static class R
    {
        /// <summary>
        /// The program's hidden string table, read by id: R.Prompts.GetValue(id) here and
        /// EncodedStrings.Get(id) in part 001. It ships without its strings, so every lookup
        /// throws and both text-cleaning methods take their catch path, leaving the text as it is.
        /// </summary>
        internal static string[] Prompts = { };
    }
}
