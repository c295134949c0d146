/*
 * Produces the pretty-printed text of a DB2 cursor declaration for its owning
 * TDb2DeclareCursorStatement. It follows the same token order, separators and line breaks as the
 * owner's BuildSql, but reads AsPrettyText from each token and from the nested SELECT. The owner
 * is parsed on demand, and InPrettyPrint is set true while the text is assembled.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;
namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.db2concretepp")]
	internal class TDb2DeclareCursorStatementPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string GetAsPrettyText_resutl;

			// A wrong owner type is reported through the returned text rather than by an
			// exception.
			if (!(this.Owner is TDb2DeclareCursorStatement))
			{
				GetAsPrettyText_resutl = "Owner class should be TDb2DeclareCursorStatement, error classtype:" + TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this.Owner) as TLzComponent.vg);
				return GetAsPrettyText_resutl;
			}

			TDb2DeclareCursorStatement owner = (TDb2DeclareCursorStatement)(object)this.Owner;
			// Parses lazily. If parsing still has not succeeded, the result is an empty string,
			// because the root tokens and SelectStmt are read only after a successful parse.
			if (! owner.IsParsed)
			{
				owner.ParseStatement(null, false);
            }

			if (! owner.IsParsed)
			{
				GetAsPrettyText_resutl = "";
				return GetAsPrettyText_resutl;
            }

			owner.InPrettyPrint = true;

			GetAsPrettyText_resutl = "";
			_TDb2DeclareCursorStatement root = owner.Root as _TDb2DeclareCursorStatement;

			owner.InPrettyPrint = true;

			GetAsPrettyText_resutl = root._stDeclare.AsPrettyText;
			GetAsPrettyText_resutl = GetAsPrettyText_resutl + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stCursorName.AsPrettyText;
			GetAsPrettyText_resutl = GetAsPrettyText_resutl + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stCursor.AsPrettyText;
			if (root._stWith != null)
			{
				GetAsPrettyText_resutl = GetAsPrettyText_resutl + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stWith.AsPrettyText;
				GetAsPrettyText_resutl = GetAsPrettyText_resutl + DelphiSystem.CharToString(lzbasetype.DmChars) + root._stHold.AsPrettyText;
            }

			// The WITH RETURN node is optional, and its token4 is printed only when token3 is
			// present.
			if (root._ndWithReturn != null)
			{
				GetAsPrettyText_resutl = lzbasetype.PPAddLinebreak(GetAsPrettyText_resutl) + root._ndWithReturn.token1.AsPrettyText;
				GetAsPrettyText_resutl = GetAsPrettyText_resutl + DelphiSystem.CharToString(lzbasetype.DmChars) + root._ndWithReturn.token2.AsPrettyText;
				if (root._ndWithReturn.token3 != null)
				{
					GetAsPrettyText_resutl = GetAsPrettyText_resutl + DelphiSystem.CharToString(lzbasetype.DmChars) + root._ndWithReturn.token3.AsPrettyText;
					GetAsPrettyText_resutl = GetAsPrettyText_resutl + DelphiSystem.CharToString(lzbasetype.DmChars) + root._ndWithReturn.token4.AsPrettyText;
                }

            }

			GetAsPrettyText_resutl = lzbasetype.PPAddLinebreak(GetAsPrettyText_resutl) + root._stFor.AsPrettyText;
			// AdjustPos receives the current pretty length plus one, for the separator placed just
			// before the SELECT text.
			GetAsPrettyText_resutl = GetAsPrettyText_resutl + DelphiSystem.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(owner.SelectStmt.AsPrettyText, lzbasetype.GetPPLength(GetAsPrettyText_resutl) + 1);
			if (owner._semicolon != null)
			{
				GetAsPrettyText_resutl = GetAsPrettyText_resutl + owner._semicolon.AsPrettyText;
            }

			// Reset only on this success path; the early returns above never set the flag.
			owner.InPrettyPrint = false;

			return GetAsPrettyText_resutl;
		}

		/// <summary>
		/// Runs the db2concretepp unit's static initialization before this class is first used.
		/// </summary>
		static TDb2DeclareCursorStatementPP()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}

		public TDb2DeclareCursorStatementPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		/// <summary>
		/// Class reference linked to the generic PP class reference. Its factory method creates a
		/// printer for the given owner.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetaTDb2DeclareCursorStatementPP : TCustomPP.CustomPPMeta
		{
			public static TDb2DeclareCursorStatementPP.MetaTDb2DeclareCursorStatementPP Instance = new TDb2DeclareCursorStatementPP.MetaTDb2DeclareCursorStatementPP();
			static MetaTDb2DeclareCursorStatementPP()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TDb2DeclareCursorStatementPP).TypeHandle);
			}

			public MetaTDb2DeclareCursorStatementPP() 
			{
				var tmp0 = typeof(TDb2DeclareCursorStatementPP).TypeHandle;
				this.FInstanceTypeHandle = tmp0;

				var tmp1 = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
				this.FClassParent = tmp1;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TDb2DeclareCursorStatementPP(AOwner);

				return result;
			}
		}
	}
}
