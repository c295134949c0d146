/*
 * Presents the WParam of a wrapped message as a LongBool, EndSession, read and set through the
 * inherited boolean accessors. No other data is kept. EndSessionMeta holds one static Instance
 * whose overloads create a wrapper, either empty or around a supplied TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMEndSession : TWMNoParams {
		public TWMEndSession() : base() {
		}
		
		public TWMEndSession(TMessage Message) : 
				base(Message) {
		}
		
		static TWMEndSession() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		public LongBool EndSession {
			get {
				LongBool temp = GetWParamBool();
				return temp;
			}
			
			[param: In]
			set { SetWParamBool(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class EndSessionMeta : TWMNoParams.ln {
			
			/// <summary>
			/// This runs once per application domain. It first creates the shared Instance and then
			/// forces the static constructor of TWMEndSession, which in turn forces the Messages
			/// unit type.
			/// </summary>
			static EndSessionMeta() {
				Instance = new EndSessionMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMEndSession).TypeHandle);
			}
			
			public EndSessionMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMEndSession).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static EndSessionMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMEndSession temp;
				temp = new TWMEndSession();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMEndSession temp;
				temp = new TWMEndSession(Message);
				result = temp;
				return result;
			}
		}
	}
}
