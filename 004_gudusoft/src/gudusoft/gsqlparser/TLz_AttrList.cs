/*
 * Ordered list of TLz_Attr nodes held in a TObjectList, whose OwnsObjects flag comes from the
 * constructor argument. Plain text, pretty text and visitor walks all visit items in index order.
 * Between neighbours they insert the TokenBefore of the following item, so each separator token is
 * stored on the item it precedes. Items are read through GetAttr, which casts the stored object to
 * TLz_Attr.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLz_AttrList : TLz_Node
	{
		public override void Dispose()
		{
			// The Disposed_ guard makes repeated Dispose calls harmless. fcList is nulled so that
			// Count reports 0 afterwards.
			if (Disposed_) return;
			fcList.Free();
			fcList = null;
			base.Dispose();
			Disposed_ = true;
		}

		internal TLz_Attr GetAttr([In] int piIndex)
		{
			TLz_Attr lResult = (TLz_Attr)fcList[piIndex];
			return lResult;
		}

		public TLz_AttrEnumerator GetEnumerator()
		{
			TLz_AttrEnumerator lResult = new TLz_AttrEnumerator(this);
			return lResult;
		}

		/// <summary>
		/// A null backing list counts as empty, so loops built on Count run zero times after
		/// Dispose.
		/// </summary>
		public int Count()
		{
			int lResult;
			if (fcList == null)
				lResult = 0;
			else
				lResult = fcList.Count;
			return lResult;
		}

		public void Clear()
		{
			fcList.Clear();
		}

		/// <summary>
		/// Ownership is switched on only for this Clear, so the items are freed. Afterwards
		/// OwnsObjects is left false, whatever the constructor set.
		/// </summary>
		public void ClearAndFree()
		{
			fcList.OwnsObjects = true;
			fcList.Clear();
			fcList.OwnsObjects = false;
		}

		public void Add([In] TLz_Attr pcAttr)
		{
			fcList.Add(pcAttr);
		}

		public int IndexOf([In] TLz_Attr pcAttr)
		{
			int lResult = fcList.IndexOf(pcAttr);
			return lResult;
		}

		/// <summary>
		/// Extract takes the item out without freeing it even when the list owns its objects,
		/// whereas Remove frees it in that case.
		/// </summary>
		public TLz_Attr Extract([In] int piIndex)
		{
			TLz_Attr lResult = this[piIndex];
			fcList.Extract(lResult);
			return lResult;
		}

		public void Remove([In] int piIndex)
		{
			TLz_Attr laAttr = this[piIndex];
			fcList.Remove(laAttr);
		}

		public void Insert([In] int piPos, [In] TLz_Attr pcAttr)
		{
			fcList.Insert(piPos, pcAttr);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TLz_AttrListMeta : TLz_Node.TLz_NodeMeta
		{
			public static new TLz_AttrListMeta Instance;

			static TLz_AttrListMeta()
			{
				Instance = new TLz_AttrListMeta();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_AttrList).TypeHandle);
			}

			public TLz_AttrListMeta()
			{
				FInstanceTypeHandle = typeof(TLz_AttrList).TypeHandle;
				FClassParent = TLz_Node.TLz_NodeMeta.Instance;
			}

			public virtual object Create([DefaultParameterValue(false)] bool IsOwnerObjects)
			{
				object Result = new TLz_AttrList(IsOwnerObjects);
				return Result;
			}
		}

		static TLz_AttrList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
		}

		/// <summary>
		/// The base node gets a null owner. The list frees its items on Clear or Remove only when
		/// IsOwnerObjects is true.
		/// </summary>
		public TLz_AttrList([DefaultParameterValue(false)] bool IsOwnerObjects)
			: base(null)
		{
			fcList = new Borland.Vcl.TObjectList();
			fcList.OwnsObjects = IsOwnerObjects;
		}

		/// <summary>
		/// Depth is incremented before the walk and always decremented in finally. If the visitor
		/// has already stopped, nothing is visited and Depth is left unchanged.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting)
				return;
			pVisitor.Depth++;
			try
			{
				pVisitor.PreExecute(this);
				int liLow = 0;
				int liHigh = Count() - 1;
				int lcIndex = liLow;
				if (liHigh >= lcIndex)
				{
					liHigh++;
					do
					{
						this[lcIndex].Iterate(pVisitor);
						// Separator tokens are visited between items, in the same order in which
						// they appear in the text.
						if (lcIndex != Count() - 1 && this[lcIndex + 1].TokenBefore != null)
							this[lcIndex + 1].TokenBefore.Iterate(pVisitor);
						lcIndex++;
					}
					while (lcIndex != liHigh);
				}
				pVisitor.PostExecute(this);
			}
			catch (Exception exception)
			{
				// Exceptions from visiting are rethrown wrapped and the walk ends without
				// PostExecute; Depth is still restored in finally.
				Borland.Delphi.Units.System.globalScriptException = exception;
				Exception lException = new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.ClassTypeOf(this) as TLz_AttrList.TLz_AttrListMeta) + " Iterate", exception);
				Borland.Delphi.Units.System.globalScriptException = null;
				throw lException;
			}
			finally
			{
				pVisitor.Depth--;
			}
		}

		/// <summary>
		/// A non-empty cached FAsText wins. Otherwise the text is rebuilt; for example, items "a"
		/// and "b" where b.TokenBefore is "," give "a,b".
		/// </summary>
		protected internal override string GetAsText()
		{
			string _pmResult;
			if ((FAsText?.Length ?? 0) > 0)
				_pmResult = FAsText;
			else
			{
				string lsResult = "";
				var liLow = 0;
				var liHigh = Count() - 1;
				var lcIndex = liLow;
				if (liHigh >= lcIndex)
				{
					liHigh++;
					do
					{
						lsResult += this[lcIndex].AsText;
						if (lcIndex != Count() - 1 && this[lcIndex + 1].TokenBefore != null)
							lsResult += this[lcIndex + 1].TokenBefore.AsText;
						lcIndex++;
					}
					while (lcIndex != liHigh);
				}
				_pmResult = lsResult;
			}
			return _pmResult;
		}

		/// <summary>
		/// Unlike GetAsText, this result is never cached and is rebuilt on every call.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string psResult = "";
			var liLow = 0;
			var liHigh = Count() - 1;
			var lcIndex = liLow;
			if (liHigh >= lcIndex)
			{
				liHigh++;
				do
				{
					psResult += this[lcIndex].AsPrettyText;
					if (lcIndex != Count() - 1 && this[lcIndex + 1].TokenBefore != null)
						psResult += this[lcIndex + 1].TokenBefore.AsPrettyText;
					lcIndex++;
				}
				while (lcIndex != liHigh);
			}
			string _pmResult = psResult;
			return _pmResult;
		}

		/// <summary>
		/// Tags the last token of each item with the object type and skips items without a last
		/// token.
		/// </summary>
		public void setDBObjectType(TDBObjType pType)
		{
			var liLow = 0;
			var liHigh = Count() - 1;
			var loIndex = liLow;
			if (liHigh >= loIndex)
			{
				liHigh++;
				do
				{
					TSourceToken laNode = this[loIndex].LastToken;
					if (laNode != null)
						laNode.DBObjType = pType;
					loIndex++;
				}
				while (loIndex != liHigh);
			}
		}

		internal Borland.Vcl.TObjectList fcList;

		[Browsable(false)]
		[IndexerName("Items")]
		public TLz_Attr this[[In] int piIndex]
		{
			get
			{
				TLz_Attr _pmResult = GetAttr(piIndex);
				return _pmResult;
			}
		}

		[Browsable(false)]
		public string AsText
		{
			get
			{
				string _pmResult = GetAsText();
				return _pmResult;
			}
			[param: In]
			set
			{
				SetAsText(value);
			}
		}

		[Browsable(false)]
		public string AsPrettyText
		{
			get
			{
				string _pmResult = GetAsPrettyText();
				return _pmResult;
			}
		}
	}
}
