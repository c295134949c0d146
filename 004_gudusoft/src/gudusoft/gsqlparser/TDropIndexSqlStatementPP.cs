/*
 * Pretty-prints DROP INDEX by parsing the owner on demand. It then joins the two leading tokens,
 * the index name and, when WithForce is set, the trailing token, with DmChars between each. An
 * unparsed statement yields an empty string.
 */
namespace gudusoft.gsqlparser
{
    internal class TDropIndexSqlStatementPP : TCustomPP
    {
        public TDropIndexSqlStatementPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        protected internal override string GetAsPrettyText()
        {
            if (!(Owner is TDropIndexSqlStatement))
                return "Owner class should be TDropIndexSqlStatement, error classtype:" + Owner.GetType().Name;

            var statement = (TDropIndexSqlStatement)Owner;
            if (!statement.IsParsed)
                statement.ParseStatement(null, false);
            if (!statement.IsParsed)
                return "";

            statement.InPrettyPrint = true;
            var node = (TLz_DropIndexSqlStatement)statement.Root;
            string text = node.RawTokens[0].AsPrettyText;
            text = text + Units.lzbasetype.DmChars + node.RawTokens[1].AsPrettyText;
            text = text + Units.lzbasetype.DmChars + node.qi_name.AsPrettyText;
            // This reads the statement's WithForce, which DoParseStatement copied from the tree,
            // not the tree node's own flag.
            if (statement.WithForce)
                text = text + Units.lzbasetype.DmChars + node.RawTokens[2].AsPrettyText;
            return text;
        }
    }
}
