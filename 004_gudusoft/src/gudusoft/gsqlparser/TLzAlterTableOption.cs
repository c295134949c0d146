/*
 * Represents one action inside an ALTER TABLE statement as a parse-tree node, and can turn it back
 * into SQL text or walk it for a visitor. The atOption value decides which of the many token and
 * node fields matter. GetAsText, GetAsPrettyText and Iterate each switch on atOption, and for
 * several options also on DBVendor, and they emit or visit the pieces in the same order. DoParse
 * runs the analysis: it builds fields and TableConstraintList from the raw column definitions and
 * element list, and parses the constraints. It then calls DoMarkField, which tags names with their
 * object kind and fills the lazily created column name list that the renderers read.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace gudusoft.gsqlparser
{

    /// <summary>
    /// Tags the class with the unit name altertablestatement. The static constructor near the end
    /// of this class forces the class constructor of that same unit to run.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.altertablestatement")]
    internal class TLzAlterTableOption : TLz_Node
    {

        /// <summary>
        /// Class-reference object for TLzAlterTableOption. It records the instance type handle and
        /// a parent class reference, and its override builds new instances on request.
        /// ComVisible(false) keeps the type out of COM exports, and CLSCompliant(false) declares
        /// that it is not guaranteed usable from every CLS language.
        /// </summary>
        [ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TLz_Node.vp
		{
			/// <summary>
			/// The one shared metaclass object for this node type. The static constructor below
			/// assigns it the first time MetaClass is touched, so it is set before any code reads
			/// it through the class.
			/// </summary>
			public static MetaClass Instance;
            
			/// <summary>
			/// Points the metaclass at this node type through its runtime type handle. It also
			/// takes the parent class reference from the base metaclass, so each metaclass instance
			/// carries both its own type and its parent's.
			/// </summary>
			public MetaClass()
			{
				this.FInstanceTypeHandle = typeof(TLzAlterTableOption).TypeHandle;
				this.FClassParent = TLz_Node.vp.hww;
			}
			/// <summary>
			/// C# runs this at most once, before the first use of MetaClass. It creates Instance
			/// and then forces TLzAlterTableOption's own static constructor to run. That
			/// constructor in turn forces the altertablestatement unit's constructor, so touching
			/// the metaclass also initialises the unit it belongs to.
			/// </summary>
			static MetaClass()
			{
				TLzAlterTableOption.MetaClass.Instance = new TLzAlterTableOption.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzAlterTableOption).TypeHandle);
			}
			/// <summary>
			/// Factory override that creates a new TLzAlterTableOption owned by AOwner and returns
			/// it typed as object. Code that holds only the metaclass can therefore construct nodes
			/// of this type. The owner is passed straight to the node constructor.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
                object atlzalterTableOption;
				atlzalterTableOption = new TLzAlterTableOption(AOwner);
                return atlzalterTableOption;
			}
		}

        /// <summary>
        /// Backing field for ColumnNameList. It stays null until getColumnNameList first runs.
        /// DoMarkField fills it, and the index, key, unique and foreign key branches render and
        /// visit it. Dispose frees it only if it was created.
        /// </summary>
        internal TLz_AttrList fColumnNameList;

        /// <summary>
        /// Column entries built by analyzeColumnDef and analyzeElementList, one TLzField per column
        /// definition, in source order. The add, modify and change column branches render and visit
        /// these, using each entry's TokenBefore as the separator in front of it.
        /// </summary>
        public TLzFieldList fields;

        /// <summary>
        /// Chooses the shape of this option, and every switch in the class keys on it.
        /// analyzeElementList may change atoAddColumn into atoAddConstraint, so after DoParse the
        /// value can differ from the one the parser stored. Render or walk the node only after
        /// DoParse if that switch matters.
        /// </summary>
        public TLzAlterTableOptionType atOption;

        /// <summary>
        /// Column or table name for the add, modify and change column options, rename table, MySQL
        /// drop column and MySQL alter column. DoParse tags its LastToken as a table for rename
        /// table. DoMarkField tags it as a field for MySQL alter column.
        /// </summary>
        public TLz_Attr _stColName;

        /// <summary>
        /// Name node used during analysis, not in rendering. For rename table, DoParse hands it to
        /// an ALTER TABLE statement as NewTableName. For single-column drops, DoMarkField adds it
        /// to the column name list.
        /// </summary>
        public TLz_Attr _ndColumnName;

        public TLz_Attr _ndNewColumnName;

        /// <summary>
        /// Single column definition. When it is set, DoParse turns it into one entry in fields
        /// through analyzeColumnDef, before any entries that come from TableElementList.
        /// </summary>
        public TLzColumnDef columnDef;

        /// <summary>
        /// Mixed list of column definitions and constraints. analyzeElementList sorts each element
        /// by Nodetype into fields or TableConstraintList. Elements of any other node type add
        /// nothing.
        /// </summary>
        public TLz_List TableElementList;

        /// <summary>
        /// Raw column references for the index, primary key, unique and foreign key options.
        /// DoMarkField copies them into the column name list, and that list, not this one, is what
        /// gets rendered and visited.
        /// </summary>
        public TLz_List columnList;

        public TLz_List column_list_withparens;

        /// <summary>
        /// Optional COLUMN keyword token. When present it follows the leading keyword in add,
        /// modify and change column and in MySQL drop column. In MySQL alter column it acts as a
        /// flag: GetAsText writes a fixed word for it, while GetAsPrettyText writes the token
        /// itself.
        /// </summary>
        public TSourceToken opt_rw_column;

        /// <summary>
        /// Optional index name for the add index and add unique options. DoMarkField tags it as an
        /// index for add index, and the renderers place it before the parenthesised columns.
        /// </summary>
        public TSourceToken opt_name;

        /// <summary>
        /// Optional position clause. In the add, modify and change column options, its raw tokens
        /// are emitted after the column list, each one after a separator.
        /// </summary>
        public TLz_DummyNode opt_first_after;

        /// <summary>
        /// Optional constraint-naming clause, stored as raw tokens. They are emitted between the
        /// leading add keyword and the primary key, unique or foreign key keyword, each after a
        /// separator.
        /// </summary>
        public TLz_DummyNode opt_constraint_with_name;

        /// <summary>
        /// Reference clause for the foreign key option. DoMarkField parses it with this option as
        /// parent, and it is appended after the closing parenthesis only when present.
        /// </summary>
        public TLzConstraintRefClause refclause;

        /// <summary>
        /// Leading keyword token. The constructor creates it with the text add. Modify column,
        /// change column and rename table also read it first, so they show whatever text it holds
        /// at render time. In MSSQL alter column and add constraint it also acts as a presence
        /// flag.
        /// </summary>
        public TSourceToken _stAdd;

        /// <summary>
        /// DROP keyword, also used as a presence flag. In MySQL alter column a non-null value
        /// appends the drop default words. In MSSQL alter column it selects the drop variant of the
        /// row guid column. DB2 restrict-on-drop reads it as its last word.
        /// </summary>
        public TSourceToken _stDrop;

        public TSourceToken _stAlter;

        public TSourceToken _stPrimary;

        public TSourceToken _stForeign;

        public TSourceToken _stKey;

        public TSourceToken _stIndex;

        public TSourceToken _stUnique;

        public TSourceToken _stCheck;

        public TSourceToken _stModify;

        public TSourceToken _stConstraint;

        public TSourceToken _stToAs;

        /// <summary>
        /// Parsed opening parenthesis. GetAsPrettyText and Iterate use it, where GetAsText writes a
        /// literal character. The constructor does not create it, so the branches that read it
        /// without a check depend on the parser having set it.
        /// </summary>
        public TSourceToken _stLparen;

        /// <summary>
        /// Parsed closing parenthesis, the counterpart of _stLparen, with the same rules on when it
        /// is read and when a literal is written instead.
        /// </summary>
        public TSourceToken _stRparen;

        public TSourceToken _stRename;

        /// <summary>
        /// Constraint name for the modify, rename, drop, drop foreign key, drop check, alter check
        /// and alter foreign key options, and for DB2 drop unique. Each of these reads it without a
        /// null check.
        /// </summary>
        public TSourceToken _stConstraintName;

        public TSourceToken _stTo;

        public TSourceToken _stNewConstraintName;

        public TSourceToken _stCascade;

        public TSourceToken _stSet;

        public TSourceToken _stDefault;

        /// <summary>
        /// Default value token for MySQL alter column. When it is non-null, the set default form is
        /// rendered. In the pretty form the _stSet and _stDefault tokens are read along with it.
        /// </summary>
        public TSourceToken _stDefaultConst;

        public TSourceToken _stKeySymbol;

        /// <summary>
        /// Index or key name for the drop index and drop key options.
        /// </summary>
        public TSourceToken _stIndexName;

        public TSourceToken _stPartitioning;

        /// <summary>
        /// Within this class, only GetAsText reads this flag, and uses it to wrap the field list in
        /// literal parentheses. GetAsPrettyText and Iterate rely on the _stLparen and _stRparen
        /// tokens instead, so the plain and pretty texts can differ in their parentheses.
        /// </summary>
        public bool _withparens;

        public TLz_Node _OraclePhysicalAttrs;

        public TLz_DummyNode _OracleLogClause;

        /// <summary>
        /// The Oracle cache, monitoring, rename and parallel groups are alternatives. The renderers
        /// and Iterate take the first non-null group in that order and ignore the rest.
        /// </summary>
        public TSourceToken _OracleCache;

        public TSourceToken _OracleMonitoring;

        /// <summary>
        /// Rename group of up to three tokens. DoMarkField tags the third token as a table whenever
        /// this first token is present.
        /// </summary>
        public TSourceToken _OracleRename;

        public TSourceToken _OracleRename2;

        public TSourceToken _OracleRename3;

        public TSourceToken _OracleParallel;

        public TSourceToken _OracleParallel2;

        /// <summary>
        /// Shared holder for the Oracle drop and set unused forms. Its token1 to token4, list1,
        /// node1 and node2 carry different parts per option. In set unused, three tokens lead and
        /// token4 follows the column list. In drop column, two lead and token3 follows. node1 and
        /// node2 hold optional trailing clauses that are emitted as raw tokens.
        /// </summary>
        public TLz_DummyNode _OracleDropColumn;

        /// <summary>
        /// Holds five tokens for rename column, and every one of them is read without a null check.
        /// DoMarkField tags the third and fifth tokens as fields.
        /// </summary>
        public TLz_DummyNode _OracleRenameColumn;

        /// <summary>
        /// Several Oracle constraints added at once. When set, this list takes priority over
        /// _OracleTableConstraint and TableConstraintList in DoParse, in both renderers and in
        /// Iterate.
        /// </summary>
        public TLz_List _OracleConstraintList;

        public TLzConstraint _OracleTableConstraint;

        public TLz_Node _ndOracleConstraintState;

        /// <summary>
        /// Optional trailing node after drop primary key and after Oracle drop unique. When present
        /// it is appended after a separator.
        /// </summary>
        public TLz_Node _ndCascade_keepdropIndex;

        public TSourceToken _stColumn;

        public TSourceToken _stColumnName;

        public TSourceToken _stRowGuidCol;

        /// <summary>
        /// MSSQL alter column type. When it is set, the type branch wins over the add and drop row
        /// guid column branches. Collation and nullability are considered only inside it.
        /// </summary>
        public TLz_TypeName _ndTypename;

        public TLz_DummyNode _ndCollate;

        public TLz_DummyNode _ndNotNull;

        /// <summary>
        /// Column list for drop unique. DoMarkField copies it into the column name list only when
        /// it is non-null.
        /// </summary>
        public TLz_List _lstColumnDefList;

        /// <summary>
        /// MSSQL constraints added in one statement. Each item after the first supplies its own
        /// TokenBefore as the separator placed in front of it.
        /// </summary>
        public TLz_List _ndTableConstraintList;

        public TSourceToken _stWith;

        /// <summary>
        /// MSSQL drop items, each a TLz_DummyNode. The renderers write its optional token1 and then
        /// its token2, and DoMarkField adds node1, cast as an attribute, to the column name list.
        /// Between items, the TokenBefore of the following item is emitted.
        /// </summary>
        public TLz_List _MssqlDropColumnOrConstraintList;

        /// <summary>
        /// MSSQL check clause. Its raw tokens are emitted in order, followed by its optional name
        /// list, list1.
        /// </summary>
        public TLz_DummyNode _MssqlCheckConstraint;

        /// <summary>
        /// MSSQL trigger enable clause. Its raw tokens are emitted, then list1; DoMarkField tags
        /// the source tokens in list1 as triggers.
        /// </summary>
        public TLz_DummyNode _MssqlEnableTrigger;

        public TSourceToken _stRestrict;

        public TSourceToken _stOn;

        public TSourceToken _stDb2Drop;

        /// <summary>
        /// Single DB2 constraint. For add constraint, DoParse parses it and adds it to
        /// TableConstraintList.
        /// </summary>
        public TLzConstraint _Db2Constraint;

        /// <summary>
        /// DB2 column alteration. DoMarkField casts it to TLz_Db2ColumnAlteration to tag the column
        /// name as a field.
        /// </summary>
        public TLz_Node _Db2ColumnAlteration;

        public TLz_Node _Db2PartitioningKeyDef;

        public TLz_Node _Db2ConstraintAlteration;

        public int _Db2DropConstraintKind;

        /// <summary>
        /// DB2 option with up to seven tokens. token1 is required, and tokens 2 to 7 are each
        /// optional.
        /// </summary>
        public TLz_DummyNode _ndDb2Misc;

        /// <summary>
        /// Constraint columns produced by AnalyzeConstraintColumns, one per plain or sorted column
        /// reference. Dispose clears and frees it.
        /// </summary>
        public TLzConstraintColumnList ConstraintColumnList;

        /// <summary>
        /// Constraints gathered from the element list and, in DoParse, from the vendor-specific
        /// constraint fields. The Oracle add constraint branch renders and visits it only when
        /// neither Oracle-specific field is set.
        /// </summary>
        public TLzConstraintList TableConstraintList;

        /// <summary>
        /// Built afresh on every read as a one-character string from lzbasetype.DmChars. All
        /// renderers place it between pieces, so the spacing of the output depends on that
        /// character.
        /// </summary>
        private static string Separator
        {
            get
            {
                return Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            }
        }

        /// <summary>
        /// Creates the column name list on the first call and returns the same list afterwards, so
        /// callers never see null. Reading it early, for example through GetAsText before DoParse,
        /// gives an empty list instead of an error.
        /// </summary>
        internal TLz_AttrList getColumnNameList()
        {
            if (fColumnNameList == null)
            {
                fColumnNameList = new TLz_AttrList(false);
            }
            TLz_AttrList aClassParent = fColumnNameList;
            return aClassParent;
        }
        /// <summary>
        /// Rebuilds this option's SQL from its tokens and nodes, joining the pieces with Separator.
        /// atOption picks the branch; for drop column, add constraint, drop unique and alter
        /// column, DBVendor picks the layout as well. A vendor these branches do not handle, or an
        /// option with no case, yields an empty string. Required parts are read without null
        /// checks, so the fields a branch uses must be set for that option.
        /// </summary>
        protected internal override string GetAsText()
        {
            // Stays empty in this method. Putting it in front of the add keyword gives the same
            // result as starting from the keyword alone.
            string pRTT_1 = "";
            string pRTT_0 = "";
            TLzAlterTableOptionType aTLzAlterTableOptionType = atOption;
            string str;
            int a7;
            int i7, iki7, uc7, dc7, c7, a6, i6;
            TLz_DummyNode node_dummy;
            switch (aTLzAlterTableOptionType)
            {
                case TLzAlterTableOptionType.atoAddColumn:
                case TLzAlterTableOptionType.atoModifyColumn:
                case TLzAlterTableOptionType.atoChangeColumn:
                    {
                        // Add, modify and change column share one layout: keyword, optional COLUMN
                        // word, optional name, optional opening parenthesis, field list, optional
                        // closing parenthesis, then the optional position clause. The leading text
                        // comes from _stAdd for all three kinds.
                        pRTT_0 = this._stAdd.AsText;
                        if (this.opt_rw_column != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this.opt_rw_column.AsText);
                        }
                        if (this._stColName != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._stColName.AsText);
                        }
                        // The opening parenthesis is joined with no separator, while the field
                        // list below gets one. With _withparens set, a column word, and fields a
                        // int and b int where b has no TokenBefore, the text is add, sep, column,
                        // then (, sep, a int,b int and ).
                        if (this._withparens)
                        {
                            pRTT_0 = string.Concat(pRTT_0, "(");
                        }
                        str = "";
                        int num = 0;
                        // Inclusive loop over indexes 0 to Count()-1. The bound is raised by one
                        // and the do-while stops when the index reaches it. With 3 fields the
                        // bound goes from 2 to 3 and the body runs for 0, 1 and 2. With no fields
                        // the bound is -1, the guard fails, and the body never runs.
                        a7 = this.fields.Count() - 1;
                        i7 = num;
                        if (a7 >= i7)
                        {
                            a7++;
                            do
                            {
                                str = string.Concat(str, this.fields[i7].AsText);
                                // Adds a separator only between items, never after the last one.
                                // The separator is the next field's own TokenBefore when the
                                // parser kept it, otherwise a plain comma. For fields x, y and z,
                                // where y has no TokenBefore and z has one, the text is x, a
                                // comma, y, z's token, then z.
                                if (i7 != this.fields.Count() - 1)
                                {
                                    if (this.fields[i7 + 1].TokenBefore != null)
                                    {
                                        str = string.Concat(str, this.fields[i7 + 1].TokenBefore.AsText);
                                    }
                                    else
                                    {
                                        str = string.Concat(str, ",");
                                    }
                                }
                                i7++;
                            }
                            while (i7 != a7);
                        }
                        // str stays empty when there are no fields, so the separator in front of
                        // the list is added only when a list follows it.
                        if (str != null && str.Length > 0)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, str);
                        }
                        if (this._withparens)
                        {
                            pRTT_0 = string.Concat(pRTT_0, ")");
                        }
                        // Position clause tokens are copied one at a time, each after a separator,
                        // so a two-token clause adds two separators.
                        if (this.opt_first_after != null)
                        {
                            int num1 = 0;
                            iki7 = this.opt_first_after.RawTokens.Count() - 1;
                            i7 = num1;
                            if (iki7 >= i7)
                            {
                                iki7++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, this.opt_first_after.RawTokens[i7].AsText);
                                    i7++;
                                }
                                while (i7 != iki7);
                            }
                        }
                        break;
                    }
                // Rename table takes its leading word from _stAdd and the new name from
                // _stColName, with the optional _stToAs word between them.
                case TLzAlterTableOptionType.atoRenameTable:
                    {
                        pRTT_0 = this._stAdd.AsText;
                        if (this._stToAs != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._stToAs.AsText);
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stColName.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoAddConstraintIndex:
                    {
                        // The column names come from the list DoMarkField fills from columnList,
                        // so this text is complete only after DoParse. Here a separator follows
                        // the opening parenthesis, unlike the primary key and unique cases below.
                        pRTT_0 = this._stAdd.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stIndex.AsText);
                        if (this.opt_name != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this.opt_name.AsText);
                        }
                        pRTT_0 = string.Concat(pRTT_0, "(");
                        pRTT_0 = string.Concat(pRTT_0, Separator, this.getColumnNameList().AsText);
                        pRTT_0 = string.Concat(pRTT_0, ")");
                        break;
                    }
                case TLzAlterTableOptionType.atoAddConstraintPK:
                    {
                        // Primary key is rendered as add, any constraint-naming tokens, primary,
                        // key, then the column names in parentheses with no separator inside. The
                        // constructor creates all the keyword tokens used here.
                        pRTT_0 = string.Concat(pRTT_1, this._stAdd.AsText);
                        if (this.opt_constraint_with_name != null)
                        {
                            int num2 = 0;
                            uc7 = this.opt_constraint_with_name.RawTokens.Count() - 1;
                            i7 = num2;
                            if (uc7 >= i7)
                            {
                                uc7++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, this.opt_constraint_with_name.RawTokens[i7].AsText);
                                    i7++;
                                }
                                while (i7 != uc7);
                            }
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stPrimary.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stKey.AsText);
                        pRTT_0 = string.Concat(pRTT_0, "(");
                        pRTT_0 = string.Concat(pRTT_0, this.getColumnNameList().AsText);
                        pRTT_0 = string.Concat(pRTT_0, ")");
                        break;
                    }
                case TLzAlterTableOptionType.atoAddConstraintUnique:
                    {
                        // Unique follows the primary key layout, but may carry an optional index
                        // name between the unique word and the parenthesised columns.
                        pRTT_0 = string.Concat(pRTT_1, this._stAdd.AsText);
                        if (this.opt_constraint_with_name != null)
                        {
                            int num3 = 0;
                            dc7 = this.opt_constraint_with_name.RawTokens.Count() - 1;
                            i7 = num3;
                            if (dc7 >= i7)
                            {
                                dc7++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, this.opt_constraint_with_name.RawTokens[i7].AsText);
                                    i7++;
                                }
                                while (i7 != dc7);
                            }
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stUnique.AsText);
                        if (this.opt_name != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this.opt_name.AsText);
                        }
                        pRTT_0 = string.Concat(pRTT_0, "(");
                        pRTT_0 = string.Concat(pRTT_0, this.getColumnNameList().AsText);
                        pRTT_0 = string.Concat(pRTT_0, ")");
                        break;
                    }
                case TLzAlterTableOptionType.atoAddConstraintFK:
                    {
                        // Foreign key puts a separator after the opening parenthesis, as the index
                        // case does, and appends the reference clause when one was parsed.
                        pRTT_0 = string.Concat(pRTT_1, this._stAdd.AsText);
                        if (this.opt_constraint_with_name != null)
                        {
                            int num4 = 0;
                            c7 = this.opt_constraint_with_name.RawTokens.Count() - 1;
                            i7 = num4;
                            if (c7 >= i7)
                            {
                                c7++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, this.opt_constraint_with_name.RawTokens[i7].AsText);
                                    i7++;
                                }
                                while (i7 != c7);
                            }
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stForeign.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stKey.AsText);
                        pRTT_0 = string.Concat(pRTT_0, "(");
                        pRTT_0 = string.Concat(pRTT_0, Separator, this.getColumnNameList().AsText);
                        pRTT_0 = string.Concat(pRTT_0, ")");
                        if (this.refclause != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this.refclause.AsText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoOraclePhysicalAttrs:
                    {
                        // The physical attributes and logging options each render from a single
                        // node or token, with nothing added around it.
                        pRTT_0 = this._OraclePhysicalAttrs.AsText;
                        break;
                    }
                case TLzAlterTableOptionType.atoOracleLogClause:
                    {
                        pRTT_0 = this._OracleLogClause.token1.AsText;
                        break;
                    }
                case TLzAlterTableOptionType.atoOracleTableP:
                    {
                        pRTT_0 = "";
                        // Only the first non-null group is rendered, with rename and parallel
                        // adding their optional extra tokens. When no group is set, the empty
                        // string assigned above is returned.
                        if (this._OracleCache != null)
                        {
                            pRTT_0 = this._OracleCache.AsText;
                        }
                        else if (this._OracleMonitoring != null)
                        {
                            pRTT_0 = this._OracleMonitoring.AsText;
                        }
                        else if (this._OracleRename != null)
                        {
                            pRTT_0 = this._OracleRename.AsText;
                            if (this._OracleRename2 != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleRename2.AsText);
                            }
                            if (this._OracleRename3 != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleRename3.AsText);
                            }
                        }
                        else if (this._OracleParallel != null)
                        {
                            pRTT_0 = this._OracleParallel.AsText;
                            if (this._OracleParallel2 != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleParallel2.AsText);
                            }
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoSetUnUsedColumn:
                    {
                        // Set unused renders three leading tokens, an optional column list,
                        // token4, then the raw tokens of the optional trailing nodes. Inside the
                        // list, each column after the first is preceded by its own TokenBefore
                        // with a separator on both sides, so columns a and b give a, sep, comma
                        // token, sep, b.
                        pRTT_0 = this._OracleDropColumn.token1.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleDropColumn.token2.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleDropColumn.token3.AsText);
                        if (this._OracleDropColumn.list1 != null)
                        {
                            int num5 = 0;
                            a6 = this._OracleDropColumn.list1.Count() - 1;
                            i6 = num5;
                            if (a6 >= i6)
                            {
                                a6++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, (this._OracleDropColumn.list1[i6] as TLz_Attr).AsText);
                                    if (i6 != this._OracleDropColumn.list1.Count() - 1)
                                    {
                                        pRTT_0 = string.Concat(pRTT_0, Separator, (this._OracleDropColumn.list1[i6 + 1] as TLz_Attr).TokenBefore.AsText);
                                    }
                                    i6++;
                                }
                                while (i6 != a6);
                            }
                        }
                        // token4 is read without a null check, whether or not list1 was present.
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleDropColumn.token4.AsText);
                        if (this._OracleDropColumn.node1 != null)
                        {
                            // Each trailing node is cast to TLz_DummyNode and its raw tokens are
                            // copied in order, each one after a separator.
                            node_dummy = this._OracleDropColumn.node1 as TLz_DummyNode;
                            int num6 = 0;
                            int num7 = node_dummy.RawTokens.Count() - 1;
                            i6 = num6;
                            if (num7 >= i6)
                            {
                                num7++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsText);
                                    i6++;
                                }
                                while (i6 != num7);
                            }
                        }
                        if (this._OracleDropColumn.node2 != null)
                        {
                            node_dummy = this._OracleDropColumn.node2 as TLz_DummyNode;
                            int num8 = 0;
                            int num9 = node_dummy.RawTokens.Count() - 1;
                            i6 = num8;
                            if (num9 >= i6)
                            {
                                num9++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsText);
                                    i6++;
                                }
                                while (i6 != num9);
                            }
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDropColumn:
                    // Drop column depends on the vendor. Oracle uses the shared drop holder, MySQL
                    // uses keyword, optional COLUMN word and name, and MSSQL uses its list of drop
                    // items. Any other vendor leaves the result empty.
                    if (this.DBVendor != TDbVendor.DbVOracle)
                    {
                        if (this.DBVendor != TDbVendor.DbVMysql)
                        {
                            if (this.DBVendor != TDbVendor.DbVMssql)
                            {
                                break;
                            }
                            // Each MSSQL item renders its optional token1 and then its token2, and
                            // items after the first are preceded by their own TokenBefore. For two
                            // items where only the second has token1, the text is drop, sep,
                            // name1, sep, separator token, sep, token1 of item two, sep, name2.
                            pRTT_0 = this._stDrop.AsText;
                            int num10 = 0;
                            int num11 = this._MssqlDropColumnOrConstraintList.Count() - 1;
                            i7 = num10;
                            if (num11 >= i7)
                            {
                                num11++;
                                do
                                {
                                    if ((this._MssqlDropColumnOrConstraintList[i7] as TLz_DummyNode).token1 != null)
                                    {
                                        pRTT_0 = string.Concat(pRTT_0, Separator, (this._MssqlDropColumnOrConstraintList[i7] as TLz_DummyNode).token1.AsText);
                                    }
                                    pRTT_0 = string.Concat(pRTT_0, Separator, (this._MssqlDropColumnOrConstraintList[i7] as TLz_DummyNode).token2.AsText);
                                    if (i7 != this._MssqlDropColumnOrConstraintList.Count() - 1)
                                    {
                                        pRTT_0 = string.Concat(pRTT_0, Separator, (this._MssqlDropColumnOrConstraintList[i7 + 1] as TLz_DummyNode).TokenBefore.AsText);
                                    }
                                    i7++;
                                }
                                while (i7 != num11);
                            }
                            break;
                        }
                        else
                        {
                            pRTT_0 = this._stDrop.AsText;
                            if (this.opt_rw_column != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this.opt_rw_column.AsText);
                            }
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._stColName.AsText);
                            break;
                        }
                    }
                    else
                    {
                        // Oracle drop column has only two leading tokens before the optional
                        // column list and reads token3 after it. Set unused, by contrast, reads
                        // three tokens before the list and token4 after it.
                        pRTT_0 = this._OracleDropColumn.token1.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleDropColumn.token2.AsText);
                        if (this._OracleDropColumn.list1 != null)
                        {
                            int num12 = 0;
                            int num13 = this._OracleDropColumn.list1.Count() - 1;
                            i6 = num12;
                            if (num13 >= i6)
                            {
                                num13++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, (this._OracleDropColumn.list1[i6] as TLz_Attr).AsText);
                                    if (i6 != this._OracleDropColumn.list1.Count() - 1)
                                    {
                                        pRTT_0 = string.Concat(pRTT_0, Separator, (this._OracleDropColumn.list1[i6 + 1] as TLz_Attr).TokenBefore.AsText);
                                    }
                                    i6++;
                                }
                                while (i6 != num13);
                            }
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleDropColumn.token3.AsText);
                        if (this._OracleDropColumn.node1 != null)
                        {
                            node_dummy = this._OracleDropColumn.node1 as TLz_DummyNode;
                            int num14 = 0;
                            int num15 = node_dummy.RawTokens.Count() - 1;
                            i6 = num14;
                            if (num15 >= i6)
                            {
                                num15++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsText);
                                    i6++;
                                }
                                while (i6 != num15);
                            }
                        }
                        if (this._OracleDropColumn.node2 != null)
                        {
                            node_dummy = this._OracleDropColumn.node2 as TLz_DummyNode;
                            int num16 = 0;
                            int num17 = node_dummy.RawTokens.Count() - 1;
                            i6 = num16;
                            if (num17 >= i6)
                            {
                                num17++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsText);
                                    i6++;
                                }
                                while (i6 != num17);
                            }
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDropUnUsedColumn:
                case TLzAlterTableOptionType.atoDropColumnsContinue:
                    {
                        // Drop unused columns and drop columns continue share the three leading
                        // tokens and the optional trailing nodes, and have no column list.
                        pRTT_0 = this._OracleDropColumn.token1.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleDropColumn.token2.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleDropColumn.token3.AsText);
                        if (this._OracleDropColumn.node1 != null)
                        {
                            node_dummy = this._OracleDropColumn.node1 as TLz_DummyNode;
                            int num18 = 0;
                            int num19 = node_dummy.RawTokens.Count() - 1;
                            i6 = num18;
                            if (num19 >= i6)
                            {
                                num19++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsText);
                                    i6++;
                                }
                                while (i6 != num19);
                            }
                        }
                        if (this._OracleDropColumn.node2 != null)
                        {
                            node_dummy = this._OracleDropColumn.node2 as TLz_DummyNode;
                            int num20 = 0;
                            int num21 = node_dummy.RawTokens.Count() - 1;
                            i6 = num20;
                            if (num21 >= i6)
                            {
                                num21++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsText);
                                    i6++;
                                }
                                while (i6 != num21);
                            }
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoRenameColumn:
                    {
                        // All five rename tokens are read without null checks and joined by
                        // separators in fixed order.
                        pRTT_0 = this._OracleRenameColumn.token1.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleRenameColumn.token2.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleRenameColumn.token3.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleRenameColumn.token4.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleRenameColumn.token5.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoAddConstraint:
                    // Add constraint has a separate layout for Oracle, MSSQL and DB2; any other
                    // vendor returns an empty string.
                    if (this.DBVendor != TDbVendor.DbVOracle)
                    {
                        if (this.DBVendor != TDbVendor.DbVMssql)
                        {
                            if (this.DBVendor != TDbVendor.DbVDB2)
                            {
                                break;
                            }
                            // DB2 renders a single constraint node after the keyword.
                            pRTT_0 = this._stAdd.AsText;
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._Db2Constraint.AsText);
                            break;
                        }
                        else
                        {
                            // MSSQL may open with the with and check words, each included only
                            // when present. If _stWith is null the text begins with a separator,
                            // because every later piece is joined with one.
                            if (this._stWith != null)
                            {
                                pRTT_0 = this._stWith.AsText;
                            }
                            if (this._stCheck != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._stCheck.AsText);
                            }
                            if (this._stAdd != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._stAdd.AsText);
                            }
                            int num22 = 0;
                            int num23 = this._ndTableConstraintList.Count() - 1;
                            i7 = num22;
                            if (num23 >= i7)
                            {
                                num23++;
                                do
                                {
                                    // Constraints follow, each after a separator. Between two
                                    // constraints, the TokenBefore of the later one is written
                                    // with separators around it.
                                    pRTT_0 = string.Concat(pRTT_0, Separator, (this._ndTableConstraintList[i7] as TLzConstraint).AsText);
                                    if (i7 != this._ndTableConstraintList.Count() - 1)
                                    {
                                        pRTT_0 = string.Concat(pRTT_0, Separator, (this._ndTableConstraintList[i7 + 1] as TLzConstraint).TokenBefore.AsText);
                                    }
                                    i7++;
                                }
                                while (i7 != num23);
                            }
                            break;
                        }
                    }
                    else
                    {
                        // Oracle uses the first source that is available: the constraint list,
                        // then the single table constraint, then TableConstraintList.
                        // TableConstraintList is filled when a column list held constraints and
                        // analyzeElementList switched the option. Constraints from the Oracle list
                        // are joined by separators alone, without their TokenBefore.
                        pRTT_0 = this._stAdd.AsText;
                        if (this._OracleConstraintList != null)
                        {
                            int num24 = 0;
                            int num25 = this._OracleConstraintList.Count() - 1;
                            i7 = num24;
                            if (num25 >= i7)
                            {
                                num25++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, (this._OracleConstraintList[i7] as TLzConstraint).AsText);
                                    i7++;
                                }
                                while (i7 != num25);
                            }
                        }
                        else if (this._OracleTableConstraint != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._OracleTableConstraint.AsText);
                        }
                        else if (this.TableConstraintList.Count() > 0)
                        {
                            // The element-list form starts with lzbasetype.return_code and no
                            // separator, and writes parentheses only when the parser recorded the
                            // paren tokens. After item i comes item i's own TokenBefore, or a
                            // comma when that is null.
                            pRTT_0 = string.Concat(pRTT_0, gudusoft.gsqlparser.Units.lzbasetype.return_code);
                            if (this._stLparen != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, "(");
                            }
                            int num26 = 0;
                            int num27 = this.TableConstraintList.Count() - 1;
                            i7 = num26;
                            if (num27 >= i7)
                            {
                                num27++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, this.TableConstraintList[i7].AsText);
                                    if (i7 != this.TableConstraintList.Count() - 1)
                                    {
                                        if (this.TableConstraintList[i7].TokenBefore != null)
                                        {
                                            pRTT_0 = string.Concat(pRTT_0, this.TableConstraintList[i7].TokenBefore.AsText);
                                        }
                                        else
                                        {
                                            pRTT_0 = string.Concat(pRTT_0, ",");
                                        }
                                    }
                                    i7++;
                                }
                                while (i7 != num27);
                            }
                            if (this._stRparen != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, ")");
                            }
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoModifyConstraint:
                    {
                        // Modify, rename and drop constraint each name the constraint through
                        // _stConstraintName. None of their keyword tokens is created by the
                        // constructor, and all of them are read without null checks.
                        pRTT_0 = this._stModify.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraint.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraintName.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._ndOracleConstraintState.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoRenameConstraint:
                    {
                        pRTT_0 = this._stRename.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraint.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraintName.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stTo.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stNewConstraintName.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintPK:
                    {
                        // Drop primary key uses the constructor's primary and key tokens; only the
                        // trailing _ndCascade_keepdropIndex node is optional.
                        pRTT_0 = this._stDrop.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stPrimary.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stKey.AsText);
                        if (this._ndCascade_keepdropIndex != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._ndCascade_keepdropIndex.AsText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintUnique:
                    // Oracle drops a unique constraint by column list, which DoMarkField builds
                    // from _lstColumnDefList. DB2 drops it by constraint name. Any other vendor
                    // gives an empty string.
                    if (this.DBVendor != TDbVendor.DbVOracle)
                    {
                        if (this.DBVendor != TDbVendor.DbVDB2)
                        {
                            break;
                        }
                        pRTT_0 = this._stDrop.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stUnique.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraintName.AsText);
                        break;
                    }
                    else
                    {
                        pRTT_0 = this._stDrop.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stUnique.AsText);
                        // In the Oracle form the opening parenthesis follows a separator, while
                        // the columns and the closing parenthesis follow directly.
                        pRTT_0 = string.Concat(pRTT_0, Separator, "(");
                        pRTT_0 = string.Concat(pRTT_0, this.getColumnNameList().AsText);
                        pRTT_0 = string.Concat(pRTT_0, ")");
                        if (this._ndCascade_keepdropIndex != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._ndCascade_keepdropIndex.AsText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraint:
                    {
                        // Drop constraint writes drop, the constraint word and the name, then
                        // appends the cascade word only when present.
                        pRTT_0 = this._stDrop.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraint.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraintName.AsText);
                        if (this._stCascade != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._stCascade.AsText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoAlterColumn:
                    // Alter column has three vendor layouts. MSSQL changes the type, collation and
                    // nullability or adds or drops the row guid column, DB2 delegates to an
                    // alteration node, and MySQL sets or drops a default. Any other vendor gives
                    // an empty string.
                    if (this.DBVendor != TDbVendor.DbVMssql)
                    {
                        if (this.DBVendor != TDbVendor.DbVDB2)
                        {
                            if (this.DBVendor != TDbVendor.DbVMysql)
                            {
                                break;
                            }
                            // MySQL writes fixed lower-case words here instead of the stored
                            // tokens. A non-null opt_rw_column appends the word column with a
                            // leading space, and the set default and drop default words each start
                            // with their own space after the separator.
                            pRTT_0 = this._stAlter.AsText;
                            if (this.opt_rw_column != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, " column");
                            }
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._stColName.AsText);
                            if (this._stDefaultConst != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, " set default ", this._stDefaultConst.AsText);
                            }
                            if (this._stDrop != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, " drop default");
                            }
                            break;
                        }
                        else
                        {
                            // DB2 writes the alter keyword, the optional COLUMN word, then the
                            // whole column alteration node.
                            pRTT_0 = this._stAlter.AsText;
                            if (this._stColumn != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._stColumn.AsText);
                            }
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._Db2ColumnAlteration.AsText);
                            break;
                        }
                    }
                    else
                    {
                        // MSSQL needs _stColumn and _stColumnName. The type branch wins over add,
                        // and add wins over drop, so at most one of them is rendered. Collation
                        // and nullability are considered only when a type name is present, and the
                        // second nullability token is optional.
                        pRTT_0 = this._stAlter.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stColumn.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stColumnName.AsText);
                        if (this._ndTypename != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._ndTypename.AsText);
                            if (this._ndCollate != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._ndCollate.token1.AsText);
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._ndCollate.token2.AsText);
                            }
                            if (this._ndNotNull != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._ndNotNull.token1.AsText);
                                if (this._ndNotNull.token2 != null)
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, this._ndNotNull.token2.AsText);
                                }
                            }
                        }
                        else if (this._stAdd != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._stAdd.AsText);
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._stRowGuidCol.AsText);
                        }
                        else if (this._stDrop != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._stDrop.AsText);
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._stRowGuidCol.AsText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoCheckConstraint:
                    {
                        // Starts from an empty string and puts a separator before every raw token,
                        // so the result begins with one when tokens exist: tokens with and check
                        // give sep, with, sep, check. The optional name list is pretty-printed
                        // with NamelistAsPrettyText, even in this plain-text method.
                        pRTT_0 = "";
                        int num28 = 0;
                        int num29 = this._MssqlCheckConstraint.RawTokens.Count() - 1;
                        i7 = num28;
                        if (num29 >= i7)
                        {
                            num29++;
                            do
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._MssqlCheckConstraint.RawTokens[i7].AsText);
                                i7++;
                            }
                            while (i7 != num29);
                        }
                        if (this._MssqlCheckConstraint.list1 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(this._MssqlCheckConstraint.list1, false));
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoMssqlEnableTrigger:
                    {
                        // Same layout as the check clause, built from the trigger clause's raw
                        // tokens followed by its optional name list.
                        pRTT_0 = "";
                        int num30 = 0;
                        int num31 = this._MssqlEnableTrigger.RawTokens.Count() - 1;
                        i7 = num30;
                        if (num31 >= i7)
                        {
                            num31++;
                            do
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, this._MssqlEnableTrigger.RawTokens[i7].AsText);
                                i7++;
                            }
                            while (i7 != num31);
                        }
                        if (this._MssqlEnableTrigger.list1 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(this._MssqlEnableTrigger.list1, false));
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDb2PartitioningKeyDef:
                    {
                        // The DB2 partitioning-key definition starts with _stAdd and then renders
                        // its definition node.
                        pRTT_0 = this._stAdd.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._Db2PartitioningKeyDef.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDb2RestrictOnDrop:
                    {
                        // Restrict-on-drop reads _stAdd, _stRestrict, _stOn and _stDrop, with no
                        // null checks.
                        pRTT_0 = this._stAdd.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stRestrict.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stOn.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stDrop.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoAlterConstraintCheck:
                    {
                        // Both alter-constraint forms end with the DB2 constraint alteration node,
                        // placed after the constraint name.
                        pRTT_0 = this._stAlter.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stCheck.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraintName.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._Db2ConstraintAlteration.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoAlterConstraintFK:
                    {
                        pRTT_0 = this._stAlter.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stForeign.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stKey.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraintName.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._Db2ConstraintAlteration.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintFK:
                    {
                        pRTT_0 = this._stDrop.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stForeign.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stKey.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraintName.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintCheck:
                    {
                        pRTT_0 = this._stDrop.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stCheck.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stConstraintName.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintPartitioningKey:
                    {
                        // Drop partitioning key uses the constructor's key token after the
                        // partitioning word.
                        pRTT_0 = this._stDrop.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stPartitioning.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stKey.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintRestrict:
                    {
                        // The last word comes from _stDb2Drop, because _stDrop already holds the
                        // leading keyword of this form.
                        pRTT_0 = this._stDrop.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stRestrict.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stOn.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stDb2Drop.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDb2Misc:
                    {
                        // token1 is required. Tokens 2 to 7 are each appended on their own when
                        // non-null, so a gap, such as token3 null with token4 set, is skipped and
                        // leaves no empty slot.
                        pRTT_0 = this._ndDb2Misc.token1.AsText;
                        if (this._ndDb2Misc.token2 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._ndDb2Misc.token2.AsText);
                        }
                        if (this._ndDb2Misc.token3 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._ndDb2Misc.token3.AsText);
                        }
                        if (this._ndDb2Misc.token4 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._ndDb2Misc.token4.AsText);
                        }
                        if (this._ndDb2Misc.token5 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._ndDb2Misc.token5.AsText);
                        }
                        if (this._ndDb2Misc.token6 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._ndDb2Misc.token6.AsText);
                        }
                        if (this._ndDb2Misc.token7 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, this._ndDb2Misc.token7.AsText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintIndex:
                    {
                        // Drop index and drop key both take the name from _stIndexName. Drop index
                        // reuses the constructor's index token.
                        pRTT_0 = this._stDrop.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stIndex.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stIndexName.AsText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintKey:
                    {
                        pRTT_0 = this._stDrop.AsText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stKey.AsText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, this._stIndexName.AsText);
                        break;
                    }
                default:
                    {
                        // Options with no case here render as an empty string.
                        pRTT_0 = "";
                        break;
                    }
            }
            str = pRTT_0;
            return str;
        }
        /// <summary>
        /// Builds the formatted form of the option. It follows the same branches and order as
        /// GetAsText but reads AsPrettyText from each piece. It differs in taking parentheses,
        /// commas and the MySQL default words from the stored tokens instead of literals, and in
        /// re-indenting the column list through lzbasetype.AdjustPos.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string pRTT_1 = "";
            string pRTT_0 = "";
            TLzAlterTableOptionType aTLzAlterTableOptionType = atOption;
            string str;
            int a7;
            int i7, iki7, uc7, dc7, c7, a6, i6;
            TLz_DummyNode node_dummy;
            switch (aTLzAlterTableOptionType)
            {
                case TLzAlterTableOptionType.atoAddColumn:
                case TLzAlterTableOptionType.atoModifyColumn:
                case TLzAlterTableOptionType.atoChangeColumn:
                    {
                        pRTT_0 = _stAdd.AsPrettyText;
                        if (opt_rw_column != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, opt_rw_column.AsPrettyText);
                        }
                        if (_stColName != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _stColName.AsPrettyText);
                        }
                        // Parentheses here come from the parsed tokens, and only for non-DB2 add
                        // and modify column. Change column and DB2 never get them, whatever
                        // _withparens holds.
                        if (DBVendor != TDbVendor.DbVDB2 && _stLparen != null)
                        {
                            if (atOption == TLzAlterTableOptionType.atoAddColumn || atOption == TLzAlterTableOptionType.atoModifyColumn)
                            {
                                pRTT_0 = string.Concat(pRTT_0, _stLparen.AsPrettyText);
                            }
                        }
                        str = "";
                        int num = 0;
                        a7 = fields.Count() - 1;
                        i7 = num;
                        if (a7 >= i7)
                        {
                            a7++;
                            do
                            {
                                str = string.Concat(str, fields[i7].AsPrettyText);
                                if (i7 != fields.Count() - 1)
                                {
                                    // Separators are merged through u_nodes.PPComma. When a field
                                    // has no TokenBefore, this node's own _stComma pretty text
                                    // takes the place of the literal comma that GetAsText writes.
                                    if (fields[i7 + 1].TokenBefore != null)
                                    {
                                        str = u_nodes.PPComma(str, fields[i7 + 1].TokenBefore.AsPrettyText);
                                    }
                                    else
                                    {
                                        str = u_nodes.PPComma(str, _stComma.AsPrettyText);
                                    }
                                }
                                i7++;
                            }
                            while (i7 != a7);
                        }
                        if (str != null && str.Length > 0)
                        {
                            // The field list goes to AdjustPos together with the pretty length of
                            // the text built so far plus one. For a prefix whose GetPPLength is
                            // 14, AdjustPos receives 15.
                            pRTT_0 = string.Concat(pRTT_0, Separator, lzbasetype.AdjustPos(str, lzbasetype.GetPPLength(pRTT_0) + 1));
                        }
                        if (DBVendor != TDbVendor.DbVDB2 && _stRparen != null)
                        {
                            if (atOption == TLzAlterTableOptionType.atoAddColumn || atOption == TLzAlterTableOptionType.atoModifyColumn)
                            {
                                pRTT_0 = string.Concat(pRTT_0, _stRparen.AsPrettyText);
                            }
                        }
                        if (opt_first_after != null)
                        {
                            int num1 = 0;
                            iki7 = opt_first_after.RawTokens.Count() - 1;
                            i7 = num1;
                            if (iki7 >= i7)
                            {
                                iki7++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, opt_first_after.RawTokens[i7].AsPrettyText);
                                    i7++;
                                }
                                while (i7 != iki7);
                            }
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoAddConstraintIndex:
                    {
                        // Index, primary key, unique and foreign key read the stored _stLparen and
                        // _stRparen tokens instead of literals. Since the constructor does not
                        // create them, these branches rely on the parser having set them.
                        pRTT_0 = _stAdd.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stIndex.AsPrettyText);
                        if (opt_name != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, opt_name.AsPrettyText);
                        }
                        pRTT_0 = string.Concat(pRTT_0, _stLparen.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, getColumnNameList().AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, _stRparen.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoAddConstraintPK:
                    {
                        pRTT_0 = string.Concat(pRTT_1, _stAdd.AsPrettyText);
                        if (opt_constraint_with_name != null)
                        {
                            int num2 = 0;
                            uc7 = opt_constraint_with_name.RawTokens.Count() - 1;
                            i7 = num2;
                            if (uc7 >= i7)
                            {
                                uc7++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, opt_constraint_with_name.RawTokens[i7].AsPrettyText);
                                    i7++;
                                }
                                while (i7 != uc7);
                            }
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stPrimary.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stKey.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, _stLparen.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, getColumnNameList().AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, _stRparen.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoAddConstraintUnique:
                    {
                        pRTT_0 = string.Concat(pRTT_1, _stAdd.AsPrettyText);
                        if (opt_constraint_with_name != null)
                        {
                            int num3 = 0;
                            dc7 = opt_constraint_with_name.RawTokens.Count() - 1;
                            i7 = num3;
                            if (dc7 >= i7)
                            {
                                dc7++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, opt_constraint_with_name.RawTokens[i7].AsPrettyText);
                                    i7++;
                                }
                                while (i7 != dc7);
                            }
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stUnique.AsPrettyText);
                        if (opt_name != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, opt_name.AsPrettyText);
                        }
                        pRTT_0 = string.Concat(pRTT_0, _stLparen.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, getColumnNameList().AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, _stRparen.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoAddConstraintFK:
                    {
                        pRTT_0 = string.Concat(pRTT_1, _stAdd.AsPrettyText);
                        if (opt_constraint_with_name != null)
                        {
                            int num4 = 0;
                            c7 = opt_constraint_with_name.RawTokens.Count() - 1;
                            i7 = num4;
                            if (c7 >= i7)
                            {
                                c7++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, opt_constraint_with_name.RawTokens[i7].AsPrettyText);
                                    i7++;
                                }
                                while (i7 != c7);
                            }
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stForeign.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stKey.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, _stLparen.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, getColumnNameList().AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, _stRparen.AsPrettyText);
                        if (refclause != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, refclause.AsPrettyText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoOraclePhysicalAttrs:
                    {
                        pRTT_0 = _OraclePhysicalAttrs.AsPrettyText;
                        break;
                    }
                case TLzAlterTableOptionType.atoOracleLogClause:
                    {
                        pRTT_0 = _OracleLogClause.token1.AsPrettyText;
                        break;
                    }
                case TLzAlterTableOptionType.atoOracleTableP:
                    {
                        // The first non-null group wins, as in GetAsText. The explicit empty
                        // string in the last branch gives the same result as the plain version's
                        // preset.
                        if (_OracleCache != null)
                        {
                            pRTT_0 = _OracleCache.AsPrettyText;
                        }
                        else if (_OracleMonitoring != null)
                        {
                            pRTT_0 = _OracleMonitoring.AsPrettyText;
                        }
                        else if (_OracleRename != null)
                        {
                            pRTT_0 = _OracleRename.AsPrettyText;
                            if (_OracleRename2 != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _OracleRename2.AsPrettyText);
                            }
                            if (_OracleRename3 != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _OracleRename3.AsPrettyText);
                            }
                        }
                        else if (_OracleParallel != null)
                        {
                            pRTT_0 = _OracleParallel.AsPrettyText;
                            if (_OracleParallel2 != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _OracleParallel2.AsPrettyText);
                            }
                        }
                        else
                        {
                            pRTT_0 = "";
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoSetUnUsedColumn:
                    {
                        // The token slots and list joins match the set unused layout in GetAsText,
                        // with the pretty text of each piece.
                        pRTT_0 = _OracleDropColumn.token1.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleDropColumn.token2.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleDropColumn.token3.AsPrettyText);
                        if (_OracleDropColumn.list1 != null)
                        {
                            int num5 = 0;
                            a6 = _OracleDropColumn.list1.Count() - 1;
                            i6 = num5;
                            if (a6 >= i6)
                            {
                                a6++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, (_OracleDropColumn.list1[i6] as TLz_Attr).AsPrettyText);
                                    if (i6 != _OracleDropColumn.list1.Count() - 1)
                                    {
                                        pRTT_0 = string.Concat(pRTT_0, Separator, (_OracleDropColumn.list1[i6 + 1] as TLz_Attr).TokenBefore.AsPrettyText);
                                    }
                                    i6++;
                                }
                                while (i6 != a6);
                            }
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleDropColumn.token4.AsPrettyText);
                        if (_OracleDropColumn.node1 != null)
                        {
                            node_dummy = _OracleDropColumn.node1 as TLz_DummyNode;
                            int num6 = 0;
                            int num7 = node_dummy.RawTokens.Count() - 1;
                            i6 = num6;
                            if (num7 >= i6)
                            {
                                num7++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsPrettyText);
                                    i6++;
                                }
                                while (i6 != num7);
                            }
                        }
                        if (_OracleDropColumn.node2 != null)
                        {
                            node_dummy = _OracleDropColumn.node2 as TLz_DummyNode;
                            int num8 = 0;
                            int num9 = node_dummy.RawTokens.Count() - 1;
                            i6 = num8;
                            if (num9 >= i6)
                            {
                                num9++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsPrettyText);
                                    i6++;
                                }
                                while (i6 != num9);
                            }
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDropColumn:
                    // Uses the same vendor layouts as GetAsText. Vendors other than Oracle, MySQL
                    // and MSSQL still leave the result empty.
                    if (DBVendor != TDbVendor.DbVOracle)
                    {
                        if (DBVendor != TDbVendor.DbVMysql)
                        {
                            if (DBVendor != TDbVendor.DbVMssql)
                            {
                                break;
                            }
                            pRTT_0 = _stDrop.AsPrettyText;
                            int num10 = 0;
                            int num11 = _MssqlDropColumnOrConstraintList.Count() - 1;
                            i7 = num10;
                            if (num11 >= i7)
                            {
                                num11++;
                                do
                                {
                                    if ((_MssqlDropColumnOrConstraintList[i7] as TLz_DummyNode).token1 != null)
                                    {
                                        pRTT_0 = string.Concat(pRTT_0, Separator, (_MssqlDropColumnOrConstraintList[i7] as TLz_DummyNode).token1.AsPrettyText);
                                    }
                                    pRTT_0 = string.Concat(pRTT_0, Separator, (_MssqlDropColumnOrConstraintList[i7] as TLz_DummyNode).token2.AsPrettyText);
                                    if (i7 != _MssqlDropColumnOrConstraintList.Count() - 1)
                                    {
                                        pRTT_0 = string.Concat(pRTT_0, Separator, (_MssqlDropColumnOrConstraintList[i7 + 1] as TLz_DummyNode).TokenBefore.AsPrettyText);
                                    }
                                    i7++;
                                }
                                while (i7 != num11);
                            }
                            break;
                        }
                        else
                        {
                            pRTT_0 = _stDrop.AsPrettyText;
                            if (opt_rw_column != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, opt_rw_column.AsPrettyText);
                            }
                            pRTT_0 = string.Concat(pRTT_0, Separator, _stColName.AsPrettyText);
                            break;
                        }
                    }
                    else
                    {
                        pRTT_0 = _OracleDropColumn.token1.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleDropColumn.token2.AsPrettyText);
                        if (_OracleDropColumn.list1 != null)
                        {
                            int num12 = 0;
                            int num13 = _OracleDropColumn.list1.Count() - 1;
                            i6 = num12;
                            if (num13 >= i6)
                            {
                                num13++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, (_OracleDropColumn.list1[i6] as TLz_Attr).AsPrettyText);
                                    if (i6 != _OracleDropColumn.list1.Count() - 1)
                                    {
                                        pRTT_0 = string.Concat(pRTT_0, Separator, (_OracleDropColumn.list1[i6 + 1] as TLz_Attr).TokenBefore.AsPrettyText);
                                    }
                                    i6++;
                                }
                                while (i6 != num13);
                            }
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleDropColumn.token3.AsPrettyText);
                        if (_OracleDropColumn.node1 != null)
                        {
                            node_dummy = _OracleDropColumn.node1 as TLz_DummyNode;
                            int num14 = 0;
                            int num15 = node_dummy.RawTokens.Count() - 1;
                            i6 = num14;
                            if (num15 >= i6)
                            {
                                num15++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsPrettyText);
                                    i6++;
                                }
                                while (i6 != num15);
                            }
                        }
                        if (_OracleDropColumn.node2 != null)
                        {
                            node_dummy = _OracleDropColumn.node2 as TLz_DummyNode;
                            int num16 = 0;
                            int num17 = node_dummy.RawTokens.Count() - 1;
                            i6 = num16;
                            if (num17 >= i6)
                            {
                                num17++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsPrettyText);
                                    i6++;
                                }
                                while (i6 != num17);
                            }
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDropUnUsedColumn:
                case TLzAlterTableOptionType.atoDropColumnsContinue:
                    {
                        pRTT_0 = _OracleDropColumn.token1.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleDropColumn.token2.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleDropColumn.token3.AsPrettyText);
                        if (_OracleDropColumn.node1 != null)
                        {
                            node_dummy = _OracleDropColumn.node1 as TLz_DummyNode;
                            int num18 = 0;
                            int num19 = node_dummy.RawTokens.Count() - 1;
                            i6 = num18;
                            if (num19 >= i6)
                            {
                                num19++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsPrettyText);
                                    i6++;
                                }
                                while (i6 != num19);
                            }
                        }
                        if (_OracleDropColumn.node2 != null)
                        {
                            node_dummy = _OracleDropColumn.node2 as TLz_DummyNode;
                            int num20 = 0;
                            int num21 = node_dummy.RawTokens.Count() - 1;
                            i6 = num20;
                            if (num21 >= i6)
                            {
                                num21++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, node_dummy.RawTokens[i6].AsPrettyText);
                                    i6++;
                                }
                                while (i6 != num21);
                            }
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoRenameColumn:
                    {
                        pRTT_0 = _OracleRenameColumn.token1.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleRenameColumn.token2.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleRenameColumn.token3.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleRenameColumn.token4.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _OracleRenameColumn.token5.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoAddConstraint:
                    if (DBVendor != TDbVendor.DbVOracle)
                    {
                        if (DBVendor != TDbVendor.DbVMssql)
                        {
                            if (DBVendor != TDbVendor.DbVDB2)
                            {
                                break;
                            }
                            pRTT_0 = _stAdd.AsPrettyText;
                            pRTT_0 = string.Concat(pRTT_0, Separator, _Db2Constraint.AsPrettyText);
                            break;
                        }
                        else
                        {
                            // The MSSQL form resets to empty first, so a missing with word again
                            // makes the text begin with a separator.
                            pRTT_0 = "";
                            if (_stWith != null)
                            {
                                pRTT_0 = _stWith.AsPrettyText;
                            }
                            if (_stCheck != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _stCheck.AsPrettyText);
                            }
                            if (_stAdd != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _stAdd.AsPrettyText);
                            }
                            int num22 = 0;
                            int num23 = _ndTableConstraintList.Count() - 1;
                            i7 = num22;
                            if (num23 >= i7)
                            {
                                num23++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, (_ndTableConstraintList[i7] as TLzConstraint).AsPrettyText);
                                    if (i7 != _ndTableConstraintList.Count() - 1)
                                    {
                                        pRTT_0 = string.Concat(pRTT_0, Separator, (_ndTableConstraintList[i7 + 1] as TLzConstraint).TokenBefore.AsPrettyText);
                                    }
                                    i7++;
                                }
                                while (i7 != num23);
                            }
                            break;
                        }
                    }
                    else
                    {
                        pRTT_0 = _stAdd.AsPrettyText;
                        if (_OracleConstraintList != null)
                        {
                            int num24 = 0;
                            int num25 = _OracleConstraintList.Count() - 1;
                            i7 = num24;
                            if (num25 >= i7)
                            {
                                num25++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, (_OracleConstraintList[i7] as TLzConstraint).AsPrettyText);
                                    i7++;
                                }
                                while (i7 != num25);
                            }
                        }
                        else if (_OracleTableConstraint != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _OracleTableConstraint.AsPrettyText);
                        }
                        else if (TableConstraintList.Count() > 0)
                        {
                            // Uses the stored paren tokens. When item i has no TokenBefore, that
                            // item's own _stComma is written between items instead of a literal
                            // comma.
                            pRTT_0 = string.Concat(pRTT_0, gudusoft.gsqlparser.Units.lzbasetype.return_code);
                            if (_stLparen != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, _stLparen.AsPrettyText);
                            }
                            int num26 = 0;
                            int num27 = TableConstraintList.Count() - 1;
                            i7 = num26;
                            if (num27 >= i7)
                            {
                                num27++;
                                do
                                {
                                    pRTT_0 = string.Concat(pRTT_0, TableConstraintList[i7].AsPrettyText);
                                    if (i7 != TableConstraintList.Count() - 1)
                                    {
                                        if (TableConstraintList[i7].TokenBefore != null)
                                        {
                                            pRTT_0 = string.Concat(pRTT_0, TableConstraintList[i7].TokenBefore.AsPrettyText);
                                        }
                                        else
                                        {
                                            pRTT_0 = string.Concat(pRTT_0, TableConstraintList[i7]._stComma.AsPrettyText);
                                        }
                                    }
                                    i7++;
                                }
                                while (i7 != num27);
                            }
                            if (_stRparen != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, _stRparen.AsPrettyText);
                            }
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoModifyConstraint:
                    {
                        pRTT_0 = _stModify.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraint.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraintName.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _ndOracleConstraintState.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoRenameConstraint:
                    {
                        pRTT_0 = _stRename.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraint.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraintName.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stTo.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stNewConstraintName.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintPK:
                    {
                        pRTT_0 = _stDrop.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stPrimary.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stKey.AsPrettyText);
                        if (_ndCascade_keepdropIndex != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _ndCascade_keepdropIndex.AsPrettyText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintUnique:
                    if (DBVendor != TDbVendor.DbVOracle)
                    {
                        if (DBVendor != TDbVendor.DbVDB2)
                        {
                            break;
                        }
                        pRTT_0 = _stDrop.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stUnique.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraintName.AsPrettyText);
                        break;
                    }
                    else
                    {
                        pRTT_0 = _stDrop.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stUnique.AsPrettyText);
                        // The pretty Oracle form also puts a separator before the opening
                        // parenthesis, and it uses the stored paren tokens.
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stLparen.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, getColumnNameList().AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, _stRparen.AsPrettyText);
                        if (_ndCascade_keepdropIndex != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _ndCascade_keepdropIndex.AsPrettyText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraint:
                    {
                        pRTT_0 = _stDrop.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraint.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraintName.AsPrettyText);
                        if (_stCascade != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _stCascade.AsPrettyText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoAlterColumn:
                    if (DBVendor != TDbVendor.DbVMssql)
                    {
                        if (DBVendor != TDbVendor.DbVDB2)
                        {
                            if (DBVendor != TDbVendor.DbVMysql)
                            {
                                break;
                            }
                            // Pretty MySQL alter column writes the stored column, set, default and
                            // drop tokens, so _stSet and _stDefault are read whenever a default
                            // constant or a drop token is present.
                            pRTT_0 = _stAlter.AsPrettyText;
                            if (opt_rw_column != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, opt_rw_column.AsPrettyText);
                            }
                            pRTT_0 = string.Concat(pRTT_0, Separator, _stColName.AsPrettyText);
                            if (_stDefaultConst != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _stSet.AsPrettyText, Separator, _stDefault.AsPrettyText, Separator, _stDefaultConst.AsPrettyText);
                            }
                            if (_stDrop != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _stDrop.AsPrettyText, Separator, _stDefault.AsPrettyText);
                            }
                            break;
                        }
                        else
                        {
                            pRTT_0 = _stAlter.AsPrettyText;
                            if (_stColumn != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _stColumn.AsPrettyText);
                            }
                            pRTT_0 = string.Concat(pRTT_0, Separator, _Db2ColumnAlteration.AsPrettyText);
                            break;
                        }
                    }
                    else
                    {
                        // The MSSQL layout matches GetAsText, with the same order of precedence
                        // between type, add and drop.
                        pRTT_0 = _stAlter.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stColumn.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stColumnName.AsPrettyText);
                        if (_ndTypename != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _ndTypename.AsPrettyText);
                            if (_ndCollate != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _ndCollate.token1.AsPrettyText);
                                pRTT_0 = string.Concat(pRTT_0, Separator, _ndCollate.token2.AsPrettyText);
                            }
                            if (_ndNotNull != null)
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _ndNotNull.token1.AsPrettyText);
                                if (_ndNotNull.token2 != null)
                                {
                                    pRTT_0 = string.Concat(pRTT_0, Separator, _ndNotNull.token2.AsPrettyText);
                                }
                            }
                        }
                        else if (_stAdd != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _stAdd.AsPrettyText);
                            pRTT_0 = string.Concat(pRTT_0, Separator, _stRowGuidCol.AsPrettyText);
                        }
                        else if (_stDrop != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _stDrop.AsPrettyText);
                            pRTT_0 = string.Concat(pRTT_0, Separator, _stRowGuidCol.AsPrettyText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoCheckConstraint:
                    {
                        // Same construction as in GetAsText: each raw token is preceded by a
                        // separator, and an optional name list follows.
                        pRTT_0 = "";
                        int num28 = 0;
                        int num29 = _MssqlCheckConstraint.RawTokens.Count() - 1;
                        i7 = num28;
                        if (num29 >= i7)
                        {
                            num29++;
                            do
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _MssqlCheckConstraint.RawTokens[i7].AsPrettyText);
                                i7++;
                            }
                            while (i7 != num29);
                        }
                        if (_MssqlCheckConstraint.list1 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(_MssqlCheckConstraint.list1, false));
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoMssqlEnableTrigger:
                    {
                        pRTT_0 = "";
                        int num30 = 0;
                        int num31 = _MssqlEnableTrigger.RawTokens.Count() - 1;
                        i7 = num30;
                        if (num31 >= i7)
                        {
                            num31++;
                            do
                            {
                                pRTT_0 = string.Concat(pRTT_0, Separator, _MssqlEnableTrigger.RawTokens[i7].AsPrettyText);
                                i7++;
                            }
                            while (i7 != num31);
                        }
                        if (_MssqlEnableTrigger.list1 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(_MssqlEnableTrigger.list1, false));
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoRenameTable:
                    {
                        // Rename table appears later in this switch than in GetAsText, but its
                        // layout is the same.
                        pRTT_0 = _stAdd.AsPrettyText;
                        if (_stToAs != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _stToAs.AsPrettyText);
                        }
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stColName.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDb2PartitioningKeyDef:
                    {
                        pRTT_0 = _stAdd.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _Db2PartitioningKeyDef.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDb2RestrictOnDrop:
                    {
                        pRTT_0 = _stAdd.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stRestrict.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stOn.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stDrop.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoAlterConstraintCheck:
                    {
                        pRTT_0 = _stAlter.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stCheck.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraintName.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _Db2ConstraintAlteration.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoAlterConstraintFK:
                    {
                        pRTT_0 = _stAlter.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stForeign.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stKey.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraintName.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _Db2ConstraintAlteration.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintFK:
                    {
                        pRTT_0 = _stDrop.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stForeign.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stKey.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraintName.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintCheck:
                    {
                        pRTT_0 = _stDrop.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stCheck.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stConstraintName.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintPartitioningKey:
                    {
                        pRTT_0 = _stDrop.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stPartitioning.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stKey.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintRestrict:
                    {
                        pRTT_0 = _stDrop.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stRestrict.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stOn.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stDb2Drop.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDb2Misc:
                    {
                        // Tokens 2 to 7 are appended on their own when present, as in the plain
                        // form.
                        pRTT_0 = _ndDb2Misc.token1.AsPrettyText;
                        if (_ndDb2Misc.token2 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _ndDb2Misc.token2.AsPrettyText);
                        }
                        if (_ndDb2Misc.token3 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _ndDb2Misc.token3.AsPrettyText);
                        }
                        if (_ndDb2Misc.token4 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _ndDb2Misc.token4.AsPrettyText);
                        }
                        if (_ndDb2Misc.token5 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _ndDb2Misc.token5.AsPrettyText);
                        }
                        if (_ndDb2Misc.token6 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _ndDb2Misc.token6.AsPrettyText);
                        }
                        if (_ndDb2Misc.token7 != null)
                        {
                            pRTT_0 = string.Concat(pRTT_0, Separator, _ndDb2Misc.token7.AsPrettyText);
                        }
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintIndex:
                    {
                        pRTT_0 = _stDrop.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stIndex.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stIndexName.AsPrettyText);
                        break;
                    }
                case TLzAlterTableOptionType.atoDropConstraintKey:
                    {
                        pRTT_0 = _stDrop.AsPrettyText;
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stKey.AsPrettyText);
                        pRTT_0 = string.Concat(pRTT_0, Separator, _stIndexName.AsPrettyText);
                        break;
                    }
                default:
                    {
                        pRTT_0 = "";
                        break;
                    }
            }
            str = pRTT_0;
            return str;
        }
        /// <summary>
        /// Splits TableElementList by node type. Each column definition becomes a new TLzField in
        /// fields, carrying its name tagged as a field, its type, its parsed column constraints,
        /// the source node and its TokenBefore. Each constraint is parsed and added to
        /// TableConstraintList. Meeting any constraint while atOption is atoAddColumn switches it
        /// to atoAddConstraint, which changes how every later switch renders and walks this node.
        /// </summary>
        protected internal void analyzeElementList()
        {
            if (TableElementList != null)
            {
                int num = 0;
                int num1 = TableElementList.Count() - 1;
                int num2 = num;
                if (num1 >= num2)
                {
                    num1++;
                    do
                    {
                        // Elements are cast with as. One that is neither a column definition nor a
                        // constraint is skipped.
                        if ((TableElementList[num2] as TLz_Node).Nodetype == TNodeTag.T_ColumnDef)
                        {
                            TLzColumnDef element = TableElementList[num2] as TLzColumnDef;
                            TLzField containment = new TLzField(this);
                            containment.FieldType = TLzFieldType.lftColumn;
                            containment.ColumnName = element.ColumnName;
                            containment.ColumnName.DBObjType = TDBObjType.ttObjField;
                            containment.FieldDataType = element.ColumnType;
                            // Each raw column constraint is parsed with this option as parent
                            // before it is added to the field, so the field holds parsed
                            // constraints in source order.
                            if (element.RawColumnConstraintList != null)
                            {
                                int num3 = 0;
                                int num4 = element.RawColumnConstraintList.Count() - 1;
                                int num5 = num3;
                                if (num4 >= num5)
                                {
                                    num4++;
                                    do
                                    {
                                        (element.RawColumnConstraintList[num5] as TLzConstraint).doParse(this, this.OwnerStmt, TLzOwnerLocation.elAlterTableOption);
                                        containment.ColumnConstraints.Add(element.RawColumnConstraintList[num5] as TLzConstraint);
                                        num5++;
                                    }
                                    while (num5 != num4);
                                }
                            }
                            // Keeping the source node and its TokenBefore lets the renderers reuse
                            // the original separator between fields.
                            containment.orignode = element;
                            containment.TokenBefore = element.TokenBefore;
                            this.fields.Add(containment);
                        }
                        if ((TableElementList[num2] as TLz_Node).Nodetype == TNodeTag.T_Constraint)
                        {
                            (TableElementList[num2] as TLzConstraint).doParse(this, this.OwnerStmt, TLzOwnerLocation.elAlterTableOption);
                            this.TableConstraintList.Add(TableElementList[num2] as TLzConstraint);
                            // Only add column is switched. With the elements a int and primary key
                            // (a), the column still lands in fields, but the option then renders
                            // and walks through the add constraint branch, using
                            // TableConstraintList.
                            if (this.atOption == TLzAlterTableOptionType.atoAddColumn)
                            {
                                this.atOption = TLzAlterTableOptionType.atoAddConstraint;
                            }
                        }
                        num2++;
                    }
                    while (num2 != num1);
                }
            }
        }
        /// <summary>
        /// Single-column counterpart of the column branch in analyzeElementList; a null argument
        /// adds nothing. DoParse calls it before analyzeElementList, so when both columnDef and
        /// TableElementList are set, this column comes first in fields and takes index 0.
        /// </summary>
        protected internal void analyzeColumnDef(TLzColumnDef pcolumnDef)
        {
            if (pcolumnDef != null)
            {
                TLzField containment = new TLzField(this);
                containment.FieldType = TLzFieldType.lftColumn;
                containment.ColumnName = pcolumnDef.ColumnName;
                containment.ColumnName.DBObjType = TDBObjType.ttObjField;
                containment.FieldDataType = pcolumnDef.ColumnType;
                if (pcolumnDef.RawColumnConstraintList != null)
                {
                    int num = 0;
                    int num1 = pcolumnDef.RawColumnConstraintList.Count() - 1;
                    int num2 = num;
                    if (num1 >= num2)
                    {
                        num1++;
                        do
                        {
                            (pcolumnDef.RawColumnConstraintList[num2] as TLzConstraint).doParse(this, this.OwnerStmt, TLzOwnerLocation.elAlterTableOption);
                            containment.ColumnConstraints.Add(pcolumnDef.RawColumnConstraintList[num2] as TLzConstraint);
                            num2++;
                        }
                        while (num2 != num1);
                    }
                }
                containment.orignode = pcolumnDef;
                containment.TokenBefore = pcolumnDef.TokenBefore;
                this.fields.Add(containment);
            }
        }
        /// <summary>
        /// Tags the names this option mentions with their object kind and fills the column name
        /// list that the renderers read. It does nothing until OwnerStmt is set, which DoParse does
        /// first. Add and modify column need no work here, because analyzeColumnDef and
        /// analyzeElementList already tagged their column names.
        /// </summary>
        protected internal void DoMarkField()
        {
            if (OwnerStmt != null)
            {
                TLzAlterTableOptionType aTLzAlterTableOptionType = atOption;
                switch (aTLzAlterTableOptionType)
                {
                    case TLzAlterTableOptionType.atoAddColumn:
                    case TLzAlterTableOptionType.atoModifyColumn:
                        break;
                    case TLzAlterTableOptionType.atoAddConstraintIndex:
                        // The constraint cases clear the list before refilling it from columnList,
                        // so calling this twice does not duplicate names. Every copied name is
                        // then tagged as a field, and the optional index name is tagged as an
                        // index.
                        if (opt_name != null)
                        {
                            opt_name.DBObjType = TDBObjType.ttObjIndex;
                        }
                        getColumnNameList().Clear();
                        gudusoft.gsqlparser.Units.sqlstatement.TLz_listToTLz_AttrList(columnList, getColumnNameList());
                        getColumnNameList().setDBObjectType(TDBObjType.ttObjField);
                        break;
                    case TLzAlterTableOptionType.atoAddConstraintPK:
                        getColumnNameList().Clear();
                        gudusoft.gsqlparser.Units.sqlstatement.TLz_listToTLz_AttrList(columnList, getColumnNameList());
                        getColumnNameList().setDBObjectType(TDBObjType.ttObjField);
                        break;
                    case TLzAlterTableOptionType.atoAddConstraintUnique:
                        getColumnNameList().Clear();
                        gudusoft.gsqlparser.Units.sqlstatement.TLz_listToTLz_AttrList(columnList, getColumnNameList());
                        getColumnNameList().setDBObjectType(TDBObjType.ttObjField);
                        break;
                    case TLzAlterTableOptionType.atoAddConstraintFK:
                        getColumnNameList().Clear();
                        gudusoft.gsqlparser.Units.sqlstatement.TLz_listToTLz_AttrList(columnList, getColumnNameList());
                        getColumnNameList().setDBObjectType(TDBObjType.ttObjField);
                        // The reference clause is parsed after the local columns, with this option
                        // as parent and the alter-table-option location.
                        if (refclause != null)
                        {
                            refclause.doParse(this, this.OwnerStmt, TLzOwnerLocation.elAlterTableOption);
                        }
                        break;
                    case TLzAlterTableOptionType.atoOracleTableP:
                        // Whenever the rename group is present, its third token is tagged as a
                        // table.
                        if (_OracleRename != null)
                        {
                            _OracleRename3.DBObjType = TDBObjType.ttObjTable;
                        }
                        break;
                    case TLzAlterTableOptionType.atoSetUnUsedColumn:
                        // Either the whole column list is copied and tagged, or the single column
                        // token is tagged and _ndColumnName is added. Unlike the constraint cases,
                        // these branches add to the list without clearing it first.
                        if (_OracleDropColumn.list1 != null)
                        {
                            gudusoft.gsqlparser.Units.sqlstatement.TLz_listToTLz_AttrList(_OracleDropColumn.list1, getColumnNameList());
                            getColumnNameList().setDBObjectType(TDBObjType.ttObjField);
                        }
                        else
                        {
                            _OracleDropColumn.token4.DBObjType = TDBObjType.ttObjField;
                            getColumnNameList().Add(_ndColumnName);
                        }
                        break;
                    case TLzAlterTableOptionType.atoDropColumn:
                        // Oracle marks the column list, or token3 with _ndColumnName. MySQL tags
                        // the last token of _ndColumnName and adds that node. MSSQL adds the node1
                        // of every drop item.
                        if (this.DBVendor == TDbVendor.DbVOracle)
                        {
                            if (_OracleDropColumn.list1 != null)
                            {
                                gudusoft.gsqlparser.Units.sqlstatement.TLz_listToTLz_AttrList(_OracleDropColumn.list1, getColumnNameList());
                                getColumnNameList().setDBObjectType(TDBObjType.ttObjField);
                            }
                            else
                            {
                                _OracleDropColumn.token3.DBObjType = TDBObjType.ttObjField;
                                getColumnNameList().Add(_ndColumnName);
                            }
                        }
                        else if (this.DBVendor == TDbVendor.DbVMysql)
                        {
                            _ndColumnName.LastToken.DBObjType = TDBObjType.ttObjField;
                            getColumnNameList().Add(_ndColumnName);
                        }
                        else if (this.DBVendor == TDbVendor.DbVMssql)
                        {
                            int num = 0;
                            int num1 = _MssqlDropColumnOrConstraintList.Count() - 1;
                            int num2 = num;
                            if (num1 >= num2)
                            {
                                num1++;
                                do
                                {
                                    TLz_DummyNode element = _MssqlDropColumnOrConstraintList[num2] as TLz_DummyNode;
                                    getColumnNameList().Add(element.node1 as TLz_Attr);
                                    num2++;
                                }
                                while (num2 != num1);
                            }
                            // For MSSQL the whole list is tagged as fields once, after the loop
                            // ends.
                            getColumnNameList().setDBObjectType(TDBObjType.ttObjField);
                        }
                        break;
                    case TLzAlterTableOptionType.atoRenameColumn:
                        // Both the old and the new column tokens of rename column are tagged as
                        // fields.
                        _OracleRenameColumn.token3.DBObjType = TDBObjType.ttObjField;
                        _OracleRenameColumn.token5.DBObjType = TDBObjType.ttObjField;
                        break;
                    case TLzAlterTableOptionType.atoDropConstraintUnique:
                        // The list is rebuilt only when a column list was parsed. For DB2, which
                        // drops by name, it is left as it was.
                        if (_lstColumnDefList != null)
                        {
                            getColumnNameList().Clear();
                            gudusoft.gsqlparser.Units.sqlstatement.TLz_listToTLz_AttrList(_lstColumnDefList, getColumnNameList());
                            getColumnNameList().setDBObjectType(TDBObjType.ttObjField);
                        }
                        break;
                    case TLzAlterTableOptionType.atoAlterColumn:
                        // Each vendor reaches its column name differently: MSSQL through
                        // _stColumnName, DB2 through the TLz_Db2ColumnAlteration node, and MySQL
                        // through the last token of _stColName.
                        if (this.DBVendor == TDbVendor.DbVMssql)
                        {
                            _stColumnName.DBObjType = TDBObjType.ttObjField;
                        }
                        else if (this.DBVendor == TDbVendor.DbVDB2)
                        {
                            (this._Db2ColumnAlteration as TLz_Db2ColumnAlteration)._stTableColumnName.DBObjType = TDBObjType.ttObjField;
                        }
                        else if (this.DBVendor == TDbVendor.DbVMysql)
                        {
                            _stColName.LastToken.DBObjType = TDBObjType.ttObjField;
                        }
                        break;
                    case TLzAlterTableOptionType.atoMssqlEnableTrigger:
                        if (_MssqlEnableTrigger.list1 != null)
                        {
                            int num3 = 0;
                            int num4 = _MssqlEnableTrigger.list1.Count() - 1;
                            int num5 = num3;
                            if (num4 >= num5)
                            {
                                num4++;
                                do
                                {
                                    // Only entries that are source tokens are tagged as triggers;
                                    // entries of any other type keep their kind.
                                    if (_MssqlEnableTrigger.list1[num5] is TSourceToken)
                                    {
                                        (_MssqlEnableTrigger.list1[num5] as TSourceToken).DBObjType = TDBObjType.ttObjTrigger;
                                    }
                                    num5++;
                                }
                                while (num5 != num4);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Creates the three owned lists empty, and pre-builds the keyword tokens add, foreign,
        /// key, unique, primary and index with their default text. The branches that read these
        /// tokens without checks therefore still have values when the parser did not supply them.
        /// Other tokens and nodes stay null until the parser fills them. The column name list is
        /// created later, on demand.
        /// </summary>
        public TLzAlterTableOption(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_AlterTableOption;
			fields = new TLzFieldList(false);
			TableConstraintList = new TLzConstraintList(false);
			ConstraintColumnList = new TLzConstraintColumnList(false);
			columnDef = null;
			TableElementList = null;
			columnList = null;
			column_list_withparens = null;
			refclause = null;
			_withparens = false;
			_stAdd = new TSourceToken(this);
			_stAdd.AsText = "add";
			_stForeign = new TSourceToken(this);
			_stForeign.AsText = "foreign";
			_stKey = new TSourceToken(this);
			_stKey.AsText = "key";
			_stUnique = new TSourceToken(this);
			_stUnique.AsText = "unique";
			_stPrimary = new TSourceToken(this);
			_stPrimary.AsText = "primary";
			_stIndex = new TSourceToken(this);
			_stIndex.AsText = "index";
			fColumnNameList = null;
		}

        /// <summary>
        /// Runs its body once; Disposed_ turns later calls into no-ops. Owned lists are cleared and
        /// freed before the base class disposes, and the column name list is freed only if
        /// getColumnNameList ever created it.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                fields.Clear();
                fields.Free();
                TableConstraintList.Clear();
                TableConstraintList.Free();
                ConstraintColumnList.Clear();
                ConstraintColumnList.Free();
                if (fColumnNameList != null)
                {
                    fColumnNameList.Free();
                }
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Fills the derived lists for this option, then marks the names it refers to. Returns 0 on
        /// success and -1 if anything throws. The exception is stored in CurrentException and then cleared, so
        /// it never reaches the caller and the -1 is the only sign of failure.
        /// </summary>
        public int DoParse(TCustomSqlStatement psql)
        {
            // Stays -1 unless every step below finishes without throwing.
            int num = -1;
            // Set before anything else, because DoMarkField and every constraint parse below read
            // OwnerStmt.
            OwnerStmt = psql;
            try
            {
                // Fields are built first, from the single column definition and then from the
                // element list. The element list may switch atOption, so the switch below sees the
                // updated value.
                if (columnDef != null)
                {
                    analyzeColumnDef(columnDef);
                }
                if (TableElementList != null)
                {
                    analyzeElementList();
                }
                TLzAlterTableOptionType aTLzAlterTableOptionType = atOption;
                switch (aTLzAlterTableOptionType)
                {
                    case TLzAlterTableOptionType.atoRenameTable:
                        {
                            // The new table name is tagged as a table. It is passed on as
                            // NewTableName only when the owning statement is an ALTER TABLE
                            // statement.
                            _stColName.LastToken.DBObjType = TDBObjType.ttObjTable;
                            if (psql.SqlStatementType == TSqlStatementType.sstAlterTable)
                            {
                                (psql as TAlterTableStatement).NewTableName = _ndColumnName;
                            }
                            break;
                        }
                    case TLzAlterTableOptionType.atoAddConstraint:
                        {
                            // Add constraint parses the vendor-specific constraint nodes and
                            // appends them to TableConstraintList, which may already hold
                            // constraints from the element list. Vendors other than Oracle, MSSQL
                            // and DB2 add nothing here.
                            if (DBVendor != TDbVendor.DbVOracle)
                            {
                                if (DBVendor != TDbVendor.DbVMssql)
                                {
                                    if (DBVendor != TDbVendor.DbVDB2)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        _Db2Constraint.doParse(this, OwnerStmt, TLzOwnerLocation.elAlterTableOption);
                                        TableConstraintList.Add(_Db2Constraint);
                                        break;
                                    }
                                }
                                else
                                {
                                    int num1 = 0;
                                    int num2 = _ndTableConstraintList.Count() - 1;
                                    int num3 = num1;
                                    if (num2 >= num3)
                                    {
                                        num2++;
                                        do
                                        {
                                            (_ndTableConstraintList[num3] as TLzConstraint).doParse(this, OwnerStmt, TLzOwnerLocation.elAlterTableOption);
                                            TableConstraintList.Add(_ndTableConstraintList[num3] as TLzConstraint);
                                            num3++;
                                        }
                                        while (num3 != num2);
                                    }
                                    break;
                                }
                            }
                            else
                            {
                                // Oracle uses its constraint list when present, otherwise the
                                // single table constraint, and parses each one before adding it.
                                if (_OracleConstraintList != null)
                                {
                                    int num4 = 0;
                                    int num5 = _OracleConstraintList.Count() - 1;
                                    int num6 = num4;
                                    if (num5 >= num6)
                                    {
                                        num5++;
                                        do
                                        {
                                            (_OracleConstraintList[num6] as TLzConstraint).doParse(this, OwnerStmt, TLzOwnerLocation.elAlterTableOption);
                                            TableConstraintList.Add(_OracleConstraintList[num6] as TLzConstraint);
                                            num6++;
                                        }
                                        while (num6 != num5);
                                    }
                                    break;
                                }
                                else
                                {
                                    if (_OracleTableConstraint != null)
                                    {
                                        _OracleTableConstraint.doParse(this, OwnerStmt, TLzOwnerLocation.elAlterTableOption);
                                        TableConstraintList.Add(_OracleTableConstraint);
                                    }
                                    break;
                                }
                            }
                        }
                }
                // Marking runs last, so it sees the final atOption and lists that are already
                // filled.
                DoMarkField();
                num = 0;
            }
            catch (Exception e)
            {
                Borland.Delphi.Units.System.CurrentException = e;
                Borland.Delphi.Units.System.CurrentException = null;
            }
            return num;
        }

        /// <summary>
        /// Walks this option for a visitor in the same order GetAsPrettyText renders it: PreExecute
        /// on this node, then each child token, node or list, then PostExecute. Nothing happens
        /// when the visitor has stopped. Depth goes up by one for the walk and comes back down in
        /// the finally block.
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
                        TLzAlterTableOptionType aTLzAlterTableOptionType = atOption;
                        int num, num1, num2, i2, i1, ii6;
                        TLz_DummyNode empty;
                        switch (aTLzAlterTableOptionType)
                        {
                            case TLzAlterTableOptionType.atoAddColumn:
                            case TLzAlterTableOptionType.atoModifyColumn:
                            case TLzAlterTableOptionType.atoChangeColumn:
                                {
                                    _stAdd.Iterate(pVisitor);
                                    if (opt_rw_column != null)
                                    {
                                        opt_rw_column.Iterate(pVisitor);
                                    }
                                    if (_stColName != null)
                                    {
                                        _stColName.Iterate(pVisitor);
                                    }
                                    // The parentheses are visited under the same condition under
                                    // which GetAsPrettyText renders them.
                                    if (DBVendor != TDbVendor.DbVDB2 && _stLparen != null)
                                    {
                                        if (atOption == TLzAlterTableOptionType.atoAddColumn || atOption == TLzAlterTableOptionType.atoModifyColumn)
                                        {
                                            _stLparen.Iterate(pVisitor);
                                        }
                                    }
                                    int num3 = 0;
                                    num = fields.Count() - 1;
                                    num1 = num3;
                                    if (num >= num1)
                                    {
                                        num++;
                                        do
                                        {
                                            fields[num1].Iterate(pVisitor);
                                            if (num1 != fields.Count() - 1)
                                            {
                                                // When the next field has no TokenBefore, this
                                                // node's _stComma is visited instead. If that is
                                                // also null, nothing is visited between the two
                                                // fields.
                                                if (fields[num1 + 1].TokenBefore != null)
                                                {
                                                    fields[num1 + 1].TokenBefore.Iterate(pVisitor);
                                                }
                                                else if (_stComma != null)
                                                {
                                                    _stComma.Iterate(pVisitor);
                                                }
                                            }
                                            num1++;
                                        }
                                        while (num1 != num);
                                    }
                                    if (DBVendor != TDbVendor.DbVDB2 && _stRparen != null)
                                    {
                                        if (atOption == TLzAlterTableOptionType.atoAddColumn || atOption == TLzAlterTableOptionType.atoModifyColumn)
                                        {
                                            _stRparen.Iterate(pVisitor);
                                        }
                                    }
                                    if (opt_first_after != null)
                                    {
                                        int num4 = 0;
                                        num2 = opt_first_after.RawTokens.Count() - 1;
                                        num1 = num4;
                                        if (num2 >= num1)
                                        {
                                            num2++;
                                            do
                                            {
                                                opt_first_after.RawTokens[num1].Iterate(pVisitor);
                                                num1++;
                                            }
                                            while (num1 != num2);
                                        }
                                    }
                                    break;
                                }
                            case TLzAlterTableOptionType.atoRenameTable:
                                {
                                    _stAdd.Iterate(pVisitor);
                                    if (_stToAs != null)
                                    {
                                        _stToAs.Iterate(pVisitor);
                                    }
                                    _stColName.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoAddConstraintIndex:
                                {
                                    _stAdd.Iterate(pVisitor);
                                    _stIndex.Iterate(pVisitor);
                                    if (opt_name != null)
                                    {
                                        opt_name.Iterate(pVisitor);
                                    }
                                    // Column names are visited through the list DoMarkField built,
                                    // so a walk before DoParse visits no column names.
                                    _stLparen.Iterate(pVisitor);
                                    getColumnNameList().Iterate(pVisitor);
                                    _stRparen.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoAddConstraintPK:
                                {
                                    _stAdd.Iterate(pVisitor);
                                    if (opt_constraint_with_name != null)
                                    {
                                        int num5 = 0;
                                        num = opt_constraint_with_name.RawTokens.Count() - 1;
                                        num1 = num5;
                                        if (num >= num1)
                                        {
                                            num++;
                                            do
                                            {
                                                opt_constraint_with_name.RawTokens[num1].Iterate(pVisitor);
                                                num1++;
                                            }
                                            while (num1 != num);
                                        }
                                    }
                                    _stPrimary.Iterate(pVisitor);
                                    _stKey.Iterate(pVisitor);
                                    _stLparen.Iterate(pVisitor);
                                    getColumnNameList().Iterate(pVisitor);
                                    _stRparen.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoAddConstraintUnique:
                                {
                                    _stAdd.Iterate(pVisitor);
                                    if (opt_constraint_with_name != null)
                                    {
                                        int num6 = 0;
                                        num2 = opt_constraint_with_name.RawTokens.Count() - 1;
                                        num1 = num6;
                                        if (num2 >= num1)
                                        {
                                            num2++;
                                            do
                                            {
                                                opt_constraint_with_name.RawTokens[num1].Iterate(pVisitor);
                                                num1++;
                                            }
                                            while (num1 != num2);
                                        }
                                    }
                                    _stUnique.Iterate(pVisitor);
                                    if (opt_name != null)
                                    {
                                        opt_name.Iterate(pVisitor);
                                    }
                                    _stLparen.Iterate(pVisitor);
                                    getColumnNameList().Iterate(pVisitor);
                                    _stRparen.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoAddConstraintFK:
                                {
                                    _stAdd.Iterate(pVisitor);
                                    if (opt_constraint_with_name != null)
                                    {
                                        int num7 = 0;
                                        i2 = opt_constraint_with_name.RawTokens.Count() - 1;
                                        num1 = num7;
                                        if (i2 >= num1)
                                        {
                                            i2++;
                                            do
                                            {
                                                opt_constraint_with_name.RawTokens[num1].Iterate(pVisitor);
                                                num1++;
                                            }
                                            while (num1 != i2);
                                        }
                                    }
                                    _stForeign.Iterate(pVisitor);
                                    _stKey.Iterate(pVisitor);
                                    _stLparen.Iterate(pVisitor);
                                    getColumnNameList().Iterate(pVisitor);
                                    _stRparen.Iterate(pVisitor);
                                    if (refclause != null)
                                    {
                                        refclause.Iterate(pVisitor);
                                    }
                                    break;
                                }
                            case TLzAlterTableOptionType.atoOraclePhysicalAttrs:
                                {
                                    _OraclePhysicalAttrs.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoOracleLogClause:
                                {
                                    _OracleLogClause.token1.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoOracleTableP:
                                {
                                    // Only the first non-null Oracle table group is visited,
                                    // matching the renderers.
                                    if (_OracleCache != null)
                                    {
                                        _OracleCache.Iterate(pVisitor);
                                    }
                                    else if (_OracleMonitoring != null)
                                    {
                                        _OracleMonitoring.Iterate(pVisitor);
                                    }
                                    else if (_OracleRename != null)
                                    {
                                        _OracleRename.Iterate(pVisitor);
                                        if (_OracleRename2 != null)
                                        {
                                            _OracleRename2.Iterate(pVisitor);
                                        }
                                        if (_OracleRename3 != null)
                                        {
                                            _OracleRename3.Iterate(pVisitor);
                                        }
                                    }
                                    else if (_OracleParallel != null)
                                    {
                                        _OracleParallel.Iterate(pVisitor);
                                        if (_OracleParallel2 != null)
                                        {
                                            _OracleParallel2.Iterate(pVisitor);
                                        }
                                    }
                                    break;
                                }
                            case TLzAlterTableOptionType.atoSetUnUsedColumn:
                                {
                                    // Visits the set unused parts in render order: three tokens,
                                    // the column list with its separators, token4, then the raw
                                    // tokens of the trailing nodes.
                                    _OracleDropColumn.token1.Iterate(pVisitor);
                                    _OracleDropColumn.token2.Iterate(pVisitor);
                                    _OracleDropColumn.token3.Iterate(pVisitor);
                                    if (_OracleDropColumn.list1 != null)
                                    {
                                        int num8 = 0;
                                        i1 = _OracleDropColumn.list1.Count() - 1;
                                        ii6 = num8;
                                        if (i1 >= ii6)
                                        {
                                            i1++;
                                            do
                                            {
                                                (_OracleDropColumn.list1[ii6] as TLz_Attr).Iterate(pVisitor);
                                                if (ii6 != _OracleDropColumn.list1.Count() - 1)
                                                {
                                                    (_OracleDropColumn.list1[ii6 + 1] as TLz_Attr).TokenBefore.Iterate(pVisitor);
                                                }
                                                ii6++;
                                            }
                                            while (ii6 != i1);
                                        }
                                    }
                                    _OracleDropColumn.token4.Iterate(pVisitor);
                                    if (_OracleDropColumn.node1 != null)
                                    {
                                        empty = _OracleDropColumn.node1 as TLz_DummyNode;
                                        int num8 = 0;
                                        int num9 = empty.RawTokens.Count() - 1;
                                        ii6 = num8;
                                        if (num9 >= ii6)
                                        {
                                            num9++;
                                            do
                                            {
                                                empty.RawTokens[ii6].Iterate(pVisitor);
                                                ii6++;
                                            }
                                            while (ii6 != num9);
                                        }
                                    }
                                    if (_OracleDropColumn.node2 != null)
                                    {
                                        empty = _OracleDropColumn.node2 as TLz_DummyNode;
                                        int num10 = 0;
                                        int num15 = empty.RawTokens.Count() - 1;
                                        ii6 = num10;
                                        if (num15 >= ii6)
                                        {
                                            num15++;
                                            do
                                            {
                                                empty.RawTokens[ii6].Iterate(pVisitor);
                                                ii6++;
                                            }
                                            while (ii6 != num15);
                                        }
                                    }
                                    break;
                                }
                            case TLzAlterTableOptionType.atoDropColumn:
                                // Vendors other than Oracle, MySQL and MSSQL visit nothing for
                                // drop column, although PreExecute and PostExecute still run for
                                // this node.
                                if (this.DBVendor == TDbVendor.DbVOracle)
                                {
                                    _OracleDropColumn.token1.Iterate(pVisitor);
                                    _OracleDropColumn.token2.Iterate(pVisitor);
                                    if (_OracleDropColumn.list1 != null)
                                    {
                                        int num11 = 0;
                                        int ii = _OracleDropColumn.list1.Count() - 1;
                                        ii6 = num11;
                                        if (ii >= ii6)
                                        {
                                            ii++;
                                            do
                                            {
                                                (_OracleDropColumn.list1[ii6] as TLz_Attr).Iterate(pVisitor);
                                                if (ii6 != _OracleDropColumn.list1.Count() - 1)
                                                {
                                                    (_OracleDropColumn.list1[ii6 + 1] as TLz_Attr).TokenBefore.Iterate(pVisitor);
                                                }
                                                ii6++;
                                            }
                                            while (ii6 != ii);
                                        }
                                    }
                                    _OracleDropColumn.token3.Iterate(pVisitor);
                                    if (_OracleDropColumn.node1 != null)
                                    {
                                        empty = _OracleDropColumn.node1 as TLz_DummyNode;
                                        int num12 = 0;
                                        int num13 = empty.RawTokens.Count() - 1;
                                        ii6 = num12;
                                        if (num13 >= ii6)
                                        {
                                            num13++;
                                            do
                                            {
                                                empty.RawTokens[ii6].Iterate(pVisitor);
                                                ii6++;
                                            }
                                            while (ii6 != num13);
                                        }
                                    }
                                    if (_OracleDropColumn.node2 != null)
                                    {
                                        empty = _OracleDropColumn.node2 as TLz_DummyNode;
                                        int num14 = 0;
                                        int ix = empty.RawTokens.Count() - 1;
                                        ii6 = num14;
                                        if (ix >= ii6)
                                        {
                                            ix++;
                                            do
                                            {
                                                empty.RawTokens[ii6].Iterate(pVisitor);
                                                ii6++;
                                            }
                                            while (ii6 != ix);
                                        }
                                    }
                                }
                                else if (this.DBVendor == TDbVendor.DbVMysql)
                                {
                                    _stDrop.Iterate(pVisitor);
                                    if (opt_rw_column != null)
                                    {
                                        opt_rw_column.Iterate(pVisitor);
                                    }
                                    _stColName.Iterate(pVisitor);
                                }
                                else if (this.DBVendor == TDbVendor.DbVMssql)
                                {
                                    _stDrop.Iterate(pVisitor);
                                    int num16 = 0;
                                    num = _MssqlDropColumnOrConstraintList.Count() - 1;
                                    num1 = num16;
                                    if (num >= num1)
                                    {
                                        num++;
                                        do
                                        {
                                            if ((_MssqlDropColumnOrConstraintList[num1] as TLz_DummyNode).token1 != null)
                                            {
                                                (_MssqlDropColumnOrConstraintList[num1] as TLz_DummyNode).token1.Iterate(pVisitor);
                                            }
                                            (_MssqlDropColumnOrConstraintList[num1] as TLz_DummyNode).token2.Iterate(pVisitor);
                                            if (num1 != _MssqlDropColumnOrConstraintList.Count() - 1)
                                            {
                                                (_MssqlDropColumnOrConstraintList[num1 + 1] as TLz_DummyNode).TokenBefore.Iterate(pVisitor);
                                            }
                                            num1++;
                                        }
                                        while (num1 != num);
                                    }
                                }
                                break;
                            case TLzAlterTableOptionType.atoDropUnUsedColumn:
                            case TLzAlterTableOptionType.atoDropColumnsContinue:
                                {
                                    _OracleDropColumn.token1.Iterate(pVisitor);
                                    _OracleDropColumn.token2.Iterate(pVisitor);
                                    _OracleDropColumn.token3.Iterate(pVisitor);
                                    if (_OracleDropColumn.node1 != null)
                                    {
                                        empty = _OracleDropColumn.node1 as TLz_DummyNode;
                                        int num17 = 0;
                                        int num18 = empty.RawTokens.Count() - 1;
                                        ii6 = num17;
                                        if (num18 >= ii6)
                                        {
                                            num18++;
                                            do
                                            {
                                                empty.RawTokens[ii6].Iterate(pVisitor);
                                                ii6++;
                                            }
                                            while (ii6 != num18);
                                        }
                                    }
                                    if (_OracleDropColumn.node2 != null)
                                    {
                                        empty = _OracleDropColumn.node2 as TLz_DummyNode;
                                        int num19 = 0;
                                        int num20 = empty.RawTokens.Count() - 1;
                                        ii6 = num19;
                                        if (num20 >= ii6)
                                        {
                                            num20++;
                                            do
                                            {
                                                empty.RawTokens[ii6].Iterate(pVisitor);
                                                ii6++;
                                            }
                                            while (ii6 != num20);
                                        }
                                    }
                                    break;
                                }
                            case TLzAlterTableOptionType.atoRenameColumn:
                                {
                                    _OracleRenameColumn.token1.Iterate(pVisitor);
                                    _OracleRenameColumn.token2.Iterate(pVisitor);
                                    _OracleRenameColumn.token3.Iterate(pVisitor);
                                    _OracleRenameColumn.token4.Iterate(pVisitor);
                                    _OracleRenameColumn.token5.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoAddConstraint:
                                // Oracle add constraint visits the same source the renderers pick.
                                // In the element-list form, the piece visited after item i is its
                                // own TokenBefore or, if that is null, its _stComma. Neither is
                                // visited when both are null.
                                if (this.DBVendor == TDbVendor.DbVOracle)
                                {
                                    _stAdd.Iterate(pVisitor);
                                    if (_OracleConstraintList != null)
                                    {
                                        int num21 = 0;
                                        int num22 = _OracleConstraintList.Count() - 1;
                                        num1 = num21;
                                        if (num22 >= num1)
                                        {
                                            num22++;
                                            do
                                            {
                                                (_OracleConstraintList[num1] as TLzConstraint).Iterate(pVisitor);
                                                num1++;
                                            }
                                            while (num1 != num22);
                                        }
                                    }
                                    else if (_OracleTableConstraint != null)
                                    {
                                        _OracleTableConstraint.Iterate(pVisitor);
                                    }
                                    else if (TableConstraintList.Count() > 0)
                                    {
                                        if (_stLparen != null)
                                        {
                                            _stLparen.Iterate(pVisitor);
                                        }
                                        int num23 = 0;
                                        int num24 = TableConstraintList.Count() - 1;
                                        num1 = num23;
                                        if (num24 >= num1)
                                        {
                                            num24++;
                                            do
                                            {
                                                TableConstraintList[num1].Iterate(pVisitor);
                                                if (num1 != TableConstraintList.Count() - 1)
                                                {
                                                    if (TableConstraintList[num1].TokenBefore != null)
                                                    {
                                                        TableConstraintList[num1].TokenBefore.Iterate(pVisitor);
                                                    }
                                                    else if (TableConstraintList[num1]._stComma != null)
                                                    {
                                                        TableConstraintList[num1]._stComma.Iterate(pVisitor);
                                                    }
                                                }
                                                num1++;
                                            }
                                            while (num1 != num24);
                                        }
                                        if (_stRparen != null)
                                        {
                                            _stRparen.Iterate(pVisitor);
                                        }
                                    }
                                }
                                else if (this.DBVendor == TDbVendor.DbVMssql)
                                {
                                    // The MSSQL with, check and add words are visited only when
                                    // present, followed by every constraint and the TokenBefore of
                                    // each constraint after the first.
                                    if (_stWith != null)
                                    {
                                        _stWith.Iterate(pVisitor);
                                    }
                                    if (_stCheck != null)
                                    {
                                        _stCheck.Iterate(pVisitor);
                                    }
                                    if (_stAdd != null)
                                    {
                                        _stAdd.Iterate(pVisitor);
                                    }
                                    int num25 = 0;
                                    int num26 = _ndTableConstraintList.Count() - 1;
                                    num1 = num25;
                                    if (num26 >= num1)
                                    {
                                        num26++;
                                        do
                                        {
                                            (_ndTableConstraintList[num1] as TLzConstraint).Iterate(pVisitor);
                                            if (num1 != _ndTableConstraintList.Count() - 1)
                                            {
                                                (_ndTableConstraintList[num1 + 1] as TLzConstraint).TokenBefore.Iterate(pVisitor);
                                            }
                                            num1++;
                                        }
                                        while (num1 != num26);
                                    }
                                }
                                else if (this.DBVendor == TDbVendor.DbVDB2)
                                {
                                    _stAdd.Iterate(pVisitor);
                                    _Db2Constraint.Iterate(pVisitor);
                                }
                                break;
                            case TLzAlterTableOptionType.atoModifyConstraint:
                                {
                                    _stModify.Iterate(pVisitor);
                                    _stConstraint.Iterate(pVisitor);
                                    _stConstraintName.Iterate(pVisitor);
                                    _ndOracleConstraintState.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoRenameConstraint:
                                {
                                    _stRename.Iterate(pVisitor);
                                    _stConstraint.Iterate(pVisitor);
                                    _stConstraintName.Iterate(pVisitor);
                                    _stTo.Iterate(pVisitor);
                                    _stNewConstraintName.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoDropConstraintPK:
                                {
                                    _stDrop.Iterate(pVisitor);
                                    _stPrimary.Iterate(pVisitor);
                                    _stKey.Iterate(pVisitor);
                                    if (_ndCascade_keepdropIndex != null)
                                    {
                                        _ndCascade_keepdropIndex.Iterate(pVisitor);
                                    }
                                    break;
                                }
                            case TLzAlterTableOptionType.atoDropConstraintUnique:
                                // Oracle visits the column name list with its parentheses and
                                // optional trailing node; DB2 visits the constraint name.
                                if (this.DBVendor == TDbVendor.DbVOracle)
                                {
                                    _stDrop.Iterate(pVisitor);
                                    _stUnique.Iterate(pVisitor);
                                    _stLparen.Iterate(pVisitor);
                                    getColumnNameList().Iterate(pVisitor);
                                    _stRparen.Iterate(pVisitor);
                                    if (_ndCascade_keepdropIndex != null)
                                    {
                                        _ndCascade_keepdropIndex.Iterate(pVisitor);
                                    }
                                }
                                else if (this.DBVendor == TDbVendor.DbVDB2)
                                {
                                    _stDrop.Iterate(pVisitor);
                                    _stUnique.Iterate(pVisitor);
                                    _stConstraintName.Iterate(pVisitor);
                                }
                                break;
                            case TLzAlterTableOptionType.atoDropConstraint:
                                {
                                    _stDrop.Iterate(pVisitor);
                                    _stConstraint.Iterate(pVisitor);
                                    _stConstraintName.Iterate(pVisitor);
                                    if (_stCascade != null)
                                    {
                                        _stCascade.Iterate(pVisitor);
                                    }
                                    break;
                                }
                            case TLzAlterTableOptionType.atoAlterColumn:
                                // MSSQL, DB2 and MySQL each visit the same parts their pretty
                                // layout writes. For MySQL, the set and default tokens are visited
                                // whenever a default constant is present, and the drop and default
                                // tokens whenever a drop token is present.
                                if (this.DBVendor == TDbVendor.DbVMssql)
                                {
                                    _stAlter.Iterate(pVisitor);
                                    _stColumn.Iterate(pVisitor);
                                    _stColumnName.Iterate(pVisitor);
                                    if (_ndTypename != null)
                                    {
                                        _ndTypename.Iterate(pVisitor);
                                        if (_ndCollate != null)
                                        {
                                            _ndCollate.token1.Iterate(pVisitor);
                                            _ndCollate.token2.Iterate(pVisitor);
                                        }
                                        if (_ndNotNull != null)
                                        {
                                            _ndNotNull.token1.Iterate(pVisitor);
                                            if (_ndNotNull.token2 != null)
                                            {
                                                _ndNotNull.token2.Iterate(pVisitor);
                                            }
                                        }
                                    }
                                    else if (_stAdd != null)
                                    {
                                        _stAdd.Iterate(pVisitor);
                                        _stRowGuidCol.Iterate(pVisitor);
                                    }
                                    else if (_stDrop != null)
                                    {
                                        _stDrop.Iterate(pVisitor);
                                        _stRowGuidCol.Iterate(pVisitor);
                                    }
                                }
                                else if (this.DBVendor == TDbVendor.DbVDB2)
                                {
                                    _stAlter.Iterate(pVisitor);
                                    if (_stColumn != null)
                                    {
                                        _stColumn.Iterate(pVisitor);
                                    }
                                    _Db2ColumnAlteration.Iterate(pVisitor);
                                }
                                else if (this.DBVendor == TDbVendor.DbVMysql)
                                {
                                    _stAlter.Iterate(pVisitor);
                                    if (opt_rw_column != null)
                                    {
                                        opt_rw_column.Iterate(pVisitor);
                                    }
                                    _stColName.Iterate(pVisitor);
                                    if (_stDefaultConst != null)
                                    {
                                        _stSet.Iterate(pVisitor);
                                        _stDefault.Iterate(pVisitor);
                                        _stDefaultConst.Iterate(pVisitor);
                                    }
                                    if (_stDrop != null)
                                    {
                                        _stDrop.Iterate(pVisitor);
                                        _stDefault.Iterate(pVisitor);
                                    }
                                }
                                break;
                            case TLzAlterTableOptionType.atoCheckConstraint:
                                {
                                    int num27 = 0;
                                    int num28 = _MssqlCheckConstraint.RawTokens.Count() - 1;
                                    num1 = num27;
                                    if (num28 >= num1)
                                    {
                                        num28++;
                                        do
                                        {
                                            _MssqlCheckConstraint.RawTokens[num1].Iterate(pVisitor);
                                            num1++;
                                        }
                                        while (num1 != num28);
                                    }
                                    // Name lists are walked through sqlstatement.VisitNamelist,
                                    // the visiting counterpart of the NamelistAsPrettyText call in
                                    // the renderers.
                                    if (_MssqlCheckConstraint.list1 != null)
                                    {
                                        gudusoft.gsqlparser.Units.sqlstatement.VisitNamelist(_MssqlCheckConstraint.list1, pVisitor);
                                    }
                                    break;
                                }
                            case TLzAlterTableOptionType.atoMssqlEnableTrigger:
                                {
                                    int num29 = 0;
                                    int num30 = _MssqlEnableTrigger.RawTokens.Count() - 1;
                                    num1 = num29;
                                    if (num30 >= num1)
                                    {
                                        num30++;
                                        do
                                        {
                                            _MssqlEnableTrigger.RawTokens[num1].Iterate(pVisitor);
                                            num1++;
                                        }
                                        while (num1 != num30);
                                    }
                                    if (_MssqlEnableTrigger.list1 != null)
                                    {
                                        gudusoft.gsqlparser.Units.sqlstatement.VisitNamelist(_MssqlEnableTrigger.list1, pVisitor);
                                    }
                                    break;
                                }
                            case TLzAlterTableOptionType.atoDb2PartitioningKeyDef:
                                // Both DB2 forms that start with _stAdd visit that token first,
                                // then their remaining tokens or node.
                                _stAdd.Iterate(pVisitor);
                                _Db2PartitioningKeyDef.Iterate(pVisitor);
                                break;
                            case TLzAlterTableOptionType.atoDb2RestrictOnDrop:
                                _stAdd.Iterate(pVisitor);
                                _stRestrict.Iterate(pVisitor);
                                _stOn.Iterate(pVisitor);
                                _stDrop.Iterate(pVisitor);
                                break;
                            case TLzAlterTableOptionType.atoAlterConstraintFK:
                                {
                                    _stAlter.Iterate(pVisitor);
                                    _stForeign.Iterate(pVisitor);
                                    _stKey.Iterate(pVisitor);
                                    _stConstraintName.Iterate(pVisitor);
                                    _Db2ConstraintAlteration.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoAlterConstraintCheck:
                                {
                                    _stAlter.Iterate(pVisitor);
                                    _stCheck.Iterate(pVisitor);
                                    _stConstraintName.Iterate(pVisitor);
                                    _Db2ConstraintAlteration.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoDropConstraintFK:
                                {
                                    _stDrop.Iterate(pVisitor);
                                    _stForeign.Iterate(pVisitor);
                                    _stKey.Iterate(pVisitor);
                                    _stConstraintName.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoDropConstraintCheck:
                                {
                                    _stDrop.Iterate(pVisitor);
                                    _stCheck.Iterate(pVisitor);
                                    _stConstraintName.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoDropConstraintPartitioningKey:
                                {
                                    _stDrop.Iterate(pVisitor);
                                    _stPartitioning.Iterate(pVisitor);
                                    _stKey.Iterate(pVisitor);
                                    break;
                                }
                            case TLzAlterTableOptionType.atoDropConstraintRestrict:
                                _stDrop.Iterate(pVisitor);
                                _stRestrict.Iterate(pVisitor);
                                _stOn.Iterate(pVisitor);
                                _stDb2Drop.Iterate(pVisitor);
                                break;
                            case TLzAlterTableOptionType.atoDb2Misc:
                                // token1 is visited unconditionally; the later tokens are visited
                                // only when present, in order.
                                _ndDb2Misc.token1.Iterate(pVisitor);
                                if (_ndDb2Misc.token2 != null)
                                {
                                    _ndDb2Misc.token2.Iterate(pVisitor);
                                }
                                if (_ndDb2Misc.token3 != null)
                                {
                                    _ndDb2Misc.token3.Iterate(pVisitor);
                                }
                                if (_ndDb2Misc.token4 != null)
                                {
                                    _ndDb2Misc.token4.Iterate(pVisitor);
                                }
                                if (_ndDb2Misc.token5 != null)
                                {
                                    _ndDb2Misc.token5.Iterate(pVisitor);
                                }
                                if (_ndDb2Misc.token6 != null)
                                {
                                    _ndDb2Misc.token6.Iterate(pVisitor);
                                }
                                if (_ndDb2Misc.token7 != null)
                                {
                                    _ndDb2Misc.token7.Iterate(pVisitor);
                                }
                                break;
                            case TLzAlterTableOptionType.atoDropConstraintKey:
                                _stDrop.Iterate(pVisitor);
                                _stKey.Iterate(pVisitor);
                                _stIndexName.Iterate(pVisitor);
                                break;
                            case TLzAlterTableOptionType.atoDropConstraintIndex:
                                _stDrop.Iterate(pVisitor);
                                _stIndex.Iterate(pVisitor);
                                _stIndexName.Iterate(pVisitor);
                                break;
                        }
                        // Reached for every option, including those without a case here, unless a
                        // child threw. Options without a case therefore produce just this node's
                        // PreExecute and PostExecute calls.
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception e)
                    {
                        // An exception from a child is stored, cleared and rethrown as an Iterate
                        // error. PostExecute is skipped for that node, but the finally block
                        // still restores Depth.
                        Borland.Delphi.Units.System.CurrentException = e;
                        Borland.Delphi.Units.System.CurrentException = null;
                        // The new exception carries only the metaclass name and the word Iterate;
                        // the original exception is not attached to it.
                        throw new Exception(string.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzAlterTableOption.MetaClass), " Iterate"));
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Browsable(false) hides the list from design-time property grids. Reading the property
        /// creates the list when needed, so it never returns null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TLz_AttrList ColumnNameList
        {
            get
            {
                TLz_AttrList expr = this.getColumnNameList();
                return expr;
            }

        }

        /// <summary>
        /// Forces the altertablestatement unit's class constructor to run before this type is first
        /// used. RunClassConstructor does nothing when that constructor has already run.
        /// </summary>
        static TLzAlterTableOption()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(altertablestatement).TypeHandle);
        }

        /// <summary>
        /// Turns a raw constraint column list into TLzConstraintColumn entries on
        /// Self.ConstraintColumnList. A sorted item yields a column with its sort order, but only
        /// when its expression is a plain attribute. A bare attribute yields a column without a
        /// sort order. Any other expression is only parsed and adds nothing. A null plist is
        /// ignored, as are items of other types.
        /// </summary>
        private static void AnalyzeConstraintColumns([In] TLzAlterTableOption Self, TLz_List plist)
        {
            if (plist != null)
            {
                int num = 0;
                int num1 = plist.Count() - 1;
                int num2 = num;
                if (num1 >= num2)
                {
                    num1++;
                    do
                    {
                        // A sorted item's node is cast to an expression. If that expression is not
                        // an attribute expression, the column object built for it is never added
                        // to the list.
                        if (plist[num2] is TLz_SortGroupBy)
                        {
                            TLzConstraintColumn tLzConstraintColumn = new TLzConstraintColumn(Self);
                            TLzCustomExpression node = (TLzCustomExpression)(plist[num2] as TLz_SortGroupBy).node;
                            if (node.oper == TLzOpType.Expr_Attr)
                            {
                                tLzConstraintColumn.ColumnName = (TLz_Attr)node.lexpr;
                                tLzConstraintColumn._stSortOrder = (plist[num2] as TLz_SortGroupBy).useOp;
                                tLzConstraintColumn.TokenBefore = (plist[num2] as TLz_SortGroupBy).TokenBefore;
                                // Each column name is parsed in the constraint location, with Self
                                // as parent, before the column joins ConstraintColumnList.
                                tLzConstraintColumn.ColumnName.doParse(Self.OwnerStmt, Self, TLzOwnerLocation.elConstraint);
                                Self.ConstraintColumnList.Add(tLzConstraintColumn);
                            }
                        }
                        else if (plist[num2] is TLzCustomExpression)
                        {
                            (plist[num2] as TLzCustomExpression).doParse(Self.OwnerStmt, TLzOwnerLocation.elConstraint, true, null);
                        }
                        else if (plist[num2] is TLz_Attr)
                        {
                            // A bare attribute keeps its own TokenBefore as separator, and its
                            // sort order is left unset.
                            TLzConstraintColumn tLzConstraintColumn1 = new TLzConstraintColumn(Self);
                            tLzConstraintColumn1.ColumnName = plist[num2] as TLz_Attr;
                            tLzConstraintColumn1.TokenBefore = (plist[num2] as TLz_Attr).TokenBefore;
                            tLzConstraintColumn1.ColumnName.doParse(Self.OwnerStmt, Self, TLzOwnerLocation.elConstraint);
                            Self.ConstraintColumnList.Add(tLzConstraintColumn1);
                        }
                        num2++;
                    }
                    while (num2 != num1);
                }
            }
        }
    }
}
