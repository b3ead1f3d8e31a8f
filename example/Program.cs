/*
 * Prints each argument, its Test_Kl value and whether PlatKlice calls it valid.
 */
namespace WELROFEN
{
    public class Program
    {
    public static void Main(string[] args)
	{
		Test t = new Test();
		foreach (string Kl in args)
		{
			System.Console.WriteLine(Kl + " " + t.Test_Kl(Kl) + " " + (t.PlatKlice(Kl) ? "valid" : "invalid"));
		}
	}
    }
}
