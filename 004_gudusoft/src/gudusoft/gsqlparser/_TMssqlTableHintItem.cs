/*
 * Represents one SQL Server table hint inside a hint list. GetAsText rebuilds the hint from its
 * tokens unless a stored FAsText is present. Iterate walks the same tokens, in the same order, for
 * a visitor. DoParse reports the index names it finds to the owning statement through
 * DoOnIndexTokenEvent.
 */
using System;

using Borland.Delphi;

namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
internal class _TMssqlTableHintItem : _TMssqlElement
{
	/// <summary>
	/// This token code is compared against _stIndexVal and against the last token of attribute
	/// expressions to decide which tokens get reported as index tokens.
	/// </summary>
	private const int IdentTokenCode = 264;

	public TSourceToken _stOption;
	public TSourceToken _stIndex;
	public TSourceToken _stLparen;
	public TSourceToken _stRparen;
	public TSourceToken _stIndexVal;
	public TSourceToken _stAssign;
	public TLz_List _lstIndexVal;
	protected internal override string GetAsText()
	{
		string Result;
		Result = FAsText;
		// A non-empty cached FAsText is used instead of rebuilding from tokens.
		if (Result != null && Result.Length > 0)
			Result = FAsText;
		else
		{
			Result = "";
			if (_stOption != null)
				Result = _stOption.AsText;
			// When _stIndex is set, its text takes the leading place instead of _stOption's.
			if (_stIndex != null)
				Result = _stIndex.AsText;
			// _stLparen being set implies _stRparen and _lstIndexVal are set too. The list in
			// parentheses is joined by ExprlistAstext, with DmChars before each parenthesis.
			if (_stLparen != null)
			{
				Result = Result + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + _stLparen.AsText;
				Result += Units.u_nodes.ExprlistAstext(_lstIndexVal);
				Result = Result + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + _stRparen.AsText;
			}
			if (_stAssign != null)
				Result = Result + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + _stAssign.AsText;
			if (_stIndexVal != null)
				Result = Result + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + _stIndexVal.AsText;
		}
		return Result;
	}

	public _TMssqlTableHintItem(TLzComponent AOwner) : base(AOwner)
	{
		Nodetype = TNodeTag.T_MssqlTableHintItem;
	}

	public override void Dispose()
	{
		if (!Disposed_)
		{
			base.Dispose();
			Disposed_ = true;
		}
	}

	public override void Iterate(TLzVisitorAbs pVisitor)
	{
		if (pVisitor.ContinueVisiting)
		{
			pVisitor.Depth = pVisitor.Depth + 1;
			// Depth is raised before PreExecute and restored in finally, so it stays balanced even
			// when a child visit throws.
			try
			{
				pVisitor.PreExecute(this);
				if (_stOption != null)
					_stOption.Iterate(pVisitor);
				if (_stIndex != null)
					_stIndex.Iterate(pVisitor);
				if (_stLparen != null)
				{
					_stLparen.Iterate(pVisitor);
					Units.sqlstatement.VisitExprlist(_lstIndexVal, pVisitor);
					_stRparen.Iterate(pVisitor);
				}
				if (_stAssign != null)
					_stAssign.Iterate(pVisitor);
				if (_stIndexVal != null)
					_stIndexVal.Iterate(pVisitor);
				pVisitor.PostExecute(this);
			}
			catch (System.Exception E)
			{
				Borland.Delphi.Units.System.CurrentException = E;
				Borland.Delphi.Units.System.CurrentException = null;
				// The original exception is dropped; the new one carries only the class name and "
				// Iterate".
				throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as _TMssqlTableHintItem.MetaClass) + " Iterate");
			}
			finally
			{
				pVisitor.Depth = pVisitor.Depth - 1;
			}
		}
	}

	protected internal override int DoParse(TCustomSqlStatement psql)
	{
		int DoParse = 0;
		TLzCustomExpression expr;
		TSourceToken token;
		// Only hints with _stIndex are examined. The assignment form reports _stIndexVal when its
		// code is IdentTokenCode. The list form reports the last token of each attribute
		// expression that has that code, so a list with one attribute and one literal reports at
		// most one token.
		if (_stIndex != null)
		{
			if (_stAssign != null)
			{
				// The assignment form relies on _stIndexVal being set whenever _stAssign is.
				if (_stIndexVal.TokenCode == IdentTokenCode)
					psql.DoOnIndexTokenEvent(this, _stIndexVal, TLzOwnerLocation.elTableHintItem);
			}
			else
			{
				if (_lstIndexVal != null)
				{
					int i;
					int stop;
					i = 0;
					stop = _lstIndexVal.Count() - 1;
					if (stop >= i)
					{
						do
						{
							expr = (TLzCustomExpression)_lstIndexVal[i];
							if (expr.oper == TLzOpType.Expr_Attr)
							{
								token = ((TLz_Attr)expr.lexpr).LastToken;
								if (token != null && token.TokenCode == IdentTokenCode)
								{
									psql.DoOnIndexTokenEvent(this, token, TLzOwnerLocation.elTableHintItem);
								}
							}
							i = i + 1;
						}
						while (!(i > stop));
					}
				}
			}
		}
		// Always returns 0.
		return DoParse;
	}

	static _TMssqlTableHintItem()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
	}

	/// <summary>
	/// Instance is made once in the static constructor, which also runs _TMssqlTableHintItem's
	/// static constructor. __n44d8890f883820620ec58307 creates a new item for the owner.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.CLSCompliant(false)]
	public class MetaClass : _TMssqlElement._TMssqlElementClass
	{
		public static _TMssqlTableHintItem.MetaClass Instance;
		public MetaClass()
		{
			FInstanceTypeHandle = typeof(_TMssqlTableHintItem).TypeHandle;
			FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
		}

		static MetaClass()
		{
			Instance = new _TMssqlTableHintItem.MetaClass();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssqlTableHintItem).TypeHandle);
		}
		public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
			object result;
			result = new _TMssqlTableHintItem(AOwner);
			return result;
		}
	}

}
}
