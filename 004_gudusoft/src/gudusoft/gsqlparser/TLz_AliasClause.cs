/*
 * Represents an alias clause: an optional AS keyword, an alias name held either as one token or as
 * a dotted list of tokens, an optional parenthesized column list, and an optional index part. It
 * renders the alias as source text (aliastext), pretty text or XML, exposes the name's last token,
 * and walks its tokens for a visitor. When both name forms are set, the single token wins over the
 * dotted list. The constructor creates the AS token, but it is rendered and visited only when
 * _withas is true.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;
using Borland.Vcl;
using Borland.Delphi;
using System.ComponentModel;

namespace gudusoft.gsqlparser
{
  using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
  using SysUtils = Borland.Vcl.Units.SysUtils;
  using u_nodes = gudusoft.gsqlparser.Units.u_nodes;
  using sqlstatement = gudusoft.gsqlparser.Units.sqlstatement;

  /// <summary>
  /// TLz_AliasClause type
  /// </summary>
  [TUnitName("gudusoft.gsqlparser.u_nodes")]
  internal class TLz_AliasClause : TLz_Node
  {
    /// <summary>
    /// Single-token alias name; when set, every method ignores _alias.
    /// </summary>
    public TSourceToken _aliastoken;
    public TSourceToken _stAs;
    /// <summary>
    /// Dotted alias name stored as TSourceToken entries, read only when _aliastoken is null.
    /// </summary>
    public TLz_List _alias;
    /// <summary>
    /// Decides whether _stAs is rendered and visited, and sets the withas attribute in XML.
    /// </summary>
    public bool _withas;
    /// <summary>
    /// One pair of parentheses serves both the column list and the index part.
    /// </summary>
    public TSourceToken _stLparen;
    public TSourceToken _stRParen;
    public TLz_List _lstAliasColumns;
    public TSourceToken _stIndex;
    public TLz_List _lstIndexList;

    internal string GetAliastext()
    {
      string result;
      // Builds the name from SourceCode and joins dotted parts with "." whatever tokens lie
      // between them, so parts s and t give "s.t".
      result = "";
      if (_aliastoken != null)
        result = _aliastoken.SourceCode;
      else
      {
        if (_alias != null)
        {
          int _ii = 0;
		  int _for = _alias.Count() - 1;
		  while (_ii <= _for)
		  {
        	result = result + (_alias[_ii] as TSourceToken).SourceCode;
			if (_ii != _alias.Count() - 1)
			  result = result + ".";
			_ii++;
          }
        }
      }
      if (_lstAliasColumns != null)
      {
        // The column list follows the name after DmChars and is written in pretty text, even
        // though the name itself comes from SourceCode.
        result = result + lzbasetype.DmChars + _stLparen.AsPrettyText;
        result = result + sqlstatement.NamelistAsPrettyText(_lstAliasColumns, false);
        result = result + _stRParen.AsPrettyText;
      }
      if (_stIndex != null)
      {
        // The index part is written as DmChars, "(", the index token, DmChars, the index name
        // list, ")".
        result = result + lzbasetype.DmChars + _stLparen.AsText;
        result = result + _stIndex.AsText;
        result = result + lzbasetype.DmChars + sqlstatement.NamelistAsPrettyText(_lstIndexList, false);
        result = result + _stRParen.AsText;
      }
      return result;
    }

    internal TSourceToken GetAliasToken()
    {
      // Returns _aliastoken if it is set, otherwise the last token of the dotted list (t for s.t),
      // otherwise null.
      TSourceToken result = default(TSourceToken);
      if (_aliastoken != null)
        result = _aliastoken;
      else
      {
        if (_alias != null)
          result = (_alias[_alias.Count() - 1] as TSourceToken);
      }
      return result;
    }

    protected internal override string GetAsPrettyText()
    {
      string result;
      result = "";
      if (_withas)
        result = _stAs.AsPrettyText;
      if (_aliastoken != null)
      {
        // DmChars separates AS from the name only when AS produced non-empty text.
        if (((result != null) ? result.Length : 0) > 0)
          result = result + lzbasetype.DmChars;
        result = result + _aliastoken.AsPrettyText;
      }
      else
      {
        if (_alias != null)
        {
          if (((result != null) ? result.Length : 0) > 0)
            result = result + lzbasetype.DmChars;
          int _ii = 0;
		  int _for = _alias.Count() - 1;
		  while (_ii <= _for)
		  {
            result = result + (_alias[_ii] as TSourceToken).AsPrettyText;
            if (_ii != _alias.Count() - 1)
            {
              // Between dotted parts, uses the next part's TokenBefore, falling back to _stDot.
              if ((_alias[_ii + 1] as TSourceToken).TokenBefore != null)
                result = result + (_alias[_ii + 1] as TSourceToken).TokenBefore.AsPrettyText;
              else
                result = result + _stDot.AsPrettyText;
            }
			_ii++;
          }
        }
      }
      // Unlike GetAliastext, no DmChars precedes the column list or the index part here.
      if (_lstAliasColumns != null)
      {
        result = result + _stLparen.AsPrettyText;
        result = result + sqlstatement.NamelistAsPrettyText(_lstAliasColumns, false);
        result = result + _stRParen.AsPrettyText;
      }
      if (_stIndex != null)
      {
        result = result + _stLparen.AsPrettyText;
        result = result + _stIndex.AsPrettyText;
        result = result + lzbasetype.DmChars + sqlstatement.NamelistAsPrettyText(_lstIndexList, false);
        result = result + _stRParen.AsPrettyText;
      }
      return result;
    }

    protected internal override string GetAsXmlText()
    {
      string result;
      // withas is written as "true" or "false"; name tokens are concatenated with no separators,
      // and the index part is not included in the XML.
      if (_withas)
		  result = SysUtils.Format("<aliasclause withas=\"%s\">", new Object[] {"true"});
      else
		  result = SysUtils.Format("<aliasclause withas=\"%s\">", new Object[] {"false"});
      
      string temp= "";
      if (_aliastoken != null)
        temp = _aliastoken.AsXmlText;
      else
      {
        if (_alias != null)
        {
		  int _ii = 0;
		  int _for = _alias.Count() - 1;
		  while (_ii <= _for)
		  {
            temp = temp + (_alias[_ii] as TSourceToken).AsXmlText;
            _ii++;
          }
        }
      }
      if (_lstAliasColumns != null)
      {
        temp = temp + _stLparen.AsXmlText;
        temp = temp + sqlstatement.NamelistAsXmlText(_lstAliasColumns);
        temp = temp + _stRParen.AsXmlText;
      }
      result = result + temp + "</aliasclause>";
      return result;
    }

    public TLz_AliasClause(TLzComponent AOwner) : base(AOwner)
    {
      Nodetype = TNodeTag.T_AliasClause;
      _aliastoken = null;
      _alias = null;
      _withas = false;
      // The AS token exists from construction with text "as", so setting _withas later needs no
      // new token.
      _stAs = new TSourceToken(this);
      _stAs.AsText = "as";
      _lstAliasColumns = null;
    }

    public override void Dispose()
    {
      // Runs base disposal at most once, guarded by Disposed_.
      if (!Disposed_)
      {
        base.Dispose();
        Disposed_ = true;
      }
    }

    public override void Iterate(TLzVisitorAbs pVisitor)
    {
      // Visits tokens in the same order the pretty text uses: AS, name parts with their
      // separators, then the column list and index part inside their parentheses. It returns at
      // once when the visitor has stopped, swallows exceptions, and restores Depth in finally.
      if (!pVisitor.ContinueVisiting)
        return ;
      pVisitor.Depth++;
      try
      {
        pVisitor.PreExecute(this);
        if (_withas)
          _stAs.Iterate(pVisitor);
        if (_aliastoken != null)
          _aliastoken.Iterate(pVisitor);
        else
        {
          if (_alias != null)
          {
		    int _ii = 0;
		    int _for = _alias.Count() - 1;
		    while (_ii <= _for)
		    {
              (_alias[_ii] as TSourceToken).Iterate(pVisitor);
              if (_ii != _alias.Count() - 1)
              {
                if ((_alias[_ii + 1] as TSourceToken).TokenBefore != null)
                  (_alias[_ii + 1] as TSourceToken).TokenBefore.Iterate(pVisitor);
                else
                  _stDot.Iterate(pVisitor);
              }
			  _ii++;
            }
          }
        }
        if (_lstAliasColumns != null)
        {
          _stLparen.Iterate(pVisitor);
          u_nodes.IterateNamelist(_lstAliasColumns, pVisitor, true);
          _stRParen.Iterate(pVisitor);
        }
        if (_stIndex != null)
        {
          _stLparen.Iterate(pVisitor);
          _stIndex.Iterate(pVisitor);
          u_nodes.IterateNamelist(_lstIndexList, pVisitor, true);
          _stRParen.Iterate(pVisitor);
        }
        pVisitor.PostExecute(this);
      }
      catch (Exception)
      {
      }
      finally
      {
        pVisitor.Depth--;
      }
    }

    [Browsable(false)]
    public string aliastext
    {
      get
      {
        // Source-code form of the alias, built by GetAliastext.
        string result = GetAliastext();
        return result;
      }
    }

    [Browsable(false)]
    public TSourceToken AliasToken
    {
      get
      {
        // Null when neither name form is set.
        TSourceToken result = GetAliasToken();
        return result;
      }
    }

    static TLz_AliasClause()
    {
      // Forces the u_nodes unit's static constructor to run before this type is used.
      RuntimeHelpers.RunClassConstructor(typeof(u_nodes).TypeHandle);
    }

    // ===================== Nested types ===================== 

  #region Nested Class - AliasClauseMetaClass

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class AliasClauseMetaClass : TLz_Node.vp
		{
			public static AliasClauseMetaClass ClassInstance;  /* TClassObject */
			
			public AliasClauseMetaClass()
				:base()
			{
				FInstanceTypeHandle = typeof(TLz_AliasClause).TypeHandle;
				FClassParent = gudusoft.gsqlparser.TLz_Node.vp.hww; //Derive from TLz_Node
			}

			static AliasClauseMetaClass()
			{
				// Creates ClassInstance, then runs TLz_AliasClause's static constructor; the
				// factory method below builds an alias clause owned by AOwner.
				ClassInstance = new gudusoft.gsqlparser.TLz_AliasClause.AliasClauseMetaClass();
				 RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_AliasClause).TypeHandle);
			}

			public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				Object result = new TLz_AliasClause(AOwner);
				return result;
			}
		}

  #endregion
  }

}
