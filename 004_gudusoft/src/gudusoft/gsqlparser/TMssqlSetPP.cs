/*
 * Builds the pretty-printed text of a SQL Server SET statement from the node tree of its owning
 * TMssqlSet. GetAsPrettyText parses the statement on demand and marks it as being pretty printed.
 * It then either joins the raw tokens or assembles the SET keyword with a function call, or with a
 * variable and an equals sign. Finally it appends any expression or cursor subquery part, joining
 * pieces with the DmChars separator character.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
namespace gudusoft.gsqlparser{
	using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
	[TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
	internal class TMssqlSetPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string result;
			result = "";
			// When the owner is not a TMssqlSet, the method returns an error message naming the
			// owner's actual class instead of formatted text.
			if ( !(( Owner as object ) is TMssqlSet) ) 
			{
				result = "Owner class should be TMssqlSet, error classtype:" + TLzComponent.ClassName(( Borland.Delphi.Units.System.GetMetaClassOf(Owner) as object ) as TLzComponent.vg);
				return result;
			}
			TMssqlSet oStmt;
			oStmt = ( Owner as TMssqlSet );
			
			// Parsing is tried once on demand; if it still fails, an empty string comes back and
			// InPrettyPrint is left untouched.
			if ( !oStmt.IsParsed ) 
			{
				oStmt.ParseStatement(null, false);
			}
			if ( !oStmt.IsParsed ) 
			{
				result = "";
				return result;
			}
			
			oStmt.InPrettyPrint = true;
			result = "";
			
			_TMssqlSet ndSet;
			// The cast uses as, so a root of another node type would give null here.
			ndSet = ( oStmt.Root as _TMssqlSet );
			
			// A non-empty RawTokens list means the statement is printed from its tokens rather
			// than from the parsed parts.
			if ( ndSet.RawTokens.Count() > 0 ) 
			{
				#region unparsed tokens
				for ( int i = 0; i <= ndSet.RawTokens.Count() - 1; i++ ) 
				{
					TTokenType tokenType;
					tokenType = ndSet.RawTokens[i].TokenType;
					// Tokens whose type lies from ttwhitespace up to, but not including, ttExpend
					// are dropped, and all others are printed. The loop ends at the first
					// semicolon.
					if ( (byte)tokenType < (byte)TTokenType.ttwhitespace || (byte)tokenType >= (byte)TTokenType.ttExpend ) 
					{
						if ( ndSet.RawTokens[i].TokenType == TTokenType.ttSemicolon ) 
						{
							break;
						}
						result = result + ndSet.RawTokens[i].AsPrettyText;
					}
					// A separator follows every position but the last, even a dropped token. So
					// SET, a whitespace token and @x give SET, separator, separator, @x.
					if ( i != ndSet.RawTokens.Count() - 1 ) 
					{
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
					}
				}
				#endregion
			}
			else if ( ndSet._ndFunc != null ) 
			{
				// With a function call, the SET keyword is followed by the call; otherwise by the
				// variable and then the equals sign.
				result = ndSet._kwset.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ndSet._ndFunc.AsPrettyText;
			}
			else
			{
				result = ndSet._kwset.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ndSet._ndVar.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ndSet._kwEqual.AsPrettyText;
			}
			
			#region Formatting

			{
				// This part runs after every branch above, the raw-token one included. The
				// expression goes to AdjustPos with one more than the pretty length of the text
				// built so far.
				if ( ndSet._ndExpr != null ) 
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(ndSet._ndExpr.AsPrettyText, lzbasetype.GetPPLength(result) + 1);
				}
				// Presence is tested on ndSet._ndSubquery, but the printed subquery text comes
				// from oStmt.subquery. CURSOR, the optional local/global token and options one to
				// four come in that order, then FOR and the subquery.
				if ( ndSet._ndSubquery != null ) 
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ndSet._kwCursor.AsPrettyText;
					if ( ndSet._stLocalGlobal != null ) 
					{
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ndSet._stLocalGlobal.AsPrettyText;
					}
					if ( ndSet._ndOpt1 != null ) 
					{
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ndSet._ndOpt1.AsPrettyText;
					}
					if ( ndSet._ndOpt2 != null ) 
					{
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ndSet._ndOpt2.AsPrettyText;
					}
					if ( ndSet._ndOpt3 != null ) 
					{
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ndSet._ndOpt3.AsPrettyText;
					}
					if ( ndSet._ndOpt4 != null ) 
					{
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ndSet._ndOpt4.AsPrettyText;
					}
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ndSet._kwfor.AsPrettyText;
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(oStmt.subquery.AsPrettyText, lzbasetype.GetPPLength(result) + 1);
				}
			}
			#endregion

			return result;

		}

		static TMssqlSetPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
		}
		public TMssqlSetPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		/// <summary>
		/// Class reference for this printer, with CustomPPClass as its parent;
		/// __n44d8890f883820620ec58307 creates a TMssqlSetPP for the given owner.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class Meta : TCustomPP.CustomPPMeta
		{
			public static Meta Instance;
			public Meta()
			{
				FInstanceTypeHandle = typeof(TMssqlSetPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			static Meta()
			{
				Instance = new TMssqlSetPP.Meta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMssqlSetPP).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object a;
				a = new TMssqlSetPP(AOwner);
				return a;
			}
		}
	}
}
