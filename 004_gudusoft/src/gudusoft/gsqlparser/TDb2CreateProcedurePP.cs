/*
 * Renders a parsed DB2 CREATE PROCEDURE statement as formatted text. A nested metaclass records
 * the printer type and builds a printer for an owner component. GetAsPrettyText parses that owner
 * if needed, reads its parse-tree root and joins the AsPrettyText of the root's tokens and
 * sub-nodes in source order. The header goes on one line, the parameters, options and compound
 * body each go in an indented block, and the owner's semicolon comes last.
 */
namespace gudusoft.gsqlparser {
	using System;
	using System.Runtime.InteropServices;
	using gudusoft.gsqlparser.Units;
	using Borland.Delphi;

	internal class TDb2CreateProcedurePP : gudusoft.gsqlparser.TCustomPP
	{
		/// <summary>
		/// Metaclass for this printer: it records the instance type and the parent metaclass, and
		/// creates instances for a given owner.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetaClass : TCustomPP.CustomPPMeta
		{
			/// <summary>
			/// Makes sure the outer printer class's static constructor has run before this
			/// metaclass is used.
			/// </summary>
			static MetaClass ()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TDb2CreateProcedurePP).TypeHandle);
			}

			public MetaClass ()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TDb2CreateProcedurePP).TypeHandle;
				// Links to the base printer metaclass, so class-parent lookups reach TCustomPP's
				// metaclass.
				FClassParent = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
			}

			/// <summary>
			/// Returns a new TDb2CreateProcedurePP bound to AOwner, typed as object.
			/// </summary>
			override public object __n44d8890f883820620ec58307 (TLzComponent AOwner)
			{
				object result = new gudusoft.gsqlparser.TDb2CreateProcedurePP(AOwner);
				return result;
			}
			/// <summary>
			/// Shared metaclass instance, created once when this nested class is initialised.
			/// </summary>
			public static TDb2CreateProcedurePP.MetaClass Instance = new TDb2CreateProcedurePP.MetaClass();
		}
		protected internal override string GetAsPrettyText ()
		{
			string result;
			// A wrong owner type does not throw; the returned text is an error message that names
			// the owner's actual class.
			if (!(this.Owner is gudusoft.gsqlparser.TDb2CreateProcedure)) result = "Owner class should be TDb2CreateProcedure, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg); else {
				gudusoft.gsqlparser.TDb2CreateProcedure InnerOwner = (gudusoft.gsqlparser.TDb2CreateProcedure) Owner;
				// Parses on demand; if the owner is still unparsed afterwards, the result is an
				// empty string rather than partial text.
				if (!InnerOwner.IsParsed) InnerOwner.ParseStatement(null, false);
				if (!InnerOwner.IsParsed) {
					result = "";
					return result;
				}
				InnerOwner.InPrettyPrint = true;
				result = "";
				_TDb2CreateProcedure nd = ((_TDb2CreateProcedure) InnerOwner.Root) as _TDb2CreateProcedure;
				InnerOwner.InPrettyPrint = true;
				result = nd._stCreate.AsPrettyText;
				// Tokens on the same line are joined with one DmChars character between them.
				result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stProcedure.AsPrettyText;
				result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._ndProcedureName.AsPrettyText;
				result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stLparen.AsPrettyText;
				string s;
				// The parameter list may be null, but "(" and ")" are always written, so a
				// procedure without parameters prints as "name ( )".
				if (nd._lstParameters != null) {
					s = "";
					// Runs i from 0 to Count-1; with an empty list ilast is -1 and the body never
					// runs.
					for (int i = 0, ilast = (nd._lstParameters.Count()) - ( 1), ibreak = i - 1; (i <= ilast) && (i != ibreak); i += 1) {
						s += ((gudusoft.gsqlparser.TLz_Db2FuncParam) nd._lstParameters[i]).AsPrettyText;
						if (i != nd._lstParameters.Count() - 1) {
							// After each parameter except the last, the next parameter's
							// TokenBefore is appended, and then a line break. With three
							// parameters, i=0 and i=1 append the tokens before parameters 1 and 2,
							// and i=2 appends nothing.
							s += ((gudusoft.gsqlparser.TLz_Db2FuncParam) nd._lstParameters[i + 1]).TokenBefore.AsPrettyText;
							s = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(s);
						}
					}
					// The parameter block starts on a new line with a prefix of IndentLen copies
					// of DmChars, and AdjustPos is applied to the block with the same width.
					result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(s, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
				}
				result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + nd._stRparen.AsPrettyText;
				s = "";
				if (nd._lstCreateProcedureOptions != null) {
					for (int i = 0, ilast = (nd._lstCreateProcedureOptions.Count()) - ( 1), ibreak = i - 1; (i <= ilast) && (i != ibreak); i += 1) {
						// Options are separated by line breaks, with none after the last option.
						s += ((gudusoft.gsqlparser._TDb2CreateProcedureOptionItem) nd._lstCreateProcedureOptions[i]).AsPrettyText;
						if (i != nd._lstCreateProcedureOptions.Count() - 1) s = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(s);
					}
				}
				// The options block is added only when some option text was produced, so a null or
				// empty option list adds no blank indented line.
				if (s.Length  > 0) {
					result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(s, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
				}
				if (nd._ndCompoundSQL != null) {
					s = "";
					_TDb2ProcedureCompoundStatement Compound = (_TDb2ProcedureCompoundStatement)nd._ndCompoundSQL;
					// An optional label is written before BEGIN, separated by DmChars.
					if (Compound._stdb2label != null) s = Compound._stdb2label.AsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
					s += Compound._stBegin.AsPrettyText;
					// ATOMIC appears as one or two tokens: token1 is always written when the node
					// exists, and token2 only when it is present.
					if (Compound._ndAtomic != null) {
						s += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + Compound._ndAtomic.token1.AsPrettyText;
						if (Compound._ndAtomic.token2 != null) s += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + Compound._ndAtomic.token2.AsPrettyText;
					}
					string sqls = "";
					// The body statements come from the owner's SqlStatements list, not from the
					// compound node, and each one is put on its own line.
					for (int i = 0, ilast = (InnerOwner.SqlStatements.Count()) - ( 1), ibreak = i - 1; (i <= ilast) && (i != ibreak); i += 1) {
						sqls += InnerOwner.SqlStatements[i].AsPrettyText;
						if (i != InnerOwner.SqlStatements.Count() - 1) {
							sqls = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(sqls);
						}
					}
					if (sqls.Length  > 0) {
						s = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(s) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(sqls, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
					}
					// END always starts a new line after the body, and the closing label follows
					// it if present.
					s = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(s) + Compound._stEnd.AsPrettyText;
					if (Compound._stlabelname != null) s += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + Compound._stlabelname.AsPrettyText;
					// The whole compound block is indented one level beneath the header.
					result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(s, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
				}
				if (InnerOwner._semicolon != null) result += InnerOwner._semicolon.AsPrettyText;
				// Reset only on this success path, after the last piece has been added.
				InnerOwner.InPrettyPrint = false;
			}
			return result;
		}
		/// <summary>
		/// Forces the db2concretepp unit's static initialisation to run before this printer is
		/// first used.
		/// </summary>
		static TDb2CreateProcedurePP ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}

		public TDb2CreateProcedurePP (TLzComponent AOwner):base(AOwner)
		{
		}
	}
}
