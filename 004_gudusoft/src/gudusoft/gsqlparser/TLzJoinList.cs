/*
 * Keeps an ordered list of join nodes in a TObjectList and exposes it as a tree node, with indexed
 * access, count, add and remove, XML text, two formatting passes and visitor traversal. The
 * formatting passes and Iterate treat the list as joins separated by the TokenBefore of every join
 * after the first, so those tokens are formatted and visited between items. Alignment and comma
 * options switch to the from-clause settings of gFmtOpt when the node's locations set holds
 * element 3. Count reads zero once Dispose has nulled the list.
 */
using System;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using Borland.Vcl;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TLzJoinList : TLz_Node
	{
		/// <summary>
		/// Backing store for the joins; null after Dispose, which Count treats as an empty list.
		/// </summary>
		internal TObjectList fcList;

		internal TLzJoin GetItem(int piIndex)
		{
			TLzJoin result;
			result = (TLzJoin) (fcList[piIndex]);
			return result;
		}

		/// <summary>
		/// Asks each join in order to TableToNil the table and stops at the first one that reports
		/// true; an empty list returns false.
		/// </summary>
		protected internal bool TableToNilInJoinList(TLzTable pmTable)
		{
			bool result;
			// assume
			result =false;
			int lLen;
			lLen = Count() - 1;
			for (int lind = 0; lind <= lLen; lind++)
			{
				result = (this[lind].TableToNil(pmTable));
				if (result)
				{
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Concatenates each join's XML between joinlist tags; with no joins the result is just the
		/// opening and closing tags.
		/// </summary>
		protected internal override string GetAsXmlText()
		{
			string result;
			int lLen;
			result = "<joinlist>";
			lLen = Count() - 1;
			for (int lind = 0; lind <= lLen; lind++)
			{
				result = result + this[lind].AsXmlText;
			}
			result = result + ("</joinlist>");
			return result;
		}

		/// <summary>
		/// Formats each join with this list as owner; the first join gets offset zero, and later
		/// joins get the offset that offsetduetolfcomma derives from the align and comma options.
		/// </summary>
		protected internal override void p3_subnode()
		{
			int lLen;
			TAlignStyle loption;
			TLinefeedsCommaOption lcommaoption;
			loption = getalignoption();
			lcommaoption = getcommaoption();
			lLen = Count() - 1;
			for (int lind = 0; lind <= lLen; lind++)
			{
				if (lind == 0)
				{
					this[lind].ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
				}
				else
				{
					this[lind].ppv3(this, false, 0, offsetduetolfcomma(loption, lcommaoption), null, TLzOwnerLocation.elUnknown);
				}
			}
		}

		/// <summary>
		/// Formats only the separators: with three joins it handles the TokenBefore of items 1 and
		/// 2, and the i != Count()-1 test skips the last pass, which has no following join.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			int lLen;
			TAlignStyle loption;
			TLinefeedsCommaOption lcommaoption;
			loption = getalignoption();
			lcommaoption = getcommaoption();
			lLen = Count() - 1;
			for (int i = 0; i <= lLen; i++)
			{
				if (i != (Count() - 1))
				{
					p3_formatlfcomma(this[i+1].TokenBefore, loption, lcommaoption, 0);
				}
			}
		}

		protected internal override TAlignStyle getalignoption()
		{
			TAlignStyle result;
			result = base.getalignoption();
			// When locations contains 3, the from-clause style from gFmtOpt replaces the inherited
			// one.
			if (Borland.Delphi.Units.System.SetContains(locations, 3, 10))
			{
				result = lzbasetype.gFmtOpt.Select_fromclause_Style;
			}
			return result;
		}

		protected internal override TLinefeedsCommaOption getcommaoption()
		{
			TLinefeedsCommaOption result;
			result = base.getcommaoption();
			// Same location test as getalignoption, picking the from-clause comma option instead.
			if (Borland.Delphi.Units.System.SetContains(locations, 3, 10))
			{
				result = lzbasetype.gFmtOpt.Select_fromclause_Comma;
			}
			return result;
		}

		/// <summary>
		/// The flag is handed to the TObjectList, which uses it to decide whether the list owns its
		/// joins.
		/// </summary>
		public TLzJoinList([DefaultParameterValue(true)] bool IsOwnsObjects)
			: base(null)
		{
			fcList = new TObjectList(IsOwnsObjects);
			Nodetype = TNodeTag.T_JoinList;
		}

		/// <summary>
		/// Frees the list and nulls the field before the base dispose; Disposed_ makes a second
		/// call do nothing.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				// begin specific to Delphi to C# conversion
				fcList.Free();
				fcList = null;
				// end specific to Delphi to C# conversion
				base.Dispose();
				Disposed_ = true;
			}
		}

		public TLzJoinEnumerator GetEnumerator()
		{
			TLzJoinEnumerator result = new TLzJoinEnumerator(this);
			return result;
		}

		public int Count()
		{
			int result;
			if (fcList == null)
			{
				result = 0;
			}
			else
			{
				result = fcList.Count;
			}
			return result;
		}

		public void Clear()
		{
			fcList.Clear();
		}

		/// <summary>
		/// Does nothing once the visitor has stopped; otherwise raises Depth, calls PreExecute,
		/// visits each join followed by the separator token before the next join, then calls
		/// PostExecute.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			int lLen;
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					lLen = Count() - 1;
					for (int i = 0; i <= lLen; i++)
					{
						this[i].Iterate(pVisitor);
						if (i != (Count() - 1))
						{
							this[i+1].TokenBefore.Iterate(pVisitor);
						}
					}
					pVisitor.PostExecute(this);
				}
				catch (System.Exception E)
				{
					Borland.Delphi.Units.System.CurrentException = E;
					Borland.Delphi.Units.System.CurrentException = null;
					// Failures during the visit are rethrown as an Iterate error and Depth is still
					// restored.
					throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzJoinList.MetaTLzJoinList) + 
						" Iterate");
				}
				finally
				{
					// Depth is restored whether the visit ends normally or throws.
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		public void Add(TLzJoin pcValue)
		{
			fcList.Add(pcValue);
		}

		/// <summary>
		/// Looks the join up by index, then removes that object from the list.
		/// </summary>
		public void Remove(int piIndex)
		{
			TLzJoin lcr;
			lcr = this[piIndex];
			fcList.Remove(lcr);
		}

		/// <summary>
		/// Each join adds its left-most table to pTableList, in list order.
		/// </summary>
		public void AddTableToList(TLzTableList pTableList)
		{
			int lLen;
			lLen = Count() - 1;
			for (int i = 0; i <= lLen; i++)
			{
				((TLzJoin)(fcList[i])).AddLeftMostTableToList(pTableList);
			}
		}

		[IndexerName("Items")]
		[System.ComponentModel.Browsable(false)]
		public TLzJoin this[int piIndex]
		{
			get
			{
				TLzJoin result;
				result = GetItem(piIndex);
				return result;
			}
		}

		/// <summary>
		/// Runs the sqlstatement class constructor before this class is first used.
		/// </summary>
		static TLzJoinList()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
		}
		[System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLzJoinList : TLz_Node.vp
		{
			/// <summary>
			/// Shared instance created by the static constructor.
			/// </summary>
			public static MetaTLzJoinList Instance;

			public MetaTLzJoinList()
			{
				FInstanceTypeHandle = typeof(TLzJoinList).TypeHandle;
				FClassParent = vp.hww;
			}

			static MetaTLzJoinList()
			{
				Instance = new MetaTLzJoinList();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzJoinList).TypeHandle);
			}

			/// <summary>
			/// Builds a new list with the given ownership flag.
			/// </summary>
			public virtual System.Object CreateInstance([DefaultParameterValue(true)] bool IsOwnsObjects)
			{
				System.Object result;
				result = new TLzJoinList(IsOwnsObjects);
				return result;
			}

		}

	}
}
