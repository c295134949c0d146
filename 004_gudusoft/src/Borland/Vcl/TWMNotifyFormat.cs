/*
 * Exposes a message's WParam as From, an unsigned value marked with the HWND attribute, and its
 * whole LParam as Command, a signed int. Both properties delegate to inherited accessors, so the
 * wrapper holds no copy of its own. MetaClass registers the type handle and the parent metaclass,
 * and it builds instances. The static constructors ensure Messages is initialized before first
 * use.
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
	internal class TWMNotifyFormat : TWMNoParams
	{
		/// <summary>
		/// The HWND attribute is repeated on the getter result and the setter argument so that all
		/// three positions carry the same marker.
		/// </summary>
		[Browsable(false), HWND]
		public uint From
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
		/// Command returns LParam unchanged as an int; no bits are masked or split here.
		/// </summary>
		[Browsable(false)]
		public int Command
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
				FInstanceTypeHandle = typeof(TWMNotifyFormat).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMNotifyFormat).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMNotifyFormat();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMNotifyFormat(Message);
				return __result;
			}
		}

		static TWMNotifyFormat()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMNotifyFormat()
		{
		}

		public TWMNotifyFormat(TMessage Message)
			: base(Message)
		{
		}
	}
}
