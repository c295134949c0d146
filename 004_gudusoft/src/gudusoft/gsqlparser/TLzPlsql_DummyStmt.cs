/*
 * Represents a statement that has no parsed structure beyond its flat list of source tokens. Its
 * plain text is the text of every token in list order with nothing inserted between them, so an
 * empty list gives an empty string. The token list is created in the constructor, emptied by
 * DoClear and freed once in Dispose. CreatePP attaches TLzPlsql_DummyStmtPP, which concatenates
 * the same tokens' pretty text in the same way.
 */
using System;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
using Borland.Delphi.Units;
using Borland.Delphi;
using gudusoft.gsqlparser;
using TLzComponent = gudusoft.gsqlparser.TLzComponent;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_DummyStmt : TLzPlsql_Stmt
	{
		/// <summary>
		/// Created in the constructor with the argument false. DoClear empties it and Dispose frees
		/// it.
		/// </summary>
		public TSourceTokenList _sourcetokenlist;

		protected internal override string GetAsText()
		{
			string Result;

			Result = "";

			// Tokens are appended one after another in list order with no separator added.
			for (int i = 0; i <= this._sourcetokenlist.Count() - 1; i++)
			{
				Result = Result + this._sourcetokenlist[i].AsText;
			}
			return Result;
		}

		/// <summary>
		/// Adds nothing beyond the base parse; the token list is not changed here.
		/// </summary>
		protected internal override int DoParse()
		{
			int Result;
			Result = base.DoParse();
			return Result;
		}

		protected internal override int DoClear()
		{
			int Result;
			// The list is emptied before the base clear runs, and the list object itself stays
			// usable afterwards.
			_sourcetokenlist.Clear();
			Result = base.DoClear();
			return Result;
		}

		protected internal override void CreatePP()
		{
			if (fPP == null)
				fPP = new TLzPlsql_DummyStmtPP(this);
		}

		public TLzPlsql_DummyStmt([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			: base(pDbVendor)
		{
			this.Nodetype = TNodeTag.T_Plsql_DummyStmt;
			this.SqlStatementType = TSqlStatementType.sstPlsql_DummyStmt;
			_sourcetokenlist = new TSourceTokenList(false);
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				// The Disposed_ flag means a second Dispose call does not free the token list
				// again.
				_sourcetokenlist.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		[ComVisible(false), CLSCompliant(false)]
		public new class FactoryDynMethods : TLzPlsql_Stmt.FactoryDynMethods
		{
			public static FactoryDynMethods FactoryDynMethodsObj = new FactoryDynMethods();

			public FactoryDynMethods()
				: base()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_DummyStmt).TypeHandle;
				this.FClassParent = TLzPlsql_Stmt.FactoryDynMethods.FactoryDynMethodsObj;
			}
			public override object __createobject([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = new TLzPlsql_DummyStmt(pDbVendor);
				return Result;
			}
		}

	}
}
