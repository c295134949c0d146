/*
 * Base node for Oracle statement elements. GetAsText returns AsPrettyText, so a subclass that
 * overrides the pretty text changes both. DoClear and DoParse do nothing and return 0; subclasses
 * override them, as the view alias item does with DoParse, calling the base first.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Borland.Delphi;
	using Borland.Delphi.Interfaces;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	using gudusoft.gsqlparser.Units;


	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
	internal class _TOracleElement : TLz_Node
	{
		protected internal override string GetAsText()
		{
			string Result;
			Result = this.AsPrettyText;
			return Result;
		}

		/// <summary>
		/// Hook for subclasses; the base has nothing to clear.
		/// </summary>
		protected internal virtual int DoClear()
		{
			int Result_;

			Result_ = 0;
			return Result_;
		}

		/// <summary>
		/// The base parse step succeeds with 0 and touches nothing.
		/// </summary>
		public virtual int DoParse(TCustomSqlStatement psql)
		{
			int Result;

			Result = 0;
			return Result;
		}

		public _TOracleElement(TLzComponent AOwner)
			:
				base(AOwner)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class Meta_TOracleElement : TLz_Node.MetaTLz_Node
		{
			public static _TOracleElement.Meta_TOracleElement Instance = new _TOracleElement.Meta_TOracleElement();

			public Meta_TOracleElement()
			{
				FInstanceTypeHandle = typeof(_TOracleElement).TypeHandle;
				FClassParent = TLz_Node.MetaTLz_Node.Instance;
			}

			public override object Create(TLzComponent AOwner)
			{
				object obj;
				obj = new _TOracleElement(AOwner);
				return obj;
			}
		}
	}

}
