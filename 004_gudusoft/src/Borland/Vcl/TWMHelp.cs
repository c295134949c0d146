/*
 * Presents a help message's LParam as a pointer to a tagHELPINFO structure and marshals it in both
 * directions through the HelpInfo property. A read unpacks the structure found at LParam. A write
 * packs the value into the memory at the original message's LParam. The metaclass creates
 * instances either empty or wrapped around a TMessage.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TUnitName("Borland.Vcl.Messages")]
	internal class TWMHelp : TWMNoParams {
		/// <summary>
		/// LParam must point at readable memory laid out as a tagHELPINFO. Marshal.PtrToStructure
		/// reads whatever bytes sit at that address.
		/// </summary>
		protected internal tagHELPINFO GetHelpInfo() {
			tagHELPINFO vstresult;
			vstresult = (tagHELPINFO)Marshal.PtrToStructure((IntPtr)(this.LParam), typeof(tagHELPINFO));
			return vstresult;
		}

		/// <summary>
		/// The target is OriginalMessage.LParam rather than this.LParam. The false argument tells
		/// StructureToPtr not to free any old contents at that address before writing.
		/// </summary>
		protected internal void SetHelpInfo(tagHELPINFO Value) {
			Marshal.StructureToPtr((object)Value, (IntPtr)(this.OriginalMessage.LParam), false);
		}

		[Browsable(false)]
		public tagHELPINFO HelpInfo {
			get
			{
				tagHELPINFO vstresult;
				vstresult = this.GetHelpInfo();
				return vstresult;
			}
			set
			{
				this.SetHelpInfo(value);
			}
		}

		public TWMHelp() {
		}

		public TWMHelp(TMessage Message)
			: base(Message) {
		}

		static TWMHelp() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaTWMHelp : TWMNoParams.ln {
			public new static readonly TWMHelp.MetaTWMHelp Instance;

			public MetaTWMHelp() {
				FInstanceTypeHandle = typeof(TWMHelp).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}

			static MetaTWMHelp() {
				TWMHelp.MetaTWMHelp.Instance = new TWMHelp.MetaTWMHelp();
				RuntimeHelpers.RunClassConstructor(typeof(TWMHelp).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new TWMHelp();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(TMessage Message) {
				object vstresult;
				vstresult = new TWMHelp(Message);
				return vstresult;
			}
		}
	}
}
