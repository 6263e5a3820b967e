using System;

namespace SolroTix.CodeProject
{
	/// <summary>
	/// Interop layouts rely on the default sequential field order. Reordering or retyping fields
	/// would break the native structures they mirror.
	/// </summary>
	internal struct TRACKMOUSEEVENTS
	{
		/// <summary>
		/// The caller must set cbSize to the structure's size before passing it to native code.
		/// </summary>
		public uint cbSize;
		public uint dwFlags;
		/// <summary>
		/// hWnd is IntPtr so the structure keeps the right size in both 32-bit and 64-bit
		/// processes.
		/// </summary>
		public IntPtr hWnd;
		public uint dwHoverTime;
	}

	/// <summary>
	/// Defines the structure used to request a specific brush.
	/// </summary>
	public struct LOGBRUSH
	{
		/// <summary>
		/// Defines the style of the brush to use.
		/// </summary>
		public uint lbStyle;

		/// <summary>
		/// Defines the color of the brush to use.
		/// </summary>
		public uint lbColor;

		/// <summary>
		/// Defines the hatch code to use if the style is hatched. It is pointer-sized, as in the
		/// native structure.
		/// </summary>
		public UIntPtr lbHatch;
	}

	/// <summary>
	/// Defines a point structure for interop.
	/// </summary>
	internal struct POINT
	{
		/// <summary>
		/// Defines the x value of the point.
		/// </summary>
		public int x;

		/// <summary>
		/// Defines the y value of the point.
		/// </summary>
		public int y;
	}

	/// <summary>
	/// Define a rect structure for interop.
	/// </summary>
	internal struct RECT
	{
		/// <summary>
		/// Defines the left side of the rect.
		/// </summary>
		public int left;

		/// <summary>
		/// Defines the top side of the rect.
		/// </summary>
		public int top;

		/// <summary>
		/// Defines the right side of the rect.
		/// </summary>
		public int right;

		/// <summary>
		/// Defines the bottom side of the rect.
		/// </summary>
		public int bottom;
	}

	/// <summary>
	/// SIZE structure. This structure defines the size of a rectangle.
	/// </summary>
	internal struct SIZE
	{
		/// <summary>
		/// Defines the width of the rectangle.
		/// </summary>
		public int cx;

		/// <summary>
		/// Defines the height of the rectangle.
		/// </summary>
		public int cy;
	}
}
