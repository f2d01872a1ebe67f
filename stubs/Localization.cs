// Stand-in for the dialog asset's Localization; see README.
public class Localization
{
	public static string language = "English";
}
