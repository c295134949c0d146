/*
 * Builds the formatted text of a parsed DB2 CASE statement from its _TDb2CaseStmt tree. The CASE
 * token comes first, then the optional selector expression on the same line. Each clause node that
 * is present goes on an indented line. Then come END and the closing CASE token, and the semicolon
 * if there is one. The statement is parsed on demand first, and its InPrettyPrint flag is raised
 * while the parts are printed. MetaClass gives the factory hook that creates this printer for an
 * owner.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Delphi.Units;

using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
	internal class TDb2CaseStmtPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string result;
			// Only a TDb2CaseStmt owner can be printed; for any other owner the text returned is
			// an error message naming the owner's class, not SQL.
			if (!(Owner is TDb2CaseStmt))
			{
				result = ("Owner class should be TDb2CaseStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg));
			}
			else
			{
				TDb2CaseStmt ndb2tree;
				ndb2tree = (TDb2CaseStmt)Owner;
				// Parsing is lazy: one attempt is made here, and if the tree is still unparsed the
				// result is an empty string rather than partial text.
				if (!(ndb2tree.IsParsed))
				{
					ndb2tree.ParseStatement(null, false);
				}
				if (!(ndb2tree.IsParsed))
				{
					result = "";
				}
				else
				{
					// InPrettyPrint stays true while the child AsPrettyText calls below run and is
					// reset only after the semicolon is appended.
					ndb2tree.InPrettyPrint = true;
					result = "";
					_TDb2CaseStmt nodeCase;
					nodeCase = (ndb2tree.Root as _TDb2CaseStmt);
					ndb2tree.InPrettyPrint = true;
					result = nodeCase._stCase.AsPrettyText;
					if (nodeCase._ndExpr != null)
					{
						result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + nodeCase._ndExpr.AsPrettyText);
					}
					if (nodeCase._ndSimpleWhenClause != null)
					{
						// The clause goes on a new line after IndentLen DmChars, and the same
						// IndentLen is passed to AdjustPos, so its text lines up with that indent.
						// If both clause slots are set, both are appended in turn.
						result = ((((lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen)) + lzbasetype.AdjustPos((nodeCase._ndSimpleWhenClause as _TDb2SimpleCaseStatementWhenClause).AsPrettyText, lzbasetype.gFmtOpt.IndentLen))));
					}
					if (nodeCase._ndSearchedWhenClause != null)
					{
						result = ((((lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen)) + lzbasetype.AdjustPos((nodeCase._ndSearchedWhenClause as _TDb2SearchedCaseStatementWhenClause).AsPrettyText, lzbasetype.gFmtOpt.IndentLen))));
					}
					result = (lzbasetype.PPAddLinebreak(result) + nodeCase._stEnd.AsPrettyText);
					result = (result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + nodeCase._stEndCase.AsPrettyText);
					if (ndb2tree._semicolon != null)
					{
						result += ndb2tree._semicolon.AsPrettyText;
					}
					ndb2tree.InPrettyPrint = false;
				}
			}
			return result;
		}
		static TDb2CaseStmtPP()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}
		public TDb2CaseStmtPP(TLzComponent AOwner) : base(AOwner)
		{
		}
        [CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TCustomPP.CustomPPMeta
		{
			public static MetaClass Instance;
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(TDb2CaseStmtPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2CaseStmtPP).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				object instance;
				instance = new TDb2CaseStmtPP(AOwner);
				result = instance;
				return result;
			}
		}
	}
}
