/*
 * Splits a wrapped message into two views: Source is the raw int in WParam, and Idle is a window
 * handle taken from LParam as an unsigned value. Neither property keeps a copy in this class; both
 * go through the inherited accessors on every access. EnterIdleMeta holds one static Instance that
 * creates wrappers, either empty or around a given TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMEnterIdle : TWMNoParams {
		public TWMEnterIdle() : base() {
		}
		
		public TWMEnterIdle(TMessage Message) : 
				base(Message) {
		}
		
		static TWMEnterIdle() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		public int Source {
			get {
				int temp = GetWParam();
				return temp;
			}
			
			[param: In]
			set { SetWParam(value); }
		}
		
		[Browsable(false)]
		[HWND]
		public uint Idle {
			[return: HWND]
			get {
				// The handle comes back as a uint, matching the HWND marking on the property, on
				// its getter result and on its setter parameter.
				uint temp = GetLParamHWND();
				return temp;
			}
			
			[param: In, HWND]
			set { SetLParamHWND(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class EnterIdleMeta : TWMNoParams.ln {
			
			static EnterIdleMeta() {
				Instance = new EnterIdleMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMEnterIdle).TypeHandle);
			}
			
			public EnterIdleMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMEnterIdle).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static EnterIdleMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMEnterIdle temp;
				temp = new TWMEnterIdle();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMEnterIdle temp;
				temp = new TWMEnterIdle(Message);
				result = temp;
				return result;
			}
		}
	}
}
