namespace Welnorix.Properties
{
	/// <summary>
	/// The application logo is the brand logo, kept in Resources/Alrono.resx.
	/// </summary>
	internal class Resources
	{
		internal static System.Drawing.Bitmap logo
		{
			get { return global::Welnorix.Resources.Alrono.logo; }
		}
	}
}
