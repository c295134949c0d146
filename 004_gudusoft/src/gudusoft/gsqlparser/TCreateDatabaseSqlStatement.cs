/*
 * Holds a parsed CREATE DATABASE statement and turns its syntax node back into SQL text, into
 * visitor calls, or, through a separate pretty printer, into formatted text. DoParseStatement runs
 * the base parse. If the root is a create-database node, it then marks the name token as a
 * database object and raises the database token event. BuildSql and Iterate walk the node's fields
 * in the same order: CREATE, DATABASE, optional IF NOT EXISTS, the name, optional character set
 * and collate options, then the semicolon. CreatePP creates the pretty printer only if none exists
 * yet.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi.ThirdParty.System.Classes;
using Borland.Delphi.ThirdParty.System.SyncObjs;
using Borland.Delphi.Types.System;
using Borland.Delphi.Variants;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.createdatabasesqlstatement")]
	internal class TCreateDatabaseSqlStatement : TCustomSqlStatement
	{
		protected internal override void BuildSql()
		{
			// BuildSql expects fcRoot to be a create-database node, because the as cast gives null
			// for any other node type.
			TLz_CreateDatabaseStmt stmt = fcRoot as TLz_CreateDatabaseStmt;
			FSqlDesc = stmt._stCreate.AsText;
			FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stDatabase.AsText;
			// A non-null _stIf is taken to mean that _stNot and _stExists are also set, so the
			// three words are always emitted together.
			if (stmt._stIf != null)
			{
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stIf.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stNot.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stExists.AsText;
			}
			FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stDbname.AsText;
			// Options are collected separately so that they can be moved onto their own indented
			// line below the statement head.
			string options = "";
			if (stmt._ndCharacterSet != null)
			{
				options = stmt._ndCharacterSet.token1.AsText;
				options = options + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._ndCharacterSet.token2.AsText;
				options = options + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._ndCharacterSet.token3.AsText;
			}
			if (stmt._ndCollate != null)
			{
				// A separator goes in only when a character set option comes first. For example, a
				// collate option alone gives token1, DmChars, token2 with no leading separator.
				if ((options != null ? options.Length : 0) > 0)
				{
					options += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
				}
				options += stmt._ndCollate.token1.AsText;
				options = options + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._ndCollate.token2.AsText;
			}
			if ((options != null ? options.Length : 0) > 0)
			{
				// When any option exists, a line break is added after the head and the options
				// follow, indented by two DmChars characters. With no options the statement stays
				// on one line.
				FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + options;
			}
			// The semicolon is appended directly, with no separator before it.
			if (_semicolon != null)
			{
				FSqlDesc += _semicolon.AsText;
			}
		}

		protected internal override void clear()
		{
			base.clear();
		}

		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TMySQLCreateDatbaseSqlStatementPP(this);
			}
		}

		public TCreateDatabaseSqlStatement([System.Runtime.InteropServices.DefaultParameterValueAttribute(TDbVendor.DbVGeneric)]  TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstCreateDatabase;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			// The base result is returned as is unless the root is a create-database node and the
			// tagging below finishes, in which case 0 is returned.
			int result = base.DoParseStatement(pSql);
			if (fcRoot != null && fcRoot.Nodetype == TNodeTag.T_CreateDatabaseStmt)
			{
				try
				{
					TLz_CreateDatabaseStmt stmt = fcRoot as TLz_CreateDatabaseStmt;
					// The name is typed as a database object before DoOnDatabaseTokenEvent raises
					// it with the elmysqlunknown owner location.
					stmt._stDbname.DBObjType = TDBObjType.ttobjDatabase;
					DoOnDatabaseTokenEvent(this, stmt._stDbname, TLzOwnerLocation.elmysqlunknown);
					// stmt has already been dereferenced above by the time this line runs, so
					// IsParsed becomes true here.
					IsParsed = stmt != null;
					result = 0;
				}
				catch (System.Exception ex)
				{
					// On an exception, result keeps the value from the base parse, and the
					// exception is stored in CurrentException and then cleared, so it is not passed on to the
					// caller.
					object exceptionObject = ex;
					Borland.Delphi.Units.System.CurrentException = exceptionObject;
					Borland.Delphi.Units.System.CurrentException = null;
				}
			}
			return result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised before PreExecute and lowered in the finally block, so it stays
				// balanced even when visiting throws.
				pVisitor.Depth++;
				try
				{
					TLz_CreateDatabaseStmt stmt = fcRoot as TLz_CreateDatabaseStmt;
					pVisitor.PreExecute(this);
					stmt._stCreate.Iterate(pVisitor);
					stmt._stDatabase.Iterate(pVisitor);
					if (stmt._stIf != null)
					{
						stmt._stIf.Iterate(pVisitor);
						stmt._stNot.Iterate(pVisitor);
						stmt._stExists.Iterate(pVisitor);
					}
					stmt._stDbname.Iterate(pVisitor);
					if (stmt._ndCharacterSet != null)
					{
						stmt._ndCharacterSet.token1.Iterate(pVisitor);
						stmt._ndCharacterSet.token2.Iterate(pVisitor);
						stmt._ndCharacterSet.token3.Iterate(pVisitor);
					}
					if (stmt._ndCollate != null)
					{
						stmt._ndCollate.token1.Iterate(pVisitor);
						stmt._ndCollate.token2.Iterate(pVisitor);
					}
					if (_semicolon != null)
					{
						_semicolon.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (System.Exception ex)
				{
					Borland.Delphi.Units.System.CurrentException = ex;
					Borland.Delphi.Units.System.CurrentException = null;
					// A failure while visiting is rethrown as an Iterate error after Depth is
					// restored.
					throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TCreateDatabaseSqlStatement.ajp) + " Iterate");
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}

		/// <summary>
		/// Runs the class constructor of the createdatabasesqlstatement unit type before this class
		/// is used.
		/// </summary>
		static TCreateDatabaseSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.createdatabasesqlstatement).TypeHandle);
		}

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class ajp : TCustomSqlStatement.vo
		{
			public static TCreateDatabaseSqlStatement.ajp ikp;

			public ajp()
			{
				FInstanceTypeHandle = typeof(TCreateDatabaseSqlStatement).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}

			static ajp()
			{
				// The shared instance ikp is created first, and then the statement class's own
				// static constructor is run.
				ikp = new TCreateDatabaseSqlStatement.ajp();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TCreateDatabaseSqlStatement).TypeHandle);
			}

			/// <summary>
			/// Builds a new TCreateDatabaseSqlStatement for the given vendor, which defaults to
			/// DbVGeneric.
			/// </summary>
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValueAttribute(TDbVendor.DbVGeneric)]  TDbVendor pDbVendor)
			{
				object instance = new TCreateDatabaseSqlStatement(pDbVendor);
				return instance;
			}
		}

	}

}
