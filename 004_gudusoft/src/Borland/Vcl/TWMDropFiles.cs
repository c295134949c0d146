/*
 * Reads and writes the WParam of a wrapped message as an int handle named Drop, using the
 * inherited handle accessors. The class adds no fields of its own. DropFilesMeta holds a single
 * static Instance whose two CreateInstance overloads return either a new empty wrapper or one
 * built on a given TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMDropFiles : TWMNoParams {
		public TWMDropFiles() : base() {
		}
		
		public TWMDropFiles(TMessage Message) : 
				base(Message) {
		}
		
		static TWMDropFiles() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		public int Drop {
			get {
				int temp = GetWParamHandle();
				return temp;
			}
			
			[param: In]
			set { SetWParamHandle(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class DropFilesMeta : TWMNoParams.ln {
			
			/// <summary>
			/// Instance is assigned before the static constructor of TWMDropFiles is forced. The
			/// meta object therefore already exists while that class is initialising.
			/// </summary>
			static DropFilesMeta() {
				Instance = new DropFilesMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMDropFiles).TypeHandle);
			}
			
			public DropFilesMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMDropFiles).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static DropFilesMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMDropFiles temp;
				temp = new TWMDropFiles();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMDropFiles temp;
				temp = new TWMDropFiles(Message);
				result = temp;
				return result;
			}
		}
	}
}
