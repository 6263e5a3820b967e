using Welnorix.Resources;
using System.Drawing;

namespace Welnorix
{
	public static class Brand
	{
		public static Image getLogo()
		{
			return Alrono.logo;
		}
		public static string getName()
		{
			return Alrono.Name;
		}
		public static string getCopyright()
		{
			return Alrono.Copyright;
		}
		public static string getAppName()
		{
			return Alrono.AppName;
		}
	}

}
