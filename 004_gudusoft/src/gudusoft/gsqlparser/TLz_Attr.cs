/*
 * Represents one possibly qualified SQL name as a parse-tree node. The first part is held in
 * relname and the remaining parts in the attrs list; the dotted shapes use the
 * _stDot1/_stDot2/_stDot3 and _stRelName2 tokens, and AttrFormType records which shape applies. A
 * caller runs doParse with a statement, a sender and an owner location. doParse stores those
 * three, settles the form for plain names, then picks a field parse or a database-object parse by
 * location; each of those dispatches by AttrFormType to one DoParseN routine. The DoParseN
 * routines decide which parts are server, database, schema, table, column, property or method,
 * store them through setters that tag the tokens and link them back to this node, and raise the
 * statement's token events through the Fire... helpers. Text, pretty text and visitor iteration
 * dispatch on the same form number. Omitted server, database or schema levels are filled with
 * default tokens that this node creates on demand and frees in Dispose.
 */
using System;
using System.ComponentModel;
using gudusoft.gsqlparser.Units;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
	internal class TLz_Attr : TLz_Node
	{
		#region Class TLz_Attr.MetaClass
		/// <summary>
		/// Per-class metadata object: it records TLz_Attr's runtime type handle and a parent class
		/// entry, and can build a new TLz_Attr for a given owner.
		/// </summary>
		[CLSCompliant( false)]
		[System.Runtime.InteropServices.ComVisible( false)]
		public class MetaClass : TLz_Node.vp
		{
			/// <summary>
			/// Single shared instance, created by the static constructor below.
			/// </summary>
			public static MetaClass Instance;
			public MetaClass() 
			{
				FInstanceTypeHandle = typeof(TLz_Attr).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}
			/// <summary>
			/// Creates Instance, then forces TLz_Attr's own static constructor, which in turn runs
			/// the u_nodes type's static constructor, so that setup has happened before the
			/// metaclass is used.
			/// </summary>
			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_Attr).TypeHandle);
			}
			/// <summary>
			/// Factory entry: constructs a TLz_Attr owned by AOwner and hands it back as object.
			/// </summary>
			public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.Units.TLzComponent AOwner)
			{
				object Result = new TLz_Attr(AOwner);
				return Result;
			}
		} // class TLz_Attr.MetaClass
		#endregion

		/// <summary>
		/// Makes sure the u_nodes type's static constructor has run before any TLz_Attr static
		/// member is used.
		/// </summary>
		static TLz_Attr()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_nodes).TypeHandle);
		}
		
		/// <summary>
		/// Reports whether pToken names the subprogram or labelled block that encloses the
		/// statement held in doParseSql, so doParse must already have stored that statement. For a
		/// TLzPlsql_SubProgram the comparison is with the last token of _procedure_name; for a
		/// TLzPlsql_Block it happens only when the block has a label token. Any other ancestor, or
		/// none, gives false. Both texts are lowercased with lzWideLowerCase and compared with
		/// MyCompareText, and a result of 0 counts as a match, so proc1 matches PROC1.
		/// </summary>
		private static bool IsEnclosingSubProgramName([System.Runtime.InteropServices.In] TLz_Attr Self, TSourceToken pToken)
		{
			bool Result = false;
			object subProgram = ((gudusoft.gsqlparser.TCustomSqlStatement) Self.doParseSql).AncestorSubProgram;
			if (subProgram != null)
			{
				if (subProgram is TLzPlsql_SubProgram)
				{
					Result = lzbasetype.MyCompareText(lzbasetype.lzWideLowerCase(((TLzPlsql_SubProgram) subProgram)._procedure_name.LastToken.AsText), lzbasetype.lzWideLowerCase(pToken.AsText)) == 0;
				}
				else
				{
					if (subProgram is TLzPlsql_Block)
					{
						if (((TLzPlsql_Block) subProgram).BlockLabelToken != null)
						{
							Result = lzbasetype.MyCompareText(lzbasetype.lzWideLowerCase(((TLzPlsql_Block) subProgram).BlockLabelToken.AsText), lzbasetype.lzWideLowerCase(pToken.AsText)) == 0;
						}
					}
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Resolved role tokens, filled by the parse routines through the Set... methods. Most of
		/// those setters also tag the token's DBObjType and point its ParentAttr at this node. All
		/// of these stay null until doParse resolves the name.
		/// </summary>
		internal TSourceToken FObjectNameToken;
		internal TSourceToken FSchemaNameToken;
		internal TSourceToken FDatabaseNameToken;
		internal TSourceToken FServerNameToken;
		internal TSourceToken FColumnNameToken;
		internal TSourceToken FObjectPropertyNameToken;
		internal TSourceToken FObjectMethodNameToken;
		/// <summary>
		/// Holds a one-part name that DoParse1OnField does not treat as a column, such as a SQL
		/// variable, bind variable or question-sign token.
		/// </summary>
		internal TSourceToken FMiscToken;
		internal TSourceToken FObjectMethod2NameToken;
		internal TSourceToken FObjectProperty2NameToken;
		internal TSourceToken FIndexNameToken;
		/// <summary>
		/// Optional trailing token. The text builders append it after a DmChars character, and
		/// forms 0 and 1 visit it after the name.
		/// </summary>
		internal TSourceToken FsortToken;
		// 当FSchemaNameToken不存在时，使用默认的SchemaToken。
		// 当FSchemaNameToken存在时，fDefaultSchemaToken浪费。
		internal TSourceToken fDefaultSchemaToken;
		/// <summary>
		/// Default database and server tokens, created by getDefaultDatabaseToken and
		/// getDefaultServerToken and owned by this node; Dispose frees them together with the
		/// default schema token.
		/// </summary>
		internal TSourceToken fDefaultDatabaseToken;
		internal TSourceToken fDefaultServerToken;
		// doParse时的参数
		protected internal object doParseSql;
		/// <summary>
		/// The sender passed to doParse. Field routines use it as the event sender when it is a
		/// TLzField, object routines when it is a TLzTable; otherwise this node is the sender. It
		/// is also passed to TableOrTableAlias and to most function events.
		/// </summary>
		protected internal object DoParseSender;
		/// <summary>
		/// The location passed to doParse. It is stamped onto resolved tokens and passed along with
		/// several events.
		/// </summary>
		protected internal TLzOwnerLocation DoParseLocation;

		/// <summary>
		/// First part of the name; in form 1 it is the whole name.
		/// </summary>
		public TSourceToken relname;
		/// <summary>
		/// Optional leading node whose six tokens, token1 to token6, come before the name in form
		/// 9, in firstname, in the XML text and in the role-based text.
		/// </summary>
		public TLz_Node opendatasource;
		public TLz_ParamNo paramNo;
		/// <summary>
		/// Parts after the separator, in source order; the last entry is the innermost part, such
		/// as the column, object or function. The field is null when the name has only relname.
		/// </summary>
		public TLz_List attrs;
		public TLz_List indirection;
		public bool withas;
		/// <summary>
		/// When set, the visit retags the last part as ttObjFunction; in form 0 with attrs null,
		/// relname is retagged instead.
		/// </summary>
		public bool isfuncname;
		/// <summary>
		/// Separator token between relname and attrs in form 0. Its text is also the separator used
		/// by DoGetAsTextFromDBObjectProperty, and the DB2 checks compare it with "-&gt;" and "..".
		/// </summary>
		public TSourceToken _tokensep;
		/// <summary>
		/// Optional dblink node and its introducing token; both are appended after the name in
		/// text, pretty text, XML and iteration.
		/// </summary>
		public TLz_Attr _dblink;
		public TSourceToken _dblinkToken;
		/// <summary>
		/// Copy of the location from the last doParse call.
		/// </summary>
		public TLzOwnerLocation Location;
		// doParse时确实的类型。
		// -1		空
		// 0		a.b.c.d.e.f 可以认为有几个TLz_TokenAttr。tokensep属性不为空
		// 1		a 只有relname
		// 2		.a 开头有标准产生式中的一个点。有stdot1属性，不为空
		// 3		.a.b 开头有标准产生式中的一个点。有stdot1属性，不为空；中间有标准产生式中的一个点。有stdot2属性，不为空
		public int AttrFormType;
		// -2		没有解析
		// -1		解析出错
		// 0		解析正常
		// 1		错位的解析
		public int AttrStatusType;
		/// <summary>
		/// Holds -1 until parsed; set to 1 by the field path and to 2 by the database-object path.
		/// </summary>
		public int AttrDBObjectType;
		/// <summary>
		/// Token layout for the other forms: 4 is dot, dot, attrs; 5 and 7 are relname, dot, dot,
		/// attrs; 6 is relname, three dots, attrs; 8 is relname, dot, _stRelName2, dot, dot, attrs;
		/// 9 is the opendatasource tokens, three dots, relname. Each form's routines read only the
		/// tokens of that form and use them without null checks.
		/// </summary>
		public TSourceToken _stDot1;
		public TSourceToken _stDot2;
		public TSourceToken _stDot3;
		public TSourceToken _stRelName2;


		//查找最后一级的名字属性，返回一个字符串。
		internal string Getlastname()
		{
			// Returns the text of the last part: the last attrs entry, or relname when attrs is
			// null. Pretty text is used while InPrettyPrint is set. An empty attrs list, or a null
			// relname with null attrs, gives "". For example, relname s with attrs [t, c] gives
			// "c".
			string Result = "";
			if (attrs == null)
			{
				if (relname != null)
				{
					if (InPrettyPrint)
					{
						
						Result = relname.AsPrettyText;
					}
					else
					{
						Result = relname.AsText;
					}
				}
			}
			else
			{
				if (attrs.Count() != 0)
				{
					if (InPrettyPrint)
					{
						
						Result = ((TSourceToken) attrs[attrs.Count() - 1]).AsPrettyText;
					}
					else
					{
						
						Result = ((TSourceToken) attrs[attrs.Count() - 1]).AsText;
					}
				}
			}
			return Result;
		}

		internal string GetPrefix()
		{
			// Returns AsText up to, but not including, its last dot. The loop moves i and j back
			// together from the end until the character at i-1 is a dot. For example, "s.t.c"
			// stops with j = 4 and gives "s.t". Text shorter than 2 characters, text with no dot,
			// and text whose only dot is the first character all give "".
			string Result = "";
			string s = AsText;
			int l = (s == null ? 0 : s.Length);
			if (l >= 2)
			{
				int j = l;
				int i = l;
				if (i >= 1)
				{
					do
					{
						if (s[i - 1] == '.')
						{
							break;
						}
						j = j - 1;
						i = i - 1;
					} while (! (i == 0));
				}
				if (j > 1)
				{
					Result = s.Substring(0, j - 1);
				}
			}
			return Result;
		}
		//第一级的名字属性，返回一个字符串
		internal string GetFisrtname()
		{
			// Returns relname's pretty text. When opendatasource is set, the pretty text of its
			// six tokens replaces relname entirely. The result is "" when neither exists.
			string Result = "";
			if (relname != null)
			{
				
				Result = relname.AsPrettyText;
			}
			if (opendatasource != null)
			{
				
				Result = ((TLz_DummyNode) opendatasource).token1.AsPrettyText + ((TLz_DummyNode) opendatasource).token2.AsPrettyText + ((TLz_DummyNode) opendatasource).token3.AsPrettyText + ((TLz_DummyNode) opendatasource).token4.AsPrettyText + ((TLz_DummyNode) opendatasource).token5.AsPrettyText + ((TLz_DummyNode) opendatasource).token6.AsPrettyText;
			}
			return Result;
		}
		
		internal string GetDbLink()
		{
			// Text of the dblink node, or "" when there is none.
			string Result = "";
			if (_dblink != null)
			{
				Result = _dblink.AsText;
			}
			return Result;
		}

		//获得最后一级名字属性的TSourceToken
		internal TSourceToken getlasttoken()
		{
			// Returns the last attrs entry, else relname, and sets that token's ParentAttr to this
			// node as a side effect of the read. The last index is read without a count check, so
			// attrs, when set, must hold at least one entry.
			TSourceToken Result = null;
			if (attrs != null)
			{
				Result = (TSourceToken) attrs[attrs.Count() - 1];
			}
			else if (relname != null)
			{
				Result = relname;
			}
			if (Result != null)
			{
				Result.ParentAttr = this;
			}
			return Result;
		}


		/// <summary>
		/// The read-only properties below wrap the Get... methods above; Browsable(false) hides
		/// them from property browsers.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string lastname
		{
			get
			{
				string Result = Getlastname();
				return Result;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public string firstname
		{
			get
			{
				string Result = GetFisrtname();
				return Result;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public string Prefix
		{
			get
			{
				string Result = GetPrefix();
				return Result;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public string DbLink
		{
			get
			{
				string Result = GetDbLink();
				return Result;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken LastToken
		{
			get
			{
				TSourceToken Result = getlasttoken();
				return Result;
			}
		}
		// 当点出现时，返回空值
		internal TSourceToken GetDatabaseNameToken()
		{
			// Counts from the end of the name: the database is the third part from the end. With
			// three or more attrs it is attrs[Count-3]; with exactly two attrs, relname holds that
			// position. The result is null when that position holds a ttDot token or the name is
			// too short. For example, relname d with attrs [s, t] gives d, while attrs [x, s, t]
			// gives x.
			TSourceToken Result = null;
			int n = 0;
			// attrs
			if (attrs != null)
			{
				if (attrs.Count() > 0)
				{
					n = 1;
					if (attrs.Count() > 1)
					{
						
						n = 2;
					}
					if (attrs.Count() > 2)
					{
						
						if (((TSourceToken) attrs[attrs.Count() - 3]).TokenType == TTokenType.ttDot)
						{
							Result = null;
						}
						else
						{
							
							Result = ((TSourceToken) attrs[attrs.Count() - 3]);
						}
						n = 3;
					}
				}
			}
			// relname
			if (relname != null)
			{
				if (n == 2)
				{
					if (relname.TokenType != TTokenType.ttDot)
					{
						Result = relname;
					}
				}
			}
			return Result;
		}

		internal TSourceToken GetObjectNameToken()
		{
			// The object is the last part: the last attrs entry, or relname when attrs is null or
			// empty, unless relname is a ttDot token. This getter computes the role from the raw
			// parts; the ObjectNameToken property instead returns the stored FObjectNameToken.
			TSourceToken Result = null;
			int n = 0;
			// attrs
			if (attrs != null)
			{
				if (attrs.Count() > 0)
				{
					Result = (TSourceToken) attrs[attrs.Count() - 1];
					n = 1;
				}
			}
			// relname
			if (relname != null)
			{
				if (n == 0)
				{
					if (relname.TokenType != TTokenType.ttDot)
					{
						Result = relname;
					}
				}
			}
			return Result;
		}

		internal TSourceToken GetSchemaNameToken()
		{
			// The schema is the second part from the end: attrs[Count-2] with two or more attrs,
			// or relname with exactly one attr. A ttDot token in that position, or a one-part
			// name, gives null. For example, relname s with attrs [t] gives s.
			TSourceToken Result = null;
			int n = 0;
			// attrs
			if (attrs != null)
			{
				if (attrs.Count() > 0)
				{
					n = 1;
					if (attrs.Count() > 1)
					{
						
						if (((TSourceToken) attrs[attrs.Count() - 2]).TokenType == TTokenType.ttDot)
						{
							Result = null;
						}
						else
						{
							
							Result = ((TSourceToken) attrs[attrs.Count() - 2]);
						}
						n = 2;
					}
				}
			}
			// relname
			if (relname != null)
			{
				if (n == 1)
				{
					if (relname.TokenType != TTokenType.ttDot)
					{
						Result = relname;
					}
				}
			}
			return Result;
		}

		// 当点出现时，返回空值
		internal TSourceToken GetServerNameToken()
		{
			// The server is the fourth part from the end: attrs[Count-4] with four or more attrs,
			// or relname with exactly three attrs. For example, relname srv with attrs [db, s, t]
			// gives srv. A ttDot token there gives null.
			TSourceToken Result = null;
			int n = 0;
			// attrs
			if (attrs != null)
			{
				if (attrs.Count() > 0)
				{
					n = 1;
					if (attrs.Count() > 1)
					{
						
						n = 2;
					}
					if (attrs.Count() > 2)
					{
						
						n = 3;
					}
					if (attrs.Count() > 3)
					{
						
						if (((TSourceToken) attrs[attrs.Count() - 4]).TokenType == TTokenType.ttDot)
						{
							Result = null;
						}
						else
						{
							
							Result = ((TSourceToken) attrs[attrs.Count() - 4]);
						}
						n = 4;
					}
				}
			}
			// relname
			if (relname != null)
			{
				if (n == 3)
				{
					if (relname.TokenType != TTokenType.ttDot)
					{
						Result = relname;
					}
				}
			}
			return Result;
		}

		/// <summary>
		/// Each setter stores the token and, when it is not null, sets its ParentAttr to this node.
		/// The database, schema, server, column, property and method setters also tag DBObjType
		/// with the matching role, while the object-name and misc setters leave the tag alone, so
		/// the parse routines set the object's type themselves.
		/// </summary>
		internal void SetDatabaseNameToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FDatabaseNameToken = Value;
			if (FDatabaseNameToken != null)
			{
				FDatabaseNameToken.DBObjType = TDBObjType.ttobjDatabase;
				FDatabaseNameToken.ParentAttr = this;
			}
		}

		internal void SetObjectNameToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FObjectNameToken = Value;
			if (FObjectNameToken != null)
			{
				FObjectNameToken.ParentAttr = this;
			}
		}

		internal void SetSchemaNameToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FSchemaNameToken = Value;
			if (FSchemaNameToken != null)
			{
				FSchemaNameToken.DBObjType = TDBObjType.ttobjSchema;
				FSchemaNameToken.ParentAttr = this;
			}
		}

		internal void SetServerNameToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FServerNameToken = Value;
			if (FServerNameToken != null)
			{
				FServerNameToken.DBObjType = TDBObjType.ttobjServer;
				FServerNameToken.ParentAttr = this;
			}
		}

		internal void SetColumnNameToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FColumnNameToken = Value;
			if (FColumnNameToken != null)
			{
				FColumnNameToken.DBObjType = TDBObjType.ttObjField;
				FColumnNameToken.ParentAttr = this;
			}
		}

		internal void SetObjectPropertyNameToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FObjectPropertyNameToken = Value;
			if (FObjectPropertyNameToken != null)
			{
				FObjectPropertyNameToken.DBObjType = TDBObjType.ttobjObjectProperty;
				FObjectPropertyNameToken.ParentAttr = this;
			}
		}

		internal void SetObjectMethodNameToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FObjectMethodNameToken = Value;
			if (FObjectMethodNameToken != null)
			{
				FObjectMethodNameToken.DBObjType = TDBObjType.ttobjObjectMethod;
				FObjectMethodNameToken.ParentAttr = this;
			}
		}

		internal void SetMiscToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FMiscToken = Value;
			if (FMiscToken != null)
			{
				
				FMiscToken.ParentAttr = this;
			}
		}
		
		/// <summary>
		/// These role properties return the stored tokens and write through the Set... methods, so
		/// assigning one also tags and links the token.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TSourceToken ColumnNameToken
		{
			get
			{
				TSourceToken Result = FColumnNameToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetColumnNameToken(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken ObjectNameToken
		{
			get
			{
				TSourceToken Result = FObjectNameToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetObjectNameToken(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken SchemaNameToken
		{
			get
			{
				TSourceToken Result = FSchemaNameToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetSchemaNameToken(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken DatabaseNameToken
		{
			get
			{
				TSourceToken Result = FDatabaseNameToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetDatabaseNameToken(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken ServerNameToken
		{
			get
			{
				TSourceToken Result = FServerNameToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetServerNameToken(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken IndexNameToken
		{
			get
			{
				TSourceToken Result = FIndexNameToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetIndexNameToken(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken ObjectPropertyNameToken
		{
			get
			{
				TSourceToken Result = FObjectPropertyNameToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetObjectPropertyNameToken(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken ObjectMethodNameToken
		{
			get
			{
				TSourceToken Result = FObjectMethodNameToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetObjectMethodNameToken(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken MiscToken
		{
			get
			{
				TSourceToken Result = FMiscToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetMiscToken(value);
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public TSourceToken ObjectProperty2NameToken
		{
			get
			{
				TSourceToken Result = FObjectProperty2NameToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetObjectProperty2NameToken(value);
			}
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken ObjectMethod2NameToken
		{
			get
			{
				TSourceToken Result = FObjectMethod2NameToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetObjectMethod2NameToken(value);
			}
		}
		
		/// <summary>
		/// Counts status 0 (parsed) and status 1 (parsed with a fallback guess) as OK. GetAsText
		/// uses this same test to decide between rebuilding from role tokens and rebuilding from
		/// raw parts.
		/// </summary>
		internal bool GetAttrStatusOk()
		{
			bool Result = AttrStatusType >= 0;
			return Result;
		}
		[System.ComponentModel.Browsable(false)]
		public bool AttrStatusOK
		{
			get
			{
				bool Result = GetAttrStatusOk();
				return Result;
			}
		}

		/// <summary>
		/// The second-level method and property, index and sort setters only store the token; they
		/// neither tag DBObjType nor set ParentAttr.
		/// </summary>
		internal void SetObjectMethod2NameToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FObjectMethod2NameToken = Value;
		}

		internal void SetObjectProperty2NameToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FObjectProperty2NameToken = Value;
		}

		internal void SetIndexNameToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FIndexNameToken = Value;
		}

		internal void SetsortToken([System.Runtime.InteropServices.In] TSourceToken Value)
		{
			FsortToken = Value;
		}
		[System.ComponentModel.Browsable(false)]
		public TSourceToken sortToken
		{
			get
			{
				TSourceToken Result = FsortToken;
				return Result;
			}
			[param: System.Runtime.InteropServices.In] set
			{
				SetsortToken(value);
			}
		}
		
		/// <summary>
		/// Starts with every part and role token null, Nodetype T_Attr, and the three state codes
		/// at their unparsed values: form -1, status -2 and object type -1.
		/// </summary>
		public TLz_Attr(TLzComponent AOwner) : base( AOwner)
		{
			relname = null;
			Nodetype = TNodeTag.T_Attr;
			paramNo = null;
			attrs = null;
			indirection = null;
			FAsText = "";
			isfuncname = false;
			_tokensep = null;
			_dblink = null;
			_dblinkToken = null;
			opendatasource = null;
			_stDot1 = null;
			_stDot2 = null;
			_stDot3 = null;
			_stRelName2 = null;
			FObjectNameToken = null;
			FSchemaNameToken = null;
			FDatabaseNameToken = null;
			FServerNameToken = null;
			FColumnNameToken = null;
			FObjectPropertyNameToken = null;
			FObjectProperty2NameToken = null;
			FObjectMethodNameToken = null;
			FObjectMethod2NameToken = null;
			fDefaultSchemaToken = null;
			fDefaultDatabaseToken = null;
			fDefaultServerToken = null;
			AttrFormType = -1;
			AttrStatusType = - 2;
			AttrDBObjectType = -1;
		}

		/// <summary>
		/// Frees only the three default tokens this node created; role tokens and name parts are
		/// left to their owners. Each field is nulled after Free, and Disposed_ guards the whole
		/// body, so a second Dispose call does nothing.
		/// </summary>
		public override void Dispose()
		{
			if (! Disposed_)
			{
				if (fDefaultServerToken != null)
				{
					fDefaultServerToken.Free();
					fDefaultServerToken = null;
				}
				if (fDefaultDatabaseToken != null)
				{
					fDefaultDatabaseToken.Free();
					fDefaultDatabaseToken = null;
				}
				if (fDefaultSchemaToken != null)
				{
					fDefaultSchemaToken.Free();
					fDefaultSchemaToken = null;
				}
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// A non-empty cached FAsText takes precedence. Otherwise a name with status 0 or 1 is
		/// rebuilt from its role tokens, and an unparsed or failed name is rebuilt from raw parts
		/// by its form's DoGetAsTextN routine, with form -1 using the form 0 routine. After that
		/// come the dblink token, the dblink node, and a DmChars character plus the sort token, in
		/// that order. For example, form 0 with relname s, separator ".", attrs [t] and no extras
		/// gives "s.t".
		/// </summary>
		protected internal override string GetAsText()
		{
			string Result = default(string);
			string s = FAsText;
			if ((s == null ? 0 : s.Length) > 0)
			{
				Result = FAsText;
			}
			else
			{
				if (AttrStatusType >= 0)
				{
					Result = DoGetAsTextFromDBObjectProperty();
				}
				else
				{
					switch(AttrFormType)
					{
						case -1: 
							Result = DoGetAsText0();
							break;
					
						case 0: 
							Result = DoGetAsText0();
							break;
					
						case 1: 
							Result = DoGetAsText1();
							break;
					
						case 2: 
							Result = DoGetAsText2();
							break;
					
						case 3: 
							Result = DoGetAsText3();
							break;
					
						case 4: 
							Result = DoGetAsText4();
							break;
					
						case 5: 
							Result = DoGetAsText5();
							break;
					
						case 6: 
							Result = DoGetAsText6();
							break;
					
						case 7: 
							Result = DoGetAsText7();
							break;
					
						case 8: 
							Result = DoGetAsText8();
							break;
					
						case 9: 
							Result = DoGetAsText9();
							break;
					
					}
				}
				if (_dblinkToken != null)
				{
					Result = Result + _dblinkToken.AsText;
				}
				if (_dblink != null)
				{
					Result = Result + _dblink.AsText;
				}
				if (sortToken != null)
				{
					
					Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + sortToken.AsText;
				}
			}
			return Result;
		}

		/// <summary>
		/// Built like GetAsText, but always from raw parts by form: there is no FAsText cache and
		/// no role-token path, and each token contributes its pretty text.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string Result = "";
			switch(AttrFormType)
			{
				case -1: 
					Result = DoGetAsPrettyText0();
					break;
			
				case 0: 
					Result = DoGetAsPrettyText0();
					break;
			
				case 1: 
					Result = DoGetAsPrettyText1();
					break;
			
				case 2: 
					Result = DoGetAsPrettyText2();
					break;
			
				case 3: 
					Result = DoGetAsPrettyText3();
					break;
			
				case 4: 
					Result = DoGetAsPrettyText4();
					break;
			
				case 5: 
					Result = DoGetAsPrettyText5();
					break;
			
				case 6: 
					Result = DoGetAsPrettyText6();
					break;
			
				case 7: 
					Result = DoGetAsPrettyText7();
					break;
			
				case 8: 
					Result = DoGetAsPrettyText8();
					break;
			
				case 9: 
					Result = DoGetAsPrettyText9();
					break;
			
			}
			if (_dblinkToken != null)
			{
				Result = Result + _dblinkToken.AsPrettyText;
			}
			if (_dblink != null)
			{
				Result = Result + _dblink.AsPrettyText;
			}
			if (sortToken != null)
			{
				
				Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + sortToken.AsPrettyText;
			}
			return Result;
		}

		protected internal override void CreateOracleConverter()
		{
		}

		/// <summary>
		/// Wraps the parts in &lt;attr&gt; and &lt;/attr&gt;, starting each piece on a new line
		/// through PPAddLinebreak. The order is relname, the six opendatasource tokens joined as
		/// plain text, the separator, the attrs with their separators, then the dblink token and
		/// node. It reads the relname, separator and attrs fields whatever AttrFormType holds.
		/// </summary>
		protected internal override string GetAsXmlText()
		{
			string Result = "<attr>";
			if (relname != null)
			{
				Result = lzbasetype.PPAddLinebreak( Result) + relname.AsXmlText;
			}
			if (opendatasource != null)
			{
				Result = lzbasetype.PPAddLinebreak( Result) + ((TLz_DummyNode) opendatasource).token1.AsText + ((TLz_DummyNode) opendatasource).token2.AsText + ((TLz_DummyNode) opendatasource).token3.AsText + ((TLz_DummyNode) opendatasource).token4.AsText + ((TLz_DummyNode) opendatasource).token5.AsText + ((TLz_DummyNode) opendatasource).token6.AsText;
			}
			if (_tokensep != null)
			{
				Result = lzbasetype.PPAddLinebreak( Result) + _tokensep.AsXmlText;
			}
			if (attrs != null)
			{
				int count = attrs.Count();
				// Between two parts it writes the next part's TokenBefore when present; otherwise
				// it writes _stDot unless the next part is itself a dot token.
				for (int i = 0; i < count; i++)
				{
					Result = lzbasetype.PPAddLinebreak( Result) + ((TSourceToken) attrs[i]).AsXmlText;
					if (i != attrs.Count() - 1)
					{
						if (((TSourceToken) attrs[i + 1]).TokenBefore != null)
						{
							Result = lzbasetype.PPAddLinebreak( Result) + ((TSourceToken) attrs[i + 1]).TokenBefore.AsXmlText;
						}
						else if (((TSourceToken) attrs[i + 1]).TokenType != TTokenType.ttDot)
						{
							Result = lzbasetype.PPAddLinebreak( Result) + _stDot.AsXmlText;
						}
					}
				}
			}
			if (_dblinkToken != null)
			{
				Result = lzbasetype.PPAddLinebreak( Result) + _dblinkToken.AsXmlText;
			}
			if (_dblink != null)
			{
				Result = lzbasetype.PPAddLinebreak( Result) + _dblink.AsXmlText;
			}
			Result = lzbasetype.PPAddLinebreak( Result) + "</attr>";
			return Result;
		}

		protected internal void MarkFieldToken(object pSql, object pField)
		{
		}
		protected internal void MarkTableToken(object pSql, object pTable)
		{
		}
		protected internal void ParseAttrToName()
		{
		}
		/// <summary>
		/// Visits every attrs part in order, using the same separator rule as the text builders, so
		/// a visitor also sees the separators between parts. When isfuncname is set, the last part
		/// is retagged ttObjFunction before the visit, so iterating changes token state.
		/// </summary>
		protected internal void DoIterateAttrs(TLzVisitorAbs pVisitor)
		{
			if (attrs != null)
			{
				if (attrs.Count() > 0)
				{
					if (isfuncname)
					{
						
						((TSourceToken) attrs[attrs.Count() - 1]).DBObjType = TDBObjType.ttObjFunction;
					}
					int count = attrs.Count();
					for (int i = 0; i < count; i++)
					{
						((TSourceToken) attrs[i]).Iterate(pVisitor);
						if (i != attrs.Count() - 1)
						{
							if (((TSourceToken) attrs[i + 1]).TokenBefore != null)
							{
								((TSourceToken) attrs[i + 1]).TokenBefore.Iterate(pVisitor);
							}
							else if (((TSourceToken) attrs[i + 1]).TokenType != TTokenType.ttDot)
							{
								_stDot.Iterate(pVisitor);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Assigns the table and column roles, stamps both with the parse location, then raises the
		/// table event with this node as sender before the field event with the given sender. The
		/// table token is passed with the field event to tie the column to it. doParse must have
		/// stored the statement, and both tokens must be non-null.
		/// </summary>
		protected internal void FireTableColumnEvent(object sender, TSourceToken ptabletoken, TSourceToken pcolumntoken)
		{
			ObjectNameToken = ptabletoken;
			ObjectNameToken.Location = DoParseLocation;
			((TCustomSqlStatement) doParseSql).DoOnTableTokenEvent(this, ObjectNameToken, false);
			ColumnNameToken = pcolumntoken;
			ColumnNameToken.Location = DoParseLocation;
			((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(sender, ColumnNameToken, FObjectNameToken, false);
		}
		/// <summary>
		/// Like FireTableColumnEvent with a schema in front. It also adds the table to the schema's
		/// RelatedTokens and sets the table's ParentToken to the schema, then raises schema, table
		/// and field events, outermost first. The schema may be the default token from
		/// DefaultSchemaToken.
		/// </summary>
		protected internal void FireSchemaTableColumnEvent(object sender, TSourceToken pschematoken, TSourceToken ptabletoken, TSourceToken pcolumntoken)
		{
			SchemaNameToken = pschematoken;
			ObjectNameToken = ptabletoken;
			ObjectNameToken.Location = DoParseLocation;
			ColumnNameToken = pcolumntoken;
			ColumnNameToken.Location = DoParseLocation;
			SchemaNameToken.RelatedTokens.Add(ObjectNameToken);
			ObjectNameToken.ParentToken = SchemaNameToken;
			((TCustomSqlStatement) doParseSql).DoOnSchemaTokenEvent(this, SchemaNameToken, DoParseLocation);
			((TCustomSqlStatement) doParseSql).DoOnTableTokenEvent(this, ObjectNameToken, false);
			((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(sender, ColumnNameToken, ObjectNameToken, false);
		}
		/// <summary>
		/// Adds the database level: tags the schema token, links it under the database and raises
		/// the database event, then delegates to FireSchemaTableColumnEvent. The events therefore
		/// run database, schema, table, field.
		/// </summary>
		protected internal void FireDBSchemaTableColumnEvent(object sender, TSourceToken pdbtoken, TSourceToken pschematoken, TSourceToken ptabletoken, TSourceToken pcolumntoken)
		{
			DatabaseNameToken = pdbtoken;
			DatabaseNameToken.RelatedTokens.Add(pschematoken);
			pschematoken.DBObjType = TDBObjType.ttobjSchema;
			pschematoken.ParentToken = DatabaseNameToken;
			((TCustomSqlStatement) doParseSql).DoOnDatabaseTokenEvent(this, FDatabaseNameToken, DoParseLocation);
			FireSchemaTableColumnEvent(sender, pschematoken, ptabletoken, pcolumntoken);
		}
		/// <summary>
		/// Adds the server level on top: tags the database token, links it under the server and
		/// raises the server event first, then delegates down the chain. A five-part name
		/// server.db.s.t.c thus produces server, database, schema, table and field events in that
		/// order.
		/// </summary>
		protected internal void FireServerDBSchemaTableColumnEvent(object sender, TSourceToken pservertoken, TSourceToken pdbtoken, TSourceToken pschematoken, TSourceToken ptabletoken, TSourceToken pcolumntoken)
		{
			ServerNameToken = pservertoken;
			pdbtoken.DBObjType = TDBObjType.ttobjDatabase;
			ServerNameToken.RelatedTokens.Add(pdbtoken);
			pdbtoken.ParentToken = ServerNameToken;
			((TCustomSqlStatement) doParseSql).DoOnServerTokenEvent(this, FServerNameToken, DoParseLocation);
			FireDBSchemaTableColumnEvent(sender, pdbtoken, pschematoken, ptabletoken, pcolumntoken);
		}
		/// <summary>
		/// Handles table.column.x. After the table and field events, x becomes the method name and
		/// raises a function event, sent with DoParseSender, when it is already tagged
		/// ttObjFunction. Any other x is stored as a property and raises no event.
		/// </summary>
		protected internal void FireTableColumnPropertyEvent(object sender, TSourceToken ptabletoken, TSourceToken pcolumntoken, TSourceToken pproperty)
		{
			ObjectNameToken = ptabletoken;
			ObjectNameToken.Location = DoParseLocation;
			((TCustomSqlStatement) doParseSql).DoOnTableTokenEvent(this, ObjectNameToken, false);
			ColumnNameToken = pcolumntoken;
			ColumnNameToken.Location = DoParseLocation;
			((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(sender, ColumnNameToken, FObjectNameToken, false);
			if (pproperty.DBObjType == TDBObjType.ttObjFunction)
			{
				ObjectMethodNameToken = pproperty;
				((TCustomSqlStatement) doParseSql).DoOnFunctionTokenEvent(this.DoParseSender, ObjectMethodNameToken, DoParseLocation);
			}
			else
			{
				ObjectPropertyNameToken = pproperty;
			}
		}
		/// <summary>
		/// Schema-level wrapper: links the table under the schema, raises the schema event, then
		/// continues with FireTableColumnPropertyEvent.
		/// </summary>
		protected internal void FireSchemaTableColumnPropertyEvent(object sender, TSourceToken pschematoken, TSourceToken ptabletoken, TSourceToken pcolumntoken, TSourceToken pproperty)
		{
			SchemaNameToken = pschematoken;
			SchemaNameToken.RelatedTokens.Add(ptabletoken);
			ptabletoken.ParentToken = SchemaNameToken;
			((TCustomSqlStatement) doParseSql).DoOnSchemaTokenEvent(this, FSchemaNameToken, DoParseLocation);
			FireTableColumnPropertyEvent(sender, ptabletoken, pcolumntoken, pproperty);
		}
		/// <summary>
		/// Database-level wrapper: tags and links the schema under the database, raises the
		/// database event, then continues with the schema-level property helper.
		/// </summary>
		protected internal void FireDBSchemaTableColumnPropertyEvent(object sender, TSourceToken pdbtoken, TSourceToken pschematoken, TSourceToken ptabletoken, TSourceToken pcolumntoken, TSourceToken pproperty)
		{
			DatabaseNameToken = pdbtoken;
			pschematoken.DBObjType = TDBObjType.ttobjSchema;
			DatabaseNameToken.RelatedTokens.Add(pschematoken);
			pschematoken.ParentToken = DatabaseNameToken;
			((TCustomSqlStatement) doParseSql).DoOnDatabaseTokenEvent(this, FDatabaseNameToken, DoParseLocation);
			FireSchemaTableColumnPropertyEvent(sender, pschematoken, ptabletoken, pcolumntoken, pproperty);
		}
		/// <summary>
		/// Server-level wrapper over the database-level property helper; the chain ends in the same
		/// choice between property and method.
		/// </summary>
		protected internal void FireServerDBSchemaTableColumnPropertyEvent(object sender, TSourceToken pservertoken, TSourceToken pdbtoken, TSourceToken pschematoken, TSourceToken ptabletoken, TSourceToken pcolumntoken, TSourceToken pproperty)
		{
			ServerNameToken = pservertoken;
			pdbtoken.DBObjType = TDBObjType.ttobjDatabase;
			ServerNameToken.RelatedTokens.Add(pdbtoken);
			pdbtoken.ParentToken = ServerNameToken;
			((TCustomSqlStatement) doParseSql).DoOnServerTokenEvent(this, FServerNameToken, DoParseLocation);
			FireDBSchemaTableColumnPropertyEvent(sender, pdbtoken, pschematoken, ptabletoken, pcolumntoken, pproperty);
		}
		/// <summary>
		/// Resolves schema.object for a name that is not a column. A part already tagged
		/// ttObjFunction keeps that tag and raises a function event. Any other part takes pObjType
		/// and raises the matching table, view, trigger, sequence or package event. Other types,
		/// such as ttObjIndex or ttobjMaterializedView from doParse, get their roles and links but
		/// no object event. In every case the schema event is raised first.
		/// </summary>
		protected internal void FireSchemaDBObjectEvent(object sender, TSourceToken pschematoken, TSourceToken pdbobjecttoken, TDBObjType pObjType)
		{
			SchemaNameToken = pschematoken;
			if (pdbobjecttoken.DBObjType != TDBObjType.ttObjFunction)
			{
				pdbobjecttoken.DBObjType = pObjType;
			}
			SchemaNameToken.RelatedTokens.Add(pdbobjecttoken);
			pdbobjecttoken.ParentToken = SchemaNameToken;
			((TCustomSqlStatement) doParseSql).DoOnSchemaTokenEvent(this, FSchemaNameToken, DoParseLocation);
			if (pdbobjecttoken.DBObjType == TDBObjType.ttObjFunction)
			{
				ObjectNameToken = pdbobjecttoken;
				ObjectNameToken.DBObjType = TDBObjType.ttObjFunction;
				((TCustomSqlStatement) doParseSql).DoOnFunctionTokenEvent(this.DoParseSender, FObjectNameToken, DoParseLocation);
			}
			else
			{
				ObjectNameToken = pdbobjecttoken;
				ObjectNameToken.DBObjType = pObjType;
				ObjectNameToken.Location = DoParseLocation;
				if (pObjType == TDBObjType.ttObjTable)
				{
					((TCustomSqlStatement) doParseSql).DoOnTableTokenEvent(sender, FObjectNameToken, false);
				}
				else if (pObjType == TDBObjType.ttObjView)
				{
					((TCustomSqlStatement) doParseSql).DoOnViewTokenEvent(sender, FObjectNameToken);
				}
				else if (pObjType == TDBObjType.ttObjTrigger)
				{
					((TCustomSqlStatement) doParseSql).DoOnTriggerTokenEvent(sender, FObjectNameToken, DoParseLocation);
				}
				else if (pObjType == TDBObjType.ttobjSequence)
				{
					((TCustomSqlStatement) doParseSql).DoOnSequenceTokenEvent(sender, FObjectNameToken);
				}
				else if (pObjType == TDBObjType.ttobjPackage)
				{
					((TCustomSqlStatement) doParseSql).DoOnPackageTokenEvent(sender, FObjectNameToken);
				}
			}
		}
		/// <summary>
		/// Database-level wrapper: tags the schema and links it under the database, raises the
		/// database event, then continues with FireSchemaDBObjectEvent.
		/// </summary>
		protected internal void FireDBSchemaDBObjectEvent(object sender, TSourceToken pdbtoken, TSourceToken pschematoken, TSourceToken pdbobjecttoken, TDBObjType pObjType)
		{
			DatabaseNameToken = pdbtoken;
			pschematoken.DBObjType = TDBObjType.ttobjSchema;
			DatabaseNameToken.RelatedTokens.Add(pschematoken);
			pschematoken.ParentToken = DatabaseNameToken;
			((TCustomSqlStatement) doParseSql).DoOnDatabaseTokenEvent(this, FDatabaseNameToken, DoParseLocation);
			FireSchemaDBObjectEvent(sender, pschematoken, pdbobjecttoken, pObjType);
		}
		/// <summary>
		/// Server-level wrapper over FireDBSchemaDBObjectEvent, raising the server event before the
		/// rest of the chain.
		/// </summary>
		protected internal void FireServerDBSchemaDBObjectEvent(object sender, TSourceToken pservertoken, TSourceToken pdbtoken, TSourceToken pschematoken, TSourceToken pdbobjecttoken, TDBObjType pObjType)
		{
			ServerNameToken = pservertoken;
			pdbtoken.DBObjType = TDBObjType.ttobjDatabase;
			ServerNameToken.RelatedTokens.Add(pdbtoken);
			pdbtoken.ParentToken = ServerNameToken;
			((TCustomSqlStatement) doParseSql).DoOnServerTokenEvent(this, FServerNameToken, DoParseLocation);
			FireDBSchemaDBObjectEvent(sender, pdbtoken, pschematoken, pdbobjecttoken, pObjType);
		}
		/// <summary>
		/// Handles db.schema.function. It assigns all three roles, tags the last part as a
		/// function, links database, schema and function through RelatedTokens and ParentToken,
		/// then raises database, schema and function events; only the function event uses the given
		/// sender.
		/// </summary>
		protected internal void FireDBSchemaFunctionEvent(object sender, TSourceToken pdbtoken, TSourceToken pschematoken, TSourceToken pfunctiontoken)
		{
			DatabaseNameToken = pdbtoken;
			SchemaNameToken = pschematoken;
			ObjectNameToken = pfunctiontoken;
			ObjectNameToken.DBObjType = TDBObjType.ttObjFunction;
			DatabaseNameToken.RelatedTokens.Add(SchemaNameToken);
			SchemaNameToken.ParentToken = DatabaseNameToken;
			SchemaNameToken.RelatedTokens.Add(ObjectNameToken);
			ObjectNameToken.ParentToken = SchemaNameToken;
			((TCustomSqlStatement) doParseSql).DoOnDatabaseTokenEvent(this, FDatabaseNameToken, DoParseLocation);
			((TCustomSqlStatement) doParseSql).DoOnSchemaTokenEvent(this, FSchemaNameToken, DoParseLocation);
			((TCustomSqlStatement) doParseSql).DoOnFunctionTokenEvent(sender, FObjectNameToken, DoParseLocation);
		}
		/// <summary>
		/// Server-level wrapper over FireDBSchemaFunctionEvent.
		/// </summary>
		protected internal void FireServerDBSchemaFunctionEvent(object sender, TSourceToken pservertoken, TSourceToken pdbtoken, TSourceToken pschematoken, TSourceToken pfunctiontoken)
		{
			ServerNameToken = pservertoken;
			pdbtoken.DBObjType = TDBObjType.ttobjDatabase;
			ServerNameToken.RelatedTokens.Add(pdbtoken);
			pdbtoken.ParentToken = ServerNameToken;
			((TCustomSqlStatement) doParseSql).DoOnServerTokenEvent(this, FServerNameToken, DoParseLocation);
			FireDBSchemaFunctionEvent(sender, pdbtoken, pschematoken, pfunctiontoken);
		}
		/// <summary>
		/// Rebuilds the name from resolved role tokens rather than raw parts, working outward. It
		/// starts with the column and its property chain or method, or else the misc token, then
		/// adds object, schema, database and server in front. Only the schema join uses the
		/// separator token's text ("." when there is none); the other joins always use ".". The
		/// database and server are added only when a schema exists, and with no column the object
		/// replaces the result instead of prefixing it. For example, schema s, object t and column
		/// c give "s.t.c".
		/// </summary>
		protected internal string DoGetAsTextFromDBObjectProperty()
		{
			string Result = "";
			string sDot;
			if (_tokensep != null)
			{
				sDot = _tokensep.AsText;
			}
			else
			{
				
				sDot = ".";
			}
			if (ColumnNameToken != null)
			{
				Result = ColumnNameToken.AsText;
				if (ObjectPropertyNameToken != null)
				{
					Result = Result + sDot + ObjectPropertyNameToken.AsText;
					if (ObjectProperty2NameToken != null)
					{
						Result = Result + sDot + ObjectProperty2NameToken.AsText;
					}
					if (ObjectMethod2NameToken != null)
					{
						Result = Result + sDot + ObjectMethod2NameToken.AsText;
					}
				}
				else if (ObjectMethodNameToken != null)
				{
					Result = Result + sDot + ObjectMethodNameToken.AsText;
				}
			}
			else if (MiscToken != null)
			{
				Result = MiscToken.AsText;
			}
			if (ObjectNameToken != null)
			{
				if (ColumnNameToken != null)
				{
					Result = ObjectNameToken.AsText + "." + Result;
				}
				else
				{
					Result = ObjectNameToken.AsText;
				}
			}
			if (SchemaNameToken != null)
			{
				Result = SchemaNameToken.AsText + sDot + Result;
				if (DatabaseNameToken != null)
				{
					Result = DatabaseNameToken.AsText + "." + Result;
					if (ServerNameToken != null)
					{
						Result = ServerNameToken.AsText + "." + Result;
					}
				}
			}
			// An opendatasource prefix is joined to the rest with "...".
			if (opendatasource != null)
			{
				Result = ((TLz_DummyNode) opendatasource).token1.AsText + ((TLz_DummyNode) opendatasource).token2.AsText + ((TLz_DummyNode) opendatasource).token3.AsText + ((TLz_DummyNode) opendatasource).token4.AsText + ((TLz_DummyNode) opendatasource).token5.AsText + ((TLz_DummyNode) opendatasource).token6.AsText + "..." + Result;
			}
			return Result;
		}
		/// <summary>
		/// Joins the attrs parts. Between two parts it uses the next part's TokenBefore text when
		/// set, otherwise the _stDot text unless the next part is itself a dot token. For example,
		/// parts [t, c] without TokenBefore give "t" + _stDot + "c". A null attrs gives "".
		/// </summary>
		protected internal string DoGetAsTextAttrs()
		{
			string Result = "";
			if (attrs != null)
			{
				int count = attrs.Count();
				for (int i = 0; i < count; i++)
				{
					Result += ((TSourceToken) attrs[i]).AsText;
					if (i != attrs.Count() - 1)
					{
						if (((TSourceToken) attrs[i + 1]).TokenBefore != null)
						{
							Result += ((TSourceToken) attrs[i + 1]).TokenBefore.AsText;
						}
						else if (((TSourceToken) attrs[i + 1]).TokenType != TTokenType.ttDot)
						{
							Result += _stDot.AsText;
						}
					}
				}
			}
			return Result;
		}
		/// <summary>
		/// Pretty-text version of DoGetAsTextAttrs, with the same separator rule.
		/// </summary>
		protected internal string DoGetAsPrettyTextAttrs()
		{
			string Result = "";
			if (attrs != null)
			{
				int count = attrs.Count();
				for (int i = 0; i < count; i++)
				{
					Result += ((TSourceToken) attrs[i]).AsPrettyText;
					if (i != attrs.Count() - 1)
					{
						if (((TSourceToken) attrs[i + 1]).TokenBefore != null)
						{
							Result += ((TSourceToken) attrs[i + 1]).TokenBefore.AsPrettyText;
						}
						else if (((TSourceToken) attrs[i + 1]).TokenType != TTokenType.ttDot)
						{
							Result += _stDot.AsPrettyText;
						}
					}
				}
			}
			return Result;
		}
		/// <summary>
		/// Marks the node as parsed on the field path (object type 1, status 0) before dispatching,
		/// so each form routine only lowers the status: to 1 for a fallback guess, to -1 for a
		/// shape it cannot resolve. Forms 9 and -1 have no case here, so they keep status 0 without
		/// role tokens.
		/// </summary>
		protected internal void doParseOnFieldByAttrType()
		{
			AttrDBObjectType = 1;
			AttrStatusType = 0;
			switch(AttrFormType)
			{
				case 0: 
					DoParse0OnField();
					break;
			
				case 1: 
					DoParse1OnField();
					break;
			
				case 2: 
					DoParse2OnField();
					break;
			
				case 3: 
					DoParse3OnField();
					break;
			
				case 4: 
					DoParse4OnField();
					break;
			
				case 5: 
					DoParse5OnField();
					break;
			
				case 6: 
					DoParse6OnField();
					break;
			
				case 7: 
					DoParse7OnField();
					break;
			
				case 8: 
					DoParse8OnField();
					break;
			
			}
		}
		/// <summary>
		/// Object-path counterpart: sets object type 2 and status 0, then runs the form's
		/// DoParseNOnDBObject with the type chosen by doParse. Form 9 is parsed only on this path.
		/// </summary>
		protected internal void doParseOnDBObjectByAttrType(TDBObjType pObjType)
		{
			AttrDBObjectType = 2;
			AttrStatusType = 0;
			switch(AttrFormType)
			{
				case 0: 
					DoParse0OnDBObject(pObjType);
					break;
			
				case 1: 
					DoParse1OnDBObject(pObjType);
					break;
			
				case 2: 
					DoParse2OnDBObject(pObjType);
					break;
			
				case 3: 
					DoParse3OnDBObject(pObjType);
					break;
			
				case 4: 
					DoParse4OnDBObject(pObjType);
					break;
			
				case 5: 
					DoParse5OnDBObject(pObjType);
					break;
			
				case 6: 
					DoParse6OnDBObject(pObjType);
					break;
			
				case 7: 
					DoParse7OnDBObject(pObjType);
					break;
			
				case 8: 
					DoParse8OnDBObject(pObjType);
					break;
			
				case 9: 
					DoParse9OnDBObject(pObjType);
					break;
			
			}
		}
		
		// 类型0
		protected internal void DoIterate0(TLzVisitorAbs pVisitor)
		{
			// Form 0, also used for -1. With no attrs, isfuncname retags relname as a function,
			// which needs relname to be non-null. Parts are visited in source order: relname,
			// separator, attrs with their separators, then the sort token.
			if (attrs == null)
			{
				if (isfuncname)
				{
					
					relname.DBObjType = TDBObjType.ttObjFunction;
				}
			}
			if (relname != null)
			{
				relname.Iterate(pVisitor);
			}
			if (_tokensep != null)
			{
				_tokensep.Iterate(pVisitor);
			}
			DoIterateAttrs(pVisitor);
			if (sortToken != null)
			{
				sortToken.Iterate(pVisitor);
			}
		}
		/// <summary>
		/// Form 0 field parse. It assigns each part's role from the number of attrs and from which
		/// part the statement accepts as a table or alias through TableOrTableAlias, trying the
		/// deeper candidate first. Counts other than 1 to 5 set no roles.
		/// </summary>
		protected internal void DoParse0OnField()
		{
			// Events use the owning TLzField as sender when DoParseSender is one, else this node;
			// every field routine below begins with the same choice.
			object objToFireFieldEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzField)
				{
					objToFireFieldEvent = DoParseSender;
				}
				else
				{
					objToFireFieldEvent = (object) this;
				}
			}
			else
			{
				objToFireFieldEvent = (object) this;
			}
			TSourceToken att0;
			TSourceToken att1;
			TSourceToken att2;
			TSourceToken att3;
			TSourceToken att4;
			// relname.x: when relname is a known table or alias, x is its column. Otherwise the
			// checks below choose, in order, between schema.function, table.column in fixed
			// locations, trigger pseudo-records, parameters of the enclosing subprogram,
			// sequences, the DB2 column-property forms, and finally column.property or
			// column.method.
			if (attrs.Count() == 1)
			{
				att0 = (TSourceToken) attrs[0];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(relname, DoParseLocation, DoParseSender))
				{
					FireTableColumnEvent(objToFireFieldEvent, relname, att0);
				}
				else
				{
					// x already tagged as a function gives schema.function, except at a
					// column-method location.
					if (att0.DBObjType == TDBObjType.ttObjFunction && DoParseLocation != TLzOwnerLocation.elColumnMethod)
					{
						SchemaNameToken = relname;
						((TCustomSqlStatement) doParseSql).DoOnSchemaTokenEvent(this, SchemaNameToken, DoParseLocation);
						ObjectNameToken = att0;
						ObjectNameToken.DBObjType = TDBObjType.ttObjFunction;
						((TCustomSqlStatement) doParseSql).DoOnFunctionTokenEvent(DoParseSender, ObjectNameToken, DoParseLocation);
					}
					else if (DoParseLocation == TLzOwnerLocation.elmssqlupdatetext || DoParseLocation == TLzOwnerLocation.elOracleCommentColumn)
					{
						// At update-text and Oracle comment-column locations, relname is taken as
						// a table even without a match, and both events pass true as their last
						// argument.
						ObjectNameToken = relname;
						ObjectNameToken.DBObjType = TDBObjType.ttObjTable;
						ObjectNameToken.Location = DoParseLocation;
						((TCustomSqlStatement) doParseSql).DoOnTableTokenEvent(this, FObjectNameToken, true);
						ColumnNameToken = att0;
						ColumnNameToken.Location = DoParseLocation;
						((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(objToFireFieldEvent, FColumnNameToken, FObjectNameToken, true);
					}
					else
					{
						// In an Oracle trigger, :new.x and :old.x make x a column of the trigger's
						// table token. The lowercase comparison also accepts :NEW and :OLD, and
						// the method returns right after the field event.
						if (DBVendor == TDbVendor.DbVOracle && relname.TokenType == TTokenType.ttBindVar)
						{
							if (lzbasetype.MyCompareText(lzbasetype.lzWideLowerCase(relname.AsText), ":new") == 0 || lzbasetype.MyCompareText(lzbasetype.lzWideLowerCase(relname.AsText), ":old") == 0)
							{
								if (((TCustomSqlStatement) doParseSql).AncestorStmt is TLzPlsql_Trigger)
								{
									ObjectNameToken = relname;
									ObjectNameToken.Location = DoParseLocation;
									ColumnNameToken = att0;
									ColumnNameToken.Location = DoParseLocation;
									((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(objToFireFieldEvent, ColumnNameToken, (((TCustomSqlStatement) doParseSql).AncestorStmt as TLzPlsql_Trigger).TableToken, true);
									return;
								}
							}
						}
						
						
						// When relname names the enclosing Oracle subprogram or labelled block, x
						// becomes a parameter of it, as in proc1.p_id inside proc1. This path
						// raises no event.
						if (DBVendor == TDbVendor.DbVOracle && IsEnclosingSubProgramName(this, relname))
						{
							ObjectNameToken = relname;
							ObjectNameToken.DBObjType = TDBObjType.ttObjFunction;
							ObjectNameToken.Location = DoParseLocation;
							ColumnNameToken = att0;
							ColumnNameToken.Location = DoParseLocation;
							ColumnNameToken.DBObjType = TDBObjType.ttobjParameter;
						}
						else
						{
							if (DBVendor == TDbVendor.DbVOracle)
							{
								// Oracle token codes 532 and 530 on x make relname a sequence: x
								// is tagged ttobjSequenceVal and a sequence event is raised for
								// relname.
								if (att0.TokenCode == 532 || att0.TokenCode == 530)
								{
									ObjectNameToken = relname;
									ObjectNameToken.DBObjType = TDBObjType.ttobjSequence;
									ObjectNameToken.Location = DoParseLocation;
									ColumnNameToken = att0;
									ColumnNameToken.Location = DoParseLocation;
									ColumnNameToken.DBObjType = TDBObjType.ttobjSequenceVal;
									((TCustomSqlStatement) doParseSql).DoOnSequenceTokenEvent(objToFireFieldEvent, relname);
									return;
								}
								
							}
							if (DBVendor == TDbVendor.DbVDB2)
							{
								// For DB2, when fdl of the separator text with "->" or ".."
								// returns 0, relname becomes a column with no table and x its
								// property.
								if (Borland.Delphi.Units.System.fdl(_tokensep.AsText, "->") == 0 || Borland.Delphi.Units.System.fdl(_tokensep.AsText, "..") == 0)
								{
									ColumnNameToken = relname;
									ColumnNameToken.Location = DoParseLocation;
									((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(objToFireFieldEvent, ColumnNameToken, null, false);
									ObjectPropertyNameToken = att0;
									return;
								}
								
							}
							// Default case: relname is a column with no table. x becomes its
							// method, with a function event, when already tagged a function;
							// otherwise x is stored as its property.
							ColumnNameToken = relname;
							ColumnNameToken.Location = DoParseLocation;
							((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(objToFireFieldEvent, ColumnNameToken, null, false);
							if (att0.DBObjType == TDBObjType.ttObjFunction)
							{
								ObjectMethodNameToken = att0;
								((TCustomSqlStatement) doParseSql).DoOnFunctionTokenEvent(this.DoParseSender, ObjectMethodNameToken, DoParseLocation);
							}
							else
							{
								ObjectPropertyNameToken = att0;
							}
						}
					}
				}
			}
			else if (attrs.Count() == 2)
			{
				att0 = (TSourceToken) attrs[0];
				att1 = (TSourceToken) attrs[1];
				// relname.a.b: a DB2 ".." chain gives column.property.property2. Otherwise a is
				// tried as a table (schema.table.column), then relname (table.column.property),
				// then b as a known function (db.schema.function).
				if (DBVendor == TDbVendor.DbVDB2 && Borland.Delphi.Units.System.fdl(_tokensep.AsText, "..") == 0)
				{
					ColumnNameToken = relname;
					ColumnNameToken.Location = DoParseLocation;
					((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(objToFireFieldEvent, ColumnNameToken, null, false);
					ObjectPropertyNameToken = att0;
					ObjectProperty2NameToken = att1;
				}
				else if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					FireSchemaTableColumnEvent(objToFireFieldEvent, relname, att0, att1);
				}
				else if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(relname, DoParseLocation, DoParseSender))
				{
					FireTableColumnPropertyEvent(objToFireFieldEvent, relname, att0, att1);
				}
				else if (att1.DBObjType == TDBObjType.ttObjFunction)
				{
					FireDBSchemaFunctionEvent(this.DoParseSender, relname, att0, att1);
				}
				else
				{
					if (DBVendor == TDbVendor.DbVOracle)
					{
						// Oracle token codes 532 and 530 on b: b is stored as the column and
						// relname.a is raised as schema.sequence.
						if (att1.TokenCode == 532 || att1.TokenCode == 530)
						{
							ColumnNameToken = att1;
							ColumnNameToken.Location = DoParseLocation;
							FireSchemaDBObjectEvent(objToFireFieldEvent, relname, att0, TDBObjType.ttobjSequence);
							return;
						}
						
					}
					// With no match, the name is still read as schema.table.column. At the Oracle
					// comment-column location a is tagged as a table and the status stays 0;
					// elsewhere the status becomes 1 to mark the guess.
					if (DoParseLocation == TLzOwnerLocation.elOracleCommentColumn)
					{
						att0.DBObjType = TDBObjType.ttObjTable;
						FireSchemaTableColumnEvent(objToFireFieldEvent, relname, att0, att1);
					}
					else
					{
						AttrStatusType = 1;
						FireSchemaTableColumnEvent(objToFireFieldEvent, relname, att0, att1);
					}
				}
			}
			else if (attrs.Count() == 3)
			{
				// Three attrs: a known table at b gives db.schema.table.column; a known table at a
				// gives schema.table.column.property; a function at c gives
				// server.db.schema.function; anything else falls back to the
				// db.schema.table.column reading with status 1.
				att0 = (TSourceToken) attrs[0];
				att1 = (TSourceToken) attrs[1];
				att2 = (TSourceToken) attrs[2];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att1, DoParseLocation, DoParseSender))
				{
					FireDBSchemaTableColumnEvent(objToFireFieldEvent, relname, att0, att1, att2);
				}
				else if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					FireSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, att0, att1, att2);
				}
				else if (att2.DBObjType == TDBObjType.ttObjFunction)
				{
					FireServerDBSchemaFunctionEvent(objToFireFieldEvent, relname, att0, att1, att2);
				}
				else
				{
					AttrStatusType = 1;
					FireDBSchemaTableColumnEvent(objToFireFieldEvent, relname, att0, att1, att2);
				}
			}
			else if (attrs.Count() == 4)
			{
				// Four attrs: a known table at c gives server.db.schema.table.column; a known
				// table at b gives db.schema.table.column.property; anything else falls back to
				// the server form with status 1.
				att0 = (TSourceToken) attrs[0];
				att1 = (TSourceToken) attrs[1];
				att2 = (TSourceToken) attrs[2];
				att3 = (TSourceToken) attrs[3];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att2, DoParseLocation, DoParseSender))
				{
					FireServerDBSchemaTableColumnEvent(objToFireFieldEvent, relname, att0, att1, att2, att3);
				}
				else if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att1, DoParseLocation, DoParseSender))
				{
					FireDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, att0, att1, att2, att3);
				}
				else
				{
					AttrStatusType = 1;
					FireServerDBSchemaTableColumnEvent(objToFireFieldEvent, relname, att0, att1, att2, att3);
				}
			}
			else if (attrs.Count() == 5)
			{
				// Five attrs always map to server.db.schema.table.column.property; the status
				// becomes 1 unless c is a known table.
				att0 = (TSourceToken) attrs[0];
				att1 = (TSourceToken) attrs[1];
				att2 = (TSourceToken) attrs[2];
				att3 = (TSourceToken) attrs[3];
				att4 = (TSourceToken) attrs[4];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att2, DoParseLocation, DoParseSender))
				{
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, att0, att1, att2, att3, att4);
				}
				else
				{
					AttrStatusType = 1;
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, att0, att1, att2, att3, att4);
				}
			}
		}
		/// <summary>
		/// Form 0 object parse. The event sender is the owning TLzTable when DoParseSender is one,
		/// else this node. One attr maps to schema.object, two to db.schema.object and three to
		/// server.db.schema.object; other counts set nothing. For DB2, names joined by "-&gt;" or
		/// ".." whose last part is a function are read as column.method or column.property.method
		/// instead, each raising a field event and a function event.
		/// </summary>
		protected internal void DoParse0OnDBObject(TDBObjType pObjType)
		{
			object objToFireDBObjectEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzTable)
				{
					objToFireDBObjectEvent = DoParseSender;
				}
				else
				{
					objToFireDBObjectEvent = (object) this;
				}
			}
			else
			{
				objToFireDBObjectEvent = (object) this;
			}
			if (attrs.Count() == 1)
			{
				if (DBVendor == TDbVendor.DbVDB2)
				{
					if (((TSourceToken) attrs[0]).DBObjType == TDBObjType.ttObjFunction)
					{
						if (Borland.Delphi.Units.System.fdl(_tokensep.AsText, "->") == 0 || Borland.Delphi.Units.System.fdl(_tokensep.AsText, "..") == 0)
						{
							ColumnNameToken = relname;
							ColumnNameToken.Location = DoParseLocation;
							((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(objToFireDBObjectEvent, ColumnNameToken, null, false);
							ObjectMethodNameToken = (TSourceToken) attrs[0];
							((TCustomSqlStatement) doParseSql).DoOnFunctionTokenEvent(this.DoParseSender, ObjectMethodNameToken, DoParseLocation);
							return;
						}
						
					}
				}
				FireSchemaDBObjectEvent(objToFireDBObjectEvent, relname, (TSourceToken) attrs[0], pObjType);
			}
			else if (attrs.Count() == 2)
			{
				if (DBVendor == TDbVendor.DbVDB2)
				{
					if (((TSourceToken) attrs[1]).DBObjType == TDBObjType.ttObjFunction)
					{
						if (Borland.Delphi.Units.System.fdl(_tokensep.AsText, "..") == 0)
						{
							ColumnNameToken = relname;
							ColumnNameToken.Location = DoParseLocation;
							((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(objToFireDBObjectEvent, ColumnNameToken, null, false);
							ObjectPropertyNameToken = (TSourceToken) attrs[0];
							ObjectMethod2NameToken = (TSourceToken) attrs[1];
							((TCustomSqlStatement) doParseSql).DoOnFunctionTokenEvent(this.DoParseSender, ObjectMethod2NameToken, DoParseLocation);
							return;
						}
						
					}
				}
				FireDBSchemaDBObjectEvent(objToFireDBObjectEvent, relname, (TSourceToken) attrs[0], (TSourceToken) attrs[1], pObjType);
			}
			else if (attrs.Count() == 3)
			{
				FireServerDBSchemaDBObjectEvent(objToFireDBObjectEvent, relname, (TSourceToken) attrs[0], (TSourceToken) attrs[1], (TSourceToken) attrs[2], pObjType);
			}
		}
		/// <summary>
		/// Raw form 0 text: relname, separator, then the attrs with their separators; each piece is
		/// skipped when absent.
		/// </summary>
		protected internal string DoGetAsText0()
		{
			string Result = "";
			if (relname != null)
			{
				Result = relname.AsText;
			}
			if (_tokensep != null)
			{
				Result = Result + _tokensep.AsText;
			}
			Result += DoGetAsTextAttrs();
			return Result;
		}
		/// <summary>
		/// Pretty-text version of DoGetAsText0.
		/// </summary>
		protected internal string DoGetAsPrettyText0()
		{
			string Result = "";
			if (relname != null)
			{
				Result = relname.AsPrettyText;
			}
			if (_tokensep != null)
			{
				Result = Result + _tokensep.AsPrettyText;
			}
			Result += DoGetAsPrettyTextAttrs();
			return Result;
		}
		
		// 类型1
		protected internal void DoIterate1(TLzVisitorAbs pVisitor)
		{
			// Form 1 visits relname, which must be set here, then the sort token.
			relname.Iterate(pVisitor);
			if (sortToken != null)
			{
				sortToken.Iterate(pVisitor);
			}
		}
		protected internal void DoParse1OnField()
		{
			// One-part field parse. A plain identifier with no type tag becomes a column with no
			// table and raises a field event. SQL variables, bind variables, question-sign tokens
			// and already-typed tokens are kept as MiscToken and raise no event.
			object objToFireFieldEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzField)
				{
					objToFireFieldEvent = DoParseSender;
				}
				else
				{
					objToFireFieldEvent = (object) this;
				}
			}
			else
			{
				objToFireFieldEvent = (object) this;
			}
			// 在sqlserver中，这个relname没有DBObjType，需要推测一下。
			
			if (relname.DBObjType == default(TDBObjType) && relname.TokenType != TTokenType.ttSqlVar&&relname.TokenType!=TTokenType.ttBindVar&&relname.TokenType!=TTokenType.ttQuestionSign)
			{
				
				ColumnNameToken = relname;
				ColumnNameToken.Location = DoParseLocation;
				((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnFieldTokenEvent(objToFireFieldEvent, ColumnNameToken, null, false);
			}
			else
			{
				MiscToken = relname;
			}
		
		}
		/// <summary>
		/// One-part object parse. For MS SQL, a SQL variable in a table position or INTO clause
		/// becomes a table variable and raises a table event. A function-tagged name raises a
		/// function event. An untyped name that is not a variable takes pObjType and raises a
		/// table, view or trigger event. Tokens already tagged with another type, and SQL variables
		/// outside the MS SQL case, get no role.
		/// </summary>
		protected internal void DoParse1OnDBObject(TDBObjType pObjType)
		{
			object objToFireDBObjectEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzTable)
				{
					objToFireDBObjectEvent = DoParseSender;
				}
				else
				{
					objToFireDBObjectEvent = (object) this;
				}
			}
			else
			{
				objToFireDBObjectEvent = (object) this;
			}
			if (DoParseSender is TLzTable || DoParseLocation == TLzOwnerLocation.elintoclause)
			{
				if (relname.TokenType == TTokenType.ttSqlVar && ((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DBVendor == TDbVendor.DbVMsSql)
				{
					ObjectNameToken = relname;
					ObjectNameToken.DBObjType = TDBObjType.ttobjTableVar;
					ObjectNameToken.Location = DoParseLocation;
					((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnTableTokenEvent(objToFireDBObjectEvent, ObjectNameToken, false);
					return;
				}
			}
			if (relname.DBObjType == TDBObjType.ttObjFunction)
			{
				ObjectNameToken = relname;
				ObjectNameToken.DBObjType = TDBObjType.ttObjFunction;
				((TCustomSqlStatement) doParseSql).DoOnFunctionTokenEvent(this.DoParseSender, ObjectNameToken, DoParseLocation);
			}
			else if (relname.DBObjType == default(TDBObjType) && relname.TokenType != TTokenType.ttSqlVar)
			{
				if (((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DBVendor == TDbVendor.DbVMsSql)
				{
					// Reads the first character, so the text must be non-empty; for example, #tmp
					// becomes a temporary table.
					if (relname.AsText[0] == '#')
					{
						relname.DBObjType = TDBObjType.ttobjTableTemp;
					}
					else
					{
						relname.DBObjType = pObjType;
					}
				}
				else
				{
					
					relname.DBObjType = pObjType;
				}
				ObjectNameToken = relname;
				ObjectNameToken.Location = DoParseLocation;
				// Table and temporary table both raise a table event. The trigger branch tests
				// pObjType rather than the token's own tag.
				TDBObjType objType = ObjectNameToken.DBObjType;
				
				if (objType == TDBObjType.ttObjTable || objType == TDBObjType.ttobjTableTemp)
				{
					((TCustomSqlStatement) doParseSql).DoOnTableTokenEvent(objToFireDBObjectEvent, ObjectNameToken, false);
				}
				else if (ObjectNameToken.DBObjType == TDBObjType.ttObjView)
				{
					((TCustomSqlStatement) doParseSql).DoOnViewTokenEvent(objToFireDBObjectEvent, ObjectNameToken);
				}
				else if (pObjType == TDBObjType.ttObjTrigger)
				{
					((TCustomSqlStatement) doParseSql).DoOnTriggerTokenEvent(objToFireDBObjectEvent, FObjectNameToken, DoParseLocation);
				}
			}
		}
		protected internal string DoGetAsText1()
		{
			// Form 1 text is just relname.
			string Result = relname.AsText;
			return Result;
		}
		protected internal string DoGetAsPrettyText1()
		{
			string Result = relname.AsPrettyText;
			return Result;
		}
		
		// 类型2
		protected internal void DoIterate2(TLzVisitorAbs pVisitor)
		{
			// Form 2 (.a) visits the leading dot, then relname.
			_stDot1.Iterate(pVisitor);
			relname.Iterate(pVisitor);
		}
		protected internal void DoParse2OnField()
		{
			// Form 2 has no field reading, so the field path sets status -1.
			AttrStatusType = -1;
		}
		protected internal void DoParse2OnDBObject(TDBObjType pObjType)
		{
			object objToFireDBObjectEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzTable)
				{
					objToFireDBObjectEvent = DoParseSender;
				}
				else
				{
					objToFireDBObjectEvent = (object) this;
				}
			}
			else
			{
				objToFireDBObjectEvent = (object) this;
			}
			// Form 2 object: relname is always a table under the default schema, whatever pObjType
			// is, and the schema event fires before the table event.
			SchemaNameToken = DefaultSchemaToken;
			((TCustomSqlStatement) doParseSql).DoOnSchemaTokenEvent(this, FSchemaNameToken, DoParseLocation);
			ObjectNameToken = relname;
			ObjectNameToken.Location = DoParseLocation;
			ObjectNameToken.DBObjType = TDBObjType.ttObjTable;
			((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnTableTokenEvent(objToFireDBObjectEvent, FObjectNameToken, false);
		}
		protected internal string DoGetAsText2()
		{
			string Result = _stDot1.AsText;
			Result = Result + relname.AsText;
			return Result;
		}
		protected internal string DoGetAsPrettyText2()
		{
			string Result = _stDot1.AsPrettyText;
			Result = Result + relname.AsPrettyText;
			return Result;
		}
		
		// 类型3
		protected internal void DoIterate3(TLzVisitorAbs pVisitor)
		{
			// Form 3 (.a.b...) visits dot, relname, second dot, then attrs.
			_stDot1.Iterate(pVisitor);
			relname.Iterate(pVisitor);
			_stDot2.Iterate(pVisitor);
			DoIterateAttrs(pVisitor);
		}
		/// <summary>
		/// Form 3 field parse: the leading dot leaves the outermost level empty, and that level is
		/// filled with a default token. A TableOrTableAlias match whose token is not tagged
		/// ttObjTable still lowers the status to 1, in this form and in forms 4, 5, 6 and 8.
		/// </summary>
		protected internal void DoParse3OnField()
		{
			object objToFireFieldEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzField)
				{
					objToFireFieldEvent = DoParseSender;
				}
				else
				{
					objToFireFieldEvent = (object) this;
				}
			}
			else
			{
				objToFireFieldEvent = (object) this;
			}
			// One attr: default schema, relname as table and the attr as column. The status stays
			// 0 only when relname is a known table tagged ttObjTable; otherwise it is 1.
			if (attrs.Count() == 1)
			{
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(relname, DoParseLocation, DoParseSender))
				{
					if (relname.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireSchemaTableColumnEvent(objToFireFieldEvent, DefaultSchemaToken, relname, (TSourceToken) attrs[0]);
				}
				else
				{
					AttrStatusType = 1;
					FireSchemaTableColumnEvent(objToFireFieldEvent, DefaultSchemaToken, relname, (TSourceToken) attrs[0]);
				}
				return ;
			}
			TSourceToken att0;
			TSourceToken att1;
			// Two attrs: a known table at a gives defaultdb.relname.a.b; a known table at relname
			// gives defaultschema.relname.a.b, with b as property or method; anything else takes
			// the latter reading with status 1.
			if (attrs.Count() == 2)
			{
				att0 = (TSourceToken) attrs[0];
				att1 = (TSourceToken) attrs[1];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					if (att0.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireDBSchemaTableColumnEvent(objToFireFieldEvent, DefaultDatabaseToken, relname, (TSourceToken) attrs[0], (TSourceToken) attrs[1]);
				}
				else if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(relname, DoParseLocation, DoParseSender))
				{
					if (relname.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireSchemaTableColumnPropertyEvent(objToFireFieldEvent, DefaultSchemaToken, relname, att0, att1);
				}
				else
				{
					AttrStatusType = 1;
					FireSchemaTableColumnPropertyEvent(objToFireFieldEvent, DefaultSchemaToken, relname, att0, att1);
				}
			}
			else if (attrs.Count() == 3)
			{
				// Three attrs: a known table at b gives defaultserver.relname.a.b.c; a known table
				// at a gives defaultdb.relname.a.b.c with c as property; anything else takes the
				// server reading with status 1.
				att0 = (TSourceToken) attrs[0];
				att1 = (TSourceToken) attrs[1];
				TSourceToken att2 = (TSourceToken) attrs[2];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att1, DoParseLocation, DoParseSender))
				{
					if (att1.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireServerDBSchemaTableColumnEvent(objToFireFieldEvent, DefaultServerToken, relname, att0, att1, att2);
				}
				else if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					if (att0.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, DefaultDatabaseToken, relname, att0, att1, att2);
				}
				else
				{
					AttrStatusType = 1;
					FireServerDBSchemaTableColumnEvent(objToFireFieldEvent, DefaultServerToken, relname, att0, att1, att2);
				}
			}
			else if (attrs.Count() == 4)
			{
				// Four attrs always map to defaultserver.relname.a.b.c.d with d as property; the
				// status is 1 unless b is a known table tagged as such.
				att0 = (TSourceToken) attrs[0];
				att1 = (TSourceToken) attrs[1];
				TSourceToken att2 = (TSourceToken) attrs[2];
				TSourceToken att3 = (TSourceToken) attrs[3];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att1, DoParseLocation, DoParseSender))
				{
					if (att1.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, DefaultServerToken, relname, att0, att1, att2, att3);
				}
				else
				{
					AttrStatusType = 1;
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, DefaultServerToken, relname, att0, att1, att2, att3);
				}
			}
		}
		/// <summary>
		/// One attr gives defaultdb.relname.a and two attrs give defaultserver.relname.a.b; any
		/// other count fails with status -1.
		/// </summary>
		protected internal void DoParse3OnDBObject(TDBObjType pObjType)
		{
			object objToFireDBObjectEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzTable)
				{
					objToFireDBObjectEvent = DoParseSender;
				}
				else
				{
					objToFireDBObjectEvent = (object) this;
				}
			}
			else
			{
				objToFireDBObjectEvent = (object) this;
			}
			if (attrs.Count() == 1)
			{
				FireDBSchemaDBObjectEvent(objToFireDBObjectEvent, DefaultDatabaseToken, relname, (TSourceToken) attrs[0], pObjType);
			}
			else if (attrs.Count() == 2)
			{
				FireServerDBSchemaDBObjectEvent(objToFireDBObjectEvent, DefaultServerToken, relname, (TSourceToken) attrs[0], (TSourceToken) attrs[1], pObjType);
			}
			else
			{
				// 错误的语法将会导致进入这个分支。
				AttrStatusType = -1;
			}
		}
		/// <summary>
		/// Raw form 3 text: dot, relname, dot, attrs; for example, tokens ".", s, "." and attrs [t]
		/// give ".s.t".
		/// </summary>
		protected internal string DoGetAsText3()
		{
			string Result = _stDot1.AsText;
			Result = Result + relname.AsText;
			Result = Result + _stDot2.AsText;
			Result += DoGetAsTextAttrs();
			return Result;
		}
		/// <summary>
		/// Pretty-text version of DoGetAsText3.
		/// </summary>
		protected internal string DoGetAsPrettyText3()
		{
			string Result = _stDot1.AsPrettyText;
			Result = Result + relname.AsPrettyText;
			Result = Result + _stDot2.AsPrettyText;
			Result += DoGetAsPrettyTextAttrs();
			return Result;
		}
		
		// 类型4
		protected internal void DoIterate4(TLzVisitorAbs pVisitor)
		{
			// Form 4 has no relname: it visits two dots, then attrs.
			_stDot1.Iterate(pVisitor);
			_stDot2.Iterate(pVisitor);
			DoIterateAttrs(pVisitor);
		}
		/// <summary>
		/// Form 4 field parse with both database and schema taken from default tokens. Two attrs
		/// need a known table at a; three take a known table at b for the server form, or at a for
		/// the property form; four need a known table at b. One attr, and every unmatched case,
		/// fail with status -1 rather than guessing.
		/// </summary>
		protected internal void DoParse4OnField()
		{
			object objToFireFieldEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzField)
				{
					objToFireFieldEvent = DoParseSender;
				}
				else
				{
					objToFireFieldEvent = (object) this;
				}
			}
			else
			{
				objToFireFieldEvent = (object) this;
			}
			if (attrs.Count() == 1)
			{
				AttrStatusType = -1;
			}
			else if (attrs.Count() == 2)
			{
				TSourceToken att0 = (TSourceToken) attrs[0];
				TSourceToken att1 = (TSourceToken) attrs[1];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					if (att0.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireDBSchemaTableColumnEvent(objToFireFieldEvent, DefaultDatabaseToken, DefaultSchemaToken, att0, att1);
				}
				else
				{
					AttrStatusType = -1;
				}
			}
			else if (attrs.Count() == 3)
			{
				TSourceToken att0 = (TSourceToken) attrs[0];
				TSourceToken att1 = (TSourceToken) attrs[1];
				TSourceToken att2 = (TSourceToken) attrs[2];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att1, DoParseLocation, DoParseSender))
				{
					if (att1.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireServerDBSchemaTableColumnEvent(objToFireFieldEvent, DefaultServerToken, DefaultDatabaseToken, att0, att1, att2);
				}
				else if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					if (att0.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, DefaultDatabaseToken, DefaultSchemaToken, att0, att1, att2);
				}
				else
				{
					AttrStatusType = -1;
				}
			}
			else if (attrs.Count() == 4)
			{
				TSourceToken att0 = (TSourceToken) attrs[0];
				TSourceToken att1 = (TSourceToken) attrs[1];
				TSourceToken att2 = (TSourceToken) attrs[2];
				TSourceToken att3 = (TSourceToken) attrs[3];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att1, DoParseLocation, DoParseSender))
				{
					if (att1.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, DefaultServerToken, DefaultDatabaseToken, att0, att1, att2, att3);
				}
				else
				{
					AttrStatusType = -1;
				}
			}
		}
		/// <summary>
		/// One attr gives defaultdb.defaultschema.a and two attrs give defaultserver.defaultdb.a.b;
		/// any other count sets status -1.
		/// </summary>
		protected internal void DoParse4OnDBObject(TDBObjType pObjType)
		{
			object objToFireDBObjectEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzTable)
				{
					objToFireDBObjectEvent = DoParseSender;
				}
				else
				{
					objToFireDBObjectEvent = (object) this;
				}
			}
			else
			{
				objToFireDBObjectEvent = (object) this;
			}
			if (attrs.Count() == 1)
			{
				FireDBSchemaDBObjectEvent(objToFireDBObjectEvent, DefaultDatabaseToken, DefaultSchemaToken, (TSourceToken) attrs[0], pObjType);
			}
			else if (attrs.Count() == 2)
			{
				FireServerDBSchemaDBObjectEvent(objToFireDBObjectEvent, DefaultServerToken, DefaultDatabaseToken, (TSourceToken) attrs[0], (TSourceToken) attrs[1], pObjType);
			}
			else
			{
				AttrStatusType = -1;
			}
		}
		protected internal string DoGetAsText4()
		{
			// Raw form 4 text: both dots, then the attrs.
			string Result = _stDot1.AsText;
			Result = Result + _stDot2.AsText;
			Result += DoGetAsTextAttrs();
			return Result;
		}
		protected internal string DoGetAsPrettyText4()
		{
			string Result = _stDot1.AsPrettyText;
			Result = Result + _stDot2.AsPrettyText;
			Result += DoGetAsPrettyTextAttrs();
			return Result;
		}
		
		// 类型5
		protected internal void DoIterate5(TLzVisitorAbs pVisitor)
		{
			// Form 5 visits relname, both dots, then attrs; form 7 reuses every form 5 routine.
			relname.Iterate(pVisitor);
			_stDot1.Iterate(pVisitor);
			_stDot2.Iterate(pVisitor);
			DoIterateAttrs(pVisitor);
		}
		/// <summary>
		/// Form 5 field parse: relname is the database and the schema between the two dots comes
		/// from a default token. One attr fails. Two attrs need a known table at a. Three attrs try
		/// a as table for db.defaultschema.a.b.c with c as property, then b as table, which makes
		/// relname the server with a default database; anything else takes the property reading
		/// with status 1. Four attrs always take the server-level property reading.
		/// </summary>
		protected internal void DoParse5OnField()
		{
			object objToFireFieldEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzField)
				{
					objToFireFieldEvent = DoParseSender;
				}
				else
				{
					objToFireFieldEvent = (object) this;
				}
			}
			else
			{
				objToFireFieldEvent = (object) this;
			}
			if (attrs.Count() == 1)
			{
				AttrStatusType = -1;
			}
			else if (attrs.Count() == 2)
			{
				TSourceToken att0 = (TSourceToken) attrs[0];
				TSourceToken att1 = (TSourceToken) attrs[1];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					if (att0.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireDBSchemaTableColumnEvent(objToFireFieldEvent, relname, DefaultSchemaToken, att0, att1);
				}
				else
				{
					AttrStatusType = -1;
				}
			}
			else if (attrs.Count() == 3)
			{
				TSourceToken att0 = (TSourceToken) attrs[0];
				TSourceToken att1 = (TSourceToken) attrs[1];
				TSourceToken att2 = (TSourceToken) attrs[2];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					if (att0.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, DefaultSchemaToken, att0, att1, att2);
				}
				else if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att1, DoParseLocation, DoParseSender))
				{
					if (att1.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireServerDBSchemaTableColumnEvent(objToFireFieldEvent, relname, DefaultDatabaseToken, att0, att1, att2);
				}
				else
				{
					AttrStatusType = 1;
					FireDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, DefaultSchemaToken, att0, att1, att2);
				}
			}
			else if (attrs.Count() == 4)
			{
				TSourceToken att0 = (TSourceToken) attrs[0];
				TSourceToken att1 = (TSourceToken) attrs[1];
				TSourceToken att2 = (TSourceToken) attrs[2];
				TSourceToken att3 = (TSourceToken) attrs[3];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att1, DoParseLocation, DoParseSender))
				{
					if (att1.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, DefaultDatabaseToken, att0, att1, att2, att3);
				}
				else
				{
					AttrStatusType = 1;
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, DefaultDatabaseToken, att0, att1, att2, att3);
				}
			}
		}
		/// <summary>
		/// One attr maps relname, the default schema and a to db.schema.object. Two attrs make
		/// relname the server, with a default database, a as schema and b as object. Any other
		/// count sets status -1.
		/// </summary>
		protected internal void DoParse5OnDBObject(TDBObjType pObjType)
		{
			object objToFireDBObjectEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzTable)
				{
					objToFireDBObjectEvent = DoParseSender;
				}
				else
				{
					objToFireDBObjectEvent = (object) this;
				}
			}
			else
			{
				objToFireDBObjectEvent = (object) this;
			}
			if (attrs.Count() == 1)
			{
				FireDBSchemaDBObjectEvent(objToFireDBObjectEvent, relname, DefaultSchemaToken, (TSourceToken) attrs[0], pObjType);
			}
			else if (attrs.Count() == 2)
			{
				FireServerDBSchemaDBObjectEvent(objToFireDBObjectEvent, relname, DefaultDatabaseToken, (TSourceToken) attrs[0], (TSourceToken) attrs[1], pObjType);
			}
			else
			{
				AttrStatusType = -1;
			}
		}
		protected internal string DoGetAsText5()
		{
			// Raw form 5 text: relname, both dots, attrs; for example, db, ".", "." and attrs [t]
			// give "db..t".
			string Result = relname.AsText;
			Result = Result + _stDot1.AsText;
			Result = Result + _stDot2.AsText;
			Result += DoGetAsTextAttrs();
			return Result;
		}
		protected internal string DoGetAsPrettyText5()
		{
			string Result = relname.AsPrettyText;
			Result = Result + _stDot1.AsPrettyText;
			Result = Result + _stDot2.AsPrettyText;
			Result += DoGetAsPrettyTextAttrs();
			return Result;
		}
		
		// 类型6
		protected internal void DoIterate6(TLzVisitorAbs pVisitor)
		{
			// Form 6 visits relname, three dots, then attrs.
			relname.Iterate(pVisitor);
			_stDot1.Iterate(pVisitor);
			_stDot2.Iterate(pVisitor);
			_stDot3.Iterate(pVisitor);
			DoIterateAttrs(pVisitor);
		}
		/// <summary>
		/// Form 6 field parse: relname is the server, and the database and schema both come from
		/// default tokens. Two attrs give server.db.schema.a.b and three add c as a property; an
		/// unmatched table only raises the status to 1. One attr fails, and four or more set
		/// nothing.
		/// </summary>
		protected internal void DoParse6OnField()
		{
			object objToFireFieldEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzField)
				{
					objToFireFieldEvent = DoParseSender;
				}
				else
				{
					objToFireFieldEvent = (object) this;
				}
			}
			else
			{
				objToFireFieldEvent = (object) this;
			}
			if (attrs.Count() == 1)
			{
				AttrStatusType = -1;
			}
			else if (attrs.Count() == 2)
			{
				TSourceToken att0 = (TSourceToken) attrs[0];
				TSourceToken att1 = (TSourceToken) attrs[1];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					if (att0.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireServerDBSchemaTableColumnEvent(objToFireFieldEvent, relname, DefaultDatabaseToken, DefaultSchemaToken, att0, att1);
				}
				else
				{
					AttrStatusType = 1;
					FireServerDBSchemaTableColumnEvent(objToFireFieldEvent, relname, DefaultDatabaseToken, DefaultSchemaToken, att0, att1);
				}
			}
			else if (attrs.Count() == 3)
			{
				TSourceToken att0 = (TSourceToken) attrs[0];
				TSourceToken att1 = (TSourceToken) attrs[1];
				TSourceToken att2 = (TSourceToken) attrs[2];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					if (att0.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, DefaultDatabaseToken, DefaultSchemaToken, att0, att1, att2);
				}
				else
				{
					AttrStatusType = 1;
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, DefaultDatabaseToken, DefaultSchemaToken, att0, att1, att2);
				}
			}
		}
		/// <summary>
		/// Only one attr is accepted, mapping to server.defaultdb.defaultschema.a; any other count
		/// sets status -1.
		/// </summary>
		protected internal void DoParse6OnDBObject(TDBObjType pObjType)
		{
			object objToFireDBObjectEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzTable)
				{
					objToFireDBObjectEvent = DoParseSender;
				}
				else
				{
					objToFireDBObjectEvent = (object) this;
				}
			}
			else
			{
				objToFireDBObjectEvent = (object) this;
			}
			if (attrs.Count() == 1)
			{
				FireServerDBSchemaDBObjectEvent(objToFireDBObjectEvent, relname, DefaultDatabaseToken, DefaultSchemaToken, (TSourceToken) attrs[0], pObjType);
			}
			else
			{
				AttrStatusType = -1;
			}
		}
		/// <summary>
		/// Raw form 6 text: relname, three dots, attrs.
		/// </summary>
		protected internal string DoGetAsText6()
		{
			string Result = relname.AsText;
			Result = Result + _stDot1.AsText;
			Result = Result + _stDot2.AsText;
			Result = Result + _stDot3.AsText;
			Result += DoGetAsTextAttrs();
			return Result;
		}
		protected internal string DoGetAsPrettyText6()
		{
			string Result = relname.AsPrettyText;
			Result = Result + _stDot1.AsPrettyText;
			Result = Result + _stDot2.AsPrettyText;
			Result = Result + _stDot3.AsPrettyText;
			Result += DoGetAsPrettyTextAttrs();
			return Result;
		}
		
		// 类型7
		protected internal void DoIterate7(TLzVisitorAbs pVisitor)
		{
			// Form 7 hands iteration, parsing and text to the form 5 routines.
			DoIterate5(pVisitor);
		}
		protected internal void DoParse7OnField()
		{
			DoParse5OnField();
		}
		protected internal void DoParse7OnDBObject(TDBObjType pObjType)
		{
			DoParse5OnDBObject(pObjType);
		}
		protected internal string DoGetAsText7()
		{
			string Result = DoGetAsText5();
			return Result;
		}
		protected internal string DoGetAsPrettyText7()
		{
			string Result = DoGetAsPrettyText5();
			return Result;
		}
		
		// 类型8
		protected internal void DoIterate8(TLzVisitorAbs pVisitor)
		{
			// Form 8 visits relname, dot, the second name, two dots, then attrs.
			relname.Iterate(pVisitor);
			_stDot1.Iterate(pVisitor);
			_stRelName2.Iterate(pVisitor);
			_stDot2.Iterate(pVisitor);
			_stDot3.Iterate(pVisitor);
			DoIterateAttrs(pVisitor);
		}
		/// <summary>
		/// Form 8 field parse: relname is the server and _stRelName2 the database, with the schema
		/// taken from a default token. Two attrs give table.column and three add a property; a
		/// matched and an unmatched table differ only in the status. One attr fails.
		/// </summary>
		protected internal void DoParse8OnField()
		{
			object objToFireFieldEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzField)
				{
					objToFireFieldEvent = DoParseSender;
				}
				else
				{
					objToFireFieldEvent = (object) this;
				}
			}
			else
			{
				objToFireFieldEvent = (object) this;
			}
			if (attrs.Count() == 1)
			{
				AttrStatusType = -1;
			}
			else if (attrs.Count() == 2)
			{
				TSourceToken att0 = (TSourceToken) attrs[0];
				TSourceToken att1 = (TSourceToken) attrs[1];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					if (att0.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireServerDBSchemaTableColumnEvent(objToFireFieldEvent, relname, _stRelName2, DefaultSchemaToken, att0, att1);
				}
				else
				{
					AttrStatusType = 1;
					FireServerDBSchemaTableColumnEvent(objToFireFieldEvent, relname, _stRelName2, DefaultSchemaToken, att0, att1);
				}
			}
			else if (attrs.Count() == 3)
			{
				TSourceToken att0 = (TSourceToken) attrs[0];
				TSourceToken att1 = (TSourceToken) attrs[1];
				TSourceToken att2 = (TSourceToken) attrs[2];
				if (((TCustomSqlStatement) doParseSql).TableOrTableAlias(att0, DoParseLocation, DoParseSender))
				{
					if (att0.DBObjType != TDBObjType.ttObjTable)
					{
						AttrStatusType = 1;
					}
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, _stRelName2, DefaultSchemaToken, att0, att1, att2);
				}
				else
				{
					AttrStatusType = 1;
					FireServerDBSchemaTableColumnPropertyEvent(objToFireFieldEvent, relname, _stRelName2, DefaultSchemaToken, att0, att1, att2);
				}
			}
		}
		protected internal void DoParse8OnDBObject(TDBObjType pObjType)
		{
			object objToFireDBObjectEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzTable)
				{
					objToFireDBObjectEvent = DoParseSender;
				}
				else
				{
					objToFireDBObjectEvent = (object) this;
				}
			}
			else
			{
				objToFireDBObjectEvent = (object) this;
			}
			// Only one attr is accepted, mapping to relname._stRelName2.defaultschema.a as server,
			// database, schema and object; any other count sets status -1.
			if (attrs.Count() == 1)
			{
				FireServerDBSchemaDBObjectEvent(objToFireDBObjectEvent, relname, _stRelName2, DefaultSchemaToken, (TSourceToken) attrs[0], pObjType);
			}
			else
			{
				AttrStatusType = -1;
			}
		}
		/// <summary>
		/// Raw form 8 text: relname, dot, second name, two dots, attrs.
		/// </summary>
		protected internal string DoGetAsText8()
		{
			string Result = relname.AsText;
			Result = Result + _stDot1.AsText;
			Result = Result + _stRelName2.AsText;
			Result = Result + _stDot2.AsText;
			Result = Result + _stDot3.AsText;
			Result += DoGetAsTextAttrs();
			return Result;
		}
		protected internal string DoGetAsPrettyText8()
		{
			string Result = relname.AsPrettyText;
			Result = Result + _stDot1.AsPrettyText;
			Result = Result + _stRelName2.AsPrettyText;
			Result = Result + _stDot2.AsPrettyText;
			Result = Result + _stDot3.AsPrettyText;
			Result += DoGetAsPrettyTextAttrs();
			return Result;
		}
		
		// 类型9
		protected internal void DoIterate9(TLzVisitorAbs pVisitor)
		{
			// Form 9 visits the six opendatasource tokens when present, then the three dots, then
			// relname.
			if (opendatasource != null)
			{
				((TLz_DummyNode) opendatasource).token1.Iterate(pVisitor);
				((TLz_DummyNode) opendatasource).token2.Iterate(pVisitor);
				((TLz_DummyNode) opendatasource).token3.Iterate(pVisitor);
				((TLz_DummyNode) opendatasource).token4.Iterate(pVisitor);
				((TLz_DummyNode) opendatasource).token5.Iterate(pVisitor);
				((TLz_DummyNode) opendatasource).token6.Iterate(pVisitor);
			}
			_stDot1.Iterate(pVisitor);
			_stDot2.Iterate(pVisitor);
			_stDot3.Iterate(pVisitor);
			relname.Iterate(pVisitor);
		}
		protected internal void DoParse9OnDBObject(TDBObjType pObjType)
		{
			object objToFireDBObjectEvent;
			if (DoParseSender != null)
			{
				if (DoParseSender is TLzTable)
				{
					objToFireDBObjectEvent = DoParseSender;
				}
				else
				{
					objToFireDBObjectEvent = (object) this;
				}
			}
			else
			{
				objToFireDBObjectEvent = (object) this;
			}
			// Form 9 object: relname is always raised as a table; no server, database or schema
			// roles are set, and the opendatasource prefix appears only in the text.
			ObjectNameToken = relname;
			ObjectNameToken.DBObjType = TDBObjType.ttObjTable;
			ObjectNameToken.Location = DoParseLocation;
			((gudusoft.gsqlparser.TCustomSqlStatement) doParseSql).DoOnTableTokenEvent(objToFireDBObjectEvent, ObjectNameToken, false);
		}
		protected internal string DoGetAsText9()
		{
			// Starts from null; without opendatasource the text begins at the dots, because C#
			// string concatenation treats null as empty.
			string Result = default(string);
			if (opendatasource != null)
			{
				Result = ((TLz_DummyNode) opendatasource).token1.AsText;
				Result = Result + ((TLz_DummyNode) opendatasource).token2.AsText;
				Result = Result + ((TLz_DummyNode) opendatasource).token3.AsText;
				Result = Result + ((TLz_DummyNode) opendatasource).token4.AsText;
				Result = Result + ((TLz_DummyNode) opendatasource).token5.AsText;
				Result = Result + ((TLz_DummyNode) opendatasource).token6.AsText;
			}
			Result = Result + _stDot1.AsText;
			Result = Result + _stDot2.AsText;
			Result = Result + _stDot3.AsText;
			Result = Result + relname.AsText;
			return Result;
		}
		protected internal string DoGetAsPrettyText9()
		{
			string Result = default(string);
			if (opendatasource != null)
			{
				Result = ((TLz_DummyNode) opendatasource).token1.AsPrettyText;
				Result = Result + ((TLz_DummyNode) opendatasource).token2.AsPrettyText;
				Result = Result + ((TLz_DummyNode) opendatasource).token3.AsPrettyText;
				Result = Result + ((TLz_DummyNode) opendatasource).token4.AsPrettyText;
				Result = Result + ((TLz_DummyNode) opendatasource).token5.AsPrettyText;
				Result = Result + ((TLz_DummyNode) opendatasource).token6.AsPrettyText;
			}
			Result = Result + _stDot1.AsPrettyText;
			Result = Result + _stDot2.AsPrettyText;
			Result = Result + _stDot3.AsPrettyText;
			Result = Result + relname.AsPrettyText;
			return Result;
		}
		/// <summary>
		/// Default tokens for omitted levels; each getter creates its token on first use and
		/// returns the same instance afterwards.
		/// </summary>
		protected internal TSourceToken DefaultSchemaToken
		{
			get
			{
				TSourceToken Result = getDefaultSchemaToken();
				return Result;
			}
		}
		protected internal TSourceToken DefaultDatabaseToken
		{
			get
			{
				TSourceToken Result = getDefaultDatabaseToken();
				return Result;
			}
		}
		protected internal TSourceToken DefaultServerToken
		{
			get
			{
				TSourceToken Result = getDefaultServerToken();
				return Result;
			}
		}
		/// <summary>
		/// Creates a token with no owner, empty text and the database tag. This node keeps
		/// ownership and Dispose frees it, and because the same instance is returned every time,
		/// all events from this node share one default token per level.
		/// </summary>
		internal TSourceToken getDefaultDatabaseToken()
		{
			if (fDefaultDatabaseToken == null)
			{
				fDefaultDatabaseToken = new TSourceToken(null);
				fDefaultDatabaseToken.AsText = "";
				fDefaultDatabaseToken.DBObjType = TDBObjType.ttobjDatabase;
			}
			TSourceToken Result = fDefaultDatabaseToken;
			return Result;
		}
		/// <summary>
		/// Same lazy creation as the database default, tagged as a schema.
		/// </summary>
		internal TSourceToken getDefaultSchemaToken()
		{
			if (fDefaultSchemaToken == null)
			{
				fDefaultSchemaToken = new TSourceToken(null);
				fDefaultSchemaToken.AsText = "";
				fDefaultSchemaToken.DBObjType = TDBObjType.ttobjSchema;
			}
			TSourceToken Result = fDefaultSchemaToken;
			return Result;
		}
		/// <summary>
		/// Same lazy creation as the database default, tagged as a server.
		/// </summary>
		internal TSourceToken getDefaultServerToken()
		{
			if (fDefaultServerToken == null)
			{
				fDefaultServerToken = new TSourceToken(null);
				fDefaultServerToken.AsText = "";
				fDefaultServerToken.DBObjType = TDBObjType.ttobjServer;
			}
			TSourceToken Result = fDefaultServerToken;
			return Result;
		}

		/// <summary>
		/// Visitor entry, skipped when the visitor has stopped visiting. Otherwise it raises Depth,
		/// runs PreExecute, lets the form's DoIterateN visit the parts, visits the dblink token and
		/// node, then runs PostExecute. Any exception is rethrown as a new Exception whose message
		/// is the class name and " Iterate" followed by the caught message, and the finally block
		/// restores Depth whether or not an exception occurred.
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
						switch(AttrFormType)
						{
							case -1: 
								DoIterate0(pVisitor);
								break;
						
							case 0: 
								DoIterate0(pVisitor);
								break;
						
							case 1: 
								DoIterate1(pVisitor);
								break;
						
							case 2: 
								DoIterate2(pVisitor);
								break;
						
							case 3: 
								DoIterate3(pVisitor);
								break;
						
							case 4: 
								DoIterate4(pVisitor);
								break;
						
							case 5: 
								DoIterate5(pVisitor);
								break;
						
							case 6: 
								DoIterate6(pVisitor);
								break;
						
							case 7: 
								DoIterate7(pVisitor);
								break;
						
							case 8: 
								DoIterate8(pVisitor);
								break;
						
							case 9: 
								DoIterate9(pVisitor);
								break;
						
						}
						if (_dblinkToken != null)
						{
							_dblinkToken.Iterate(pVisitor);
						}
						if (_dblink != null)
						{
							_dblink.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception E)
					{
						Borland.Delphi.Units.System.CurrentException = E;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_Attr.MetaClass) + " Iterate" + E.Message);
					}
				}
				finally
				{
					
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Entry point for resolution: stores the statement, sender and location for the Fire...
		/// helpers, settles the form for plain names, then picks field or object parsing by
		/// location. Column-like locations parse as a field unless the last part is a function.
		/// Table-like locations parse as a table or function. View, index, trigger-name and
		/// materialized-view locations pass their own type. A later call overwrites the stored
		/// context.
		/// </summary>
		public void doParse(object pSql, object Sender, TLzOwnerLocation pLocation)
		{
			doParseSql = pSql;
			DoParseSender = Sender;
			DoParseLocation = pLocation;
			// A non-null pSql that is not a TCustomSqlStatement makes this cast throw.
			TCustomSqlStatement sql = (TCustomSqlStatement) pSql;
			Location = pLocation;
			SetAttrTypeDirectly();
			switch(pLocation)
			{
				case TLzOwnerLocation.elColumnMethod: 
					doParseOnFieldByAttrType();
					break;
			
				case TLzOwnerLocation.elorderby: 
				
				case TLzOwnerLocation.elHaving: 
				
				case TLzOwnerLocation.eltopclause: 
				
				case TLzOwnerLocation.elfieldbyattr: 
				
				case TLzOwnerLocation.elfieldbyexpr: 
				
				case TLzOwnerLocation.elfuncArg: 
				
				case TLzOwnerLocation.elMssqlOutputClause: 
				
				case TLzOwnerLocation.elifcondition: 
				
				case TLzOwnerLocation.elmssqlupdatetext: 
				
				case TLzOwnerLocation.elConstraint: 
				
				case TLzOwnerLocation.elForeignKeyRefColumn: 
				
				case TLzOwnerLocation.elCreateTableColumnExpr: 
				
				case TLzOwnerLocation.eltableFuncArg: 
				
					// Reading LastToken also sets the last part's ParentAttr to this node.
					if (LastToken != null)
					{
						if (LastToken.DBObjType == TDBObjType.ttObjFunction)
						{
							doParseOnDBObjectByAttrType(TDBObjType.ttObjFunction);
						}
						else
						{
							doParseOnFieldByAttrType();
						}
					}
					else
					{
						doParseOnFieldByAttrType();
					}
					break;
			
				case TLzOwnerLocation.eltable: 
				
				case TLzOwnerLocation.elaltertable: 
				
				case TLzOwnerLocation.elcreatetable: 
				
				case TLzOwnerLocation.eldroptable: 
				
				case TLzOwnerLocation.elcreatetriggerTableName: 
				
				case TLzOwnerLocation.eltruncatetable: 
				
				case TLzOwnerLocation.elForeignKeyRefTable: 
				
				case TLzOwnerLocation.elMssqlBulkInsert: 
				
					// Table-like locations: a name ending in a function tag is parsed as a
					// function object, any other as a table.
					if (LastToken != null && LastToken.DBObjType == TDBObjType.ttObjFunction)
					{
						doParseOnDBObjectByAttrType(TDBObjType.ttObjFunction);
					}
					else
					{
						doParseOnDBObjectByAttrType(TDBObjType.ttObjTable);
					}
					break;
			
				case TLzOwnerLocation.eldropview: 
				
				case TLzOwnerLocation.elCreateView: 
				
					doParseOnDBObjectByAttrType(TDBObjType.ttObjView);
					break;
			
				case TLzOwnerLocation.eldropIndex: 
				
					doParseOnDBObjectByAttrType(TDBObjType.ttObjIndex);
					break;
			
				case TLzOwnerLocation.elcreatetriggerTriggerName: 
				
					doParseOnDBObjectByAttrType(TDBObjType.ttObjTrigger);
					break;
			
				case TLzOwnerLocation.elOracleCommentMaterializedView: 
				
					doParseOnDBObjectByAttrType(TDBObjType.ttobjMaterializedView);
					break;
			
				case TLzOwnerLocation.elintoclause: 
					// INTO target: MS SQL parses it as a table; other vendors parse it as a field
					// unless the last part is a function.
					if (sql.DBVendor == TDbVendor.DbVMsSql)
					{
						doParseOnDBObjectByAttrType(TDBObjType.ttObjTable);
					}
					else if (LastToken != null)
					{
						if (LastToken.DBObjType == TDBObjType.ttObjFunction)
						{
							doParseOnDBObjectByAttrType(TDBObjType.ttObjFunction);
						}
						else
						{
							doParseOnFieldByAttrType();
						}
					}
					else
					{
						doParseOnFieldByAttrType();
					}
					break;
			
				case TLzOwnerLocation.elplsqlsubprogram: 
				
					if (LastToken != null && LastToken.DBObjType == TDBObjType.ttObjFunction)
					{
						doParseOnDBObjectByAttrType(TDBObjType.ttObjFunction);
					}
					else
					{
						doParseOnFieldByAttrType();
					}
					break;
			
				case TLzOwnerLocation.elUnknown: 
					// Unknown and unlisted locations follow the same rule as the column-like ones:
					// function object if the last part is a function, field otherwise.
					if (LastToken != null)
					{
						if (LastToken.DBObjType == TDBObjType.ttObjFunction)
						{
							doParseOnDBObjectByAttrType(TDBObjType.ttObjFunction);
						}
						else
						{
							doParseOnFieldByAttrType();
						}
					}
					else
					{
						doParseOnFieldByAttrType();
					}
					break;
			
				default: 
					if (LastToken != null && LastToken.DBObjType == TDBObjType.ttObjFunction)
					{
						doParseOnDBObjectByAttrType(TDBObjType.ttObjFunction);
					}
					else
					{
						doParseOnFieldByAttrType();
					}
					break;
			
			}
		}

		public void SetAttrTypeDirectly()
		{
			// Only settles the undecided form -1: relname with attrs becomes form 0 and relname
			// alone becomes form 1. A form already set, from 0 to 9, is left alone, and a name
			// without relname stays -1.
			if (AttrFormType == -1)
			{
				if (relname != null)
				{
					if (attrs != null)
					{
						AttrFormType = 0;
					}
					else
					{
						AttrFormType = 1;
					}
				}
			}
		}
		public bool IsField()
		{
			// True when relname or any attrs part already carries the ttObjField tag; it only
			// reads existing tags and does no resolution.
			bool Result = false;
			if (relname != null && relname.DBObjType == TDBObjType.ttObjField)
			{
				Result = true;
			}
			else if (attrs != null)
			{
				int count = attrs.Count();
				for (int i = 0; i < count; i++)
				{
					if (((TSourceToken) attrs[i]).DBObjType == TDBObjType.ttObjField)
					{
						Result = true;
						break;
					}
				}
			}
			return Result;
		}
		public bool IsTable()
		{
			// True when relname or any attrs part already carries the ttObjTable tag; like
			// IsField, it only reads tags.
			bool Result = false;
			if (relname != null && relname.DBObjType == TDBObjType.ttObjTable)
			{
				Result = true;
			}
			else if (attrs != null)
			{
				int count = attrs.Count();
				for (int i = 0; i < count; i++)
				{
					if (((TSourceToken) attrs[i]).DBObjType == TDBObjType.ttObjTable)
					{
						Result = true;
						break;
					}
				}
			}
			return Result;
		}
		public string GetDbLinkAsPrettyText()
		{
			// Pretty text of the dblink node, or "" when there is none.
			string Result = "";
			if (_dblink != null)
			{
				Result = _dblink.AsPrettyText;
			}
			return Result;
		}
	} // TLz_Attr
}
