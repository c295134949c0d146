/*
 * Gives a print message record, derived from TWMPosition, typed access to a device-context handle
 * carried in WParam and a flag value carried in LParam. Both properties pass straight through to
 * the base parameter helpers and cache nothing. A nested metaclass supplies factory methods that
 * build an instance empty or around an existing TMessage.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TUnitName("Borland.Vcl.Messages")]
	internal class TWMPrint : TWMPosition {
		[HDC]
		[Browsable(false)]
		public uint DC {
			[return: HDC]
			get
			{
				uint vstresult;
				vstresult = this.GetWParamHDC();
				return vstresult;
			}
			[param: In]
			[param: HDC]
			set
			{
				this.SetWParamHDC(value);
			}
		}

		/// <summary>
		/// Flags treats the whole LParam as one signed int rather than splitting it into halves.
		/// </summary>
		[Browsable(false)]
		public int Flags {
			get
			{
				int vstresult;
				vstresult = this.GetLParam();
				return vstresult;
			}
			[param: In]
			set
			{
				this.SetLParam(value);
			}
		}

		public TWMPrint() {
		}

		public TWMPrint(TMessage Message)
			: base(Message) {
		}

		static TWMPrint() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaTWMPrint : TWMPosition.lr {
			public new static readonly TWMPrint.MetaTWMPrint Instance;

			public MetaTWMPrint() {
				FInstanceTypeHandle = typeof(TWMPrint).TypeHandle;
				FClassParent = TWMPosition.lr.hob;
			}

			/// <summary>
			/// Instance is set first, and then TWMPrint's class constructor is forced, which
			/// initializes the Messages unit.
			/// </summary>
			static MetaTWMPrint() {
				TWMPrint.MetaTWMPrint.Instance = new TWMPrint.MetaTWMPrint();
				RuntimeHelpers.RunClassConstructor(typeof(TWMPrint).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new TWMPrint();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(TMessage Message) {
				object vstresult;
				vstresult = new TWMPrint(Message);
				return vstresult;
			}
		}
	}
}
