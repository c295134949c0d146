/*
 * Pretty-prints an ALTER SESSION statement by returning its prepared SQL text unchanged, parsing
 * it first if needed. An owner of the wrong type yields an error message string instead of SQL.
 */
namespace gudusoft.gsqlparser
{
    internal class TAlterSessionStatementPP : TCustomPP
    {
        public TAlterSessionStatementPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        protected internal override string GetAsPrettyText()
        {
            if (!(Owner is TAlterSessionStatement))
                return "Owner class should be TAlterSessionStatement, error classtype:" + Owner.GetType().Name;

            var statement = (TAlterSessionStatement)Owner;
            if (!statement.IsParsed)
                statement.ParseStatement(null, false);
            if (!statement.IsParsed)
                return statement.PreparedSqlText;

            // The returned text is the same whether or not parsing succeeded. Only the
            // InPrettyPrint flag differs.
            statement.InPrettyPrint = true;
            return statement.PreparedSqlText;
        }
    }
}
