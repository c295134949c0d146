/*
 * Base pretty printer for parse tree nodes. AsPrettyText forwards to the virtual GetAsPrettyText,
 * which subclasses override; this base returns only a fixed message. A nested metaclass records
 * the instance type and its parent metaclass, and can build an instance for a given owner.
 */
using Borland.Delphi;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.basepp")]
	internal class TCustomPP : TLzComponent
	{
		[CLSCompliant(false), ComVisible(false)]
		public class CustomPPMeta : vg
		{
			public static TCustomPP.CustomPPMeta CustomPPClass;
			public CustomPPMeta()
			{
				FInstanceTypeHandle = typeof(TCustomPP).TypeHandle;
				FClassParent = TLzComponent.vg.hwn;
			}

			static CustomPPMeta()
			{
				TCustomPP.CustomPPMeta.CustomPPClass = new TCustomPP.CustomPPMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TCustomPP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TCustomPP(AOwner);
				return result;
			}
		}

		public int dummyint1;

		protected internal virtual string GetAsPrettyText()
		{
			// A subclass that does not override this method makes callers get this message instead
			// of an exception.
			string result = "Abstract class of Pretty printer can not return pretty text";
			return result;
		}

		public TCustomPP(TLzComponent AOwner) : base(AOwner)
		{
			this.dummyint1 = 0;
		}

		public override void Dispose()
		{
			// The Disposed_ flag makes a second call do nothing, so base disposal runs once.
			if (!this.Disposed_)
			{
				base.Dispose();
				this.Disposed_ = true;
			}
		}

		[Browsable(false)]
		public string AsPrettyText
		{
			get
			{
				string result = this.GetAsPrettyText();
				return result;
			}
		}

		static TCustomPP()
		{
			// Makes the basepp unit's static initialization run before this type is first used.
			RuntimeHelpers.RunClassConstructor(typeof(basepp).TypeHandle);
		}
	}
}
