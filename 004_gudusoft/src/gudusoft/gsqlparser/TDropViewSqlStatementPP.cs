/*
 * Pretty-prints DROP VIEW after parsing the owner on demand. It joins the two leading tokens, the
 * view name and, for the cascade form, two trailing tokens, with DmChars between each. An unparsed
 * statement yields an empty string.
 */
namespace gudusoft.gsqlparser
{
    internal class TDropViewSqlStatementPP : TCustomPP
    {
        public TDropViewSqlStatementPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        protected internal override string GetAsPrettyText()
        {
            if (!(Owner is TDropViewSqlStatement))
                return "Owner class should be TDropViewSqlStatement, error classtype:" + Owner.GetType().Name;

            var statement = (TDropViewSqlStatement)Owner;
            if (!statement.IsParsed)
                statement.ParseStatement(null, false);
            if (!statement.IsParsed)
                return "";

            var node = (TLz_DropViewSqlStatement)statement.Root;
            string text = node.RawTokens[0].AsPrettyText;
            text = text + Units.lzbasetype.DmChars + node.RawTokens[1].AsPrettyText;
            text = text + Units.lzbasetype.DmChars + node.qv_name.AsPrettyText;
            // The cascade flag is read from the tree node here, not from the statement's copied
            // IsCascade.
            if (node.IsCascade)
            {
                text = text + Units.lzbasetype.DmChars + node.RawTokens[2].AsPrettyText;
                text = text + Units.lzbasetype.DmChars + node.RawTokens[3].AsPrettyText;
            }
            return text;
        }
    }
}
