/*
 * Renders a TDb2SqlVariableDeclaration as pretty text from the _TDb2SqlVariableDeclaration node at
 * its Root. It parses the owner on demand and returns "" if that parse leaves IsParsed false. Its
 * MetaClass holds a singleton Instance and builds printers through its factory method.
 */
using System;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
	internal class TDb2SqlVariableDeclarationPP : TCustomPP
	{
		/// <summary>
		/// Builds the pretty text in this order: declare token, name list, type name, an optional
		/// default clause (keyword, then value), and the semicolon if there is one. The
		/// CharToString(DmChars) separator goes between parts but not before the semicolon.
		/// </summary>
		protected internal override String GetAsPrettyText()
		{
			String result = null;
			TDb2SqlVariableDeclaration AFmlBody = null;
			_TDb2SqlVariableDeclaration ANode = null;
            bool isOwnerType = Owner is TDb2SqlVariableDeclaration;
            // An owner of another type gets an error message naming that owner's class instead of
            // SQL text.
            if (!isOwnerType)
			{
				result = string.Concat("Owner class should be TDb2SqlVariableDeclaration, error classtype:", TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg));
			}
			else 
			{
				AFmlBody = (TDb2SqlVariableDeclaration)Owner;
				if (!AFmlBody.IsParsed)
				{
					// Parses with null and false arguments only when the owner is not yet parsed.
					// The check that follows catches a parse that still leaves IsParsed false.
					AFmlBody.ParseStatement(null, false);
				}
				if (!AFmlBody.IsParsed)
				{
					result = "";
					return result;
				}
				AFmlBody.InPrettyPrint = true;
				result = "";
				ANode = AFmlBody.Root as _TDb2SqlVariableDeclaration;
				AFmlBody.InPrettyPrint = true;
				result = ANode._stDeclare.AsPrettyText;
				result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				// The name list goes through NamelistAsPrettyText with false. _lstNames and
				// _ndTypename are read without null checks.
				result = string.Concat(result, gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(ANode._lstNames, false));
				result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				result = string.Concat(result, ANode._ndTypename.AsPrettyText);
				if (ANode._ndDefaultValue != null)
				{
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._ndDefaultValue.token1.AsPrettyText);
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					// The value's pretty text is appended as is, without any AdjustPos step.
					result = string.Concat(result, ANode._ndDefaultValue.node1.AsPrettyText);
				}
				if (AFmlBody._semicolon != null)
				{
					result += AFmlBody._semicolon.AsPrettyText;
				}
				// InPrettyPrint is reset only on this path; it is not set at all for a wrong owner
				// or an unparsed statement.
				AFmlBody.InPrettyPrint = false;
			}
			return result;
		}
		static TDb2SqlVariableDeclarationPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}
		public TDb2SqlVariableDeclarationPP(TLzComponent AOwner) : base(AOwner)
		{
			
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TCustomPP.CustomPPMeta
        {
			public static TDb2SqlVariableDeclarationPP.MetaClass Instance = null;
			
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TDb2SqlVariableDeclarationPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
			static MetaClass()
			{
                Instance = new TDb2SqlVariableDeclarationPP.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2SqlVariableDeclarationPP).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new printer whose Owner is AOwner.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = null;
				Result = new TDb2SqlVariableDeclarationPP(AOwner);
				return Result;
			}
		}
	}
}
