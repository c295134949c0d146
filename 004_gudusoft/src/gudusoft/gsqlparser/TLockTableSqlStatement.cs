/*
 * Represents a LOCK TABLE statement as a variant of the savepoint statement. It inherits all
 * parsing, text building and traversal unchanged and only sets its own node tag and statement
 * type. The nested metaclass creates instances for a given vendor and records the savepoint
 * metaclass as its parent.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using System;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TLockTableSqlStatement : TSavepointSqlStatement
	{
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TLockTableSqlStatementClass : TSavepointSqlStatement.SavepointClass
		{
			public new static TLockTableSqlStatementClass Instance = new TLockTableSqlStatementClass();
			public TLockTableSqlStatementClass()
			{
				FInstanceTypeHandle = typeof(TLockTableSqlStatement).TypeHandle;
				FClassParent = TSavepointSqlStatement.SavepointClass.Default;
			}

			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TLockTableSqlStatement(pDbVendor);
				return result;
			}

			static TLockTableSqlStatementClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLockTableSqlStatement).TypeHandle);
			}
		}

		/// <summary>
		/// The base constructor runs first, and then the tag and statement type are overwritten so
		/// callers can tell this statement apart from a plain savepoint.
		/// </summary>
		public TLockTableSqlStatement([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_LockTable;
			SqlStatementType = TSqlStatementType.sstLockTable;
		}

		static TLockTableSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
		}
	}
}
