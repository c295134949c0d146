/*
 * Extends the menu-initialisation wrapper with the popup's position and a system-menu flag, both
 * read from LParam. MenuPopup repeats the inherited Menu view of WParam. InitMenuPopupMeta derives
 * from InitMenuMeta and links its parent to that class's Instance, forming a two-level chain.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMInitMenuPopup : TWMInitMenu {
		public TWMInitMenuPopup() : base() {
		}
		
		public TWMInitMenuPopup(TMessage Message) : 
				base(Message) {
		}
		
		static TWMInitMenuPopup() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		[HMENU]
		public uint MenuPopup {
			[return: HMENU]
			get {
				uint temp = GetWParamHMENU();
				return temp;
			}
			
			[param: In, HMENU]
			set { SetWParamHMENU(value); }
		}
		
		/// <summary>
		/// Pos is read as a signed short from the low half of LParam, and SystemMenu is read as a
		/// WordBool from the high half.
		/// </summary>
		[Browsable(false)]
		public short Pos {
			get {
				short temp = GetLParamLoSmall();
				return temp;
			}
			
			[param: In]
			set { SetLParamLoSmall(value); }
		}
		
		[Browsable(false)]
		public WordBool SystemMenu {
			get {
				WordBool temp = GetLParamHiWordBool();
				return temp;
			}
			
			[param: In]
			set { SetLParamHiWordBool(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class InitMenuPopupMeta : TWMInitMenu.InitMenuMeta {
			
			static InitMenuPopupMeta() {
				Instance = new InitMenuPopupMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMInitMenuPopup).TypeHandle);
			}
			
			public InitMenuPopupMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMInitMenuPopup).TypeHandle;
				// Reading InitMenuMeta.Instance runs that class's static constructor first if it
				// has not yet run, so the parent link receives the base meta object.
				this.FClassParent = TWMInitMenu.InitMenuMeta.Instance;
			}
			
			public static new InitMenuPopupMeta Instance;
			
			/// <summary>
			/// This is declared with new rather than override. A call made through a reference
			/// typed as InitMenuMeta therefore runs the base method and builds a TWMInitMenu, not
			/// this class.
			/// </summary>
			public virtual new object CreateInstance() {
				object result;
				TWMInitMenuPopup temp;
				temp = new TWMInitMenuPopup();
				result = temp;
				return result;
			}
			
			public virtual new object CreateInstance(TMessage Message) {
				object result;
				TWMInitMenuPopup temp;
				temp = new TWMInitMenuPopup(Message);
				result = temp;
				return result;
			}
		}
	}
}
