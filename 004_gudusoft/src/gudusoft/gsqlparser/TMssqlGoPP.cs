/*
 * Produces the pretty-printed text of a GO statement for its owning TMssqlGo: the first raw token
 * of the owner's Root, then, when golabel is set, one DmChars character and the label's pretty
 * text. The nested MetaClass holds a shared Instance and creates a TMssqlGoPP for a given owner.
 */
using System;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;
using System.Runtime.CompilerServices;

namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using gudusoft.gsqlparser.Units;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
	internal class TMssqlGoPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string ret;

			// Any other owner type yields a message naming its class in place of SQL text, so a
			// string is returned rather than an exception thrown.
			if (!(Owner is TMssqlGo))
			{
				ret = ("Owner class should be TMssqlGo, error classtype:"
							+ TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner)
								as TLzComponent.vg)
						);
			}
			else
			{
				TMssqlGo u = (TMssqlGo)Owner;

				ret = "";
				ret = u.Root.RawTokens[0].AsPrettyText;

				if (u.golabel != null)
				{
					ret = ret + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + u.golabel.AsPrettyText;
				}
			}


			return ret;
		}

		static TMssqlGoPP()
		{
			// Forces the mssqlconcretepp unit's static initialization to run before this class is
			// used.
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
		}

		public TMssqlGoPP(TLzComponent AOwner)
			: base(AOwner)
		{
		}


		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TCustomPP.CustomPPMeta
		{
			public static TMssqlGoPP.MetaClass Instance;
			
			public MetaClass()
				: base()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TMssqlGoPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
			static MetaClass()
			{
				Instance = new TMssqlGoPP.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TMssqlGoPP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result;
				
				Result = new gudusoft.gsqlparser.TMssqlGoPP(AOwner);
				
				return Result;
			}
		}
	}
}
