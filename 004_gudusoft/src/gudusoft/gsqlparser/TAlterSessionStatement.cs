/*
 * Represents an ALTER SESSION statement whose text is never split into parts: BuildSql copies the
 * prepared SQL text as the description, and the syntax check only marks it parsed.
 */
namespace gudusoft.gsqlparser
{
    internal class TAlterSessionStatement : TCustomSqlStatement
    {
        public TAlterSessionStatement(TDbVendor pDbVendor = TDbVendor.DbVGeneric) : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstAlterSession;
        }

        protected internal override void BuildSql()
        {
            FSqlDesc = PreparedSqlText;
        }

        protected internal override void CreatePP()
        {
            if (fPP == null)
                fPP = new TAlterSessionStatementPP(this);
        }

        protected internal override int DoCheckSyntax()
        {
            // No tokens are examined, so any text passes with 0 and IsParsed set.
            IsParsed = true;
            return 0;
        }
    }
}
