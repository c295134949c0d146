/*
 * Exposes the LParam of a wrapped message as a string, Device, which is read and written through
 * the inherited LPSTR accessors. The class adds no state of its own. DevModeChangeMeta keeps a
 * single static Instance that creates wrappers, either empty or built on a given TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMDevModeChange : TWMNoParams {
		public TWMDevModeChange() : base() {
		}
		
		public TWMDevModeChange(TMessage Message) : 
				base(Message) {
		}
		
		/// <summary>
		/// Forces the static constructor of the Messages unit type to run, if it has not already,
		/// before this class is first used. Whatever that type sets up is then in place for every
		/// wrapper.
		/// </summary>
		static TWMDevModeChange() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		public string Device {
			get {
				string temp = GetLParamLPSTR();
				return temp;
			}
			
			[param: In]
			set { SetLParamLPSTR(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class DevModeChangeMeta : TWMNoParams.ln {
			
			static DevModeChangeMeta() {
				Instance = new DevModeChangeMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMDevModeChange).TypeHandle);
			}
			
			public DevModeChangeMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMDevModeChange).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static DevModeChangeMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMDevModeChange temp;
				temp = new TWMDevModeChange();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMDevModeChange temp;
				temp = new TWMDevModeChange(Message);
				result = temp;
				return result;
			}
		}
	}
}
