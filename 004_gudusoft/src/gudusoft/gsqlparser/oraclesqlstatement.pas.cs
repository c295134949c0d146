/*
 * Defines four parse-tree node types that share one pattern: token and child-node fields, text
 * builders that join those fields, an Iterate that feeds the same fields to a visitor in text
 * order, and a nested MetaClass that creates instances for an owner component.
 * _TOracleConstraintState holds a list of _TOracleConstraintStateItem nodes and puts a line break
 * between their texts. Each item renders only one alternative, and one alternative is an
 * _TOracleExceptionsClause. TLz_KeepDenseRankClause renders a fixed token sequence around an
 * optional sort clause, whose items are joined by their stored separator tokens. DoParse hands the
 * statement to the base; the exceptions clause then also parses its table attribute.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleExceptionsClause : _TOracleElement
	{
		public TSourceToken _stExceptions;
		public TSourceToken _stInto;
		public TLz_Attr _ndTalbe;

		protected internal override string GetAsPrettyText()
		{
			string fResult = "";
			fResult = _stExceptions.AsPrettyText;
			fResult = fResult + " " + _stInto.AsPrettyText;
			fResult = fResult + " " + _ndTalbe.AsPrettyText;
			return fResult;
		}


		public _TOracleExceptionsClause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleExceptionsClause;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}



		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
                try{
				    try
				    {
					    pVisitor.PreExecute(this);
					    _stExceptions.Iterate(pVisitor);
					    _stInto.Iterate(pVisitor);
					    // Visits the parts in the same order that GetAsPrettyText joins them.
					    _ndTalbe.Iterate(pVisitor);
					    pVisitor.PostExecute(this);
				    }
					catch (Exception e)
					{
                        Exception ex;
				        ex = e;
						// The new exception carries only the class name and " Iterate"; it is
						// thrown after Depth has been restored by the finally block.
						ex = new Exception(TLzComponent.ClassName(this) + " Iterate");
						throw ex;
					    
					}
                }
				finally
				{
					pVisitor.Depth--;
                }
			}
		}

		/// <summary>
		/// The base parse runs first; then the table attribute parses itself with this node as both
		/// owner arguments and the eltable location.
		/// </summary>
		public override int DoParse(TCustomSqlStatement psql)
		{
			int fResult = 0;

			fResult = base.DoParse(psql);
			_ndTalbe.doParse(this,this,TLzOwnerLocation.eltable);
			return fResult;
		}



		[ComVisible(false)]
        [CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance = new MetaClass();
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object fResult = default(object);
				fResult = new _TOracleExceptionsClause(AOwner);
				return fResult;
			}
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOracleExceptionsClause).TypeHandle;
				FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
			}


			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleExceptionsClause).TypeHandle);
			}
		}

		static _TOracleExceptionsClause()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
	}
	
	/// <summary>
	/// Container for a sequence of constraint-state items; its text is the items' pretty texts, one
	/// per line.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleConstraintState : _TOracleElement
	{
		/// <summary>
		/// Every entry is cast to _TOracleConstraintStateItem when read, so entries of any other
		/// type throw InvalidCastException.
		/// </summary>
		public TLz_List _lstItems;

        /// <summary>
        /// Plain text is taken from the AsPrettyText property instead of being built separately.
        /// </summary>
        protected internal override string GetAsText()
        {
            string fResult = "";
            fResult = base.AsPrettyText;
            return fResult;
        }

		protected internal override string GetAsPrettyText()
		{
			string fResult = "";
			// Line breaks go only between items: for A and B the result is PPAddLinebreak("A")
			// followed by "B". An empty list yields "".
			for (int i = 0, loopTo = _lstItems.Count() - 1; i <= loopTo; i++)
			{
				_TOracleConstraintStateItem lnd = (_TOracleConstraintStateItem)_lstItems[i];
				fResult = fResult + lnd.AsPrettyText;
				if (i != _lstItems.Count() - 1)
					fResult = lzbasetype.PPAddLinebreak(fResult);
			}
			return fResult;
		}


		public _TOracleConstraintState(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleConstraintState;
		}




		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}



		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
                try{
				    try
				    {
					    pVisitor.PreExecute(this);
					    // Visits the items in list order without visiting any separators, matching
					    // the pretty text, which has no separator tokens.
					    for (int i = 0, loopTo = _lstItems.Count() - 1; i <= loopTo; i++)
					    {
						    _TOracleConstraintStateItem lnd = (_TOracleConstraintStateItem)_lstItems[i];
						    lnd.Iterate(pVisitor);
					    }
					    pVisitor.PostExecute(this);
				    }
					catch (Exception e)
					{
                        Exception ex;
				        ex = e;
						ex = new Exception(TLzComponent.ClassName(this) + " Iterate");
						throw ex;
						
					}
                }
				finally
				{
					pVisitor.Depth--;
                }
			}
		}

		public override int DoParse(TCustomSqlStatement psql)
		{
			int fResult = 0;

			fResult = base.DoParse(psql);
			return fResult;
		}



		[ComVisible(false)]
        [CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance = new MetaClass();
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object fResult = default(object);
				fResult = new _TOracleConstraintState(AOwner);
				return fResult;
			}
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOracleConstraintState).TypeHandle;
				FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
			}


			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleConstraintState).TypeHandle);
			}
		}

		static _TOracleConstraintState()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}

	}
	/// <summary>
	/// One state option of a constraint; several fields exist, but the text and visit code use at
	/// most one alternative per item.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleConstraintStateItem : _TOracleElement
	{
		public TSourceToken _stNot;
		public TSourceToken _stDeferrable;
		public TSourceToken _stInitially;
		public TSourceToken _stImmediate;
		public TSourceToken _stdeferred;
		public TSourceToken _stRely;
		public TSourceToken _stNoRely;
		public TSourceToken _stEnableDisable;
		public TSourceToken _stValidate;
		public TSourceToken _stNoValidate;
		public _TOracleUsingIndexClause _ndUsingIndexClause;
		public _TOracleExceptionsClause _ndExceptionsClause;

        protected internal override string GetAsText()
        {
            string fResult = "";
            fResult = base.AsPrettyText;
            return fResult;
        }

	/// <summary>
	/// The else-if chain picks the first non-null alternative in this fixed order and ignores any
	/// others. With _stNot and _stDeferrable set, N and D give "N D"; with only _stDeferrable set,
	/// the result starts with a space, as in " D". If every field is null, the result is "".
	/// </summary>
	protected internal override string GetAsPrettyText()
		{
			string fResult = "";
			if (_stDeferrable != null)
			{
				if (_stNot != null)
					fResult = _stNot.AsPrettyText;
				fResult = fResult + " " + _stDeferrable.AsPrettyText;
			}
			else if (_stdeferred != null)
			{
				// The deferred and immediate branches read _stInitially without a null check, so
				// it must be set whenever either of those tokens is.
				fResult = _stInitially.AsPrettyText;
				fResult = fResult + " " + _stdeferred.AsPrettyText;
			}
			else if (_stImmediate != null)
			{
				fResult = _stInitially.AsPrettyText;
				fResult = fResult + " " + _stImmediate.AsPrettyText;
			}
			else if (_stRely != null)
			{
				fResult = _stRely.AsPrettyText;
			}
			else if (_stNoRely != null)
			{
				fResult = _stNoRely.AsPrettyText;
			}
			else if (_stEnableDisable != null)
			{
				fResult = _stEnableDisable.AsPrettyText;
			}
			else if (_stValidate != null)
			{
				fResult = _stValidate.AsPrettyText;
			}
			else if (_stNoValidate != null)
			{
				fResult = _stNoValidate.AsPrettyText;
			}
			else if (_ndExceptionsClause != null)
			{
				fResult = _ndExceptionsClause.AsPrettyText;
			}
			else if (_ndUsingIndexClause != null)
			{
				fResult = _ndUsingIndexClause.AsPrettyText;
			}
			return fResult;
		}


		public _TOracleConstraintStateItem(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleConstraintStateItem;
		}




		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}



		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
                try{
				    try
				    {
					    pVisitor.PreExecute(this);
					    // Mirrors the GetAsPrettyText chain exactly, so a visitor sees the same
					    // single alternative that is rendered as text.
					    if (_stDeferrable != null)
					    {
						    if (_stNot != null)
							    _stNot.Iterate(pVisitor);
						    _stDeferrable.Iterate(pVisitor);
					    }
					    else if (_stdeferred != null)
					    {
						    _stInitially.Iterate(pVisitor);
						    _stdeferred.Iterate(pVisitor);
					    }
					    else if (_stImmediate != null)
					    {
						    _stInitially.Iterate(pVisitor);
						    _stImmediate.Iterate(pVisitor);
					    }
					    else if (_stRely != null)
					    {
						    _stRely.Iterate(pVisitor);
					    }
					    else if (_stNoRely != null)
					    {
						    _stNoRely.Iterate(pVisitor);
					    }
					    else if (_stEnableDisable != null)
					    {
						    _stEnableDisable.Iterate(pVisitor);
					    }
					    else if (_stValidate != null)
					    {
						    _stValidate.Iterate(pVisitor);
					    }
					    else if (_stNoValidate != null)
					    {
						    _stNoValidate.Iterate(pVisitor);
					    }
					    else if (_ndExceptionsClause != null)
					    {
						    _ndExceptionsClause.Iterate(pVisitor);
					    }
					    else if (_ndUsingIndexClause != null)
					    {
						    _ndUsingIndexClause.Iterate(pVisitor);
					    }
					    pVisitor.PostExecute(this);
				    }
					catch (Exception e)
					{
                        Exception ex;
				        ex = e;
						ex = new Exception(TLzComponent.ClassName(this) + " Iterate");
						throw ex;
						
					}
                }
				finally
				{
					pVisitor.Depth--;
                }
			}
		}

		/// <summary>
		/// Adds nothing to the base parse; nested clauses are not parsed here.
		/// </summary>
		public override int DoParse(TCustomSqlStatement psql)
		{
			int fResult = 0;

			fResult = base.DoParse(psql);
			return fResult;
		}



		[ComVisible(false)]
        [CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance = new MetaClass();
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object fResult = default(object);
				fResult = new _TOracleConstraintStateItem(AOwner);
				return fResult;
			}
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TOracleConstraintStateItem).TypeHandle;
				FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
			}


			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleConstraintStateItem).TypeHandle);
			}
		}

		static _TOracleConstraintStateItem()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}
	}
	/// <summary>
	/// Renders and visits a fixed token sequence: keep, left paren, dense-rank and first, then an
	/// optional sort clause, then a right paren.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class TLz_KeepDenseRankClause : _TOracleElement
	{
		public TSourceToken _stKeep;
		public TSourceToken _stLparen;
		public TSourceToken _stDenseRank;
		public TSourceToken _stFirst;
		public TSourceToken _stRparen;
		/// <summary>
		/// When set, RawTokens[0] and [1] are read directly, so the sort clause needs at least two
		/// raw tokens; list1 holds TLz_SortGroupBy items.
		/// </summary>
		public TLz_DummyNode _ndSortClause;

        protected internal override string GetAsText()
        {
            string fResult = "";
            fResult = _stKeep.AsText;
            fResult = fResult + " " + _stLparen.AsText;
            fResult = fResult + " " + _stDenseRank.AsText;
            fResult = fResult + " " + _stFirst.AsText;
            if (_ndSortClause != null)
            {
                // Traced with raw tokens R0 and R1 and items X and Y separated by a comma token:
                // "... F R0 R1 X, Y )". The separator is appended with no leading space, and ","
                // is used when an item has no TokenBefore.
                fResult = fResult + " " + _ndSortClause.RawTokens[0].AsText;
                fResult = fResult + " " + _ndSortClause.RawTokens[1].AsText;
                for (int i = 0, loopTo = _ndSortClause.list1.Count() - 1; i <= loopTo; i++)
                {
                    TLz_SortGroupBy lnd0 = _ndSortClause.list1[i] as TLz_SortGroupBy;
                    fResult = fResult + " " + lnd0.AsText;
                    if (i != _ndSortClause.list1.Count() - 1)
                    {
                        if ((_ndSortClause.list1[i + 1] as TLz_SortGroupBy).TokenBefore != null)
                            fResult = fResult + (_ndSortClause.list1[i + 1] as TLz_SortGroupBy).TokenBefore.AsText;
                        else
                            fResult = fResult + ",";
                    }
                }
            }
            fResult = fResult + " " + _stRparen.AsText;
            return fResult;
        }

		protected internal override string GetAsPrettyText()
		{
			string fResult = "";
			fResult = _stKeep.AsPrettyText;
			fResult = fResult + " " + _stLparen.AsPrettyText;
			fResult = fResult + " " + _stDenseRank.AsPrettyText;
			fResult = fResult + " " + _stFirst.AsPrettyText;
			if (_ndSortClause != null)
			{
				fResult = fResult + " " + _ndSortClause.RawTokens[0].AsPrettyText;
				fResult = fResult + " " + _ndSortClause.RawTokens[1].AsPrettyText;
				// Same assembly as GetAsText, but every part uses its pretty text.
				for (int i = 0, loopTo = _ndSortClause.list1.Count() - 1; i <= loopTo; i++)
				{
					TLz_SortGroupBy lnd0 = _ndSortClause.list1[i] as TLz_SortGroupBy;
					fResult = fResult + " " + lnd0.AsPrettyText;
					if (i != _ndSortClause.list1.Count() - 1)
					{
						if ((_ndSortClause.list1[i + 1] as TLz_SortGroupBy).TokenBefore != null)
							fResult = fResult + (_ndSortClause.list1[i+1] as TLz_SortGroupBy).TokenBefore.AsPrettyText;
						else
							fResult = fResult + ",";
					}
				}
			}
			fResult = fResult + " " + _stRparen.AsPrettyText;
			return fResult;
		}

		/// <summary>
		/// Lays out only the sort items, each with offset 0 and _stKeep as the token argument; the
		/// fixed tokens are left to the base formatting.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if (_ndSortClause != null)
			{
				for (int i = 0, loopTo = _ndSortClause.list1.Count() - 1; i <= loopTo; i++)
				{
					TLz_SortGroupBy aNd = _ndSortClause.list1[i] as TLz_SortGroupBy;
					aNd.ppv3(this, false, 0, 0, _stKeep, TLzOwnerLocation.elUnknown);
				}
			}
		}
		public TLz_KeepDenseRankClause(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_KeepDenseRankClause;
		}



		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}



		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
                try{
				    try
				    {
					    pVisitor.PreExecute(this);
					    _stKeep.Iterate(pVisitor);
					    _stLparen.Iterate(pVisitor);
					    _stDenseRank.Iterate(pVisitor);
					    _stFirst.Iterate(pVisitor);
					    if (_ndSortClause != null)
					    {
						    // The two raw tokens are visited before the items, in the same order
						    // GetAsText emits them.
						    _ndSortClause.RawTokens[0].Iterate(pVisitor);
						    _ndSortClause.RawTokens[1].Iterate(pVisitor);
						    for (int i = 0, loopTo = _ndSortClause.list1.Count() - 1; i <= loopTo; i++)
						    {
							    TLz_SortGroupBy lnd0 = _ndSortClause.list1[i] as TLz_SortGroupBy;
							    lnd0.Iterate(pVisitor);
							    if (i != _ndSortClause.list1.Count() - 1)
							    {
								    // Unlike the text builders, no "," is substituted here: a
								    // missing separator token is simply not visited.
								    if ((_ndSortClause.list1[i + 1] as TLz_SortGroupBy).TokenBefore != null)
									    (_ndSortClause.list1[i + 1] as TLz_SortGroupBy).TokenBefore.Iterate(pVisitor);
							    }
						    }
					    }
					    _stRparen.Iterate(pVisitor);
					    pVisitor.PostExecute(this);
				    }
					catch (Exception e)
					{
                        Exception ex;
				        ex = e;
						ex = new Exception(TLzComponent.ClassName(this) + " Iterate");
						throw ex;
					    
					}
                }
				finally
				{
					pVisitor.Depth--;
                }
			}
		}




		[ComVisible(false)]
        [CLSCompliant(false)]
		public class MetaClass : _TOracleElement.Meta_TOracleElement
		{
			public static MetaClass Instance = new MetaClass();
			/// <summary>
			/// Factory override: returns a new TLz_KeepDenseRankClause owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object fResult = default(object);
				fResult = new TLz_KeepDenseRankClause(AOwner);
				return fResult;
			}
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_KeepDenseRankClause).TypeHandle;
				// Links this class reference to the shared _TOracleElement meta instance as its
				// parent.
				FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
			}


			static MetaClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_KeepDenseRankClause).TypeHandle);
			}
		}

		/// <summary>
		/// Forces the oraclesqlstatement unit type's static constructor to run before this class is
		/// first used.
		/// </summary>
		static TLz_KeepDenseRankClause()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
		}

	}
}
