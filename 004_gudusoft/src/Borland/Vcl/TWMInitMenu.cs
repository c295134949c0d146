/*
 * Presents the WParam of a wrapped message as a menu handle, Menu, typed as uint and marked HMENU.
 * TWMInitMenuPopup derives from this class, and its meta class derives from InitMenuMeta.
 * InitMenuMeta itself keeps one static Instance that creates wrappers, either empty or around a
 * TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMInitMenu : TWMNoParams {
		public TWMInitMenu() : base() {
		}
		
		public TWMInitMenu(TMessage Message) : 
				base(Message) {
		}
		
		static TWMInitMenu() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		[HMENU]
		public uint Menu {
			[return: HMENU]
			get {
				uint temp = GetWParamHMENU();
				return temp;
			}
			
			[param: In, HMENU]
			set { SetWParamHMENU(value); }
		}
		
		[ComVisible(false)]
		
		[CLSCompliant(false)]
		
		public class InitMenuMeta : TWMNoParams.ln {
			
			static InitMenuMeta() {
				Instance = new InitMenuMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMInitMenu).TypeHandle);
			}
			
			public InitMenuMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMInitMenu).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static InitMenuMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMInitMenu temp;
				temp = new TWMInitMenu();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMInitMenu temp;
				temp = new TWMInitMenu(Message);
				result = temp;
				return result;
			}
		}
	}
}
