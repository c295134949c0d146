/*
 * Exposes a component's formatting options as properties, and builds and releases its array of
 * highlighting attributes. Most properties return a backing field when read. Every write goes
 * through a matching Set method, so any logic in those setters runs on assignment. The four
 * tab-string properties are read-only and recomputed on each read by Get methods. The constructor
 * fills the highlighting array before applying defaults, and Dispose frees the same fixed set of
 * entries once.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl;

namespace gudusoft.gsqlparser
{
internal partial class TLzFmtOpt
    : Component, IDisposable
{
	/// <summary>
	/// Writes go through Setoracle_customized_nonkeywords instead of assigning the field. The
	/// keyword and nonkeyword lists and identifier_prefix_list below all follow the same
	/// read-field, write-through-setter form.
	/// </summary>
	[Browsable(false)]
	public string oracle_customized_nonkeywords
	{
		get
		{
			var result = Foracle_customized_nonkeywords;
			return result;
		}

		[param: In]
		set
		{
			Setoracle_customized_nonkeywords(value);
		}
	}

	[Browsable(false)]
	public string mssql_customized_keywords
	{
		get
		{
			var result = Fmssql_customized_keywords;
			return result;
		}

		[param: In]
		set
		{
			Setmssql_customized_keywords(value);
		}
	}

	[Browsable(false)]
	public string mssql_customized_nonkeywords
	{
		get
		{
			var result = Fmssql_customized_nonkeywords;
			return result;
		}

		[param: In]
		set
		{
			Setmssql_customized_nonkeywords(value);
		}
	}

	[Browsable(false)]
	public string mysql_customized_keywords
	{
		get
		{
			var result = Fmysql_customized_keywords;
			return result;
		}

		[param: In]
		set
		{
			Setmysql_customized_keywords(value);
		}
	}

	[Browsable(false)]
	public string mysql_customized_nonkeywords
	{
		get
		{
			var result = Fmysql_customized_nonkeywords;
			return result;
		}

		[param: In]
		set
		{
			Setmysql_customized_nonkeywords(value);
		}
	}

	[Browsable(false)]
	public string db2_customized_keywords
	{
		get
		{
			var result = Fdb2_customized_keywords;
			return result;
		}

		[param: In]
		set
		{
			Setdb2_customized_keywords(value);
		}
	}

	[Browsable(false)]
	public string db2_customized_nonkeywords
	{
		get
		{
			var result = Fdb2_customized_nonkeywords;
			return result;
		}

		[param: In]
		set
		{
			Setdb2_customized_nonkeywords(value);
		}
	}

	[Browsable(false)]
	public string access_customized_keywords
	{
		get
		{
			var result = Faccess_customized_keywords;
			return result;
		}

		[param: In]
		set
		{
			Setaccess_customized_keywords(value);
		}
	}

	[Browsable(false)]
	public string access_customized_nonkeywords
	{
		get
		{
			var result = Faccess_customized_nonkeywords;
			return result;
		}

		[param: In]
		set
		{
			Setaccess_customized_nonkeywords(value);
		}
	}

	[Browsable(false)]
	public string identifier_prefix_list
	{
		get
		{
			var result = Fidentifier_prefix_list;
			return result;
		}

		[param: In]
		set
		{
			Setidentifier_prefix_list(value);
		}
	}

	/// <summary>
	/// Dirty follows the same pattern, so assigning it runs SetDirty rather than changing FDirty
	/// directly.
	/// </summary>
	[Browsable(false)]
	public bool Dirty
	{
		get
		{
			var result = FDirty;
			return result;
		}

		[param: In]
		set
		{
			SetDirty(value);
		}
	}

	/// <summary>
	/// There is no setter and no cached field here. GetTabHtmlStr is called on every read, and the
	/// three tab properties below work the same way.
	/// </summary>
	[Browsable(false)]
	public string TabHtmlStr
	{
		get
		{
			var result = GetTabHtmlStr();
			return result;
		}
	}

	[Browsable(false)]
	public string TabRTFStr
	{
		get
		{
			var result = GetTabRTFStr();
			return result;
		}
	}

	[Browsable(false)]
	public string InputTabHtmlStr
	{
		get
		{
			var result = GetInputTabHtmlStr();
			return result;
		}
	}

	[Browsable(false)]
	public string InputTabRTFStr
	{
		get
		{
			var result = GetInputTabRTFStr();
			return result;
		}
	}

	/// <summary>
	/// These boolean layout switches also route writes through their own Set methods.
	/// </summary>
	[Browsable(false)]
	public bool TreatDistinctAsVirtualColumn
	{
		get
		{
			var result = FTreatDistinctAsVirtualColumn;
			return result;
		}

		[param: In]
		set
		{
			SetTreatDistinctAsVirtualColumn(value);
		}
	}

	[Browsable(false)]
	public bool NoEmptyLinesBetweenMultiSetStmts
	{
		get
		{
			var result = FNoEmptyLinesBetweenMultiSetStmts;
			return result;
		}

		[param: In]
		set
		{
			SetNoEmptyLinesBetweenMultiSetStmts(value);
		}
	}

	[Browsable(false)]
	public bool IntoClauseInNewline
	{
		get
		{
			var result = FIntoClauseInNewline;
			return result;
		}

		[param: In]
		set
		{
			SetIntoClauseInNewline(value);
		}
	}

	[Browsable(false)]
	public bool WhereClauseInNewline
	{
		get
		{
			var result = FWhereClauseInNewline;
			return result;
		}

		[param: In]
		set
		{
			SetWhereClauseInNewline(value);
		}
	}

	[Browsable(false)]
	public bool GroupByClauseInNewline
	{
		get
		{
			var result = FGroupByClauseInNewline;
			return result;
		}

		[param: In]
		set
		{
			SetGroupByClauseInNewline(value);
		}
	}

	[Browsable(false)]
	public bool OrderByClauseInNewline
	{
		get
		{
			var result = FOrderByClauseInNewline;
			return result;
		}

		[param: In]
		set
		{
			SetOrderByClauseInNewline(value);
		}
	}

	[Browsable(false)]
	public bool HavingClauseInNewline
	{
		get
		{
			var result = FHavingClauseInNewline;
			return result;
		}

		[param: In]
		set
		{
			SetHavingClauseInNewline(value);
		}
	}

	/// <summary>
	/// Holds one attribute object per highlighting element. The length 34 must stay in step with
	/// the literal loop limits in the constructor and Dispose, which do not use the array length.
	/// </summary>
	public TLzHighlighterAttributes[] HighlightingElements = new TLzHighlighterAttributes[34];
	public TLzFmtOpt(Component AOwner)
	{
		// Runs the component base construction with AOwner before any option state is set up.
		TComponentHelper.Create(this, AOwner);
		int i = 0;
		// Creates attributes for indices 0 through 33, casting each index to
		// TLzHighlightingElement. Slot i therefore holds the attributes for the element whose
		// value is i. The do-while ending at != 34 runs exactly 34 times.
		do
		{
			HighlightingElements[i] = new TLzHighlighterAttributes((TLzHighlightingElement)i);
			i++;
		} while (i != 34);
		// Runs only after all 34 slots exist. The margin is then reset to 0, and the word builder
		// is created last with this instance.
		InitDefaultConfig();
		FMarginNum = 0;
		wb = new TLzWordBuilder(this);
	}

	#region IDisposable Members
	public virtual new void Dispose()
	{
		// Disposed_ stops a second call from freeing the attribute objects twice. The flag is set
		// only after base.Dispose returns, so if that call throws, the flag stays false.
		if (!Disposed_)
		{
			int z = 0;
			// Frees every slot the constructor filled, using the same fixed count of 34.
			do
			{
				HighlightingElements[z].Free();
				z++;
			} while (z != 34);
			base.Dispose();
			Disposed_ = true;
		}
	}
	#endregion
}
}
