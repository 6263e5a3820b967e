/*
 * Holds an id string with integer x and y coordinates.
 */
namespace Welnorix
{
	public class Koty
	{

		public string id;
		public int x;
		public int y;

		public Koty(string _id, int _x, int _y) {
			id = _id;
			x = _x;
			y = _y;
		}
	}
}
