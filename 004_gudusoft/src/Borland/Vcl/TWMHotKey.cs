/*
 * Presents the WParam of a wrapped message as a plain int, HotKey, through the inherited WParam
 * accessors, with no conversion and no state of its own. HotKeyMeta provides a single static
 * Instance that creates a wrapper, either empty or around a given TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMHotKey : TWMNoParams {
		public TWMHotKey() : base() {
		}
		
		public TWMHotKey(TMessage Message) : 
				base(Message) {
		}
		
		static TWMHotKey() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		public int HotKey {
			get {
				int temp = GetWParam();
				return temp;
			}
			
			[param: In]
			set { SetWParam(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class HotKeyMeta : TWMNoParams.ln {
			
			static HotKeyMeta() {
				Instance = new HotKeyMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMHotKey).TypeHandle);
			}
			
			public HotKeyMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMHotKey).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static HotKeyMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMHotKey temp;
				temp = new TWMHotKey();
				result = temp;
				return result;
			}
			
			/// <summary>
			/// The supplied message goes straight to the base constructor; the result is returned
			/// as object and must be cast to TWMHotKey.
			/// </summary>
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMHotKey temp;
				temp = new TWMHotKey(Message);
				result = temp;
				return result;
			}
		}
	}
}
