/*
 * Presents a message's WParam as an unsigned region handle, RGN. The HRGN attribute is applied to
 * the property, to its getter result and to its setter argument. Values pass straight through the
 * inherited WParam HRGN accessors, and nothing is cached here. MetaClass supplies a shared
 * Instance and factory methods, and the static constructor runs the Messages class constructor
 * first.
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
	internal class TWMNCPaint : TWMNoParams
	{
		/// <summary>
		/// Assigning RGN overwrites WParam of the wrapped message.
		/// </summary>
		[Browsable(false), HRGN]
		public uint RGN
		{
			[return: HRGN]
            get
			{
				uint __result;
				__result = this.GetWParamHRGN();
				return __result;
			}

			[param: In, HRGN]
            set
			{
				this.SetWParamHRGN(value);
			}
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMNCPaint).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMNCPaint).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMNCPaint();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMNCPaint(Message);
				return __result;
			}
		}

		/// <summary>
		/// Running the Messages class constructor here means its static setup has finished before
		/// any TWMNCPaint member is touched.
		/// </summary>
		static TWMNCPaint()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMNCPaint()
		{
		}

		public TWMNCPaint(TMessage Message)
			: base(Message)
		{
		}
	}
}
