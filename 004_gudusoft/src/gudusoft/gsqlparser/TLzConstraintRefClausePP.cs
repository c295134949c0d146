/*
 * Pretty printer for TLzConstraintRefClause nodes. It does no layout of its own and returns the
 * owner's AsText, so any text already stored in the clause's FAsText comes back unchanged. The
 * clause's CreatePP creates it with the clause as owner. Its metaclass names TCustomPP's metaclass
 * as parent, so class queries treat it as a TCustomPP subclass.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.concretepp")]
	internal class TLzConstraintRefClausePP : TCustomPP
	{
		[CLSCompliant(false), ComVisible(false)]
		public class RefClausePPMeta : TCustomPP.CustomPPMeta
		{
			public static TLzConstraintRefClausePP.RefClausePPMeta RefClausePPClass;
			public RefClausePPMeta()
			{
				FInstanceTypeHandle = typeof(TLzConstraintRefClausePP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static RefClausePPMeta()
			{
				TLzConstraintRefClausePP.RefClausePPMeta.RefClausePPClass = new TLzConstraintRefClausePP.RefClausePPMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TLzConstraintRefClausePP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLzConstraintRefClausePP(AOwner);
				return result;
			}
		}

		protected internal override string GetAsPrettyText()
		{
			string result;
			// With an owner of any other type, the result is a message ending in that owner's
			// class name, not an exception.
			if (!(this.Owner is TLzConstraintRefClause))
			{
				result = "Owner class should be TLzConstraintRefClause, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
			}
			else
			{
				TLzConstraintRefClause tLzConstraintRefClause = (TLzConstraintRefClause)(object)this.Owner;
				result = tLzConstraintRefClause.AsText;
			}
			return result;
		}

		static TLzConstraintRefClausePP()
		{
			// Makes the concretepp unit's static initialization run before this type is first
			// used.
			RuntimeHelpers.RunClassConstructor(typeof(concretepp).TypeHandle);
		}

		public TLzConstraintRefClausePP(TLzComponent AOwner) : base(AOwner)
		{
		}
	}
}
