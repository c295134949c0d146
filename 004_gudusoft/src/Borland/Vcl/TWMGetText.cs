/*
 * Reads and writes two parameters of a wrapped message: TextMax is the int in WParam, and Text is
 * the LParam viewed as a string through the inherited LPSTR accessors. GetTextMeta keeps one
 * static Instance whose overloads create a wrapper, either empty or built on a supplied TMessage.
 */
namespace Borland.Vcl {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	[Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
	internal class TWMGetText : TWMNoParams {
		public TWMGetText() : base() {
		}
		
		public TWMGetText(TMessage Message) : 
				base(Message) {
		}
		
		static TWMGetText() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}
		
		[Browsable(false)]
		public int TextMax {
			get {
				int temp = GetWParam();
				return temp;
			}
			
			[param: In]
			set { SetWParam(value); }
		}
		
		/// <summary>
		/// This class does not compare the length of Text with TextMax; any limit on the text is
		/// left to the caller.
		/// </summary>
		[Browsable(false)]
		public string Text {
			get {
				string temp = GetLParamLPSTR();
				return temp;
			}
			
			[param: In]
			set { SetLParamLPSTR(value); }
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		
		public class GetTextMeta : TWMNoParams.ln {
			
			static GetTextMeta() {
				Instance = new GetTextMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TWMGetText).TypeHandle);
			}
			
			public GetTextMeta() : 
					base() {
				this.FInstanceTypeHandle = typeof(TWMGetText).TypeHandle;
				this.FClassParent = TWMNoParams.ln.hnz;
			}
			
			public static GetTextMeta Instance;
			
			public virtual object CreateInstance() {
				object result;
				TWMGetText temp;
				temp = new TWMGetText();
				result = temp;
				return result;
			}
			
			public virtual object CreateInstance(TMessage Message) {
				object result;
				TWMGetText temp;
				temp = new TWMGetText(Message);
				result = temp;
				return result;
			}
		}
	}
}
