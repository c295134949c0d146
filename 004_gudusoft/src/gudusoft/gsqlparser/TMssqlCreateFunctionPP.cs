/*
 * Renders a parsed T-SQL CREATE FUNCTION statement as formatted text, driven by the global format
 * options in lzbasetype.gFmtOpt. GetAsPrettyText parses the owner on demand, then builds the text
 * in a fixed order: the header and function name, the parameter list, the RETURNS part (scalar
 * type, inline table or a table variable with its column list), then the optional WITH and AS
 * clauses and the indented body. The parameter list and the table column list use the same scheme:
 * first find an alignment width, then join the items with separators and line breaks according to
 * the comma option. The nested MetaClass lets the framework create this printer for an owner
 * component.
 */
#pragma warning disable 109

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;
using DelphiSystem = Borland.Delphi.Units.System;
namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
    internal class TMssqlCreateFunctionPP
    : TCustomPP
    {
        /// <summary>
        /// Returns an error string rather than throwing when the owner has the wrong type, and an
        /// empty string when the owner still fails to parse. Each section is appended to str in
        /// turn, and str is copied to Result before the body is added.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            // The alignment width and the comma offset are shared by the parameter section and the
            // table column section. They stay 0 unless Align style is chosen, so in every other
            // style each item gets an alignment value of 0.
            int maxlen = 0;
            int p2 = 0;
            string Result;
            if (!(Owner is TMssqlCreateFunction))
                Result = "Owner class should be TMssqlCreateFunction, error classtype:" +
                         TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(Owner) as TLzComponent.vg);
            else
            {
                TMssqlCreateFunction p = (TMssqlCreateFunction)Owner;
                // Parses on demand so that pretty printing works on a statement that has not been
                // parsed yet; the second check turns a failed parse into an empty result.
                if (!p.IsParsed)
                    p.ParseStatement(null, false);
                if (!p.IsParsed)
                    Result = "";
                else
                {
                    // Set on the owner before any child AsPrettyText is read below.
                    p.InPrettyPrint = true;
                    Result = "";
                    //convert the code
                    string str = "";
                    string str1 = "";
                    string str2 = "";
                    // The concrete parse node keeps the raw tokens and the clause nodes that are
                    // read directly below, such as the header tokens, the parameter separators and
                    // the WITH and AS clauses.
                    _TMssqlCreateFunction pn = (_TMssqlCreateFunction)p.Root;
                    str = pn._col.AsPrettyText + " " + pn.RawTokens[0].AsPrettyText;
                    // len holds the printed length of the first two header tokens, taken before
                    // the function name is added. It later sets how far the parameter list's
                    // opening token is indented.
                    int len = lzbasetype.GetPPLength(str);
                    str = str + lzbasetype.DmChars + pn._functionname.AsPrettyText;
                    str1 = "";
                    //convert the parameters
                    if (p.procedure_parameters_declaration != null && p.procedure_parameters_declaration.Count() > 0)
                    {
                        //If align style of procedure parameter list is Align
                        if (lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asAlign)
                        {
                            // The first parameter's name length seeds maxlen without the comma
                            // offset; the later names are compared with the offset added.
                            maxlen = lzbasetype.GetPPLength(((_TMssql_ParameterDecl)p.procedure_parameters_declaration[0])._parameter_name.SourceCode);
                            //First, get the max parameter name length
                            p2 = 0;
                            // When commas start the line, later parameters carry one extra leading
                            // character (the comma), or two with the space variant, so p2 widens
                            // the width to keep names lined up.
                            if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.Parameters_Comma)
                                p2 = 1;
                            if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.Parameters_Comma)
                                p2 = 2;   //For ( ), calculate offset
                            // Starts at index 1 because index 0 already seeded maxlen, and only
                            // parameter declaration nodes are measured. Example with lfBeforeComma
                            // (p2 = 1) and names @a and @long: maxlen starts at 2; @long gives 5 +
                            // 1 = 6 > 2, so maxlen becomes 6.
                            for (int i = 1, stop = p.procedure_parameters_declaration.Count() - 1; i <= stop; i++)
                                if (((TLz_Node)p.procedure_parameters_declaration[i]).Nodetype == TNodeTag.T_Mssql_ParameterDecl)
                                {
                                    string tmp = ((_TMssql_ParameterDecl)p.procedure_parameters_declaration[i])._parameter_name.SourceCode;
                                    // The test uses the raw string length of the name plus p2,
                                    // while the stored width uses GetPPLength.
                                    if ((tmp?.Length ?? 0) + p2 > maxlen)
                                        maxlen = lzbasetype.GetPPLength(((_TMssql_ParameterDecl)p.procedure_parameters_declaration[i])._parameter_name.SourceCode) + p2;
                                }
                        }
                        // Each parameter is printed in turn, and each separator is appended before
                        // the next parameter is printed.
                        for (int i = 0, stop = p.procedure_parameters_declaration.Count() - 1; i <= stop; i++)
                        {
                            // The first parameter has no leading comma, so it gets the full width;
                            // the others get maxlen - p2. In the example above the values are 6
                            // and then 5.
                            if (i == 0)
                                ((_TMssql_ParameterDecl)p.procedure_parameters_declaration[i]).fPP.dummyint1 = maxlen;
                            else
                                ((_TMssql_ParameterDecl)p.procedure_parameters_declaration[i]).fPP.dummyint1 = maxlen - p2; // Align head requires the offset any way.
                            // AdjustPos gets the current printed length of str1 as its position,
                            // so a parameter's multi-line text is placed relative to where it is
                            // appended.
                            str1 += lzbasetype.AdjustPos(((_TMssql_ParameterDecl)p.procedure_parameters_declaration[i]).AsPrettyText, lzbasetype.GetPPLength(str1));
                            // No separator is added after the last parameter.
                            if (i != p.procedure_parameters_declaration.Count() - 1)
                            {
                                // The separator is the token that comes before the next parameter
                                // in the parse node.
                                str2 = ((_TMssql_ParameterDecl)pn._procedure_parameters_declaration[i + 1]).TokenBefore.AsPrettyText;
                                // Wrapped style keeps the separator on the same line with no line
                                // break.
                                if (lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asWrapped)
                                    str1 = str1 + str2;
                                if (lzbasetype.gFmtOpt.Parameters_Style == TAlignStyle.asAlign)
                                {
                                    // With Align style the comma option decides where the line
                                    // breaks: after the separator, before it, or before it
                                    // followed by a DmChars space. Any other option keeps the
                                    // separator inline.
                                    if (TLinefeedsCommaOption.lfAfterComma == lzbasetype.gFmtOpt.Parameters_Comma)
                                        str1 = lzbasetype.PPAddLinebreak(str1 + str2);
                                    else if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.Parameters_Comma)
                                        str1 = lzbasetype.PPAddLinebreak(str1) +
                                               str2;
                                    else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.Parameters_Comma)
                                        str1 = lzbasetype.PPAddLinebreak(str1) + str2 + lzbasetype.DmChars;
                                    else
                                        str1 = str1 + str2;
                                }
                            }
                        }
                    }
                    // With parameters, the header ends its line, and the next line is indented by
                    // len DmChars before the opening token, with the list positioned at len + 1.
                    // For example, if the first two header tokens print as 15 characters, the list
                    // starts in column 16. Without parameters, the two tokens around the list are
                    // printed on the header line, separated by DmChars.
                    if (str1?.Length > 0)
                        str = lzbasetype.PPAddLinebreak(str) + DelphiSystem.StringOfChar(lzbasetype.DmChars, len) + pn.RawTokens[1].AsPrettyText +
                              lzbasetype.AdjustPos(str1, len + 1) + pn.RawTokens[2].AsPrettyText;
                    else
                        str = str + pn.RawTokens[1].AsPrettyText + lzbasetype.DmChars + pn.RawTokens[2].AsPrettyText;
                    // The token after the parameter list always begins a new line.
                    str = lzbasetype.PPAddLinebreak(str) + pn.RawTokens[3].AsPrettyText; //add next token
                    // A scalar function appends its return type. The table forms need tablevar, so
                    // when it is null nothing more is added on this line.
                    if (p.functiontype == TLzUDFType.uftScalar)
                        str = str + lzbasetype.DmChars + p.returntype.AsPrettyText;  //add return type
                    else if (p.tablevar != null)
                    {
                        // An inline table-valued function adds only the first token of tablevar;
                        // its query is printed later as the body.
                        if (p.functiontype == TLzUDFType.uftInlineTableValued)
                            str = str + lzbasetype.DmChars + p.tablevar.RawTokens[0].AsPrettyText; //add RETURN
                        else if (p.functiontype == TLzUDFType.uftMultiStatementTableValued)
                        {
                            // A multi-statement function prints tablevar's first three tokens
                            // here, then its column list, then its fourth token.
                            str = str + lzbasetype.DmChars + p.tablevar.RawTokens[0].AsPrettyText; //ADD RETURN
                            str = str + lzbasetype.DmChars + p.tablevar.RawTokens[1].AsPrettyText; //ADD TABLE
                            str = str + p.tablevar.RawTokens[2].AsPrettyText;  //ADD (
                            // Resets the shared width state so that the parameter section's values
                            // do not leak into the column alignment.
                            str1 = "";
                            maxlen = 0;
                            p2 = 0;

                            //If align create table option is Align
                            if (p.Table.Fields != null && p.Table.Fields.Count() > 0 &&
                                lzbasetype.gFmtOpt.Createtable_Fieldlist_Style == TAlignStyle.asAlign)
                            {
                                // The column width is computed the same way as the parameter
                                // width: the first field name seeds it, and later names add the
                                // comma offset p2.
                                maxlen =
                                    lzbasetype.GetPPLength(
                                        p.Table.Fields[0].FieldName);
                                //First, get the max field length
                                p2 = 0;
                                // p2 follows the CREATE TABLE column-list comma option here, not
                                // the parameter comma option.
                                if (TLinefeedsCommaOption.lfBeforeComma ==
                                    lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option)
                                    p2 = 1;
                                if (TLinefeedsCommaOption.lfbeforeCommaWithSpace ==
                                    lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option)
                                    p2 = 2;   //For ( ), calculate offset

                                // Unlike the parameter loop, every field is measured with
                                // GetPPLength and no node-type filter is applied.
                                for (int i = 1, stop = p.Table.Fields.Count() - 1; i <= stop; i++)
                                {
                                    if (lzbasetype.GetPPLength(p.Table.Fields[i].FieldName) + p2 > maxlen)
                                        maxlen =
                                            lzbasetype.GetPPLength(
                                                p.Table.Fields[i].FieldName) + p2;
                                }
                            }
                            // Each field's alignlen is set before its AsPrettyText is read, so the
                            // width must be ready before this loop.
                            for (int i = 0, stop = p.Table.Fields.Count() - 1; i <= stop; i++)
                            {
                                // Same rule as for parameters: the first column has no leading
                                // comma, so it gets the full width and the rest get maxlen - p2.
                                if (i == 0)
                                    p.Table.Fields[i].alignlen = maxlen;
                                else
                                    p.Table.Fields[i].alignlen = maxlen - p2;   // Align head requires the offset any way.
                                // The column text is positioned at the current printed length of
                                // str1.
                                str1 = str1 +
                                       lzbasetype.AdjustPos(p.Table.Fields[i].AsPrettyText,
                                           lzbasetype.GetPPLength(str1));
                                // Separators follow the column-list style and comma option,
                                // mirroring the parameter list.
                                if (i != p.Table.Fields.Count() - 1)
                                {
                                    // The separator is the token that comes before the next field.
                                    str2 = p.Table.Fields[i + 1].TokenBefore.AsPrettyText;
                                    if (lzbasetype.gFmtOpt.Createtable_Fieldlist_Style == TAlignStyle.asWrapped)
                                        str1 = str1 + str2;
                                    if (lzbasetype.gFmtOpt.Createtable_Fieldlist_Style == TAlignStyle.asAlign)
                                    {
                                        if (TLinefeedsCommaOption.lfAfterComma ==
                                            lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option)
                                            str1 = lzbasetype.PPAddLinebreak(str1 + str2);
                                        else if (TLinefeedsCommaOption.lfBeforeComma ==
                                                 lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option)
                                            str1 = lzbasetype.PPAddLinebreak(str1) + str2;
                                        else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace ==
                                                 lzbasetype.gFmtOpt.Createtable_Fieldlist_Comma_option)
                                            str1 = lzbasetype.PPAddLinebreak(str1) + str2 + lzbasetype.DmChars;
                                        else
                                            str1 = str1 + str2;
                                    }
                                }
                            }

                            // The whole column list is positioned at the current length of str,
                            // which ends just after the opening token.
                            str = str + lzbasetype.AdjustPos(str1, lzbasetype.GetPPLength(str));
                            str = str + p.tablevar.RawTokens[3].AsPrettyText; //add )
                        }
                    }
                    //with
                    if (pn._opt_createprocedure_withopt != null)
                        str = lzbasetype.PPAddLinebreak(str) + pn._opt_createprocedure_withopt.AsPrettyText;
                    //AS
                    if (pn._withas != null)
                        str = lzbasetype.PPAddLinebreak(str) + pn._withas.AsPrettyText;
                    // Optional WITH and AS clauses are each put on a new line before this point.
                    // The body is then added on a new line, indented by IndentLen spaces: BodyType
                    // 1 adds the block statement and BodyType 2 adds the return statement. Any
                    // other value adds no body.
                    Result = str;
                    //method body:
                    //for block statement
                    //for return statement

                    if (p.BodyType == 1)
                        Result = lzbasetype.PPAddLinebreak(Result) + DelphiSystem.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(p.blockstmt.AsPrettyText, lzbasetype.gFmtOpt.IndentLen);
                    if (p.BodyType == 2)
                        Result = lzbasetype.PPAddLinebreak(Result) + DelphiSystem.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(p.returnstmt.AsPrettyText, lzbasetype.gFmtOpt.IndentLen);
                }
            }
            return Result;
        }

        /// <summary>
        /// The owner passed here is the component whose text GetAsPrettyText renders.
        /// </summary>
        public TMssqlCreateFunctionPP(TLzComponent AOwner)
        : base(AOwner)
        {

        }
        /// <summary>
        /// Describes the printer class to the component framework: its runtime type handle, its
        /// parent class and a factory method.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass
        : TCustomPP.CustomPPMeta
        {
            /// <summary>
            /// One shared metadata instance for this printer class.
            /// </summary>
            public static MetaClass Instance = new MetaClass();
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(TMssqlCreateFunctionPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            /// <summary>
            /// Creates a new printer bound to the given owner.
            /// </summary>
            public override object __n44d8890f883820620ec58307/*NewInstance*/(TLzComponent AOwner)
            {
                object Result = new TMssqlCreateFunctionPP(AOwner);
                return Result;
            }
        }
    }
}
