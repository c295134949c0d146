/*
 * Exposes a message's WParam as PalChg, an unsigned value marked with the HWND attribute, and
 * reads and writes it through the inherited WParam HWND accessors. MetaClass supplies a shared
 * Instance and builds instances either empty or around a TMessage. The static constructor makes
 * Messages initialize before this type is used.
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
	internal class TWMPaletteChanged : TWMNoParams
	{
		/// <summary>
		/// Assigning PalChg writes WParam of the wrapped message.
		/// </summary>
		[Browsable(false), HWND]
		public uint PalChg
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

			/// <summary>
			/// FClassParent is set to TWMNoParams.ln.hnz, which links this metaclass to its
			/// parent's metaclass.
			/// </summary>
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMPaletteChanged).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMPaletteChanged).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMPaletteChanged();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMPaletteChanged(Message);
				return __result;
			}
		}

		static TWMPaletteChanged()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMPaletteChanged()
		{
		}

		public TWMPaletteChanged(TMessage Message)
			: base(Message)
		{
		}
	}
}
