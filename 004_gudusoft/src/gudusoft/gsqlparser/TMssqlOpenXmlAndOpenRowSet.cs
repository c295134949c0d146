/*
 * Models the SQL Server OPENXML and OPENROWSET clauses as parse-tree nodes that rebuild their
 * text, drive the pretty-printer's formatting passes and walk visitors over their tokens.
 * TMssqlOpenXml holds an OPENXML(idoc, rowpattern[, flags]) call plus an optional WITH part, which
 * is either a list of _TMssqlSchemaDeclarationItem column definitions or a table name. Before
 * rendering, it measures the widest column name and type and stores both widths in every item, and
 * each item then pads itself to them. TMssqlOpenRowSet covers a provider form and a BULK form, and
 * its p3_subnode reformats a quoted query by running a separate TGSqlParser on it. Each Iterate
 * hands tokens to the visitor in the same order the text methods emit them, and each nested Meta
 * class keeps a singleton that creates its node.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using System.Windows.Forms;
	using Borland.Delphi;
	using TSystem = Borland.Delphi.Units.System;
	using SysUtils = Borland.Vcl.Units.SysUtils;
	using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
	// -------------------------- end of uses -------------------------------
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	class TMssqlOpenXml : TLz_Node
	{
		/// <summary>
		/// Tokens of the OPENXML call. _stComma2 and _stflags belong together: the text and visitor
		/// methods read _stflags only when _stComma2 is non-null.
		/// </summary>
		public TSourceToken _stOpenXml;
		public TSourceToken _stLparen;
		public TSourceToken _stidoc;
		public TSourceToken _strowpattern;
		public TSourceToken _stflags;
		public TSourceToken _stRparen;
		public TSourceToken _stComma1;
		public TSourceToken _stComma2;
		public TSourceToken _stComma3;
		/// <summary>
		/// _stWith, _stLparen2 and _stRparen2 frame the optional WITH part, and all three are read
		/// only when _stWith is non-null.
		/// </summary>
		public TSourceToken _stWith;
		public TSourceToken _stLparen2;
		public TSourceToken _stRparen2;
		/// <summary>
		/// Column definitions of the WITH part, each a _TMssqlSchemaDeclarationItem. When this list
		/// is null, _ndTablename supplies the WITH content instead. If both are set, the list wins.
		/// </summary>
		public TLz_List _lstSchemaDeclaration;
		public TLz_Node _ndTablename;
		/// <summary>
		/// Plain text is the pretty text here, so both outputs of this node are identical and carry
		/// the column padding.
		/// </summary>
		protected internal override string GetAsText()
		{
			string Result = AsPrettyText;
			return Result;
		}
		protected internal override string GetAsPrettyText()
		{
			string Result = _stOpenXml.AsPrettyText;
			// Tokens are joined with the lzbasetype.DmChars separator character rather than their
			// original spacing.
			Result = ((string)(Result + TSystem.CharToString(lzbasetype.DmChars) + _stLparen.AsPrettyText));
			Result = ((string)(Result + _stidoc.AsPrettyText));
			Result = ((string)(Result + _stComma1.AsPrettyText));
			Result = ((string)(Result + TSystem.CharToString(lzbasetype.DmChars) + _strowpattern.AsPrettyText));
			// The flags argument is emitted only when the second comma exists, so OPENXML(idoc,
			// rowpattern) renders without a trailing comma.
			if (_stComma2 != null)
			{
				Result = ((string)(Result + _stComma2.AsPrettyText));
				Result = ((string)(Result + TSystem.CharToString(lzbasetype.DmChars) + _stflags.AsPrettyText));
			}
			Result = ((string)(Result + _stRparen.AsPrettyText));
			if (_stWith != null)
			{
				// The WITH part starts with three spaces and is attached after a line break at the
				// end, so it sits on its own line below the call.
				string TableRef = "";
				TableRef = ((string)("   " + _stWith.AsPrettyText));
				TableRef = ((string)(TableRef + TSystem.CharToString(lzbasetype.DmChars) + _stLparen2.AsPrettyText));
				string ColDefList = "";
				if (_lstSchemaDeclaration != null)
				{
					// First pass over the items finds the widest trimmed column name and type as
					// measured by GetPPLength. For example, names "id" and "title" with types
					// "int" and "varchar(20)" give widths 5 and 11.
					int ColNameMaxLen = 0;
					int ColTypeMaxLen = 0;
					{
						int _for = _lstSchemaDeclaration.Count() - 1;
						for (int i = 0; i <= _for; i++)
						{
							if (lzbasetype.GetPPLength(SysUtils.Trim(((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i]))._stColName.AsText)) > ColNameMaxLen)
							{
								ColNameMaxLen = lzbasetype.GetPPLength(SysUtils.Trim(((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i]))._stColName.AsText));
							}
							if (lzbasetype.GetPPLength(SysUtils.Trim(((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i]))._ndColType.AsText)) > ColTypeMaxLen)
							{
								ColTypeMaxLen = lzbasetype.GetPPLength(SysUtils.Trim(((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i]))._ndColType.AsText));
							}
						}
					}
					{
						// Second pass pushes the widths into each item before reading its
						// AsPrettyText. The item pads with LzFormat from these fields, so swapping
						// the two steps would render with stale widths.
						int _for = _lstSchemaDeclaration.Count() - 1;
						for (int i = 0; i <= _for; i++)
						{
							((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i])).iColNameMaxLen = ColNameMaxLen;
							((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i])).iColTypeMaxLen = ColTypeMaxLen;
							ColDefList = ((string)(ColDefList + ((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i])).AsPrettyText));
							if (i != _lstSchemaDeclaration.Count() - 1)
							{
								// The separator between items is stored as the next item's
								// TokenBefore. With n items, n-1 separators each followed by a
								// line break are added, and the last item gets neither.
								ColDefList = ((string)(ColDefList + ((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i + 1])).TokenBefore.AsPrettyText));
								ColDefList = (lzbasetype.PPAddLinebreak(ColDefList));
							}
						}
					}
				}
				else if (_ndTablename != null)
				{
					ColDefList = _ndTablename.AsPrettyText;
				}
				// AdjustPos receives the length of the WITH prefix, so the column list is
				// positioned relative to it. With neither a list nor a table name, ColDefList
				// stays empty and only the parentheses follow WITH.
				TableRef = (string)(TableRef + lzbasetype.AdjustPos(ColDefList, (int)lzbasetype.GetPPLength(TableRef)) + _stRparen2.AsPrettyText);
				Result = (string)(lzbasetype.PPAddLinebreak(Result) + TableRef);
			}
			return Result;
		}
		/// <summary>
		/// Runs the pretty-print pass on each schema item, or on the table name, with this node as
		/// owner. It then adjusts offsets over the span from the first item's start token to the
		/// last item's end token.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if (_stWith != null)
			{
				if (_lstSchemaDeclaration != null)
				{
					{
						int _for = _lstSchemaDeclaration.Count() - 1;
						for (int i = 0; i <= _for; i++)
						{
							((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i])).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
						}
					}
					// Reads item 0 and the last item, so this step expects a non-empty list. The
					// offset passed is that of the first item's start token.
					p3_adjustOffsetWithStartEndToken(((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[0])).StartToken, ((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[_lstSchemaDeclaration.Count() - 1])).EndToken, false, 0, p3_TokenOffset(((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[0])).StartToken, true), true);
				}
				else if (_ndTablename != null)
				{
					_ndTablename.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
				}
			}
		}
		/// <summary>
		/// Forces WITH onto a new line with three spaces before it. Separators between column items
		/// follow the CREATE TABLE field-list style and comma options, so OPENXML schemas obey the
		/// same settings as table column lists.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			TAlignStyle fieldliststyle = lzbasetype.gFmtOpt.Createtable_Fieldlist_Style;
			TLinefeedsCommaOption fieldlistcommastyle = lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option;
			if (_stWith != null)
			{
				_stWith.pp_linebreakbefore = 1;
				_stWith.pp_spacebefore = 3;
				if (_lstSchemaDeclaration != null)
				{
					int _for = _lstSchemaDeclaration.Count() - 1;
					for (int i = 0; i <= _for; i++)
					{
						// Separators live on the following item, so the last index has none to
						// format.
						if (i != _lstSchemaDeclaration.Count() - 1)
						{
							p3_formatlfcomma(((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i + 1])).TokenBefore, (TAlignStyle)fieldliststyle, (TLinefeedsCommaOption)fieldlistcommastyle, 0);
						}
					}
				}
			}
		}
		/// <summary>
		/// After the base alignment, and only for multi-line style with right alignment, padding
		/// moves from between name and type to before the name. Example: name spaceafter 0 and type
		/// spacebefore 4 give ColTypeOffset 4. The type gets spacebefore 1 and the name gains 3
		/// leading spaces, so the type's start column is unchanged and names end flush against it.
		/// </summary>
		protected internal override void p3_alignsubnode()
		{
			base.p3_alignsubnode();
			if (((TAlignStyle)lzbasetype.gFmtOpt.Createtable_Fieldlist_Style) == TAlignStyle.asMultiLine && lzbasetype.gFmtOpt.Createtable_Fieldlist_Align_option == TAlignOption.aloRight && _lstSchemaDeclaration != null && _lstSchemaDeclaration.Count() > 0)
			{
				int _for = _lstSchemaDeclaration.Count() - 1;
				for (int i = 0; i <= _for; i++)
				{
					int ColTypeOffset = (int)(((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i]))._stColName.pp_spaceafter + ((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i]))._ndColType.StartToken.pp_spacebefore);
					((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i]))._ndColType.StartToken.pp_spacebefore = 1;
					((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i]))._stColName.pp_spaceafter = 0;
					((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i]))._stColName.pp_spacebefore = (int)(((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i]))._stColName.pp_spacebefore + (ColTypeOffset - 1));
				}
			}
		}
		/// <summary>
		/// Tags the node as T_MssqlOpenXml so code that switches on Nodetype can recognize it.
		/// </summary>
		public TMssqlOpenXml(TLzComponent AOwner)
			:base(AOwner)
		{
			this.Nodetype = TNodeTag.T_MssqlOpenXml;
		}
		/// <summary>
		/// The Disposed_ flag makes repeated Dispose calls run base.Dispose only once.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
								base.Dispose();
				this.Disposed_ = true;
			}
		}
		/// <summary>
		/// Does nothing if the visitor has stopped. Otherwise it raises Depth, calls PreExecute,
		/// visits tokens and children, then calls PostExecute. Depth is restored in finally even
		/// when visiting throws.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			#region body
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = (int)(pVisitor.Depth + 1);
				try
				{
					pVisitor.PreExecute(this);
					this._stOpenXml.Iterate(pVisitor);
					this._stLparen.Iterate(pVisitor);
					this._stidoc.Iterate(pVisitor);
					this._stComma1.Iterate(pVisitor);
					this._strowpattern.Iterate(pVisitor);
					if (_stComma2 != null)
					{
						this._stComma2.Iterate(pVisitor);
						this._stflags.Iterate(pVisitor);
					}
					this._stRparen.Iterate(pVisitor);
					if (_stWith != null)
					{
						this._stWith.Iterate(pVisitor);
						this._stLparen2.Iterate(pVisitor);
						if (_lstSchemaDeclaration != null)
						{
							int _for = _lstSchemaDeclaration.Count() - 1;
							for (int i = 0; i <= _for; i++)
							{
								((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i])).Iterate(pVisitor);
								if (i != _lstSchemaDeclaration.Count() - 1)
								{
									((_TMssqlSchemaDeclarationItem)(_lstSchemaDeclaration[i + 1])).TokenBefore.Iterate(pVisitor);
								}
							}
						}
						else if (_ndTablename != null)
						{
							_ndTablename.Iterate(pVisitor);
						}
						this._stRparen2.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception e)
				{
					// Any failure is rethrown as a new exception whose message is the class name
					// plus " Iterate". The caught exception is not attached to it.
					throw new Exception(TLzComponent.ClassName(TSystem.GetMetaClassOf(this) as TMssqlOpenXml.MetaTMssqlOpenXml) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = (int)(pVisitor.Depth - 1);
				}
			}
			#endregion
		}
		/// <summary>
		/// Metaclass for TMssqlOpenXml: the static Instance records the node's type handle and
		/// parent class reference, and __n44d8890f883820620ec58307 creates a new node for the given
		/// owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		new public class MetaTMssqlOpenXml : TLz_Node.vp
		{
			public new static TMssqlOpenXml.MetaTMssqlOpenXml Instance = new TMssqlOpenXml.MetaTMssqlOpenXml();
			public MetaTMssqlOpenXml()
			{
				this.FInstanceTypeHandle = typeof(global::gudusoft.gsqlparser.TMssqlOpenXml).TypeHandle;
				this.FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww;
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = new TMssqlOpenXml(AOwner);
				return Result;
			}
		}
	}
	/// <summary>
	/// One column of an OPENXML WITH schema: a column name, a type and an optional column pattern.
	/// It is padded to widths that the owning TMssqlOpenXml supplies.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	class _TMssqlSchemaDeclarationItem : _TMssqlElement
	{
		public TSourceToken _stColName;
		public TSourceToken _stColPattern;
		public TLz_TypeName _ndColType;
		/// <summary>
		/// Set by TMssqlOpenXml.GetAsPrettyText just before this item is rendered. Until then they
		/// keep their default of 0.
		/// </summary>
		public int iColNameMaxLen;
		public int iColTypeMaxLen;
		protected internal override string GetAsText()
		{
			// Both the plain and the pretty text pad the trimmed name and type with LzFormat to
			// the shared widths. The column pattern is appended unpadded.
			string Result = lzbasetype.LzFormat(this.iColNameMaxLen, SysUtils.Trim(this._stColName.AsText), true);
			Result = ((string)(Result + TSystem.CharToString(lzbasetype.DmChars) + lzbasetype.LzFormat(this.iColTypeMaxLen, SysUtils.Trim(this._ndColType.AsText), true)));
			if (_stColPattern != null)
			{
				Result = ((string)(Result + TSystem.CharToString(lzbasetype.DmChars) + _stColPattern.AsText));
			}
			return Result;
		}
		protected internal override string GetAsPrettyText()
		{
			string Result = lzbasetype.LzFormat(this.iColNameMaxLen, SysUtils.Trim(this._stColName.AsPrettyText), true);
			Result = ((string)(Result + TSystem.CharToString(lzbasetype.DmChars) + lzbasetype.LzFormat(this.iColTypeMaxLen, SysUtils.Trim(this._ndColType.AsPrettyText), true)));
			if (_stColPattern != null)
			{
				Result = ((string)(Result + TSystem.CharToString(lzbasetype.DmChars) + _stColPattern.AsPrettyText));
			}
			return Result;
		}
		/// <summary>
		/// In multi-line style, registers the type's start token with the parent's align list so
		/// the parent can line the types up in one column.
		/// </summary>
		protected internal override void p3_collectaligntoken()
		{
			if (((TAlignStyle)lzbasetype.gFmtOpt.Createtable_Fieldlist_Style) == TAlignStyle.asMultiLine)
			{
				this.upLevelNode.p3_aligntokens.Add(this._ndColType.StartToken);
			}
		}
		public _TMssqlSchemaDeclarationItem(TLzComponent AOwner)
			:base(AOwner)
		{
			this.Nodetype = TNodeTag.T_MssqlSchemaDeclarationItem;
		}
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
								base.Dispose();
				this.Disposed_ = true;
			}
		}
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			#region body
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = (int)(pVisitor.Depth + 1);
				try
				{
					pVisitor.PreExecute(this);
					this._stColName.Iterate(pVisitor);
					this._ndColType.Iterate(pVisitor);
					if (_stColPattern != null)
					{
						this._stColPattern.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception e)
				{
					throw new Exception(TLzComponent.ClassName(TSystem.GetMetaClassOf(this) as _TMssqlSchemaDeclarationItem.Meta_TMssqlSchemaDeclarationItem) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = (int)(pVisitor.Depth - 1);
				}
			}
			#endregion
		}
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		new public class Meta_TMssqlSchemaDeclarationItem : _TMssqlElement._TMssqlElementClass
		{
			public new static _TMssqlSchemaDeclarationItem.Meta_TMssqlSchemaDeclarationItem Instance = new _TMssqlSchemaDeclarationItem.Meta_TMssqlSchemaDeclarationItem();
			public Meta_TMssqlSchemaDeclarationItem()
			{
				this.FInstanceTypeHandle = typeof(global::gudusoft.gsqlparser._TMssqlSchemaDeclarationItem).TypeHandle;
				this.FClassParent = gudusoft.gsqlparser._TMssqlElement._TMssqlElementClass.ElementClassRef;
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = new _TMssqlSchemaDeclarationItem(AOwner);
				return Result;
			}
		}
	}
	/// <summary>
	/// OPENROWSET node. Fields up to _stQuery form the provider variant, and the fields after
	/// _stQuery form the BULK variant. Each variant is read only when its leading token
	/// (_stProviderName or _stBulk) is non-null.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	class TMssqlOpenRowSet : TLz_Node
	{
		public TSourceToken _stOpenRowSet;
		public TSourceToken _stLparen;
		public TSourceToken _stRparen;
		/// <summary>
		/// In the provider form the provider name and comma come first. Then come data source, user
		/// id and password with their separators, and/or a provider string and comma, and finally
		/// an object node and/or a query token.
		/// </summary>
		public TSourceToken _stProviderName;
		public TSourceToken _stDataSource;
		public TSourceToken _stUserId;
		public TSourceToken _stPassword;
		public TSourceToken _stDataSourceSemiColon;
		public TSourceToken _stUserIdSemiColon;
		public TSourceToken _stProviderNameComa;
		public TSourceToken _stPasswordComa;
		public TSourceToken _stProviderString;
		public TSourceToken _stProviderStringComa;
		public TLz_Node _ndObject;
		public TSourceToken _stQuery;
		/// <summary>
		/// In the BULK form the data file and comma come first. Then an optional FORMATFILE = path
		/// with a list of options, and an optional single option.
		/// </summary>
		public TSourceToken _stBulk;
		public TSourceToken _stDatafile;
		public TSourceToken _stDatafileComa;
		public TSourceToken _stFormatfile;
		public TSourceToken _stEqual;
		public TSourceToken _stFormatfilePath;
		/// <summary>
		/// Each entry is a TLz_DummyNode whose TokenBefore and token1..token3 together make one
		/// bulk option.
		/// </summary>
		public TLz_List _lstBulkOptions;
		public TSourceToken _bulksingleoption;
		/// <summary>
		/// Concatenates tokens in source order without pretty spacing. DmChars separators are added
		/// only after BULK and after the format file path.
		/// </summary>
		protected internal override string GetAsText()
		{
			string Result = _stOpenRowSet.AsText;
			Result = ((string)(Result + _stLparen.AsText));
			if (_stProviderName != null)
			{
				Result = ((string)(Result + _stProviderName.AsText));
				Result = ((string)(Result + _stProviderNameComa.AsText));
				if (_stDataSource != null)
				{
					Result = ((string)(Result + _stDataSource.AsText));
					Result = ((string)(Result + _stDataSourceSemiColon.AsText));
					Result = ((string)(Result + _stUserId.AsText));
					Result = ((string)(Result + _stUserIdSemiColon.AsText));
					Result = ((string)(Result + _stPassword.AsText));
					Result = ((string)(Result + _stPasswordComa.AsText));
				}
				if (_stProviderString != null)
				{
					Result = ((string)(Result + _stProviderString.AsText));
					Result = ((string)(Result + _stProviderStringComa.AsText));
				}
				if (_ndObject != null)
				{
					Result = ((string)(Result + _ndObject.AsText));
				}
				if (_stQuery != null)
				{
					Result = ((string)(Result + _stQuery.AsText));
				}
			}
			if (_stBulk != null)
			{
				Result = ((string)(Result + _stBulk.AsText + TSystem.CharToString(lzbasetype.DmChars)));
				Result = ((string)(Result + _stDatafile.AsText));
				Result = ((string)(Result + _stDatafileComa.AsText));
				if (_stFormatfile != null)
				{
					Result = ((string)(Result + _stFormatfile.AsText));
					Result = ((string)(Result + _stEqual.AsText));
					Result = ((string)(Result + _stFormatfilePath.AsText + TSystem.CharToString(lzbasetype.DmChars)));
					if (_lstBulkOptions != null)
					{
						int _for = _lstBulkOptions.Count() - 1;
						for (int i = 0; i <= _for; i++)
						{
							TLz_DummyNode bulkoption = (TLz_DummyNode)_lstBulkOptions[i];
							Result = ((string)(Result + bulkoption.TokenBefore.AsText));
							Result = ((string)(Result + bulkoption.token1.AsText));
							Result = ((string)(Result + bulkoption.token2.AsText));
							Result = ((string)(Result + bulkoption.token3.AsText));
						}
					}
				}
				if (_bulksingleoption != null)
				{
					Result = ((string)(Result + _bulksingleoption.AsText));
				}
			}
			Result = ((string)(Result + _stRparen.AsText));
			return Result;
		}
		protected internal override string GetAsPrettyText()
		{
			string Result = default;
			return Result;
		}
		/// <summary>
		/// Puts each provider part after the provider name on a new line at the provider name's
		/// offset. FORMATFILE goes on a new line under BULK, and each bulk option is placed one
		/// indent further than FORMATFILE.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			if (_stProviderName != null)
			{
				if (_stDataSource != null)
				{
					_stDataSource.pp_linebreakbefore = 1;
					_stDataSource.pp_spacebefore = (int)p3_TokenOffset(_stProviderName, true);
				}
				if (_stProviderString != null)
				{
					_stProviderString.pp_linebreakbefore = 1;
					_stProviderString.pp_spacebefore = (int)p3_TokenOffset(_stProviderName, true);
				}
				if (_ndObject != null)
				{
					_ndObject.StartToken.pp_linebreakbefore = 1;
					_ndObject.StartToken.pp_spacebefore = (int)p3_TokenOffset(_stProviderName, true);
				}
				if (_stQuery != null)
				{
					_stQuery.pp_linebreakbefore = 1;
					_stQuery.pp_spacebefore = (int)p3_TokenOffset(_stProviderName, true);
				}
			}
			if (_stBulk != null && _stFormatfile != null)
			{
				_stFormatfile.pp_linebreakbefore = 1;
				_stFormatfile.pp_spacebefore = (int)p3_TokenOffset(_stBulk, true);
				if (_lstBulkOptions != null)
				{
					int _for = _lstBulkOptions.Count() - 1;
					for (int i = 0; i <= _for; i++)
					{
						TLz_DummyNode bulkoption = (TLz_DummyNode)_lstBulkOptions[i];
						bulkoption.TokenBefore.pp_linebreakbefore = 1;
						// Example: if FORMATFILE's offset is 20 and IndentLen is 2, each option's
						// leading separator gets 22 spaces before it.
						bulkoption.TokenBefore.pp_spacebefore = (int)(p3_TokenOffset(_stFormatfile, true) + lzbasetype.gFmtOpt.IndentLen);
					}
				}
			}
		}
		/// <summary>
		/// Formats the SQL inside a quoted query argument. Variables (ttSqlVar) and strings of 4
		/// characters or fewer are skipped.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if (_stProviderName != null && _stQuery != null && _stQuery.TokenType != TTokenType.ttSqlVar)
			{
				string strquery = _stQuery.AsText;
				if ((strquery?.Length ?? 0) > 4)
				{
					string testquery = _stQuery.AsText;
					bool unicode = false;
					// A leading N or n is removed with CopyString, which is 1-based, and
					// remembered. For example N'select 1' becomes 'select 1' with unicode set.
					if (testquery[0] == 'N' || testquery[0] == 'n')
					{
						testquery = TSystem.CopyString(testquery, 2, (testquery?.Length ?? 0) - 1);
						unicode = true;
					}
					// The first remaining character is taken as the quote. Dropping the first and
					// last characters turns 'select 1' into select 1.
					string separator = TSystem.CopyString(testquery, 1, 1);
					testquery = TSystem.CopyString(testquery, 2, (testquery?.Length ?? 0) - 2);
					// The nested parser shares the global gFmtOpt, so line numbering is switched
					// off while it formats. The finally block restores the setting and frees the
					// parser even if formatting throws.
					TGSqlParser gp = new TGSqlParser(TDbVendor.DbVMssql);
					bool olduselinenumber = false;
					try
					{
						olduselinenumber = lzbasetype.gFmtOpt.linenumber_enabled;
						lzbasetype.gFmtOpt.linenumber_enabled = false;
						gp.SqlText.Text = testquery;
						var parsedresult = gp.ppv3(TOutputFmt.ofSql);
						// The token is rewritten only when ppv3 returns 0. Any other result leaves
						// the original query text untouched.
						if (parsedresult == 0)
						{
							// The trimmed, formatted SQL is passed through AdjustPos with 1 and
							// wrapped in the original quote character. The N prefix is restored
							// when it was present.
							string query = separator + lzbasetype.AdjustPos(SysUtils.Trim(gp.FormattedSqlText.Text), 1) + separator;
							if (unicode)
							{
								query = "N" + lzbasetype.AdjustPos(query, 1);
							}
							_stQuery.AsText = query;
							// Sets the value 2 in MyTag with a bitwise OR, keeping any bits
							// already set.
							_stQuery.MyTag = (int)(_stQuery.MyTag | 2);
						}
					}
					finally
					{
						lzbasetype.gFmtOpt.linenumber_enabled = olduselinenumber;
						gp.Free();
					}
				}
			}
		}
		public TMssqlOpenRowSet(TLzComponent AOwner)
			:base(AOwner)
		{
			this.Nodetype = TNodeTag.T_MssqlOpenRowSet;
		}
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
								base.Dispose();
				this.Disposed_ = true;
			}
		}
		/// <summary>
		/// Same visiting scheme as TMssqlOpenXml.Iterate. Tokens are visited in exactly the order
		/// GetAsText emits them, gated by the same null checks.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			#region body
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = (int)(pVisitor.Depth + 1);
				try
				{
					pVisitor.PreExecute(this);
					this._stOpenRowSet.Iterate(pVisitor);
					this._stLparen.Iterate(pVisitor);
					if (_stProviderName != null)
					{
						this._stProviderName.Iterate(pVisitor);
						this._stProviderNameComa.Iterate(pVisitor);
						if (_stDataSource != null)
						{
							this._stDataSource.Iterate(pVisitor);
							this._stDataSourceSemiColon.Iterate(pVisitor);
							this._stUserId.Iterate(pVisitor);
							this._stUserIdSemiColon.Iterate(pVisitor);
							this._stPassword.Iterate(pVisitor);
							this._stPasswordComa.Iterate(pVisitor);
						}
						if (_stProviderString != null)
						{
							this._stProviderString.Iterate(pVisitor);
							this._stProviderStringComa.Iterate(pVisitor);
						}
						if (_ndObject != null)
						{
							_ndObject.Iterate(pVisitor);
						}
						if (_stQuery != null)
						{
							this._stQuery.Iterate(pVisitor);
						}
					}
					if (_stBulk != null)
					{
						this._stBulk.Iterate(pVisitor);
						this._stDatafile.Iterate(pVisitor);
						this._stDatafileComa.Iterate(pVisitor);
						if (_stFormatfile != null)
						{
							this._stFormatfile.Iterate(pVisitor);
							this._stEqual.Iterate(pVisitor);
							this._stFormatfilePath.Iterate(pVisitor);
							if (_lstBulkOptions != null)
							{
								int _for = _lstBulkOptions.Count() - 1;
								for (int i = 0; i <= _for; i++)
								{
									TLz_DummyNode bulkoption = (TLz_DummyNode)_lstBulkOptions[i];
									bulkoption.TokenBefore.Iterate(pVisitor);
									bulkoption.token1.Iterate(pVisitor);
									bulkoption.token2.Iterate(pVisitor);
									bulkoption.token3.Iterate(pVisitor);
								}
							}
						}
						if (_bulksingleoption != null)
						{
							this._bulksingleoption.Iterate(pVisitor);
						}
					}
					this._stRparen.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (Exception e)
				{
					throw new Exception(TLzComponent.ClassName(TSystem.GetMetaClassOf(this) as TMssqlOpenRowSet.MetaTMssqlOpenRowSet) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = (int)(pVisitor.Depth - 1);
				}
			}
			#endregion
		}
		/// <summary>
		/// Metaclass for TMssqlOpenRowSet, with a static Instance and a factory method that builds
		/// the node for a given owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		new public class MetaTMssqlOpenRowSet : TLz_Node.vp
		{
			public new static TMssqlOpenRowSet.MetaTMssqlOpenRowSet Instance = new TMssqlOpenRowSet.MetaTMssqlOpenRowSet();
			public MetaTMssqlOpenRowSet()
			{
				this.FInstanceTypeHandle = typeof(global::gudusoft.gsqlparser.TMssqlOpenRowSet).TypeHandle;
				this.FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww;
			}
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = new TMssqlOpenRowSet(AOwner);
				return Result;
			}
		}
	}
	/// <summary>
	/// Empty class deriving from Borland.Delphi.TUniqueTypeModifier. It has a parameterless
	/// constructor and no members.
	/// </summary>
	class SetOfChar : Borland.Delphi.TUniqueTypeModifier
	{
		public SetOfChar()
		{
		}
	} // end of char set
}
