/*
 * Exposes a message's WParam as a signed int property named Foramt, and reads and writes it
 * through the inherited WParam accessors. MetaClass records the type handle and the parent
 * metaclass, and its CreateInstance overloads return new wrappers as object. The static
 * constructor makes Messages initialize before first use.
 */
namespace Borland.Vcl 
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using Borland.Vcl.Units; 
    using Borland.Delphi;
    using System.Runtime.CompilerServices;

	[TUnitName("Borland.Vcl.Messages")]
	internal class TWMRenderFormat : TWMNoParams
	{
		/// <summary>
		/// Code that reads or sets this property must use the spelling Foramt.
		/// </summary>
		[Browsable(false)]
		public int Foramt
		{
			get
			{
				int __result;
				__result = this.GetWParam();
				return __result;
			}

			[param: In]
			set
			{
				this.SetWParam(value);
			}
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMRenderFormat).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMRenderFormat).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMRenderFormat();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMRenderFormat(Message);
				return __result;
			}
		}

		static TWMRenderFormat()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMRenderFormat()
		{
		}

		public TWMRenderFormat(TMessage Message)
			: base(Message)
		{
		}
	}
}
