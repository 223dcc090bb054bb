/*
 * Rewrites a string in place through one of two long, fixed sequences of substring replacements.
 * Every search and replacement value is fetched by integer key through R.Prompts.GetValue and cast
 * to string. Marker searches on the incoming text pick which sequence runs, or neither. After
 * that, each step works on the result of the one before, so later steps see what earlier ones
 * inserted or removed. Many replacement keys are shared by the two sequences, and any exception
 * ends the work silently with the steps already run kept.
 */
using System;

namespace OLMConverterWizard
{
    public partial class MainWindow
    {
        /// <summary>
        /// Takes text by ref, so each assignment below updates the caller's variable at once. The
        /// method returns nothing and reads or writes no instance state, so that variable is its
        /// only output. A null argument makes the first IndexOf throw; the catch absorbs it and the
        /// caller's variable stays null.
        /// </summary>
        void ReplaceEncodedCharacters(ref string text)
        {
            // All work sits in one try, so any exception ends the method without reporting
            // anything. Because text is reassigned after every step, the caller does not get the
            // original string back. It gets the text as it stood just before the failing step.
            // Every replacement up to that point stays applied and every one after it is skipped.
            try
            {
                // The branch is chosen once, from the text as it arrives. Both markers, at 25107
                // and 25128, are searched with OrdinalIgnoreCase from index 0, so either one in
                // any letter case selects the first chain. Example: a text holding only the 25128
                // value in upper case passes here. It never reaches the else-if, even if it also
                // contains the 26713 marker.
                if ((text.IndexOf(((string)R.Prompts.GetValue(25107)), 0, StringComparison.OrdinalIgnoreCase) >= 0) || (text.IndexOf(((string)R.Prompts.GetValue(25128)), 0, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    // Inside the first branch a third marker must also be present. This search
                    // calls IndexOf(string) with no comparison argument, which is case-sensitive
                    // and culture-aware, unlike the test above. If a first-branch marker is found
                    // but this one is not, neither chain runs and text comes back exactly as
                    // passed in.
                    if (text.IndexOf(((string)R.Prompts.GetValue(25139))) >= 0)
                    {
                        // Replacing with String.Empty deletes every occurrence. String.Replace
                        // matches ordinally and case-sensitively, so copies in other letter case
                        // pass through untouched, even though the selecting test above ignored
                        // case.
                        text = text.Replace(((string)R.Prompts.GetValue(25142)), String.Empty);
                        // Each step works on the result of the step before, so order is part of
                        // the behavior. A later search value can match text that an earlier
                        // replacement put there. Reordering these lines can therefore change the
                        // output even when every pair stays the same.
                        text = text.Replace(((string)R.Prompts.GetValue(25155)), ((string)R.Prompts.GetValue(25168)));
                        text = text.Replace(((string)R.Prompts.GetValue(25171)), ((string)R.Prompts.GetValue(25184)));
                        text = text.Replace(((string)R.Prompts.GetValue(25187)), ((string)R.Prompts.GetValue(25200)));
                        text = text.Replace(((string)R.Prompts.GetValue(25203)), ((string)R.Prompts.GetValue(25216)));
                        text = text.Replace(((string)R.Prompts.GetValue(25219)), ((string)R.Prompts.GetValue(25232)));
                        text = text.Replace(((string)R.Prompts.GetValue(25235)), ((string)R.Prompts.GetValue(25248)));
                        text = text.Replace(((string)R.Prompts.GetValue(25251)), ((string)R.Prompts.GetValue(25264)));
                        text = text.Replace(((string)R.Prompts.GetValue(25267)), ((string)R.Prompts.GetValue(25280)));
                        text = text.Replace(((string)R.Prompts.GetValue(25283)), ((string)R.Prompts.GetValue(25296)));
                        text = text.Replace(((string)R.Prompts.GetValue(25299)), ((string)R.Prompts.GetValue(25312)));
                        text = text.Replace(((string)R.Prompts.GetValue(25315)), ((string)R.Prompts.GetValue(25328)));
                        text = text.Replace(((string)R.Prompts.GetValue(25331)), ((string)R.Prompts.GetValue(25344)));
                        // Like 16, this deletion shortens the text. The characters on either side
                        // of each removed value become adjacent and can form a new match for a
                        // later step in this chain.
                        text = text.Replace(((string)R.Prompts.GetValue(25347)), String.Empty);
                        text = text.Replace(((string)R.Prompts.GetValue(25360)), ((string)R.Prompts.GetValue(25373)));
                        text = text.Replace(((string)R.Prompts.GetValue(25376)), ((string)R.Prompts.GetValue(25389)));
                        text = text.Replace(((string)R.Prompts.GetValue(25392)), ((string)R.Prompts.GetValue(25405)));
                        text = text.Replace(((string)R.Prompts.GetValue(25408)), ((string)R.Prompts.GetValue(25421)));
                        text = text.Replace(((string)R.Prompts.GetValue(25424)), ((string)R.Prompts.GetValue(25437)));
                        text = text.Replace(((string)R.Prompts.GetValue(25440)), ((string)R.Prompts.GetValue(25453)));
                        text = text.Replace(((string)R.Prompts.GetValue(25456)), ((string)R.Prompts.GetValue(25469)));
                        text = text.Replace(((string)R.Prompts.GetValue(25472)), ((string)R.Prompts.GetValue(25485)));
                        text = text.Replace(((string)R.Prompts.GetValue(25488)), ((string)R.Prompts.GetValue(25501)));
                        text = text.Replace(((string)R.Prompts.GetValue(25504)), ((string)R.Prompts.GetValue(25517)));
                        text = text.Replace(((string)R.Prompts.GetValue(25520)), ((string)R.Prompts.GetValue(25533)));
                        text = text.Replace(((string)R.Prompts.GetValue(25536)), ((string)R.Prompts.GetValue(25549)));
                        text = text.Replace(((string)R.Prompts.GetValue(25552)), ((string)R.Prompts.GetValue(25565)));
                        text = text.Replace(((string)R.Prompts.GetValue(25568)), ((string)R.Prompts.GetValue(25581)));
                        // Each step scans the whole current text again, whether or not its search
                        // value occurs. A step with no match leaves text as it was, so the chain
                        // costs about one full pass over the text per step.
                        text = text.Replace(((string)R.Prompts.GetValue(25584)), ((string)R.Prompts.GetValue(25597)));
                        text = text.Replace(((string)R.Prompts.GetValue(25600)), ((string)R.Prompts.GetValue(25613)));
                        text = text.Replace(((string)R.Prompts.GetValue(25616)), ((string)R.Prompts.GetValue(25629)));
                        text = text.Replace(((string)R.Prompts.GetValue(25632)), ((string)R.Prompts.GetValue(25645)));
                        text = text.Replace(((string)R.Prompts.GetValue(25648)), ((string)R.Prompts.GetValue(25661)));
                        text = text.Replace(((string)R.Prompts.GetValue(25664)), ((string)R.Prompts.GetValue(25677)));
                        text = text.Replace(((string)R.Prompts.GetValue(25680)), ((string)R.Prompts.GetValue(25693)));
                        text = text.Replace(((string)R.Prompts.GetValue(25696)), ((string)R.Prompts.GetValue(25709)));
                        text = text.Replace(((string)R.Prompts.GetValue(25712)), ((string)R.Prompts.GetValue(25725)));
                        text = text.Replace(((string)R.Prompts.GetValue(25728)), ((string)R.Prompts.GetValue(25741)));
                        text = text.Replace(((string)R.Prompts.GetValue(25744)), ((string)R.Prompts.GetValue(25757)));
                        text = text.Replace(((string)R.Prompts.GetValue(25760)), ((string)R.Prompts.GetValue(25773)));
                        text = text.Replace(((string)R.Prompts.GetValue(25776)), ((string)R.Prompts.GetValue(25789)));
                        text = text.Replace(((string)R.Prompts.GetValue(25792)), ((string)R.Prompts.GetValue(25805)));
                        text = text.Replace(((string)R.Prompts.GetValue(25808)), ((string)R.Prompts.GetValue(25821)));
                        text = text.Replace(((string)R.Prompts.GetValue(25824)), ((string)R.Prompts.GetValue(25837)));
                        text = text.Replace(((string)R.Prompts.GetValue(25840)), ((string)R.Prompts.GetValue(25853)));
                        text = text.Replace(((string)R.Prompts.GetValue(25856)), ((string)R.Prompts.GetValue(25869)));
                        text = text.Replace(((string)R.Prompts.GetValue(25872)), ((string)R.Prompts.GetValue(25885)));
                        text = text.Replace(((string)R.Prompts.GetValue(25888)), ((string)R.Prompts.GetValue(25901)));
                        text = text.Replace(((string)R.Prompts.GetValue(25904)), ((string)R.Prompts.GetValue(25917)));
                        // The replacement values from key 25933 onward in this chain reappear as
                        // replacement values in the else-if chain, which maps its own search keys
                        // onto them. Changing what one of these keys yields changes the output of
                        // both chains.
                        text = text.Replace(((string)R.Prompts.GetValue(25920)), ((string)R.Prompts.GetValue(25933)));
                        text = text.Replace(((string)R.Prompts.GetValue(25936)), ((string)R.Prompts.GetValue(25949)));
                        text = text.Replace(((string)R.Prompts.GetValue(25952)), ((string)R.Prompts.GetValue(25965)));
                        text = text.Replace(((string)R.Prompts.GetValue(25968)), ((string)R.Prompts.GetValue(25981)));
                        text = text.Replace(((string)R.Prompts.GetValue(25984)), ((string)R.Prompts.GetValue(25997)));
                        text = text.Replace(((string)R.Prompts.GetValue(26000)), ((string)R.Prompts.GetValue(26013)));
                        text = text.Replace(((string)R.Prompts.GetValue(26016)), String.Empty);
                        text = text.Replace(((string)R.Prompts.GetValue(26029)), ((string)R.Prompts.GetValue(26042)));
                        text = text.Replace(((string)R.Prompts.GetValue(26045)), ((string)R.Prompts.GetValue(26058)));
                        text = text.Replace(((string)R.Prompts.GetValue(26061)), ((string)R.Prompts.GetValue(26074)));
                        text = text.Replace(((string)R.Prompts.GetValue(26077)), ((string)R.Prompts.GetValue(26090)));
                        text = text.Replace(((string)R.Prompts.GetValue(26093)), ((string)R.Prompts.GetValue(26106)));
                        text = text.Replace(((string)R.Prompts.GetValue(26109)), ((string)R.Prompts.GetValue(26122)));
                        text = text.Replace(((string)R.Prompts.GetValue(26125)), ((string)R.Prompts.GetValue(26138)));
                        text = text.Replace(((string)R.Prompts.GetValue(26141)), ((string)R.Prompts.GetValue(26154)));
                        text = text.Replace(((string)R.Prompts.GetValue(26157)), ((string)R.Prompts.GetValue(26170)));
                        text = text.Replace(((string)R.Prompts.GetValue(26173)), ((string)R.Prompts.GetValue(26186)));
                        text = text.Replace(((string)R.Prompts.GetValue(26189)), ((string)R.Prompts.GetValue(26202)));
                        text = text.Replace(((string)R.Prompts.GetValue(26205)), ((string)R.Prompts.GetValue(26218)));
                        text = text.Replace(((string)R.Prompts.GetValue(26221)), ((string)R.Prompts.GetValue(26234)));
                        text = text.Replace(((string)R.Prompts.GetValue(26237)), ((string)R.Prompts.GetValue(26250)));
                        text = text.Replace(((string)R.Prompts.GetValue(26253)), ((string)R.Prompts.GetValue(26266)));
                        // A (string) cast on a lookup result that is not a string throws
                        // InvalidCastException. A null search value reaching Replace throws
                        // ArgumentNullException. Either way the catch ends the chain at that step,
                        // and the earlier replacements stay in place.
                        text = text.Replace(((string)R.Prompts.GetValue(26269)), ((string)R.Prompts.GetValue(26282)));
                        text = text.Replace(((string)R.Prompts.GetValue(26285)), ((string)R.Prompts.GetValue(26298)));
                        text = text.Replace(((string)R.Prompts.GetValue(26301)), ((string)R.Prompts.GetValue(26314)));
                        text = text.Replace(((string)R.Prompts.GetValue(26317)), ((string)R.Prompts.GetValue(26330)));
                        text = text.Replace(((string)R.Prompts.GetValue(26333)), ((string)R.Prompts.GetValue(26346)));
                        text = text.Replace(((string)R.Prompts.GetValue(26349)), ((string)R.Prompts.GetValue(26362)));
                        text = text.Replace(((string)R.Prompts.GetValue(26365)), ((string)R.Prompts.GetValue(26378)));
                        text = text.Replace(((string)R.Prompts.GetValue(26381)), ((string)R.Prompts.GetValue(26394)));
                        text = text.Replace(((string)R.Prompts.GetValue(26397)), ((string)R.Prompts.GetValue(26410)));
                        text = text.Replace(((string)R.Prompts.GetValue(26413)), ((string)R.Prompts.GetValue(26426)));
                        text = text.Replace(((string)R.Prompts.GetValue(26429)), ((string)R.Prompts.GetValue(26442)));
                        text = text.Replace(((string)R.Prompts.GetValue(26445)), ((string)R.Prompts.GetValue(26458)));
                        text = text.Replace(((string)R.Prompts.GetValue(26461)), ((string)R.Prompts.GetValue(26474)));
                        // Each call fetches both of its values again with GetValue and a cast.
                        // Nothing is cached between steps or between calls, so each step uses
                        // whatever the lookup returns at that moment.
                        text = text.Replace(((string)R.Prompts.GetValue(26477)), ((string)R.Prompts.GetValue(26490)));
                        text = text.Replace(((string)R.Prompts.GetValue(26493)), ((string)R.Prompts.GetValue(26506)));
                        text = text.Replace(((string)R.Prompts.GetValue(26509)), ((string)R.Prompts.GetValue(26522)));
                        text = text.Replace(((string)R.Prompts.GetValue(26525)), ((string)R.Prompts.GetValue(26538)));
                        text = text.Replace(((string)R.Prompts.GetValue(26541)), ((string)R.Prompts.GetValue(26554)));
                        text = text.Replace(((string)R.Prompts.GetValue(26557)), ((string)R.Prompts.GetValue(26570)));
                        text = text.Replace(((string)R.Prompts.GetValue(26573)), ((string)R.Prompts.GetValue(26586)));
                        text = text.Replace(((string)R.Prompts.GetValue(26589)), ((string)R.Prompts.GetValue(26602)));
                        text = text.Replace(((string)R.Prompts.GetValue(26605)), ((string)R.Prompts.GetValue(26618)));
                        text = text.Replace(((string)R.Prompts.GetValue(26621)), ((string)R.Prompts.GetValue(26634)));
                        text = text.Replace(((string)R.Prompts.GetValue(26637)), ((string)R.Prompts.GetValue(26650)));
                        text = text.Replace(((string)R.Prompts.GetValue(26653)), ((string)R.Prompts.GetValue(26666)));
                        text = text.Replace(((string)R.Prompts.GetValue(26669)), ((string)R.Prompts.GetValue(26688)));
                        // The value at 26710 removed next is also what the else-if chain inserts
                        // at 122 and 152. The two chains never run in the same call, so these uses
                        // do not interact within one call.
                        text = text.Replace(((string)R.Prompts.GetValue(26691)), String.Empty);
                        text = text.Replace(((string)R.Prompts.GetValue(26710)), String.Empty);
                        // This last step runs after every deletion in the chain. Its search key,
                        // 4025, lies outside the run of keys used above. It is also the
                        // replacement value produced at 194 in the other chain. Any text produced
                        // by the earlier steps here that matches the 4025 value is rewritten by
                        // this step too.
                        text = text.Replace(((string)R.Prompts.GetValue(4025)), ((string)R.Prompts.GetValue(17279)));
                    }
                }
                else if (text.IndexOf(((string)R.Prompts.GetValue(26713))) >= 0)
                {
                    // The second chain runs only when the first markers are absent and the marker
                    // at 26713 occurs anywhere in the text.
                    text = text.Replace(((string)R.Prompts.GetValue(26716)), ((string)R.Prompts.GetValue(26710)));
                    // From here the search keys are new, but most replacement keys are the ones
                    // the first chain uses from 25933 onward. Example: 26727 maps to the 25933
                    // value, which 25920 also maps to at 65, and 26738 maps to 25949, matching 66.
                    text = text.Replace(((string)R.Prompts.GetValue(26727)), ((string)R.Prompts.GetValue(25933)));
                    text = text.Replace(((string)R.Prompts.GetValue(26738)), ((string)R.Prompts.GetValue(25949)));
                    text = text.Replace(((string)R.Prompts.GetValue(26749)), ((string)R.Prompts.GetValue(25965)));
                    text = text.Replace(((string)R.Prompts.GetValue(26760)), ((string)R.Prompts.GetValue(25981)));
                    text = text.Replace(((string)R.Prompts.GetValue(26771)), ((string)R.Prompts.GetValue(25997)));
                    text = text.Replace(((string)R.Prompts.GetValue(26782)), ((string)R.Prompts.GetValue(26013)));
                    text = text.Replace(((string)R.Prompts.GetValue(26793)), ((string)R.Prompts.GetValue(26042)));
                    text = text.Replace(((string)R.Prompts.GetValue(26804)), ((string)R.Prompts.GetValue(26058)));
                    text = text.Replace(((string)R.Prompts.GetValue(26815)), ((string)R.Prompts.GetValue(26074)));
                    text = text.Replace(((string)R.Prompts.GetValue(26826)), ((string)R.Prompts.GetValue(26090)));
                    text = text.Replace(((string)R.Prompts.GetValue(26837)), ((string)R.Prompts.GetValue(26106)));
                    // This chain does not mirror the first one pair for pair. A deletion stands
                    // where the first chain maps onto 26122 through 26154, and 26122 reappears
                    // only at 231.
                    text = text.Replace(((string)R.Prompts.GetValue(26848)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(26859)), ((string)R.Prompts.GetValue(26170)));
                    text = text.Replace(((string)R.Prompts.GetValue(26870)), ((string)R.Prompts.GetValue(26186)));
                    text = text.Replace(((string)R.Prompts.GetValue(26881)), ((string)R.Prompts.GetValue(26202)));
                    text = text.Replace(((string)R.Prompts.GetValue(26892)), ((string)R.Prompts.GetValue(26218)));
                    text = text.Replace(((string)R.Prompts.GetValue(26903)), ((string)R.Prompts.GetValue(26234)));
                    text = text.Replace(((string)R.Prompts.GetValue(26914)), ((string)R.Prompts.GetValue(26250)));
                    text = text.Replace(((string)R.Prompts.GetValue(26925)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(26936)), ((string)R.Prompts.GetValue(26282)));
                    text = text.Replace(((string)R.Prompts.GetValue(26947)), ((string)R.Prompts.GetValue(26298)));
                    // Maps onto 25805, a value the first chain produces much earlier at 57. It
                    // sits out of the ascending order of the shared replacement keys around it.
                    text = text.Replace(((string)R.Prompts.GetValue(26958)), ((string)R.Prompts.GetValue(25805)));
                    text = text.Replace(((string)R.Prompts.GetValue(26969)), ((string)R.Prompts.GetValue(26314)));
                    text = text.Replace(((string)R.Prompts.GetValue(26980)), ((string)R.Prompts.GetValue(26330)));
                    text = text.Replace(((string)R.Prompts.GetValue(26991)), ((string)R.Prompts.GetValue(26346)));
                    text = text.Replace(((string)R.Prompts.GetValue(27002)), ((string)R.Prompts.GetValue(26362)));
                    text = text.Replace(((string)R.Prompts.GetValue(27013)), ((string)R.Prompts.GetValue(26378)));
                    text = text.Replace(((string)R.Prompts.GetValue(27024)), ((string)R.Prompts.GetValue(26394)));
                    text = text.Replace(((string)R.Prompts.GetValue(27035)), ((string)R.Prompts.GetValue(26410)));
                    // Second insertion of the 26710 value in this chain, after 122. Steps between
                    // the two do not search for it, so the two insertions do not affect each
                    // other.
                    text = text.Replace(((string)R.Prompts.GetValue(27046)), ((string)R.Prompts.GetValue(26710)));
                    text = text.Replace(((string)R.Prompts.GetValue(27057)), ((string)R.Prompts.GetValue(26442)));
                    text = text.Replace(((string)R.Prompts.GetValue(27068)), ((string)R.Prompts.GetValue(26458)));
                    text = text.Replace(((string)R.Prompts.GetValue(27079)), ((string)R.Prompts.GetValue(26474)));
                    text = text.Replace(((string)R.Prompts.GetValue(27090)), ((string)R.Prompts.GetValue(26490)));
                    text = text.Replace(((string)R.Prompts.GetValue(27101)), ((string)R.Prompts.GetValue(26506)));
                    text = text.Replace(((string)R.Prompts.GetValue(27112)), ((string)R.Prompts.GetValue(26522)));
                    text = text.Replace(((string)R.Prompts.GetValue(27123)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27134)), ((string)R.Prompts.GetValue(26554)));
                    text = text.Replace(((string)R.Prompts.GetValue(27145)), ((string)R.Prompts.GetValue(26570)));
                    text = text.Replace(((string)R.Prompts.GetValue(27156)), ((string)R.Prompts.GetValue(26586)));
                    text = text.Replace(((string)R.Prompts.GetValue(27167)), ((string)R.Prompts.GetValue(26602)));
                    text = text.Replace(((string)R.Prompts.GetValue(27178)), ((string)R.Prompts.GetValue(26618)));
                    text = text.Replace(((string)R.Prompts.GetValue(27189)), ((string)R.Prompts.GetValue(26666)));
                    // A run of deletions with a few mappings between them begins here. Each
                    // deletion can join neighbouring text into new matches for the steps after it,
                    // so moving this block changes what those steps see.
                    text = text.Replace(((string)R.Prompts.GetValue(27200)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27211)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27222)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27233)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27244)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27255)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27266)), String.Empty);
                    // One of the few mappings inside the deletion run. It reuses the 25312 value
                    // that the first chain produces at 26.
                    text = text.Replace(((string)R.Prompts.GetValue(27277)), ((string)R.Prompts.GetValue(25312)));
                    text = text.Replace(((string)R.Prompts.GetValue(27288)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27299)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27310)), ((string)R.Prompts.GetValue(17276)));
                    text = text.Replace(((string)R.Prompts.GetValue(27321)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27332)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27343)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27354)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27365)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27376)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27387)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27398)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27409)), String.Empty);
                    // Maps onto 25565, which the first chain produces at 42. The deletions that
                    // follow run after it, so they act on text that already holds this
                    // replacement.
                    text = text.Replace(((string)R.Prompts.GetValue(27420)), ((string)R.Prompts.GetValue(25565)));
                    text = text.Replace(((string)R.Prompts.GetValue(27431)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27442)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27453)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27464)), ((string)R.Prompts.GetValue(27475)));
                    // From here most replacement keys are used nowhere else in this file. A few
                    // are reused: 2907 here, 4025 at 194, 26713 at 201 and 25139 at 205.
                    text = text.Replace(((string)R.Prompts.GetValue(27478)), ((string)R.Prompts.GetValue(2907)));
                    text = text.Replace(((string)R.Prompts.GetValue(27489)), ((string)R.Prompts.GetValue(27500)));
                    text = text.Replace(((string)R.Prompts.GetValue(27503)), ((string)R.Prompts.GetValue(27514)));
                    // Produces the value at 4025, which is the search value of the first chain's
                    // final step at 115. That step does not run in this call, so the inserted
                    // value reaches the caller unchanged.
                    text = text.Replace(((string)R.Prompts.GetValue(27517)), ((string)R.Prompts.GetValue(4025)));
                    text = text.Replace(((string)R.Prompts.GetValue(27528)), ((string)R.Prompts.GetValue(27539)));
                    text = text.Replace(((string)R.Prompts.GetValue(27544)), ((string)R.Prompts.GetValue(27555)));
                    text = text.Replace(((string)R.Prompts.GetValue(27558)), ((string)R.Prompts.GetValue(27569)));
                    text = text.Replace(((string)R.Prompts.GetValue(27572)), ((string)R.Prompts.GetValue(27583)));
                    text = text.Replace(((string)R.Prompts.GetValue(27586)), ((string)R.Prompts.GetValue(27597)));
                    text = text.Replace(((string)R.Prompts.GetValue(27600)), ((string)R.Prompts.GetValue(27611)));
                    // Writes the value at 26713, the marker that selected this chain. The branch
                    // was already chosen, so this has no effect on branching in this call. Passing
                    // the result through the method again would test the new text afresh.
                    text = text.Replace(((string)R.Prompts.GetValue(27614)), ((string)R.Prompts.GetValue(26713)));
                    text = text.Replace(((string)R.Prompts.GetValue(27625)), ((string)R.Prompts.GetValue(27636)));
                    text = text.Replace(((string)R.Prompts.GetValue(27639)), ((string)R.Prompts.GetValue(27650)));
                    text = text.Replace(((string)R.Prompts.GetValue(27653)), ((string)R.Prompts.GetValue(23861)));
                    // Writes the value at 25139, the first branch's nested marker. If the output
                    // goes through this method again and also holds the 25107 or 25128 marker, the
                    // first chain would run on it.
                    text = text.Replace(((string)R.Prompts.GetValue(27664)), ((string)R.Prompts.GetValue(25139)));
                    text = text.Replace(((string)R.Prompts.GetValue(27675)), ((string)R.Prompts.GetValue(23864)));
                    text = text.Replace(((string)R.Prompts.GetValue(27686)), ((string)R.Prompts.GetValue(27697)));
                    text = text.Replace(((string)R.Prompts.GetValue(27700)), ((string)R.Prompts.GetValue(27711)));
                    text = text.Replace(((string)R.Prompts.GetValue(27714)), ((string)R.Prompts.GetValue(27725)));
                    // Another deletion, placed among mappings. Steps after it see the shortened
                    // text, where text that was around the removed value now sits side by side.
                    text = text.Replace(((string)R.Prompts.GetValue(27728)), String.Empty);
                    text = text.Replace(((string)R.Prompts.GetValue(27739)), ((string)R.Prompts.GetValue(27750)));
                    text = text.Replace(((string)R.Prompts.GetValue(27753)), ((string)R.Prompts.GetValue(27764)));
                    // Maps onto the 25677 value, which the first chain produces at 49. This ties
                    // these two steps to the same lookup.
                    text = text.Replace(((string)R.Prompts.GetValue(27767)), ((string)R.Prompts.GetValue(25677)));
                    text = text.Replace(((string)R.Prompts.GetValue(27778)), ((string)R.Prompts.GetValue(27789)));
                    text = text.Replace(((string)R.Prompts.GetValue(27792)), ((string)R.Prompts.GetValue(27803)));
                    text = text.Replace(((string)R.Prompts.GetValue(27806)), ((string)R.Prompts.GetValue(27817)));
                    text = text.Replace(((string)R.Prompts.GetValue(27820)), ((string)R.Prompts.GetValue(27831)));
                    text = text.Replace(((string)R.Prompts.GetValue(27834)), ((string)R.Prompts.GetValue(27845)));
                    // Maps onto 25869, which the first chain produces at 61. It is another shared
                    // target, so a change to that key shows in both chains.
                    text = text.Replace(((string)R.Prompts.GetValue(27848)), ((string)R.Prompts.GetValue(25869)));
                    // Same pair as 149, run again on the text as the steps in between have left
                    // it.
                    text = text.Replace(((string)R.Prompts.GetValue(27013)), ((string)R.Prompts.GetValue(26378)));
                    text = text.Replace(((string)R.Prompts.GetValue(27859)), ((string)R.Prompts.GetValue(27870)));
                    text = text.Replace(((string)R.Prompts.GetValue(27873)), ((string)R.Prompts.GetValue(27884)));
                    text = text.Replace(((string)R.Prompts.GetValue(27887)), ((string)R.Prompts.GetValue(27898)));
                    text = text.Replace(((string)R.Prompts.GetValue(27901)), ((string)R.Prompts.GetValue(27912)));
                    text = text.Replace(((string)R.Prompts.GetValue(27915)), ((string)R.Prompts.GetValue(27926)));
                    text = text.Replace(((string)R.Prompts.GetValue(27929)), ((string)R.Prompts.GetValue(27940)));
                    text = text.Replace(((string)R.Prompts.GetValue(27943)), ((string)R.Prompts.GetValue(27954)));
                    text = text.Replace(((string)R.Prompts.GetValue(27957)), ((string)R.Prompts.GetValue(27968)));
                    text = text.Replace(((string)R.Prompts.GetValue(27971)), ((string)R.Prompts.GetValue(27982)));
                    text = text.Replace(((string)R.Prompts.GetValue(27985)), ((string)R.Prompts.GetValue(27996)));
                    // Maps onto 26122, the shared value this chain skipped earlier near 134. From
                    // here on it appears in this chain's output alongside the first chain's
                    // targets.
                    text = text.Replace(((string)R.Prompts.GetValue(27999)), ((string)R.Prompts.GetValue(26122)));
                    text = text.Replace(((string)R.Prompts.GetValue(28010)), ((string)R.Prompts.GetValue(28021)));
                    // Repeats the pair from 211 as the final step. Any text the steps after 211
                    // left matching the 27739 value is mapped before the method returns.
                    text = text.Replace(((string)R.Prompts.GetValue(27739)), ((string)R.Prompts.GetValue(27750)));
                }
            }
            catch
            {
            }
        }
    }
}
