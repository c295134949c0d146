/*
 * Produces formatted text of a MySQL CREATE FUNCTION statement for the TMySQLCreateFunction that
 * owns this printer; that statement creates it in CreatePP. GetAsPrettyText parses the owner on
 * demand, then builds the same layout as the owner's BuildSql. It reads each token's AsPrettyText
 * instead of AsText, so the hints set by the owner's p3 passes can shape the output.
 */
using System;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Specific Pretty Printer that knows the TMySQLCreateFunction subclass.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
    internal class TMySQLCreateFunctionPP : TCustomPP
    {
// --------------------- Classes ----------------------

        /// <summary>
        /// Class reference for the type TMySQLCreateFunctionPP.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TMySQLCreateFunctionPPMeta : TCustomPP.CustomPPMeta
        {
            /// <summary>
            /// Single shared meta object, created once by the static constructor.
            /// </summary>
            public static TMySQLCreateFunctionPP.TMySQLCreateFunctionPPMeta Instance;
        
            /// <summary>
            /// Links the meta object to the TMySQLCreateFunctionPP type handle and to the parent
            /// meta CustomPPClass.
            /// </summary>
            public TMySQLCreateFunctionPPMeta()
            {
                FInstanceTypeHandle = typeof(TMySQLCreateFunctionPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            
            static TMySQLCreateFunctionPPMeta()
            {
                Instance = new TMySQLCreateFunctionPP.TMySQLCreateFunctionPPMeta();
            }
            
            /// <summary>
            /// Factory entry that returns a new printer owned by AOwner.
            /// </summary>
            public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                System.Object Result = new TMySQLCreateFunctionPP(AOwner);
            
                return Result;
            }
        }
// ---------------- Protected section -----------------
        protected internal override String GetAsPrettyText()
        {
            String Result;
            // Any other owner type yields an error message naming the owner's class instead of SQL
            // text.
            if (!(this.Owner is TMySQLCreateFunction))
                Result = "Owner class should be TMySQLCreateFunction, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            else
            {
                TMySQLCreateFunction stmt = this.Owner as TMySQLCreateFunction;
                // Parses on demand through ParseStatement(null, false); if the owner is still not
                // parsed afterwards, the result is "".
                if (!stmt.IsParsed)
                    stmt.ParseStatement(null, (bool)false);
                if (!stmt.IsParsed)
                    Result = "";
                else
                {
                    // InPrettyPrint stays raised while the text is built and is lowered once the
                    // END part has been appended.
                    stmt.InPrettyPrint = (bool)true;
                    Result = "";
                    _TMySQLCreateFunction Loc_root = stmt.Root as _TMySQLCreateFunction;
                    stmt.InPrettyPrint = (bool)true;
                    Result = Loc_root._stCreate.AsPrettyText;
                    Result = (Result + lzbasetype.DmChars) + Loc_root._stFunction.AsPrettyText;
                    Result = (Result + lzbasetype.DmChars) + Loc_root._functionname.AsPrettyText;
                    Result = Result + Loc_root._stLparen.AsPrettyText;
                    String Loc_str = "";
                    // Parameters are joined with the AsPrettyText of the token preceding each
                    // following parameter, so parameters a, b give a, TokenBefore of b, b.
                    if (Loc_root._lstParameters != null)
                    {
                        int _istcv41 = Loc_root._lstParameters.Count() - 1;
                        
                        for (int Loc_v14 = 0; Loc_v14 <= _istcv41; Loc_v14++)
                        {
                            Loc_str = Loc_str + (Loc_root._lstParameters[Loc_v14] as TLz_MySQLFuncParam).AsPrettyText;
                            if (Loc_v14 != (Loc_root._lstParameters.Count() - 1))
                                Loc_str = Loc_str + (Loc_root._lstParameters[Loc_v14 + 1] as TLz_MySQLFuncParam).TokenBefore.AsPrettyText;
                        }
                        
                        Result = Result + Loc_str;
                    }
                    Result = (Result + lzbasetype.DmChars) + Loc_root._stRparen.AsPrettyText;
                    Result = lzbasetype.PPAddLinebreak(Result) + Loc_root._stReturns.AsPrettyText;
                    Result = (Result + lzbasetype.DmChars) + Loc_root._ndTypename.AsPrettyText;
                    Loc_str = "";
                    // The characteristic tokens go on a new line; token2 and token3 are added only
                    // when present.
                    if (Loc_root._ndCharacteristic != null)
                    {
                        Loc_str = Loc_str + Loc_root._ndCharacteristic.token1.AsPrettyText;
                        if (Loc_root._ndCharacteristic.token2 != null)
                            Loc_str = (Loc_str + lzbasetype.DmChars) + Loc_root._ndCharacteristic.token2.AsPrettyText;
                        if (Loc_root._ndCharacteristic.token3 != null)
                            Loc_str = (Loc_str + lzbasetype.DmChars) + Loc_root._ndCharacteristic.token3.AsPrettyText;
                        Result = lzbasetype.PPAddLinebreak(Result) + Loc_str;
                    }
                    
                    Loc_str = "";
                    // BEGIN with its optional start label, and the matching END, appear only for a
                    // block body.
                    if (Loc_root._ndSqlBlock != null)
                    {
                        if (Loc_root._ndSqlBlock._stStartLabel != null)
                            Loc_str = Loc_root._ndSqlBlock._stStartLabel.AsPrettyText + lzbasetype.DmChars;
                        Loc_str = Loc_str + Loc_root._ndSqlBlock._stBegin.AsPrettyText;
                        Result = lzbasetype.PPAddLinebreak(Result) + Loc_str;
                    }
                    
                    Loc_str = "";
                    {
                        // The nested statements come from the owner's SqlStatements, filled during
                        // parsing, and are separated by line breaks with none after the last.
                        int _istcv43 = stmt.SqlStatements.Count() - 1;
                        
                        for (int Loc_v15 = 0; Loc_v15 <= _istcv43; Loc_v15++)
                        {
                            Loc_str = Loc_str + stmt.SqlStatements[Loc_v15].AsPrettyText;
                            if (Loc_v15 != (stmt.SqlStatements.Count() - 1))
                                Loc_str = lzbasetype.PPAddLinebreak(Loc_str);
                        }
                        
                    }
                    // The body always follows on a new line, after two DmChars characters and
                    // AdjustPos with 2, even when it is empty.
                    Result = lzbasetype.PPAddLinebreak(Result) + new String((char)lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(Loc_str, 2);
                    Loc_str = "";
                    if (Loc_root._ndSqlBlock != null)
                    {
                        Loc_str = Loc_root._ndSqlBlock._stEnd.AsPrettyText;
                        if (Loc_root._ndSqlBlock._stEndLabel != null)
                            Loc_str = (Loc_str + lzbasetype.DmChars) + Loc_root._ndSqlBlock._stEndLabel.AsPrettyText;
                        Result = lzbasetype.PPAddLinebreak(Result) + Loc_str;
                    }
                    
                    stmt.InPrettyPrint = (bool)false;
                }
            
            }
            
            return Result;
        }
        
        /// <summary>
        /// Only passes the owner to the base printer.
        /// </summary>
        public TMySQLCreateFunctionPP(TLzComponent AOwner) : base((TLzComponent)AOwner)
        {
        }
    }
}
