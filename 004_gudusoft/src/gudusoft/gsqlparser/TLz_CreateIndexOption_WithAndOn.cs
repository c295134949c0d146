/*
 * Defines two parse-tree nodes for CREATE INDEX options. One is a WITH clause holding a list of
 * items, optionally in parentheses. The other is an ON clause naming DEFAULT, a filegroup, or a
 * partition scheme with a column list. Each node renders itself as plain, pretty and XML text. Its
 * Iterate visits the same tokens in the same order between the visitor's PreExecute and
 * PostExecute. Each nested MetaClass builds a node for a given owner, and each node's static
 * constructor first runs the u_parsenodes class constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_CreateIndexOption_With : TLz_Node
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_CreateIndexOption_With).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_CreateIndexOption_With).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new TLz_CreateIndexOption_With(AOwner);
			}
		}

		/// <summary>
		/// _stWith is required by every method here, while _stLparen and _stRparen are each
		/// optional and checked separately.
		/// </summary>
		public TSourceToken _stWith;

		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		/// <summary>
		/// Each item must be a TLz_DummyNode with token1 set; token2 and token3 are optional. From
		/// the second item on, TokenBefore holds the separator written in front of that item.
		/// </summary>
		public TLz_List _lstItemlist;

		static TLz_CreateIndexOption_With()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		protected internal override string GetAsPrettyText()
		{
			string text = _stWith.AsPrettyText;
			// A DmChars separator always follows WITH, even when the list is empty and there are
			// no parentheses.
			text += DelphiSystem.CharToString(lzbasetype.DmChars);
			if (_stLparen != null)
			{
				text += _stLparen.AsPrettyText;
			}
			// Items are gathered apart from the prefix so AdjustPos can place them against the
			// pretty length of WITH, the separator and any opening parenthesis.
			string itemText = "";
			for (int i = 0; i < _lstItemlist.Count(); i++)
			{
				TLz_DummyNode item = _lstItemlist[i] as TLz_DummyNode;
				itemText += item.token1.AsPrettyText;
				if (item.token2 != null)
				{
					itemText = itemText + DelphiSystem.CharToString(lzbasetype.DmChars) + item.token2.AsPrettyText;
				}
				if (item.token3 != null)
				{
					itemText = itemText + DelphiSystem.CharToString(lzbasetype.DmChars) + item.token3.AsPrettyText;
				}
				// The separator comes from the next item's TokenBefore while still on item i, so
				// the first item's TokenBefore is never written. With two items the result is item
				// 1, then item 2's TokenBefore, then a PPAddLinebreak pass, then item 2.
				if (i != _lstItemlist.Count() - 1)
				{
					itemText += (_lstItemlist[i + 1] as TLz_DummyNode).TokenBefore.AsPrettyText;
					itemText = lzbasetype.PPAddLinebreak(itemText);
				}
			}
			text += lzbasetype.AdjustPos(itemText, lzbasetype.GetPPLength(text));
			if (_stRparen != null)
			{
				// Unlike the plain and XML forms, no DmChars is placed before the closing
				// parenthesis here.
				text += _stRparen.AsPrettyText;
			}
			return text;
		}

		protected internal override string GetAsText()
		{
			string text = _stWith.AsText;
			text += DelphiSystem.CharToString(lzbasetype.DmChars);
			if (_stLparen != null)
			{
				text += _stLparen.AsText;
			}
			for (int i = 0; i < _lstItemlist.Count(); i++)
			{
				TLz_DummyNode item = _lstItemlist[i] as TLz_DummyNode;
				// Plain text joins token1, token2 and token3 with nothing between them, whereas
				// the pretty form puts DmChars between them.
				text += item.token1.AsText;
				if (item.token2 != null)
				{
					text += item.token2.AsText;
				}
				if (item.token3 != null)
				{
					text += item.token3.AsText;
				}
				if (i != _lstItemlist.Count() - 1)
				{
					text += (_lstItemlist[i + 1] as TLz_DummyNode).TokenBefore.AsText;
					// PPAddLinebreak runs on the whole accumulated text here, not only on the item
					// text as in the pretty form.
					text = lzbasetype.PPAddLinebreak(text);
				}
			}
			if (_stRparen != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stRparen.AsText;
			}
			return text;
		}

		protected internal override string GetAsXmlText()
		{
			string text = _stWith.AsXmlText;
			text += DelphiSystem.CharToString(lzbasetype.DmChars);
			if (_stLparen != null)
			{
				text += _stLparen.AsXmlText;
			}
			for (int i = 0; i < _lstItemlist.Count(); i++)
			{
				TLz_DummyNode item = _lstItemlist[i] as TLz_DummyNode;
				text += item.token1.AsXmlText;
				if (item.token2 != null)
				{
					text += item.token2.AsXmlText;
				}
				if (item.token3 != null)
				{
					text += item.token3.AsXmlText;
				}
				if (i != _lstItemlist.Count() - 1)
				{
					// The XML form writes item separators but makes no PPAddLinebreak call.
					text += (_lstItemlist[i + 1] as TLz_DummyNode).TokenBefore.AsXmlText;
				}
			}
			if (_stRparen != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stRparen.AsXmlText;
			}
			return text;
		}

		public TLz_CreateIndexOption_With(TLzComponent AOwner)
			: base(AOwner)
		{
			// The constructor only sets the node tag. The tokens and _lstItemlist stay null until
			// assigned, and every renderer and Iterate needs _stWith and _lstItemlist set.
			Nodetype = TNodeTag.T_CreateIndexOption_With;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting)
			{
				return;
			}
			pVisitor.Depth++;
			try
			{
				pVisitor.PreExecute(this);
				_stWith.Iterate(pVisitor);
				if (_stLparen != null)
				{
					_stLparen.Iterate(pVisitor);
				}
				for (int i = 0; i < _lstItemlist.Count(); i++)
				{
					TLz_DummyNode item = _lstItemlist[i] as TLz_DummyNode;
					item.token1.Iterate(pVisitor);
					if (item.token2 != null)
					{
						item.token2.Iterate(pVisitor);
					}
					if (item.token3 != null)
					{
						item.token3.Iterate(pVisitor);
					}
					if (i != _lstItemlist.Count() - 1)
					{
						(_lstItemlist[i + 1] as TLz_DummyNode).TokenBefore.Iterate(pVisitor);
					}
				}
				if (_stRparen != null)
				{
					_stRparen.Iterate(pVisitor);
				}
				pVisitor.PostExecute(this);
			}
			catch (Exception e)
			{
				DelphiSystem.CurrentException = e;
				DelphiSystem.CurrentException = null;
				// A failure inside the visit is rethrown as an Iterate error; the finally block
				// still restores Depth.
				throw new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as MetaClass) + " Iterate");
			}
			finally
			{
				pVisitor.Depth--;
			}
		}
	}

	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_CreateIndexOption_On : TLz_Node
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_CreateIndexOption_On).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_CreateIndexOption_On).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new TLz_CreateIndexOption_On(AOwner);
			}
		}

		public TSourceToken _stOn;

		/// <summary>
		/// Every method checks _stDefault, _stFilegroup_name and _stPartition_scheme_name in that
		/// order and uses only the first that is non-null. If all three are null, only ON is
		/// produced.
		/// </summary>
		public TSourceToken _stDefault;

		public TSourceToken _stPartition_scheme_name;

		public TSourceToken _stFilegroup_name;

		/// <summary>
		/// _stLparen, _stRparen and _lstColumnList are read only in the partition-scheme branch,
		/// and there without null checks.
		/// </summary>
		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		public TLz_List _lstColumnList;

		static TLz_CreateIndexOption_On()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		protected internal override string GetAsPrettyText()
		{
			string text = _stOn.AsPrettyText;
			if (_stDefault != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stDefault.AsPrettyText;
			}
			else if (_stFilegroup_name != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stFilegroup_name.AsPrettyText;
			}
			else if (_stPartition_scheme_name != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stPartition_scheme_name.AsPrettyText;
				// The parenthesis follows the scheme name directly, with no DmChars. Each output
				// form uses its own list helper: ColumnlistAsPrettytext here, GetColumnListStr for
				// plain text and NamelistAsXmlText for XML.
				text = text + _stLparen.AsPrettyText + u_nodes.ColumnlistAsPrettytext(_lstColumnList) + _stRparen.AsPrettyText;
			}
			return text;
		}

		protected internal override string GetAsText()
		{
			string text = _stOn.AsText;
			if (_stDefault != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stDefault.AsText;
			}
			else if (_stFilegroup_name != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stFilegroup_name.AsText;
			}
			else if (_stPartition_scheme_name != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stPartition_scheme_name.AsText;
				text = text + _stLparen.AsText + u_nodes.GetColumnListStr(_lstColumnList) + _stRparen.AsText;
			}
			return text;
		}

		protected internal override string GetAsXmlText()
		{
			string text = _stOn.AsXmlText;
			if (_stDefault != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stDefault.AsXmlText;
			}
			else if (_stFilegroup_name != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stFilegroup_name.AsXmlText;
			}
			else if (_stPartition_scheme_name != null)
			{
				text = text + DelphiSystem.CharToString(lzbasetype.DmChars) + _stPartition_scheme_name.AsXmlText;
				text = text + _stLparen.AsXmlText + sqlstatement.NamelistAsXmlText(_lstColumnList) + _stRparen.AsXmlText;
			}
			return text;
		}

		public TLz_CreateIndexOption_On(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_CreateIndexOption_On;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting)
			{
				return;
			}
			pVisitor.Depth++;
			try
			{
				pVisitor.PreExecute(this);
				_stOn.Iterate(pVisitor);
				if (_stDefault != null)
				{
					_stDefault.Iterate(pVisitor);
				}
				else if (_stFilegroup_name != null)
				{
					_stFilegroup_name.Iterate(pVisitor);
				}
				else if (_stPartition_scheme_name != null)
				{
					// Visits keep the same precedence as rendering, and the column list is walked
					// through u_nodes.IterateColumnlist between the two parentheses.
					_stPartition_scheme_name.Iterate(pVisitor);
					_stLparen.Iterate(pVisitor);
					u_nodes.IterateColumnlist(_lstColumnList, pVisitor);
					_stRparen.Iterate(pVisitor);
				}
				pVisitor.PostExecute(this);
			}
			catch (Exception e)
			{
				DelphiSystem.CurrentException = e;
				DelphiSystem.CurrentException = null;
				throw new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as MetaClass) + " Iterate");
			}
			finally
			{
				pVisitor.Depth--;
			}
		}
	}
}
