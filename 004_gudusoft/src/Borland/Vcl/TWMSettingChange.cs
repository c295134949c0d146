/*
 * Reads a setting-change message as a numeric Flag taken from WParam and a Section string taken
 * from LParam. The string side goes through the LPSTR helpers, so LParam is handled as a pointer
 * to text rather than as a number. Instances come from the constructors or from the nested
 * metaclass's factory methods, after Borland.Vcl.Units.Messages has been initialized.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TUnitName("Borland.Vcl.Messages")]
	internal class TWMSettingChange : TWMNoParams {
		[Browsable(false)]
		public int Flag {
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
		/// Each read calls GetLParamLPSTR again, and each write hands the new string to
		/// SetLParamLPSTR. No copy of the text is kept in this object.
		/// </summary>
		[Browsable(false)]
		public string Section {
			get
			{
				string vstresult;
				vstresult = this.GetLParamLPSTR();
				return vstresult;
			}
			[param: In]
			set
			{
				this.SetLParamLPSTR(value);
			}
		}

		public TWMSettingChange() {
		}

		public TWMSettingChange(TMessage Message)
			: base(Message) {
		}

		static TWMSettingChange() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaTWMSettingChange : TWMNoParams.ln {
			public new static readonly TWMSettingChange.MetaTWMSettingChange Instance;

			public MetaTWMSettingChange() {
				FInstanceTypeHandle = typeof(TWMSettingChange).TypeHandle;
				FClassParent = TWMNoParams.ln.hnz;
			}

			static MetaTWMSettingChange() {
				TWMSettingChange.MetaTWMSettingChange.Instance = new TWMSettingChange.MetaTWMSettingChange();
				RuntimeHelpers.RunClassConstructor(typeof(TWMSettingChange).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307() {
				object vstresult;
				vstresult = new TWMSettingChange();
				return vstresult;
			}

			public virtual object __n44d8890f883820620ec58307(TMessage Message) {
				object vstresult;
				vstresult = new TWMSettingChange(Message);
				return vstresult;
			}
		}
	}
}
