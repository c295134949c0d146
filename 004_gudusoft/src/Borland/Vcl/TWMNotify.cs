/*
 * Wraps a message whose WParam carries a control identifier and whose LParam points at an
 * unmanaged tagNMHDR. IDCtrl passes WParam through the inherited accessors. NMHdr copies the
 * header out of unmanaged memory on read and copies it back on write. MetaClass holds a shared
 * Instance and creates wrappers. The static constructor makes Messages initialize before this type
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
	internal class TWMNotify : TWMNoParams
	{
		/// <summary>
		/// Copies the header from the pointer in LParam into a new tagNMHDR. Later edits to that
		/// copy do not reach the message unless NMHdr is assigned again.
		/// </summary>
		protected internal tagNMHDR GetNMHdr()
		{
			tagNMHDR @__result;
			@__result = (tagNMHDR) Marshal.PtrToStructure((IntPtr)this.LParam, typeof(tagNMHDR));
			return @__result;
		}

		/// <summary>
		/// Copies Value to the address held in OriginalMessage.LParam. Passing false means whatever
		/// the previous contents there owned is not freed first.
		/// </summary>
		protected internal void SetNMHdr(tagNMHDR Value)
		{
			Marshal.StructureToPtr(Value, (IntPtr)this.OriginalMessage.LParam, false);
		}

		[Browsable(false)]
		public int IDCtrl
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
		/// Each get marshals a fresh copy, so reading NMHdr twice costs two copies of the unmanaged
		/// header.
		/// </summary>
		[Browsable(false)]
		public tagNMHDR NMHdr
		{
			get
			{
				tagNMHDR __result;
				__result = this.GetNMHdr();
				return __result;
			}

			set
			{
				this.SetNMHdr(value);
			}
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TWMNoParams.ln
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TWMNotify).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TWMNotify).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				object __result;
				__result = new TWMNotify();
				return __result;
			}
            
			public virtual object CreateInstance(TMessage Message)
			{
				object __result;
				__result = new TWMNotify(Message);
				return __result;
			}
		}

		static TWMNotify()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
		}

		public TWMNotify()
		{
		}

		public TWMNotify(TMessage Message)
			: base(Message)
		{
		}
	}
}
