namespace OLMConverterWizard
{
    internal static class R
    {
        /// <summary>
        /// The program's hidden string table, read by id: R.Prompts.GetValue(id) in
        /// ReplaceEncodedCharacters and EncodedStrings.Get(id) in ReplaceSpecialCharacters. It
        /// ships without its strings, so every lookup throws and both text-cleaning methods take
        /// their catch path, leaving the text as it is.
        /// </summary>
        internal static string[] Prompts = { };
    }
}
