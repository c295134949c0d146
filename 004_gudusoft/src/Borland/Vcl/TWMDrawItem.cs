/*
 * Gives typed access to a message whose WParam holds a control window handle and whose LParam
 * points at native memory shaped as tagDRAWITEMSTRUCT. DrawItemStruct reads that memory into a
 * managed copy and writes a copy back, both through Marshal. DrawItemMeta keeps one static
 * Instance that creates wrappers, either empty or around a TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMDrawItem : TWMNoParams {
		/// <summary>
		/// PtrToStructure returns a snapshot of the native record at LParam. Later edits to that
		/// snapshot stay local until the value is passed to SetDrawItemStruct.
		/// </summary>
		protected internal tagDRAWITEMSTRUCT GetDrawItemStruct() {
			tagDRAWITEMSTRUCT temp = (Borland.Vcl.tagDRAWITEMSTRUCT) Marshal.PtrToStructure((IntPtr)LParam, typeof(Borland.Vcl.tagDRAWITEMSTRUCT));
			
			return temp;
		}
		
		protected internal void SetDrawItemStruct(tagDRAWITEMSTRUCT Value) {
			// Overwrites the block at OriginalMessage.LParam in place. With the last argument
			// false, nothing in the old contents is released first, and the block must already
			// have room for the whole struct.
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
		public Borland.Vcl.tagDRAWITEMSTRUCT DrawItemStruct {
			get {
				Borland.Vcl.tagDRAWITEMSTRUCT temp = GetDrawItemStruct();
				return temp;
			}
			
			set { SetDrawItemStruct(value); }
		}
		
		static TWMDrawItem() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		public TWMDrawItem() {
		}
		
		public TWMDrawItem(TMessage Message) : 
				base(Message) {
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class DrawItemMeta : TWMNoParams.ln {
			
			static DrawItemMeta() {
				Instance = new DrawItemMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMDrawItem).TypeHandle);
			}
			
			public DrawItemMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMDrawItem).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static DrawItemMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMDrawItem temp;
				temp = new TWMDrawItem();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMDrawItem temp;
				temp = new TWMDrawItem(Message);
				result = temp;
				return result;
			}
		}
	}
}
