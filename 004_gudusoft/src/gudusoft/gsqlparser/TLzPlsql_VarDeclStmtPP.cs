/*
 * Produces the pretty-printed form of a declaration node. It follows the same _declType branches
 * and token positions as the node's GetAsText, but uses AsPrettyText for every part. The one
 * layout difference is the name in the non-subtype, non-exception-init forms, which passes through
 * LzFormat together with the variable alignment option.
 */
using System;
using RawStringType = System.String;
using gudusoft.gsqlparser;
using Borland.Delphi;
using Borland.Delphi.Units;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_VarDeclStmtPP : TCustomPP
	{
		/// <summary>
		/// Metaclass whose factory override creates this printer for the given owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class VarDeclStmtPPMetaClass : wu
		{
			public static VarDeclStmtPPMetaClass Instance;
			public  VarDeclStmtPPMetaClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_VarDeclStmtPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			static VarDeclStmtPPMetaClass()
			{
				Instance = new VarDeclStmtPPMetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_VarDeclStmtPP).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				TLzPlsql_VarDeclStmtPP vla = new TLzPlsql_VarDeclStmtPP(AOwner);
				result = vla;
				return result;
			}
		}

		protected internal override string GetAsPrettyText()
		{
			string result;
			result = "";
			// If the owner has the wrong type, an error message is returned as the text instead of
			// raising an exception.
			if ((!(Owner is TLzPlsql_VarDeclStmt)))
			{
				result="Owner class should be TLzPlsql_VarDeclStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
				return result;
			}
			TLzPlsql_VarDeclStmt tvar = (TLzPlsql_VarDeclStmt)(Owner);
			if (tvar._declType == TDeclStmtType.dstExcepInit)
			{
				// The exception-init form reads the same five raw tokens as the node's own text
				// and returns before the general parts.
				result = tvar.RawTokens[0].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + tvar.RawTokens[1].AsPrettyText + tvar.RawTokens[2].AsPrettyText + tvar.VarNameAsPrettyText + tvar.RawTokens[3].AsPrettyText + tvar._declaration_expr.AsPrettyText + tvar.RawTokens[4].AsPrettyText;
				if (tvar._semicolon != null)
				{
					result += tvar._semicolon.AsPrettyText;
				}
				return result;
			}
			if (tvar._declType == TDeclStmtType.dstSubtype)
			{
				result = tvar.RawTokens[0].AsPrettyText + " " + tvar.VarNameAsPrettyText + " " + tvar.RawTokens[1].AsPrettyText;
			}
			else
			{
				// Passes dummyint1, and whether VarAlign_option is aloLeft, to LzFormat; the plain
				// text path prints the raw name here instead.
				result = lzbasetype.LzFormat(dummyint1, tvar.VarNameAsPrettyText, lzbasetype.gFmtOpt.VarAlign_option == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			}
			if (tvar._declType == TDeclStmtType.dstException)
			{
				result += " " + tvar.RawTokens[0].AsPrettyText;
			}
			if (tvar._declType == TDeclStmtType.dstConst)
			{
				result += " " + tvar.RawTokens[0].AsPrettyText;
			}
			// The type, NOT NULL tokens, initial value and semicolon follow in the same order as
			// in the node's GetAsText.
			if (tvar.VarDataType != null)
			{
				result += " " + tvar.VarDataType.AsPrettyText;
			}
			if (tvar.IsNotNull)
			{
				result = result + " " + tvar._notnullnode.RawTokens[0].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + tvar._notnullnode.RawTokens[1].AsPrettyText;
			}
			if (tvar._declaration_expr != null)
			{
				// The initial value's continuation lines are placed at the printed length so far
				// plus one; after a printed length of 12, the position passed is 13.
				result += " " + lzbasetype.AdjustPos(tvar._declaration_expr.AsPrettyText, lzbasetype.GetPPLength(result) + 1);
			}
			if (tvar._semicolon != null)
			{
				result += tvar._semicolon.AsPrettyText;
			}
			return result;
		}
		static TLzPlsql_VarDeclStmtPP()
		{
			// Ensures the oracleconcretepp unit's static initialization has run before this
			// printer is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
		}
		public TLzPlsql_VarDeclStmtPP(TLzComponent AOwner) : base(AOwner)
		{
		}
	}
}
