/*
 * Checks the suffixes from LangHelper.Ordinal: 11, 12 and 13, and 111 and 112, take th, and -1
 * keeps its sign and takes st.
 */
using Knighter.Helpers;
using Xunit;

public class OrdinalTests {
	[Theory]
	[InlineData (1, "1st"), InlineData (2, "2nd"), InlineData (3, "3rd"), InlineData (4, "4th")]
	[InlineData (11, "11th"), InlineData (12, "12th"), InlineData (13, "13th")]
	[InlineData (21, "21st"), InlineData (22, "22nd"), InlineData (101, "101st")]
	[InlineData (111, "111th"), InlineData (112, "112th"), InlineData (-1, "-1st")]
	public void OrdinalGivesTheEnglishSuffix (int number, string expected)
	{
		Assert.Equal (expected, LangHelper.Ordinal (number));
	}
}
