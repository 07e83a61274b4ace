using System;
using App.Dialogs;
using Xunit;

public class SearchTests
{
	// Each case runs the three searchers against string.IndexOf: Boyer-Moore and the case-true
	// folding searcher ordinally, the case-false one ignoring case.
	[Theory]
	[InlineData( "abab", "abaabababab" )]	// repeats: good-suffix shifts
	[InlineData( "aab", "aaaab" )]
	[InlineData( "x", "abcxdx" )]	// single character
	[InlineData( "abc", "abcdef" )]	// at the start
	[InlineData( "def", "abcdef" )]	// at the end
	[InlineData( "xyz", "abcdef" )]	// absent
	[InlineData( "abc", "ab" )]	// text shorter than the pattern
	[InlineData( "a-B", "xxA-ba-B" )]	// caseless '-' in a folded pattern
	[InlineData( "aBab", "aaABAB" )]	// mixed case, found only without case
	[InlineData( "\0xx", "xy\0\0xy" )]	// culture rules ignore \0: the table is built ordinally
	public void Search_EqualsIndexOf( string pattern, string text )
	{
		int ordinal = text.IndexOf( pattern, StringComparison.Ordinal );
		int folded = text.IndexOf( pattern, StringComparison.OrdinalIgnoreCase );
		Assert.Equal( ordinal, new BoyerMooreSearcher( pattern ).Search( text ) );
		Assert.Equal( ordinal, new CaseFoldSearcher( pattern, true ).Search( text ) );
		Assert.Equal( folded, new CaseFoldSearcher( pattern, false ).Search( text ) );
	}
}
