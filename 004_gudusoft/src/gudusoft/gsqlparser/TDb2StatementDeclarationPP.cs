/*
 * Produces pretty text for a TDb2StatementDeclaration owner. The text is the _stDeclare token, the
 * names in _lstStmt, the _stStatement token and an optional semicolon, joined by single DmChars.
 * The owner is parsed on demand, and InPrettyPrint stays true while the text is built.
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
	internal class TDb2StatementDeclarationPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string GetAsPrettyText_resutl;

			// A wrong owner type returns a message naming the actual class instead of throwing.
			if (!(this.Owner is TDb2StatementDeclaration))
			{
				GetAsPrettyText_resutl = "Owner class should be TDb2StatementDeclaration, error classtype:" + TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this.Owner) as TLzComponent.vg);
				return GetAsPrettyText_resutl;
			}

			TDb2StatementDeclaration owner = (TDb2StatementDeclaration)(object)this.Owner;
			if (! owner.IsParsed)
			{
				owner.ParseStatement(null, false);
            }

			// The result is empty when parsing did not succeed, because the root node is read only
			// after a successful parse.
			if (! owner.IsParsed)
			{
				GetAsPrettyText_resutl = "";
				return GetAsPrettyText_resutl;
            }

			owner.InPrettyPrint = true;

			GetAsPrettyText_resutl = "";
			_TDb2StatementDeclaration root = owner.Root as _TDb2StatementDeclaration;

			owner.InPrettyPrint = true;

			GetAsPrettyText_resutl = root._stDeclare.AsPrettyText;
			GetAsPrettyText_resutl = GetAsPrettyText_resutl + DelphiSystem.CharToString(lzbasetype.DmChars) + sqlstatement.NamelistAsPrettyText(root._lstStmt, false);
			// The statement token is aligned to the column after the text so far plus one, which
			// accounts for the separator added before it.
			GetAsPrettyText_resutl = GetAsPrettyText_resutl + DelphiSystem.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(root._stStatement.AsPrettyText, lzbasetype.GetPPLength(GetAsPrettyText_resutl) + 1);
			if (owner._semicolon != null)
			{
				GetAsPrettyText_resutl = GetAsPrettyText_resutl + owner._semicolon.AsPrettyText;
            }

			owner.InPrettyPrint = false;

			return GetAsPrettyText_resutl;
		}

		/// <summary>
		/// Runs the db2concretepp unit's static initialization before this class is first used.
		/// </summary>
		static TDb2StatementDeclarationPP()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}

		public TDb2StatementDeclarationPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		/// <summary>
		/// Class reference linked to the generic PP class reference. Its factory method creates a
		/// printer for an owner.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetaTDb2StatementDeclarationPP : TCustomPP.CustomPPMeta
		{
			public static TDb2StatementDeclarationPP.MetaTDb2StatementDeclarationPP Instance = new TDb2StatementDeclarationPP.MetaTDb2StatementDeclarationPP();
			static MetaTDb2StatementDeclarationPP()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TDb2StatementDeclarationPP).TypeHandle);
			}

			public MetaTDb2StatementDeclarationPP() 
			{
				var tmp0 = typeof(TDb2StatementDeclarationPP).TypeHandle;
				this.FInstanceTypeHandle = tmp0;

				var tmp1 = gudusoft.gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
				this.FClassParent = tmp1;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent __AOwner)
			{
				object result = new TDb2StatementDeclarationPP(__AOwner);

				return result;
			}
		}
	}
}
