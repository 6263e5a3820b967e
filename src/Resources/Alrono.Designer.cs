namespace Welnorix.Resources
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// Strongly typed access to the brand resources in Alrono.resx.
	/// </summary>
	internal class Alrono
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("Welnorix.Resources.Alrono", typeof(Alrono).Assembly);
				}
				return resourceMan;
			}
		}

		internal static Bitmap logo
		{
			get { return (Bitmap)ResourceManager.GetObject("logo"); }
		}

		internal static string Name
		{
			get { return ResourceManager.GetString("Name"); }
		}

		internal static string Copyright
		{
			get { return ResourceManager.GetString("Copyright"); }
		}

		internal static string AppName
		{
			get { return ResourceManager.GetString("AppName"); }
		}
	}
}
