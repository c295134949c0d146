/*
 * Models a DB2 return-codes declaration as a statement object, a token-holding node and a pretty
 * printer. After the declare token come three optional groups, each guarded by one field: a
 * SQLSTATE group of five tokens keyed on _stSqlState, a SQLCODE group of two keyed on _stSqlCode,
 * and a default clause keyed on _ndDefaultValue. BuildSql (raw text), GetAsPrettyText (pretty
 * text) and Iterate (visitor) all walk these groups in the same order, and p3_subnode hands the
 * default-value subnode to ppv3. CreatePP builds the printer lazily, and each MetaClass keeps a
 * singleton Instance.
 */
using System;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Fields are read from the _TDb2ReturnCodesDeclaration found at Root. Another node type there
	/// makes the "as" cast null and the first member access throw.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2ReturnCodesDeclaration : TCustomDb2Stmt
	{
		/// <summary>
		/// Rebuilds FSqlDesc from raw AsText. For a statement with only the SQLCODE group, the
		/// result is declare, sqlcode and integer split by DmChars, plus any semicolon. Only the
		/// first token of each group is null-checked; the rest of a present group are read
		/// unguarded.
		/// </summary>
		protected internal override void BuildSql()
		{
			_TDb2ReturnCodesDeclaration ANode = Root as _TDb2ReturnCodesDeclaration;
			FSqlDesc = ANode._stDeclare.AsText;
			if (ANode._stSqlState != null)
			{
				// When _stSqlState is set, the character, left-paren, length and right-paren
				// tokens must also be set.
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				FSqlDesc = string.Concat(FSqlDesc, ANode._stSqlState.AsText);
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				FSqlDesc = string.Concat(FSqlDesc, ANode._stCharacter.AsText);
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				FSqlDesc = string.Concat(FSqlDesc, ANode._stLparen.AsText);
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				FSqlDesc = string.Concat(FSqlDesc, ANode._stLen.AsText);
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				FSqlDesc = string.Concat(FSqlDesc, ANode._stRparen.AsText);
			}
			if (ANode._stSqlCode != null)
			{
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				FSqlDesc = string.Concat(FSqlDesc, ANode._stSqlCode.AsText);
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				FSqlDesc = string.Concat(FSqlDesc, ANode._stInteger.AsText);
			}
			if (ANode._ndDefaultValue != null)
			{
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
				FSqlDesc = string.Concat(FSqlDesc, ANode._ndDefaultValue.token1.AsText);
				// The default value's text is passed through AdjustPos with GetPPLength(FSqlDesc)
				// + 1. FSqlDesc is evaluated before the separator in the same Concat is added, so
				// the +1 counts that separator. If GetPPLength reports 20, AdjustPos receives 21.
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(ANode._ndDefaultValue.node1.AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(FSqlDesc) + 1));
			}
			// The semicolon goes on with no separator in front of it.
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
		/// The printer is created once and reused while fPP is non-null.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TDb2ReturnCodesDeclarationPP(this);
			}
		}
		/// <summary>
		/// Only when a default clause exists, passes its value node to ppv3 with this statement,
		/// false, 0, 0, the default keyword token1 and elUnknown. Without a default clause, nothing
		/// is done.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if ((Root as _TDb2ReturnCodesDeclaration)._ndDefaultValue != null)
			{
				(Root as _TDb2ReturnCodesDeclaration)._ndDefaultValue.node1.ppv3(this, false, 0, 0, (Root as _TDb2ReturnCodesDeclaration)._ndDefaultValue.token1, TLzOwnerLocation.elUnknown);
			}
		}
		/// <summary>
		/// SqlStatementType marks the object as a return-codes declaration for code that branches
		/// on statement kind.
		/// </summary>
		public TDb2ReturnCodesDeclaration([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstDb2ReturnCodesDeclaration;
		}
		/// <summary>
		/// Disposed_ keeps base.Dispose from running more than once.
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
		/// Calls the base parse, then sets IsParsed and returns 0 without using any result from the
		/// base call.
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
		/// Visits tokens in the same order BuildSql emits them; each optional group is visited only
		/// when its leading field is non-null. Depth is restored in finally, and a false
		/// ContinueVisiting on entry skips everything.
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
				_TDb2ReturnCodesDeclaration ANode = fcRoot as _TDb2ReturnCodesDeclaration;
				pVisitor.PreExecute(this);
				ANode._stDeclare.Iterate(pVisitor);
				if (ANode._stSqlState != null)
				{
					ANode._stSqlState.Iterate(pVisitor);
					ANode._stCharacter.Iterate(pVisitor);
					ANode._stLparen.Iterate(pVisitor);
					ANode._stLen.Iterate(pVisitor);
					ANode._stRparen.Iterate(pVisitor);
				}
				if (ANode._stSqlCode != null)
				{
					ANode._stSqlCode.Iterate(pVisitor);
					ANode._stInteger.Iterate(pVisitor);
				}
				// The default keyword is visited before the value node, matching the text order.
				if (ANode._ndDefaultValue != null)
				{
					ANode._ndDefaultValue.token1.Iterate(pVisitor);
					ANode._ndDefaultValue.node1.Iterate(pVisitor);
				}
				if (_semicolon != null)
				{
					_semicolon.Iterate(pVisitor);
				}
				pVisitor.PostExecute(this);
			}
			catch (Exception e)
			{
                // Replaces any child exception with one whose message is the metaclass class name
                // plus " Iterate", dropping the original as inner exception.
                Borland.Delphi.Units.System.CurrentException = e;
                Borland.Delphi.Units.System.CurrentException = null;
                throw new System.Exception(string.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2ReturnCodesDeclaration.MetaClass), " Iterate"));
			}
			finally
			{
				pVisitor.Depth = pVisitor.Depth - 1;
			}
		}
		/// <summary>
		/// Ensures the db2sqlstatement unit's type initializer has run first.
		/// </summary>
		static TDb2ReturnCodesDeclaration()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			public static TDb2ReturnCodesDeclaration.MetaClass Instance = null;
			
			/// <summary>
			/// Links this metaclass to the base statement metaclass's Instance as its parent.
			/// </summary>
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TDb2ReturnCodesDeclaration).TypeHandle;
				FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}
			
			/// <summary>
			/// Creating Instance and then running the statement's type initializer makes the
			/// statement class ready as soon as the metaclass is used.
			/// </summary>
			static MetaClass()
			{
                Instance = new TDb2ReturnCodesDeclaration.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2ReturnCodesDeclaration).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new return-codes statement for the given vendor, as object.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = null;
				Result = new TDb2ReturnCodesDeclaration(pDbVendor);
				return Result;
			}
		}
	}

	/// <summary>
	/// Token holder for the statement; Nodetype tags it as T_Db2ReturnCodesDeclaration.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2ReturnCodesDeclaration : _TDb2CustomStmt
	{
		public TSourceToken _stDeclare;
		/// <summary>
		/// _stSqlState and _stSqlCode are the guards: each reader checks only these and then reads
		/// the rest of its group.
		/// </summary>
		public TSourceToken _stSqlState;
		public TSourceToken _stSqlCode;
		public TSourceToken _stCharacter;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		public TSourceToken _stLen;
		public TSourceToken _stInteger;
		/// <summary>
		/// token1 is the default keyword and node1 the value; both are read whenever this field is
		/// non-null.
		/// </summary>
		public TLz_DummyNode _ndDefaultValue;
		public _TDb2ReturnCodesDeclaration(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2ReturnCodesDeclaration;
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		static _TDb2ReturnCodesDeclaration()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static _TDb2ReturnCodesDeclaration.MetaClass Instance = null;
			
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TDb2ReturnCodesDeclaration).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}
			
			static MetaClass()
			{
                Instance = new _TDb2ReturnCodesDeclaration.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2ReturnCodesDeclaration).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new node owned by AOwner.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = null;
				Result = new _TDb2ReturnCodesDeclaration(AOwner);
				return Result;
			}
		}
	}

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2concretepp")]
	internal class TDb2ReturnCodesDeclarationPP : TCustomPP
	{
		/// <summary>
		/// A wrong owner type yields an error message naming the owner's class. An unparsed owner
		/// is parsed once, and "" is returned if it remains unparsed. Otherwise the pretty text
		/// follows BuildSql's layout using AsPrettyText, with InPrettyPrint true during the build.
		/// </summary>
		protected internal override String GetAsPrettyText()
		{
			String result = null;
			TDb2ReturnCodesDeclaration AFmlBody = null;
			_TDb2ReturnCodesDeclaration ANode = null;
            bool isOwnerType = Owner is TDb2ReturnCodesDeclaration;
            if (!isOwnerType)
			{
				result = string.Concat("Owner class should be TDb2ReturnCodesDeclaration, error classtype:", TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg));
			}
			else 
			{
				AFmlBody = (TDb2ReturnCodesDeclaration)Owner;
				if (!AFmlBody.IsParsed)
				{
					// The second IsParsed check turns a parse that did not set the flag into an
					// empty result.
					AFmlBody.ParseStatement(null, false);
				}
				if (!AFmlBody.IsParsed)
				{
					result = "";
					return result;
				}
				AFmlBody.InPrettyPrint = true;
				result = "";
				ANode = AFmlBody.Root as _TDb2ReturnCodesDeclaration;
				AFmlBody.InPrettyPrint = true;
				result = ANode._stDeclare.AsPrettyText;
				if (ANode._stSqlState != null)
				{
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._stSqlState.AsPrettyText);
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._stCharacter.AsPrettyText);
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._stLparen.AsPrettyText);
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._stLen.AsPrettyText);
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._stRparen.AsPrettyText);
				}
				if (ANode._stSqlCode != null)
				{
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._stSqlCode.AsPrettyText);
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._stInteger.AsPrettyText);
				}
				if (ANode._ndDefaultValue != null)
				{
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
					result = string.Concat(result, ANode._ndDefaultValue.token1.AsPrettyText);
					// As in BuildSql, GetPPLength(result) + 1 is taken before the separator lands
					// in result, so the +1 counts that separator.
					result = string.Concat(result, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(ANode._ndDefaultValue.node1.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(result) + 1));
				}
				if (AFmlBody._semicolon != null)
				{
					result += AFmlBody._semicolon.AsPrettyText;
				}
				// Clears InPrettyPrint once the semicolon, if any, has been added.
				AFmlBody.InPrettyPrint = false;
			}
			return result;
		}
		static TDb2ReturnCodesDeclarationPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}
		public TDb2ReturnCodesDeclarationPP(TLzComponent AOwner) : base(AOwner)
		{
			
		}

		/// <summary>
		/// Metaclass for the printer, parented under CustomPPClass.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TCustomPP.CustomPPMeta
        {
			public static TDb2ReturnCodesDeclarationPP.MetaClass Instance = null;
			
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TDb2ReturnCodesDeclarationPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
			static MetaClass()
			{
                Instance = new TDb2ReturnCodesDeclarationPP.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2ReturnCodesDeclarationPP).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new printer owned by AOwner.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = null;
				Result = new TDb2ReturnCodesDeclarationPP(AOwner);
				return Result;
			}
		}
	}
}
