/*
 * xUnit facts checking that Wizard edits its Wordlist in place: RemoveDuplicates returns what it
 * dropped, and Filter returns how many words it removed.
 */
using Xunit;

namespace Dorvilio.WWizard.Tests
{
	public class WizardTests
	{
		[Fact]
		public void RemoveDuplicatesKeepsTheFirstAndCatchesAdjacentRepeats()
		{
			// 1 and "1" have the same string form, so the int must stay and both strings go.
			Wizard wizard = new Wizard(new object[] { 1, "b", "1", "1", "b" });
			// Removed items come back in list order, so the adjacent "1" pair precedes the later
			// "b".
			Assert.Equal(new object[] { "1", "1", "b" }, wizard.RemoveDuplicates().ToArray());
			Assert.Equal(new object[] { 1, "b" }, wizard.Wordlist.ToArray());
		}

		[Fact]
		public void FilterRemovesMatchesAndCountsEachWordOnce()
		{
			Wizard wizard = new Wizard(new string[] { "apple", "pineapple", "banana", "pine" });
			// "pineapple" matches both filters yet adds only one to the count of 3.
			Assert.Equal(3, wizard.Filter(new string[] { "apple", "pine" }, false));
			Assert.Equal(new object[] { "banana" }, wizard.Wordlist.ToArray());
		}

		[Fact]
		public void FilterWithEmptyFilterRemovesBlankAndTabLedWords()
		{
			Wizard wizard = new Wizard(new string[] { "", "\tnote", "", "a", "b\t" });
			// The empty filter drops both empty strings and tab-led "\tnote", but keeps "b\t",
			// whose tab trails.
			Assert.Equal(3, wizard.Filter(new string[] { "" }, false));
			Assert.Equal(new object[] { "a", "b\t" }, wizard.Wordlist.ToArray());
		}

		[Fact]
		public void FilterKeepsOnlyMatchesAndCountsTheDropped()
		{
			Wizard wizard = new Wizard(new string[] { "apple", "banana", "cherry", "kiwi" });
			// With true, the count is of dropped words, here cherry and kiwi.
			Assert.Equal(2, wizard.Filter(new string[] { "an", "a" }, true));
			Assert.Equal(new object[] { "apple", "banana" }, wizard.Wordlist.ToArray());
		}
	}
}
