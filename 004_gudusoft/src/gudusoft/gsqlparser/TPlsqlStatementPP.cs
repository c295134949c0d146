/*
 * Produces the formatted text of a PL/SQL statement by asking its parse-tree root for
 * AsPrettyText. GetAsPrettyText parses the owning statement on demand and casts Root to the node
 * class that matches the statement type.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser {
	[Borland.Delphi.TUnitName(@"gudusoft.gsqlparser.oracleconcretepp")]
	internal class TPlsqlStatementPP: TCustomPP
{
	
	protected internal override string GetAsPrettyText()
	{
		string Result = null;
		// A wrong owner type yields a message naming the actual class rather than an exception.
		if (!(Owner is TPlsqlStatement))
		{
			Result = String.Concat("Owner class should be TPlsqlStatement, error classtype:", TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg));
		}
		else
		{
			TPlsqlStatement tmpStatement = (TPlsqlStatement)(Owner);
			// Parsing runs lazily on first use; if the statement is still unparsed afterwards, the
			// result is an empty string.
			if (!tmpStatement.IsParsed)
			{
				tmpStatement.ParseStatement(null, false);
			}
			if (!tmpStatement.IsParsed)
			{
				Result = "";
			}
			else
			{
				// Each case assumes Root has the node class for that statement type. Types not
				// listed leave the result null, unlike the empty string of a failed parse.
				switch (tmpStatement.SqlStatementType)
				{
					case TSqlStatementType.sstplsql_block: 
						Result = ((TLzPlsql_Block)(tmpStatement.Root)).AsPrettyText;
						break;
					case TSqlStatementType.sstplsql_createprocedure: 
					case TSqlStatementType.sstplsql_createfunction: 
						Result = ((TLzPlsql_SubProgram)(tmpStatement.Root)).AsPrettyText;
						break;
					case TSqlStatementType.sstplsql_createpackage: 
						Result = ((TLzPlsql_Package)(tmpStatement.Root)).AsPrettyText;
						break;
					case TSqlStatementType.sstplsql_createtrigger: 
						Result = ((TLzPlsql_Trigger)(tmpStatement.Root)).AsPrettyText;
						break;
					case TSqlStatementType.sstplsql_createtype: 
						Result = ((TLzPlsql_CreateType)(tmpStatement.Root)).AsPrettyText;
						break;
					case TSqlStatementType.sstPlsql_TableTypeDef: 
						Result = ((TLzPlsql_TableTypeDefStmt)(tmpStatement.Root)).AsPrettyText;
						break;
					case TSqlStatementType.sstPlsql_VarrayTypeDef: 
						Result = ((TLzPlsql_VarrayTypeDefStmt)(tmpStatement.Root)).AsPrettyText;
						break;
					case TSqlStatementType.sstOracleExecuteImmediate: 
						Result = ((TLzPlsql_ExecImmeStmt)(tmpStatement.Root)).AsPrettyText;
						break;

					default: 
						break;
				}
			}
		}
		
		return Result;
	}
	static TPlsqlStatementPP()
	{
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
		}
	}
	
	public TPlsqlStatementPP(TLzComponent AOwner)
	: base(AOwner)
	{
	}
	[System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]
	public class ClassRef: TCustomPP.CustomPPMeta
	{
		/// <summary>
		/// Shared instance whose factory method builds a TPlsqlStatementPP for the given owner.
		/// </summary>
		public static ClassRef Instance = new ClassRef();
public ClassRef() : base()
		{
			FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TPlsqlStatementPP).TypeHandle;
			FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
		}
		public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
			System.Object Result = default(System.Object);
			Result = new TPlsqlStatementPP(AOwner);
			return Result;
		}
		static ClassRef()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TPlsqlStatementPP).TypeHandle);
		}
	}
}
}
