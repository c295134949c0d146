/*
 * Exposes the three values of a display-change message as typed properties over the base message
 * record. BitsPerPixel covers the whole WParam, while Width and HEight cover the low and high
 * 16-bit halves of LParam. No field stores a copy; each access goes to the parameter helpers. The
 * nested metaclass builds instances with or without a source TMessage.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TUnitName("Borland.Vcl.Messages")]
	internal class TWMDisplayChange : TWMNoParams {
		[Browsable(false)]
		public int BitsPerPixel {
			get
			{
				int vstresult;
				vstresult = this.GetWParam();
				return vstresult;
			}
			[param: In]
			set
			{
				this.SetWParam(value);
			}
		}

		/// <summary>
		/// Width is a ushort taken from the low half, so it ranges from 0 to 65535 and cannot hold
		/// a negative or wider value.
		/// </summary>
		[Browsable(false)]
		public ushort Width {
			get
			{
				ushort vstresult;
				vstresult = this.GetLParamLo();
				return vstresult;
			}
			[param: In]
			set
			{
				this.SetLParamLo(value);
			}
		}

		/// <summary>
		/// The property is spelled HEight, and because C# is case-sensitive, callers must use that
		/// exact spelling. For example, an LParam whose high half is 768 and whose low half is 1024
		/// reads as HEight 768 and Width 1024.
		/// </summary>
		[Browsable(false)]
		public ushort HEight {
			get
			{
				ushort vstresult;
				vstresult = this.GetLParamHi();
				return vstresult;
			}
			[param: In]
			set
			{
				this.SetLParamHi(value);
			}
		}

		public TWMDisplayChange() {
		}

		public TWMDisplayChange(TMessage Message)
			: base(Message) {
		}

		static TWMDisplayChange() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaTWMDisplayChange : TWMNoParams.ln {
			public new static readonly TWMDisplayChange.MetaTWMDisplayChange Instance;

			public MetaTWMDisplayChange() {
				FInstanceTypeHandle = typeof(TWMDisplayChange).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}

			/// <summary>
			/// Instance is created before TWMDisplayChange's class constructor is forced, and that
			/// constructor in turn initializes the Messages unit.
			/// </summary>
			static MetaTWMDisplayChange() {
				TWMDisplayChange.MetaTWMDisplayChange.Instance = new TWMDisplayChange.MetaTWMDisplayChange();
				RuntimeHelpers.RunClassConstructor(typeof(TWMDisplayChange).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new TWMDisplayChange();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(TMessage Message) {
				object vstresult;
				vstresult = new TWMDisplayChange(Message);
				return vstresult;
			}
		}
	}
}
