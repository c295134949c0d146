/*
 * Holds a parsed SQL Server CREATE or ALTER FUNCTION statement. DoParseStatement copies the parts
 * of the _TMssqlCreateFunction node in Root into the public fields. For a multi-statement
 * table-valued return it turns the column definitions into Table.Fields, and it hands the body
 * node to an owned TMssqlBlock or TMssqlReturn and parses that too. BuildSql rebuilds the text
 * from these fields and the node's raw tokens, p3_subnode and p3_linebreak set token formatting
 * from lzbasetype.gFmtOpt, and Iterate walks the same parts for a visitor in source order. Each of
 * these reads Root as a _TMssqlCreateFunction and branches on functiontype and BodyType, so they
 * expect DoParseStatement to have run on a matching Root first.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using static Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
    using Units;

    // unit gudusoft.gsqlparser.mssqlsqlstatement;
    internal class TMssqlCreateFunction : gudusoft.gsqlparser.TCustomSqlStatement
    {
        /// <summary>
        /// Name node taken from the parse node in DoParseStatement; GetName reads its text, so it
        /// must be set before GetName is called.
        /// </summary>
        public TLz_Attr functionname;
        /// <summary>
        /// Owned body statement used when BodyType is 1; created in the constructor, cleared in
        /// clear and freed in Dispose.
        /// </summary>
        public TMssqlBlock blockstmt;
        /// <summary>
        /// Owned body statement used when BodyType is 2; created in the constructor, cleared in
        /// clear and freed in Dispose.
        /// </summary>
        public TMssqlReturn returnstmt;
        /// <summary>
        /// Return data type node; BuildSql and p3_subnode use it only for scalar functions, while
        /// Iterate visits it whenever it is non-null.
        /// </summary>
        public TLz_TypeName returntype;
        /// <summary>
        /// The parse node's own parameter list, each item cast to _TMssql_ParameterDecl, so
        /// separators read through either reference are the same tokens.
        /// </summary>
        public TLz_List procedure_parameters_declaration;
        /// <summary>
        /// Chooses how the RETURNS part is printed, formatted and visited: scalar uses returntype,
        /// the two table-valued kinds use tablevar.
        /// </summary>
        public TLzUDFType functiontype;
        /// <summary>
        /// Only the values 1 and 2 attach a body statement in these methods; any other value leaves
        /// the body out of the text, formatting and visiting.
        /// </summary>
        public int BodyType; // 0: return (expr), 1: block, 2: simple return +expr
        /// <summary>
        /// CREATE or ALTER token, copied from the parse node's _col.
        /// </summary>
        public TSourceToken createoralter;
        public TSourceToken withas;
        /// <summary>
        /// Node for the returned table; the multi-statement form prints and visits its RawTokens 0
        /// to 3 around the column list, the inline form only RawTokens[0].
        /// </summary>
        public TLz_DummyNode tablevar;
        /// <summary>
        /// Set to tablevar.RawTokens[0] only for a multi-statement table-valued function that has a
        /// column list.
        /// </summary>
        public TSourceToken returnTableVar;

        /// <summary>
        /// Rebuilds the statement into FSqlDesc in this order: header, parameter list, RETURNS
        /// part, WITH options, AS, then the body indented by gFmtOpt.IndentLen.
        /// </summary>
        protected internal override void BuildSql()
        {
            var functionint = Root as _TMssqlCreateFunction;

            //[CREATE | ALTER] FUNCTION { function_name | view_name.function_name } 
            // ( [ { @parameter_name [ AS ][ type_schema_name. ] parameter_data_type [ VARYING ] [ = default ] [ READONLY ] } 
            //    [ ,...n ]
            //   ]
            // )
            // RETURNS return_data_type
            //    [ WITH <function_option> [ ,...n ] ]
            //    [ AS ]
            //    BEGIN
            //            function_body
            //            RETURN scalar_expression
            //    END
            // [ ; ]

            string parameters = "";
            // Starts with the CREATE or ALTER token and RawTokens[0], joined by a space, then a
            // DmChars separator and the function name.
            parameters = functionint._col.AsText + " " + functionint.RawTokens[0].AsText;
            parameters = parameters + CharToString(lzbasetype.DmChars) + functionint._functionname.AsText;
            string wrapparameters = "";
            if ((this.procedure_parameters_declaration != null) && (this.procedure_parameters_declaration.Count() > 0))
            {
                {
                    // Joins the parameters, each shifted by AdjustPos using the printed width
                    // collected so far, with the separator token that comes before the next
                    // parameter; the last parameter gets no separator.
                    int forend_ = this.procedure_parameters_declaration.Count() - 1;
                    for (var i = 0; i <= forend_; i++)
                    {
                        wrapparameters = wrapparameters + lzbasetype.AdjustPos((this.procedure_parameters_declaration[i] as _TMssql_ParameterDecl).AsText, lzbasetype.GetPPLength(wrapparameters));
                        if (i != this.procedure_parameters_declaration.Count() - 1)
                        {
                            // The separator is the TokenBefore of the following parameter, read
                            // through the parse node's list.
                            string tokenbetetween = (functionint._procedure_parameters_declaration[i + 1] as _TMssql_ParameterDecl).TokenBefore.AsText;
                            wrapparameters = wrapparameters + tokenbetetween;
                        }
                    }
                }
            }

            // With parameters, the list starts a new line: RawTokens[1], the joined parameters
            // shifted two columns, then RawTokens[2]; with none, RawTokens[1] and RawTokens[2]
            // stay on one line with a single DmChars between them.
            if ((wrapparameters?.Length ?? 0) > 0)
            {
                parameters = lzbasetype.PPAddLinebreak(parameters) + functionint.RawTokens[1].AsText + lzbasetype.AdjustPos(wrapparameters, 2) + functionint.RawTokens[2].AsText;
            }
            else
            {
                parameters = parameters + functionint.RawTokens[1].AsText + CharToString(lzbasetype.DmChars) + functionint.RawTokens[2].AsText;
            }

            // RawTokens[3] always starts a new line after the parameter part.
            parameters = lzbasetype.PPAddLinebreak(parameters) + functionint.RawTokens[3].AsText;


            // Scalar functions print the return type; table-valued ones print from tablevar, and
            // nothing is added here when tablevar is null.
            if (this.functiontype == TLzUDFType.uftScalar)
            {
                parameters = parameters + CharToString(lzbasetype.DmChars) + returntype.AsText;
            }
            else if (this.tablevar != null)
            {
                if (this.functiontype == TLzUDFType.uftInlineTableValued)
                {
                    parameters = parameters + CharToString(lzbasetype.DmChars) + tablevar.RawTokens[0].AsText;
                }
                else if (this.functiontype == TLzUDFType.uftMultiStatementTableValued)
                {
                    // Multi-statement form: tablevar tokens 0 and 1 each follow a separator, token
                    // 2 follows directly, then the column list, then token 3.
                    parameters = parameters + CharToString(lzbasetype.DmChars) + tablevar.RawTokens[0].AsText;
                    parameters = parameters + CharToString(lzbasetype.DmChars) + tablevar.RawTokens[1].AsText;
                    parameters = parameters + tablevar.RawTokens[2].AsText;
                    wrapparameters = "";
                    {
                        // Table.Fields was filled by analyzeElementList during parsing; with no
                        // fields the loop does not run and the column text stays empty.
                        int forend_ = Table.Fields.Count() - 1;
                        for (var i = 0; i <= forend_; i++)
                        {
                            wrapparameters = wrapparameters + lzbasetype.AdjustPos((this.Table.Fields[i] as TLzField).AsText, lzbasetype.GetPPLength(wrapparameters));
                            if (i != this.Table.Fields.Count() - 1)
                            {
                                string tokenbetetween = (Table.Fields[i + 1] as TLzField).TokenBefore.AsText;
                                wrapparameters = wrapparameters + tokenbetetween;
                            }
                        }
                    }
                    // AdjustPos is given the printed width of the header built so far, so the
                    // column list is positioned relative to where it begins.
                    parameters = parameters + lzbasetype.AdjustPos(wrapparameters, lzbasetype.GetPPLength(parameters)) + tablevar.RawTokens[3].AsText;
                }
            }

            // WITH options and the AS token each go on their own line when present.
            if (functionint._opt_createprocedure_withopt != null)
            {
                parameters = lzbasetype.PPAddLinebreak(parameters) + functionint._opt_createprocedure_withopt.AsText;
            }

            if (functionint._withas != null)
            {
                parameters = lzbasetype.PPAddLinebreak(parameters) + functionint._withas.AsText;
            }


            this.FSqlDesc = parameters;
            // Body: a line break, IndentLen spaces, then the block or return text adjusted by the
            // same indent; for any other BodyType FSqlDesc ends after the header.
            if (BodyType == 1)
            {
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(blockstmt.AsText, lzbasetype.gFmtOpt.IndentLen);
            }

            if (BodyType == 2)
            {
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(returnstmt.AsText, lzbasetype.gFmtOpt.IndentLen);
            }
        }

        /// <summary>
        /// Creates the pretty-printer only once; later calls keep the existing fPP.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                this.fPP = new TMssqlCreateFunctionPP(this);
            }
        }

        /// <summary>
        /// Clear all data, set all data to nil
        /// </summary>
        protected internal override void clear()
        {
            // The body statements are cleared in place rather than set to null, so they stay
            // usable for the next parse and for Dispose.
            base.clear();
            functionname = null;
            returntype = null;
            procedure_parameters_declaration = null;
            // Back to scalar, the same default the constructor sets.
            functiontype = TLzUDFType.uftScalar;

            blockstmt.clear();
            returnstmt.clear();

            withas = null;
        }


        /// <summary>
        /// Adds the column definitions of the list to the table fields and its constraints to the table constraints
        /// </summary>
        protected internal void analyzeElementList(TLz_List plist)
        {
            // Each T_ColumnDef becomes a TLzField that copies the name, data type, column
            // constraints, source node and preceding token. Each T_Constraint goes to
            // Table.TableConstraints, other node types are skipped, and a null list adds nothing.
            if (plist != null)
            {
                {
                    int forend_ = plist.Count() - 1;
                    for (var i = 0; i <= forend_; i++)
                    {
                        //are there any column defs
                        if ((plist[i] as TLz_Node).Nodetype == TNodeTag.T_ColumnDef)
                        {
                            TLzColumnDef lccolumndef;
                            lccolumndef = plist[i] as TLzColumnDef;

                            TLzField lffield = new TLzField(this);
                            lffield.FieldType = TLzFieldType.lftColumn;

                            lffield.ColumnName = lccolumndef.ColumnName;
                            // The column-name node the field shares is retagged as a field object.
                            lffield.ColumnName.DBObjType = TDBObjType.ttObjField;


                            lffield.FieldDataType = lccolumndef.ColumnType;

                            if (lccolumndef.RawColumnConstraintList != null)
                            {
                                int forend_2 = lccolumndef.RawColumnConstraintList.Count() - 1;
                                for (int j = 0; j <= forend_2; j++)
                                {
                                    // add this constraint
                                    lffield.ColumnConstraints.Add(lccolumndef.RawColumnConstraintList[j] as TLzConstraint);
                                }
                            }

                            lffield.orignode = lccolumndef;
                            // Keeping TokenBefore lets BuildSql reprint the separator between
                            // columns.
                            lffield.TokenBefore = lccolumndef.TokenBefore;


                            this.Table.Fields.Add(lffield);
                        }



                        if ((plist[i] as TLz_Node).Nodetype == TNodeTag.T_Constraint)
                        {
                            this.Table.TableConstraints.Add(plist[i] as TLzConstraint);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Formatting pass over the child nodes in this order: parameters, return type or table
        /// columns, WITH options, body. Each child gets its own ppv3 call with an indent or offset
        /// taken from gFmtOpt.
        /// </summary>
        protected internal override void p3_subnode()
        {
            var createint = Root as _TMssqlCreateFunction;

            // Each parameter is formatted with an offset that depends on the comma style. Then the
            // span from the first parameter's start token to the last one's end token is adjusted
            // as one unit and the sub-nodes are aligned.
            if ((this.procedure_parameters_declaration != null) && (this.procedure_parameters_declaration.Count() > 0))
            {
                int forend_ = procedure_parameters_declaration.Count() - 1;
                for (int i = 0; i <= forend_; i++)
                {
                    (procedure_parameters_declaration[i] as _TMssql_ParameterDecl).ppv3(this, false, 0, offsetduetolfcomma(lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma), null, TLzOwnerLocation.elUnknown);
                }

                p3_adjustOffsetWithStartEndToken((procedure_parameters_declaration[0] as _TMssql_ParameterDecl).StartToken, (procedure_parameters_declaration[procedure_parameters_declaration.Count() - 1] as _TMssql_ParameterDecl).EndToken, lzbasetype.gFmtOpt.BEStyle_Function_FirstParamInNewline, lzbasetype.gFmtOpt.IndentLen, p3_TokenOffset((procedure_parameters_declaration[0] as _TMssql_ParameterDecl).StartToken, true), true);
                p3_alignsubnode();
            }

            // Only the multi-statement table-valued form formats its column list, indented by
            // IndentLen; the inline form has nothing formatted here.
            if (functiontype == TLzUDFType.uftScalar)
            {
                returntype.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
            else if (tablevar != null)
            {
                if (functiontype == TLzUDFType.uftMultiStatementTableValued)
                {
                    Table.Fields.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
                }
            }

            if (createint._opt_createprocedure_withopt != null)
            {
                createint._opt_createprocedure_withopt.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
            }

            // The block is indented by the left BE indent size, while a single return uses the
            // block indent size.
            if (BodyType == 1)
                blockstmt.ppv3(this, true, lzbasetype.gFmtOpt.BEStyle_Block_leftBEIndentSize, 0, null, TLzOwnerLocation.elUnknown);

            if (BodyType == 2)
                returnstmt.ppv3(this, true, lzbasetype.gFmtOpt.BEStyle_BlockIndentSize, 0, null, TLzOwnerLocation.elUnknown);
        }

        /// <summary>
        /// Sets line breaks and spaces on RawTokens 1 and 2 around the parameter list and comma
        /// line feeds between parameters, and forces new lines before RawTokens[3], the AS token
        /// and the body's start token.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            var createint = Root as _TMssqlCreateFunction;
            if (lzbasetype.gFmtOpt.BEStyle_Function_leftBEOnNewline)
            {
                // The opening token moves to its own line, indented as configured, when
                // leftBEOnNewline is set.
                createint.RawTokens[1].pp_linebreakbefore = 1;
                createint.RawTokens[1].pp_spacebefore = lzbasetype.gFmtOpt.BEStyle_Function_leftBEIndentSize;
            }

            // The inside of the parentheses gets one space or none; the closing side follows the
            // same option only when it is not moved to a new line.
            if (lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction)
            {
                createint.RawTokens[1].pp_spaceafter = 1;
            }
            else
                createint.RawTokens[1].pp_spaceafter = 0;



            if ((this.procedure_parameters_declaration != null) && (this.procedure_parameters_declaration.Count() > 0))
            {
                // Comma formatting goes on the separator before each parameter after the first, so
                // n parameters get n-1 calls; three parameters touch the TokenBefore of the second
                // and third.
                int forend_ = procedure_parameters_declaration.Count() - 1;
                for (int i = 0; i <= forend_; i++)
                {
                    if (i != procedure_parameters_declaration.Count() - 1)
                        p3_formatlfcomma((procedure_parameters_declaration[i + 1] as _TMssql_ParameterDecl).TokenBefore, lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma, 0);
                }
            }

            if (lzbasetype.gFmtOpt.BEStyle_Function_rightBEOnNewline)
            {
                createint.RawTokens[2].pp_linebreakbefore = 1;
                createint.RawTokens[2].pp_spacebefore = lzbasetype.gFmtOpt.BEStyle_Function_rightBEIndentSize;
            }
            else if (lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction)
                createint.RawTokens[2].pp_spacebefore_afterprevtoken = 1;
            else
                createint.RawTokens[2].pp_spacebefore_afterprevtoken = 0;


            createint.RawTokens[3].pp_linebreakbefore = 1;

            if (createint._withas != null)
            {
                createint._withas.pp_linebreakbefore = 1;
            }


            if (BodyType == 1)
                blockstmt.StartToken.pp_linebreakbefore = 1;

            if (BodyType == 2)
                returnstmt.StartToken.pp_linebreakbefore = 1;
        }



        /// <summary>
        /// Returns the text of the name node that DoParseStatement assigned.
        /// </summary>
        protected internal override string GetName()
        {
            string result = functionname.AsText;

            return result;
        }

        /// <summary>
        /// Creates its own Table and empty body statements for the same vendor; the parts read from
        /// the parse tree stay null until DoParseStatement runs.
        /// </summary>
        public TMssqlCreateFunction([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlCreateFunction;
            Table = new TLzTable(this);
            functionname = null;
            returntype = null;
            procedure_parameters_declaration = null;
            functiontype = TLzUDFType.uftScalar;
            returnstmt = new TMssqlReturn(pDbVendor);
            blockstmt = new TMssqlBlock(pDbVendor);

            createoralter = null;
            withas = null;
            returnTableVar = null;
        }

        public override void Dispose()
        {
            // Frees the owned body statements before the base, and Disposed_ makes any later call
            // do nothing.
            if (!Disposed_)
            {
                blockstmt.Free();
                returnstmt.Free();

                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Returns 0 only when Root is a T_MssqlCreatefunction node and copying its parts
        /// completes; otherwise -1. Any exception in the copy is caught and ignored, which leaves
        /// -1 and keeps whatever fields were already set.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = -1;

            base.DoParseStatement(pSql);

            if ((this.Root != null) && (this.Root.Nodetype == TNodeTag.T_MssqlCreatefunction))
            {
                try
                {
                    var createint = this.Root as _TMssqlCreateFunction;

                    this.functionname = createint._functionname;
                    // The last token of the name is tagged as a function before the name node
                    // parses itself at the create-function location.
                    this.functionname.LastToken.DBObjType = TDBObjType.ttObjFunction;
                    this.functionname.doParse(this, this.functionname, TLzOwnerLocation.elCreateFunction);


                    procedure_parameters_declaration = createint._procedure_parameters_declaration;


                    returntype = createint._returntype;
                    this.functiontype = createint._functiontype;
                    this.BodyType = createint._bodytype;

                    this.createoralter = createint._col;
                    this.withas = createint._withas;

                    this.tablevar = createint._table;
                    // Table.Fields is built only for multi-statement table-valued functions that
                    // have a column list; BuildSql, p3_subnode and Iterate read these fields
                    // later.
                    if ((this.tablevar != null) && (this.functiontype == TLzUDFType.uftMultiStatementTableValued) && (tablevar.list1 != null))
                    {
                        analyzeElementList(tablevar.list1);

                        this.returnTableVar = tablevar.RawTokens[0];
                    }

                    if (this.BodyType == 1)
                    {
                        // The body statement gets the shared body node and this statement's table
                        // and field token callbacks. It is marked parsed only if its own parse
                        // returns 0; a failed body parse still lets this method return 0.
                        blockstmt.Root = createint._stmt;

                        blockstmt.set_OnTableToken(this.get_OnTableToken());
                        blockstmt.set_OnFieldToken(this.get_OnFieldToken());

                        if (blockstmt.DoParseStatement(this) == 0)
                            blockstmt.IsParsed = true;
                    }
                    else if (this.BodyType == 2)
                    {

                        returnstmt.Root = createint._stmt;

                        returnstmt.set_OnTableToken(this.get_OnTableToken());
                        returnstmt.set_OnFieldToken(this.get_OnFieldToken());

                        if (returnstmt.DoParseStatement(this) == 0)
                            returnstmt.IsParsed = true;
                    }


                    // _stTA is stored as the terminating semicolon token.
                    this.SemiColonEnded = createint._stTA;

                    result = 0;
                }
                catch (Exception)
                {
                }
            }
            return result;

        }

        /// <summary>
        /// Visits this statement, then the CREATE or ALTER token, the raw tokens, name, parameters
        /// with the separator after each one but the last (wrapped in Pre and PostExecute of the
        /// list), the closing tokens, the returned table, return type, WITH options, AS and body,
        /// and then calls PostExecute. Depth is raised for the walk and lowered in finally, also
        /// when an exception is caught and ignored.
        /// </summary>
        public override void Iterate(gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth++;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        var createint = Root as _TMssqlCreateFunction;

                        createint._col.Iterate(pVisitor);

                        createint.RawTokens[0].Iterate(pVisitor);

                        createint._functionname.Iterate(pVisitor);

                        createint.RawTokens[1].Iterate(pVisitor);

                        if (createint._procedure_parameters_declaration != null)
                        {
                            pVisitor.PreExecute(createint._procedure_parameters_declaration);
                            {
                                int forend_ = createint._procedure_parameters_declaration.Count() - 1;
                                for (var i = 0; i <= forend_; i++)
                                {
                                    (createint._procedure_parameters_declaration[i] as _TMssql_ParameterDecl).Iterate(pVisitor);
                                    if (i != createint._procedure_parameters_declaration.Count() - 1)
                                    {
                                        (createint._procedure_parameters_declaration[i + 1] as _TMssql_ParameterDecl).TokenBefore.Iterate(pVisitor);
                                    }
                                }
                            }
                            pVisitor.PostExecute(createint._procedure_parameters_declaration);
                        }
                        createint.RawTokens[2].Iterate(pVisitor);

                        createint.RawTokens[3].Iterate(pVisitor);

                        if (tablevar != null)
                        {
                            if (this.functiontype == TLzUDFType.uftInlineTableValued)
                            {
                                tablevar.RawTokens[0].Iterate(pVisitor);
                            }
                            else if (this.functiontype == TLzUDFType.uftMultiStatementTableValued)
                            {
                                tablevar.RawTokens[0].Iterate(pVisitor);
                                tablevar.RawTokens[1].Iterate(pVisitor);
                                tablevar.RawTokens[2].Iterate(pVisitor);
                                Table.Fields.Iterate(pVisitor);
                                tablevar.RawTokens[3].Iterate(pVisitor);
                            }
                        }

                        // returns
                        if (createint._returntype != null)
                        {
                            createint._returntype.Iterate(pVisitor);
                        }

                        // withoption
                        if (createint._opt_createprocedure_withopt != null)
                        {
                            createint._opt_createprocedure_withopt.Iterate(pVisitor);
                        }

                        if (createint._withas != null)
                        {
                            createint._withas.Iterate(pVisitor);
                        }

                        if (BodyType == 1)
                            this.blockstmt.Iterate(pVisitor);

                        if (BodyType == 2)
                            returnstmt.Iterate(pVisitor);

                        pVisitor.PostExecute(this);
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {

                    pVisitor.Depth--;
                }
            }

        }

        /// <summary>
        /// Runs the unit's class constructor before this type is used.
        /// </summary>
        static TMssqlCreateFunction()
        {
            RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Class reference for TMssqlCreateFunction: it records the type handle and parent
        /// metaclass, and __n44d8890f883820620ec58307 creates a new statement for the given vendor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [CLSCompliant(false)]
        public class MetaClass : gudusoft.gsqlparser.TCustomSqlStatement.vo
        {
            public static MetaClass Instance;

            public MetaClass()
            {
                FInstanceTypeHandle = typeof(TMssqlCreateFunction).TypeHandle;
                FClassParent = gudusoft.gsqlparser.TCustomSqlStatement.vo.hwv;
            }
            static MetaClass()
            {
                // The single Instance is created first, then the statement type's static
                // constructor is run.
                Instance = new MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlCreateFunction).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object result;
                result = new TMssqlCreateFunction(pDbVendor);
                return result;
            }

        }
    }
}
