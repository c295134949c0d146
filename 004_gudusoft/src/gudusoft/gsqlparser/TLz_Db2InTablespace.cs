/*
 * Renders and walks a clause stored as separate source tokens. The first token and the tablespace
 * name are always read; an index part and a log part are each optional. GetAsText and
 * GetAsPrettyText join the tokens with lzbasetype.DmChars in one fixed order, and Iterate visits
 * them in that same order, so the text and a visitor see one sequence. Each optional part is
 * present only when its name token is non-null.
 */
using System;
using System.Runtime.CompilerServices;
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using Borland.Delphi.Interop;
	using System.Runtime.InteropServices;
	using Borland.Delphi.Units;
	using gudusoft.gsqlparser.Units;
	using Borland.Delphi.Interop.Microsoft;
	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_Db2InTablespace : TLz_Node
	{
		public TSourceToken _stIn1;
		public TSourceToken _stIn2;
		public TSourceToken _stIn3;
		public TSourceToken _stTablespaceName;
		public TSourceToken _stIndex;
		public TSourceToken _stLog;
		public TSourceToken _stIndexName;
		public TSourceToken _stLogName;
		protected internal override string GetAsText()
		{
			string ret = _stIn1.AsText;
			ret = ret + lzbasetype.DmChars + _stTablespaceName.AsText;
			// The index part is emitted only when _stIndexName is set, and _stIndex and _stIn2 are
			// then read too, so they must be set along with it. With both optional parts set, the
			// result is eight token texts separated by DmChars.
			if (_stIndexName != null)
			{
				ret = ret + lzbasetype.DmChars + _stIndex.AsText;
				ret = ret + lzbasetype.DmChars + _stIn2.AsText;
				ret = ret + lzbasetype.DmChars + _stIndexName.AsText;
			}
			if (_stLogName != null)
			{
				ret = ret + lzbasetype.DmChars + _stLog.AsText;
				ret = ret + lzbasetype.DmChars + _stIn3.AsText;
				ret = ret + lzbasetype.DmChars + _stLogName.AsText;
			}
			return ret;
		}

		protected internal override string GetAsPrettyText()
		{
			// Keeps the same order and null tests as GetAsText but uses each token's AsPrettyText.
			// It adds no line breaks or position adjustment.
			string ret = _stIn1.AsPrettyText;
			ret = ret + lzbasetype.DmChars + _stTablespaceName.AsPrettyText;
			if (_stIndexName != null)
			{
				ret = ret + lzbasetype.DmChars + _stIndex.AsPrettyText;
				ret = ret + lzbasetype.DmChars + _stIn2.AsPrettyText;
				ret = ret + lzbasetype.DmChars + _stIndexName.AsPrettyText;
			}
			if (_stLogName != null)
			{
				ret = ret + lzbasetype.DmChars + _stLog.AsPrettyText;
				ret = ret + lzbasetype.DmChars + _stIn3.AsPrettyText;
				ret = ret + lzbasetype.DmChars + _stLogName.AsPrettyText;
			}
			return ret;
		}

		public TLz_Db2InTablespace(TLzComponent AOwner): base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2InTablespace;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Walks the tokens in render order between PreExecute and PostExecute and raises Depth on
		/// entry. The finally restores Depth even if a child throws. The empty catch means an
		/// exception ends this node's walk early, before PostExecute, without reaching the caller.
		/// </summary>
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
						_stIn1.Iterate(pVisitor);
						_stTablespaceName.Iterate(pVisitor);
						if (_stIndexName != null)
						{
							_stIndex.Iterate(pVisitor);
							_stIn2.Iterate(pVisitor);
							_stIndexName.Iterate(pVisitor);
						}
						if (_stLogName != null)
						{
							_stLog.Iterate(pVisitor);
							_stIn3.Iterate(pVisitor);
							_stLogName.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (Exception)
					{
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TLz_Db2InTablespace()
		{
			RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
		}

		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TLz_Node.vp 
		{ 
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLz_Db2InTablespace).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			
			public static MetaClass Instance;
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_Db2InTablespace(AOwner);
				return result;
			}
			static MetaClass()
			{
				Instance = new TLz_Db2InTablespace.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_Db2InTablespace).TypeHandle);
			}
		}
	}
}
