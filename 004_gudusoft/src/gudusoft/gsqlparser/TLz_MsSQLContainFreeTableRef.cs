/*
 * Represents a parenthesised table-reference clause in the parse tree: a leading token, a table
 * name, a column list, a search condition, and optional language and rank parts. The nested
 * metaclass creates instances, and the node tag set in the constructor identifies the node type.
 * GetAsText and GetAsPrettyText rebuild the clause text, and Iterate visits the same pieces in the
 * same order. DoParse resolves the table name and then marks each plain column in the column list
 * as a field of that table, raising the statement's field-token event for each one.
 */
using System;
using System.Linq;
using Borland.Delphi;




namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Each piece of the clause is kept as its own token or child node, so text output and visiting
	/// can reproduce the source order; the language and rank parts are absent when their fields are
	/// null.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_MsSQLContainFreeTableRef: TLz_Node
	{
		/// <summary>
		/// Forces the u_parsenodes unit's class constructor to run before this type is used, so its
		/// unit-level state is ready.
		/// </summary>
		static TLz_MsSQLContainFreeTableRef() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle); }


        /// <summary>
        /// Metaclass for this node type; it records the node's type handle and parent metaclass and
        /// acts as a factory for new nodes.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class wj : TLz_Node.vp
        {
            static wj() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_MsSQLContainFreeTableRef).TypeHandle); }
            /// <summary>
            /// Shared metaclass instance.
            /// </summary>
            public static wj hxo = new wj();



            public wj()
            {
                // Ties the metaclass to this node type and chains it to the parent metaclass hww.
                FInstanceTypeHandle = typeof(TLz_MsSQLContainFreeTableRef).TypeHandle;
                FClassParent = TLz_Node.vp.hww;
            }


            /// <summary>
            /// Factory method that returns a new node owned by AOwner.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {object result;
                result = new TLz_MsSQLContainFreeTableRef(AOwner);
 return result; }



        }

		public TSourceToken _stTable;

		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		public TLz_Node _ndTableName;

		public TLz_Node _ndColumns;

		public TLz_Node _ndSearchConditoin;

		/// <summary>
		/// When set, _ndLang is read as a TLz_DummyNode whose token1 and token2 hold the language
		/// part.
		/// </summary>
		public TLz_Node _ndLang;

		/// <summary>
		/// Null when the clause has no rank part; then _stComa4 is neither printed nor visited.
		/// </summary>
		public TSourceToken _stRank;

		/// <summary>
		/// The separator tokens are emitted in order; _stComa3 and _stComa4 are used only when the
		/// optional language or rank part is present.
		/// </summary>
		public TSourceToken _stComa1;

		public TSourceToken _stComa2;

		public TSourceToken _stComa3;

		public TSourceToken _stComa4;

		/// <summary>
		/// Joins the pieces with a DmChars separator between each pair. With no language and no
		/// rank, 8 pieces are joined: the leading token, the left parenthesis, the table name, the
		/// first comma, the columns, the second comma, the condition and the right parenthesis.
		/// </summary>
		protected internal override string GetAsText()
		{string result;
			result =  _stTable.AsText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stLparen.AsText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _ndTableName.AsText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stComa1.AsText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _ndColumns.AsText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stComa2.AsText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _ndSearchConditoin.AsText;
			if ( _ndLang!=null )
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stComa3.AsText;
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + ( _ndLang as TLz_DummyNode ).token1.AsText;
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + ( _ndLang as TLz_DummyNode ).token2.AsText;
			}
			if ( _stRank!=null )
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stComa4.AsText;
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stRank.AsText;
			}
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stRparen.AsText;
 return result; }

		/// <summary>
		/// Same piece order and optional-part tests as GetAsText, but uses each piece's pretty
		/// text.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{string result;
			result =  _stTable.AsPrettyText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stLparen.AsPrettyText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _ndTableName.AsPrettyText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stComa1.AsPrettyText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _ndColumns.AsPrettyText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stComa2.AsPrettyText;
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _ndSearchConditoin.AsPrettyText;
			if ( _ndLang!=null )
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stComa3.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + ( _ndLang as TLz_DummyNode ).token1.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + ( _ndLang as TLz_DummyNode ).token2.AsPrettyText;
			}
			if ( _stRank!=null )
			{
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stComa4.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stRank.AsPrettyText;
			}
			result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars ) + _stRparen.AsPrettyText;
 return result; }

		public TLz_MsSQLContainFreeTableRef(TLzComponent AOwner):
			base(AOwner)
		{
			// Tag that lets callers identify this node type without a type check.
			Nodetype = TNodeTag.T_MsSQLContainFreeTableRef;
		}

		public override void Dispose()
		{
			// The Disposed_ guard means repeated Dispose calls run the base disposal only once.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate( TLzVisitorAbs pVisitor)
		{
			// Once the visitor has stopped, this node and its children are skipped.
			if ( pVisitor.ContinueVisiting )
			{
				// Raised here and restored in the finally block, so depth stays balanced even when
				// a child throws.
				pVisitor.Depth = pVisitor.Depth+1;
				try
				{
					// The visitor sees this node before its children and again after them; the
					// child order matches the text output.
					pVisitor.PreExecute(this);

					_stTable.Iterate(pVisitor);



					_stLparen.Iterate(pVisitor);



					_ndTableName.Iterate(pVisitor);



					_stComa1.Iterate(pVisitor);



					_ndColumns.Iterate(pVisitor);



					_stComa2.Iterate(pVisitor);



					_ndSearchConditoin.Iterate(pVisitor);



					// The language tokens are visited directly instead of visiting _ndLang itself.
					if ( _ndLang!=null )
					{


						_stComa3.Iterate(pVisitor);



						(_ndLang as TLz_DummyNode).token1.Iterate(pVisitor);



						(_ndLang as TLz_DummyNode).token2.Iterate(pVisitor);
					}
					if ( _stRank!=null )
					{


						_stComa4.Iterate(pVisitor);



						_stRank.Iterate(pVisitor);
					}
					_stRparen.Iterate(pVisitor);



					pVisitor.PostExecute(this);
				}
				catch (System.Exception e)
				{
					// An exception from a child is caught here and rethrown, wrapped with this
					// node's class name.
					Borland.Delphi.Units.System.CurrentException = e;
					System.Exception x = e;
					Borland.Delphi.Units.System.CurrentException = null;
					throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_MsSQLContainFreeTableRef.wj) + " Iterate", e);
				}
				finally
				{
					// Restores the depth on both normal and exceptional exit.
					pVisitor.Depth = pVisitor.Depth-1;
				}
			}
		}


		/// <summary>
		/// Casts without checks: _ndTableName must be a TLz_Attr, _ndColumns a TLzCustomExpression,
		/// and pSql a TCustomSqlStatement, or an InvalidCastException follows.
		/// </summary>
		public void DoParse( System.Object  pSql,  System.Object  sender)
		{
			dm psql;
			// Wraps pSql so MarkColumnAttr can reach the statement.
			psql.pSql=pSql;

			((TLz_Attr)(_ndTableName)).doParse(psql.pSql,sender,TLzOwnerLocation.eltable);



			// A parenthesised column list holds a TLz_List of expressions in lexpr.
			if ( ((TLzCustomExpression)(_ndColumns)).oper==TLzOpType.Expr_Parenthesis )
			{
				int fortmp=0;
				// Last index of the list. For 3 items the loop visits indices 0, 1 and 2; for an
				// empty list the value is -1 and the loop is skipped.
				int FromCount_=((TLz_List)(((TLzCustomExpression)(_ndColumns)).lexpr)).Count()-1;
				if ( FromCount_>=fortmp )
				{
					do
					{
						TLzCustomExpression exprColumns;
						exprColumns=(TLzCustomExpression)(((TLz_List)(((TLzCustomExpression)(_ndColumns)).lexpr))[fortmp]);
						// Only plain attribute items are marked; any other kind of expression in
						// the list is left unchanged.
						if ( exprColumns.oper==TLzOpType.Expr_Attr )
						{
							MarkColumnAttr( this,  ref  psql, ((TLz_Attr)(exprColumns.lexpr)) );
						}
					} while (++fortmp!=FromCount_+1);
				}
			}
			else
			{
				// A single column given without parentheses.
				if ( ((TLzCustomExpression)(_ndColumns)).oper==TLzOpType.Expr_Attr )
				{
					MarkColumnAttr( this,  ref  psql, ((TLz_Attr)(((TLzCustomExpression)(_ndColumns)).lexpr)) );
				}
			}
		}


		/// <summary>
		/// Marks one column attribute as a field at this clause's location, then reports it
		/// together with the table name's last token.
		/// </summary>
		private static void MarkColumnAttr([System.Runtime.InteropServices.In] TLz_MsSQLContainFreeTableRef Self,[System.Runtime.InteropServices.In] ref dm a,TLz_Attr pattr)
		{
			// The token type and location are set before the event is raised, so event handlers
			// see the updated token.
			pattr.LastToken.DBObjType = TDBObjType.ttObjField;
			pattr.SetAttrTypeDirectly();
			pattr.LastToken.Location = TLzOwnerLocation.elMsSQLContainFreeTableRef;
			((TCustomSqlStatement)(a.pSql)).DoOnFieldTokenEvent( pattr ,  pattr.LastToken ,  ((TLz_Attr)(Self._ndTableName)).LastToken , true);
		}


	}
}
