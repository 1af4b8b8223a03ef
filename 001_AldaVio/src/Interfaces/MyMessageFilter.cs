using System;
using System.Windows.Forms;

using VectorDraw.Render;
using VectorDraw.Professional.vdPrimaties;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.ModelSpaceJig;
using VectorDraw.Professional.vdCollections;

namespace AldaVio.Interfaces
{
	[System.Security.Permissions.SecurityPermission(
		System.Security.Permissions.SecurityAction.LinkDemand,
		Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
		
	public class MyMessageFilter : System.Windows.Forms.IMessageFilter
	{
		public bool PreFilterMessage(ref System.Windows.Forms.Message m)
		{
			// 0x0201 and 0x0202 are WM_LBUTTONDOWN and WM_LBUTTONUP. Returning true drops them
			// before any control sees them; every other message passes on.
			if (m.Msg == 0x0201 || m.Msg == 0x0202)
			{
				return true;
			}
			return false;
		}
	}
}
