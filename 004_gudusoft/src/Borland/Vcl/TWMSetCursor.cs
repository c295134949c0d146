/*
 * Breaks a message into three views: CursorWnd, the WParam as an HWND-marked unsigned value, and
 * HitTest and MouseMsg, taken from the low and high halves of LParam. HitTest is signed and
 * MouseMsg is unsigned, so the same bit pattern reads differently in each. All three delegate to
 * inherited accessors. MetaClass builds instances.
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
	internal class TWMSetCursor : TWMNoParams
	{
		[Browsable(false), HWND]
		public uint CursorWnd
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
		/// Typed as short, so a value with its top bit set reads as negative.
		/// </summary>
		[Browsable(false)]
		public short HitTest
		{
			get
			{
				short __result;
				__result = this.GetLParamLoSmall();
				return __result;
			}

			[param: In]
			set
			{
				this.SetLParamLoSmall(value);
			}
		}

		/// <summary>
		/// Typed as ushort, unlike HitTest, so the high half of LParam is never reported as
		/// negative.
		/// </summary>
		[Browsable(false)]
		public ushort MouseMsg
		{
			get
			{
				ushort __result;
				__result = this.GetLParamHi();
				return __result;
			}

			[param: In]
			set
			{
				this.SetLParamHi(value);
			}
		}

		[ComVisible(false), CLSCompliant(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMSetCursor).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMSetCursor).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMSetCursor();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMSetCursor(Message);
				return __result;
			}
		}

		static TWMSetCursor()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMSetCursor()
		{
		}

		public TWMSetCursor(TMessage Message)
			: base(Message)
		{
		}
	}
}
