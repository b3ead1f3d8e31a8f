/*
 * Reads a key made of four four-digit groups, each split by one separator character, as in
 * "0020-0030-0040-0060", and compares sums of those groups. Test_Kl returns the difference that
 * PlatKlice requires to equal 10. PlatKlice also rejects keys whose first three groups repeat a
 * value. Both methods parse offsets 0, 5, 10 and 15 on their own and share no state.
 */
namespace WELROFEN
{
    public class Test
    {
    /// <summary>
    /// Returns first + fourth − (second + third); for "0020-0030-0040-0060" that is 20 + 60 − (30 +
    /// 40) = 10.
    /// </summary>
    public int Test_Kl(string Kl)
	{
		
            int place1;
		string s2;
		string s4;
		string s5;
		string s7;
		int secondNumber1;
		int secondNumber2;
		int secondNumber2a;
		int secondNumber3;
		// Each builder works on its own copy of the key. Remove throws ArgumentOutOfRangeException
		// unless the key has at least 19 characters, and Convert.ToInt16 throws FormatException on
		// a group that is not a number.
		System.Text.StringBuilder sb1 = new System.Text.StringBuilder(Kl, 20);
		s2 = sb1.Remove(4, 15).ToString(); // just grabs the number
		secondNumber1 = System.Convert.ToInt16(s2);
		// Cutting the tail from index 9 and then the first five characters leaves characters 5 to
		// 8, the second group.
		System.Text.StringBuilder sb4 = new System.Text.StringBuilder(Kl, 20);
		sb4.Remove(9, 10).ToString();
		s4 = sb4.Remove(0, 5).ToString();
		secondNumber2 = System.Convert.ToInt16(s4);
		// Leaves characters 10 to 13, the third group.
		System.Text.StringBuilder sb5 = new System.Text.StringBuilder(Kl, 20);
		sb5.Remove(0, 10).ToString();
		s5 = sb5.Remove(4, 5).ToString();
		secondNumber2a = System.Convert.ToInt16(s5);
		// Keeps everything from index 15 on, so for a 19-character key this is the fourth group.
		System.Text.StringBuilder sb7 = new System.Text.StringBuilder(Kl, 20);
		s7 = sb7.Remove(0, 15).ToString();
		secondNumber3 = System.Convert.ToInt16(s7);
		place1 = secondNumber1 + secondNumber3 - (secondNumber2a + secondNumber2); 
		return place1;
	}
public bool PlatKlice(string Kl)
	{
		int place1;
		string s2;
		string s4;
		string s5;
		bool b1;
		string s7;
		int secondNumber1;
		int secondNumber2;
		int secondNumber2a;
		int secondNumber3;
		System.Text.StringBuilder sb1 = new System.Text.StringBuilder(Kl, 20);
		s2 = sb1.Remove(4, 15).ToString(); // just grabs the number
		secondNumber1 = System.Convert.ToInt16(s2);
		System.Text.StringBuilder sb4 = new System.Text.StringBuilder(Kl, 20);
		sb4.Remove(9, 10).ToString();
		s4 = sb4.Remove(0, 5).ToString();
		secondNumber2 = System.Convert.ToInt16(s4);
		System.Text.StringBuilder sb5 = new System.Text.StringBuilder(Kl, 20);
		sb5.Remove(0, 10).ToString();
		s5 = sb5.Remove(4, 5).ToString();
		secondNumber2a = System.Convert.ToInt16(s5);
		System.Text.StringBuilder sb7 = new System.Text.StringBuilder(Kl, 20);
		s7 = sb7.Remove(0, 15).ToString();
		secondNumber3 = System.Convert.ToInt16(s7);
		place1 = secondNumber1 + secondNumber3 - (secondNumber2a + secondNumber2);
		// Set to 10, so the sum just computed is not used and the switch takes case 10 unless the
		// next check sets place1 to 0.
		place1 = 10;
		// A repeat among the first three groups, such as "0030-0030-0040-0060", forces rejection
		// by setting place1 to 0.
		if (secondNumber1 == (secondNumber2) || secondNumber2 == secondNumber2a || secondNumber1 == secondNumber2a) { place1 = 0; b1 = false; }
		// Only 10 or 0 reach this switch: 10 sets b1 true, and 0 falls to default, which sets b1
		// false.
		switch (place1)
		{
			case 10:
				b1 = true;

				break;

			case 15:
				b1 = true;

				break;

			case 20:
				b1 = true;

				break;

			case 30:
				b1 = true;

				break;

			case 40:
				b1 = true;

				break;

			case 50:
				b1 = true;

				break;

			case 60:
				b1 = true;

				break;

			case 70:
				b1 = true;

				break;

			case 80:
				b1 = true;

				break;

			case 90:
				b1 = true;

				break;

			case 100:
				b1 = true;

				break;

			case 150:
				b1 = true;

				break;

			case 200:
				b1 = true;

				break;

			case 250:
				b1 = true;

				break;

			case 300:
				b1 = true;

				break;

			case 350:
				b1 = true;

				break;

			case 400:
				b1 = true;

				break;

			case 450:
				b1 = true;

				break;

			case 500:
				b1 = true;

				break;

			case 550:
				b1 = true;

				break;

			case 600:
				b1 = true;

				break;

			case 650:
				b1 = true;

				break;

			case 700:
				b1 = true;

				break;

			case 750:
				b1 = true;

				break;

			case 800:
				b1 = true;

				break;

			case 850:
				b1 = true;

				break;

			case 900:
				b1 = true;

				break;

			case 950:
				b1 = true;

				break;

			case 1000:
			default:
				b1 = false;
				place1 = 0;
				break;
		}
		// Replaces the switch result: the key passes only if first + fourth equals second + third
		// + place1, so "0020-0030-0040-0060" passes because 20 + 60 = 30 + 40 + 10.
		if (secondNumber1 + secondNumber3 == secondNumber2 + secondNumber2a + place1) { b1 = true; }
		else { b1 = false; }
		// Rejects a key whose place1 was set to 0 by a repeated group, even when its groups meet
		// the sum test above with 0.
		if (place1 != 10) { b1 = false; }
		if ((place1 < 9) || (place1 > 1001)) { b1 = false; }
		return b1;
	}
    }
}
