/*
 * Builds a shared static table of MDX command patterns, each pairing a statement type with a
 * numeric first token and up to four following word tokens. InitMdxCmds resets the shared count
 * and then registers every pattern through AddMdxCmds. AddMdxCmds grows the shared MdxCmds array
 * by one slot per call and fills that slot at the index given by the count. After initialization
 * the table holds 39 entries in registration order.
 */
using Borland.Delphi;
namespace gudusoft.gsqlparser
{
    internal partial class TLzSqlCmds : System.IDisposable
    {
        [TMethodAttribute(4u)]
        internal static void InitMdxCmds(TLzSqlCmds.MetaTLzSqlCmds Self)
        {
            // Resetting to zero makes the first AddMdxCmds call resize MdxCmds to length 1, which
            // drops entries from any earlier run, so calling this again rebuilds the table instead
            // of appending duplicates.
            MdxCmdsCurrentCount = 0;
            AddMdxCmds(Self, TSqlStatementType.sstMdxAlterCube, 426, "cube");
            AddMdxCmds(Self, TSqlStatementType.sstMdxAlterDimension, 426, "dimension");
            // Entries that pass only the numeric token keep the default empty strings for token2
            // through token5.
            AddMdxCmds(Self, TSqlStatementType.sstMdxCalculate, 519);
            AddMdxCmds(Self, TSqlStatementType.sstMdxCall, 468);
            AddMdxCmds(Self, TSqlStatementType.sstMdxCase, 316);
            AddMdxCmds(Self, TSqlStatementType.sstMdxClearCalculations, 520, "calculations");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateAction, 307, "action");
            // One statement type can have several entries; sstMdxCreateMember is registered here
            // and for "member", "session calculated member" and "session member", all sharing the
            // same numeric first token.
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateMember, 307, "calculated", "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateCellCalculation, 307, "cell", "calculation");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateDimensionMember, 307, "dimension", "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateGlobalCube, 307, "global", "cube");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateSet, 307, "hidden", "set");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateMember, 307, "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateMember, 307, "session", "calculated", "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateSessionCube, 307, "session", "cube");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateDimensionMember, 307, "session", "dimension", "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateSet, 307, "session", "hidden", "set");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateMember, 307, "session", "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateSet, 307, "session", "set");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateSet, 307, "set");
            AddMdxCmds(Self, TSqlStatementType.sstMdxCreateSubcube, 307, "subcube");
            AddMdxCmds(Self, TSqlStatementType.sstMdxDrillThrough, 521);
            AddMdxCmds(Self, TSqlStatementType.sstMdxDropAction, 314, "action");
            AddMdxCmds(Self, TSqlStatementType.sstMdxDropMember, 314, "calculated", "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxDropCellCalculation, 314, "cell", "calculation");
            AddMdxCmds(Self, TSqlStatementType.sstMdxDropDimensionMember, 314, "dimension", "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxDropMember, 314, "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxDropMember, 314, "session", "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxDropMember, 314, "session", "calculated", "member");
            AddMdxCmds(Self, TSqlStatementType.sstMdxDropCellCalculation, 314, "session", "cell", "calculation");
            AddMdxCmds(Self, TSqlStatementType.sstMdxDropSet, 314, "set");
            AddMdxCmds(Self, TSqlStatementType.sstMdxDropSubCube, 314, "subcube");
            AddMdxCmds(Self, TSqlStatementType.sstMdxExisting, 523);
            AddMdxCmds(Self, TSqlStatementType.sstMdxFreeze, 522);
            AddMdxCmds(Self, TSqlStatementType.sstMdxIf, 305);
            AddMdxCmds(Self, TSqlStatementType.sstMdxRefreshCube, 492, "cube");
            AddMdxCmds(Self, TSqlStatementType.sstMdxScope, 524);
            AddMdxCmds(Self, TSqlStatementType.sstMdxSelect, 301);
            AddMdxCmds(Self, TSqlStatementType.sstMdxUpdate, 304);
        }
        /// <summary>
        /// Appends one entry. Each call copies the existing array, so building n entries costs
        /// quadratic copying, which is acceptable for a table this small.
        /// </summary>
        [TMethodAttribute(4u)]
        internal static void AddMdxCmds(TLzSqlCmds.MetaTLzSqlCmds Self, TSqlStatementType pSqlStatementType, int pToken1, string pToken2 = "", string pToken3 = "", string pToken4 = "", string pToken5 = "")
        {
            // The new length is count + 1, so with a count of 5 the array becomes length 6 and the
            // new slot is index 5; this assumes the array length matches the count on entry.
            System.Array.Resize(ref TLzSqlCmds.MdxCmds, TLzSqlCmds.MdxCmdsCurrentCount + 1);
            TLzSqlCmds.MdxCmds[TLzSqlCmds.MdxCmdsCurrentCount].sqlstatementType = pSqlStatementType;
            TLzSqlCmds.MdxCmds[TLzSqlCmds.MdxCmdsCurrentCount].token1 = pToken1;
            TLzSqlCmds.MdxCmds[TLzSqlCmds.MdxCmdsCurrentCount].token2 = pToken2;
            TLzSqlCmds.MdxCmds[TLzSqlCmds.MdxCmdsCurrentCount].token3 = pToken3;
            TLzSqlCmds.MdxCmds[TLzSqlCmds.MdxCmdsCurrentCount].token4 = pToken4;
            TLzSqlCmds.MdxCmds[TLzSqlCmds.MdxCmdsCurrentCount].token5 = pToken5;
            // The increment comes after the field writes because they use the old count as the new
            // slot's index; afterward the count again equals the array length.
            TLzSqlCmds.MdxCmdsCurrentCount++;
        }
    }
}
