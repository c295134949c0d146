/*
 * Gives typed access to a message whose WParam holds a control window handle, exposed as Ctl, and
 * whose LParam points at native memory laid out as tagDELETEITEMSTRUCT. DeleteItemStruct copies
 * that memory in and out by marshalling. The nested DeleteItemMeta holds one static Instance that
 * builds wrappers, either empty or around an existing TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMDeleteItem : TWMNoParams {
		/// <summary>
		/// Marshal.PtrToStructure builds a new managed copy from the bytes at LParam. Changing
		/// fields on that copy does not touch native memory until it is passed to
		/// SetDeleteItemStruct.
		/// </summary>
		protected internal tagDELETEITEMSTRUCT GetDeleteItemStruct() {
			tagDELETEITEMSTRUCT temp = (Borland.Vcl.tagDELETEITEMSTRUCT) Marshal.PtrToStructure((IntPtr)LParam, typeof(Borland.Vcl.tagDELETEITEMSTRUCT));
			
			return temp;
		}
		
		protected internal void SetDeleteItemStruct(tagDELETEITEMSTRUCT Value) {
			// Copies Value into the block already at OriginalMessage.LParam. Because the last
			// argument is false, the old contents are not freed first, so the block must already
			// exist and be large enough for the whole struct.
			Marshal.StructureToPtr(Value, (IntPtr)OriginalMessage.LParam, false);
		}
		
		[Browsable(false)]
		[HWND]
		public uint Ctl {
			[return: HWND]
			get {
				uint temp = GetWParamHWND();
				return temp;
			}
			
			[param: In, HWND]
			set { SetWParamHWND(value); }
		}
		
		[Browsable(false)]
		public Borland.Vcl.tagDELETEITEMSTRUCT DeleteItemStruct {
			get {
				Borland.Vcl.tagDELETEITEMSTRUCT temp = GetDeleteItemStruct();
				return temp;
			}
			
			set { SetDeleteItemStruct(value); }
		}
		
		static TWMDeleteItem() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMDeleteItem() {
		}
		
		public TWMDeleteItem(TMessage Message) : 
				base(Message) {
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class DeleteItemMeta : TWMNoParams.ln {
			
			static DeleteItemMeta() {
				Instance = new DeleteItemMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMDeleteItem).TypeHandle);
			}
			
			public DeleteItemMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMDeleteItem).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static DeleteItemMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMDeleteItem temp;
				temp = new TWMDeleteItem();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMDeleteItem temp;
				temp = new TWMDeleteItem(Message);
				result = temp;
				return result;
			}
		}
	}
}
