/*
 * Produces the formatted text of a create-index statement for its owning TCreateIndexSqlStatement,
 * parsing the owner first when needed. GetAsPrettyText lays out raw tokens, name, table and
 * columns from the owner's parse node. It places the column list below the header with a six-space
 * indent and puts vendor option and property clauses on new lines. MetaClass publishes a single
 * Instance whose __n44d8890f883820620ec58307 builds a printer for a given owner.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.InteropServices;


    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.concretepp")]
    internal class TCreateIndexSqlStatementPP : TCustomPP
    {
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static MetaClass Instance;


            public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
            {
                object result = new gudusoft.gsqlparser.TCreateIndexSqlStatementPP(AOwner);
                return result;
            }


            static MetaClass()
            {
                Instance = new gudusoft.gsqlparser.TCreateIndexSqlStatementPP.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TCreateIndexSqlStatementPP).TypeHandle);
            }


            public MetaClass()
                : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TCreateIndexSqlStatementPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
        }


        /// <summary>
        /// Returns one of three things: an error text naming the owner's class when the owner is of
        /// another type, an empty string when parsing does not succeed, or the laid-out statement.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result;
            if (!(this.Owner is TCreateIndexSqlStatement))
            {
                result = "Owner class should be TCreateViewSqlStatement, error classtype:" + gudusoft.gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as gudusoft.gsqlparser.TLzComponent.vg);
            }
            else
            {
                TCreateIndexSqlStatement lSql = (TCreateIndexSqlStatement)this.Owner;
                // Parses on demand. The second check catches a parse that fails, so the node casts
                // below run only on a parsed statement.
                if (lSql.IsParsed == false)
                {
                    lSql.ParseStatement(null, false);
                }
                if (lSql.IsParsed == false)
                {
                    result = "";
                }
                else
                {
                    gudusoft.gsqlparser.TLz_CreateIndexSqlStatement lNode = lSql.Root as gudusoft.gsqlparser.TLz_CreateIndexSqlStatement;
                    // Raw tokens are used by position: 0 opens the text, 1 comes before the name,
                    // 2 before the table, 3 after the table, and 4 after the columns.
                    result = lNode.RawTokens[0].AsPrettyText;
                    if (lNode._TokenIndex != null)
                    {
                        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lNode._TokenIndex.AsPrettyText;
                    }
                    if (lNode._stCluster != null)
                    {
                        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lNode._stCluster.AsPrettyText;
                    }
                    result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lNode.RawTokens[1].AsPrettyText;
                    result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lNode.qi_name.AsPrettyText;
                    if (lNode._ndMySQLUsingName != null)
                    {
                        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lNode._ndMySQLUsingName.token1.AsPrettyText;
                        result = result + lNode._ndMySQLUsingName.token2.AsPrettyText;
                        result = result + lNode._ndMySQLUsingName.token3.AsPrettyText;
                    }
                    result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lNode.RawTokens[2].AsPrettyText;
                    result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lNode.qt_name.AsPrettyText;
                    // The line break added after raw token 3 starts the column block on a line of
                    // its own.
                    result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + lNode.RawTokens[3].AsPrettyText);
                    string lcolumns = "";
                    // Builds the column text with a line break after each separator, where the
                    // separator is the next column's TokenBefore. For columns a and b this gives
                    // a, the separator, a break, then b. The loop expects column_list to be set.
                    for (int i = 0; i <= (lNode.column_list.Count() - 1); i += 1)
                    {
                        gudusoft.gsqlparser.TLz_DummyNode dn = (gudusoft.gsqlparser.TLz_DummyNode)lNode.column_list[i];
                        lcolumns = lcolumns + dn.node1.AsPrettyText;
                        if (dn.token1 != null)
                        {
                            lcolumns = lcolumns + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + dn.token1.AsPrettyText;
                        }
                        if (i != (lNode.column_list.Count() - 1))
                        {
                            lcolumns = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(lcolumns + ((gudusoft.gsqlparser.TLz_DummyNode)lNode.column_list[i + 1]).TokenBefore.AsPrettyText);
                        }
                    }
                    // The first column gets six spaces of padding, and AdjustPos receives the same
                    // 6 for the whole column block.
                    result = result + string.Empty.PadRight(6, ' ') + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(lcolumns, 6);
                    result = result + lNode.RawTokens[4].AsPrettyText;
                    if (lNode._ndMssqlCreateIndexOption != null)
                    {
                        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + lNode._ndMssqlCreateIndexOption.AsPrettyText;
                    }
                    if (lNode._ndIndexProperties != null)
                    {
                        // Oracle index properties are appended as plain AsText, not as pretty
                        // text.
                        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + (lNode._ndIndexProperties as gudusoft.gsqlparser._TOracleIndexProperties).AsText;
                    }
                }
            }
            return result;
        }


        public TCreateIndexSqlStatementPP(gudusoft.gsqlparser.TLzComponent AOwner)
            : base(AOwner)
        {
        }
    }
}
