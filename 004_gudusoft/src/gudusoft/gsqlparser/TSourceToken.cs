/*
 * Holds one lexical token of SQL text with its type and numeric code, source position, index in
 * its owning token list, links to related tokens and its statement, and pretty-print layout
 * values. Most read-only properties are computed from the raw text in SourceCode, branching on
 * token type ranges to count lines or to measure the first and last line. The pp_ layout setters
 * look at neighbouring tokens through the owning TSourceTokenList. A line break or empty-line flag
 * on a token followed on the same line by a comment is moved onto that comment, and a space before
 * a token is moved onto the previous token's trailing space, so these setters expect Container to
 * be set. The token can also render itself as escaped XML, be copied field by field, accept a
 * visitor, and rewrite bracketed, backticked or space-containing identifiers for a target SQL
 * dialect.
 */
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.Units;
using Borland.Vcl;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.nodes;
namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TSourceToken : TLzVisitedAbs
	{
		/// <summary>
		/// Nested descriptor whose constructor records TSourceToken's type handle and the parent
		/// descriptor hwp, and whose factory override builds a new TSourceToken for the given
		/// owner.
		/// </summary>
		[System.CLSCompliant(false)]
		[ComVisible(false)]
		public class vh : TLzVisitedAbs.vi
		{
			/// <summary>
			/// Single shared descriptor instance, created by the static constructor below.
			/// </summary>
			public static vh hwo;

			public vh() : base()
			{
				FInstanceTypeHandle = typeof(TSourceToken).TypeHandle;
				FClassParent = TLzVisitedAbs.vi.hwp;
			}

			static vh()
			{
				hwo = new vh();
				// Forces TSourceToken's own static constructor to run, which in turn initializes
				// the u_nodes unit, before the descriptor is handed out.
				RuntimeHelpers.RunClassConstructor(typeof(TSourceToken).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new TSourceToken(AOwner);
			}
		}

		/// <summary>
		/// Index of this token inside Container; it starts at -1. GetPrefixText walks backwards
		/// from it, and the statement-boundary checks compare tokens by this value rather than by
		/// reference.
		/// </summary>
		public int posinlist;

		public int posinlistfmt;

		public int pppos;

		/// <summary>
		/// Raw token text. AsText reads and writes it directly, and the convertTo methods rewrite
		/// it in place.
		/// </summary>
		public string SourceCode;

		public string PrevSourceCode;

		public gudusoft.gsqlparser.TTokenType TokenType;

		public gudusoft.gsqlparser.TDBObjType DBObjType;

		/// <summary>
		/// Numeric token code. GetPrefixText and PrepareAsTextForXml treat codes below 255 as one
		/// group and pick out 257, 258, 262, 264, 265, 266, 270 and 271 individually.
		/// </summary>
		public int TokenCode;

		public int origTokenCode;

		public gudusoft.gsqlparser.TTokenStatus TokenStatus;

		public gudusoft.gsqlparser.TCodeSource CodeSource;

		public gudusoft.gsqlparser.TWordType WordType;

		public gudusoft.gsqlparser.TCommentStyle CommentStyle;

		/// <summary>
		/// XPosition and YPosition start at -1, which marks a position that has not been assigned.
		/// </summary>
		public int XPosition;

		public int YPosition;

		public int Offset;

		public TLzOwnerLocation Location;

		public int FmtCols;

		public int FmtLines;

		public int TokenTag;

		public bool insqlpluscmd;

		public gudusoft.gsqlparser.nodes.TNodeTag nodetype;

		public int Tag;

		public int MyTag;

		public int isMarkedAsFirstTokenInStmt;

		public TSourceToken TokenBefore;

		/// <summary>
		/// Owning token list, or null for a standalone token. GetAsPrettyText, GetPrefixText and
		/// searchToken test for null; NextSolidToken and the pp_ setters use it without a check.
		/// </summary>
		public TSourceTokenList Container;

		/// <summary>
		/// Step passed to Container.TokensToString when rendering pretty text; the constructor sets
		/// it to 1.
		/// </summary>
		public int ppStep;

		public gudusoft.gsqlparser.TPPGetTokenOptionSet ppOpts;

		public gudusoft.gsqlparser.TDbVendor DbVendor;

		/// <summary>
		/// Read through a TCustomSqlStatement cast by IsFirstTokenInStmt and IsLastTokenInStmt.
		/// </summary>
		public TLz_Node stmt;

		public TSourceToken ParentToken;

		public TSourceToken ChildToken;

		public TSourceToken RelatedToken;

		public object RelatedSubquery;

		public TLz_Attr ParentAttr;

		public gudusoft.gsqlparser.TTokenStmtMark tsm;

		/// <summary>
		/// lnbrBefore, lnbrAfter, spaceBefore and spaceAfter start at -1 in the constructor, while
		/// the four indent fields keep the default zero.
		/// </summary>
		public int lnbrBefore;

		public int lnbrAfter;

		public int spaceBefore;

		public int spaceAfter;

		public int indtIncrBefore;

		public int indtReduBefore;

		public int indtIncrAfter;

		public int indtReduAfter;

		public bool isKeywordUsedByFmt;

		public bool isKeepLayout;

		public bool isBegin_no_format;

		public bool isEnd_no_format;

		public int ToKenLevel;

		public gudusoft.gsqlparser.nodes.TNodeTag ParentNodeType;

		public gudusoft.gsqlparser.TSqlStatementType ParentSqlType;

		public TLzTokenLocations TokenLocations;

		/// <summary>
		/// The logical and physical pretty-print coordinates start at -1 until assigned.
		/// </summary>
		public int pp_logic_x;

		public int pp_logic_y;

		public int pp_physical_x;

		public int pp_physical_y;

		public TLz_Node ppNode;

		internal string FAsPrettyText;

		/// <summary>
		/// Created lazily by GetRelatedTokens and cleared and freed in Dispose.
		/// </summary>
		internal TSourceTokenList FRelatedTokens;

		/// <summary>
		/// Backing fields for the pp_ properties. Getters read them directly, but setters go
		/// through the set methods, which may store the value on a neighbouring token instead.
		/// </summary>
		internal int fpp_linebreakafter;

		internal int fpp_linebreakbefore;

		internal int fpp_spaceafter;

		internal int fpp_spacebefore;

		internal int Fpp_spacebefore_afterprevtoken;

		internal bool fpp_allowToKeepEmptyLines;

		[System.ComponentModel.Browsable(false)]
		public string AsText
		{
			get
			{
				return this.GetAsText();
			}
			[param: In]
			set
			{
				this.SetAsText(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string AsPrettyText
		{
			get
			{
				return this.GetAsPrettyText();
			}
			set
			{
				this.FAsPrettyText = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string AsXmlText
		{
			get
			{
				return this.GetAsXmlText();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool IsEmptyLines
		{
			get
			{
				return this.GetIsEmptyLines();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string PrefixText
		{
			get
			{
				return this.GetPrefixText();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int TokenLen
		{
			get
			{
				return this.GetTokenLen();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int LengthOfFirstLine
		{
			get
			{
				return this.GetLengOfFirstLine();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int LengthOfLastLine
		{
			get
			{
				return this.GetLengOfLastLine();
			}
		}

		/// <summary>
		/// Returns a line count only for return, slash-star comment and type ordinals 7 to 9; for
		/// every other token type it is 0.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int Lines
		{
			get
			{
				return this.GetAsTextIsMultiLine();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TSourceTokenList RelatedTokens
		{
			get
			{
				return this.GetRelatedTokens();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int p3_tokenlength
		{
			get
			{
				return this.GetP3_tokenlength();
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int pp_spacebefore
		{
			get
			{
				return this.fpp_spacebefore;
			}
			[param: In]
			set
			{
				this.setpp_spacebefore(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int pp_spaceafter
		{
			get
			{
				return this.fpp_spaceafter;
			}
			[param: In]
			set
			{
				this.setpp_spaceafter(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int pp_linebreakbefore
		{
			get
			{
				return this.fpp_linebreakbefore;
			}
			[param: In]
			set
			{
				this.setpp_linebreakbefore(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int pp_linebreakafter
		{
			get
			{
				return this.fpp_linebreakafter;
			}
			[param: In]
			set
			{
				this.setpp_linebreakafter(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int pp_spacebefore_afterprevtoken
		{
			get
			{
				return this.Fpp_spacebefore_afterprevtoken;
			}
			[param: In]
			set
			{
				this.Setpp_spacebefore_afterprevtoken(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool pp_allowToKeepEmptyLines
		{
			get
			{
				return this.fpp_allowToKeepEmptyLines;
			}
			[param: In]
			set
			{
				this.setpp_allowToKeepEmptyLines(value);
			}
		}

		static TSourceToken()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
		}

		internal string GetAsText()
		{
			return this.SourceCode;
		}

		/// <summary>
		/// Without a container, the pretty text is just the raw text. Otherwise the container
		/// renders from this token with ppStep and no options, writing the string into result by
		/// reference.
		/// </summary>
		internal string GetAsPrettyText()
		{
			string result = null;
			if (this.Container == null)
			{
				result = this.GetAsText();
			}
			else
			{
				this.Container.TokensToString(this, this.ppStep, gudusoft.gsqlparser.TPPGetTokenOptionSet.None, ref result);
			}
			return result;
		}

		internal void SetAsText([In] string Value)
		{
			this.SourceCode = Value;
		}

		/// <summary>
		/// The toketype attribute is always written empty. dbobjtype is looked up in dbobjtypestr
		/// by the enum's ordinal, and the element body comes from PrepareAsTextForXml.
		/// </summary>
		internal string GetAsXmlText()
		{
			return Borland.Vcl.Units.SysUtils.Format("<sourcetoken toketype=\"%s\" dbobjtype=\"%s\">", new object[]
			{
				"",
				gudusoft.gsqlparser.Units.lzbasetype.dbobjtypestr[(int)this.DBObjType]
			}) + this.PrepareAsTextForXml() + "</sourcetoken>";
		}

		/// <summary>
		/// Only return tokens can count as empty lines; the test is true when LinesAtTheEndofStr
		/// reports more than one for the text.
		/// </summary>
		internal bool GetIsEmptyLines()
		{
			if (this.TokenType == gudusoft.gsqlparser.TTokenType.ttReturn)
			{
				return gudusoft.gsqlparser.Units.lzbasetype.LinesAtTheEndofStr(this.SourceCode) > 1;
			}
			return false;
		}

		/// <summary>
		/// Builds the qualifier that precedes this token by prepending the text of earlier tokens,
		/// walking back from posinlist - 1 to index 0. The walk stops at the first token with a
		/// type ordinal of 2 to 5, a code below 255 that is not a dot, or code 265 or 266. A dot is
		/// prepended only once text has been collected, so the dot touching this token is dropped.
		/// Example: for db . schema . X, the walk skips the last dot and then collects schema, ".",
		/// db to give "db.schema".
		/// </summary>
		internal string GetPrefixText()
		{
			string text;
			if (this.Container == null)
			{
				text = "";
			}
			else
			{
				text = "";
				int num = this.posinlist - 1;
				if (num >= 0)
				{
					do
					{
						TSourceToken tSourceToken = this.Container[num];
						gudusoft.gsqlparser.TTokenType tokenType = tSourceToken.TokenType;
						if ((checked((uint)tokenType) >= 2u && (checked((uint)tokenType) <= 5u)) || (tSourceToken.TokenCode < 255 && tSourceToken.TokenType != gudusoft.gsqlparser.TTokenType.ttDot) || tSourceToken.TokenCode == 265 || tSourceToken.TokenCode == 266)
						{
							break;
						}
						if (tSourceToken.TokenType == gudusoft.gsqlparser.TTokenType.ttDot)
						{
							if (text.Length > 0)
							{
								text = tSourceToken.AsText + text;
							}
						}
						else
						{
							text = tSourceToken.AsText + text;
						}
						num += -1;
					}
					while (num >= 0);
				}
			}
			return text;
		}

		/// <summary>
		/// A null text gives length 0 instead of throwing.
		/// </summary>
		internal int GetTokenLen()
		{
			string text = this.AsText;
			return text == null ? 0 : text.Length;
		}

		/// <summary>
		/// Only type ordinals 7 to 9 are measured line by line; any other token is treated as one
		/// line and its full length is returned.
		/// </summary>
		internal int GetLengOfFirstLine()
		{
			if (checked((uint)this.TokenType) >= 7u && checked((uint)this.TokenType) <= 9u)
			{
				return gudusoft.gsqlparser.Units.lzbasetype.LengthOfFirstLine(this.AsText);
			}
			return this.TokenLen;
		}

		/// <summary>
		/// For type ordinals 7 to 9, the text is split on return_code. A single piece returns the
		/// full length; otherwise the last piece is measured with LengthOfFirstLine. The list is
		/// freed in finally even if splitting throws.
		/// </summary>
		internal int GetLengOfLastLine()
		{
			int result;
			if ((uint)this.TokenType >= 7u && (uint)this.TokenType <= 9u)
			{
				TStringList tStringList = new TStringList();
				try
				{
					gudusoft.gsqlparser.Units.lzbasetype.StrToStrings(this.AsText, gudusoft.gsqlparser.Units.lzbasetype.return_code, tStringList, true);
					if (tStringList.Count == 1)
					{
						result = this.TokenLen;
					}
					else
					{
						result = gudusoft.gsqlparser.Units.lzbasetype.LengthOfFirstLine(tStringList[tStringList.Count - 1]);
					}
				}
				finally
				{
					tStringList.Free();
				}
				return result;
			}
			return this.TokenLen;
		}

		/// <summary>
		/// Returns a line count from LinesInStr, not a flag. Zero for other token types is what
		/// GetP3_tokenlength uses to decide whether to add the space before.
		/// </summary>
		internal int GetAsTextIsMultiLine()
		{
			gudusoft.gsqlparser.TTokenType tokenType = this.TokenType;
			if (tokenType == gudusoft.gsqlparser.TTokenType.ttReturn || tokenType == gudusoft.gsqlparser.TTokenType.ttSlashStarComment || (checked((uint)tokenType) >= 7u && checked((uint)tokenType) <= 9u))
			{
				return gudusoft.gsqlparser.Units.lzbasetype.LinesInStr(this.AsText);
			}
			return 0;
		}

		/// <summary>
		/// The list is built on first access with a false constructor argument, so a token that
		/// never asks for related tokens allocates none.
		/// </summary>
		internal TSourceTokenList GetRelatedTokens()
		{
			if (this.FRelatedTokens == null)
			{
				this.FRelatedTokens = new TSourceTokenList(false);
			}
			return this.FRelatedTokens;
		}

		/// <summary>
		/// Length used for layout: GetPPLength of the text plus the space after, and also the space
		/// before when Lines is 0. Example: a pp length of 3, space after 1 and space before 2
		/// gives 6 for a single-line kind, or 4 when Lines is non-zero.
		/// </summary>
		internal int GetP3_tokenlength()
		{
			int num = gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(this.AsText) + this.pp_spaceafter;
			if (this.Lines == 0)
			{
				num += this.pp_spacebefore;
			}
			return num;
		}

		/// <summary>
		/// Unless this token is itself a double-hyphen comment, looks at the next solid token,
		/// counting comments. If that token is a comment on the same line, because its
		/// pp_linebreakbefore is 0, the break is assigned to the comment so the line does not split
		/// between this token and its comment. A double-hyphen comment gets the value only when it
		/// is above zero, and this token's own value is then left unchanged. Assigning through the
		/// comment's property reruns this setter for it, so a run of same-line slash-star comments
		/// passes the break to the last one.
		/// </summary>
		internal void setpp_linebreakafter([In] int Value)
		{
			bool flag = true;
			if (this.TokenType != gudusoft.gsqlparser.TTokenType.ttDoublehyphenComment)
			{
				TSourceToken tSourceToken = this.Container.NextSolidToken(this, 1, true);
				if (tSourceToken != null)
				{
					if (tSourceToken.TokenType == gudusoft.gsqlparser.TTokenType.ttDoublehyphenComment && tSourceToken.pp_linebreakbefore == 0)
					{
						flag = false;
						if (Value > 0)
						{
							tSourceToken.pp_linebreakafter = Value;
						}
					}
					if (tSourceToken.TokenType == gudusoft.gsqlparser.TTokenType.ttSlashStarComment && tSourceToken.pp_linebreakbefore == 0)
					{
						tSourceToken.pp_linebreakafter = Value;
						flag = false;
					}
				}
			}
			if (flag)
			{
				this.fpp_linebreakafter = Value;
			}
		}

		internal void setpp_linebreakbefore([In] int Value)
		{
			this.fpp_linebreakbefore = Value;
		}

		internal void setpp_spaceafter([In] int Value)
		{
			this.fpp_spaceafter = Value;
		}

		internal void setpp_spacebefore([In] int Value)
		{
			this.fpp_spacebefore = Value;
		}

		/// <summary>
		/// The raw value is always recorded first. If this token starts a line, or the previous
		/// solid token ends one, or there is no previous token, the value becomes this token's own
		/// space before. Otherwise it is moved onto the previous token's space after and this
		/// token's space before is zeroed, so the gap is counted once. Example: on "a ,b" setting 1
		/// on the comma gives a.pp_spaceafter 1 and comma spacebefore 0. Line breaks must already
		/// be set, because changing them later does not move the space back.
		/// </summary>
		internal void Setpp_spacebefore_afterprevtoken([In] int Value)
		{
			this.Fpp_spacebefore_afterprevtoken = Value;
			if (this.pp_linebreakbefore > 0)
			{
				this.fpp_spacebefore = Value;
				return;
			}
			TSourceToken tSourceToken = this.Container.NextSolidToken(this, -1, true);
			if (tSourceToken != null)
			{
				if (tSourceToken.pp_linebreakafter > 0)
				{
					this.fpp_spacebefore = Value;
					return;
				}
				tSourceToken.pp_spaceafter = Value;
				this.fpp_spacebefore = 0;
				return;
			}
			else
			{
				this.fpp_spacebefore = Value;
			}
		}

		/// <summary>
		/// Same redirection as setpp_linebreakafter: a same-line comment after this token receives
		/// the flag instead. Here both comment kinds receive any value, including false.
		/// </summary>
		internal void setpp_allowToKeepEmptyLines([In] bool Value)
		{
			bool flag = true;
			if (this.TokenType != gudusoft.gsqlparser.TTokenType.ttDoublehyphenComment)
			{
				TSourceToken tSourceToken = this.Container.NextSolidToken(this, 1, true);
				if (tSourceToken != null)
				{
					if (tSourceToken.TokenType == gudusoft.gsqlparser.TTokenType.ttDoublehyphenComment && tSourceToken.pp_linebreakbefore == 0)
					{
						flag = false;
						tSourceToken.pp_allowToKeepEmptyLines = Value;
					}
					if (tSourceToken.TokenType == gudusoft.gsqlparser.TTokenType.ttSlashStarComment && tSourceToken.pp_linebreakbefore == 0)
					{
						flag = false;
						tSourceToken.pp_allowToKeepEmptyLines = Value;
					}
				}
			}
			if (flag)
			{
				this.fpp_allowToKeepEmptyLines = Value;
			}
		}

		/// <summary>
		/// Copies only the lexical fields, position, tags, vendor and posinlist. Container,
		/// statement, links and all layout values on Dest are left as they were; a null Dest does
		/// nothing.
		/// </summary>
		protected internal void AssignTo(TSourceToken Dest)
		{
			if (Dest != null)
			{
				TSourceToken target = Dest;
				target.TokenType = this.TokenType;
				target.TokenCode = this.TokenCode;
				target.TokenStatus = this.TokenStatus;
				target.CodeSource = this.CodeSource;
				target.AsText = this.AsText;
				target.DBObjType = this.DBObjType;
				target.XPosition = this.XPosition;
				target.YPosition = this.YPosition;
				target.Tag = this.Tag;
				target.MyTag = this.MyTag;
				target.DbVendor = this.DbVendor;
				target.posinlist = this.posinlist;
			}
		}

		/// <summary>
		/// Positions, indexes and pretty-print coordinates start at -1 to mean unset, and layout
		/// spacing starts at 0.
		/// </summary>
		public TSourceToken(TLzComponent AOwner) : base(AOwner)
		{
			this.TokenType = gudusoft.gsqlparser.TTokenType.ttUnknown;
			this.SourceCode = "";
			this.WordType = gudusoft.gsqlparser.TWordType.wtNotAWord;
			this.CommentStyle = gudusoft.gsqlparser.TCommentStyle.eNotAComment;
			this.XPosition = -1;
			this.YPosition = -1;
			this.Offset = 0;
			this.FmtCols = 0;
			this.FmtLines = 0;
			this.TokenTag = -1;
			this.posinlist = -1;
			this.posinlistfmt = -1;
			this.MyTag = 0;
			this.Container = null;
			this.ppStep = 1;
			this.ppOpts = gudusoft.gsqlparser.TPPGetTokenOptionSet.None;
			this.pppos = -1;
			this.Location = TLzOwnerLocation.elUnknown;
			this.tsm = gudusoft.gsqlparser.TTokenStmtMark.tsmNone;
			this.isKeywordUsedByFmt = false;
			this.ToKenLevel = 0;
			this.ParentNodeType = gudusoft.gsqlparser.nodes.TNodeTag.T_Invalid;
			this.ParentSqlType = gudusoft.gsqlparser.TSqlStatementType.sstUnknown;
			this.lnbrBefore = -1;
			this.lnbrAfter = -1;
			this.spaceBefore = -1;
			this.spaceAfter = -1;
			this.isMarkedAsFirstTokenInStmt = 0;
			this.isKeepLayout = false;
			this.isBegin_no_format = false;
			this.isEnd_no_format = false;
			this.TokenLocations = TLzTokenLocations.tlInvalid;
			this.ParentToken = null;
			this.ChildToken = null;
			this.RelatedToken = null;
			this.RelatedSubquery = null;
			this.FRelatedTokens = null;
			this.ParentAttr = null;
			this.pp_logic_x = -1;
			this.pp_logic_y = -1;
			this.pp_physical_x = -1;
			this.pp_physical_y = -1;
			this.fpp_spacebefore = 0;
			this.fpp_spaceafter = 0;
			this.fpp_linebreakbefore = 0;
			this.fpp_linebreakafter = 0;
			this.ppNode = null;
			this.fpp_allowToKeepEmptyLines = false;
			this.origTokenCode = -1;
		}

		/// <summary>
		/// The Disposed_ guard makes repeated calls do nothing. The related-token list is cleared
		/// and freed before the base class disposes.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				if (this.FRelatedTokens != null)
				{
					this.FRelatedTokens.Clear();
					this.FRelatedTokens.Free();
					this.FRelatedTokens = null;
				}
				base.Dispose();
				this.Disposed_ = true;
			}
		}

		/// <summary>
		/// Visits only while the visitor wants to continue, raising Depth for the duration and
		/// restoring it in finally. An exception from any visitor step is caught and
		/// CurrentException is set and then cleared, so it does not propagate, and the remaining
		/// steps for this token are skipped.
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
						pVisitor.Execute(this);
						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Copies from Source into this token through AssignTo; a null Source leaves this token
		/// unchanged.
		/// </summary>
		public void Assign(TSourceToken Source)
		{
			if (Source != null)
			{
				Source.AssignTo(this);
			}
		}

		/// <summary>
		/// Delegates to the container, by default one step forward with comments not counted as
		/// solid.
		/// </summary>
		public TSourceToken NextSolidToken([Optional, DefaultParameterValue(1)] int pStep, [Optional, DefaultParameterValue(false)] bool pcmtissolidtoken)
		{
			return this.Container.NextSolidToken(this, pStep, pcmtissolidtoken);
		}

		/// <summary>
		/// Returns null for a standalone token; otherwise the container searches from this token by
		/// code, with an empty string as the text argument.
		/// </summary>
		public TSourceToken searchToken(int ptokencode, int pstep)
		{
			TSourceToken result = null;
			if (this.Container != null)
			{
				result = this.Container.searchToken(ptokencode, "", this, pstep);
			}
			return result;
		}

		/// <summary>
		/// Equal when MyCompareText returns 0 for the raw text and pStr.
		/// </summary>
		public bool IsString([In] string pStr)
		{
			string sourceCode = this.SourceCode;
			return gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(sourceCode, pStr) == 0;
		}

		/// <summary>
		/// Type ordinals 2 to 5 are not solid, and every other type is; GetPrefixText stops on the
		/// same range.
		/// </summary>
		public bool IsSolidToken()
		{
			gudusoft.gsqlparser.TTokenType tokenType = this.TokenType;
			int num;
			checked
			{
				if ((uint)tokenType >= 2u && (uint)tokenType <= 5u)
				{
					num = 1;
				}
				else
				{
					num = 0;
				}
			}
			return num == 0;
		}

		/// <summary>
		/// Escapes the text for XML according to TokenCode. Codes 257 and 258 are wrapped in CDATA.
		/// For 265 and 266, the ampersand is replaced first so the entities added for angle
		/// brackets are not escaped again. Code 262 uses CDATA when the text contains "&lt;", and
		/// otherwise escapes ampersands and both quote kinds. Any token not matched, or below 255
		/// but not a less-than or greater-than, keeps its raw text.
		/// </summary>
		public string PrepareAsTextForXml()
		{
			string text = this.AsText;
			switch (this.TokenCode)
			{
				case 257:
				case 258:
					text = "<![CDATA[" + this.AsText + "]]>";
					break;
				case 265:
				case 266:
					text = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(this.AsText, "&", "&amp;", TReplaceFlags.rfReplaceAll, false);
					text = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(text, "<", "&lt;", TReplaceFlags.rfReplaceAll, false);
					text = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(text, ">", "&gt;", TReplaceFlags.rfReplaceAll, false);
					break;
				case 38:
					text = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(text, "&", "&amp;", TReplaceFlags.rfReplaceAll, false);
					break;
				case 262:
					text = this.AsText;
					if (Borland.Delphi.Units.System.Pos("<", text) > 0)
					{
						text = "<![CDATA[" + text + "]]>";
					}
					else
					{
						text = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(text, "&", "&amp;", TReplaceFlags.rfReplaceAll, false);
						text = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(text, "\"", "&quot;", TReplaceFlags.rfReplaceAll, false);
						text = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(text, "'", "&apos;", TReplaceFlags.rfReplaceAll, false);
					}
					break;
				// A leading "&" or "&&" becomes entities, so "&x" gives "&amp;x" and "&&y" gives
				// "&amp;&amp;y".
				case 264:
					if (text[0] == '&')
					{
						if (text.Length > 1)
						{
							if (text[1] == '&')
							{
								text = "&amp;&amp;" + text.Substring(2);
							}
							else
							{
								text = "&amp;" + text.Substring(1);
							}
						}
						else
						{
							text = "&amp;" + text.Substring(1);
						}
					}
					gudusoft.gsqlparser.TTokenType tokenType = this.TokenType;
					if (checked((uint)tokenType) >= 8u && checked((uint)tokenType) <= 9u)
					{
						text = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(this.AsText, "\"", "&quot;", TReplaceFlags.rfReplaceAll, false);
					}
					break;
				case 270:
					text = "&lt;&lt;";
					break;
				case 271:
					text = "&gt;&gt;";
					break;
				default:
					if (this.TokenCode < 255)
					{
						if (this.TokenType == gudusoft.gsqlparser.TTokenType.ttLessThan)
						{
							text = "&lt;";
						}
						else
						{
							if (this.TokenType == gudusoft.gsqlparser.TTokenType.ttGreaterThan)
							{
								text = "&gt;";
							}
						}
					}
					break;
			}
			return text;
		}

		/// <summary>
		/// False when there is no statement or it has no first token; otherwise the tokens are
		/// matched by list index.
		/// </summary>
		public bool IsFirstTokenInStmt()
		{
			bool result = false;
			if (this.stmt != null && (this.stmt as TCustomSqlStatement).FirstToken != null)
			{
				result = ((this.stmt as TCustomSqlStatement).FirstToken.posinlist == this.posinlist);
			}
			return result;
		}

		public bool IsLastTokenInStmt()
		{
			bool result = false;
			if (this.stmt != null && (this.stmt as TCustomSqlStatement).LastToken != null)
			{
				result = ((this.stmt as TCustomSqlStatement).LastToken.posinlist == this.posinlist);
			}
			return result;
		}

		/// <summary>
		/// Drops the first and last characters, so "[a b]" gives "a b"; text shorter than 2
		/// characters becomes empty.
		/// </summary>
		private static string RemoveEnclosingChars(string text)
		{
			if (text.Length < 2)
			{
				return "";
			}
			return text.Substring(1, text.Length - 2);
		}

		/// <summary>
		/// Applies only to text of 3 or more characters, so at least one character remains after
		/// the first strip. Brackets are removed, then backticks on the result, then any text with
		/// a space is wrapped in double quotes. Example: "[order date]" becomes "order date" and
		/// then "\"order date\"". The return value is always 0.
		/// </summary>
		public int convertToOracle()
		{
			int result = 0;
			if (this.SourceCode != null && this.SourceCode.Length >= 3)
			{
				if (this.SourceCode[0] == '[')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode[0] == '`')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode.IndexOf(' ') >= 0)
				{
					this.SourceCode = "\"" + this.SourceCode + "\"";
				}
			}
			return result;
		}

		/// <summary>
		/// Strips only backticks. Text with a space is double-quoted unless it starts with "[", so
		/// "`a b`" gives "\"a b\"" while "[a b]" is kept.
		/// </summary>
		public int convertToMssql()
		{
			int result = 0;
			if (this.SourceCode != null && this.SourceCode.Length >= 3)
			{
				if (this.SourceCode[0] == '`')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode[0] != '[' && this.SourceCode.IndexOf(' ') >= 0)
				{
					this.SourceCode = "\"" + this.SourceCode + "\"";
				}
			}
			return result;
		}

		/// <summary>
		/// Strips only brackets. Text with a space is double-quoted unless it starts with a
		/// backtick, so backticked names are kept.
		/// </summary>
		public int convertToMySQL()
		{
			int result = 0;
			if (this.SourceCode != null && this.SourceCode.Length >= 3)
			{
				if (this.SourceCode[0] == '[')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode[0] != '`' && this.SourceCode.IndexOf(' ') >= 0)
				{
					this.SourceCode = "\"" + this.SourceCode + "\"";
				}
			}
			return result;
		}

		/// <summary>
		/// Same steps as convertToOracle: strip brackets, then backticks, then double-quote text
		/// containing a space.
		/// </summary>
		public int convertToDb2()
		{
			int result = 0;
			if (this.SourceCode != null && this.SourceCode.Length >= 3)
			{
				if (this.SourceCode[0] == '[')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode[0] == '`')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode.IndexOf(' ') >= 0)
				{
					this.SourceCode = "\"" + this.SourceCode + "\"";
				}
			}
			return result;
		}

		/// <summary>
		/// Same steps as convertToOracle.
		/// </summary>
		public int convertToInformix()
		{
			int result = 0;
			if (this.SourceCode != null && this.SourceCode.Length >= 3)
			{
				if (this.SourceCode[0] == '[')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode[0] == '`')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode.IndexOf(' ') >= 0)
				{
					this.SourceCode = "\"" + this.SourceCode + "\"";
				}
			}
			return result;
		}

		/// <summary>
		/// Same steps as convertToOracle.
		/// </summary>
		public int convertToPostgreSQL()
		{
			int result = 0;
			if (this.SourceCode != null && this.SourceCode.Length >= 3)
			{
				if (this.SourceCode[0] == '[')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode[0] == '`')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode.IndexOf(' ') >= 0)
				{
					this.SourceCode = "\"" + this.SourceCode + "\"";
				}
			}
			return result;
		}

		/// <summary>
		/// Same steps as convertToOracle.
		/// </summary>
		public int convertToSybase()
		{
			int result = 0;
			if (this.SourceCode != null && this.SourceCode.Length >= 3)
			{
				if (this.SourceCode[0] == '[')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode[0] == '`')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode.IndexOf(' ') >= 0)
				{
					this.SourceCode = "\"" + this.SourceCode + "\"";
				}
			}
			return result;
		}

		/// <summary>
		/// Same steps as convertToOracle.
		/// </summary>
		public int convertToAnsi()
		{
			int result = 0;
			if (this.SourceCode != null && this.SourceCode.Length >= 3)
			{
				if (this.SourceCode[0] == '[')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode[0] == '`')
				{
					this.SourceCode = TSourceToken.RemoveEnclosingChars(this.SourceCode);
				}
				if (this.SourceCode.IndexOf(' ') >= 0)
				{
					this.SourceCode = "\"" + this.SourceCode + "\"";
				}
			}
			return result;
		}
	}
}
