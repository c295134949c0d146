/*
 * Presents the WParam of a wrapped message as a LongBool, IsTrackPopup, through the inherited
 * boolean accessors, with no other state. MenuLoopMeta holds one static Instance whose
 * CreateInstance overloads return a new wrapper, either empty or around an existing TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMMenuLoop : TWMNoParams {
		public TWMMenuLoop() : base() {
		}
		
		public TWMMenuLoop(TMessage Message) : 
				base(Message) {
		}
		
		static TWMMenuLoop() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		public LongBool IsTrackPopup {
			get {
				LongBool temp = GetWParamBool();
				return temp;
			}
			
			[param: In]
			set { SetWParamBool(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class MenuLoopMeta : TWMNoParams.ln {
			
			static MenuLoopMeta() {
				// Instance is set before the static constructor of TWMMenuLoop is forced. That
				// constructor in turn forces the Messages unit type, so the whole chain is
				// initialised when this runs.
				Instance = new MenuLoopMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMMenuLoop).TypeHandle);
			}
			
			public MenuLoopMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMMenuLoop).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static MenuLoopMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMMenuLoop temp;
				temp = new TWMMenuLoop();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMMenuLoop temp;
				temp = new TWMMenuLoop(Message);
				result = temp;
				return result;
			}
		}
	}
}
