/*
 * Splits a message into CtlFocus, which is the whole WParam as an int, and Handle, a WordBool
 * taken from LParam through the low-word accessor. Each property delegates to an inherited getter
 * or setter, so assigning one rewrites that part of the wrapped parameters. MetaClass records the
 * type handle and the parent metaclass, and it builds instances either empty or around a TMessage.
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
	internal class TWMNextDlgCtl : TWMNoParams
	{
		[Browsable(false)]
		public int CtlFocus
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

		/// <summary>
		/// Handle is a WordBool flag read from LParam, not a window handle, even though the name
		/// suggests one.
		/// </summary>
		[Browsable(false)]
		public WordBool Handle
		{
			get
			{
				WordBool __result;
				__result = this.GetLParamLoWordBool();
				return __result;
			}

			[param: In]
			set
			{
				this.SetLParamLoWordBool(value);
			}
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMNextDlgCtl).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMNextDlgCtl).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMNextDlgCtl();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMNextDlgCtl(Message);
				return __result;
			}
		}

		static TWMNextDlgCtl()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMNextDlgCtl()
		{
		}

		/// <summary>
		/// Hands the TMessage to the TWMNoParams constructor; the parameterless form above is the
		/// one CreateInstance() uses.
		/// </summary>
		public TWMNextDlgCtl(TMessage Message)
			: base(Message)
		{
		}
	}
}
