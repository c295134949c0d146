/*
 * Represents an object-access expression node: a base expression, then a chain of function calls,
 * then an optional trailing attribute name. GetAsText, Iterate and doParse walk these parts in
 * that order. Each call and the attribute is preceded by its TokenBefore as a separator. The
 * nested MetaClass builds a node for a given owner, and Dispose frees the call list that the
 * constructor created.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.lzexpression")]
	internal class TLzObjectAccess : TLz_Node
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TLz_Node.vp
		{
			public static MetaClass Instance;

			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLzObjectAccess).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(TLzObjectAccess).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new TLzObjectAccess(AOwner);
			}
		}

		/// <summary>
		/// Must be set before GetAsText, p3_subnode, Iterate or doParse runs, because none of them
		/// checks it for null.
		/// </summary>
		public TLzCustomExpression expr;

		public TLz_Attr attr_name;

		/// <summary>
		/// Created by the constructor with this node as owner. Every item must be a TLz_FuncCall,
		/// since each loop casts with as and then dereferences the result.
		/// </summary>
		public TLz_List functionList;

		static TLzObjectAccess()
		{
			RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
		}

		protected internal override string GetAsText()
		{
			string text = expr.AsText;
			if (functionList.Count() > 0)
			{
				for (int i = 0; i < functionList.Count(); i++)
				{
					TLz_FuncCall function = functionList[i] as TLz_FuncCall;
					text += function.TokenBefore.AsText;
					text += function.AsText;
				}
			}
			if (attr_name != null)
			{
				text = text + attr_name.TokenBefore.AsText + attr_name.AsText;
			}
			return text;
		}

		protected internal override void p3_subnode()
		{
			expr.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
		}

		public TLzObjectAccess(TLzComponent AOwner)
			: base(AOwner)
		{
			Nodetype = TNodeTag.T_ObjectAccess;
			functionList = new TLz_List(this);
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				// Disposed_ makes a second Dispose do nothing, and the list is nulled after Free
				// so this node keeps no reference to it.
				functionList.Free();
				functionList = null;
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (!pVisitor.ContinueVisiting)
			{
				return;
			}
			// Depth is raised before the walk and lowered in finally, so it returns to its earlier
			// value whether the walk finishes or throws.
			pVisitor.Depth++;
			try
			{
				pVisitor.PreExecute(this);
				expr.Iterate(pVisitor);
				if (functionList.Count() > 0)
				{
					for (int i = 0; i < functionList.Count(); i++)
					{
						TLz_FuncCall function = functionList[i] as TLz_FuncCall;
						function.TokenBefore.Iterate(pVisitor);
						function.Iterate(pVisitor);
					}
				}
				if (attr_name != null)
				{
					attr_name.TokenBefore.Iterate(pVisitor);
					attr_name.Iterate(pVisitor);
				}
				pVisitor.PostExecute(this);
			}
			catch (Exception e)
			{
				// Any error during the walk is replaced by a new exception whose message is this
				// node's class name plus " Iterate". CurrentException holds the original only
				// while that message is built.
				DelphiSystem.CurrentException = e;
				Exception iterateError = new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as MetaClass) + " Iterate");
				DelphiSystem.CurrentException = null;
				throw iterateError;
			}
			finally
			{
				pVisitor.Depth--;
			}
		}

		public void doParse(object pSql, object Sender, TLzOwnerLocation pLocation)
		{
			expr.doParse(pSql, pLocation, true, null);
			if (functionList.Count() > 0)
			{
				for (int i = 0; i < functionList.Count(); i++)
				{
					(functionList[i] as TLz_FuncCall).doParse(pSql, null, pLocation);
				}
			}
			if (attr_name != null)
			{
				attr_name.doParse(pSql, this, pLocation);
			}
		}
	}
}
