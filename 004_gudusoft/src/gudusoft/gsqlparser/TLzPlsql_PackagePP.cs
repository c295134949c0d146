/*
 * Builds the formatted text of a PL/SQL package spec or body from the package node that owns this
 * printer. GetAsPrettyText checks the owner's type, then joins these parts in order: the optional
 * create clause, keyword tokens, name, optional authid clause, the is/as keyword, indented
 * declarations, the optional initialization section, optional exception handlers, and the closing
 * token with label and semicolon. MetaClass creates printers bound to an owner, and both static
 * constructors run the unit's class constructor first.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_PackagePP : TCustomPP
	{
		/// <summary>
		/// When the owner has the wrong type, this returns an error message instead of throwing.
		/// RawTokens is read by position: index 0 follows the create clause, index 2 is used only
		/// for a body, index 3 opens the initialization section and index 1 closes the package. The
		/// owner must have filled RawTokens in that layout.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string getAsPrettyText = "";
			if (!(Owner is TLzPlsql_Package))
			{
				getAsPrettyText = "Owner class should be TLzPlsql_Package, error classtype:" + gudusoft.gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as gudusoft.gsqlparser.TLzComponent.vg);
			}
			else
			{
				gudusoft.gsqlparser.TLzPlsql_Package _package = (gudusoft.gsqlparser.TLzPlsql_Package) Owner;
				if (_package._CreateNode != null)
				{
					getAsPrettyText = _package._CreateNode.AsPrettyText;
				}
				// When there is no create node, the text starts with the DmChars separator.
				getAsPrettyText = getAsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _package.RawTokens[0].AsPrettyText;
				if (_package._isBody)
				{
					getAsPrettyText = getAsPrettyText + " " + _package.RawTokens[2].AsPrettyText;
				}
				getAsPrettyText = getAsPrettyText + " " + _package._package_name.AsPrettyText;
				if (_package._opt_authid != null)
				{
					// The authid clause starts after PPAddLinebreak. Its token2 follows token1
					// after a separator.
					getAsPrettyText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(getAsPrettyText) + ((gudusoft.gsqlparser.TLz_DummyNode) _package._opt_authid).token1.AsPrettyText;
					getAsPrettyText = getAsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + ((gudusoft.gsqlparser.TLz_DummyNode) _package._opt_authid).token2.AsPrettyText;
				}
				getAsPrettyText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(getAsPrettyText) + _package._isas.AsPrettyText;
				string sAs_part = "";
				int firstDefinition = 0;
				// Each declaration except the last is passed through PPAddLinebreak and followed
				// by return_code. So three declarations get two such joins, and nothing is added
				// after the last.
				for (int i = firstDefinition;i <= _package._definitions.Count() - 1; i++)
				{
					sAs_part = sAs_part + ((gudusoft.gsqlparser.TLzPlsql_Stmt) _package._definitions[i]).AsPrettyText;
					if (i != _package._definitions.Count() - 1)
					{
						sAs_part = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(sAs_part) + gudusoft.gsqlparser.Units.lzbasetype.return_code;
					}
				}
				// Declarations are added only when they produced text. They start on a new line
				// after IndentLen spaces, and AdjustPos gets the same IndentLen so the rest of the
				// lines match. For example, an IndentLen of 2 gives two spaces.
				if (sAs_part.Length > 0)
				{
					getAsPrettyText = getAsPrettyText + gudusoft.gsqlparser.Units.lzbasetype.return_code + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(sAs_part, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
				}
				if (_package._proc_sect != null)
				{
					// RawTokens[3] goes on its own line, with the section text under it, shifted
					// by IndentLen.
					getAsPrettyText = getAsPrettyText + gudusoft.gsqlparser.Units.lzbasetype.return_code + _package.RawTokens[3].AsPrettyText + gudusoft.gsqlparser.Units.lzbasetype.return_code + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_package.procsect.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
				}
				// This clears the declaration text so the exception handlers build from an empty
				// string.
				sAs_part = "";
				if (_package._opt_exception_clause != null)
				{
					string exceptionstr = _package._tokenexception.AsPrettyText;
					int firstHandler = 0;
					// Handlers are joined by a single return_code, without the PPAddLinebreak used
					// between declarations.
					for (int i = firstHandler;i <= _package._opt_exception_clause.Count() - 1; i++)
					{
						sAs_part = sAs_part + ((gudusoft.gsqlparser.TLzPlsql_Exceptionhandler) _package._opt_exception_clause[i]).AsPrettyText;
						if (i != _package._opt_exception_clause.Count() - 1)
						{
							sAs_part = sAs_part + gudusoft.gsqlparser.Units.lzbasetype.return_code;
						}
					}
					// The exception keyword heads the block, and the handlers follow on the next
					// line, indented by IndentLen.
					sAs_part = exceptionstr + gudusoft.gsqlparser.Units.lzbasetype.return_code + Borland.Delphi.Units.System.StringOfChar(' ', gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(sAs_part, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen);
					getAsPrettyText = getAsPrettyText + gudusoft.gsqlparser.Units.lzbasetype.return_code + sAs_part;
				}
				// The closing token starts after PPAddLinebreak. The optional label follows after
				// a space, and the semicolon is appended directly.
				getAsPrettyText = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(getAsPrettyText) + _package.RawTokens[1].AsPrettyText;
				if (_package._tailer_label_name != null)
				{
					getAsPrettyText = getAsPrettyText + " " + _package._tailer_label_name.AsPrettyText;
				}
				if (_package._semicolon != null)
				{
					getAsPrettyText = getAsPrettyText + _package._semicolon.AsPrettyText;
				}
			}
			return getAsPrettyText;
		}
		
		/// <summary>
		/// Forces the oracleconcretepp unit's class constructor to run before this printer type is
		/// used.
		/// </summary>
		static TLzPlsql_PackagePP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
		}
		
		public TLzPlsql_PackagePP(gudusoft.gsqlparser.TLzComponent AOwner) : base(AOwner)
		{
		}
		
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : gudusoft.gsqlparser.TCustomPP.CustomPPMeta
		{
			/// <summary>
			/// Single shared class reference, created in the static constructor below.
			/// </summary>
			public static TLzPlsql_PackagePP.MetaClass Instance;
			
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_PackagePP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
			/// <summary>
			/// This creates Instance first and then runs TLzPlsql_PackagePP's class constructor, so
			/// both are initialized together.
			/// </summary>
			static MetaClass()
			{
				Instance = new TLzPlsql_PackagePP.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_PackagePP).TypeHandle);
			}
			
			public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
			{
				// Creates a printer for the given owner. GetAsPrettyText later requires that owner
				// to be a TLzPlsql_Package.
				object result = new TLzPlsql_PackagePP(AOwner);
				return result;
			}
			
		}
		
	}
	
}
