/*
 * Exposes a message's WParam as Realize, an unsigned value marked with the HWND attribute, and
 * passes reads and writes through the inherited WParam HWND accessors without any conversion.
 * MetaClass keeps one shared Instance created in its static constructor and returns new wrappers
 * from CreateInstance. The static constructor runs the Messages class constructor first.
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
	internal class TWMPaletteIsChanging : TWMNoParams
	{
		[Browsable(false), HWND]
		public uint Realize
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
				FInstanceTypeHandle = typeof(TWMPaletteIsChanging).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			/// <summary>
			/// Instance is assigned before the outer class constructor runs, so it already exists
			/// when TWMPaletteIsChanging initializes.
			/// </summary>
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMPaletteIsChanging).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMPaletteIsChanging();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMPaletteIsChanging(Message);
				return __result;
			}
		}

		static TWMPaletteIsChanging()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMPaletteIsChanging()
		{
		}

		public TWMPaletteIsChanging(TMessage Message)
			: base(Message)
		{
		}
	}
}
