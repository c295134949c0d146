/*
 * Presents the WParam of a wrapped message as a LongBool flag, Enabled, through the inherited
 * boolean accessors. The class keeps no state beyond what its base holds. EnableMeta supplies one
 * static Instance that creates wrappers, either empty or around an existing TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMEnable : TWMNoParams {
		public TWMEnable() : base() {
		}
		
		public TWMEnable(TMessage Message) : 
				base(Message) {
		}
		
		static TWMEnable() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		public LongBool Enabled {
			get {
				LongBool temp = GetWParamBool();
				return temp;
			}
			
			[param: In]
			set { SetWParamBool(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class EnableMeta : TWMNoParams.ln {
			
			static EnableMeta() {
				Instance = new EnableMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMEnable).TypeHandle);
			}
			
			public EnableMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMEnable).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static EnableMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMEnable temp;
				temp = new TWMEnable();
				result = temp;
				return result;
			}
			
			/// <summary>
			/// The new wrapper is returned typed as object, so callers must cast it back to
			/// TWMEnable before they can use Enabled.
			/// </summary>
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMEnable temp;
				temp = new TWMEnable(Message);
				result = temp;
				return result;
			}
		}
	}
}
