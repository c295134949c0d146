/*
 * Defines a general-purpose parse-tree node with eight source-token slots, four int, two string,
 * four node and two list fields. The nested metaclass vz creates instances for an owner component.
 * GetStartToken and GetEndToken work out the node's bounds from token1, the RawTokens list and
 * node1. IterateAllTokens and AllTokensAsPrettyText both walk token1 to token8 in order and skip
 * null slots. Static constructors make sure u_nodes is initialized before the class is used.
 */
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLz_DummyNode : TLz_Node
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class vz : TLz_Node.vp
		{
			/// <summary>
			/// Single shared metaclass instance, created by the static constructor below.
			/// </summary>
			public static vz hxf;

			public vz()
			   {
				     FInstanceTypeHandle = typeof(TLz_DummyNode).TypeHandle;
					 FClassParent = TLz_Node.vp.hww;
				 }

			static vz()
			   {
				      hxf = new vz();
					  // Builds hxf first, then forces TLz_DummyNode's static constructor to run,
					  // which in turn initializes u_nodes.
					  RuntimeHelpers.RunClassConstructor(typeof(TLz_DummyNode).TypeHandle);
				  }

			/// <summary>
			/// Factory used through the metaclass: returns a new TLz_DummyNode owned by AOwner,
			/// typed as object.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			   {
				      object result = new TLz_DummyNode(AOwner);
					  return result;
				  }
		}

		/// <summary>
		/// int1 to int4 start at -9999 in the constructor, not 0.
		/// </summary>
		public int int1;

		public int int2;

		public int int3;

		public int int4;

		/// <summary>
		/// str1 and str2 start as empty strings, not null.
		/// </summary>
		public string str1;

		public string str2;

		public TLz_Node node1;

		public TLz_Node node2;

		public TLz_Node node3;

		public TLz_Node node4;

		public TLz_List list1;

		public TLz_List list2;

		/// <summary>
		/// token1 to token8 are set all at once by setAllTokens.
		/// </summary>
		public TSourceToken token1;

		public TSourceToken token2;

		public TSourceToken token3;

		public TSourceToken token4;

		public TSourceToken token5;

		public TSourceToken token6;

		public TSourceToken token7;

		public TSourceToken token8;

		/// <summary>
		/// Returns the last raw token, or null when RawTokens is empty; unlike GetStartToken it has
		/// no fallback to token1 or node1.
		/// </summary>
		protected internal override TSourceToken GetEndToken()
		{
			TSourceToken result = null;
			if (RawTokens.Count() > 0)
			{
				result = RawTokens[RawTokens.Count() - 1];
			}
			return result;
		}

		/// <summary>
		/// Picks, in priority order, token1, then the first raw token, then node1's start token,
		/// else null. For example, with token1 null, RawTokens empty and node1 set, the result is
		/// node1.StartToken.
		/// </summary>
		protected internal override TSourceToken GetStartToken()
		{
			TSourceToken result = null;
			if (token1 != null)
			{
				result = token1;
			}
			else if (RawTokens.Count() > 0)
			{
				result = RawTokens[0];
			}
			else if (node1 != null)
			{
				result = node1.StartToken;
			}
			return result;
		}

		public TLz_DummyNode(TLzComponent AOwner) : base(AOwner)
		{
			FNodetype = TNodeTag.T_DummyNode;
			int1 = -9999;
			int2 = -9999;
			int3 = -9999;
			int4 = -9999;
			str1 = "";
			str2 = "";
			node1 = null;
			node2 = null;
			node3 = null;
			node4 = null;
			list1 = null;
			list2 = null;
			token1 = null;
			token2 = null;
			token3 = null;
			token4 = null;
			token5 = null;
			token6 = null;
			token7 = null;
			token8 = null;
		}

		public override void Dispose()
		{
			// The Disposed_ flag means repeated Dispose calls dispose the base only once.
			if (!Disposed_)
			{
				base.Dispose();
				this.Disposed_ = true;
			}
		}

		/// <summary>
		/// Every slot is replaced, so passing null clears a token set earlier.
		/// </summary>
		public void setAllTokens(TSourceToken p_token1, TSourceToken p_token2, TSourceToken p_token3, TSourceToken p_token4, TSourceToken p_token5, TSourceToken p_token6, TSourceToken p_token7, TSourceToken p_token8)
		{
			token1 = p_token1;
			token2 = p_token2;
			token3 = p_token3;
			token4 = p_token4;
			token5 = p_token5;
			token6 = p_token6;
			token7 = p_token7;
			token8 = p_token8;
		}

		/// <summary>
		/// Does nothing once the visitor has stopped. Otherwise Depth is raised for the call,
		/// PreExecute runs, each non-null token from 1 to 8 is iterated in order, then PostExecute
		/// runs.
		/// </summary>
		public void IterateAllTokens(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					pVisitor.PreExecute(this);
					if (token1 != null)
					{
						token1.Iterate(pVisitor);
					}
					if (token2 != null)
					{
						token2.Iterate(pVisitor);
					}
					if (token3 != null)
					{
						token3.Iterate(pVisitor);
					}
					if (token4 != null)
					{
						token4.Iterate(pVisitor);
					}
					if (token5 != null)
					{
						token5.Iterate(pVisitor);
					}
					if (token6 != null)
					{
						token6.Iterate(pVisitor);
					}
					if (token7 != null)
					{
						token7.Iterate(pVisitor);
					}
					if (token8 != null)
					{
						token8.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception ex)
				{
					Borland.Delphi.Units.System.CurrentException = ex;
                    // The exception is caught here and rethrown as an Iterate error; the finally
                    // block still restores Depth.
                    Exception e = new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_DummyNode.vz) + " Iterate");
					Borland.Delphi.Units.System.CurrentException = null;
					throw e;
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}

		/// <summary>
		/// Non-null token texts are joined with lzbasetype.DmChars placed before every token after
		/// token1. So if token1 is null and token2 is set, the result begins with that separator.
		/// </summary>
		public string AllTokensAsPrettyText()
		{
			string result = "";
			if (token1 != null)
			{
				result = token1.AsPrettyText;
			}
			if (token2 != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + token2.AsPrettyText;
			}
			if (token3 != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + token3.AsPrettyText;
			}
			if (token4 != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + token4.AsPrettyText;
			}
			if (token5 != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + token5.AsPrettyText;
			}
			if (token6 != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + token6.AsPrettyText;
			}
			if (token7 != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + token7.AsPrettyText;
			}
			if (token8 != null)
			{
				result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + token8.AsPrettyText;
			}
			return result;
		}

		static TLz_DummyNode()
		{
			// Forces u_nodes' class constructor to run before TLz_DummyNode is first used.
			RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
		}
	}
}
