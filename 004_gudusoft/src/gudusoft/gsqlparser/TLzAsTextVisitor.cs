/*
 * Rebuilds SQL text from a parse tree by walking it with this visitor and appending to Sqltext.
 * PreExecute and PostExecute bracket each node that is not a source token, pushing it onto
 * PPInfoStack and popping it again. Execute handles the source tokens that come in between. A node
 * that already has FAsText, or is a table, field or select statement, gets SelfIterate false,
 * which turns AcceptedUnderThisNode off so its tokens are skipped; PostExecute then appends that
 * node's whole text at once. Set ParseTree, then call Convert.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	internal class TLzAsTextVisitor : TLzVisitorAbs
	{
		public class vs : TLzVisitorAbs.aur
		{
			public static vs hwz = new vs();
			public vs()
			{
				FInstanceTypeHandle = typeof(TLzAsTextVisitor).TypeHandle;
				FClassParent = TLzVisitorAbs.aur.ivp;
			}
			public override object __n44d8890f883820620ec58307()
			{
				object result;
				result = new TLzAsTextVisitor();
				return result;
			}
			static vs()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TLzAsTextVisitor).TypeHandle);
			}
		} // vs

		protected internal Borland.Vcl.TObjectList PPInfoStack;
		protected internal bool AcceptedUnderThisNode;
		public TLz_Node ParseTree;
		public TLz_Node PPInfo;
		public string Sqltext;

		public TLzAsTextVisitor() :
			base()
		{
			// Built with false, so the stack does not own the nodes pushed on it, and freeing it
			// in Dispose leaves them alive.
			PPInfoStack = new Borland.Vcl.TObjectList(false);
			AcceptedUnderThisNode = true;
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				PPInfoStack.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		protected internal override bool AcceptVisitor()
		{
			return (FVisited is TSourceToken) && AcceptedUnderThisNode;
		}
		public int Convert()
		{
			int result;
			result = 0;
			// With no ParseTree, Sqltext is left as it was and 0 is returned.
			if (ParseTree != null)
			{
				Sqltext = "";
				result = DoConvert();
			}
			return result;
		}
		protected internal int DoConvert()
		{
			ParseTree.Iterate(this);
			return 0;
		}
		public override void PreExecute(TLzVisitedAbs pVisited)
		{
			string ss = null;
			if (!(pVisited is TSourceToken))
			{
				if (PPInfoStack.Count > 0)
				{
					PPInfo = PPInfoStack[PPInfoStack.Count - 1] as TLz_Node;
				}
				else
				{
					PPInfo = null;
				}
				pVisited.SelfIterate = true;
				if (PPInfo != null)
				{
					// The flag is ANDed with the enclosing node's, so every node inside a subtree
					// that is emitted whole stays off too.
					pVisited.SelfIterate = pVisited.SelfIterate && PPInfo.SelfIterate;
				}
				ss = ((TLz_Node)pVisited).FAsText;
				if ((ss?.Length ?? 0) > 0)
				{
					pVisited.SelfIterate = false;
				}
				if (pVisited is TLzTable)
				{
					pVisited.SelfIterate = false;
				}
				if (pVisited is TLzField)
				{
					pVisited.SelfIterate = false;
				}
				if (pVisited is TSelectSqlStatement)
				{
					pVisited.SelfIterate = false;
				}
				AcceptedUnderThisNode = pVisited.SelfIterate;
				PPInfoStack.Add(pVisited);
			}
		}
		public override void Execute(TLzVisitedAbs pVisited)
		{
			base.Execute(pVisited);
			// Only tokens under a node whose SelfIterate is true reach the top node's AsTextToken,
			// which adds to Sqltext through the ref argument.
			if (AcceptVisitor())
			{
				if (PPInfoStack.Count > 0)
				{
					PPInfo = PPInfoStack[PPInfoStack.Count - 1] as TLz_Node;
				}
				else
				{
					PPInfo = null;
				}
				if (PPInfo != null)
				{
					PPInfo.AsTextToken(((TSourceToken)pVisited), ref Sqltext);
				}
			}
		}
		public override void PostExecute(TLzVisitedAbs pVisited)
		{
			string ss = null;
			string sss = null;
			if (!(pVisited is TSourceToken))
			{
				if (PPInfoStack.Count > 0)
				{
					// Popping first makes the top the enclosing node. Its SelfIterate decides both
					// whether tokens after this node are accepted and whether this node's text is
					// added; with an empty stack both default to true.
					PPInfoStack.Extract(PPInfoStack[PPInfoStack.Count - 1]);
				}
				if (PPInfoStack.Count > 0)
				{
					PPInfo = PPInfoStack[PPInfoStack.Count - 1] as TLz_Node;
				}
				else
				{
					PPInfo = null;
				}
				if (PPInfo != null)
				{
					AcceptedUnderThisNode = PPInfo.SelfIterate;
				}
				else
				{
					AcceptedUnderThisNode = true;
				}
				if ((pVisited is TLzTable) && AcceptedUnderThisNode)
				{
					// Example: a table under a self-iterating parent adds DmChars, then the
					// table's AsText, then DmChars again.
					Sqltext = Sqltext + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ((TLzTable)pVisited).AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
				}
				else if ((pVisited is TLzField) && AcceptedUnderThisNode)
				{
					Sqltext = Sqltext + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ((TLzField)pVisited).AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
				}
				else if ((pVisited is TSelectSqlStatement) && AcceptedUnderThisNode)
				{
					Sqltext = Sqltext + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ((TSelectSqlStatement)pVisited).AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
				}
				else
				{
					ss = ((TLz_Node)pVisited).FAsText;
					if (((ss?.Length ?? 0) > 0) && AcceptedUnderThisNode)
					{
						sss = Sqltext;
						// The separator is left out when nothing has been written yet.
						if ((sss?.Length ?? 0) > 0)
						{
							Sqltext = Sqltext + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + ((TLz_Node)pVisited).FAsText;
						}
						else
						{
							Sqltext = ((TLz_Node)pVisited).FAsText;
						}
					}
				}
			}
		}
		static TLzAsTextVisitor()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
		}
	} // TLzAsTextVisitor
} // gudusoft.gsqlparser
