/*
 * Models a DB2 condition declaration with three classes: a statement object, a syntax node holding
 * its tokens, and a pretty printer. BuildSql and the printer both read the node through Root. They
 * join the declare, condition-name, condition and for tokens plus token1 with the DmChars
 * separator, add token2 and token3 only when non-null, and then add the semicolon with no
 * separator. Iterate visits the same tokens in the same order between PreExecute and PostExecute.
 * Each MetaClass builds a singleton Instance in its static constructor and makes sure the related
 * type initializers have run.
 */
using System;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// The statement's tokens live on a _TDb2ConditionDeclaration node reached through Root (fcRoot
	/// in Iterate). The "as" casts assume that type: any other type yields null, and the first
	/// field access then throws NullReferenceException.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2ConditionDeclaration : TCustomDb2Stmt
	{
		/// <summary>
		/// Rebuilds FSqlDesc from each token's raw AsText. With token2 present and token3 null, the
		/// result is declare, name, condition, for, token1 and token2, each pair split by DmChars,
		/// with the semicolon appended directly. The four _st tokens and token1 are read without
		/// null checks, so all five must be set.
		/// </summary>
		protected internal override void BuildSql()
		{
			_TDb2ConditionDeclaration ANode = Root as _TDb2ConditionDeclaration;
			FSqlDesc = ANode._stDeclare.AsText;
			FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
			FSqlDesc = string.Concat(FSqlDesc, ANode._stConditionName.AsText);
			FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
			FSqlDesc = string.Concat(FSqlDesc, ANode._stCondition.AsText);
			FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
			FSqlDesc = string.Concat(FSqlDesc, ANode._stFor.AsText);
			FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
			FSqlDesc = string.Concat(FSqlDesc, ANode._ndNamedCondition.token1.AsText);
			// Each optional token brings its own leading separator, so an absent token leaves no
			// stray separator behind.
			if (ANode._ndNamedCondition.token2 != null)
			{
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				FSqlDesc = string.Concat(FSqlDesc, ANode._ndNamedCondition.token2.AsText);
			}
			if (ANode._ndNamedCondition.token3 != null)
			{
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				FSqlDesc = string.Concat(FSqlDesc, ANode._ndNamedCondition.token3.AsText);
			}
			// The semicolon is concatenated with no separator so it touches the last token.
			if (_semicolon != null)
			{
				FSqlDesc += _semicolon.AsText;
			}
		}
		protected internal override void clear()
		{
			base.clear();
		}
		/// <summary>
		/// Creates the printer only when fPP is null, so repeated calls reuse one instance. Passing
		/// this as owner lets the printer's owner-type check succeed.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TDb2ConditionDeclarationPP(this);
			}
		}
		/// <summary>
		/// Setting SqlStatementType lets code that branches on statement kind recognise a condition
		/// declaration.
		/// </summary>
		public TDb2ConditionDeclaration([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstDb2ConditionDeclaration;
		}
		/// <summary>
		/// The Disposed_ flag makes a second Dispose call a no-op, so base.Dispose runs once.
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
		/// Runs the base parse, then sets IsParsed and returns 0 without using any result of the
		/// base call. The printer reads IsParsed to decide whether it can render.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result = 0;
			base.DoParseStatement(pSql);
			IsParsed = true;
			Result = 0;
			return Result;
		}
		/// <summary>
		/// Depth rises on entry and is lowered in finally, so it stays balanced even when a child
		/// visit throws. When ContinueVisiting is already false, the method returns before touching
		/// Depth or any token.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
        {
			if (!pVisitor.ContinueVisiting)
			{
				return;
			}
			pVisitor.Depth = pVisitor.Depth + 1;
			try 
			{
				_TDb2ConditionDeclaration ANode = fcRoot as _TDb2ConditionDeclaration;
				pVisitor.PreExecute(this);
				ANode._stDeclare.Iterate(pVisitor);
				ANode._stConditionName.Iterate(pVisitor);
				ANode._stCondition.Iterate(pVisitor);
				ANode._stFor.Iterate(pVisitor);
				ANode._ndNamedCondition.token1.Iterate(pVisitor);
				if (ANode._ndNamedCondition.token2 != null)
				{
					ANode._ndNamedCondition.token2.Iterate(pVisitor);
				}
				if (ANode._ndNamedCondition.token3 != null)
				{
					ANode._ndNamedCondition.token3.Iterate(pVisitor);
				}
				if (_semicolon != null)
				{
					_semicolon.Iterate(pVisitor);
				}
				pVisitor.PostExecute(this);
			}
			catch (Exception e)
			{
                // Whatever a child throws is replaced by a new Exception whose message is the
                // metaclass's class name followed by " Iterate". The original exception is not
                // attached as the inner exception.
                Borland.Delphi.Units.System.CurrentException = e;
                Borland.Delphi.Units.System.CurrentException = null;
                throw new System.Exception(string.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2ConditionDeclaration.MetaClass), " Iterate"));
			}
			finally
			{
				pVisitor.Depth = pVisitor.Depth - 1;
			}
		}
		/// <summary>
		/// Makes sure the db2sqlstatement unit's type initializer has run before this class is
		/// first used.
		/// </summary>
		static TDb2ConditionDeclaration()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		/// <summary>
		/// Class-reference object for the statement. It stores the instance type handle and the
		/// parent metaclass, and exposes one shared Instance.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			public static TDb2ConditionDeclaration.MetaClass Instance = null;
			
			/// <summary>
			/// FClassParent links to the base statement metaclass's Instance, forming the parent
			/// chain between metaclasses.
			/// </summary>
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TDb2ConditionDeclaration).TypeHandle;
				FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}
			
			/// <summary>
			/// Building Instance and then running the statement's type initializer means touching
			/// the metaclass also initialises TDb2ConditionDeclaration and, through it, its unit.
			/// </summary>
			static MetaClass()
			{
                Instance = new TDb2ConditionDeclaration.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2ConditionDeclaration).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new statement for the given vendor, typed as object so callers going
			/// through the metaclass need not know the concrete class.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = null;
				Result = new TDb2ConditionDeclaration(pDbVendor);
				return Result;
			}
		}
	}

	/// <summary>
	/// Holds the tokens that BuildSql, Iterate and the printer read. Nodetype tags it as
	/// T_Db2ConditionDeclaration.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2ConditionDeclaration : _TDb2CustomStmt
	{
		public TSourceToken _stDeclare;
		public TSourceToken _stConditionName;
		public TSourceToken _stCondition;
		public TSourceToken _stFor;
		/// <summary>
		/// Every reader uses token1 unconditionally, while token2 and token3 are null-checked
		/// before use.
		/// </summary>
		public TLz_DummyNode _ndNamedCondition;
		public _TDb2ConditionDeclaration(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2ConditionDeclaration;
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		static _TDb2ConditionDeclaration()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static _TDb2ConditionDeclaration.MetaClass Instance = null;
			
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TDb2ConditionDeclaration).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}
			
			static MetaClass()
			{
                Instance = new _TDb2ConditionDeclaration.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2ConditionDeclaration).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new node owned by AOwner.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = null;
				Result = new _TDb2ConditionDeclaration(AOwner);
				return Result;
			}
		}
	}

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
	internal class TDb2ConditionDeclarationPP : TCustomPP
	{
		/// <summary>
		/// For an owner of another type, this returns an error message naming that owner's class
		/// instead of SQL. Otherwise it parses on demand and returns "" if IsParsed is still false.
		/// It emits AsPrettyText of the same tokens, in the same order and with the same separators
		/// as BuildSql.
		/// </summary>
		protected internal override String GetAsPrettyText()
		{
			String result = null;
			TDb2ConditionDeclaration AFmlBody = null;
			_TDb2ConditionDeclaration ANode = null;
            bool isOwnerType = Owner is TDb2ConditionDeclaration;
            if (!isOwnerType)
			{
				result = string.Concat("Owner class should be TDb2ConditionDeclaration, error classtype:", TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg));
			}
			else 
			{
				AFmlBody = (TDb2ConditionDeclaration)Owner;
				if (!AFmlBody.IsParsed)
				{
					// Parses lazily. The second IsParsed check then returns "" when that parse did
					// not mark the statement parsed.
					AFmlBody.ParseStatement(null, false);
				}
				if (!AFmlBody.IsParsed)
				{
					result = "";
					return result;
				}
				// InPrettyPrint stays true while the tokens render and is set back to false after
				// the semicolon is added.
				AFmlBody.InPrettyPrint = true;
				result = "";
				ANode = AFmlBody.Root as _TDb2ConditionDeclaration;
				AFmlBody.InPrettyPrint = true;
				result = ANode._stDeclare.AsPrettyText;
				result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				result = string.Concat(result, ANode._stConditionName.AsPrettyText);
				result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				result = string.Concat(result, ANode._stCondition.AsPrettyText);
				result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				result = string.Concat(result, ANode._stFor.AsPrettyText);
				result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				result = string.Concat(result, ANode._ndNamedCondition.token1.AsPrettyText);
				if (ANode._ndNamedCondition.token2 != null)
				{
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._ndNamedCondition.token2.AsPrettyText);
				}
				if (ANode._ndNamedCondition.token3 != null)
				{
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._ndNamedCondition.token3.AsPrettyText);
				}
				if (AFmlBody._semicolon != null)
				{
					result += AFmlBody._semicolon.AsPrettyText;
				}
				AFmlBody.InPrettyPrint = false;
			}
			return result;
		}
		static TDb2ConditionDeclarationPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}
		public TDb2ConditionDeclarationPP(TLzComponent AOwner) : base(AOwner)
		{
			
		}

		/// <summary>
		/// Parent metaclass is CustomPPClass, placing this printer under the generic printer
		/// metaclass.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TCustomPP.CustomPPMeta
        {
			public static TDb2ConditionDeclarationPP.MetaClass Instance = null;
			
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TDb2ConditionDeclarationPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
			static MetaClass()
			{
                Instance = new TDb2ConditionDeclarationPP.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2ConditionDeclarationPP).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new printer whose Owner is AOwner.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = null;
				Result = new TDb2ConditionDeclarationPP(AOwner);
				return Result;
			}
		}
	}
}
