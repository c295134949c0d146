/*
 * Parse tree node for a constraint's references clause: the referenced name, an optional column
 * list, key action and key match tokens, and optional DB2 check-constraint attributes. doParse
 * resolves the name and rebuilds ConstraintColumnList from column_list, raising field-token events
 * on the statement. GetAsText rebuilds the SQL text from these parts unless FAsText already holds
 * text, and Iterate visits the same tokens under the same conditions. CreatePP supplies a
 * TLzConstraintRefClausePP for pretty text. The constructor leaves q_name unset, so it must be
 * assigned before text, iteration or parsing.
 */
using Borland.Delphi;
using Borland.Vcl;
using gudusoft.gsqlparser.Units;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLzConstraintRefClause : TLz_Node
	{
		/// <summary>
		/// The metaclass's static instance RefClauseClass records this type and its parent
		/// metaclass, and its factory method builds a clause node for the given owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class RefClauseMeta : vp
		{
			public static TLzConstraintRefClause.RefClauseMeta RefClauseClass;
			public RefClauseMeta()
			{
				FInstanceTypeHandle = typeof(TLzConstraintRefClause).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			static RefClauseMeta()
			{
				TLzConstraintRefClause.RefClauseMeta.RefClauseClass = new TLzConstraintRefClause.RefClauseMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TLzConstraintRefClause).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLzConstraintRefClause(AOwner);
				return result;
			}
		}

		/// <summary>
		/// Backing fields for the Key* properties; the Set* methods store values without any check.
		/// </summary>
		internal TCRKeyMatchType FKeyMatch;

		internal TCRKeyActionType FKeyAction;

		internal TCRKeyReferenceType FKeyDeleteReference;

		internal TCRKeyReferenceType FKeyUpdateReference;

		public TLz_Attr q_name;

		/// <summary>
		/// Parser-supplied column entries. doParse casts each one to TLz_Attr, so every entry must
		/// be of that type.
		/// </summary>
		public TLz_List column_list;

		/// <summary>
		/// Rebuilt by doParse from column_list and created with IsOwnsObjects false, so it does not
		/// free its columns.
		/// </summary>
		public TLzConstraintColumnList ConstraintColumnList;

		/// <summary>
		/// Supplies the bracket tokens that Iterate visits around the columns (RawTokens[0] and
		/// [1]).
		/// </summary>
		public TLz_DummyNode _column_listnode;

		/// <summary>
		/// Holds the two match tokens, which are read only when KeyMatch falls in the ckmFull to
		/// ckmInvalid range checked below.
		/// </summary>
		public TLz_DummyNode _keymatchnode;

		/// <summary>
		/// Holds token1 to token8 for the key action. Which of them are read depends on KeyAction.
		/// </summary>
		public TLz_DummyNode _keyactionnode;

		public TSourceToken _stReferences;

		public TLz_Node _ndDb2CheckConstraintAttributes;

		public TLz_Node belongtostmt;

		internal void SetKeyMatch([In] TCRKeyMatchType Value)
		{
			this.FKeyMatch = Value;
		}

		internal void SetKeyAction([In] TCRKeyActionType Value)
		{
			this.FKeyAction = Value;
		}

		internal void SetKeyDeleteReference([In] TCRKeyReferenceType Value)
		{
			this.FKeyDeleteReference = Value;
		}

		internal void SetKeyUpdateReference([In] TCRKeyReferenceType Value)
		{
			this.FKeyUpdateReference = Value;
		}

		protected internal override string GetAsText()
		{
			string text = this.FAsText;
			string result;
			// A non-empty FAsText is returned unchanged, and a null FAsText counts as empty;
			// otherwise the text is rebuilt from the parts below.
			if ((text != null ? text.Length : 0) > 0)
			{
				result = this.FAsText;
			}
			else
			{
				// Parts are joined by the DmChars separator, except the column list, which is
				// bracketed with no separator. For name dept with columns id and code and no
				// action or match, the result is the references token text, separator, dept, then
				// (id,code).
				result = this._stReferences.AsText;
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this.q_name.AsText;
				if (this.ConstraintColumnList.Count() > 0)
				{
					result = result + "(" + this.ConstraintColumnList.AsText + ")";
				}
				// catDelete and catUpdate each add token1 to token3, plus token4 when present.
				// catDeleteUpdate adds the same, then token5 to token7, plus token8 when present.
				// _keyactionnode must be set whenever KeyAction is one of these three values.
				if (this.KeyAction == TCRKeyActionType.catDelete)
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token1.AsText;
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token2.AsText;
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token3.AsText;
					if (this._keyactionnode.token4 != null)
					{
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token4.AsText;
					}
				}
				if (this.KeyAction == TCRKeyActionType.catUpdate)
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token1.AsText;
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token2.AsText;
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token3.AsText;
					if (this._keyactionnode.token4 != null)
					{
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token4.AsText;
					}
				}
				if (this.KeyAction == TCRKeyActionType.catDeleteUpdate)
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token1.AsText;
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token2.AsText;
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token3.AsText;
					if (this._keyactionnode.token4 != null)
					{
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token4.AsText;
					}
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token5.AsText;
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token6.AsText;
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token7.AsText;
					if (this._keyactionnode.token8 != null)
					{
						result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keyactionnode.token8.AsText;
					}
				}
				TCRKeyMatchType keyMatch = this.KeyMatch;
				// Any KeyMatch from ckmFull up to, but not including, ckmInvalid adds both match
				// tokens, and then _keymatchnode must be set.
				if (keyMatch >= TCRKeyMatchType.ckmFull && keyMatch < TCRKeyMatchType.ckmInvalid)
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keymatchnode.token1.AsText;
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._keymatchnode.token2.AsText;
				}
				if (this._ndDb2CheckConstraintAttributes != null)
				{
					result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndDb2CheckConstraintAttributes.AsText;
				}
			}
			return result;
		}

		protected internal override void CreatePP()
		{
			// The pretty printer is created on first need and kept in fPP; later calls reuse it.
			if (this.fPP == null)
			{
				this.fPP = new TLzConstraintRefClausePP(this);
			}
		}

		public TLzConstraintRefClause(TLzComponent AOwner) : base(AOwner)
		{
			this.KeyMatch = TCRKeyMatchType.ckmNone;
			this._column_listnode = null;
			this._keymatchnode = null;
			this._keyactionnode = null;
			this.belongtostmt = null;
			// The references keyword token is always created here, so GetAsText and Iterate read
			// _stReferences without a null check.
			this._stReferences = new TSourceToken(this);
			this._stReferences.AsText = "references";
			// The list is built with false so it never frees the columns it holds. The columns are
			// created with this node as their owner.
			this.ConstraintColumnList = new TLzConstraintColumnList(false);
		}

		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				// The list is emptied and then freed; only the list object itself is released
				// here.
				this.ConstraintColumnList.Clear();
				this.ConstraintColumnList.Free();
				base.Dispose();
				this.Disposed_ = true;
			}
		}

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
						this._stReferences.Iterate(pVisitor);
						this.q_name.Iterate(pVisitor);
						// Brackets are visited only when _column_listnode and its list1 exist.
						// GetAsText instead writes literal brackets whenever ConstraintColumnList
						// is non-empty.
						if (this._column_listnode != null && this._column_listnode.list1 != null)
						{
							this._column_listnode.RawTokens[0].Iterate(pVisitor);
							this.ConstraintColumnList.Iterate(pVisitor);
							this._column_listnode.RawTokens[1].Iterate(pVisitor);
						}
						// Key action tokens, match tokens and DB2 attributes are visited in the
						// same order and under the same conditions that GetAsText uses.
						if (this.KeyAction == TCRKeyActionType.catDelete)
						{
							this._keyactionnode.token1.Iterate(pVisitor);
							this._keyactionnode.token2.Iterate(pVisitor);
							this._keyactionnode.token3.Iterate(pVisitor);
							if (this._keyactionnode.token4 != null)
							{
								this._keyactionnode.token4.Iterate(pVisitor);
							}
						}
						if (this.KeyAction == TCRKeyActionType.catUpdate)
						{
							this._keyactionnode.token1.Iterate(pVisitor);
							this._keyactionnode.token2.Iterate(pVisitor);
							this._keyactionnode.token3.Iterate(pVisitor);
							if (this._keyactionnode.token4 != null)
							{
								this._keyactionnode.token4.Iterate(pVisitor);
							}
						}
						if (this.KeyAction == TCRKeyActionType.catDeleteUpdate)
						{
							this._keyactionnode.token1.Iterate(pVisitor);
							this._keyactionnode.token2.Iterate(pVisitor);
							this._keyactionnode.token3.Iterate(pVisitor);
							if (this._keyactionnode.token4 != null)
							{
								this._keyactionnode.token4.Iterate(pVisitor);
							}
							this._keyactionnode.token5.Iterate(pVisitor);
							this._keyactionnode.token6.Iterate(pVisitor);
							this._keyactionnode.token7.Iterate(pVisitor);
							if (this._keyactionnode.token8 != null)
							{
								this._keyactionnode.token8.Iterate(pVisitor);
							}
						}
						TCRKeyMatchType keyMatch = this.KeyMatch;
						if (keyMatch >= TCRKeyMatchType.ckmFull && keyMatch < TCRKeyMatchType.ckmInvalid)
						{
							this._keymatchnode.token1.Iterate(pVisitor);
							this._keymatchnode.token2.Iterate(pVisitor);
						}
						if (this._ndDb2CheckConstraintAttributes != null)
						{
							this._ndDb2CheckConstraintAttributes.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
						// The caught exception is replaced by one whose message is only this
						// class's name and " Iterate".
						throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzConstraintRefClause.RefClauseMeta) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		public void DoMarkField()
		{
		}

		public void doParse(object Sender, object pSql, TLzOwnerLocation pLocation)
		{
			if (pSql != null)
			{
				// Runs only when pSql is a TCustomSqlStatement; null or any other value leaves the
				// node unchanged.
				if (pSql is TCustomSqlStatement)
				{
					// The name's last token is tagged as the foreign key's referenced table before
					// q_name is parsed with the same location.
					this.q_name.LastToken.Location = TLzOwnerLocation.elForeignKeyRefTable;
					this.q_name.doParse(pSql, this, TLzOwnerLocation.elForeignKeyRefTable);
					// Clearing first makes a repeated call rebuild the columns instead of
					// appending duplicates.
					this.ConstraintColumnList.Clear();
					if (this.column_list != null)
					{
						int first = 0;
						int last = this.column_list.Count() - 1;
						int i = first;
						if (i <= last)
						{
							last++;
							do
							{
								TLzConstraintColumn column = new TLzConstraintColumn(this);
								// The cast throws if a column_list entry is not a TLz_Attr.
								column.ColumnName = (TLz_Attr)this.column_list[i];
								// When attrs is set, relname is marked as a table and added to the
								// referenced name's last token's RelatedTokens, and attrs[0] is
								// marked and reported as the field with relname as its table.
								// Otherwise relname itself is marked and reported as the field,
								// with q_name's last token as its table.
								if (column.ColumnName.attrs != null)
								{
									column.ColumnName.relname.DBObjType = TDBObjType.ttObjTable;
									this.q_name.LastToken.RelatedTokens.Add(column.ColumnName.relname);
									(column.ColumnName.attrs[0] as TSourceToken).DBObjType = TDBObjType.ttObjField;
									(pSql as TCustomSqlStatement).DoOnFieldTokenEvent(this, (TSourceToken)column.ColumnName.attrs[0], column.ColumnName.relname, true);
								}
								else
								{
									column.ColumnName.relname.DBObjType = TDBObjType.ttObjField;
									(pSql as TCustomSqlStatement).DoOnFieldTokenEvent(this, column.ColumnName.relname, this.q_name.LastToken, true);
								}
								// Copying TokenBefore lets the list's pretty text and Iterate
								// reproduce the separator that preceded this column.
								column.TokenBefore = (this.column_list[i] as TLz_Attr).TokenBefore;
								this.ConstraintColumnList.Add(column);
								i++;
							}
							while (i != last);
						}
					}
				}
			}
		}

		[Browsable(false)]
		public TCRKeyMatchType KeyMatch
		{
			get
			{
				TCRKeyMatchType fKeyMatch = this.FKeyMatch;
				return fKeyMatch;
			}
			[param: In]
			set
			{
				this.SetKeyMatch(value);
			}
		}

		[Browsable(false)]
		public TCRKeyActionType KeyAction
		{
			get
			{
				TCRKeyActionType fKeyAction = this.FKeyAction;
				return fKeyAction;
			}
			[param: In]
			set
			{
				this.SetKeyAction(value);
			}
		}

		[Browsable(false)]
		public TCRKeyReferenceType KeyDeleteReference
		{
			get
			{
				TCRKeyReferenceType fKeyDeleteReference = this.FKeyDeleteReference;
				return fKeyDeleteReference;
			}
			[param: In]
			set
			{
				this.SetKeyDeleteReference(value);
			}
		}

		[Browsable(false)]
		public TCRKeyReferenceType KeyUpdateReference
		{
			get
			{
				TCRKeyReferenceType fKeyUpdateReference = this.FKeyUpdateReference;
				return fKeyUpdateReference;
			}
			[param: In]
			set
			{
				this.SetKeyUpdateReference(value);
			}
		}

		/// <summary>
		/// Makes the u_nodes unit's static initialization run before this type is first used.
		/// </summary>
		static TLzConstraintRefClause()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
		}
	}
}
