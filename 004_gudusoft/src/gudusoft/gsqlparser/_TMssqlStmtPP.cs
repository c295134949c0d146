/*
 * Pretty printer for a _TMssqlStmt: it returns the built statement's AsPrettyText, or "" when none
 * was built.
 */
namespace gudusoft.gsqlparser
{
    internal class _TMssqlStmtPP : TCustomPP
    {
        public _TMssqlStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        protected internal override string GetAsPrettyText()
        {
            string text = "";
            _TMssqlStmt statement = Owner as _TMssqlStmt;
            if (statement == null)
            {
                // When the owner is not a _TMssqlStmt, the message naming the owner's class is
                // returned as the text itself.
                text = "Owner class should be _TMssqlStmt, error classtype:" + Owner.GetType().Name;
            }
            else if (statement._sqlstmt != null)
            {
                text = statement._sqlstmt.AsPrettyText;
            }
            return text;
        }
    }
}
