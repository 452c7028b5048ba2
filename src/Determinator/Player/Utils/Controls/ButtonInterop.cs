/*
 * Adds centred, vertically centred and multiline style bits to a button's native window style
 * through coredll.dll, the core Windows CE library. SetButtonStyle reads the current style, ORs
 * the bits in so existing ones stay set, writes the result back and refreshes the button so it
 * redraws.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalririo.Determinator.Player.Utils.Controls
{
	public class ButtonInterop
	{
		public const int BS_MULTILINE	= 0x00002000 ;
		public const int BS_CENTER	= 0x00000300 ;
		public const int BS_VCENTER	= 0x00000C00 ;
		public const int GWL_STYLE		= -16 ;

		[DllImport("coredll.dll", EntryPoint = "GetCapture")]
		private static extern IntPtr GetCapture();

		[DllImport("coredll.dll", EntryPoint = "GetWindowLong", SetLastError=true)]
		private static extern int GetWindowLong(IntPtr hWnd, int nIndex) ;

		[DllImport("coredll.dll", EntryPoint = "SetWindowLong", SetLastError=true)]
		private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong) ;

		public static void SetButtonStyle(Button ctrl)
		{
			IntPtr hwndCtrl = ctrl.Handle;
			int lStyle		= GetWindowLong(hwndCtrl, GWL_STYLE) ;
			SetWindowLong(hwndCtrl, GWL_STYLE, lStyle | BS_CENTER | BS_VCENTER | BS_MULTILINE) ;
			ctrl.Refresh();
		}


	}
}
