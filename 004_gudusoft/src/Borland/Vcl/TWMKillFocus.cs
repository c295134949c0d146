/*
 * Presents the WParam of a wrapped message as a window handle, FocusedWnd, typed as uint and
 * marked HWND, through the inherited handle accessors. The class stores nothing else.
 * KillFocusMeta keeps one static Instance whose overloads create a wrapper, either empty or around
 * a given TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMKillFocus : TWMNoParams {
		public TWMKillFocus() : base() {
		}
		
		public TWMKillFocus(TMessage Message) : 
				base(Message) {
		}
		
		static TWMKillFocus() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		[HWND]
		public uint FocusedWnd {
			[return: HWND]
			get {
				uint temp = GetWParamHWND();
				return temp;
			}
			
			[param: In, HWND]
			set { SetWParamHWND(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class KillFocusMeta : TWMNoParams.ln {
			
			static KillFocusMeta() {
				Instance = new KillFocusMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMKillFocus).TypeHandle);
			}
			
			public KillFocusMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMKillFocus).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static KillFocusMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMKillFocus temp;
				temp = new TWMKillFocus();
				result = temp;
				return result;
			}
			
			/// <summary>
			/// The TMessage is handed to the base constructor, and the wrapper comes back typed as
			/// object, so callers cast it to TWMKillFocus.
			/// </summary>
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMKillFocus temp;
				temp = new TWMKillFocus(Message);
				result = temp;
				return result;
			}
		}
	}
}
