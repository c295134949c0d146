/*
 * Wraps a message with two views: Viewer, the WParam as an HWND-marked unsigned value, and
 * PaintStruct, an int obtained from LParam through the handle accessor. The class declares no
 * fields, so both properties read and write the wrapped parameters. MetaClass holds a shared
 * Instance and builds wrappers, empty or around a TMessage.
 */
namespace Borland.Vcl
{
    using System;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using System.ComponentModel;
    using Borland.Vcl.Units; 
    using System.Runtime.CompilerServices;

	[TUnitName("Borland.Vcl.Messages")]
    internal class TWMPaintClipboard : TWMNoParams
	{
		[Browsable(false), HWND]
		public uint Viewer
		{
			[return: HWND]
            get
			{
				uint __result;
				__result = this.GetWParamHWND();
				return __result;
			}

			[param: In, HWND]
            set
			{
				this.SetWParamHWND(value);
			}
		}

		/// <summary>
		/// Despite the name, PaintStruct is a plain int handle value and not a marshaled structure;
		/// nothing in this class dereferences it.
		/// </summary>
		[Browsable(false)]
		public int PaintStruct
		{
			get
			{
				int __result;
				__result = this.GetLParamHandle();
				return __result;
			}

			[param: In]
			set
			{
				this.SetLParamHandle(value);
			}
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMPaintClipboard).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMPaintClipboard).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMPaintClipboard();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMPaintClipboard(Message);
				return __result;
			}
		}

		/// <summary>
		/// Forces the Messages class constructor to run before any TWMPaintClipboard member is
		/// used.
		/// </summary>
		static TWMPaintClipboard()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMPaintClipboard()
		{
		}

		public TWMPaintClipboard(TMessage Message)
			: base(Message)
		{
		}
	}
}
