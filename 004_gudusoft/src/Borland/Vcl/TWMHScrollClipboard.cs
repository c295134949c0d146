/*
 * Splits a wrapped message into three views: Viewer is a window handle taken from WParam, and
 * ScrollCode and Pos are two 16-bit halves of LParam read through the inherited Lo and Hi
 * accessors. None of the properties caches a value here. HScrollClipboardMeta holds one static
 * Instance that creates wrappers, either empty or around an existing TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMHScrollClipboard : TWMNoParams {
		public TWMHScrollClipboard() : base() {
		}
		
		public TWMHScrollClipboard(TMessage Message) : 
				base(Message) {
		}
		
		static TWMHScrollClipboard() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		[HWND]
		public uint Viewer {
			[return: HWND]
			get {
				uint temp = GetWParamHWND();
				return temp;
			}
			
			[param: In, HWND]
			set { SetWParamHWND(value); }
		}
		
		/// <summary>
		/// ScrollCode and Pos share LParam and come back as unsigned 16-bit values. This differs
		/// from the signed short Pos in TWMInitMenuPopup, which goes through GetLParamLoSmall
		/// instead.
		/// </summary>
		[Browsable(false)]
		public ushort ScrollCode {
			get {
				ushort temp = GetLParamLo();
				return temp;
			}
			
			[param: In]
			set { SetLParamLo(value); }
		}
		
		/// <summary>
		/// Pos is taken from the high half of LParam, so it is independent of ScrollCode only as
		/// far as the Lo and Hi accessors keep the halves apart.
		/// </summary>
		[Browsable(false)]
		public ushort Pos {
			get {
				ushort temp = GetLParamHi();
				return temp;
			}
			
			[param: In]
			set { SetLParamHi(value); }
		}
		
		[ComVisible(false)]
		
		[CLSCompliant(false)]
		
		public class HScrollClipboardMeta : TWMNoParams.ln {
			
			static HScrollClipboardMeta() {
				Instance = new HScrollClipboardMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMHScrollClipboard).TypeHandle);
			}
			
			public HScrollClipboardMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMHScrollClipboard).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static HScrollClipboardMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMHScrollClipboard temp;
				temp = new TWMHScrollClipboard();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMHScrollClipboard temp;
				temp = new TWMHScrollClipboard(Message);
				result = temp;
				return result;
			}
		}
	}
}
