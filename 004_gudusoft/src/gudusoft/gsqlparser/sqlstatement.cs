/*
 * Defines two statement classes whose text is taken from the source tokens rather than rebuilt
 * from a parse tree. TSavepointSqlStatement joins the source code of the tokens it keeps into
 * FSqlDesc, and its pretty text is the prepared SQL text. TOracleCallSqlStatement inherits from it
 * but uses the raw SQL text for both FSqlDesc and pretty text. Each constructor sets the node tag
 * and statement type. Each class has a metaclass with a shared Default that creates instances for
 * a given vendor.
 */
using System;
using System.Reflection.Emit;
using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	using gudusoft.gsqlparser.Units;
	using Borland.Vcl.Units.Types;
	using Borland.Vcl.Units;
	using Borland.Vcl.Resources;
	using Borland.Delphi.Units;
	using Borland.Delphi.Classes;
	using Borland.Delphi;
	
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TOracleCallSqlStatement : TSavepointSqlStatement
	{		
		/// <summary>
		/// Takes the raw SQL text whole instead of running the filtered token walk of the base
		/// class.
		/// </summary>
		protected internal override void BuildSql()
		{
			FSqlDesc = GetRawSqlText();
		}
		
		/// <summary>
		/// No formatting is applied; the pretty text is the raw SQL text itself.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{ 
			string Result = "";
			
			Result = GetRawSqlText();
			
			return Result;
		}
		static TOracleCallSqlStatement()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
		}
		
		/// <summary>
		/// The vendor defaults to DbVGeneric. The node tag and statement type set here replace
		/// those set by the base constructor, which runs first.
		/// </summary>
		public TOracleCallSqlStatement([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor):base(pDbVendor)
		{
			
			Nodetype = TNodeTag.T_OracleCall;
			SqlStatementType = TSqlStatementType.sstOracleCall;
		}
		
		[ComVisible(false), CLSCompliant(false)]
		public class OracleCallClass : TSavepointSqlStatement.SavepointClass
		{
			public static TOracleCallSqlStatement.OracleCallClass Default;
			
			public OracleCallClass()
			{
				this.FInstanceTypeHandle = typeof(TOracleCallSqlStatement).TypeHandle;
				
				// The parent link points at the savepoint metaclass's Default, matching the class
				// inheritance.
				this.FClassParent = TSavepointSqlStatement.SavepointClass.Default;
			}
			
			static OracleCallClass()
			{
				TOracleCallSqlStatement.OracleCallClass.Default = new TOracleCallSqlStatement.OracleCallClass();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TOracleCallSqlStatement).TypeHandle);
			}
			
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			{
				object Instance = new TOracleCallSqlStatement(pDbVendor);
				return (object)Instance;
			}
		}	
	}
	
	
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TSavepointSqlStatement : TCustomSqlStatement
	{		
		/// <summary>
		/// FSqlDesc is reset first, so repeated calls do not append to old text; a null
		/// SourceTokenList leaves it empty.
		/// </summary>
		protected internal override void BuildSql()
		{
			FSqlDesc = "";
			if (SourceTokenList != null)
			{
				for (int ndde_01__0 = 0, ndde_01__1 = SourceTokenList.Count()-1; ndde_01__0 <= ndde_01__1; ndde_01__0++)
				{
					TSourceToken lcsourcetoken = SourceTokenList[ndde_01__0];
					// A token with TokenCode 0 ends the walk, and tokens after it are ignored.
					if (lcsourcetoken.TokenCode == 0)
					{
						break;
					}
					TTokenType tt = lcsourcetoken.TokenType;
					// Keeps tokens whose type orders before ttlinecomment or at or after
					// ttotheritem, and drops the types in between. The SourceCode of each kept
					// token is joined with no added separator.
					if ((TTokenType.ttlinecomment > tt) || (TTokenType.ttotheritem <= tt))
					{
						FSqlDesc = FSqlDesc + lcsourcetoken.SourceCode;
					}
				}
			}
		}
		
		protected internal override string GetAsPrettyText()
		{ 
			string Result = "";
			
			Result = GetPreparedSqlText();
			
			return Result;
		}
		static TSavepointSqlStatement()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
		}
		
		public TSavepointSqlStatement([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor):base(pDbVendor)
		{
			
			Nodetype = TNodeTag.T_Savepoint;
			SqlStatementType = TSqlStatementType.sstSavepoint;
		}
		
		
		/// <summary>
		/// Disposed_ ensures that base disposal runs at most once, even if Dispose is called again.
		/// </summary>
		public override void Dispose()
		{ 
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		/// <summary>
		/// Adds nothing to the base parse and passes its result through unchanged.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{ 
			int Result = base.DoParseStatement(pSql);
			
			return Result;
		}
		
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class SavepointClass : TCustomSqlStatement.vo
		{
			public static TSavepointSqlStatement.SavepointClass Default;
			
			public SavepointClass()
			{
				this.FInstanceTypeHandle = typeof(TSavepointSqlStatement).TypeHandle;
				
				this.FClassParent = TCustomSqlStatement.vo.hwv;
			}
			
			static SavepointClass()
			{
				// Default is created before the outer class constructor is forced, so the shared
				// instance exists once the metaclass is initialized.
				TSavepointSqlStatement.SavepointClass.Default = new TSavepointSqlStatement.SavepointClass();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TSavepointSqlStatement).TypeHandle);
			}
			
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			{
				object Instance = new TSavepointSqlStatement(pDbVendor);
				return (object)Instance;
			}
		}
	}
}
