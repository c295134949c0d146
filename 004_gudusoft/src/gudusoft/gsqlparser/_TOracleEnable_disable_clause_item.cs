/*
 * Models one item of an Oracle enable/disable clause as a parse-tree node. Public token fields
 * hold the keywords that were present, node fields hold nested clauses, and each is left null when
 * absent. GetAsPrettyText rebuilds the SQL text from these fields and Iterate walks them for a
 * visitor, both in the same fixed order, so the two methods must change together. The nested ahz
 * class records the type and creates instances for an owner, and the static constructors force
 * oraclesqlstatement's static setup to run first.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Delphi.Classes;
	using gudusoft.gsqlparser;
	using gudusoft.gsqlparser.Units;

	[TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	class _TOracleEnable_disable_clause_item:_TOracleElement
	{
		/// <summary>
		/// Each group below is tested through one member only, so a set _stTable, _stAll,
		/// _stConstraint or _stPrimary needs _stLock, _stTriggers, _stConstraintName or _stKey set
		/// as well, and a set _lstColumns needs both parenthesis tokens. _stAble is read with no
		/// null test, so it must always be set.
		/// </summary>
		public TSourceToken _stAble;
		public TSourceToken _stTable;
		public TSourceToken _stLock;
		public TSourceToken _stAll;
		public TSourceToken _stTriggers;
		public TSourceToken _stValidate;
		public TSourceToken _stUnique;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		public TSourceToken _stPrimary;
		public TSourceToken _stKey;
		public TSourceToken _stConstraint;
		public TSourceToken _stConstraintName;
		/// <summary>
		/// Each of these nested clauses is joined after PPAddLinebreak rather than after the
		/// separator character.
		/// </summary>
		public TLz_Node _ndUsing_index_clause;
		public TLz_Node _ndException_clause;
		public TLz_Node _ndCascade_keepdropIndex;
		public TLz_List _lstColumns;
		#region 代码
		/// <summary>
		/// Plain text is the pretty text, so both renderings of this node are the same.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result;
			result = AsPrettyText;
			return result; 
		}

		protected internal override string GetAsPrettyText()
		{
			string result;
			// Each present token is preceded by the lzbasetype.DmChars separator. For example,
			// with _stAble, _stValidate, _stPrimary and _stKey set the result is those four tokens
			// with a separator between each pair.
			result =  _stAble.AsPrettyText;
			if(_stTable != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stTable.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stLock.AsPrettyText;
			}

			if(_stAll != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stAll.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stTriggers.AsPrettyText;
			}

			if(_stValidate != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stValidate.AsPrettyText;
			}

			if(_stUnique != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stUnique.AsPrettyText;
			}

			if(_stConstraint != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stConstraint.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stConstraintName.AsPrettyText;
			}

			if(_stPrimary != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stPrimary.AsPrettyText;
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stKey.AsPrettyText;
			}

			if(_lstColumns != null)
			{
				// The separator goes only before the opening parenthesis. The names, rendered by
				// NamelistAsPrettyText with false, and the closing parenthesis follow directly.
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stLparen.AsPrettyText;
				result = result + sqlstatement.NamelistAsPrettyText(_lstColumns, false);
				result = result + _stRparen.AsPrettyText;
			}

			if(_ndUsing_index_clause != null)
			{
				// The order is fixed as using-index, exception, then cascade/keep-drop-index, and
				// each clause is appended to the text returned by PPAddLinebreak.
				result = lzbasetype.PPAddLinebreak(result) + _ndUsing_index_clause.AsPrettyText;
			}

			if(_ndException_clause != null)
			{
				result = lzbasetype.PPAddLinebreak(result) + _ndException_clause.AsPrettyText;
			}

			if(_ndCascade_keepdropIndex != null)
			{
				result = lzbasetype.PPAddLinebreak(result) + _ndCascade_keepdropIndex.AsPrettyText;
			}

			return result;
		}

		public _TOracleEnable_disable_clause_item(TLzComponent AOwner)
				: base(AOwner)
		{
			Nodetype = TNodeTag.T_OracleEnable_disable_clause_item;
		}

		public override void Dispose()
		{
			// Disposed_ stops a second call from running base.Dispose again.
			if ( Disposed_ == false )
			{
				base.Dispose();
				Disposed_ = true;	// 将无法再次释放。
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// When the visitor has stopped, nothing is visited. Depth is raised before PreExecute
			// and restored in finally, even when a child throws.
			if(pVisitor.ContinueVisiting)
			{
				++ pVisitor.Depth;
				try
				{
					pVisitor.PreExecute(this);
										
					_stAble.Iterate(pVisitor);
					if(_stTable != null)
					{
						_stTable.Iterate(pVisitor);
						_stLock.Iterate(pVisitor);
					}

					if(_stAll != null)
					{
						_stAll.Iterate(pVisitor);
						_stTriggers.Iterate(pVisitor);
					}

					if(_stValidate != null)
					{
						_stValidate.Iterate(pVisitor);
					}

					if(_stUnique != null)
					{
						_stUnique.Iterate(pVisitor);
					}

					if(_stConstraint != null)
					{
						_stConstraint.Iterate(pVisitor);
						_stConstraintName.Iterate(pVisitor);
					}

					if(_stPrimary != null)
					{
						_stPrimary.Iterate(pVisitor);
						_stKey.Iterate(pVisitor);
					}

					if(_lstColumns != null)
					{
						_stLparen.Iterate(pVisitor);
						// Column names are visited through u_nodes.IterateNamelist with true,
						// between the two parenthesis tokens.
						u_nodes.IterateNamelist(_lstColumns, pVisitor, true);
						_stRparen.Iterate(pVisitor);
					}

					if(_ndUsing_index_clause != null)
					{
						_ndUsing_index_clause.Iterate(pVisitor);
					}

					if(_ndException_clause != null)
					{
						_ndException_clause.Iterate(pVisitor);
					}

					if(_ndCascade_keepdropIndex != null)
					{
						_ndCascade_keepdropIndex.Iterate(pVisitor);
					}

					pVisitor.PostExecute(this);
				}
				catch(System.Exception E)
				{
					// Any exception from a child is replaced by a new Exception whose message is
					// the class name followed by " Iterate".
					System.Exception LzException = E;
					System.Exception S1 = new Exception(TLzComponent.ClassName(this) + " Iterate");
					throw S1;
				}
				finally
				{
					-- pVisitor.Depth;
				}
			}

		}

		#endregion 代码

		static _TOracleEnable_disable_clause_item()
		{
			// Runs oraclesqlstatement's static constructor before this type is first used.
			RuntimeHelpers.RunClassConstructor(typeof(oraclesqlstatement).TypeHandle);
		}
		/// <summary>
		/// ahz records this type's handle and parent meta object, keeps one shared instance in iiz,
		/// and builds new nodes for an owner in __n44d8890f883820620ec58307.
		/// </summary>
		[ComVisible(false)] [CLSCompliant(false)]
		public class ahz : _TOracleElement.Meta_TOracleElement
		{
			public static _TOracleEnable_disable_clause_item.ahz iiz;

			public ahz()
			{
				FInstanceTypeHandle = typeof(_TOracleEnable_disable_clause_item).TypeHandle;
				FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
			}

			static ahz()
			{
				iiz = new _TOracleEnable_disable_clause_item.ahz();
				RuntimeHelpers.RunClassConstructor(typeof(_TOracleEnable_disable_clause_item).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new _TOracleEnable_disable_clause_item(AOwner);
				return result;
			}

		}

	}
}
