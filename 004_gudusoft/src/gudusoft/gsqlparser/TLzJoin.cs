/*
 * Models one join expression in a parsed SQL statement. It holds a leading source, which is either
 * a single table or a nested join, then a list of join items, and it may sit inside NestedLevel
 * pairs of parentheses and carry an alias. Text building (GetAsText), XML output, layout
 * (p3_subnode) and visitor walking (Iterate) all follow one order: opening parentheses, leading
 * source, items, closing parentheses, alias. JoinTableType picks the leading source: jttNone and
 * jttTable read JoinTable, and every other value reads JoinJoin. RefreshOrderOfJoinItem,
 * TableToNil and DoParse recurse into nested joins and items.
 */
using System;
using Borland.Delphi;
using gudusoft.gsqlparser.Nodes;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
namespace gudusoft.gsqlparser
{

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TLzJoin : TLz_Node
	{

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TLzJoinMeta : TLz_Node.vp
		{
			/// <summary>
			/// Single shared metaclass object, created once by the static constructor below.
			/// </summary>
			public static TLzJoinMeta Instance;

			public TLzJoinMeta() : base()
			{
				FInstanceTypeHandle = typeof(TLzJoin).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			static TLzJoinMeta()
			{
				Instance = new TLzJoinMeta();
				// Running TLzJoin's static constructor also forces the sqlstatement unit's class
				// constructor to run before this metaclass is used.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzJoin).TypeHandle);
			}

			/// <summary>
			/// Factory that builds a new TLzJoin owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new TLzJoin(AOwner);
				return result;
			}
		}

		static TLzJoin()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
		}

		/// <summary>
		/// Tells which of FJoinTable or FJoinJoin is the leading source. The setters do not clear
		/// the other field.
		/// </summary>
		internal TJoinTableType FJoinTableType;

		internal TLzJoin FJoinJoin;

		/// <summary>
		/// Created in the constructor as a non-owning list, so Dispose frees the list but not the
		/// join items in it.
		/// </summary>
		internal TLzJoinItemList FJoinItems;

		internal TLzTable FJoinTable;

		/// <summary>
		/// Number of parenthesis pairs around the join. When RawTokens is non-empty, the opening
		/// tokens are at indexes 0..NestedLevel-1 and the closing tokens start at index
		/// NestedLevel.
		/// </summary>
		public int NestedLevel;


		public string Alias;

		public bool AliasWithAs;

		public TLz_AliasClause newalias;

		/// <summary>
		/// Fallback "(" and ")" tokens, used only when RawTokens is empty.
		/// </summary>
		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		
		internal void SetJoinItems([System.Runtime.InteropServices.In()]TLzJoinItemList Value)
		{
			FJoinItems = Value;
		}
		
		internal void SetJoinJoin([System.Runtime.InteropServices.In()]TLzJoin Value)
		{
			FJoinJoin = Value;
		}
		
		internal void SetJoinTable([System.Runtime.InteropServices.In()]TLzTable Value)
		{
			FJoinTable = Value;
		}
		
		internal void SetJoinTableType([System.Runtime.InteropServices.In()]TJoinTableType Value)
		{
			FJoinTableType = Value;
		}
		
		/// <summary>
		/// Returns FJoinTable when it is set, otherwise recurses into the nested join's
		/// LeftMostTable, otherwise null. It checks the fields for null and ignores JoinTableType.
		/// </summary>
		internal TLzTable GetLeftMostTable()
		{
			TLzTable result = null;
			if (FJoinTable != null)
				result = FJoinTable;
			else if (FJoinJoin != null)
				result = FJoinJoin.LeftMostTable;
			return result;
		}
		
		protected internal TLzTable TableofName(string pmTableName)
		{
			TLzTable result = null;
			return result;
		}
		
		/// <summary>
		/// Detaches pmTable wherever it is found. The leading source is checked first, then each
		/// item in order, and the search stops at the first success. For nested-join types it
		/// relies on JoinJoin being set.
		/// </summary>
		protected internal bool TableToNil(TLzTable pmTable)
		{
			bool result = false;
			if ((JoinTableType == TJoinTableType.jttNone) || (JoinTableType == TJoinTableType.jttTable))
			{
				if (object.Equals(JoinTable, pmTable))
				{
					JoinTable = null;
					result = true;
					return result;
				}
			}
			else
			{
				result = JoinJoin.TableToNil(pmTable);
				if (result)
					return result;
			}
			// Reached when the leading source did not hold the table, including a table-type join
			// whose JoinTable is a different object.
			int index = 0;
			int last = JoinItems.Count() - 1;
			while (true)
			{
				if (index > last)
				{
					break;
				}
				result = JoinItems[index].TableToNil(pmTable);
				if (result)
					break;
				index++;
			}
			return result;
		}
		
		/// <summary>
		/// Joins the item texts, with CRLF between items. A separator is added only after an item
		/// that is not the last, and only once the text so far is non-empty. For example, items ""
		/// and "b" give "b".
		/// </summary>
		protected internal string GetJoinItemsText()
		{
			string result = "";
			if (JoinItems.Count() >= 0)
			{
				int index = 0;
				int last = JoinItems.Count() - 1;
				while (true)
				{
					if (index > last)
					{
						break;
					}
					result += JoinItems[index].AsText;
					if (index != JoinItems.Count() - 1)
					{
						if (((result != null)?(result.Length):0) > 0)
						{
							result += "\r\n";
						}
					}
					index++;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Creates the pretty-printer helper once; later calls keep the existing one.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TlzJoinPP(this);
			}
		}
		
		/// <summary>
		/// Returns true when any attribute leaf of pmExpr has a first name equal to pmTable's name
		/// or alias, compared in upper case. Expressions are searched left operand first, then
		/// right operand. Any other node type, or a null pmTable, gives false. When pmJoinTable is
		/// given, the matched name must also differ from both its name and its alias, so a
		/// reference to the item's own joined table does not count.
		/// </summary>
		protected internal bool TableInQual(TLzTable pmTable, TLzTable pmJoinTable, TLz_Node pmExpr)
		{
			bool result = false;
			if (pmTable != null)
			{
				if (pmExpr is TLz_Attr)
				{
					// A comparison result of zero counts as a match. Either this name check or the
					// alias check below can set the result, and neither resets it to false.
					if (Borland.Delphi.Units.System.fdl(gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(pmTable.TableName), gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase((pmExpr as TLz_Attr).firstname)) == 0)
					{
						if (pmJoinTable != null)
						{
							if ((Borland.Delphi.Units.System.fdl(gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(pmTable.TableName), gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(pmJoinTable.TableName)) != 0) && (Borland.Delphi.Units.System.fdl(gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(pmTable.TableName), gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(pmJoinTable.TableAlias)) != 0))
							{
								result = true;
							}
						}
						else
							result = true;
					}
					if (Borland.Delphi.Units.System.fdl(gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(pmTable.TableAlias), gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase((pmExpr as TLz_Attr).firstname)) == 0)
					{
						if (pmJoinTable != null)
						{
							if ((Borland.Delphi.Units.System.fdl(gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(pmTable.TableAlias), gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(pmJoinTable.TableName)) != 0) && (Borland.Delphi.Units.System.fdl(gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(pmTable.TableAlias), gudusoft.gsqlparser.Units.lzbasetype.lzWideUpperCase(pmJoinTable.TableAlias)) != 0))
							{
								result = true;
							}
						}
						else
							result = true;
					}
				}
				else if (pmExpr is TLzCustomExpression)
				{
					// Recursion ends at attribute leaves. The right side is searched only when the
					// left side found nothing.
					result = TableInQual(pmTable, pmJoinTable, (pmExpr as TLzCustomExpression).lexpr);
					if (!result)
					{
						result = TableInQual(pmTable, pmJoinTable, (pmExpr as TLzCustomExpression).rexpr);
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns the cached FAsText when it is non-empty. Otherwise it rebuilds the text, for
		/// example NestedLevel 1 with no RawTokens, table "t" and one item gives "(" + "t" +
		/// DmChars + item + ")", followed by DmChars and the alias when there is one.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result;
			result = "";
			string cachedText = FAsText;
			if (((cachedText != null)?(cachedText.Length):0) > 0)
			{
				result = FAsText;
			}
			else
			{
				int index = 0;
				int last = NestedLevel - 1;
				while (true)
				{
					if (index > last)
					{
						break;
					}
					// Raw tokens are preferred when any exist. Otherwise the synthetic parenthesis
					// tokens are used, repeated NestedLevel times.
					if (RawTokens.Count() > 0)
					{
						result += RawTokens[index].AsText;
					}
					else
					{
						result += _stLparen.AsText;
					}
					index++;
				}
				TJoinTableType tableType = JoinTableType;
				if ((tableType == TJoinTableType.jttNone) || (tableType == TJoinTableType.jttTable))
				{
					if (JoinTable != null)
					{
						result += JoinTable.AsText;
					}
				}
				else
				{
					result += JoinJoin.AsText;
				}
				index = 0;
				last = JoinItems.Count() - 1;
				while (true)
				{
					if (index > last)
					{
						break;
					}
					// A DmChars separator goes before each item's text.
					result = System.String.Concat(result, System.Convert.ToString(Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars)), JoinItems[index].AsText);
					index++;
				}
				if (NestedLevel > 0)
				{
					index = 0;
					last = NestedLevel - 1;
					while (true)
					{
						if (index > last)
						{
							break;
						}
						if (RawTokens.Count() > 0)
						{
							// With NestedLevel 2, closing tokens are read from indexes 2 and 3,
							// after the two opening ones.
							result += RawTokens[NestedLevel + index].AsText;
						}
						else
						{
							result += _stRparen.AsText;
						}
						index++;
					}
				}
				if (newalias != null)
				{
					result = System.String.Concat(result, System.Convert.ToString(Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars)), newalias.AsText);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Builds the XML with a nestlevel attribute. The leading source, each item and the alias
		/// are each appended after PPAddLinebreak is applied to the text so far. Parentheses are
		/// not written; their depth appears only in the attribute, as in &lt;join
		/// nestlevel="0"&gt;.
		/// </summary>
		protected internal override string GetAsXmlText()
		{
			object[] formatArgs = new object[1];
			formatArgs[0] = NestedLevel;
			string result = Borland.Vcl.Units.SysUtils.Format("<join nestlevel=\"%d\">", formatArgs);
			TJoinTableType tableType = JoinTableType;
			if ((tableType == TJoinTableType.jttNone) || (tableType == TJoinTableType.jttTable))
			{
				if (JoinTable != null)
				{
					result = System.String.Concat(System.Convert.ToString(gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result)), JoinTable.AsXmlText);
				}
			}
			else
			{
				result = System.String.Concat(System.Convert.ToString(gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result)), JoinJoin.AsXmlText);
			}
			int index = 0;
			int last = JoinItems.Count() - 1;
			while (true)
			{
				if (index > last)
				{
					break;
				}
				result = System.String.Concat(System.Convert.ToString(gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result)), JoinItems[index].AsXmlText);
				index++;
			}
			if (newalias != null)
			{
				result = System.String.Concat(System.Convert.ToString(gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result)), newalias.AsXmlText);
			}
			result += "</join>";
			return result;
		}
		
		/// <summary>
		/// Sums p3_tokenlength over the opening parenthesis tokens, skipping null entries. It
		/// passes the total to the nested join's ppv3 call as the fourth argument and to each
		/// item's call as the third argument, with the flag set to true. A plain table receives
		/// zeros.
		/// </summary>
		protected internal override void p3_subnode()
		{
			int tokenlength = 0;
			int index;
			int last;
			if (NestedLevel > 0)
			{
				index = 0;
				last = NestedLevel - 1;
				while (true)
				{
					if (index > last)
					{
						break;
					}
					if (RawTokens[index] != null)
					{
						tokenlength += RawTokens[index].p3_tokenlength;
					}
					index++;
				}
			}
			TJoinTableType tableType = JoinTableType;
			if ((tableType == TJoinTableType.jttNone) || (tableType == TJoinTableType.jttTable))
			{
				if (JoinTable != null)
				{
					JoinTable.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
				}
			}
			else
			{
				JoinJoin.ppv3(this, false, 0, tokenlength, null, TLzOwnerLocation.elUnknown);
			}
			index = 0;
			last = JoinItems.Count() - 1;
			while (true)
			{
				if (index > last)
				{
					break;
				}
				JoinItems[index].ppv3(this, true, tokenlength, 0, null, TLzOwnerLocation.elUnknown);
				index++;
			}
		}
		
		/// <summary>
		/// Starts with no leading source, an empty non-owning item list, no alias, and fresh "("
		/// and ")" tokens owned by this node.
		/// </summary>
		public TLzJoin(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Join;
			FJoinTableType = TJoinTableType.jttNone;
			FJoinJoin = null;
			FJoinTable = null;
			FJoinItems = new TLzJoinItemList(false);
			newalias = null;
			_stLparen = new TSourceToken(this);
			_stRparen = new TSourceToken(this);
			_stLparen.AsText = "(";
			_stRparen.AsText = ")";
		}
		
		/// <summary>
		/// The Disposed_ guard makes repeated calls do nothing. The item list is freed before the
		/// base cleanup runs.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				FJoinItems.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		/// <summary>
		/// Sets ParentId on the items. Items whose qualifier mentions the join's leftmost table get
		/// 0. Then, for each item, every other item still at -1 whose qualifier mentions that
		/// item's leftmost table gets its position plus one. Nested joins are refreshed before
		/// their tables are read. The result is always 0.
		/// </summary>
		public int RefreshOrderOfJoinItem()
		{
			int result = 0;
			if (JoinTableType == TJoinTableType.jttJoin)
			{
				if (JoinJoin != null)
					JoinJoin.RefreshOrderOfJoinItem();
			}
			TLzTable lefttable = LeftMostTable;
			int inner = 0;
			int innerLast = JoinItems.Count() - 1;
			while (true)
			{
				if (inner > innerLast)
				{
					break;
				}
				// This pass sets 0 whatever the earlier ParentId was. Passing null as the join
				// table lets a match on the item's own table count.
				if (TableInQual(lefttable, null, JoinItems[inner].JoinQual))
				{
					JoinItems[inner].ParentId = 0;
				}
				inner++;
			}
			int outer = 0;
			int outerLast = JoinItems.Count() - 1;
			while (true)
			{
				if (outer > outerLast)
				{
					break;
				}
				if (JoinItems[outer].JoinItemTableType == TJoinTableType.jttJoin)
				{
					if (JoinItems[outer].JoinItemJoin != null)
						JoinItems[outer].JoinItemJoin.RefreshOrderOfJoinItem();
				}
				lefttable = JoinItems[outer].LeftMostTable;
				if (lefttable != null)
				{
					inner = 0;
					innerLast = JoinItems.Count() - 1;
					while (true)
					{
						if (inner > innerLast)
						{
							break;
						}
						if (inner != outer)
						{
							// Only items still at -1 are assigned, so an earlier match keeps its
							// value. Example: with leftmost table a, items "b on a.x=b.x" and "c
							// on b.y=c.y" get 0 and 1.
							if (JoinItems[inner].ParentId == -1)
							{
								if (TableInQual(lefttable, JoinItems[inner].JoinItemTable, JoinItems[inner].JoinQual))
								{
									JoinItems[inner].ParentId = outer + 1;
								}
							}
						}
						inner++;
					}
				}
				outer++;
			}
			return result;
		}
		
		/// <summary>
		/// Visits nodes in the same order GetAsText writes them. It returns at once when the
		/// visitor has stopped, and it increments Depth and restores it in finally even on error. A
		/// failure is rethrown as a new exception whose message is the class name plus " Iterate".
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting)
				return;
			pVisitor.Depth++;
			try {
				pVisitor.PreExecute(this);
				int index;
				int last;
				if (NestedLevel > 0)
				{
					index = 0;
					last = NestedLevel - 1;
					while (true)
					{
						if (index > last)
						{
							break;
						}
						if (RawTokens.Count() > 0)
						{
							RawTokens[index].Iterate(pVisitor);
						}
						else
						{
							_stLparen.Iterate(pVisitor);
						}
						index++;
					}
				}
				TJoinTableType tableType = JoinTableType;
				if ((tableType == TJoinTableType.jttNone) || (tableType == TJoinTableType.jttTable))
				{
					if (JoinTable != null)
					{
						JoinTable.Iterate(pVisitor);
					}
				}
				else
				{
					JoinJoin.Iterate(pVisitor);
				}
				index = 0;
				last = JoinItems.Count() - 1;
				while (true)
				{
					if (index > last)
					{
						break;
					}
					JoinItems[index].Iterate(pVisitor);
					index++;
				}
				if (NestedLevel > 0)
				{
					index = 0;
					last = NestedLevel - 1;
					while (true)
					{
						if (index > last)
						{
							break;
						}
						if (RawTokens.Count() > 0)
						{
							RawTokens[NestedLevel + index].Iterate(pVisitor);
						}
						else
						{
							_stRparen.Iterate(pVisitor);
						}
						index++;
					}
				}
				if (newalias != null)
					newalias.Iterate(pVisitor);
				pVisitor.PostExecute(this);
			}
			
			catch (System.Exception E) {
				Borland.Delphi.Units.System.CurrentException = E;
				System.Exception iterateError = new System.Exception(System.Convert.ToString(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzJoinMeta) + " Iterate"));
				Borland.Delphi.Units.System.CurrentException = null;
				throw iterateError;
			}
			 finally {
				pVisitor.Depth--;
			}
		}
		
		/// <summary>
		/// The enum comparison sends jttJoin and any later value to the nested join. Each item is
		/// then parsed in list order. A plain leading table is not parsed here.
		/// </summary>
		public void DoParse(object pSql)
		{
			if (JoinTableType >= TJoinTableType.jttJoin)
			{
				JoinJoin.DoParse(pSql);
			}
			int index = 0;
			int last = JoinItems.Count() - 1;
			while (true)
			{
				if (index > last)
				{
					break;
				}
				JoinItems[index].DoParse(pSql);
				index++;
			}
		}
		
		/// <summary>
		/// Adds nothing when there is no leftmost table. LeftMostTable is recomputed, recursively,
		/// on each read.
		/// </summary>
		public void AddLeftMostTableToList(TLzTableList pTableList)
		{
			if (LeftMostTable != null)
				pTableList.Add(LeftMostTable);
		}
		
		[System.ComponentModel.Browsable(false)]
		public TJoinTableType JoinTableType
		{
			get
			{
				TJoinTableType result = FJoinTableType;
				return result;
			}
			
			[param: System.Runtime.InteropServices.In()]
			set
			{
				SetJoinTableType(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TLzTable JoinTable
		{
			get
			{
				TLzTable result = FJoinTable;
				return result;
			}
			
			[param: System.Runtime.InteropServices.In()]
			set
			{
				SetJoinTable(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TLzJoin JoinJoin
		{
			get
			{
				TLzJoin result = FJoinJoin;
				return result;
			}
			
			[param: System.Runtime.InteropServices.In()]
			set
			{
				SetJoinJoin(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TLzJoinItemList JoinItems
		{
			get
			{
				TLzJoinItemList result = FJoinItems;
				return result;
			}
			
			[param: System.Runtime.InteropServices.In()]
			set
			{
				SetJoinItems(value);
			}
		}
		/// <summary>
		/// Computed on every read through GetLeftMostTable; no value is cached.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TLzTable LeftMostTable
		{
			get
			{
				TLzTable result = GetLeftMostTable();
				return result;
			}
		}
	}
}
