/*
 * Rewrites a string in place by running one of two fixed, ordered tables of substring
 * replacements, with every search and replacement sequence fetched from EncodedStrings.Get by
 * number. The table is chosen once, from marker sequences in the input. The first table needs
 * 25139 plus either 25107 or 25128, the last two matched in any letter case. The second needs both
 * 25107 and 25128 absent and 26713 present. Otherwise the text comes back unchanged. Each Replace
 * sees the output of the steps before it, so the order of the pairs is part of the behavior, and
 * any exception ends the chain silently.
 */
using System;

namespace OLMConverterWizard
{
	public partial class MainWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each assignment to text writes straight to the caller's variable through ref, so the
		/// caller sees every step as it lands, not just the final string. A null argument makes the
		/// first IndexOf throw NullReferenceException. The catch absorbs it and the variable stays
		/// null.
		/// </summary>
		private void ReplaceSpecialCharacters(ref string text)
		{
			// The empty catch absorbs any exception, including one raised inside
			// EncodedStrings.Get or by Replace. Every completed step has already stored its result
			// in text. After a failure the caller therefore keeps the text as rewritten up to the
			// failing step, with no sign that the chain stopped early.
			try
			{
				// markerMissing is true only when neither of the two case-insensitive markers
				// occurs. Finding either one sends control to the first table, as long as the marker
				// 25139 is also present.
				bool markerMissing;
				// These two marker checks use OrdinalIgnoreCase. The checks for 25139 and 26713
				// use the culture-sensitive overload instead, so the matching rules differ between
				// the outer and inner tests.
				if (text.IndexOf(EncodedStrings.Get(25107), 0, StringComparison.OrdinalIgnoreCase) < 0)
				{
					// Reached only when 25107 is absent, so this search decides alone. Example:
					// text holding 25128 but not 25107 gives markerMissing false here, the same
					// outcome as finding 25107.
					markerMissing = (text.IndexOf(EncodedStrings.Get(25128), 0, StringComparison.OrdinalIgnoreCase) < 0);
				}
				else
				{
					// The search short-circuits: with 25107 found, 25128 is never searched.
					markerMissing = false;
				}
				// Trace: text holding 25107 and 26713 but not 25139 enters this branch, fails the
				// check below and leaves the method unchanged. Once either outer marker is found,
				// the else branch and its 26713 table are never tried.
				if (!markerMissing)
				{
					// The search starts at index 0, so a 25139 at any position qualifies. Its
					// position plays no part in the replacements that follow.
					markerMissing = (text.IndexOf(EncodedStrings.Get(25139), 0) < 0);
					if (!markerMissing)
					{
						// Replace matches ordinally and case-sensitively and rewrites every
						// non-overlapping occurrence, scanning left to right. Each line builds on
						// the previous result, so a pair further down can match text that an
						// earlier pair produced or exposed. Swapping two lines can therefore
						// change the output.
						text = text.Replace(EncodedStrings.Get(25142), "");
						text = text.Replace(EncodedStrings.Get(25155), EncodedStrings.Get(25168));
						text = text.Replace(EncodedStrings.Get(25171), EncodedStrings.Get(25184));
						text = text.Replace(EncodedStrings.Get(25187), EncodedStrings.Get(25200));
						text = text.Replace(EncodedStrings.Get(25203), EncodedStrings.Get(25216));
						text = text.Replace(EncodedStrings.Get(25219), EncodedStrings.Get(25232));
						text = text.Replace(EncodedStrings.Get(25235), EncodedStrings.Get(25248));
						text = text.Replace(EncodedStrings.Get(25251), EncodedStrings.Get(25264));
						text = text.Replace(EncodedStrings.Get(25267), EncodedStrings.Get(25280));
						text = text.Replace(EncodedStrings.Get(25283), EncodedStrings.Get(25296));
						text = text.Replace(EncodedStrings.Get(25299), EncodedStrings.Get(25312));
						text = text.Replace(EncodedStrings.Get(25315), EncodedStrings.Get(25328));
						text = text.Replace(EncodedStrings.Get(25331), EncodedStrings.Get(25344));
						// Replacing with an empty string deletes every occurrence. The characters
						// on either side of a deleted run become adjacent, so a later source can
						// match across the join.
						text = text.Replace(EncodedStrings.Get(25347), "");
						text = text.Replace(EncodedStrings.Get(25360), EncodedStrings.Get(25373));
						text = text.Replace(EncodedStrings.Get(25376), EncodedStrings.Get(25389));
						text = text.Replace(EncodedStrings.Get(25392), EncodedStrings.Get(25405));
						text = text.Replace(EncodedStrings.Get(25408), EncodedStrings.Get(25421));
						text = text.Replace(EncodedStrings.Get(25424), EncodedStrings.Get(25437));
						text = text.Replace(EncodedStrings.Get(25440), EncodedStrings.Get(25453));
						text = text.Replace(EncodedStrings.Get(25456), EncodedStrings.Get(25469));
						text = text.Replace(EncodedStrings.Get(25472), EncodedStrings.Get(25485));
						text = text.Replace(EncodedStrings.Get(25488), EncodedStrings.Get(25501));
						text = text.Replace(EncodedStrings.Get(25504), EncodedStrings.Get(25517));
						text = text.Replace(EncodedStrings.Get(25520), EncodedStrings.Get(25533));
						text = text.Replace(EncodedStrings.Get(25536), EncodedStrings.Get(25549));
						text = text.Replace(EncodedStrings.Get(25552), EncodedStrings.Get(25565));
						text = text.Replace(EncodedStrings.Get(25568), EncodedStrings.Get(25581));
						text = text.Replace(EncodedStrings.Get(25584), EncodedStrings.Get(25597));
						text = text.Replace(EncodedStrings.Get(25600), EncodedStrings.Get(25613));
						text = text.Replace(EncodedStrings.Get(25616), EncodedStrings.Get(25629));
						text = text.Replace(EncodedStrings.Get(25632), EncodedStrings.Get(25645));
						text = text.Replace(EncodedStrings.Get(25648), EncodedStrings.Get(25661));
						text = text.Replace(EncodedStrings.Get(25664), EncodedStrings.Get(25677));
						text = text.Replace(EncodedStrings.Get(25680), EncodedStrings.Get(25693));
						text = text.Replace(EncodedStrings.Get(25696), EncodedStrings.Get(25709));
						text = text.Replace(EncodedStrings.Get(25712), EncodedStrings.Get(25725));
						text = text.Replace(EncodedStrings.Get(25728), EncodedStrings.Get(25741));
						text = text.Replace(EncodedStrings.Get(25744), EncodedStrings.Get(25757));
						text = text.Replace(EncodedStrings.Get(25760), EncodedStrings.Get(25773));
						text = text.Replace(EncodedStrings.Get(25776), EncodedStrings.Get(25789));
						text = text.Replace(EncodedStrings.Get(25792), EncodedStrings.Get(25805));
						text = text.Replace(EncodedStrings.Get(25808), EncodedStrings.Get(25821));
						text = text.Replace(EncodedStrings.Get(25824), EncodedStrings.Get(25837));
						text = text.Replace(EncodedStrings.Get(25840), EncodedStrings.Get(25853));
						text = text.Replace(EncodedStrings.Get(25856), EncodedStrings.Get(25869));
						text = text.Replace(EncodedStrings.Get(25872), EncodedStrings.Get(25885));
						text = text.Replace(EncodedStrings.Get(25888), EncodedStrings.Get(25901));
						text = text.Replace(EncodedStrings.Get(25904), EncodedStrings.Get(25917));
						text = text.Replace(EncodedStrings.Get(25920), EncodedStrings.Get(25933));
						text = text.Replace(EncodedStrings.Get(25936), EncodedStrings.Get(25949));
						text = text.Replace(EncodedStrings.Get(25952), EncodedStrings.Get(25965));
						text = text.Replace(EncodedStrings.Get(25968), EncodedStrings.Get(25981));
						text = text.Replace(EncodedStrings.Get(25984), EncodedStrings.Get(25997));
						text = text.Replace(EncodedStrings.Get(26000), EncodedStrings.Get(26013));
						// This deletion sits mid-table. Pairs above it still see this sequence in
						// the text, and pairs below it never do.
						text = text.Replace(EncodedStrings.Get(26016), "");
						text = text.Replace(EncodedStrings.Get(26029), EncodedStrings.Get(26042));
						text = text.Replace(EncodedStrings.Get(26045), EncodedStrings.Get(26058));
						text = text.Replace(EncodedStrings.Get(26061), EncodedStrings.Get(26074));
						text = text.Replace(EncodedStrings.Get(26077), EncodedStrings.Get(26090));
						text = text.Replace(EncodedStrings.Get(26093), EncodedStrings.Get(26106));
						text = text.Replace(EncodedStrings.Get(26109), EncodedStrings.Get(26122));
						text = text.Replace(EncodedStrings.Get(26125), EncodedStrings.Get(26138));
						text = text.Replace(EncodedStrings.Get(26141), EncodedStrings.Get(26154));
						text = text.Replace(EncodedStrings.Get(26157), EncodedStrings.Get(26170));
						text = text.Replace(EncodedStrings.Get(26173), EncodedStrings.Get(26186));
						text = text.Replace(EncodedStrings.Get(26189), EncodedStrings.Get(26202));
						text = text.Replace(EncodedStrings.Get(26205), EncodedStrings.Get(26218));
						text = text.Replace(EncodedStrings.Get(26221), EncodedStrings.Get(26234));
						text = text.Replace(EncodedStrings.Get(26237), EncodedStrings.Get(26250));
						text = text.Replace(EncodedStrings.Get(26253), EncodedStrings.Get(26266));
						text = text.Replace(EncodedStrings.Get(26269), EncodedStrings.Get(26282));
						text = text.Replace(EncodedStrings.Get(26285), EncodedStrings.Get(26298));
						text = text.Replace(EncodedStrings.Get(26301), EncodedStrings.Get(26314));
						text = text.Replace(EncodedStrings.Get(26317), EncodedStrings.Get(26330));
						text = text.Replace(EncodedStrings.Get(26333), EncodedStrings.Get(26346));
						text = text.Replace(EncodedStrings.Get(26349), EncodedStrings.Get(26362));
						text = text.Replace(EncodedStrings.Get(26365), EncodedStrings.Get(26378));
						text = text.Replace(EncodedStrings.Get(26381), EncodedStrings.Get(26394));
						text = text.Replace(EncodedStrings.Get(26397), EncodedStrings.Get(26410));
						text = text.Replace(EncodedStrings.Get(26413), EncodedStrings.Get(26426));
						text = text.Replace(EncodedStrings.Get(26429), EncodedStrings.Get(26442));
						text = text.Replace(EncodedStrings.Get(26445), EncodedStrings.Get(26458));
						text = text.Replace(EncodedStrings.Get(26461), EncodedStrings.Get(26474));
						text = text.Replace(EncodedStrings.Get(26477), EncodedStrings.Get(26490));
						text = text.Replace(EncodedStrings.Get(26493), EncodedStrings.Get(26506));
						text = text.Replace(EncodedStrings.Get(26509), EncodedStrings.Get(26522));
						text = text.Replace(EncodedStrings.Get(26525), EncodedStrings.Get(26538));
						text = text.Replace(EncodedStrings.Get(26541), EncodedStrings.Get(26554));
						text = text.Replace(EncodedStrings.Get(26557), EncodedStrings.Get(26570));
						text = text.Replace(EncodedStrings.Get(26573), EncodedStrings.Get(26586));
						text = text.Replace(EncodedStrings.Get(26589), EncodedStrings.Get(26602));
						text = text.Replace(EncodedStrings.Get(26605), EncodedStrings.Get(26618));
						text = text.Replace(EncodedStrings.Get(26621), EncodedStrings.Get(26634));
						text = text.Replace(EncodedStrings.Get(26637), EncodedStrings.Get(26650));
						text = text.Replace(EncodedStrings.Get(26653), EncodedStrings.Get(26666));
						text = text.Replace(EncodedStrings.Get(26669), EncodedStrings.Get(26688));
						// These two deletions come before the 4025 step, so any 26691 or 26710
						// that step creates stays in the result.
						text = text.Replace(EncodedStrings.Get(26691), "");
						text = text.Replace(EncodedStrings.Get(26710), "");
						// This runs last in the first table. Its source is also an output of the
						// second table (27517), but within one call only one branch ever runs.
						text = text.Replace(EncodedStrings.Get(4025), EncodedStrings.Get(17279));
					}
				}
				else
				{
					// The second table applies only when this marker is present, at any index.
					markerMissing = (text.IndexOf(EncodedStrings.Get(26713), 0) < 0);
					// No case-insensitive check is needed here. Reaching the else already means
					// neither 25107 nor 25128 occurs in any letter case.
					if (!markerMissing)
					{
						// This output is the same sequence the first table deletes (26710).
						// The second table produces it here and again for 27046.
						text = text.Replace(EncodedStrings.Get(26716), EncodedStrings.Get(26710));
						// From here through 27189, every non-empty output other than 26710 is also
						// a target of a pair in the first table. For example, 26727 becomes 25933,
						// which is what 25920 becomes there. For these inputs both branches
						// therefore arrive at the same sequences.
						text = text.Replace(EncodedStrings.Get(26727), EncodedStrings.Get(25933));
						text = text.Replace(EncodedStrings.Get(26738), EncodedStrings.Get(25949));
						text = text.Replace(EncodedStrings.Get(26749), EncodedStrings.Get(25965));
						text = text.Replace(EncodedStrings.Get(26760), EncodedStrings.Get(25981));
						text = text.Replace(EncodedStrings.Get(26771), EncodedStrings.Get(25997));
						text = text.Replace(EncodedStrings.Get(26782), EncodedStrings.Get(26013));
						text = text.Replace(EncodedStrings.Get(26793), EncodedStrings.Get(26042));
						text = text.Replace(EncodedStrings.Get(26804), EncodedStrings.Get(26058));
						text = text.Replace(EncodedStrings.Get(26815), EncodedStrings.Get(26074));
						text = text.Replace(EncodedStrings.Get(26826), EncodedStrings.Get(26090));
						text = text.Replace(EncodedStrings.Get(26837), EncodedStrings.Get(26106));
						// Deletions are interleaved with mappings, so each one affects only the
						// pairs below it.
						text = text.Replace(EncodedStrings.Get(26848), "");
						text = text.Replace(EncodedStrings.Get(26859), EncodedStrings.Get(26170));
						text = text.Replace(EncodedStrings.Get(26870), EncodedStrings.Get(26186));
						text = text.Replace(EncodedStrings.Get(26881), EncodedStrings.Get(26202));
						text = text.Replace(EncodedStrings.Get(26892), EncodedStrings.Get(26218));
						text = text.Replace(EncodedStrings.Get(26903), EncodedStrings.Get(26234));
						text = text.Replace(EncodedStrings.Get(26914), EncodedStrings.Get(26250));
						text = text.Replace(EncodedStrings.Get(26925), "");
						text = text.Replace(EncodedStrings.Get(26936), EncodedStrings.Get(26282));
						text = text.Replace(EncodedStrings.Get(26947), EncodedStrings.Get(26298));
						text = text.Replace(EncodedStrings.Get(26958), EncodedStrings.Get(25805));
						text = text.Replace(EncodedStrings.Get(26969), EncodedStrings.Get(26314));
						text = text.Replace(EncodedStrings.Get(26980), EncodedStrings.Get(26330));
						text = text.Replace(EncodedStrings.Get(26991), EncodedStrings.Get(26346));
						text = text.Replace(EncodedStrings.Get(27002), EncodedStrings.Get(26362));
						text = text.Replace(EncodedStrings.Get(27013), EncodedStrings.Get(26378));
						text = text.Replace(EncodedStrings.Get(27024), EncodedStrings.Get(26394));
						text = text.Replace(EncodedStrings.Get(27035), EncodedStrings.Get(26410));
						// 27046 and 26716 both become 26710, so two different inputs end up
						// identical after this table.
						text = text.Replace(EncodedStrings.Get(27046), EncodedStrings.Get(26710));
						text = text.Replace(EncodedStrings.Get(27057), EncodedStrings.Get(26442));
						text = text.Replace(EncodedStrings.Get(27068), EncodedStrings.Get(26458));
						text = text.Replace(EncodedStrings.Get(27079), EncodedStrings.Get(26474));
						text = text.Replace(EncodedStrings.Get(27090), EncodedStrings.Get(26490));
						text = text.Replace(EncodedStrings.Get(27101), EncodedStrings.Get(26506));
						text = text.Replace(EncodedStrings.Get(27112), EncodedStrings.Get(26522));
						text = text.Replace(EncodedStrings.Get(27123), "");
						text = text.Replace(EncodedStrings.Get(27134), EncodedStrings.Get(26554));
						text = text.Replace(EncodedStrings.Get(27145), EncodedStrings.Get(26570));
						text = text.Replace(EncodedStrings.Get(27156), EncodedStrings.Get(26586));
						text = text.Replace(EncodedStrings.Get(27167), EncodedStrings.Get(26602));
						text = text.Replace(EncodedStrings.Get(27178), EncodedStrings.Get(26618));
						text = text.Replace(EncodedStrings.Get(27189), EncodedStrings.Get(26666));
						// From here to 27453 the steps are mostly deletions, broken by a few
						// mappings. Removing these sequences first means the mappings from 27464
						// onward are matched against text that no longer contains them.
						text = text.Replace(EncodedStrings.Get(27200), "");
						text = text.Replace(EncodedStrings.Get(27211), "");
						text = text.Replace(EncodedStrings.Get(27222), "");
						text = text.Replace(EncodedStrings.Get(27233), "");
						text = text.Replace(EncodedStrings.Get(27244), "");
						text = text.Replace(EncodedStrings.Get(27255), "");
						text = text.Replace(EncodedStrings.Get(27266), "");
						// This maps to the same output as 25299 in the first table.
						text = text.Replace(EncodedStrings.Get(27277), EncodedStrings.Get(25312));
						text = text.Replace(EncodedStrings.Get(27288), "");
						text = text.Replace(EncodedStrings.Get(27299), "");
						text = text.Replace(EncodedStrings.Get(27310), EncodedStrings.Get(17276));
						text = text.Replace(EncodedStrings.Get(27321), "");
						text = text.Replace(EncodedStrings.Get(27332), "");
						text = text.Replace(EncodedStrings.Get(27343), "");
						text = text.Replace(EncodedStrings.Get(27354), "");
						text = text.Replace(EncodedStrings.Get(27365), "");
						text = text.Replace(EncodedStrings.Get(27376), "");
						text = text.Replace(EncodedStrings.Get(27387), "");
						text = text.Replace(EncodedStrings.Get(27398), "");
						text = text.Replace(EncodedStrings.Get(27409), "");
						// The output is the same target that 25552 maps to in the first table.
						text = text.Replace(EncodedStrings.Get(27420), EncodedStrings.Get(25565));
						text = text.Replace(EncodedStrings.Get(27431), "");
						text = text.Replace(EncodedStrings.Get(27442), "");
						text = text.Replace(EncodedStrings.Get(27453), "");
						text = text.Replace(EncodedStrings.Get(27464), EncodedStrings.Get(27475));
						// No other step in this method references the outputs 2907, 17276, 23861
						// and 23864, so nothing later in the chain rewrites them.
						text = text.Replace(EncodedStrings.Get(27478), EncodedStrings.Get(2907));
						text = text.Replace(EncodedStrings.Get(27489), EncodedStrings.Get(27500));
						text = text.Replace(EncodedStrings.Get(27503), EncodedStrings.Get(27514));
						// The output here is the source sequence of 4025. Running the method
						// again on this result could rewrite it further if the first branch is
						// taken on that later call.
						text = text.Replace(EncodedStrings.Get(27517), EncodedStrings.Get(4025));
						// Most pairs from here on map to targets that the first table never
						// produces. The exceptions are 25677, 25869 and 26122 further down.
						text = text.Replace(EncodedStrings.Get(27528), EncodedStrings.Get(27539));
						text = text.Replace(EncodedStrings.Get(27544), EncodedStrings.Get(27555));
						text = text.Replace(EncodedStrings.Get(27558), EncodedStrings.Get(27569));
						text = text.Replace(EncodedStrings.Get(27572), EncodedStrings.Get(27583));
						text = text.Replace(EncodedStrings.Get(27586), EncodedStrings.Get(27597));
						text = text.Replace(EncodedStrings.Get(27600), EncodedStrings.Get(27611));
						// The output is the marker 26713. Text produced here keeps
						// qualifying for this branch on a later call.
						text = text.Replace(EncodedStrings.Get(27614), EncodedStrings.Get(26713));
						text = text.Replace(EncodedStrings.Get(27625), EncodedStrings.Get(27636));
						text = text.Replace(EncodedStrings.Get(27639), EncodedStrings.Get(27650));
						// Together with 26713 and 25139, this stretch emits marker sequences and
						// related outputs late in the table. Only the few steps below can still
						// act on them during this call.
						text = text.Replace(EncodedStrings.Get(27653), EncodedStrings.Get(23861));
						// The output is the marker 25139. After this step, a later call may
						// take the first branch instead, as long as one of the markers 25107 and
						// 25128 is also present.
						text = text.Replace(EncodedStrings.Get(27664), EncodedStrings.Get(25139));
						text = text.Replace(EncodedStrings.Get(27675), EncodedStrings.Get(23864));
						text = text.Replace(EncodedStrings.Get(27686), EncodedStrings.Get(27697));
						text = text.Replace(EncodedStrings.Get(27700), EncodedStrings.Get(27711));
						text = text.Replace(EncodedStrings.Get(27714), EncodedStrings.Get(27725));
						// This late deletion also removes any occurrence that earlier steps in
						// this table created.
						text = text.Replace(EncodedStrings.Get(27728), "");
						text = text.Replace(EncodedStrings.Get(27739), EncodedStrings.Get(27750));
						text = text.Replace(EncodedStrings.Get(27753), EncodedStrings.Get(27764));
						// The output is the target of 25664 in the first table.
						text = text.Replace(EncodedStrings.Get(27767), EncodedStrings.Get(25677));
						text = text.Replace(EncodedStrings.Get(27778), EncodedStrings.Get(27789));
						text = text.Replace(EncodedStrings.Get(27792), EncodedStrings.Get(27803));
						text = text.Replace(EncodedStrings.Get(27806), EncodedStrings.Get(27817));
						text = text.Replace(EncodedStrings.Get(27820), EncodedStrings.Get(27831));
						text = text.Replace(EncodedStrings.Get(27834), EncodedStrings.Get(27845));
						// The output is the target of 25856 in the first table.
						text = text.Replace(EncodedStrings.Get(27848), EncodedStrings.Get(25869));
						// This repeats the earlier pair for 27013. Matches formed by the
						// replacements since then are therefore caught on this second pass.
						text = text.Replace(EncodedStrings.Get(27013), EncodedStrings.Get(26378));
						// The pairs from 27859 through 28010 run after the repeated 27013 step. A
						// 27013 they create is therefore left as it is in this call.
						text = text.Replace(EncodedStrings.Get(27859), EncodedStrings.Get(27870));
						text = text.Replace(EncodedStrings.Get(27873), EncodedStrings.Get(27884));
						text = text.Replace(EncodedStrings.Get(27887), EncodedStrings.Get(27898));
						text = text.Replace(EncodedStrings.Get(27901), EncodedStrings.Get(27912));
						text = text.Replace(EncodedStrings.Get(27915), EncodedStrings.Get(27926));
						text = text.Replace(EncodedStrings.Get(27929), EncodedStrings.Get(27940));
						text = text.Replace(EncodedStrings.Get(27943), EncodedStrings.Get(27954));
						text = text.Replace(EncodedStrings.Get(27957), EncodedStrings.Get(27968));
						text = text.Replace(EncodedStrings.Get(27971), EncodedStrings.Get(27982));
						text = text.Replace(EncodedStrings.Get(27985), EncodedStrings.Get(27996));
						// The output is the target of 26109 in the first table.
						text = text.Replace(EncodedStrings.Get(27999), EncodedStrings.Get(26122));
						// The repeat of 27739 below follows this step, so a 27739 formed by this
						// replacement is still rewritten.
						text = text.Replace(EncodedStrings.Get(28010), EncodedStrings.Get(28021));
						// This repeats the earlier pair for 27739. Occurrences created by the
						// steps since then are replaced here, so the step must stay after them.
						text = text.Replace(EncodedStrings.Get(27739), EncodedStrings.Get(27750));
					}
				}
			}
			catch
			{
			}
		}
	}
}
