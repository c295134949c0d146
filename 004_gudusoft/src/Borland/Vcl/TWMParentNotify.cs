/*
 * Offers several overlapping typed views of one message's WParam and LParam, and none of them has
 * storage of its own. Event and ChildID, Value and Value1 split WParam into low and high words.
 * ChildWnd, Value2, and the XPos/YPos pair each read LParam in a different form. Which view fits
 * depends on the message being wrapped. MetaClass builds instances, and the static constructors
 * make Messages initialize first.
 */
namespace Borland.Vcl 
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using Borland.Delphi;
    using Borland.Vcl.Units; 
    using System.Runtime.CompilerServices;

	[TUnitName("Borland.Vcl.Messages")]
	internal class TWMParentNotify : TWMNoParams
	{
		[Browsable(false)]
		public ushort Event
		{
			get
			{
				ushort __result;
				__result = this.GetWParamLo();
				return __result;
			}

			[param: In]
			set
			{
				this.SetWParamLo(value);
			}
		}

		/// <summary>
		/// ChildID, Value and Value1 all use the WParam high-word accessors, so assigning any one
		/// of them changes what the other two return.
		/// </summary>
		[Browsable(false)]
		public ushort ChildID
		{
			get
			{
				ushort __result;
				__result = this.GetWParamHi();
				return __result;
			}

			[param: In]
			set
			{
				this.SetWParamHi(value);
			}
		}

		/// <summary>
		/// Shares LParam with Value2 and with XPos and YPos; setting ChildWnd rewrites the same
		/// parameter that those properties read.
		/// </summary>
		[Browsable(false), HWND]
		public uint ChildWnd
		{
			[return: HWND]
            get
			{
				uint __result;
				__result = this.GetLParamHWND();
				return __result;
			}

			[param: In, HWND]
            set
			{
				this.SetLParamHWND(value);
			}
		}

		[Browsable(false)]
		public ushort Value
		{
			get
			{
				ushort __result;
				__result = this.GetWParamHi();
				return __result;
			}

			[param: In]
			set
			{
				this.SetWParamHi(value);
			}
		}

		/// <summary>
		/// Typed as short, so a 16-bit value with its top bit set reads as negative; YPos behaves
		/// the same way.
		/// </summary>
		[Browsable(false)]
		public short XPos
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

		[Browsable(false)]
		public short YPos
		{
			get
			{
				short __result;
				__result = this.GetLParamHiSmall();
				return __result;
			}

			[param: In]
			set
			{
				this.SetLParamHiSmall(value);
			}
		}

		[Browsable(false)]
		public ushort Value1
		{
			get
			{
				ushort __result;
				__result = this.GetWParamHi();
				return __result;
			}

			[param: In]
			set
			{
				this.SetWParamHi(value);
			}
		}

		/// <summary>
		/// Returns the whole LParam as an int, so it overlaps ChildWnd and the coordinate pair.
		/// </summary>
		[Browsable(false)]
		public int Value2
		{
			get
			{
				int __result;
				__result = this.GetLParam();
				return __result;
			}

			[param: In]
			set
			{
				this.SetLParam(value);
			}
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMParentNotify).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMParentNotify).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMParentNotify();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMParentNotify(Message);
				return __result;
			}
		}

		static TWMParentNotify()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMParentNotify()
		{
		}

		public TWMParentNotify(TMessage Message)
			: base(Message)
		{
		}
	}
}
