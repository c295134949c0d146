/*
 * Exposes the WParam of a wrapped message as a device-context handle, DC, typed as uint and marked
 * with HDC attributes. The class keeps no other state. EraseBkgndMeta provides one static Instance
 * whose CreateInstance overloads return a new wrapper, either empty or built on a TMessage. The
 * result is typed as object and needs a cast.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMEraseBkgnd : TWMNoParams {
		public TWMEraseBkgnd() : base() {
		}
		
		public TWMEraseBkgnd(TMessage Message) : 
				base(Message) {
		}
		
		static TWMEraseBkgnd() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		[HDC]
		public uint DC {
			[return: HDC]
			get {
				// The handle is read from WParam through the inherited HDC accessor and is
				// returned with no further conversion.
				uint temp = GetWParamHDC();
				return temp;
			}
			
			[param: In, HDC]
			set { SetWParamHDC(value); }
		}
		
		[ComVisible(false)]
		
		[CLSCompliant(false)]
		
		public class EraseBkgndMeta : TWMNoParams.ln {
			
			static EraseBkgndMeta() {
				Instance = new EraseBkgndMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMEraseBkgnd).TypeHandle);
			}
			
			public EraseBkgndMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMEraseBkgnd).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static EraseBkgndMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMEraseBkgnd temp;
				temp = new TWMEraseBkgnd();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMEraseBkgnd temp;
				temp = new TWMEraseBkgnd(Message);
				result = temp;
				return result;
			}
		}
	}
}
