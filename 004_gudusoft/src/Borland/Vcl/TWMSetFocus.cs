/*
 * Exposes a message's WParam as FocusedWnd, an unsigned value marked with the HWND attribute, and
 * reads and writes it through the inherited WParam HWND accessors. MetaClass holds one shared
 * Instance and builds wrappers either empty or around a TMessage. The static constructor runs the
 * Messages class constructor before this type is used.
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
	internal class TWMSetFocus : TWMNoParams
	{
		/// <summary>
		/// Setting FocusedWnd overwrites WParam of the wrapped message.
		/// </summary>
		[Browsable(false), HWND]
		public uint FocusedWnd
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

        [CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMSetFocus).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMSetFocus).TypeHandle);
			}

			public virtual object CreateInstance()
			{
			    object __result;
				__result = new TWMSetFocus();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
			    object __result;
				__result = new TWMSetFocus(Message);
				return __result;
			}
		}

		/// <summary>
		/// Ensures Messages is initialized before any TWMSetFocus member runs.
		/// </summary>
		static TWMSetFocus()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMSetFocus()
		{
		}

		public TWMSetFocus(TMessage Message)
			: base(Message)
		{
		}
	}
}
