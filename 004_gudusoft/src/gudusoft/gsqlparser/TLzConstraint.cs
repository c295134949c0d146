/*
 * Represents one SQL column or table constraint as a parse-tree node, and turns it back into text,
 * walks it with a visitor and binds its names after parsing. ConstraintType decides which of the
 * many token and node fields matter. GetAsPrettyText, GetAsText and Iterate each switch on it and
 * handle those fields in the same per-type order, so a change to one branch has to be made in all
 * three. ConstraintLevel also decides whether unique and primary-key constraints include their
 * parenthesised column list. doParse copies ColumnList into the lazily created ColumnNameList that
 * the renderers read, marks index and column tokens, and passes expressions and reference clauses
 * to their own doParse. Meta lets the framework create instances for an owner.
 */
using System;
using System.Linq;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
    [TUnitName( "gudusoft.gsqlparser.u_nodes" )]
    internal class TLzConstraint : TLz_Node
    {
        /// <summary>
        /// Backing store for RefClause, written only through SetRefClause. The ctReference and
        /// ctForeignkey branches read it. Dispose here does not free it.
        /// </summary>
        internal TLzConstraintRefClause FRefClause;
        /// <summary>
        /// Created on first use by GetColumnNameList and freed by Dispose, so it is null only until
        /// something reads ColumnNameList or doParse binds columns. Every renderer and visitor
        /// below reads it through ColumnNameList; only Dispose touches the field directly.
        /// </summary>
        internal TLz_AttrList fColumnNameList;

        public TLz_Node belongtostmt;//fk constraint belong to which stmt,alter table or create table

        /// <summary>
        /// Starts empty. The renderers never read it and take the constraint name from the _name
        /// token instead.
        /// </summary>
        public string ConstraintName;
        /// <summary>
        /// Starts as ctUnknown. For that value the renderers write only the keyword, the name and
        /// the Oracle state, and Iterate visits only those. Each branch reads only its own fields,
        /// so the type must be set to match whichever fields were filled.
        /// </summary>
        public TLzConstraintType ConstraintType;
        /// <summary>
        /// Defaults to clColumn. Only clTable makes the unique and primary-key branches write and
        /// visit the parenthesised column list, and makes doParse bind columns for those two types.
        /// The MySQL key, index, full-text and spatial branches include the list at either level.
        /// </summary>
        public TLzConstraintLevel ConstraintLevel;
        /// <summary>
        /// Column list as parsed. The renderers never read it. doParse copies it into
        /// ColumnNameList through BindColumnNameList, and only when it is non-null and non-empty.
        /// </summary>
        public TLz_List ColumnList;

        /// <summary>
        /// checkconstraint_expression
        /// </summary>
        public TLz_Node ColExpr;

        /// <summary>
        /// Optional. ctmssqlcollate writes and visits it only when it is set, and doParse types it
        /// as a field object without raising any event.
        /// </summary>
        public TSourceToken _collatename;//ctmssqlcollate restricted_collatename

        /// <summary>
        /// Created by the constructor, so on a fresh node it is non-null and every rendering begins
        /// with it followed by DmChars. Set it to null to leave it out entirely.
        /// </summary>
        public TSourceToken _keyword;    //constraint
        /// <summary>
        /// Also created by the constructor. Like _keyword, whenever it is non-null it is written
        /// followed by DmChars, and both come before every type-specific part.
        /// </summary>
        public TSourceToken _name;       //constraintName
        /// <summary>
        /// The constructor creates this token and _stNull, _stUnique, _stPrimary, _stKey, _stCheck,
        /// both parentheses, _stDefault, _stReferences, _stIdentity, _stCollate, _stIndex,
        /// _stAutoIncrement and _stForeign. Branches that use these without checks therefore work
        /// on a fresh node. Every other token field starts null and must be assigned before a
        /// branch that reads it unchecked.
        /// </summary>
        public TSourceToken _stNot;      //not for null
        public TSourceToken _stNull;  //null
        public TSourceToken _stUnique;    //unique
        public TSourceToken _stPrimary;   //primary
        /// <summary>
        /// Shared by several branches. Primary key and foreign key write it unchecked, ctMySQLKey
        /// starts with it, and full-text and spatial write it only when it is non-null.
        /// </summary>
        public TSourceToken _stKey;     //key
        public TSourceToken _stCheck;     //check
        /// <summary>
        /// One pair of parenthesis tokens serves every branch with a parenthesised part: column
        /// lists, check expressions, and the identity seed and increment.
        /// </summary>
        public TSourceToken _stLparen;    //(
        public TSourceToken _stRparen;    //)
        /// <summary>
        /// The constructor's text for this token ends in a space, and the renderers still append
        /// DmChars after it before the default expression.
        /// </summary>
        public TSourceToken _stDefault;   //default
        public TSourceToken _stReferences;//for foregin key references
        /// <summary>
        /// Optional trailing node for unique and primary-key constraints. It is written last in
        /// those branches, after any index options.
        /// </summary>
        public TLz_Node _opt_onfilegroup;//opt_onfilegroup
        public TSourceToken _stIdentity;//ctmssqlIdentity IDENTITY
        /// <summary>
        /// Its int1 chooses which of its tokens and its list1 the renderers and Iterate read after
        /// token1. The shapes are traced in the unique branch of GetAsPrettyText.
        /// </summary>
        public TLz_DummyNode _ndWithIndexOptions; //with_index_options
        /// <summary>
        /// Used unchecked by ctDb2GeneratedColumnSpec, which writes and visits it as one node and
        /// adds no separator of its own.
        /// </summary>
        public TLz_Node _ndDb2GeneratedColumnSpec; //db2的generated_column_spec
        public TSourceToken _stCollate; //ctmssqlcollate  restricted_collatename
        public TSourceToken _stIndex;   //mysql 的INDEX关键字
        public TSourceToken _stAutoIncrement;//ctMySQLAutoIncrement
        /// <summary>
        /// Not created in the constructor, yet ctmssqlrowguidcol writes and visits it unchecked, so
        /// it must be assigned for that type.
        /// </summary>
        public TSourceToken _stRowGuidCol;
        /// <summary>
        /// ctMySQLComment
        /// </summary>
        public TSourceToken _stMySQLCommentKeyWord;
        /// <summary>
        /// First word of ctForeignkey, always followed by _stKey.
        /// </summary>
        public TSourceToken _stForeign;
        /// <summary>
        /// Optional word written right after the unique keyword and before any cluster token.
        /// </summary>
        public TSourceToken _stMySQLUniqueKey;
        /// <summary>
        /// Optional index name, placed after the lead keywords. For every branch that renders it,
        /// doParse sets its DBObjType to an index and raises the statement's index-token event.
        /// </summary>
        public TSourceToken _stMySQLIndexName;
        /// <summary>
        /// When it is set, its token1, token2 and token3 are written together, each after DmChars.
        /// No branch writes one of the three without the others.
        /// </summary>
        public TLz_DummyNode _ndMySQLUsingName;
        /// <summary>
        /// Optional. Its position differs by branch: in unique constraints it comes before any
        /// index name and USING tokens, and in primary keys after them.
        /// </summary>
        public TSourceToken _stCluster;
        /// <summary>
        /// Read only by ctDefault. When it is set, _stValues is written and visited right after it
        /// without a check of its own, so the two must be set together.
        /// </summary>
        public TSourceToken _stWith;
        public TSourceToken _stValues;
        /// <summary>
        /// Lead words of ctMySQLFullText and ctMySQLSpatial. Neither is created in the constructor,
        /// so each must be assigned for its type.
        /// </summary>
        public TSourceToken _stFullText;
        public TSourceToken _stSpatial;
        /// <summary>
        /// _stNotLob, _stLob, _stNotCompact and _stCompact are each optional and checked
        /// separately. Those present are written in that fixed field order.
        /// </summary>
        public TSourceToken _stNotLob;
        public TSourceToken _stNotCompact;
        public TSourceToken _stLob;
        public TSourceToken _stCompact;
        /// <summary>
        /// A nested dummy-node tree. Its token1 to token5 are always written, and token6 gates both
        /// token6 and token7. Its node1, when present, holds seven tokens plus two more dummy
        /// nodes, node1 and node2, which the ctDb2DatalinkOption branches unpack.
        /// </summary>
        public TLz_DummyNode _ndDb2DatalinkOption;
        /// <summary>
        /// This node and _ndDb2CompressSystemDefault each supply token1 to token3. When their type
        /// is chosen, these are written in order without null checks.
        /// </summary>
        public TLz_DummyNode _ndDb2InlineLength;
        public TLz_DummyNode _ndDb2CompressSystemDefault;
        /// <summary>
        /// Optional tail of a check constraint, written and visited after the closing parenthesis.
        /// </summary>
        public TLz_Node _ndDb2CheckConstraintAttributes;


        /// <summary>
        /// Only this field decides whether the parenthesised seed and increment are written. When
        /// it is null, _ndIdentityIncrement and the comma token are ignored.
        /// </summary>
        public TLz_Node _ndIdentitySeed; //ctmssqlIdentity, IDENTITYSEED
        public TLz_Node _ndIdentityIncrement; //ctmssqlIdentity IDENTITYINCREMENT
        /// <summary>
        /// May be null. GetAsText and GetAsPrettyText then write a literal comma in its place, but
        /// Iterate uses it directly whenever _ndIdentitySeed is set.
        /// </summary>
        public TSourceToken _stIdentityComma;   // ctmssqlidentity 可能的逗号
        /// <summary>
        /// Not created in the constructor. ctDefault writes it only when _stDefaultForColumn is
        /// set, and then without a check, so the two must be assigned together.
        /// </summary>
        public TSourceToken _stFor;//default value for column
        public TSourceToken _stDefaultForColumn; //for identifier
        public TLz_DummyNode _ndNotForReplication;
        
        /// <summary>
        /// mysql comment
        /// </summary>
        public TSourceToken _stMySQLComment;
        /// <summary>
        /// Optional node handled after every type-specific part, for every constraint type
        /// including ctUnknown. The pretty and plain renderers place it differently.
        /// </summary>
        public TLz_Node _ndOracleConstraintState;

        /// <summary>
        /// Sets the node tag to T_Constraint and the defaults: empty name, unknown type, column
        /// level. It then creates the fixed keyword tokens, each with this node as its owner
        /// argument, so that branches can append them without null checks.
        /// </summary>
        public TLzConstraint( TLzComponent AOwner ) : base( AOwner )
        {
            Nodetype = TNodeTag.T_Constraint;
            ConstraintName = "";
            ConstraintType = TLzConstraintType.ctUnknown;
            ConstraintLevel = TLzConstraintLevel.clColumn;
            belongtostmt = null;
            _opt_onfilegroup = null;
            _ndWithIndexOptions = null;
            _stCluster = null;
            _stWith = null;
            _stValues = null;
            
            _keyword = new TSourceToken(this);
            _keyword.SourceCode = "";
            _name = new TSourceToken(this);
            _stNot = new TSourceToken(this);
            _stNot.SourceCode = "not";
            _stNull = new TSourceToken(this);
            _stNull.AsText = "null";
            _stUnique = new TSourceToken( this );
            _stUnique.AsText = "unique";
            _stPrimary = new TSourceToken( this );
            _stPrimary.AsText = "primary";
            _stKey = new TSourceToken( this );
            _stKey.AsText = "key";
            _stCheck = new TSourceToken( this );
            _stCheck.AsText = "check";
            _stLparen = new TSourceToken( this );
            _stLparen.AsText = "(";
            _stRparen = new TSourceToken( this );
            _stRparen.AsText = ")";
            _stDefault = new TSourceToken( this );
            _stDefault.AsText = "default ";
            _stReferences = new TSourceToken( this );
            _stReferences.AsText = "references";
            _stIdentity = new TSourceToken( this );
            _stIdentity.AsText = "identity";
            _stCollate = new TSourceToken( this );
            _stCollate.AsText = "collate";
            _stIndex = new TSourceToken( this );
            _stIndex.AsText = "index";
            _stAutoIncrement = new TSourceToken( this );
            _stAutoIncrement.AsText = "auto_increment";
            _stForeign = new TSourceToken( this );
            _stForeign.AsText = "foreign";
            _ndMySQLUsingName = null;
            _stDefaultForColumn = null;
            _ndNotForReplication = null;
            fColumnNameList = null;
        }

        /// <summary>
        /// Guarded by Disposed_, so a second call does nothing. The lazily created column list is
        /// freed and cleared before the base class disposes, and the flag is set only after that.
        /// The reference clause, the expression and the token fields are not freed here.
        /// </summary>
        public override void Dispose( )
        {
            if ( !Disposed_ )
            {
                if ( fColumnNameList != null )
                {
                    fColumnNameList.Free();
                    fColumnNameList = null;
                }
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Stores the reference as given, without freeing any earlier clause. The RefClause setter
        /// routes through here.
        /// </summary>
        internal void SetRefClause( TLzConstraintRefClause Value )
        {
            FRefClause = Value;
        }
        
        /// <summary>
        /// Hidden from property browsers by Browsable(false). The ctReference branches of all three
        /// walkers and doParse read it without a check. ctForeignkey checks it for null, so there
        /// the clause is optional.
        /// </summary>
        [System.ComponentModel.Browsable( false )]
        public TLzConstraintRefClause RefClause
        {
            get
            {
                TLzConstraintRefClause Result = FRefClause;
                return Result;

            }
            set
            {
                SetRefClause( value );
            }

        }

        /// <summary>
        /// Creates the attribute list on the first call and returns the same instance afterwards,
        /// so callers never get null. Because of this, simply rendering a foreign key with no
        /// columns still creates an empty list.
        /// </summary>
        internal TLz_AttrList GetColumnNameList( )
        {
            if ( fColumnNameList == null )
            {
                fColumnNameList = new TLz_AttrList( false );
            }
            TLz_AttrList Result2 = fColumnNameList;

            return Result2;

        }

        /// <summary>
        /// Read-only access that goes through GetColumnNameList. With no setter, the list is
        /// changed in place, as BindColumnNameList does.
        /// </summary>
        [System.ComponentModel.Browsable( false )]
        public TLz_AttrList ColumnNameList
        {
            get
            {
                TLz_AttrList Result = GetColumnNameList();
                return Result;
            }
        }

        /// <summary>
        /// Builds formatted SQL from the stored tokens in a fixed order: keyword, name, then the
        /// type-specific parts, then the Oracle state. Every piece after the first in each branch
        /// is preceded by CharToString(DmChars). Reordering the appends changes the emitted SQL.
        /// </summary>
        protected internal override string GetAsPrettyText( )
        {
            string Result = "";

            // Keyword and name each end with DmChars. That is why each case's lead word is joined
            // with += and no separator, while every later part brings its own leading DmChars.
            if ( _keyword != null )
            {
                Result = _keyword.AsPrettyText + DelphiSystem.CharToString( lzbasetype.DmChars );
            }

            if ( _name != null )
            {

                Result = Result + _name.AsPrettyText + DelphiSystem.CharToString( lzbasetype.DmChars );
            }

            // Example for ctNotnull with keyword text K and name text N, writing D for DmChars:
            // the result is K D N D, then the _stNot text, D, and the _stNull text, with nothing
            // after unless an Oracle state is set.
            switch ( ConstraintType )
            {
                case TLzConstraintType.ctNotnull:
                    Result += _stNot.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stNull.AsPrettyText;
                    break;
                case TLzConstraintType.ctNull:
                    Result += _stNull.AsPrettyText;
                    break;
                case TLzConstraintType.ctUnique:
                    Result += _stUnique.AsPrettyText;
                    if ( _stMySQLUniqueKey != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLUniqueKey.AsPrettyText;
                    }
                    if ( _stCluster != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stCluster.AsPrettyText;
                    }

                    // Only table-level unique constraints get an index name, USING tokens and a
                    // column list. For column-level ones these fields are ignored even when set.
                    if ( ConstraintLevel == TLzConstraintLevel.clTable )
                    {
                        if ( _stMySQLIndexName != null )
                        {
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsPrettyText;
                        }
                        if ( _ndMySQLUsingName != null )
                        {
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token1.AsPrettyText;
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token2.AsPrettyText;
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token3.AsPrettyText;
                        }

                        // Unlike the primary-key branch, the column list here is appended without
                        // a preceding CharToString(DmChars).
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsPrettyText;
                        Result += ColumnNameList.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsPrettyText;
                    }

                    // With int1 equal to 2, and D for DmChars, this part reads D token1 D token2 D
                    // list1's expressions D token3. With int1 equal to 1 it is token1 followed by
                    // token2, token3 and token4, each after D. Any other int1 stops after token1.
                    if ( _ndWithIndexOptions != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token1.AsPrettyText;
                        switch ( _ndWithIndexOptions.int1 )
                        {
                            case 1:
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token2.AsPrettyText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token3.AsPrettyText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token4.AsPrettyText;
                                break;
                            case 2:
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token2.AsPrettyText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + u_nodes.ExprlistAsPrettytext( _ndWithIndexOptions.list1 );
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token3.AsPrettyText;

                                break;
                        }

                    }
                    // The filegroup node closes the unique branch, so its text ends the constraint
                    // unless an Oracle state follows.
                    if ( _opt_onfilegroup != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _opt_onfilegroup.AsPrettyText;
                    }
                    break;
                // The parenthesised part is written only when a seed exists. With a seed set,
                // _ndIdentityIncrement must also be non-null, because it is used unchecked.
                case TLzConstraintType.ctmssqlIdentity://[ IDENTITY [ (seed , increment) ] ]
                    Result += _stIdentity.AsPrettyText;
                    if ( _ndIdentitySeed != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndIdentitySeed.AsPrettyText;
                        // With no comma token a literal comma is used. Writing D for DmChars, seed
                        // 1 and increment 1 give identity D ( D 1 D , D 1 D ).
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _stIdentityComma != null ? _stIdentityComma.AsPrettyText : "," );
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndIdentityIncrement.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsPrettyText;
                    }

                    break;
                case TLzConstraintType.ctmssqlrowguidcol:
                    Result += _stRowGuidCol.AsPrettyText;
                    break;
                case TLzConstraintType.ctmssqlcollate:
                    // The collation name is optional. Without it only the collate keyword is
                    // written.
                    Result += _stCollate.AsPrettyText;
                    if ( _collatename != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _collatename.AsPrettyText;
                    }
                    break;
                // Order here is primary, key, index name, USING tokens and cluster. For table
                // level it continues with the column list in parentheses, then index options and
                // filegroup. Unlike the unique branch, the index name and USING tokens are written
                // at either level.
                case TLzConstraintType.ctPrimarykey:
                    Result += _stPrimary.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stKey.AsPrettyText;
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsPrettyText;
                    }
                    if ( _ndMySQLUsingName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token1.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token2.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token3.AsPrettyText;
                    }
                    if ( _stCluster != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stCluster.AsPrettyText;
                    }

                    if ( ConstraintLevel == TLzConstraintLevel.clTable )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsPrettyText;
                    }

                    if ( _ndWithIndexOptions != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token1.AsPrettyText;
                        switch ( _ndWithIndexOptions.int1 )
                        {
                            case 1:
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token2.AsPrettyText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token3.AsPrettyText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token4.AsPrettyText;
                                break;
                            case 2:
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token2.AsPrettyText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + u_nodes.ExprlistAsPrettytext( _ndWithIndexOptions.list1 );
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token3.AsPrettyText;
                                break;
                        }
                    }

                    if ( _opt_onfilegroup != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _opt_onfilegroup.AsPrettyText;
                    }
                    break;
                // Key, index and the two MySQL text-search kinds write the parenthesised column
                // list at any ConstraintLevel. Reading it through ColumnNameList creates an
                // unbound list on the spot instead of failing on null.
                case TLzConstraintType.ctMySQLKey:
                    Result += _stKey.AsPrettyText;
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsPrettyText;
                    }
                    if ( _ndMySQLUsingName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token1.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token2.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token3.AsPrettyText;
                    }
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsPrettyText;
                    break;
                case TLzConstraintType.ctMySQLIndex:
                    Result += _stIndex.AsPrettyText;
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsPrettyText;
                    }
                    if ( _ndMySQLUsingName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token1.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token2.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token3.AsPrettyText;
                    }
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsPrettyText;
                    break;
                // Full-text and spatial differ from key and index: _stKey is optional after the
                // lead word, and there are no USING tokens.
                case TLzConstraintType.ctMySQLFullText:
                    Result += _stFullText.AsPrettyText;
                    if ( _stKey != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stKey.AsPrettyText;
                    }
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsPrettyText;
                    }
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsPrettyText;
                    break;
                case TLzConstraintType.ctMySQLSpatial:
                    Result += _stSpatial.AsPrettyText;
                    if ( _stKey != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stKey.AsPrettyText;
                    }
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsPrettyText;
                    }
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsPrettyText;
                    break;
                case TLzConstraintType.ctMySQLAutoIncrement:
                    Result += _stAutoIncrement.AsPrettyText;
                    break;
                case TLzConstraintType.ctMySQLComment:
                    Result += _stMySQLCommentKeyWord.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLComment.AsPrettyText;
                    break;
                // The check expression is rendered through its own AsPrettyText between the shared
                // parenthesis tokens, with each part after DmChars.
                case TLzConstraintType.ctCheck:
                    Result += _stCheck.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ColExpr as TLzCustomExpression ).AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsPrettyText;
                    if ( _ndDb2CheckConstraintAttributes != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2CheckConstraintAttributes.AsPrettyText;
                    }
                    break;
                // Parts follow as default word, expression, the optional FOR column pair and the
                // optional WITH VALUES pair. The FOR pair is gated on _stDefaultForColumn, not on
                // _stFor.
                case TLzConstraintType.ctDefault:
                    Result += _stDefault.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ColExpr as TLzCustomExpression ).AsPrettyText;
                    if ( _stDefaultForColumn != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stFor.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stDefaultForColumn.AsPrettyText;
                    }
                    if ( _stWith != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stWith.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stValues.AsPrettyText;
                    }
                    break;
                case TLzConstraintType.ctReference:
                    // If a keyword or name was written, Result is non-empty and gets one more
                    // DmChars before the clause. If neither was written, the clause text starts
                    // the string.
                    if ( ( Result?.Length ?? 0 ) > 0 )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars );
                    }
                    Result += RefClause.AsPrettyText;
                    break;
                // Three identical Count checks make the parentheses and columns appear together or
                // not at all. With an empty list, the output goes straight from foreign, key and
                // any index name to the reference clause.
                case TLzConstraintType.ctForeignkey:
                    Result += _stForeign.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stKey.AsPrettyText;
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsPrettyText;
                    }
                    if ( ColumnNameList.Count() > 0 )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsPrettyText;
                    }
                    if ( ColumnNameList.Count() > 0 )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsPrettyText;
                    }
                    if ( ColumnNameList.Count() > 0 )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsPrettyText;
                    }
                    if ( RefClause != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + RefClause.AsPrettyText;
                    }
                    break;
                // Each LOB or COMPACT option is independent and written only if present. Every one
                // is preceded by CharToString(DmChars), including the first.
                case TLzConstraintType.ctDb2LobOption:
                    if ( _stNotLob != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stNotLob.AsPrettyText;
                    }
                    if ( _stLob != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLob.AsPrettyText;
                    }
                    if ( _stNotCompact != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stNotCompact.AsPrettyText;
                    }
                    if ( _stCompact != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stCompact.AsPrettyText;
                    }
                    break;
                // token1 to token5 are written unchecked, and token6 and token7 together when
                // token6 is set. The nested node1, when present, has all seven of its tokens
                // written, followed by its own node1 and node2.
                case TLzConstraintType.ctDb2DatalinkOption:
                    Result += _ndDb2DatalinkOption.token1.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token2.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token3.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token4.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token5.AsPrettyText;
                    if ( _ndDb2DatalinkOption.token6 != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token6.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token7.AsPrettyText;
                    }

                    if ( _ndDb2DatalinkOption.node1 != null )
                    {
                        // node1 and the nodes under it are read through as-casts to TLz_DummyNode,
                        // so each must be of that type, or the cast yields null and the access
                        // throws.
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token1.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token2.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token3.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token4.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token5.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token6.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token7.AsPrettyText;

                        // The inner node1 always contributes token1. Its token2 gates token2 to
                        // token5 as a group, and token6 is checked again inside that group, so
                        // token6 appears only when token2 and token6 are both set.
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token1.AsPrettyText;
                        if ( ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token2 != null )
                        {
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token2.AsPrettyText;
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token3.AsPrettyText;
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token4.AsPrettyText;
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token5.AsPrettyText;
                            if ( ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token6 != null )
                            {
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token6.AsPrettyText;
                            }
                        }

                        // The inner node2 contributes token1 to token5 without checks, so it must
                        // exist whenever the outer node1 does.
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token1.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token2.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token3.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token4.AsPrettyText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token5.AsPrettyText;
                    }
                    break;
                case TLzConstraintType.ctDb2GeneratedColumnSpec:
                    Result += _ndDb2GeneratedColumnSpec.AsPrettyText;
                    break;
                case TLzConstraintType.ctDb2InlineLength:
                    Result += _ndDb2InlineLength.token1.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2InlineLength.token2.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2InlineLength.token3.AsPrettyText;
                    break;
                case TLzConstraintType.ctDb2CompressSystemDefault:
                    Result += _ndDb2CompressSystemDefault.token1.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2CompressSystemDefault.token2.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2CompressSystemDefault.token3.AsPrettyText;
                    break;
                // The first token also gets a leading DmChars, on top of the one that follows a
                // written keyword or name.
                case TLzConstraintType.ctmssqlNotForReplication:
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndNotForReplication.token1.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndNotForReplication.token2.AsPrettyText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndNotForReplication.token3.AsPrettyText;
                    break;
                // Writes nothing of its own. Any type with no case in this switch behaves the same
                // way.
                case TLzConstraintType.ctUnknown:
                    break;
            }

            if ( _ndOracleConstraintState != null )
            {
                // The text so far goes through PPAddLinebreak, then 11 copies of DmChars are
                // added, then the state's pretty text passed through AdjustPos with the same 11.
                // Both the count and the AdjustPos argument use 11.
                Result = lzbasetype.PPAddLinebreak( Result ) + DelphiSystem.StringOfChar( lzbasetype.DmChars, 11 ) + lzbasetype.AdjustPos( _ndOracleConstraintState.AsPrettyText, 11 );
            }

            return Result;
        }

        /// <summary>
        /// Returns FAsText as it is whenever it is non-empty, so the fields are assembled only when
        /// no text is stored. Otherwise it builds plain text with each part's AsText, in the same
        /// per-type order as GetAsPrettyText. The built string is not stored in FAsText, so each
        /// such call rebuilds it.
        /// </summary>
        protected internal override string GetAsText( )
        {
            string Result = FAsText;

            if ( ( Result?.Length ?? 0 ) > 0 )
            {
                return FAsText;
            }

            Result = "";
            if ( _keyword != null )
            {
                // As in the pretty text, keyword and name each end with DmChars, so the lead word
                // of each case joins them without a separator.
                Result = _keyword.AsText + DelphiSystem.CharToString( lzbasetype.DmChars );
            }

            if ( _name != null )
            {

                Result = Result + _name.AsText + DelphiSystem.CharToString( lzbasetype.DmChars );
            }

            // Cases here are ordered differently from GetAsPrettyText, with
            // ctmssqlNotForReplication placed after identity. A switch picks by value, so the
            // order of cases does not change the output.
            switch ( ConstraintType )
            {
                case TLzConstraintType.ctNotnull:
                    Result += _stNot.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stNull.AsText;
                    break;
                case TLzConstraintType.ctNull:
                    Result += _stNull.AsText;
                    break;
                case TLzConstraintType.ctUnique:
                    Result += _stUnique.AsText;
                    if ( _stMySQLUniqueKey != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLUniqueKey.AsText;
                    }
                    if ( _stCluster != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stCluster.AsText;
                    }

                    if ( ConstraintLevel == TLzConstraintLevel.clTable )
                    {
                        if ( _stMySQLIndexName != null )
                        {
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsText;
                        }
                        if ( _ndMySQLUsingName != null )
                        {
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token1.AsText;
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token2.AsText;
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token3.AsText;
                        }
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsText;
                        // As in the pretty branch, the column list follows the opening parenthesis
                        // with no separator between them.
                        Result += ColumnNameList.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsText;
                    }

                    if ( _ndWithIndexOptions != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token1.AsText;
                        switch ( _ndWithIndexOptions.int1 )
                        {
                            case 1:
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token2.AsText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token3.AsText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token4.AsText;
                                break;
                            case 2:
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token2.AsText;
                                // This plain branch still renders the expression list with
                                // ExprlistAsPrettytext, so this part is produced by the same call
                                // as in GetAsPrettyText and not by AsText.
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + u_nodes.ExprlistAsPrettytext( _ndWithIndexOptions.list1 );
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token3.AsText;

                                break;
                        }

                    }
                    if ( _opt_onfilegroup != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _opt_onfilegroup.AsText;
                    }
                    break;
                // Same shape as the pretty branch. The literal comma fallback is written as an
                // explicit if/else instead of a conditional expression.
                case TLzConstraintType.ctmssqlIdentity://[ IDENTITY [ (seed , increment) ] ]
                    Result += _stIdentity.AsText;
                    if ( _ndIdentitySeed != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndIdentitySeed.AsText;
                        if ( _stIdentityComma != null )
                        {
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stIdentityComma.AsText;
                        }
                        else
                        {
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ",";
                        }
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndIdentityIncrement.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsText;
                    }

                    break;
                // This kind has no keyword of its own. Its three tokens all come from
                // _ndNotForReplication, which must be non-null.
                case TLzConstraintType.ctmssqlNotForReplication:
                    // Like its pretty counterpart, this branch puts a separator before its first
                    // token, so after a written keyword or name two DmChars come before token1.
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndNotForReplication.token1.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndNotForReplication.token2.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndNotForReplication.token3.AsText;
                    break;
                case TLzConstraintType.ctmssqlrowguidcol:
                    Result += _stRowGuidCol.AsText;
                    break;
                case TLzConstraintType.ctmssqlcollate:
                    Result += _stCollate.AsText;
                    if ( _collatename != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _collatename.AsText;
                    }
                    break;
                case TLzConstraintType.ctPrimarykey:
                    Result += _stPrimary.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stKey.AsText;
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsText;
                    }
                    if ( _ndMySQLUsingName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token1.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token2.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token3.AsText;
                    }
                    if ( _stCluster != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stCluster.AsText;
                    }

                    // Only the column list waits for table level. Index name, USING tokens and
                    // cluster are written at either level, as in the pretty branch.
                    if ( ConstraintLevel == TLzConstraintLevel.clTable )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsText;
                    }

                    if ( _ndWithIndexOptions != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token1.AsText;
                        switch ( _ndWithIndexOptions.int1 )
                        {
                            case 1:
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token2.AsText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token3.AsText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token4.AsText;
                                break;
                            case 2:
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token2.AsText;
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + u_nodes.ExprlistAsPrettytext( _ndWithIndexOptions.list1 );
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndWithIndexOptions.token3.AsText;
                                break;
                        }
                    }

                    if ( _opt_onfilegroup != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _opt_onfilegroup.AsText;
                    }
                    break;
                case TLzConstraintType.ctMySQLKey:
                    Result += _stKey.AsText;
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsText;
                    }
                    if ( _ndMySQLUsingName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token1.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token2.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token3.AsText;
                    }
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsText;
                    break;
                case TLzConstraintType.ctMySQLIndex:
                    Result += _stIndex.AsText;
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsText;
                    }
                    if ( _ndMySQLUsingName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token1.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token2.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndMySQLUsingName.token3.AsText;
                    }
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsText;
                    break;
                case TLzConstraintType.ctMySQLFullText:
                    Result += _stFullText.AsText;
                    if ( _stKey != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stKey.AsText;
                    }
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsText;
                    }
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsText;
                    break;
                case TLzConstraintType.ctMySQLSpatial:
                    Result += _stSpatial.AsText;
                    if ( _stKey != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stKey.AsText;
                    }
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsText;
                    }
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsText;
                    break;
                case TLzConstraintType.ctMySQLAutoIncrement:
                    Result += _stAutoIncrement.AsText;
                    break;
                case TLzConstraintType.ctMySQLComment:
                    Result += _stMySQLCommentKeyWord.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLComment.AsText;
                    break;
                case TLzConstraintType.ctCheck:
                    Result += _stCheck.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ColExpr as TLzCustomExpression ).AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsText;
                    if ( _ndDb2CheckConstraintAttributes != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2CheckConstraintAttributes.AsText;
                    }
                    break;
                case TLzConstraintType.ctDefault:
                    Result += _stDefault.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ColExpr as TLzCustomExpression ).AsText;
                    if ( _stDefaultForColumn != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stFor.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stDefaultForColumn.AsText;
                    }
                    if ( _stWith != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stWith.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stValues.AsText;
                    }
                    break;
                case TLzConstraintType.ctReference:
                    if ( ( Result?.Length ?? 0 ) > 0 )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars );
                    }

                    Result += RefClause.AsText;
                    break;
                case TLzConstraintType.ctForeignkey:
                    Result += _stForeign.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stKey.AsText;
                    if ( _stMySQLIndexName != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stMySQLIndexName.AsText;
                    }

                    // Here the list also counts as present when Count is zero but its AsText is
                    // non-empty. GetAsPrettyText and Iterate test Count alone.
                    if ( ColumnNameList.Count() > 0 || ( ColumnNameList.AsText?.Length ?? 0 ) > 0 )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLparen.AsText;
                    }

                    if ( ColumnNameList.Count() > 0 || ( ColumnNameList.AsText?.Length ?? 0 ) > 0 )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ColumnNameList.AsText;
                    }

                    if ( ColumnNameList.Count() > 0 || ( ColumnNameList.AsText?.Length ?? 0 ) > 0 )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stRparen.AsText;
                    }

                    if ( RefClause != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + RefClause.AsText;
                    }
                    break;
                // Same rule as the pretty branch: each present option is preceded by DmChars,
                // including the first.
                case TLzConstraintType.ctDb2LobOption:
                    if ( _stNotLob != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stNotLob.AsText;
                    }

                    if ( _stLob != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stLob.AsText;
                    }

                    if ( _stNotCompact != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stNotCompact.AsText;
                    }

                    if ( _stCompact != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _stCompact.AsText;
                    }
                    break;
                // Follows the pretty datalink branch token for token, with the same null checks
                // and the same unchecked tokens. Any change to the nested node layout has to be
                // made there and in Iterate as well.
                case TLzConstraintType.ctDb2DatalinkOption:
                    Result += _ndDb2DatalinkOption.token1.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token2.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token3.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token4.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token5.AsText;
                    if ( _ndDb2DatalinkOption.token6 != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token6.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2DatalinkOption.token7.AsText;
                    }

                    if ( _ndDb2DatalinkOption.node1 != null )
                    {
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token1.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token2.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token3.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token4.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token5.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token6.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token7.AsText;

                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token1.AsText;
                        if ( ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token2 != null )
                        {
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token2.AsText;
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token3.AsText;
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token4.AsText;
                            Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token5.AsText;
                            if ( ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token6 != null )
                            {
                                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token6.AsText;
                            }
                        }

                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token1.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token2.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token3.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token4.AsText;
                        Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token5.AsText;
                    }
                    break;
                case TLzConstraintType.ctDb2GeneratedColumnSpec:
                    Result += _ndDb2GeneratedColumnSpec.AsText;
                    break;
                case TLzConstraintType.ctDb2InlineLength:
                    Result += _ndDb2InlineLength.token1.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2InlineLength.token2.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2InlineLength.token3.AsText;
                    break;
                case TLzConstraintType.ctDb2CompressSystemDefault:
                    Result += _ndDb2CompressSystemDefault.token1.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2CompressSystemDefault.token2.AsText;
                    Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndDb2CompressSystemDefault.token3.AsText;
                    break;
                case TLzConstraintType.ctUnknown:
                    break;
            }

            // In plain text the Oracle state stays on the same line, joined only by CharToString(DmChars),
            // with no line break or indent.
            if ( _ndOracleConstraintState != null )
            {
                Result = Result + DelphiSystem.CharToString( lzbasetype.DmChars ) + _ndOracleConstraintState.AsText;
            }
            return Result;
        }
        
        /// <summary>
        /// Does nothing, not even a depth change, when ContinueVisiting is false. Otherwise Depth
        /// rises by one for the whole walk and the finally block restores it. PreExecute sees this
        /// node before any child, and PostExecute sees it after all of them when no child throws.
        /// </summary>
        public override void Iterate( TLzVisitorAbs pVisitor )
        {
            if ( pVisitor.ContinueVisiting )
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute( this );
                        // Children are visited in the per-type order the renderers use to write
                        // them, so a visitor that collects tokens gets them in text order.
                        if ( _keyword != null )
                        {
                            _keyword.Iterate( pVisitor );
                        }

                        if ( _name != null )
                        {
                            _name.Iterate( pVisitor );
                        }

                        // The three switches must match. A type given a case in only one of them
                        // would be written but not visited, or visited but not written.
                        switch ( ConstraintType )
                        {
                            case TLzConstraintType.ctNotnull:
                                _stNot.Iterate( pVisitor );
                                _stNull.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctNull:
                                _stNull.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctUnique:
                                _stUnique.Iterate( pVisitor );
                                if ( _stMySQLUniqueKey != null )
                                {
                                    _stMySQLUniqueKey.Iterate( pVisitor );
                                }

                                if ( _stCluster != null )
                                {
                                    _stCluster.Iterate( pVisitor );
                                }

                                if ( ConstraintLevel == TLzConstraintLevel.clTable )
                                {
                                    if ( _stMySQLIndexName != null )
                                    {
                                        _stMySQLIndexName.Iterate( pVisitor );
                                    }

                                    if ( _ndMySQLUsingName != null )
                                    {
                                        _ndMySQLUsingName.token1.Iterate( pVisitor );
                                        _ndMySQLUsingName.token2.Iterate( pVisitor );
                                        _ndMySQLUsingName.token3.Iterate( pVisitor );
                                    }
                                    // The column list is walked only at table level, as in the
                                    // renderers. Reading ColumnNameList creates the list if it
                                    // does not exist yet.
                                    _stLparen.Iterate( pVisitor );
                                    ColumnNameList.Iterate( pVisitor );
                                    _stRparen.Iterate( pVisitor );
                                }

                                if ( _ndWithIndexOptions != null )
                                {
                                    _ndWithIndexOptions.token1.Iterate( pVisitor );
                                    // Any int1 other than 1 or 2 visits token1 alone, matching the
                                    // text output.
                                    switch ( _ndWithIndexOptions.int1 )
                                    {
                                        case 1:
                                            _ndWithIndexOptions.token2.Iterate( pVisitor );
                                            _ndWithIndexOptions.token3.Iterate( pVisitor );
                                            _ndWithIndexOptions.token4.Iterate( pVisitor );
                                            break;
                                        case 2:
                                            _ndWithIndexOptions.token2.Iterate( pVisitor );
                                            u_nodes.IterateExprlist( _ndWithIndexOptions.list1, pVisitor );
                                            _ndWithIndexOptions.token3.Iterate( pVisitor );

                                            break;
                                    }

                                }
                                if ( _opt_onfilegroup != null )
                                {
                                    _opt_onfilegroup.Iterate( pVisitor );
                                }
                                break;
                            case TLzConstraintType.ctmssqlIdentity://[ IDENTITY [ (seed , increment) ] ]
                                _stIdentity.Iterate( pVisitor );
                                if ( _ndIdentitySeed != null )
                                {
                                    _stLparen.Iterate( pVisitor );
                                    _ndIdentitySeed.Iterate( pVisitor );
                                    _stIdentityComma.Iterate( pVisitor );
                                    _ndIdentityIncrement.Iterate( pVisitor );
                                    _stRparen.Iterate( pVisitor );
                                }

                                break;

                            case TLzConstraintType.ctmssqlNotForReplication:
                                _ndNotForReplication.token1.Iterate( pVisitor );
                                _ndNotForReplication.token2.Iterate( pVisitor );
                                _ndNotForReplication.token3.Iterate( pVisitor );
                                break;

                            case TLzConstraintType.ctmssqlrowguidcol:
                                _stRowGuidCol.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctmssqlcollate:
                                _stCollate.Iterate( pVisitor );
                                if ( _collatename != null )
                                {
                                    _collatename.Iterate( pVisitor );
                                }
                                break;
                            // Index name and USING tokens are visited at both levels, but the
                            // column list only at table level, matching the primary-key renderers.
                            case TLzConstraintType.ctPrimarykey:
                                _stPrimary.Iterate( pVisitor );
                                _stKey.Iterate( pVisitor );
                                if ( _stMySQLIndexName != null )
                                {
                                    _stMySQLIndexName.Iterate( pVisitor );
                                }
                                if ( _ndMySQLUsingName != null )
                                {
                                    _ndMySQLUsingName.token1.Iterate( pVisitor );
                                    _ndMySQLUsingName.token2.Iterate( pVisitor );
                                    _ndMySQLUsingName.token3.Iterate( pVisitor );
                                }
                                if ( _stCluster != null )
                                {
                                    _stCluster.Iterate( pVisitor );
                                }

                                if ( ConstraintLevel == TLzConstraintLevel.clTable )
                                {
                                    _stLparen.Iterate( pVisitor );
                                    ColumnNameList.Iterate( pVisitor );
                                    _stRparen.Iterate( pVisitor );
                                }

                                if ( _ndWithIndexOptions != null )
                                {
                                    _ndWithIndexOptions.token1.Iterate( pVisitor );
                                    switch ( _ndWithIndexOptions.int1 )
                                    {
                                        case 1:
                                            _ndWithIndexOptions.token2.Iterate( pVisitor );
                                            _ndWithIndexOptions.token3.Iterate( pVisitor );
                                            _ndWithIndexOptions.token4.Iterate( pVisitor );
                                            break;
                                        case 2:
                                            _ndWithIndexOptions.token2.Iterate( pVisitor );
                                            u_nodes.IterateExprlist( _ndWithIndexOptions.list1, pVisitor );
                                            _ndWithIndexOptions.token3.Iterate( pVisitor );
                                            break;
                                    }
                                }

                                if ( _opt_onfilegroup != null )
                                {
                                    _opt_onfilegroup.Iterate( pVisitor );
                                }
                                break;
                            case TLzConstraintType.ctMySQLKey:
                                _stKey.Iterate( pVisitor );
                                if ( _stMySQLIndexName != null )
                                {
                                    _stMySQLIndexName.Iterate( pVisitor );
                                }
                                if ( _ndMySQLUsingName != null )
                                {
                                    _ndMySQLUsingName.token1.Iterate( pVisitor );
                                    _ndMySQLUsingName.token2.Iterate( pVisitor );
                                    _ndMySQLUsingName.token3.Iterate( pVisitor );
                                }
                                _stLparen.Iterate( pVisitor );
                                ColumnNameList.Iterate( pVisitor );
                                _stRparen.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctMySQLIndex:
                                _stIndex.Iterate( pVisitor );
                                if ( _stMySQLIndexName != null )
                                {
                                    _stMySQLIndexName.Iterate( pVisitor );
                                }
                                if ( _ndMySQLUsingName != null )
                                {
                                    _ndMySQLUsingName.token1.Iterate( pVisitor );
                                    _ndMySQLUsingName.token2.Iterate( pVisitor );
                                    _ndMySQLUsingName.token3.Iterate( pVisitor );
                                }
                                _stLparen.Iterate( pVisitor );
                                ColumnNameList.Iterate( pVisitor );
                                _stRparen.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctMySQLFullText:
                                _stFullText.Iterate( pVisitor );
                                if ( _stKey != null )
                                {
                                    _stKey.Iterate( pVisitor );
                                }
                                if ( _stMySQLIndexName != null )
                                {
                                    _stMySQLIndexName.Iterate( pVisitor );
                                }
                                _stLparen.Iterate( pVisitor );
                                ColumnNameList.Iterate( pVisitor );
                                _stRparen.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctMySQLSpatial:
                                _stSpatial.Iterate( pVisitor );
                                if ( _stKey != null )
                                {
                                    _stKey.Iterate( pVisitor );
                                }
                                if ( _stMySQLIndexName != null )
                                {
                                    _stMySQLIndexName.Iterate( pVisitor );
                                }
                                _stLparen.Iterate( pVisitor );
                                ColumnNameList.Iterate( pVisitor );
                                _stRparen.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctMySQLAutoIncrement:
                                _stAutoIncrement.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctMySQLComment:
                                _stMySQLCommentKeyWord.Iterate( pVisitor );
                                _stMySQLComment.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctCheck:
                                _stCheck.Iterate( pVisitor );
                                _stLparen.Iterate( pVisitor );
                                ( ColExpr as TLzCustomExpression ).Iterate( pVisitor );
                                _stRparen.Iterate( pVisitor );
                                if ( _ndDb2CheckConstraintAttributes != null )
                                {
                                    _ndDb2CheckConstraintAttributes.Iterate( pVisitor );
                                }
                                break;
                            case TLzConstraintType.ctDefault:
                                _stDefault.Iterate( pVisitor );
                                ( ColExpr as TLzCustomExpression ).Iterate( pVisitor );
                                if ( _stDefaultForColumn != null )
                                {
                                    _stFor.Iterate( pVisitor );
                                    _stDefaultForColumn.Iterate( pVisitor );
                                }
                                if ( _stWith != null )
                                {
                                    _stWith.Iterate( pVisitor );
                                    _stValues.Iterate( pVisitor );
                                }
                                break;
                            case TLzConstraintType.ctReference:
                                // Only the clause is visited, and it must be non-null. The extra
                                // separator that the renderers add has no counterpart here.
                                RefClause.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctForeignkey:
                                _stForeign.Iterate( pVisitor );
                                _stKey.Iterate( pVisitor );
                                if ( _stMySQLIndexName != null )
                                {
                                    _stMySQLIndexName.Iterate( pVisitor );
                                }
                                // As in GetAsPrettyText, the Count checks tie the parentheses and
                                // column list together. RefClause is optional and is visited last.
                                if ( ColumnNameList.Count() > 0 )
                                {
                                    _stLparen.Iterate( pVisitor );
                                }
                                if ( ColumnNameList.Count() > 0 )
                                {
                                    ColumnNameList.Iterate( pVisitor );
                                }
                                if ( ColumnNameList.Count() > 0 )
                                {
                                    _stRparen.Iterate( pVisitor );
                                }
                                if ( RefClause != null )
                                {
                                    RefClause.Iterate( pVisitor );
                                }
                                break;
                            case TLzConstraintType.ctDb2LobOption:
                                if ( _stNotLob != null )
                                {
                                    _stNotLob.Iterate( pVisitor );
                                }
                                if ( _stLob != null )
                                {
                                    _stLob.Iterate( pVisitor );
                                }
                                if ( _stNotCompact != null )
                                {
                                    _stNotCompact.Iterate( pVisitor );
                                }
                                if ( _stCompact != null )
                                {
                                    _stCompact.Iterate( pVisitor );
                                }
                                break;
                            // Same nesting and checks as the renderers. A missing unchecked token
                            // ends the walk through the catch below.
                            case TLzConstraintType.ctDb2DatalinkOption:
                                _ndDb2DatalinkOption.token1.Iterate( pVisitor );
                                _ndDb2DatalinkOption.token2.Iterate( pVisitor );
                                _ndDb2DatalinkOption.token3.Iterate( pVisitor );
                                _ndDb2DatalinkOption.token4.Iterate( pVisitor );
                                _ndDb2DatalinkOption.token5.Iterate( pVisitor );
                                if ( _ndDb2DatalinkOption.token6 != null )
                                {
                                    _ndDb2DatalinkOption.token6.Iterate( pVisitor );
                                    _ndDb2DatalinkOption.token7.Iterate( pVisitor );
                                }
                                if ( _ndDb2DatalinkOption.node1 != null )
                                {
                                    ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token1.Iterate( pVisitor );
                                    ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token2.Iterate( pVisitor );
                                    ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token3.Iterate( pVisitor );
                                    ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token4.Iterate( pVisitor );
                                    ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token5.Iterate( pVisitor );
                                    ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token6.Iterate( pVisitor );
                                    ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).token7.Iterate( pVisitor );

                                    ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token1.Iterate( pVisitor );
                                    if ( ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token2 != null )
                                    {
                                        ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token2.Iterate( pVisitor );
                                        ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token3.Iterate( pVisitor );
                                        ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token4.Iterate( pVisitor );
                                        ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token5.Iterate( pVisitor );
                                        if ( ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token6 != null )
                                        {
                                            ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node1 as TLz_DummyNode ).token6.Iterate( pVisitor );
                                        }
                                    }

                                    ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token1.Iterate( pVisitor );
                                    ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token2.Iterate( pVisitor );
                                    ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token3.Iterate( pVisitor );
                                    ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token4.Iterate( pVisitor );
                                    ( ( _ndDb2DatalinkOption.node1 as TLz_DummyNode ).node2 as TLz_DummyNode ).token5.Iterate( pVisitor );
                                }
                                break;
                            case TLzConstraintType.ctDb2GeneratedColumnSpec:
                                _ndDb2GeneratedColumnSpec.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctDb2InlineLength:
                                _ndDb2InlineLength.token1.Iterate( pVisitor );
                                _ndDb2InlineLength.token2.Iterate( pVisitor );
                                _ndDb2InlineLength.token3.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctDb2CompressSystemDefault:
                                _ndDb2CompressSystemDefault.token1.Iterate( pVisitor );
                                _ndDb2CompressSystemDefault.token2.Iterate( pVisitor );
                                _ndDb2CompressSystemDefault.token3.Iterate( pVisitor );
                                break;
                            case TLzConstraintType.ctUnknown:
                                break;

                        }

                        // The Oracle state is visited after every type-specific child, for every
                        // type, and before PostExecute.
                        if ( _ndOracleConstraintState != null )
                        {
                            _ndOracleConstraintState.Iterate( pVisitor );
                        }
                        pVisitor.PostExecute( this );
                    }
                    catch ( Exception ex )
                    {
                        // The exception is caught and rethrown as an Iterate error, so a failure in
                        // any child ends this constraint's walk at that point and PostExecute is
                        // skipped.
                        DelphiSystem.CurrentException = ex;
                        // CurrentException is set to the caught exception and cleared again before
                        // the throw, so it is null once the new exception leaves this method.
                        DelphiSystem.CurrentException = null;
                        // The message is the class name taken from this instance's Meta plus the
                        // text " Iterate". The caught exception is not attached to the new one.
                        throw new Exception( TLzComponent.ClassName( DelphiSystem.GetMetaClassOf( this ) as Meta ) + " Iterate" );
                    }
                }
                finally
                {
                    // Runs after success, after the rethrow, and after any exception from
                    // PreExecute, so Depth returns to the value it had before this call.
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        public void DoMarkField( )
        {
        }

        //用来解析绑定field
        public void doParse( object Sender, object pSql, TLzOwnerLocation pLocation )
        {
            // Acts only when pSql is a TCustomSqlStatement. It handles unique, collate, primary
            // key, the four MySQL key kinds, check, default, reference and foreign key; every
            // other type returns without change.
            if ( ( pSql != null ) && ( pSql is TCustomSqlStatement ) )
            {

                switch ( ConstraintType )
                {
                    case TLzConstraintType.ctUnique:
                        if ( ConstraintLevel == TLzConstraintLevel.clTable )//列级的没办法处理
                        {
                            // For a table-level unique constraint, the index name is marked and
                            // announced first, then the column list is bound. A column-level
                            // unique constraint is left as it is.
                            if ( _stMySQLIndexName != null )
                            {
                                // DBObjType is set before DoOnIndexTokenEvent, so handlers of the
                                // event already see the token typed as an index.
                                _stMySQLIndexName.DBObjType = TDBObjType.ttObjIndex;
                                ( pSql as TCustomSqlStatement ).DoOnIndexTokenEvent( Sender, _stMySQLIndexName, TLzOwnerLocation.elConstraint );
                            }
                            BindColumnNameList( this, ColumnList );
                        }
                        break;
                    case TLzConstraintType.ctmssqlcollate:
                        if ( _collatename != null )
                        {
                            // The collation name is only typed as a field. No event is raised for
                            // it.
                            _collatename.DBObjType = TDBObjType.ttObjField;
                        }
                        break;
                    // Unlike unique, the index name is handled at both levels, and only the column
                    // binding waits for table level.
                    case TLzConstraintType.ctPrimarykey:
                        if ( _stMySQLIndexName != null )
                        {
                            _stMySQLIndexName.DBObjType = TDBObjType.ttObjIndex;
                            ( pSql as TCustomSqlStatement ).DoOnIndexTokenEvent( Sender, _stMySQLIndexName, TLzOwnerLocation.elConstraint );
                        }
                        //表级的
                        if ( ConstraintLevel == TLzConstraintLevel.clTable )
                        {
                            BindColumnNameList( this, ColumnList );
                        }
                        break;
                    case TLzConstraintType.ctMySQLKey:
                        if ( _stMySQLIndexName != null )
                        {
                            _stMySQLIndexName.DBObjType = TDBObjType.ttObjIndex;
                            ( pSql as TCustomSqlStatement ).DoOnIndexTokenEvent( Sender, _stMySQLIndexName, TLzOwnerLocation.elConstraint );
                        }
                        // MySQL key and index bind columns at any level, matching the renderers,
                        // which always write their column lists.
                        BindColumnNameList( this, ColumnList );
                        break;
                    case TLzConstraintType.ctMySQLIndex:
                        if ( _stMySQLIndexName != null )
                        {
                            _stMySQLIndexName.DBObjType = TDBObjType.ttObjIndex;
                            ( pSql as TCustomSqlStatement ).DoOnIndexTokenEvent( Sender, _stMySQLIndexName, TLzOwnerLocation.elConstraint );
                        }
                        BindColumnNameList( this, ColumnList );
                        break;
                    case TLzConstraintType.ctMySQLFullText:
                    case TLzConstraintType.ctMySQLSpatial:
                        if ( _stMySQLIndexName != null )
                        {
                            _stMySQLIndexName.DBObjType = TDBObjType.ttObjIndex;
                            ( pSql as TCustomSqlStatement ).DoOnIndexTokenEvent( Sender, _stMySQLIndexName, TLzOwnerLocation.elConstraint );
                        }
                        BindColumnNameList( this, ColumnList );
                        break;
                    case TLzConstraintType.ctCheck:
                        ( ColExpr as TLzCustomExpression ).doParse( pSql, TLzOwnerLocation.elConstraint, true, null );
                        break;
                    case TLzConstraintType.ctDefault:
                        ( ColExpr as TLzCustomExpression ).doParse( pSql, TLzOwnerLocation.elConstraint, true, null );
                        break;
                    case TLzConstraintType.ctReference:
                        // A reference constraint passes Sender, pSql and pLocation on unchanged
                        // and requires RefClause to be set. The foreign-key case does the same,
                        // but only when a clause exists.
                        RefClause.doParse( Sender, pSql, pLocation );
                        break;
                    case TLzConstraintType.ctForeignkey:
                        if ( _stMySQLIndexName != null )
                        {
                            _stMySQLIndexName.DBObjType = TDBObjType.ttObjIndex;
                            ( pSql as TCustomSqlStatement ).DoOnIndexTokenEvent( Sender, _stMySQLIndexName, TLzOwnerLocation.elConstraint );
                        }
                        // Foreign-key columns are bound at both levels, before the reference
                        // clause is parsed.
                        BindColumnNameList( this, ColumnList );
                        if ( RefClause != null )
                        {
                            RefClause.doParse( Sender, pSql, pLocation );
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Rebinds only when plist has items: it clears the list, converts plist into it, then
        /// marks it with the field object type. With a null or empty plist, whatever ColumnNameList
        /// held before stays as it is. For example, a ColumnList with two columns leaves
        /// ColumnNameList holding their conversion, marked as fields.
        /// </summary>
        private static void BindColumnNameList( TLzConstraint Self, TLz_List plist )
        {
            if ( plist != null && plist.Count() != 0 )
            {
                // Clearing first means a second doParse rebinds from scratch instead of keeping
                // entries from an earlier bind.
                Self.GetColumnNameList().Clear();
                sqlstatement.TLz_listToTLz_AttrList( plist, Self.GetColumnNameList() );
                Self.GetColumnNameList().setDBObjectType( TDBObjType.ttObjField );
            }
        }

        /// <summary>
        /// Class descriptor for TLzConstraint. Iterate casts GetMetaClassOf(this) to this type to
        /// get the class name. It records the type handle and parent descriptor, and its factory
        /// method builds new instances for an owner.
        /// </summary>
        [CLSCompliant( false )]
        [System.Runtime.InteropServices.ComVisible( false )]
        public class Meta : gudusoft.gsqlparser.TLz_Node.vp
        {
            /// <summary>
            /// Single shared descriptor, created by the static field initializer before its first
            /// use.
            /// </summary>
            public static Meta Instance = new Meta( );

            /// <summary>
            /// Builds a new TLzConstraint with AOwner passed to its constructor and returns it
            /// typed as object.
            /// </summary>
            public override object __n44d8890f883820620ec58307( TLzComponent AOwner )
            {
                object constraint = new TLzConstraint( AOwner );
                return constraint;
            }

            public Meta( )
            {
                // Records the parent descriptor and TLzConstraint's runtime type handle.
                FClassParent = TLz_Node.vp.hww;
                FInstanceTypeHandle = typeof( TLzConstraint ).TypeHandle;
            }
        }
    }
}
