/*
 * Exposes a message's WParam as PowerEvt, a signed int, through the inherited WParam accessors,
 * and declares no other state. MetaClass holds a shared Instance and builds wrappers either empty
 * or around a TMessage. The static constructor runs the Messages class constructor before first
 * use.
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
	internal class TWMPower : TWMNoParams
	{
		/// <summary>
		/// Writing PowerEvt replaces the whole WParam of the wrapped message.
		/// </summary>
		[Browsable(false)]
		public int PowerEvt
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
				FInstanceTypeHandle = typeof(TWMPower).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMPower).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMPower();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMPower(Message);
				return __result;
			}
		}

		/// <summary>
		/// Ensures Messages is initialized before any TWMPower member runs.
		/// </summary>
		static TWMPower()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMPower()
		{
		}

		public TWMPower(TMessage Message)
			: base(Message)
		{
		}
	}
}
