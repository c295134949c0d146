/*
 * Presents a message's WParam as DC, an unsigned device-context value that carries the HDC
 * attribute on the property, on its getter result and on its setter argument. Reads and writes go
 * straight through the inherited WParam HDC accessors. MetaClass supplies the shared Instance and
 * factory methods, and the static constructor runs the Messages class constructor before this type
 * is used.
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
	internal class TWMPaint : TWMNoParams
	{
		/// <summary>
		/// Setting DC replaces WParam of the wrapped message and touches no other parameter.
		/// </summary>
		[Browsable(false), HDC]
		public uint DC
		{
			[return: HDC]
            get
			{
				uint __result;
				__result = this.GetWParamHDC();
				return __result;
			}

			[param: In, HDC]
            set
			{
				this.SetWParamHDC(value);
			}
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMPaint).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMPaint).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMPaint();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMPaint(Message);
				return __result;
			}
		}

		static TWMPaint()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMPaint()
		{
		}

		public TWMPaint(TMessage Message)
			: base(Message)
		{
		}
	}
}
