/*
 * Defines two parse-tree nodes for DB2 column clauses, each holding the source tokens and child
 * nodes of one clause and rebuilding its text from them. An integer kind field selects which
 * tokens are read: five forms for a column alteration and three for a generated-column spec. A
 * column alteration of kind 2 embeds a generated-column spec node and hands the rest of its text
 * and visiting to it. GetAsText, GetAsPrettyText and Iterate walk the same tokens in the same
 * order, so a token added to one form must be added to all three. Each class has a nested
 * MetaClass whose singleton records the node type and constructs instances for a given owner.
 */
using System;
using gudusoft.gsqlparser.Units;
using Borland.Delphi;
using Borland.Delphi.Units;
using SystemUtils = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser {
	/// <summary>
	/// TLz_Db2ColumnAlteration
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_Db2ColumnAlteration : TLz_Node
	{
		/// <summary>
		/// Read first by every method and for every _Kind, so it must be set before text is built
		/// or the node is visited.
		/// </summary>
		public TSourceToken _stTableColumnName;
		public TSourceToken _stSet;
		public TSourceToken _stData;
		public TSourceToken _stType;
		public TSourceToken _stVarchar;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		public TSourceToken _stCharacter;
		public TSourceToken _stchar;
		public TSourceToken _stVarying;
		public TSourceToken _stVargraphic;
		public TSourceToken _stExpression;
		public TSourceToken _stAs;
		public TSourceToken _stInline;
		public TSourceToken _stLength;
		public TSourceToken _stLengthValue;
		public TSourceToken _stCompress;
		public TSourceToken _stSystem;
		public TSourceToken _stOff;
		public TSourceToken _stDefault;
		/// <summary>
		/// Read only when _Kind is 2; its own text and visit order depend on its _kind.
		/// </summary>
		public TLz_Db2GeneratedColumnSpec _ndGeneratedColumnSpec;
		/// <summary>
		/// Picks one of five forms, 1 to 5; tokens outside the chosen form are not read and may
		/// stay null. Any other value makes the text just the column name, and Iterate then visits
		/// only that token.
		/// </summary>
		public int _Kind;
		/// <summary>
		/// Child expression read only when _Kind is 3, where it sits between _stLparen and
		/// _stRparen.
		/// </summary>
		public TLz_Node _ndExpr;

		/// <summary>
		/// Builds the clause by appending each token's text after lzbasetype.DmChars, so tokens are
		/// always separated by that string and nothing is put before the column name.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result = _stTableColumnName.AsText;
			switch (_Kind)
			{
				// Type change form. _stVarying must be set whenever _stCharacter or _stchar is,
				// because it is written without its own check; the parenthesised length is always
				// written, so _stLparen, _stLengthValue and _stRparen must all be set.
				case 1: 
					result += lzbasetype.DmChars + _stSet.AsText;
					result += lzbasetype.DmChars + _stData.AsText;
					result += lzbasetype.DmChars + _stType.AsText;
					if (_stVarchar != null)
						result += lzbasetype.DmChars + _stVarchar.AsText;
					if (_stCharacter != null)
					{
						result += lzbasetype.DmChars + _stCharacter.AsText;
						result += lzbasetype.DmChars + _stVarying.AsText;
					}
					if (_stchar != null)
					{
						result += lzbasetype.DmChars + _stchar.AsText;
						result += lzbasetype.DmChars + _stVarying.AsText;
					}
					if (_stVargraphic != null)
						result += lzbasetype.DmChars + _stVargraphic.AsText;
					result += lzbasetype.DmChars + _stLparen.AsText;
					result += lzbasetype.DmChars + _stLengthValue.AsText;
					result += lzbasetype.DmChars + _stRparen.AsText;
					break;
				// The generated-column spec supplies everything after the set token.
				case 2: 
					result += lzbasetype.DmChars + _stSet.AsText;
					result += lzbasetype.DmChars + _ndGeneratedColumnSpec.AsText;
					break;
				// Expression form: the child expression is written between the two parenthesis
				// tokens.
				case 3: 
					result += lzbasetype.DmChars + _stSet.AsText;
					result += lzbasetype.DmChars + _stExpression.AsText;
					result += lzbasetype.DmChars + _stAs.AsText;
					result += lzbasetype.DmChars + _stLparen.AsText;
					result += lzbasetype.DmChars + _ndExpr.AsText;
					result += lzbasetype.DmChars + _stRparen.AsText;
					break;
				// Inline length form, ending with the length value and no parentheses.
				case 4: 
					result += lzbasetype.DmChars + _stSet.AsText;
					result += lzbasetype.DmChars + _stInline.AsText;
					result += lzbasetype.DmChars + _stLength.AsText;
					result += lzbasetype.DmChars + _stLengthValue.AsText;
					break;
				// Compression form, the only one without _stSet; _stDefault is written only
				// together with _stSystem, while _stOff is checked on its own.
				case 5: 
					result += lzbasetype.DmChars + _stCompress.AsText;
					if (_stSystem != null)
					{
						result += lzbasetype.DmChars + _stSystem.AsText;
						result += lzbasetype.DmChars + _stDefault.AsText;
					}
					if (_stOff != null)
						result += lzbasetype.DmChars + _stOff.AsText;
					break;
			}
			return result;
		}

		/// <summary>
		/// Same token order and null checks as GetAsText, using each part's pretty text instead.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string result = _stTableColumnName.AsPrettyText;
			switch (_Kind)
			{
				case 1: 
					result += lzbasetype.DmChars + _stSet.AsPrettyText;
					result += lzbasetype.DmChars + _stData.AsPrettyText;
					result += lzbasetype.DmChars + _stType.AsPrettyText;
					if (_stVarchar != null)
						result += lzbasetype.DmChars + _stVarchar.AsPrettyText;
					if (_stCharacter != null)
					{
						result += lzbasetype.DmChars + _stCharacter.AsPrettyText;
						result += lzbasetype.DmChars + _stVarying.AsPrettyText;
					}
					if (_stchar != null)
					{
						result += lzbasetype.DmChars + _stchar.AsPrettyText;
						result += lzbasetype.DmChars + _stVarying.AsPrettyText;
					}
					if (_stVargraphic != null)
						result += lzbasetype.DmChars + _stVargraphic.AsPrettyText;
					result += lzbasetype.DmChars + _stLparen.AsPrettyText;
					result += lzbasetype.DmChars + _stLengthValue.AsPrettyText;
					result += lzbasetype.DmChars + _stRparen.AsPrettyText;
					break;
				case 2: 
					result += lzbasetype.DmChars + _stSet.AsPrettyText;
					result += lzbasetype.DmChars + _ndGeneratedColumnSpec.AsPrettyText;
					break;
				case 3: 
					result += lzbasetype.DmChars + _stSet.AsPrettyText;
					result += lzbasetype.DmChars + _stExpression.AsPrettyText;
					result += lzbasetype.DmChars + _stAs.AsPrettyText;
					result += lzbasetype.DmChars + _stLparen.AsPrettyText;
					// Passes the pretty width of everything built so far plus one, so the
					// expression is laid out relative to where it starts; result already holds the
					// left parenthesis here. Example: if GetPPLength gives 40, AdjustPos receives
					// 41.
					result += lzbasetype.DmChars + lzbasetype.AdjustPos(_ndExpr.AsPrettyText, lzbasetype.GetPPLength(result) + 1);
					result += lzbasetype.DmChars + _stRparen.AsPrettyText;
					break;
				case 4: 
					result += lzbasetype.DmChars + _stSet.AsPrettyText;
					result += lzbasetype.DmChars + _stInline.AsPrettyText;
					result += lzbasetype.DmChars + _stLength.AsPrettyText;
					result += lzbasetype.DmChars + _stLengthValue.AsPrettyText;
					break;
				case 5: 
					result += lzbasetype.DmChars + _stCompress.AsPrettyText;
					if (_stSystem != null)
					{
						result += lzbasetype.DmChars + _stSystem.AsPrettyText;
						result += lzbasetype.DmChars + _stDefault.AsPrettyText;
					}
					if (_stOff != null)
						result += lzbasetype.DmChars + _stOff.AsPrettyText;
					break;
			}
			return result;
		}

		public TLz_Db2ColumnAlteration(TLzComponent AOwner)
			: base(AOwner)
		{
		}

		/// <summary>
		/// The Disposed_ flag makes any later call do nothing, so base cleanup runs once.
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
		/// Visits this node, then its tokens in the order GetAsText writes them, between PreExecute
		/// and PostExecute. When ContinueVisiting is false nothing is visited, not even this node.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised before the try and lowered in finally, so it is restored even
				// when a child throws.
				pVisitor.Depth++;
				try
				{
					pVisitor.PreExecute(this);
					_stTableColumnName.Iterate(pVisitor);
					switch (_Kind)
					{
						case 1: 
							_stSet.Iterate(pVisitor);
							_stData.Iterate(pVisitor);
							_stType.Iterate(pVisitor);
							if (_stVarchar != null)
								_stVarchar.Iterate(pVisitor);
							if (_stCharacter != null)
							{
								_stCharacter.Iterate(pVisitor);
								_stVarying.Iterate(pVisitor);
							}
							if (_stchar != null)
							{
								_stchar.Iterate(pVisitor);
								_stVarying.Iterate(pVisitor);
							}
							if (_stVargraphic != null)
								_stVargraphic.Iterate(pVisitor);
							_stLparen.Iterate(pVisitor);
							_stLengthValue.Iterate(pVisitor);
							_stRparen.Iterate(pVisitor);
							break;
						case 2: 
							_stSet.Iterate(pVisitor);
							_ndGeneratedColumnSpec.Iterate(pVisitor);
							break;
						case 3: 
							_stSet.Iterate(pVisitor);
							_stExpression.Iterate(pVisitor);
							_stAs.Iterate(pVisitor);
							_stLparen.Iterate(pVisitor);
							_ndExpr.Iterate(pVisitor);
							_stRparen.Iterate(pVisitor);
							break;
						case 4: 
							_stSet.Iterate(pVisitor);
							_stInline.Iterate(pVisitor);
							_stLength.Iterate(pVisitor);
							_stLengthValue.Iterate(pVisitor);
							break;
						case 5: 
							_stCompress.Iterate(pVisitor);
							if (_stSystem != null)
							{
								_stSystem.Iterate(pVisitor);
								_stDefault.Iterate(pVisitor);
							}
							if (_stOff != null)
								_stOff.Iterate(pVisitor);
							break;
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception E)
				{
					// A failure anywhere in the visit is replaced by a new exception whose message
					// is this node's class name followed by Iterate; the caught exception is not
					// attached to it.
					SystemUtils.ExceptionInst = E;
					SystemUtils.ExceptionInst = null;
					throw new Exception(TLzComponent.ClassName(SystemUtils.ClassOf(this) as MetaClass) + " " + "Iterate");
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}

		/// <summary>
		/// Forces the static constructor of u_parsenodes to run before this type is first used.
		/// </summary>
		static TLz_Db2ColumnAlteration()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

        /// <summary>
        ///  TLz_Db2ColumnAlteration (TLz_Node.vp Class)
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
         [CLSCompliant(false)]
		public class MetaClass : TLz_Node.vp
		{
			/// <summary>
			/// Singleton created by the static constructor below.
			/// </summary>
			public static MetaClass Instance;

			/// <summary>
			/// Records the node type this MetaClass stands for and its parent class entry.
			/// </summary>
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_Db2ColumnAlteration).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			/// <summary>
			/// Creating Instance and then running the node's static constructor means touching the
			/// MetaClass also initializes the node type and, through it, u_parsenodes.
			/// </summary>
			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_Db2ColumnAlteration).TypeHandle);
			}

			/// <summary>
			/// Creates a new node owned by AOwner; it is returned as Object, so callers cast it.
			/// </summary>
			public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				Object result = new TLz_Db2ColumnAlteration(AOwner);
				return result;
			}
		}

    }

	/// <summary>
	/// TLz_Db2GeneratedColumnSpec
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_Db2GeneratedColumnSpec : TLz_Node
	{
		public TSourceToken _stWith;
		public TSourceToken _stDefault;
		public TSourceToken _stGenerated;
		public TSourceToken _stAlways;
		public TSourceToken _stAs;
		public TSourceToken _stBy;
		public TSourceToken _stIdentity;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		public TSourceToken _stTypeToken;
		/// <summary>
		/// Optional in kind 1; when null only the default token (and _stWith if set) is written.
		/// </summary>
		public TLz_Node _ndDefaultExpr;
		/// <summary>
		/// Required in kind 3, written after the optional type token.
		/// </summary>
		public TLz_Node _ndGeneratedExpr;
		/// <summary>
		/// Options read only in kind 2; every item must be a TLz_DummyNode, since the loops cast
		/// each one directly.
		/// </summary>
		public TLz_List _lstIdentityOptions;
		/// <summary>
		/// Picks one of three forms, 1 to 3. The constructor sets 0, and for 0 or any value outside
		/// 1 to 3 both text methods return null and Iterate visits only this node.
		/// </summary>
		public int _kind;

		/// <summary>
		/// Unlike the column alteration, result starts as null and each form assigns or appends to
		/// it.
		/// </summary>
		protected internal override string GetAsText()
		{
			int i = _kind;
			string result = default(string);
			switch (i)
			{
				// Default form. When _stWith is null, appending to the null result yields just the
				// default token's text, because C# string concatenation treats null as empty.
				case 1: 
					if (_stWith != null)
						result = _stWith.AsText + lzbasetype.DmChars;
					result += _stDefault.AsText;
					if (_ndDefaultExpr != null)
						result += lzbasetype.DmChars + _ndDefaultExpr.AsText;
					break;
				// Identity form: _stAlways and the _stBy with _stDefault pair are each optional,
				// while _stAs and _stIdentity are always written.
				case 2: 
					result = _stGenerated.AsText;
					if (_stAlways != null)
						result += lzbasetype.DmChars + _stAlways.AsText;
					if (_stBy != null)
					{
						result += lzbasetype.DmChars + _stBy.AsText;
						result += lzbasetype.DmChars + _stDefault.AsText;
					}
					result += lzbasetype.DmChars + _stAs.AsText;
					result += lzbasetype.DmChars + _stIdentity.AsText;
					// Options are written only when the list exists, and _stLparen and _stRparen
					// must then be set.
					if (_lstIdentityOptions != null)
					{
						string lsOptions = "";
						result += lzbasetype.DmChars + _stLparen.AsText;
						int forLimit = _lstIdentityOptions.Count() - 1;
						// Each option writes token1 plus optional token2 and token3; between two
						// options the later option's TokenBefore is appended, so n options get n-1
						// separators. Example with two: i1=0 writes option 0 then option 1's
						// TokenBefore, and i1=1 writes option 1 only. An empty list skips the loop
						// and leaves just the parentheses.
						for (int i1 = 0; i1 <= forLimit; ++i1)
						{
							TLz_DummyNode oOption = (TLz_DummyNode)_lstIdentityOptions[i1];
							lsOptions += oOption.token1.AsText;
							if (oOption.token2 != null)
								lsOptions += lzbasetype.DmChars + oOption.token2.AsText;
							if (oOption.token3 != null)
								lsOptions += lzbasetype.DmChars + oOption.token3.AsText;
							if (i1 != _lstIdentityOptions.Count() - 1)
								lsOptions += (_lstIdentityOptions[i1 + 1] as TLz_DummyNode).TokenBefore.AsText + lzbasetype.DmChars;
						}
						// The options string is wrapped in DmChars on both sides, then the closing
						// parenthesis follows.
						result += lzbasetype.DmChars + lsOptions + lzbasetype.DmChars + _stRparen.AsText;
					}
					break;
				// Expression form: _stAlways is required here, unlike kind 2, and _stTypeToken is
				// optional before the expression.
				case 3: 
					result = _stGenerated.AsText;
					result += lzbasetype.DmChars + _stAlways.AsText;
					result += lzbasetype.DmChars + _stAs.AsText;
					result += lzbasetype.DmChars + _stLparen.AsText;
					if (_stTypeToken != null)
						result += lzbasetype.DmChars + _stTypeToken.AsText;
					result += lzbasetype.DmChars + _ndGeneratedExpr.AsText;
					result += lzbasetype.DmChars + _stRparen.AsText;
					break;
			}
			return result;
		}

		/// <summary>
		/// Mirrors GetAsText form by form with pretty text; child expressions get no position
		/// adjustment here.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			int i = _kind;
			string result = default(string);
			switch (i)
			{
				case 1: 
					if (_stWith != null)
						result = _stWith.AsPrettyText + lzbasetype.DmChars;
					result += _stDefault.AsPrettyText;
					if (_ndDefaultExpr != null)
						result += lzbasetype.DmChars + _ndDefaultExpr.AsPrettyText;
					break;
				case 2: 
					result = _stGenerated.AsPrettyText;
					if (_stAlways != null)
						result += lzbasetype.DmChars + _stAlways.AsPrettyText;
					if (_stBy != null)
					{
						result += lzbasetype.DmChars + _stBy.AsPrettyText;
						result += lzbasetype.DmChars + _stDefault.AsPrettyText;
					}
					result += lzbasetype.DmChars + _stAs.AsPrettyText;
					result += lzbasetype.DmChars + _stIdentity.AsPrettyText;
					if (_lstIdentityOptions != null)
					{
						string lsOptions = "";
						result += lzbasetype.DmChars + _stLparen.AsPrettyText;
						int forLimit = _lstIdentityOptions.Count() - 1;
						for (int i1 = 0; i1 <= forLimit; ++i1)
						{
							TLz_DummyNode oOption = (TLz_DummyNode)_lstIdentityOptions[i1];
							lsOptions += oOption.token1.AsPrettyText;
							if (oOption.token2 != null)
								lsOptions += lzbasetype.DmChars + oOption.token2.AsPrettyText;
							if (oOption.token3 != null)
								lsOptions += lzbasetype.DmChars + oOption.token3.AsPrettyText;
							if (i1 != _lstIdentityOptions.Count() - 1)
								lsOptions += (_lstIdentityOptions[i1 + 1] as TLz_DummyNode).TokenBefore.AsPrettyText + lzbasetype.DmChars;
						}
						result += lzbasetype.DmChars + lsOptions + lzbasetype.DmChars + _stRparen.AsPrettyText;
					}
					break;
				case 3: 
					result = _stGenerated.AsPrettyText;
					result += lzbasetype.DmChars + _stAlways.AsPrettyText;
					result += lzbasetype.DmChars + _stAs.AsPrettyText;
					result += lzbasetype.DmChars + _stLparen.AsPrettyText;
					if (_stTypeToken != null)
						result += lzbasetype.DmChars + _stTypeToken.AsPrettyText;
					result += lzbasetype.DmChars + _ndGeneratedExpr.AsPrettyText;
					result += lzbasetype.DmChars + _stRparen.AsPrettyText;
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the node tag and starts _kind at 0, so the node produces no text until a form is
		/// chosen.
		/// </summary>
		public TLz_Db2GeneratedColumnSpec(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2GeneratedColumnSpec;
			_kind = 0;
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
		/// Visit order matches GetAsText, including each option's TokenBefore separator, so
		/// visitors see tokens in the order the text is built.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					pVisitor.PreExecute(this);
					switch (_kind)
					{
						case 1: 
							if (_stWith != null)
								_stWith.Iterate(pVisitor);
							_stDefault.Iterate(pVisitor);
							if (_ndDefaultExpr != null)
								_ndDefaultExpr.Iterate(pVisitor);
							break;
						case 2: 
							_stGenerated.Iterate(pVisitor);
							if (_stAlways != null)
								_stAlways.Iterate(pVisitor);
							if (_stBy != null)
							{
								_stBy.Iterate(pVisitor);
								_stDefault.Iterate(pVisitor);
							}
							_stAs.Iterate(pVisitor);
							_stIdentity.Iterate(pVisitor);
							if (_lstIdentityOptions != null)
							{
								_stLparen.Iterate(pVisitor);
								int forLimit = _lstIdentityOptions.Count() - 1;
								for (int i1 = 0; i1 <= forLimit; ++i1)
								{
									TLz_DummyNode oOption = (TLz_DummyNode)_lstIdentityOptions[i1];
									oOption.token1.Iterate(pVisitor);
									if (oOption.token2 != null)
										oOption.token2.Iterate(pVisitor);
									if (oOption.token3 != null)
										oOption.token3.Iterate(pVisitor);
									// The separator is visited after the current option; the last
									// option has none.
									if (i1 != _lstIdentityOptions.Count() - 1)
										(_lstIdentityOptions[i1 + 1] as TLz_DummyNode).TokenBefore.Iterate(pVisitor);
								}
								_stRparen.Iterate(pVisitor);
							}
							break;
						case 3: 
							_stGenerated.Iterate(pVisitor);
							_stAlways.Iterate(pVisitor);
							_stAs.Iterate(pVisitor);
							_stLparen.Iterate(pVisitor);
							if (_stTypeToken != null)
								_stTypeToken.Iterate(pVisitor);
							_ndGeneratedExpr.Iterate(pVisitor);
							_stRparen.Iterate(pVisitor);
							break;
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception E)
				{
					// Any failure is replaced by a new exception carrying only this node's class
					// name and Iterate; the caught exception is not attached.
					SystemUtils.ExceptionInst = E;
					SystemUtils.ExceptionInst = null;
					throw new Exception(TLzComponent.ClassName(SystemUtils.ClassOf(this) as MetaClass) + " " + "Iterate");
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}

		/// <summary>
		/// Forces the static constructor of u_parsenodes to run before this type is first used.
		/// </summary>
		static TLz_Db2GeneratedColumnSpec()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

        /// <summary>
        ///  TLz_Db2GeneratedColumnSpec (TLz_Node.vp Class)
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [CLSCompliant(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_Db2GeneratedColumnSpec).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			/// <summary>
			/// Touching this MetaClass creates Instance and then initializes the node type, which
			/// in turn initializes u_parsenodes.
			/// </summary>
			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_Db2GeneratedColumnSpec).TypeHandle);
			}

			/// <summary>
			/// Creates a new spec node owned by AOwner, with _kind starting at 0.
			/// </summary>
			public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				Object result = new TLz_Db2GeneratedColumnSpec(AOwner);
				return result;
			}
		}

    }
}
