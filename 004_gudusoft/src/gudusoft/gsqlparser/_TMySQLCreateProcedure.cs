/*
 * Defines parse-tree node classes whose public fields hold the source tokens and child nodes of
 * SQL statements, and each constructor stamps a node tag that identifies the kind of node. Every
 * class has a nested MetaClass whose singleton Instance records the node's runtime type and parent
 * metaclass and builds new nodes through CreateInstance, so a node can be created from a metaclass
 * reference alone. Static constructors chain: touching a metaclass runs its node class's static
 * constructor, which in turn runs the static constructor of the unit type named in the TUnitName
 * attribute. Only the parameter node and the elseif node carry logic: text rendering, align-token
 * collection, child formatting and visitor traversal that walks tokens and subnodes in source
 * order.
 */
using System;
using System.Linq;
using gudusoft.gsqlparser.Units;
using Borland.Delphi.Units;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Node for a MySQL procedure-creation statement. Nothing in this class assigns its token and
    /// child fields, so every part that is not filled in by other code stays null and readers must
    /// check for it.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMySQLCreateProcedure : _TMySQLCustomStmt
	{
		/// <summary>
		/// Header tokens kept as source tokens, so a reader reaches the text and position of each
		/// keyword and parenthesis rather than a copied string.
		/// </summary>
		public TSourceToken _stCreate = null;
		public TSourceToken _stProcedure = null;
		public TSourceToken _stLparen = null;
		public TSourceToken _stRparen = null;
		/// <summary>
		/// Child nodes for characteristics, the name, the parameter list and two body slots of
		/// different node types; any slot the statement lacks remains null.
		/// </summary>
		public TLz_DummyNode _ndCharacteristic = null;
		public TLz_Node _ndSingleStmt = null;
		public TLz_MySQLBlock _ndSqlBlock = null;
		public TLz_Attr _ndProcedureName = null;
		public TLz_List _lstParameters = null;
		
		/// <summary>
		/// The base constructor takes the owner; this one only sets the node tag that distinguishes
		/// this node from its siblings.
		/// </summary>
		public _TMySQLCreateProcedure(TLzComponent AOwner):base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLCreateProcedure;
		}
		
		/// <summary>
		/// The Disposed_ flag makes a second call a no-op; the node releases nothing of its own and
		/// leaves all cleanup to the base class.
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
		/// Forces the unit type's class constructor to run before this class is first used, so
		/// whatever that unit initializes is ready when a node is built.
		/// </summary>
		static _TMySQLCreateProcedure()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}

		#region _TMySQLCreateProcedure.MetaClass 
		/// <summary>
		/// Metaclass companion: its singleton records the node's type handle and its parent
		/// metaclass, and CreateInstance builds a node bound to the given owner.
		/// </summary>
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : _TMySQLCustomStmt.MetaClass
		{
			/// <summary>
			/// Hides the base metaclass's Instance. Static field initializers run before the static
			/// constructor body, so Instance exists before the node class's static constructor is
			/// forced below.
			/// </summary>
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMySQLCreateProcedure).TypeHandle);
			}
			/// <summary>
			/// Reading the parent metaclass's Instance initializes that type if needed, so
			/// FClassParent always points at a constructed parent singleton.
			/// </summary>
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(_TMySQLCreateProcedure).TypeHandle;
				FClassParent = _TMySQLCustomStmt.MetaClass.Instance;
			}
			/// <summary>
			/// Returns object to match the overridden signature; the value is always a fresh node
			/// of this class owned by AOwner.
			/// </summary>
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new _TMySQLCreateProcedure(AOwner);
				return instance;
			}
		}
		#endregion _TMySQLCreateProcedure.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a MySQL trigger-creation statement, built and torn down exactly like the procedure
    /// node above; fields stay null until other code assigns them.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMySQLCreateTrigger : _TMySQLCustomStmt
	{
		/// <summary>
		/// Tokens for the keywords, the timing and event words and the FOR EACH ROW clause, in the
		/// order they appear in the statement.
		/// </summary>
		public TSourceToken _stCreate = null;
		public TSourceToken _stTrigger = null;
		public TSourceToken _stEvent = null;
		public TSourceToken _stAction = null;
		public TSourceToken _stOn = null;
		public TSourceToken _stFor = null;
		public TSourceToken _stEach = null;
		public TSourceToken _stRow = null;
		/// <summary>
		/// Body held either in the single-statement slot or in the block slot, plus the trigger
		/// name and the name of the object the trigger is defined on.
		/// </summary>
		public TLz_Node _ndSingleStmt = null;
		public TLz_MySQLBlock _ndSqlBlock = null;
		public TLz_Attr _ndTriggerName = null;
		public TLz_Attr _ndObjName = null;
		
		/// <summary>
		/// Sets only the node tag; the owner goes to the base constructor.
		/// </summary>
		public _TMySQLCreateTrigger(TLzComponent AOwner):base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLCreateTrigger;
		}
		
		public override void Dispose()
		{
			if (!Disposed_) 
			{

				base.Dispose();
				
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Forces the same unit initialization as the procedure node before first use.
		/// </summary>
		static _TMySQLCreateTrigger()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}

		#region _TMySQLCreateTrigger.MetaClass 
		[System.Runtime.InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TMySQLCustomStmt.MetaClass
		{
			/// <summary>
			/// The singleton is created first, then the static constructor forces the trigger
			/// class's own initialization.
			/// </summary>
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMySQLCreateTrigger).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(_TMySQLCreateTrigger).TypeHandle;
				FClassParent = _TMySQLCustomStmt.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new _TMySQLCreateTrigger(AOwner);
				return instance;
			}
		}
		#endregion _TMySQLCreateTrigger.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for one parameter of a MySQL routine: an optional direction token, the parameter name
    /// token and a type-name node.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class TLz_MySQLFuncParam : TLz_Node
	{
		public TSourceToken _stparameter_name = null;
		public TLz_TypeName _ndTypename = null;
		/// <summary>
		/// Null when the parameter has no direction keyword; the rendering, alignment and traversal
		/// methods all test it before use, while the name and type are dereferenced without a check
		/// and must be set.
		/// </summary>
		public TSourceToken _stInOut = null;
		
		/// <summary>
		/// Builds the plain text by joining the parts with the separator character from
		/// lzbasetype.DmChars. With direction "IN", name "p" and type "INT", the result is IN,
		/// separator, p, separator, INT.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result;
			
			result = "";
			
			// Without a direction token the result starts directly with the name, so no leading
			// separator appears.
			if (_stInOut != null)
			{
				result = _stInOut.AsText + System.Convert.ToChar(lzbasetype.DmChars);
			}
			result += _stparameter_name.AsText;
			// The separator is placed between name and type in every case, so the name and type
			// text never run together.
			result += System.Convert.ToChar(lzbasetype.DmChars) + _ndTypename.AsText;
			
			return result;
		}
		
		
		/// <summary>
		/// Same layout as GetAsText but takes each part's pretty text, so any case or spacing
		/// options applied by those parts carry through.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result;
			
			result = "";
			
			if (_stInOut != null)
			{
				result = _stInOut.AsPrettyText + System.Convert.ToChar(lzbasetype.DmChars);
			}
			result += _stparameter_name.AsPrettyText;
			result += System.Convert.ToChar(lzbasetype.DmChars) + _ndTypename.AsPrettyText;
			
			return result;
		}
		
		
		/// <summary>
		/// Contributes this parameter's alignment anchor to the parent node's align-token list,
		/// which the parent collects across all its parameters.
		/// </summary>
		protected internal override void p3_collectaligntoken()
		{
			// When parameters are wrapped nothing is added; otherwise the first token of the type
			// name is added, so the types of successive parameters can be lined up in one column.
			if (lzbasetype.gFmtOpt.Parameters_Style != TAlignStyle.asWrapped)
			{
				upLevelNode.p3_aligntokens.Add(_ndTypename.StartToken);
			}
		}
		
		
		/// <summary>
		/// Sets only the node tag; all three fields start null and must be assigned before the
		/// text, alignment or traversal methods are used.
		/// </summary>
		public TLz_MySQLFuncParam(TLzComponent AOwner)  : base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLFuncParam;
		}
		
		public override void Dispose()
		{
			if (!Disposed_) 
			{

				base.Dispose();
				
				Disposed_ = true;
			}
		}
		
		/// <summary>
		/// Visits this node and then its parts in source order: direction token if present, name,
		/// then type. PreExecute and PostExecute bracket the children so a visitor sees entry and
		/// exit.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// A visitor that has stopped is not entered at all, and Depth is left unchanged.
			if (pVisitor.ContinueVisiting)
			{
				// Depth rises by one for the whole visit and is restored in the finally block, so
				// the counter stays balanced even when a child throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						
						if (_stInOut != null)
						{
							_stInOut.Iterate(pVisitor);
						}
						_stparameter_name.Iterate(pVisitor);
						_ndTypename.Iterate(pVisitor);
						
						pVisitor.PostExecute(this);
					}
					catch (System.Exception exceptionRetVal)
					{
                        // Any exception from the visit is replaced by a new one whose message is
                        // the class name followed by " Iterate"; the caught exception is not
                        // passed on as an inner exception, so its details are lost to the caller.
                        Borland.Delphi.Units.System.ExceptObject = exceptionRetVal;
						Borland.Delphi.Units.System.ExceptObject = null;
						throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as TLz_MySQLFuncParam.MetaClass) + " Iterate");
					}
				}
				finally
				{
					// Runs on both normal and exceptional exit, undoing the increment made before
					// the try.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Forces the unit type's class constructor before this class is first used.
		/// </summary>
		static TLz_MySQLFuncParam()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}

		#region TLz_MySQLFuncParam.MetaClass 
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : TLz_Node.MetaClass
		{
			/// <summary>
			/// Created before the static constructor body runs, so the parent link is already set
			/// when the node class is initialized.
			/// </summary>
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_MySQLFuncParam).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(TLz_MySQLFuncParam).TypeHandle;
				FClassParent = TLz_Node.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new TLz_MySQLFuncParam(AOwner);
				return instance;
			}
		}
		#endregion TLz_MySQLFuncParam.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a CREATE DATABASE statement. It has no Dispose override and no traversal of its
    /// own; fields stay null until assigned.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_CreateDatabaseStmt : TLz_Node
	{
		public TSourceToken _stCreate = null;
		public TSourceToken _stDatabase = null;
		/// <summary>
		/// The IF NOT EXISTS words are three separate tokens; code that tests for that clause
		/// checks whether these are set.
		/// </summary>
		public TSourceToken _stIf = null;
		public TSourceToken _stNot = null;
		public TSourceToken _stExists = null;
		public TSourceToken _stDbname = null;
		/// <summary>
		/// Optional character-set and collation clauses held as dummy nodes; each is null when the
		/// clause is absent.
		/// </summary>
		public TLz_DummyNode _ndCharacterSet = null;
		public TLz_DummyNode _ndCollate = null;
		
		public TLz_CreateDatabaseStmt(TLzComponent AOwner)  : base(AOwner)
		{
			Nodetype = TNodeTag.T_CreateDatabaseStmt;
		}

		/// <summary>
		/// Forces the class constructor of the u_parsenodes unit, not the MySQL statement unit used
		/// by the classes above.
		/// </summary>
		static TLz_CreateDatabaseStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		#region TLz_CreateDatabaseStmt.MetaClass 
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : TLz_Node.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_CreateDatabaseStmt).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(TLz_CreateDatabaseStmt).TypeHandle;
				FClassParent = TLz_Node.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new TLz_CreateDatabaseStmt(AOwner);
				return instance;
			}
		}
		#endregion TLz_CreateDatabaseStmt.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a DROP TABLE statement, covering options for several dialects; only fields assigned
    /// by other code are non-null.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_DropTableStmt : TLz_Node
	{
		public TSourceToken _stCascade = null;
		public TSourceToken _stConstraints = null;
		public TSourceToken _stPurge = null;
		public TLz_DummyNode _if_exists = null; 
		public TSourceToken _restrict_cascade = null; 
		/// <summary>
		/// Temporary-table kind, defaulting to none; _TempTable carries the matching token node
		/// when one was written.
		/// </summary>
		public TlzTempTableType TempTableType = TlzTempTableType.tttnone;
		public TLz_DummyNode _TempTable = null; 
		/// <summary>
		/// Holds either a list of table names or a single qualified name in qt_name; the
		/// constructor leaves qt_name null.
		/// </summary>
		public TLz_List name_list = null;
		public TLz_Attr qt_name = null;
		
		/// <summary>
		/// Sets the node tag and resets the temporary-table kind and optional parts to their empty
		/// defaults.
		/// </summary>
		public TLz_DropTableStmt(TLzComponent AOwner)  : base(AOwner)
		{
			Nodetype = TNodeTag.T_DropTableStmt;
			TempTableType = TlzTempTableType.tttnone;
			_if_exists = null;
			qt_name = null;
			_restrict_cascade = null;
			_TempTable = null;
		}

		static TLz_DropTableStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		#region TLz_DropTableStmt.MetaClass 
		[System.Runtime.InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TLz_Node.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_DropTableStmt).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(TLz_DropTableStmt).TypeHandle;
				FClassParent = TLz_Node.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new TLz_DropTableStmt(AOwner);
				return instance;
			}
		}
		#endregion TLz_DropTableStmt.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a DROP INDEX statement with the index name and a force flag, both at their empty
    /// defaults after construction.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_DropIndexSqlStatement : TLz_Node
	{
		public TLz_Attr qi_name = null;
		/// <summary>
		/// False unless a builder sets it; the constructor resets it to false.
		/// </summary>
		public bool WithForce = false;
		public TLz_DropIndexSqlStatement(TLzComponent AOwner) : base(AOwner)
		{
			
			Nodetype = TNodeTag.T_DropIndexStmt;
			WithForce = false;
			qi_name = null;
		}

		static TLz_DropIndexSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		#region TLz_DropIndexSqlStatement.MetaClass 
		[System.Runtime.InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TLz_Node.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_DropIndexSqlStatement).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(TLz_DropIndexSqlStatement).TypeHandle;
				FClassParent = TLz_Node.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new TLz_DropIndexSqlStatement(AOwner);
				return instance;
			}
		}
		#endregion TLz_DropIndexSqlStatement.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a DROP VIEW statement with the view name and a cascade flag.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_DropViewSqlStatement : TLz_Node
	{
		public TLz_Attr qv_name = null;
		/// <summary>
		/// False unless a builder sets it; the constructor resets it to false.
		/// </summary>
		public bool IsCascade = false;
		public TLz_DropViewSqlStatement(TLzComponent AOwner)  : base(AOwner)
		{
			
			Nodetype = TNodeTag.T_DropViewStmt;
			IsCascade = false;
			qv_name = null;
		}

		static TLz_DropViewSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}


    #region TLz_DropViewSqlStatement.MetaClass 
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : TLz_Node.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_DropViewSqlStatement).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(TLz_DropViewSqlStatement).TypeHandle;
				FClassParent = TLz_Node.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new TLz_DropViewSqlStatement(AOwner);
				return instance;
			}
		}
		#endregion TLz_DropViewSqlStatement.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a MySQL cursor fetch: keyword tokens, the cursor name token and the list of target
    /// names after INTO.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMysqlFetchCursor : _TMySQLCustomStmt
	{
		public TSourceToken _stFetch = null;
		public TSourceToken _stNext = null;
		public TSourceToken _stFrom = null;
		public TSourceToken _stCursorName = null;
		public TSourceToken _stInto = null;
		/// <summary>
		/// Target list for the fetched values; null until assigned.
		/// </summary>
		public TLz_List _lstName = null;
		
		public _TMysqlFetchCursor(TLzComponent AOwner):base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLFetchCursor;
		}
		
		public override void Dispose()
		{
			if (!Disposed_) 
			{

				base.Dispose();
				
				Disposed_ = true;
			}
		}

		static _TMysqlFetchCursor()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}
				#region _TMysqlFetchCursor.MetaClass 
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : _TMySQLCustomStmt.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMysqlFetchCursor).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(_TMysqlFetchCursor).TypeHandle;
				FClassParent = _TMySQLCustomStmt.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new _TMysqlFetchCursor(AOwner);
				return instance;
			}
		}
		#endregion _TMysqlFetchCursor.MetaClass 
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a MySQL cursor open, holding only the keyword token and the cursor name token.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMysqlOpenCursor : _TMySQLCustomStmt
	{
		public TSourceToken _stOpen = null;
		public TSourceToken _stCursorName = null;
		
		public _TMysqlOpenCursor(TLzComponent AOwner):base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLOpenCursor;
		}
		
		public override void Dispose()
		{
			if (!Disposed_) 
			{

				base.Dispose();
				
				Disposed_ = true;
			}
		}

		static _TMysqlOpenCursor()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}



		#region _TMysqlOpenCursor.MetaClass 
		[System.Runtime.InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TMySQLCustomStmt.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMysqlOpenCursor).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(_TMysqlOpenCursor).TypeHandle;
				FClassParent = _TMySQLCustomStmt.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new _TMysqlOpenCursor(AOwner);
				return instance;
			}
		}
		#endregion _TMysqlOpenCursor.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a MySQL WHILE loop: keyword tokens, optional start and end labels, the loop
    /// condition and the statement list of the body.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMySQLWhileStmt : _TMySQLCustomStmt
	{
		public TSourceToken _stWhile = null;
		public TSourceToken _stDo = null;
		public TSourceToken _stEnd = null;
		public TSourceToken _stEndWhile = null;
		/// <summary>
		/// Label tokens stay null for an unlabelled loop.
		/// </summary>
		public TSourceToken _stStartLabel = null;
		public TSourceToken _stEndLabel = null;
		public TLz_Node _ndExpr = null;
		public TLz_List _lstStmt = null;
		
		public _TMySQLWhileStmt(TLzComponent AOwner):base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLWhileStmt;
		}
		
		public override void Dispose()
		{
			if (!Disposed_) 
			{

				base.Dispose();
				
				Disposed_ = true;
			}
		}

		static _TMySQLWhileStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}



		#region _TMySQLWhileStmt.MetaClass 
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : _TMySQLCustomStmt.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMySQLWhileStmt).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(_TMySQLWhileStmt).TypeHandle;
				FClassParent = _TMySQLCustomStmt.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new _TMySQLWhileStmt(AOwner);
				return instance;
			}
		}
		#endregion _TMySQLWhileStmt.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a MySQL REPEAT loop: like the WHILE node, but the condition pairs with the UNTIL
    /// token that follows the body.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMySQLRepeatStmt : _TMySQLCustomStmt
	{
		public TSourceToken _stRepeat = null;
		public TSourceToken _stUntil = null;
		public TSourceToken _stEnd = null;
		public TSourceToken _stEndRepeat = null;
		public TSourceToken _stStartLabel = null;
		public TSourceToken _stEndLabel = null;
		public TLz_Node _ndExpr = null;
		public TLz_List _lstStmt = null;
		
		public _TMySQLRepeatStmt(TLzComponent AOwner):base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLRepeatStmt;
		}
		
		public override void Dispose()
		{
			if (!Disposed_) 
			{

				base.Dispose();
				
				Disposed_ = true;
			}
		}

		static _TMySQLRepeatStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}



		#region _TMySQLRepeatStmt.MetaClass 
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : _TMySQLCustomStmt.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMySQLRepeatStmt).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(_TMySQLRepeatStmt).TypeHandle;
				FClassParent = _TMySQLCustomStmt.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new _TMySQLRepeatStmt(AOwner);
				return instance;
			}
		}
		#endregion _TMySQLRepeatStmt.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a MySQL LOOP statement, which has no condition node: only keyword tokens, optional
    /// labels and the body statement list.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMySQLLoopStmt : _TMySQLCustomStmt
	{
		public TSourceToken _stLoop = null;
		public TSourceToken _stEnd = null;
		public TSourceToken _stEndLoop = null;
		public TSourceToken _stStartLabel = null;
		public TSourceToken _stEndLabel = null;
		public TLz_List _lstStmt = null;
		
		public _TMySQLLoopStmt(TLzComponent AOwner):base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLLoopStmt;
		}
		
		public override void Dispose()
		{
			if (!Disposed_) 
			{

				base.Dispose();
				
				Disposed_ = true;
			}
		}

		static _TMySQLLoopStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}
		#region _TMySQLLoopStmt.MetaClass 
		[System.Runtime.InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TMySQLCustomStmt.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMySQLLoopStmt).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(_TMySQLLoopStmt).TypeHandle;
				FClassParent = _TMySQLCustomStmt.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new _TMySQLLoopStmt(AOwner);
				return instance;
			}
		}
		#endregion _TMySQLLoopStmt.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a MySQL IF statement: condition, THEN branch statements, a list of elseif branches
    /// and an optional else part.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMySQLIfStmt : _TMySQLCustomStmt
	{
		public TSourceToken _stIf = null;
		public TSourceToken _stThen = null;
		public TSourceToken _stEnd = null;
		public TSourceToken _stEndif = null;
		public TLz_Node _ndCondition = null;
		public TLz_List _lstStmt = null;
		/// <summary>
		/// Elseif branches in source order; null or unset when the statement has none.
		/// </summary>
		public TLz_List _lstElseIf = null;
		/// <summary>
		/// Else part held as a dummy node; null when no ELSE is written.
		/// </summary>
		public TLz_DummyNode _ndElseStmt = null;
		
		public _TMySQLIfStmt(TLzComponent AOwner):base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLIfStmt;
		}
		
		public override void Dispose()
		{
			if (!Disposed_) 
			{

				base.Dispose();
				
				Disposed_ = true;
			}
		}

		static _TMySQLIfStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}


		#region _TMySQLIfStmt.MetaClass 
		[System.Runtime.InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TMySQLCustomStmt.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMySQLIfStmt).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(_TMySQLIfStmt).TypeHandle;
				FClassParent = _TMySQLCustomStmt.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new _TMySQLIfStmt(AOwner);
				return instance;
			}
		}
		#endregion _TMySQLIfStmt.MetaClass 
		
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for one ELSEIF branch. Unlike its siblings it owns a statement list that it creates,
    /// formats, visits and disposes itself.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMySQLElseIf : _TMySQLCustomStmt
	{
		public TSourceToken _stElseIf = null;
		public TSourceToken _stThen = null;
		public TLz_Node _ndCondition = null;
		public TLz_List _lstStmt = null;
		
		/// <summary>
		/// Created in the constructor and freed in Dispose; p3_subnode and Iterate read the
		/// branch's statements from this list.
		/// </summary>
		public TLzStatementList sqlstmt;
		/// <summary>
		/// Formatting pass for the children: the condition is placed first with no indent and the
		/// ELSEIF token passed as its reference token, then each statement in turn.
		/// </summary>
		protected internal override void p3_subnode()
		{
			int i;
			
			
			this._ndCondition.ppv3(this, false, 0, 0, this._stElseIf, TLzOwnerLocation.elUnknown);
			
			// Runs zero times when the list is empty; with three statements it formats indexes 0,
			// 1 and 2.
			for (i = 0; i <= sqlstmt.Count() - 1; i ++)
			{
				// Statements get the configured indent length, so the branch body sits deeper than
				// the condition.
				this.sqlstmt[i].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, default(TLzOwnerLocation));
			}
		}
		
		/// <summary>
		/// The statement list must exist from construction on, because p3_subnode, Iterate and
		/// Dispose all use it without a null check.
		/// </summary>
		public _TMySQLElseIf(TLzComponent AOwner)  : base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLElseIf;
			
			sqlstmt = new TLzStatementList(true);
		}
		
		/// <summary>
		/// Empties and frees the owned statement list before handing over to the base, and only
		/// once thanks to the Disposed_ flag.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_) 
			{

				sqlstmt.Clear();
				sqlstmt.Free();
				
				base.Dispose();
				
				Disposed_ = true;
			}
		}
		
		
		/// <summary>
		/// Visits the ELSEIF token, the condition, the THEN token and then every statement in list
		/// order, bracketed by PreExecute and PostExecute.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_stElseIf.Iterate(pVisitor);
						_ndCondition.Iterate(pVisitor);
						_stThen.Iterate(pVisitor);
						// The do-while needs at least one element, so the lastIndex test guards
						// it: an empty list gives -1 and skips the loop. With Count 2, indexes 0
						// and 1 are visited and the loop stops when index reaches 2.
						int lastIndex;
						int index;
						lastIndex = sqlstmt.Count() - 1;
						if (lastIndex >= 0)
						{
							index = 0;
							do
							{
								sqlstmt[index].Iterate(pVisitor);
								index ++;
							}
							while (index != (lastIndex + 1));
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception exceptionRetVal)
					{
						// Rethrows as a new exception naming this class and " Iterate"; the caught
						// exception is not attached to it.
						Borland.Delphi.Units.System.ExceptObject = exceptionRetVal;
						Borland.Delphi.Units.System.ExceptObject = null;
						throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as _TMySQLElseIf.MetaClass) + " Iterate");
					}
				}
				finally
				{
					// Restores the visitor depth whether the visit finished or threw.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static _TMySQLElseIf()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}


    #region _TMySQLElseIf.MetaClass 
		[System.Runtime.InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TMySQLCustomStmt.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMySQLElseIf).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(_TMySQLElseIf).TypeHandle;
				FClassParent = _TMySQLCustomStmt.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new _TMySQLElseIf(AOwner);
				return instance;
			}
		}
		#endregion _TMySQLElseIf.MetaClass 
	}

}


namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Node for a MySQL CASE statement: an optional case argument, the WHEN clauses and an optional
    /// default part.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
	internal class _TMysqlCaseStmt : _TMySQLCustomStmt
	{
		public TSourceToken _stCase = null;
		public TSourceToken _stEnd = null;
		public TSourceToken _stIf = null;
		public TLz_Node _ndCaseArg = null;
		/// <summary>
		/// WHEN clauses in source order; the default part is null when no ELSE branch is written.
		/// </summary>
		public TLz_List _lstWhenClause = null;
		public TLz_DummyNode _ndCaseDefault = null;
		
		public _TMysqlCaseStmt(TLzComponent AOwner):base(AOwner)
		{
			Nodetype = TNodeTag.T_MySQLCaseStmt;
		}
		
		public override void Dispose()
		{
			if (!Disposed_) 
			{

				base.Dispose();
				
				Disposed_ = true;
			}
		}

		static _TMysqlCaseStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
		}



		#region _TMysqlCaseStmt.MetaClass 
		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : _TMySQLCustomStmt.MetaClass
		{
			new public static MetaClass Instance = new MetaClass();
			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMysqlCaseStmt).TypeHandle);
			}
			public MetaClass():base()
			{
				FInstanceTypeHandle = typeof(_TMysqlCaseStmt).TypeHandle;
				FClassParent = _TMySQLCustomStmt.MetaClass.Instance;
			}
			public override Object CreateInstance(TLzComponent AOwner)
			{
				Object instance;
				instance = new _TMysqlCaseStmt(AOwner);
				return instance;
			}
		}
		#endregion _TMysqlCaseStmt.MetaClass 
		
	}

}
