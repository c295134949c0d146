/*
 * Exposes a message's WParam as Source, a signed int, reading and writing it through the inherited
 * WParam accessors. The class declares no fields of its own. MetaClass keeps a shared Instance and
 * returns new wrappers from its CreateInstance overloads. The static constructors make Messages
 * initialize before this type is used.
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
	internal class TWMQueryEndSession : TWMNoParams
	{
		/// <summary>
		/// Source is the whole WParam with no masking, so any bits a caller sets are kept.
		/// </summary>
		[Browsable(false)]
		public int Source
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
				FInstanceTypeHandle = typeof(TWMQueryEndSession).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMQueryEndSession).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMQueryEndSession();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMQueryEndSession(Message);
				return __result;
			}
		}

		static TWMQueryEndSession()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMQueryEndSession()
		{
		}

		/// <summary>
		/// Hands the TMessage to the TWMNoParams constructor; CreateInstance(TMessage) uses this
		/// form.
		/// </summary>
		public TWMQueryEndSession(TMessage Message)
			: base(Message)
		{
		}
	}
}
