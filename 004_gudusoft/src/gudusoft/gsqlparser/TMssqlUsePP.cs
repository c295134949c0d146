/*
 * Renders a USE statement for its TMssqlUse owner, parsing it on demand. The result is the first
 * raw token's pretty text, plus a space and the database name when dbname is set. A failed parse
 * yields an empty string, and a wrong owner type yields an error message naming its class.
 */
using gudusoft.gsqlparser;

namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using gudusoft.gsqlparser.Units;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
	internal class TMssqlUsePP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string ret;

			if (!(Owner is TMssqlUse))
			{
				ret = ("Owner class should be TMssqlUse, error classtype:"
							+ TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner)
								as TLzComponent.vg)
						);
			}
			else
			{
				TMssqlUse u = (TMssqlUse)Owner;

				// Parses lazily, with a null argument and false, so pretty printing also works on
				// a statement not yet parsed.
				if (!u.IsParsed)
				{
					u.ParseStatement(null, false);
				}

				if (!u.IsParsed)
				{
					ret = "";
				}
				else
				{
					// Marks the owner as being pretty-printed; the flag is set here and not reset
					// in this method.
					u.InPrettyPrint = true;
					ret = "";
					string s;

					s = u.Root.RawTokens[0].AsPrettyText;

					if (u.dbname != null)
					{
						// Joins with a literal space rather than DmChars, unlike the other
						// printers.
						s = s + " " + u.dbname.AsPrettyText;
					}

					ret = s;
				}
			}

			return ret;
		}

		static TMssqlUsePP()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
		}

		public TMssqlUsePP(TLzComponent AOwner)
			: base(AOwner)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TCustomPP.CustomPPMeta
		{
			public static TMssqlUsePP.MetaClass Instance;
			
			public MetaClass()
				: base()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TMssqlUsePP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
			static MetaClass()
			{
				Instance = new TMssqlUsePP.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TMssqlUsePP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result;
				
				Result = new gudusoft.gsqlparser.TMssqlUsePP(AOwner);
				
				return Result;
			}
		}
	}
}
