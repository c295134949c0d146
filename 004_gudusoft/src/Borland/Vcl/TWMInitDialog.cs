/*
 * Presents two parameters of a wrapped message: Focus is a window handle read from WParam as uint,
 * and InitParam is the raw LParam as an int. Both go through inherited accessors, and nothing is
 * cached in this class. InitDialogMeta holds one static Instance that creates wrappers, either
 * empty or built on a supplied TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMInitDialog : TWMNoParams {
		public TWMInitDialog() : base() {
		}
		
		public TWMInitDialog(TMessage Message) : 
				base(Message) {
		}
		
		static TWMInitDialog() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		[HWND]
		public uint Focus {
			[return: HWND]
			get {
				uint temp = GetWParamHWND();
				return temp;
			}
			
			[param: In, HWND]
			set { SetWParamHWND(value); }
		}
		
		[Browsable(false)]
		public int InitParam {
			get {
				// InitParam returns LParam unchanged as an int. Focus, by contrast, reads WParam
				// through the handle accessor and is typed as uint.
				int temp = GetLParam();
				return temp;
			}
			
			[param: In]
			set { SetLParam(value); }
		}
		
		[ComVisible(false)]
		
		[CLSCompliant(false)]
		
		public class InitDialogMeta : TWMNoParams.ln {
			
			static InitDialogMeta() {
				Instance = new InitDialogMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMInitDialog).TypeHandle);
			}
			
			public InitDialogMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMInitDialog).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static InitDialogMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMInitDialog temp;
				temp = new TWMInitDialog();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMInitDialog temp;
				temp = new TWMInitDialog(Message);
				result = temp;
				return result;
			}
		}
	}
}
