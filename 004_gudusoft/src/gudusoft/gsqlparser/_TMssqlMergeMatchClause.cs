/*
 * Models one branch of a merge statement. The branch is built from keyword tokens, an optional AND
 * condition, and an action held in _ndMatched or _ndNotMatched. DoParse converts the raw
 * expression lists of those dummy nodes into TLzField entries in UpdateFields, InsertColumns and
 * InsertValues. GetAsText, Iterate and p3_subnode read only those field lists for the action, so
 * DoParse must run before they can show any fields. Whenever _ndMatched is non-null, every method
 * ignores _ndNotMatched. The three field lists are created in the constructor and freed in
 * Dispose.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	using Borland.Delphi.Units;

	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlMergeMatchClause : _TMssqlElement
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : _TMssqlElement._TMssqlElementClass
		{
			public static _TMssqlMergeMatchClause.MetaClass Instance;

			public MetaClass()
			{
				base.FInstanceTypeHandle = typeof(gudusoft.gsqlparser._TMssqlMergeMatchClause).TypeHandle;
				// The class parent is _TMssqlElementClass.ElementClassRef, not the TLz_Node parent
				// used by the parse-node classes.
				base.FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new _TMssqlMergeMatchClause(AOwner);
				return result;
			}

			static MetaClass()
			{
				_TMssqlMergeMatchClause.MetaClass.Instance = new _TMssqlMergeMatchClause.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser._TMssqlMergeMatchClause).TypeHandle);
			}
		}

		public TSourceToken _stWhen;

		public TSourceToken _stNot;

		public TSourceToken _stMatched;

		public TSourceToken _stThen;

		public TSourceToken _stAnd;

		public TSourceToken _stBy;

		public TSourceToken _stTarget;

		public TSourceToken _stSource;

		/// <summary>
		/// Typed as TLz_Node, but DoParse casts it to TLzCustomExpression. It is only rendered or
		/// visited when _stAnd is present.
		/// </summary>
		public TLz_Node _ndCondition;

		/// <summary>
		/// These dummy nodes supply the action's tokens (token1 to token6) and raw lists (list1,
		/// list2). DoParse turns the lists into the field lists below.
		/// </summary>
		public TLz_DummyNode _ndMatched;

		public TLz_DummyNode _ndNotMatched;

		/// <summary>
		/// These field lists are always allocated by the constructor, so the Count checks below
		/// need no null test.
		/// </summary>
		public TLzFieldList InsertValues;

		public TLzFieldList UpdateFields;

		public TLzFieldList InsertColumns;

		public TCustomSqlStatement OwnerStmt;

		/// <summary>
		/// The header joins its tokens with single DmChars: _stWhen, optional _stNot, _stMatched,
		/// optional _stBy, _stTarget and _stSource, and optional _stAnd with the condition. Then
		/// _stThen and return_code come last, so the action text follows the header after
		/// return_code.
		/// </summary>
		protected internal override string GetAsText()
		{
			string text = this._stWhen.AsText;
			if (this._stNot != null)
			{
				text = text + System.CharToString(lzbasetype.DmChars) + this._stNot.AsText;
			}
			text = text + System.CharToString(lzbasetype.DmChars) + this._stMatched.AsText;
			if (this._stBy != null)
			{
				text = text + System.CharToString(lzbasetype.DmChars) + this._stBy.AsText;
			}
			if (this._stTarget != null)
			{
				text = text + System.CharToString(lzbasetype.DmChars) + this._stTarget.AsText;
			}
			if (this._stSource != null)
			{
				text = text + System.CharToString(lzbasetype.DmChars) + this._stSource.AsText;
			}
			if (this._stAnd != null)
			{
				text = text + System.CharToString(lzbasetype.DmChars) + this._stAnd.AsText;
				text = text + System.CharToString(lzbasetype.DmChars) + this._ndCondition.AsText;
			}
			text = text + System.CharToString(lzbasetype.DmChars) + this._stThen.AsText + lzbasetype.return_code;
			if (this._ndMatched != null)
			{
				// A non-null list1 emits token1, token2 and the UpdateFields text. Otherwise only
				// token1 is emitted.
				if (this._ndMatched.list1 != null)
				{
					text = text + this._ndMatched.token1.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this._ndMatched.token2.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this.UpdateFields.AsText;
				}
				else
				{
					text += this._ndMatched.token1.AsText;
				}
			}
			else if (this._ndNotMatched != null)
			{
				text += this._ndNotMatched.token1.AsText;
				// Checks the converted lists, not list1 or list2. Before DoParse both counts are
				// 0, so only token1 is written.
				if (this.InsertColumns.Count() > 0)
				{
					text = text + System.CharToString(lzbasetype.DmChars) + this._ndNotMatched.token2.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this.InsertColumns.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this._ndNotMatched.token3.AsText;
				}
				if (this.InsertValues.Count() > 0)
				{
					// The values part is passed through PPAddLinebreak. token4 and token5 precede
					// InsertValues and token6 follows it, just as token2 and token3 surround
					// InsertColumns.
					text = lzbasetype.PPAddLinebreak(text) + this._ndNotMatched.token4.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this._ndNotMatched.token5.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this.InsertValues.AsText;
					text = text + System.CharToString(lzbasetype.DmChars) + this._ndNotMatched.token6.AsText;
				}
			}
			return text;
		}

		/// <summary>
		/// Calls ppv3 on each non-empty field list with this node and a leading token. UpdateFields
		/// gets matched token1, InsertColumns gets not-matched token1, and InsertValues gets
		/// token4.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if (this._ndMatched != null)
			{
				if (this._ndMatched.list1 != null)
				{
					this.UpdateFields.ppv3(this, false, 0, 0, this._ndMatched.token1, TLzOwnerLocation.elUnknown);
				}
			}
			else if (this._ndNotMatched != null)
			{
				if (this.InsertColumns.Count() > 0)
				{
					this.InsertColumns.ppv3(this, false, 0, 0, this._ndNotMatched.token1, TLzOwnerLocation.elUnknown);
				}
				if (this.InsertValues.Count() > 0)
				{
					this.InsertValues.ppv3(this, false, 0, 0, this._ndNotMatched.token4, TLzOwnerLocation.elUnknown);
				}
			}
		}

		/// <summary>
		/// Sets a line break and pp_spacebefore of gFmtOpt.IndentLen on the action's first token.
		/// Both matched branches set identical values. In the not-matched case, token4 gets the
		/// same settings only when it is non-null.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			if (this._ndMatched != null)
			{
				if (this._ndMatched.list1 != null)
				{
					this._ndMatched.token1.pp_linebreakbefore = 1;
					this._ndMatched.token1.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
				}
				else
				{
					this._ndMatched.token1.pp_linebreakbefore = 1;
					this._ndMatched.token1.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
				}
			}
			else if (this._ndNotMatched != null)
			{
				this._ndNotMatched.token1.pp_linebreakbefore = 1;
				this._ndNotMatched.token1.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
				if (this._ndNotMatched.token4 != null)
				{
					this._ndNotMatched.token4.pp_linebreakbefore = 1;
					this._ndNotMatched.token4.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
				}
			}
		}

		/// <summary>
		/// Creates the three field lists that Dispose later frees. OwnerStmt starts as null.
		/// </summary>
		public _TMssqlMergeMatchClause(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_MssqlMergeMatchClause;
			this.InsertValues = new TLzFieldList(false);
			this.UpdateFields = new TLzFieldList(false);
			this.InsertColumns = new TLzFieldList(false);
			this.OwnerStmt = null;
		}

		/// <summary>
		/// Frees the field lists at most once, guarded by Disposed_, before base.Dispose runs.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				this.InsertValues.Free();
				this.UpdateFields.Free();
				this.InsertColumns.Free();
				base.Dispose();
				this.Disposed_ = true;
			}
		}

		/// <summary>
		/// Visits in the same order and under the same conditions as GetAsText, including the Count
		/// checks on the converted lists.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						this._stWhen.Iterate(pVisitor);
						if (this._stNot != null)
						{
							this._stNot.Iterate(pVisitor);
						}
						this._stMatched.Iterate(pVisitor);
						if (this._stBy != null)
						{
							this._stBy.Iterate(pVisitor);
						}
						if (this._stTarget != null)
						{
							this._stTarget.Iterate(pVisitor);
						}
						if (this._stSource != null)
						{
							this._stSource.Iterate(pVisitor);
						}
						if (this._stAnd != null)
						{
							this._stAnd.Iterate(pVisitor);
							this._ndCondition.Iterate(pVisitor);
						}
						this._stThen.Iterate(pVisitor);
						if (this._ndMatched != null)
						{
							if (this._ndMatched.list1 != null)
							{
								this._ndMatched.token1.Iterate(pVisitor);
								this._ndMatched.token2.Iterate(pVisitor);
								this.UpdateFields.Iterate(pVisitor);
							}
							else
							{
								this._ndMatched.token1.Iterate(pVisitor);
							}
						}
						else if (this._ndNotMatched != null)
						{
							this._ndNotMatched.token1.Iterate(pVisitor);
							if (this.InsertColumns.Count() > 0)
							{
								this._ndNotMatched.token2.Iterate(pVisitor);
								this.InsertColumns.Iterate(pVisitor);
								this._ndNotMatched.token3.Iterate(pVisitor);
							}
							if (this.InsertValues.Count() > 0)
							{
								this._ndNotMatched.token4.Iterate(pVisitor);
								this._ndNotMatched.token5.Iterate(pVisitor);
								this.InsertValues.Iterate(pVisitor);
								this._ndNotMatched.token6.Iterate(pVisitor);
							}
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						System.CurrentException = ex;
						System.CurrentException = null;
						// A failing child visit is rethrown as an Iterate error, after PreExecute
						// and without PostExecute.
						throw new Exception(TLzComponent.ClassName(System.GetMetaClassOf(this) as _TMssqlMergeMatchClause.MetaClass) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}

		/// <summary>
		/// Returns 0 on every path. The condition, if present, is parsed first through
		/// TLzCustomExpression.doParse with psql. After that, only one action's lists are
		/// converted.
		/// </summary>
		protected internal override int DoParse(TCustomSqlStatement psql)
		{
			if (this._ndCondition != null)
			{
				(this._ndCondition as TLzCustomExpression).doParse(psql, TLzOwnerLocation.elUnknown, true, null);
			}
			int result = 0;
			if (this._ndMatched != null)
			{
				if (this._ndMatched.list1 != null)
				{
					TLz_List list = this._ndMatched.list1;
					int first = 0;
					// The loop runs over indexes 0 to Count-1. For example, with 3 items end goes
					// from 2 to 3 and index takes 0, 1, 2. With an empty list end is -1, so the
					// do-while body never runs.
					int end = list.Count() - 1;
					int index = first;
					if (end >= index)
					{
						end++;
						do
						{
							// Each item becomes a field owned by this clause and keeps the
							// original expression and its TokenBefore. ExpressionToField then
							// fills it from psql, and the field is appended to UpdateFields.
							TLzField field = new TLzField(this);
							field.orignode = (list[index] as TLzCustomExpression);
							field.TokenBefore = (list[index] as TLzCustomExpression).TokenBefore;
							sqlstatement.ExpressionToField(psql, list[index] as TLzCustomExpression, field);
							this.UpdateFields.Add(field);
							index++;
						}
						while (index != end);
					}
				}
			}
			else if (this._ndNotMatched != null)
			{
				// list1 feeds InsertColumns and list2 feeds InsertValues. Each item is read as a
				// TLz_ResTarget.
				if (this._ndNotMatched.list1 != null)
				{
					TLz_List list = this._ndNotMatched.list1;
					int first = 0;
					int end = list.Count() - 1;
					int index = first;
					if (end >= index)
					{
						end++;
						do
						{
							TLzField field = new TLzField(this);
							TLz_ResTarget target = list[index] as TLz_ResTarget;
							field.orignode = target;
							field.TokenBefore = target.TokenBefore;
							// Only targets that are non-null are converted. withas sets IsHasAs, a
							// non-null name gives FieldAlias from its SourceCode, and
							// ExpressionToField reads the target's val expression.
							if (target != null)
							{
								if (target.withas)
								{
									field.IsHasAs = true;
								}
								if (target.name != null)
								{
									field.FieldAlias = target.name.SourceCode;
								}
								sqlstatement.ExpressionToField(psql, target.val, field);
								this.InsertColumns.Add(field);
							}
							index++;
						}
						while (index != end);
					}
				}
				// Checked independently of list1, so values are collected even when there is no
				// column list.
				if (this._ndNotMatched.list2 != null)
				{
					TLz_List list = this._ndNotMatched.list2;
					int first = 0;
					int end = list.Count() - 1;
					int index = first;
					if (end >= index)
					{
						end++;
						do
						{
							TLzField field = new TLzField(this);
							TLz_ResTarget target = list[index] as TLz_ResTarget;
							field.orignode = target;
							field.TokenBefore = target.TokenBefore;
							if (target != null)
							{
								if (target.withas)
								{
									field.IsHasAs = true;
								}
								if (target.name != null)
								{
									field.FieldAlias = target.name.SourceCode;
								}
								sqlstatement.ExpressionToField(psql, target.val, field);
								this.InsertValues.Add(field);
							}
							index++;
						}
						while (index != end);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Runs the mssqlsqlstatement unit class constructor, unlike the parse-node classes, which
		/// use u_parsenodes.
		/// </summary>
		static _TMssqlMergeMatchClause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
	}
}
