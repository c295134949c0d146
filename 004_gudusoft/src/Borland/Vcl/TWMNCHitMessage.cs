/*
 * Gives typed access to a hit-test message's parameters: HitTest covers the whole WParam, and
 * XCursor and YCursor are signed 16-bit values read from LParam through the inherited low and high
 * accessors. The class declares no fields, so every property reads and writes the wrapped message
 * parameters directly. MetaClass keeps a shared Instance and builds wrappers, and the static
 * constructors make Messages initialize before this type is used.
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
	internal class TWMNCHitMessage : TWMNoParams
	{
		[Browsable(false)]
		public int HitTest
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
		/// Typed as short, so a 16-bit value with its top bit set reads back as a negative number
		/// rather than as a large positive one; YCursor below behaves the same way.
		/// </summary>
		[Browsable(false)]
		public short XCursor
		{
			get
			{
				short __result;
				__result = this.GetLParamLoSmall();
				return __result;
			}

			[param: In]
			set
			{
				this.SetLParamLoSmall(value);
			}
		}

		[Browsable(false)]
		public short YCursor
		{
			get
			{
				short __result;
				__result = this.GetLParamHiSmall();
				return __result;
			}

			[param: In]
			set
			{
				this.SetLParamHiSmall(value);
			}
		}

		/// <summary>
		/// CreateInstance returns object, so callers must cast the result to TWMNCHitMessage before
		/// they can use HitTest or the cursor properties.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMNCHitMessage).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMNCHitMessage).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMNCHitMessage();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMNCHitMessage(Message);
				return __result;
			}
		}

		static TWMNCHitMessage()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMNCHitMessage()
		{
		}

		public TWMNCHitMessage(TMessage Message)
			: base(Message)
		{
		}
	}
}
