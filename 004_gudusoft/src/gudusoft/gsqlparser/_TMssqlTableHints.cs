/*
 * Represents the table hint list of a SQL Server table reference. _hinttype, 1 by default, decides
 * how _lstTableHints entries are read: type 1 holds hint items or other nodes, and type 2 holds
 * expressions. GetAsText and Iterate both walk the list in order and use the next entry's
 * TokenBefore as the separator between neighbours. DoParse goes through the same list looking for
 * index names.
 */
using System;

using Borland.Delphi;

namespace gudusoft.gsqlparser
{
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
internal class _TMssqlTableHints : _TMssqlElement
{
	public TLz_List _lstTableHints;
	/// <summary>
	/// Only 1 and 2 are handled. Any other value makes GetAsText return an empty string and makes
	/// Iterate and DoParse skip every entry.
	/// </summary>
	public int _hinttype;
	protected internal override string GetAsText()
	{
		string Result;
		Result = FAsText;
		// A non-empty cached FAsText is returned instead of rebuilding.
		if (Result != null && Result.Length > 0)
			Result = FAsText;
		else
		{
			Result = "";
			if (_lstTableHints != null)
			{
				int i;
				int stop;
				i = 0;
				stop = _lstTableHints.Count() - 1;
				if (stop >= i)
				{
					do
					{
						if (_hinttype == 1)
						{
							if (_lstTableHints[i] is _TMssqlTableHintItem)
								Result += ((_TMssqlTableHintItem)_lstTableHints[i]).AsText;
							else
								Result += ((TLz_Node)_lstTableHints[i]).AsText;
							// Between entries i and i + 1, the text gets DmChars and then the next
							// entry's TokenBefore, if any. With two items whose second TokenBefore
							// is a comma, this gives item1, DmChars, comma, item2, and nothing
							// follows the last entry.
							if (i != _lstTableHints.Count() - 1)
							{
								Result += Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars);
								if (_lstTableHints[i + 1] is _TMssqlTableHintItem)
								{
									if (((_TMssqlTableHintItem)_lstTableHints[i + 1]).TokenBefore != null)
										Result += ((_TMssqlTableHintItem)_lstTableHints[i + 1]).TokenBefore.AsText;
								}
								else
								{
									if (((TLz_Node)_lstTableHints[i + 1]).TokenBefore != null)
										Result += ((TLz_Node)_lstTableHints[i + 1]).TokenBefore.AsText;
								}
							}
						}
						// Type 2 entries are cast to TLzCustomExpression directly, so every entry
						// must be an expression.
						if (_hinttype == 2)
						{
							Result += ((TLzCustomExpression)_lstTableHints[i]).AsText;
							if (i != _lstTableHints.Count() - 1)
							{
								Result += Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars);
								if (((TLzCustomExpression)_lstTableHints[i + 1]).TokenBefore != null)
									Result += ((TLzCustomExpression)_lstTableHints[i + 1]).TokenBefore.AsText;
							}
						}
						i = i + 1;
					}
					while (!(i > stop));
				}
			}
		}
		return Result;
	}

	public _TMssqlTableHints(TLzComponent AOwner) : base(AOwner)
	{
		Nodetype = TNodeTag.T_MssqlTableHints;
		_hinttype = 1;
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
			try
			{
				pVisitor.PreExecute(this);
				if (_lstTableHints != null)
				{
					int i;
					int stop;
					i = 0;
					stop = _lstTableHints.Count() - 1;
					if (stop >= i)
					{
						do
						{
							if (_hinttype == 1)
							{
								((TLz_Node)_lstTableHints[i]).Iterate(pVisitor);
								// The visitor sees each entry followed by the next entry's
								// TokenBefore, the same order in which GetAsText emits them.
								if (i != _lstTableHints.Count() - 1)
								{
									if (((TLz_Node)_lstTableHints[i + 1]).TokenBefore != null)
										((TLz_Node)_lstTableHints[i + 1]).TokenBefore.Iterate(pVisitor);
								}
							}
							if (_hinttype == 2)
							{
								((TLzCustomExpression)_lstTableHints[i]).Iterate(pVisitor);
								if (i != _lstTableHints.Count() - 1)
								{
									if (((TLzCustomExpression)_lstTableHints[i + 1]).TokenBefore != null)
										((TLzCustomExpression)_lstTableHints[i + 1]).TokenBefore.Iterate(pVisitor);
								}
							}
							i = i + 1;
						}
						while (!(i > stop));
					}
				}
				pVisitor.PostExecute(this);
			}
			catch (System.Exception E)
			{
				Borland.Delphi.Units.System.CurrentException = E;
				Borland.Delphi.Units.System.CurrentException = null;
				// A failing visit is rethrown as an Iterate error and ends the walk of the parent.
				throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as _TMssqlTableHints.MetaClass) + " Iterate");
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
		TLz_FuncCall func;
		if (_lstTableHints != null)
		{
			int i_;
			int stop_;
			i_ = 0;
			stop_ = _lstTableHints.Count() - 1;
			if (stop_ >= i_)
			{
				do
				{
					if (_hinttype == 1)
					{
						// Type 1 entries that aren't hint items are skipped without error.
						_TMssqlTableHintItem tia = _lstTableHints[i_] as _TMssqlTableHintItem;
						if (tia != null)
							tia.DoParse(psql);
					}
					if (_hinttype == 2)
					{
						expr = (TLzCustomExpression)_lstTableHints[i_];
						// An expression counts as an index hint when its lower-cased text starts
						// with "index" (Pos returns 1) and it is a function call. INDEX(ix_a), for
						// example, passes, and each attribute argument's last token is then
						// reported.
						if (Borland.Delphi.Units.System.Pos("index", Units.lzbasetype.lzWideLowerCase(expr.AsText)) == 1 && expr.oper == TLzOpType.Expr_FuncCall)
						{
							func = (TLz_FuncCall)expr.lexpr;
							int i_inner;
							int stop_inner;
							i_inner = 0;
							stop_inner = func.args.Count() - 1;
							if (stop_inner >= i_inner)
							{
								do
								{
									if (func.args[i_inner] is TLzCustomExpression)
									{
										if (((TLzCustomExpression)func.args[i_inner]).oper == TLzOpType.Expr_Attr)
										{
											// Unlike the item's DoParse, this reports the last
											// token without checking its token code.
											psql.DoOnIndexTokenEvent(this, ((TLz_Attr)((TLzCustomExpression)func.args[i_inner]).lexpr).LastToken, TLzOwnerLocation.elTableHintItem);
										}
									}
									i_inner = i_inner + 1;
								}
								while (!(i_inner > stop_inner));
							}
						}
					}
					i_ = i_ + 1;
				}
				while (!(i_ > stop_));
			}
		}
		// Always returns 0.
		return DoParse;
	}

	static _TMssqlTableHints()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
	}

	/// <summary>
	/// Instance is made once in the static constructor, which also runs _TMssqlTableHints' static
	/// constructor. __n44d8890f883820620ec58307 creates a new hint list for the owner.
	/// </summary>
	[System.CLSCompliant(false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class MetaClass : _TMssqlElement._TMssqlElementClass
	{
		public static _TMssqlTableHints.MetaClass Instance;
		public MetaClass()
		{
			FInstanceTypeHandle = typeof(_TMssqlTableHints).TypeHandle;
			FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
		}

		static MetaClass()
		{
			Instance = new _TMssqlTableHints.MetaClass();
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssqlTableHints).TypeHandle);
		}
		public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
		{
			object result;
			result = new _TMssqlTableHints(AOwner);
			return result;
		}
	}

}
}
