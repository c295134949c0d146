/*
 * Gives typed access to a message whose LParam points at native memory laid out as tagMINMAXINFO.
 * MinMaxInfo copies that record into a managed struct on read and marshals a struct back on write.
 * GetMinMaxInfoMeta holds one static Instance that creates wrappers, either empty or around a
 * given TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMGetMinMaxInfo : TWMNoParams {
		/// <summary>
		/// Each call builds a new managed copy of the native record at LParam. Callers who change
		/// limits must write the copy back through MinMaxInfo for the change to take effect.
		/// </summary>
		protected internal tagMINMAXINFO GetMinMaxInfo() {
			tagMINMAXINFO temp = (Borland.Vcl.tagMINMAXINFO) Marshal.PtrToStructure((IntPtr)LParam, typeof(Borland.Vcl.tagMINMAXINFO));
			
			return temp;
		}
		
		protected internal void SetMinMaxInfo(tagMINMAXINFO Value) {
			// Writes Value into the block already at OriginalMessage.LParam without freeing the
			// old contents first, because the last argument is false. The block must already have
			// room for a full tagMINMAXINFO.
			Marshal.StructureToPtr(Value, (IntPtr)OriginalMessage.LParam, false);
		}
		
		[Browsable(false)]
		public Borland.Vcl.tagMINMAXINFO MinMaxInfo {
			get {
				Borland.Vcl.tagMINMAXINFO temp = GetMinMaxInfo();
				return temp;
			}
			
			set { SetMinMaxInfo(value); }
		}
		
		static TWMGetMinMaxInfo() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMGetMinMaxInfo() {
		}
		
		public TWMGetMinMaxInfo(TMessage Message) : 
				base(Message) {
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class GetMinMaxInfoMeta : TWMNoParams.ln {
			
			static GetMinMaxInfoMeta() {
				Instance = new GetMinMaxInfoMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMGetMinMaxInfo).TypeHandle);
			}
			
			public GetMinMaxInfoMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMGetMinMaxInfo).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static GetMinMaxInfoMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMGetMinMaxInfo temp;
				temp = new TWMGetMinMaxInfo();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMGetMinMaxInfo temp;
				temp = new TWMGetMinMaxInfo(Message);
				result = temp;
				return result;
			}
		}
	}
}
