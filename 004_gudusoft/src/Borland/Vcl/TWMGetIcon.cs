/*
 * Presents the WParam of a wrapped message as a LongBool, BigIcon, through the inherited boolean
 * accessors. Nothing else is stored. GetIconMeta keeps a single static Instance whose two factory
 * overloads return a new wrapper, either empty or around an existing TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMGetIcon : TWMNoParams {
		public TWMGetIcon() : base() {
		}
		
		public TWMGetIcon(TMessage Message) : 
				base(Message) {
		}
		
		static TWMGetIcon() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		public LongBool BigIcon {
			get {
				LongBool temp = GetWParamBool();
				return temp;
			}
			
			[param: In]
			set { SetWParamBool(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class GetIconMeta : TWMNoParams.ln {
			
			static GetIconMeta() {
				Instance = new GetIconMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMGetIcon).TypeHandle);
			}
			
			public GetIconMeta() : 
					base() {
				// FInstanceTypeHandle records which class this meta object describes. It must name
				// TWMGetIcon so that it matches what both CreateInstance overloads build.
				this.FInstanceTypeHandle = typeof(TWMGetIcon).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static GetIconMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMGetIcon temp;
				temp = new TWMGetIcon();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMGetIcon temp;
				temp = new TWMGetIcon(Message);
				result = temp;
				return result;
			}
		}
	}
}
