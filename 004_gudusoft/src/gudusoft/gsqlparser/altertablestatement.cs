/*
 * Holds the parse-side pieces for ALTER TABLE and FETCH statements: an index-based enumerator over
 * an alter-table option list, the ALTER TABLE parse node and its pretty printer, and the FETCH
 * statement with its parse node and pretty printer. TMssqlFetch.DoParseStatement runs the base
 * parse and copies fields from its Root node onto the statement. BuildSql, Iterate and the pretty
 * printers then read both those fields and the Root node's raw tokens, so they rely on a
 * successful parse. Each pretty printer parses its owner on demand and returns an empty string if
 * parsing still fails. Every class carries a nested metaclass object with a factory method that
 * constructs the outer class.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Walks a TLzAlterTableOptionList by position through MoveNext and Current, the shape a C#
	/// foreach uses.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.altertablestatement")]
	internal class TLzAlterTableOptionEnumerator
	{
		/// <summary>
		/// Starts at -1 so the first MoveNext lands on item 0; reading Current before that would
		/// index -1.
		/// </summary>
		public int lcIndex;
		public TLzAlterTableOptionList lcList;
		public TLzAlterTableOptionEnumerator(TLzAlterTableOptionList pList)
		{
			lcIndex = -1;
			lcList = pList;
		}
		/// <summary>
		/// Indexes the list at the current position with no bounds check of its own, so it is valid
		/// only after MoveNext has returned true.
		/// </summary>
		public TLzAlterTableOption GetCurrent()
		{
			var result = lcList[lcIndex];
			return result;
		}
		public bool MoveNext()
		{
			// Advances only while a further item exists. For Count 2 the calls return true (index
			// 0), true (index 1), then false with the index left at 1. An empty list returns false
			// at once, since -1 < -1 fails.
			var result = lcIndex < (lcList.Count() - 1);
			if (result){
				lcIndex++;
			}
			return result;
		}
		[Browsable(false)]
		public TLzAlterTableOption Current
		{
			get
			{
				var result = GetCurrent();
				return result;
			}
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		[return: TAliasType(typeof(ap))]
		public ap ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		[TMethod(4u)]
		public static string ClassName(aan Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		[TMethod(4u)]
		public static bool ClassNameIs(aan Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[TMethod(4u)]
		[return: TAliasType(typeof(ap))]
		public static ap ClassParent(aan Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		[TMethod(4u)]
		public static Type ClassInfo(aan Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		[TMethod(4u)]
		public static bool InheritsFrom(aan Self, ap AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		[TMethod(4u)]
		public static MemberInfo MethodAddress(aan Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		[TMethod(4u)]
		public static string MethodName(aan Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		/// <summary>
		/// Forces the altertablestatement unit's static constructor to run before this type is
		/// first used.
		/// </summary>
		static TLzAlterTableOptionEnumerator()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.altertablestatement).TypeHandle);
		}
		/// <summary>
		/// Metaclass object for the enumerator: its constructor records the enumerator's type
		/// handle, and its static constructor stores an instance in ibr, then runs the enumerator's
		/// static constructor.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class aan : ap
		{
			public static aan ibr;
			public aan()
			{
				this.FInstanceTypeHandle = typeof(TLzAlterTableOptionEnumerator).TypeHandle;
			}
			static aan()
			{
				ibr = new aan();
				RuntimeHelpers.RunClassConstructor(typeof(TLzAlterTableOptionEnumerator).TypeHandle);
			}
			/// <summary>
			/// Factory that builds a new enumerator over pList, positioned before the first item.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(TLzAlterTableOptionList pList)
			{
				var result = new TLzAlterTableOptionEnumerator(pList);
				return result;
			}
		}
	}
	/// <summary>
	/// Parse node for ALTER TABLE; TAlterTableStatementPP reads its keyword tokens, table name,
	/// optional _ignoreToken, CreateTableOptions and _ndOpt_enable_disable_clauses.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_alterTableStmt : TLz_Node
	{
		public TSourceToken _kwAlter;
		public TSourceToken _kwTable;
		public TLz_Attr _ndTablename;
		public TSourceToken _ignoreToken;
		public TLz_Attr q_name;
		public TLz_List _ndAlterOptionList;
		public TLz_List CreateTableOptions;
		public TLz_Node _ndOpt_enable_disable_clauses;
		public TLz_alterTableStmt(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_AlterTableStmt;
			// A null _ignoreToken makes the printer emit nothing between _kwAlter and _kwTable.
			_ignoreToken = null;
		}
		static TLz_alterTableStmt()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class aao : TLz_Node.vp
		{
			public static aao ibs;
			public aao()
			{
				this.FInstanceTypeHandle = typeof(TLz_alterTableStmt).TypeHandle;
				this.FClassParent = vp.hww;
			}
			static aao()
			{
				ibs = new aao();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_alterTableStmt).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				var result = new TLz_alterTableStmt(AOwner);
				return result;
			}
		}
	}
	/// <summary>
	/// Renders an owning TAlterTableStatement as text: keywords and table name first, then the
	/// option list on new lines, then a vendor-specific tail.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.concretepp")]
	internal class TAlterTableStatementPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string result;
			// A wrong owner type yields an error message string rather than an exception.
			if (!(this.Owner is TAlterTableStatement))
			{
				result = "Owner class should be TAlterTableStatement, error classtype:"+TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner)as TLzComponent.vg);
				return result;
			}
			var pTAlterTableStatement = (TAlterTableStatement)this.Owner;
			if (!pTAlterTableStatement.IsParsed)
			{
				// Parses lazily; the second IsParsed check makes a failed parse return an empty
				// string instead of reading Root.
				pTAlterTableStatement.ParseStatement(null,  false);
			}
			if (!pTAlterTableStatement.IsParsed)
			{
				result = "";
				return result;
			}
			pTAlterTableStatement.InPrettyPrint = true;
			var nd = pTAlterTableStatement.Root as TLz_alterTableStmt;
			result = nd._kwAlter.AsPrettyText;
			if (nd._ignoreToken != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)+nd._ignoreToken.AsPrettyText;
			}
			// Joins the keywords and table name with the DmChars separator.
			result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)+nd._kwTable.AsPrettyText+Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)+nd._ndTablename.AsPrettyText;
			string text = "";
			int num = 0;
			// Counted loop over indexes 0..Count-1: num2 is raised to Count and the do-while stops
			// when num3 reaches it. Count 0 gives num2 = -1, which skips the body.
			int num2 = pTAlterTableStatement.AlterTableOptionList.Count() - 1;
			int num3 = num;
			if (num2 >= num3)
			{
				num2++;
				do
				{
					text += pTAlterTableStatement.AlterTableOptionList[num3].AsPrettyText;
					// Each option except the last is followed by the next option's TokenBefore, or
					// by the next option's _stComma on MySQL when that is null, then a line break.
					// Three options give opt0 sep1 break opt1 sep2 break opt2.
					if (num3 != (pTAlterTableStatement.AlterTableOptionList.Count() - 1))
					{
						if (pTAlterTableStatement.AlterTableOptionList[num3+1].TokenBefore != null)
						{
							text += pTAlterTableStatement.AlterTableOptionList[num3+1].TokenBefore.AsPrettyText;
						}
						else
						{
							if (pTAlterTableStatement.DBVendor == TDbVendor.DbVMysql)
							{
								text += pTAlterTableStatement.AlterTableOptionList[num3+1]._stComma.AsPrettyText;
							}
						}
						text = lzbasetype.PPAddLinebreak(text);
					}
					num3++;
				}
				while (num3 != num2);
			}
			// The option text goes on a new line only when some was produced; text?.Length > 0 is
			// false for both null and empty.
			if (text?.Length > 0)
			{
				result = lzbasetype.PPAddLinebreak(result)+text;
			}
			text = "";
			switch (pTAlterTableStatement.DBVendor)
			{
				case TDbVendor.DbVOracle:
					{
						// A non-empty OracleEnableDisableClause string wins. Otherwise the node's
						// enable/disable clause is appended, passed through AdjustPos with one
						// past the current pretty length of result.
						string text2 = pTAlterTableStatement.OracleEnableDisableClause;
						if (text2?.Length > 0)
						{
							result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)+pTAlterTableStatement.OracleEnableDisableClause;
						}
						else
						{
							if (nd != null)
							{
								if (nd._ndOpt_enable_disable_clauses != null)
								{
									result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)+lzbasetype.AdjustPos(nd._ndOpt_enable_disable_clauses.AsPrettyText, lzbasetype.GetPPLength(result) + 1);
								}
							}
						}
					}
					break;
				case TDbVendor.DbVMysql:
					// Appends MySQL table options on a new line with the same separator and
					// line-break pattern, but with no comma fallback. Vendors other than Oracle
					// and MySQL get no tail.
					if (nd.CreateTableOptions != null)
					{
						result = lzbasetype.PPAddLinebreak(result);
						int num4 = 0;
						int num5 = nd.CreateTableOptions.Count() - 1;
						num3 = num4;
						if (num5 >= num3)
						{
							num5++;
							do
							{
								result += (nd.CreateTableOptions[num3] as TLz_MySQLCreateTableOption).AsPrettyText;
								if (num3 != (nd.CreateTableOptions.Count() - 1))
								{
									if ((nd.CreateTableOptions[num3+1] as TLz_MySQLCreateTableOption).TokenBefore != null)
									{
										result += (nd.CreateTableOptions[num3+1] as TLz_MySQLCreateTableOption).TokenBefore.AsPrettyText;
									}
									result = lzbasetype.PPAddLinebreak(result);
								}
								num3++;
							}
							while (num3 != num5);
						}
					}
					break;
			}
			return result;
		}

		static TAlterTableStatementPP()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.concretepp).TypeHandle);
		}
		public TAlterTableStatementPP(TLzComponent AOwner) : base(AOwner)
		{
		}
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class aap : wu
		{
			public static aap ibt;
			public aap()
			{
				this.FInstanceTypeHandle = typeof(TAlterTableStatementPP).TypeHandle;
				this.FClassParent = wu.hxx;
			}
			static aap()
			{
				ibt = new aap();
				RuntimeHelpers.RunClassConstructor(typeof(TAlterTableStatementPP).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				var result = new TAlterTableStatementPP(AOwner);
				return result;
			}
		}
	}
	/// <summary>
	/// FETCH statement object: DoParseStatement copies the Root node's fields here, and BuildSql
	/// and Iterate combine them with the node's RawTokens.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlFetch : TCustomSqlStatement
	{
		public TLz_DummyNode opt_fetch_option;
		public TSourceToken cursor_name;
		public bool hasglobal;
		public TLz_DummyNode into_list;
		/// <summary>
		/// Rebuilds FSqlDesc from token text. With option tokens A and B and hasglobal set, it
		/// gives token0, sep, A, sep, B, sep, token1, a space and the cursor name. The INTO token
		/// and the name list follow on a new line when present. cursor_name is read without a null
		/// test, so this expects a prior successful parse.
		/// </summary>
		protected internal override void BuildSql()
		{
			var pR = Root as _TMssqlFetch;
			FSqlDesc = pR.RawTokens[0].AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			// Tests the statement field but reads the tokens from pR._opt_fetch_option;
			// DoParseStatement sets both from the same node.
			if (opt_fetch_option != null)
			{
				int num = 0;
				int num2 = pR._opt_fetch_option.RawTokens.Count() - 1;
				int num3 = num;
				if (num2 >= num3)
				{
					num2++;
					do
					{
						FSqlDesc += pR._opt_fetch_option.RawTokens[num3].AsText;
						if (num3 != (pR._opt_fetch_option.RawTokens.Count() - 1))
						{
							FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
						}
						num3++;
					}
					while (num3 != num2);
				}
			}
			if (hasglobal)
			{
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)+pR.RawTokens[1].AsText;
			}
			FSqlDesc = FSqlDesc + " "+cursor_name.AsText;
			string text = "";
			if (into_list != null)
			{
				FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + pR._into_list.RawTokens[0].AsText;
				// Formats list1 and aligns it with AdjustPos at one past the current pretty length
				// of FSqlDesc.
				text = gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(into_list.list1, true);
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)+lzbasetype.AdjustPos(text, lzbasetype.GetPPLength(FSqlDesc) + 1);
			}
		}
		protected internal override void CreatePP()
		{
			// Creates the pretty printer once and reuses it on later calls.
			if (fPP == null)
			{
				fPP = new TMssqlFetchPP(this);
			}
		}
		protected internal override void clear()
		{
			// Resets the FETCH parts after the base reset, so a reused statement keeps no values
			// from an earlier parse.
			base.clear();
			opt_fetch_option = null;
			cursor_name = null;
			hasglobal = false;
			into_list = null;
		}
		public TMssqlFetch([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlFetch;
			opt_fetch_option = null;
			cursor_name = null;
			hasglobal = false;
			into_list = null;
		}
		public override void Dispose()
		{
			// The Disposed_ flag makes repeat calls do nothing.
			if (!(Disposed_)){
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Returns 0 when the base parse leaves a Root with node type T_MssqlFetch and its fields
		/// are copied, otherwise -1. An exception while copying is stored in and then cleared from
		/// CurrentException, and also ends in -1.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int num = -1;
			base.DoParseStatement(pSql);
			if (Root!=null&&Root.Nodetype == TNodeTag.T_MssqlFetch){
				try
				{
					var pR = Root as _TMssqlFetch;
					cursor_name = pR._cursor_name;
					hasglobal = pR._hasglobal;
					into_list = pR._into_list;
					opt_fetch_option = pR._opt_fetch_option;
					return 0;
				}
				catch (Exception __localException)
				{
					var e = __localException;
					Borland.Delphi.Units.System.CurrentException = e;
					Borland.Delphi.Units.System.CurrentException = null;
				}
			}
			return num;
		}
		/// <summary>
		/// Visits in source order: the statement, raw token 0, each fetch-option token, raw token 1
		/// when hasglobal, the cursor name, then the INTO token and name list. The name list is
		/// bracketed by PreExecute/PostExecute only when it has entries. Depth goes up by one for
		/// the walk and the finally block restores it even on failure. Any exception is replaced by
		/// one carrying the class name and " Iterate".
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// When ContinueVisiting is false, the whole statement is skipped, including the Depth
			// change.
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					var pR = Root as _TMssqlFetch;
					pVisitor.PreExecute(this);
					pR.RawTokens[0].Iterate(pVisitor);
					if (pR._opt_fetch_option != null)
					{
						int num = 0;
						int num2 = pR._opt_fetch_option.RawTokens.Count() - 1;
						int num3 = num;
						if (num2 >= num3)
						{
							num2++;
							do
							{
								pR._opt_fetch_option.RawTokens[num3].Iterate(pVisitor);
								num3++;
							}
							while (num3 != num2);
						}
					}
					if (hasglobal)
					{
						pR.RawTokens[1].Iterate(pVisitor);
					}
					pR._cursor_name.Iterate(pVisitor);
					if (pR._into_list!=null)
					{
						pR._into_list.RawTokens[0].Iterate(pVisitor);
						if (pR._into_list.list1.Count() > 0)
						{
							pVisitor.PreExecute(pR._into_list.list1);
						}
						u_nodes.IterateNamelist(pR._into_list.list1, pVisitor, true);
						if (pR._into_list.list1.Count() > 0)
						{
							pVisitor.PostExecute(pR._into_list.list1);
						}
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception ex_7B)
				{
					var e = ex_7B;
					Borland.Delphi.Units.System.CurrentException = e;
					Borland.Delphi.Units.System.CurrentException = null;
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this)as aaq)+" Iterate");
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}
		static TMssqlFetch()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		/// <summary>
		/// Metaclass for TMssqlFetch; its factory passes pDbVendor through, with DbVGeneric as the
		/// default.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class aaq : vo
		{
			public static aaq ibu;
			public aaq()
			{
				this.FInstanceTypeHandle = typeof(TMssqlFetch).TypeHandle;
				this.FClassParent = vo.hwv;
			}
			static aaq()
			{
				ibu = new aaq();
				RuntimeHelpers.RunClassConstructor(typeof(TMssqlFetch).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				var result = new TMssqlFetch(pDbVendor);
				return result;
			}
		}
	}
	/// <summary>
	/// Parse node for FETCH whose underscore fields TMssqlFetch.DoParseStatement copies onto the
	/// statement; they all start as null or false.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlFetch : _TMssqlElement
	{
		public TLz_DummyNode _opt_fetch_option;
		public TSourceToken _cursor_name;
		public bool _hasglobal;
		public TLz_DummyNode _into_list;
		public _TMssqlFetch(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlFetch;
			_opt_fetch_option = null;
			_cursor_name = null;
			_hasglobal = false;
			_into_list = null;
		}
		public override void Dispose()
		{
			if (!(Disposed_)){
				base.Dispose();
				Disposed_ = true;
			}
		}
		static _TMssqlFetch()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class aar : xn
		{
			public static aar ibv;
			public aar()
			{
				this.FInstanceTypeHandle = typeof(_TMssqlFetch).TypeHandle;
				this.FClassParent = xn.hyq;
			}
			static aar()
			{
				ibv = new aar();
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlFetch).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				var result = new _TMssqlFetch(AOwner);
				return result;
			}
		}
	}
	/// <summary>
	/// Pretty-print counterpart of TMssqlFetch.BuildSql: same token order, but it uses AsPrettyText
	/// and reads tokens through the owner's Root.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
	internal class TMssqlFetchPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string result;
			if (!(this.Owner is TMssqlFetch))
			{
				result = "Owner class should be TMssqlFetch, error classtype:"+TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner)as TLzComponent.vg);
				return result;
			}
			var pTMssqlFetch = (TMssqlFetch)this.Owner;
			if (!pTMssqlFetch.IsParsed)
			{
				// Parses on demand; if the owner is still unparsed afterwards, the empty string
				// below is returned.
				pTMssqlFetch.ParseStatement(null, false);
			}
			if (!pTMssqlFetch.IsParsed)
			{
				result = "";
				return result;
			}
			pTMssqlFetch.InPrettyPrint = true;
			result = "";
			var nd = pTMssqlFetch.Root as _TMssqlFetch;
			result = nd.RawTokens[0].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			if (pTMssqlFetch.opt_fetch_option != null)
			{
				int num = 0;
				int num2 = nd._opt_fetch_option.RawTokens.Count() - 1;
				int num3 = num;
				if (num2 >= num3)
				{
					num2++;
					do
					{
						result += nd._opt_fetch_option.RawTokens[num3].AsPrettyText;
						if (num3 != (nd._opt_fetch_option.RawTokens.Count() - 1))
						{
							result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
						}
						num3++;
					}
					while (num3 != num2);
				}
			}
			if (pTMssqlFetch.hasglobal)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)+nd.RawTokens[1].AsPrettyText;
			}
			// The cursor name follows a plain space rather than DmChars, as in BuildSql.
			result = result + " "+pTMssqlFetch.cursor_name.AsPrettyText;
			string str = "";
			if (pTMssqlFetch.into_list != null)
			{
				result = lzbasetype.PPAddLinebreak(result) + nd._into_list.RawTokens[0].AsPrettyText;
				str = gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(pTMssqlFetch.into_list.list1, true);
				// Aligns the formatted INTO name list with AdjustPos at one past the pretty length
				// of the text so far.
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars)+lzbasetype.AdjustPos(str, lzbasetype.GetPPLength(result) + 1);
			}
			return result;
		}

		static TMssqlFetchPP()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
		}
		public TMssqlFetchPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class aas : wu
		{
			public static aas ibw;
			public aas()
			{
				this.FInstanceTypeHandle = typeof(TMssqlFetchPP).TypeHandle;
				this.FClassParent = wu.hxx;
			}
			static aas()
			{
				ibw = new aas();
				RuntimeHelpers.RunClassConstructor(typeof(TMssqlFetchPP).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				var result = new TMssqlFetchPP(AOwner);
				return result;
			}
		}
	}
}
