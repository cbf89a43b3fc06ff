/*
 * Builds the English ordinal of an integer, such as 1st, 22nd or 113th, keeping any minus sign.
 */
namespace Knighter.Helpers
{
	public class LangHelper
	{
		public static string Ordinal(int n)
		{
			var r = n.ToString();
			var s = "th";

			if (n < 0)
			{
				n *= -1;
			}

			var lastDigit = n % 10;
			var secondToLastDigit = (n / 10) % 10;

			if (lastDigit == 1 || lastDigit == 2 || lastDigit == 3)
			{
				// A tens digit of 1 (11, 12, 113) keeps "th".
				if (secondToLastDigit != 1)
				{
					s = (lastDigit == 1) ? "st" :
						(lastDigit == 2) ? "nd" : "rd";
				}
			}

			return r + s;
		}
	}
}
