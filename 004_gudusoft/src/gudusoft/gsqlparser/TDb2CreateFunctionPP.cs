/*
 * Produces the pretty-printed text of a TDb2CreateFunction owner. GetAsPrettyText parses the owner
 * on demand. It then builds the same clause order and layout as the owner's BuildSql, but from
 * each token's and node's AsPrettyText, including that of the body statement. InPrettyPrint is set
 * on the owner while the text is built and cleared before the result is returned.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.db2concretepp")]
    internal class TDb2CreateFunctionPP : TCustomPP
    {
        /// <summary>
        /// Class-reference object for TDb2CreateFunctionPP; its Instance is created once by the
        /// static constructor and names the base pretty-printer metaclass as its parent.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class MetaClass : TCustomPP.CustomPPMeta
        {
            public static TDb2CreateFunctionPP.MetaClass Instance;
            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TDb2CreateFunctionPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            static MetaClass()
            {
                TDb2CreateFunctionPP.MetaClass.Instance = new TDb2CreateFunctionPP.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2CreateFunctionPP).TypeHandle);
            }
            /// <summary>
            /// Returns a new TDb2CreateFunctionPP owned by AOwner.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = new TDb2CreateFunctionPP(AOwner);
                return result;
            }
        }
        /// <summary>
        /// Returns a message naming the actual class when the owner has the wrong type, and an
        /// empty string when the owner cannot be parsed.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string prettyText;
            if (!(base.@Owner is TDb2CreateFunction))
            {
                prettyText = "Owner class should be TDb2CreateFunction, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(base.@Owner) as TLzComponent.vg);
            }
            else
            {
                TDb2CreateFunction stmt = (TDb2CreateFunction)(object)this.@Owner;
                if (!stmt.@IsParsed)
                {
                    // Parsing is tried once here; IsParsed is checked again because that parse can
                    // leave it false.
                    stmt.ParseStatement(null, false);
                }
                if (!stmt.@IsParsed)
                {
                    prettyText = "";
                }
                else
                {
                    stmt.@InPrettyPrint = true;
                    string result = "";
                    _TDb2CreateFunction root = stmt.@Root as _TDb2CreateFunction;
                    stmt.@InPrettyPrint = true;
                    result = root.@_stCreate.@AsPrettyText;
                    result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + root.@_stFunction.@AsPrettyText;
                    result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + root.@_ndFunctionName.AsPrettyText;
                    result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + root.@_stLparen.@AsPrettyText;
                    // Parameters go on an indented line after the left parenthesis. Each one but
                    // the last is followed by the next parameter's preceding separator token and a
                    // line break. A null list skips the block.
                    if (root.@_lstParameters != null)
                    {
                        string paramsText = "";
                        int first = 0;
                        int last = root.@_lstParameters.Count() - 1;
                        int i = first;
                        if (last >= i)
                        {
                            last++;
                            do
                            {
                                paramsText += (root.@_lstParameters[i] as TLz_Db2FuncParam).AsPrettyText;
                                if (i != root.@_lstParameters.Count() - 1)
                                {
                                    paramsText += (root.@_lstParameters[i + 1] as TLz_Db2FuncParam).@TokenBefore.AsPrettyText;
                                    paramsText = lzbasetype.PPAddLinebreak(paramsText);
                                }
                                i++;
                            }
                            while (i != last);
                        }
                        result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.@IndentLen) + lzbasetype.AdjustPos(paramsText, lzbasetype.gFmtOpt.@IndentLen);
                    }
                    result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + root.@_stRparen.@AsPrettyText;
                    // The returns clause always starts a new indented line. Options follow only
                    // when their joined text is non-empty, one per line.
                    result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.@IndentLen) + lzbasetype.AdjustPos(root.@_ndFunctionReturns.@AsPrettyText, lzbasetype.gFmtOpt.@IndentLen);
                    string optionsText = "";
                    int firstOption = 0;
                    int lastOption = root.@_lstCreateFunctionOptions.Count() - 1;
                    int j = firstOption;
                    if (lastOption >= j)
                    {
                        lastOption++;
                        do
                        {
                            optionsText += (root.@_lstCreateFunctionOptions[j] as _TDb2CreateProcedureOptionItem).@AsPrettyText;
                            if (j != root.@_lstCreateFunctionOptions.Count() - 1)
                            {
                                optionsText = lzbasetype.PPAddLinebreak(optionsText);
                            }
                            j++;
                        }
                        while (j != lastOption);
                    }
                    if ((optionsText?.Length ?? 0) > 0)
                    {
                        result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.@IndentLen) + lzbasetype.AdjustPos(optionsText, lzbasetype.gFmtOpt.@IndentLen);
                    }
                    if (stmt.@FunctionBody != null)
                    {
                        // The body's own AsPrettyText is indented as one block through AdjustPos
                        // with IndentLen.
                        result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.@IndentLen) + lzbasetype.AdjustPos(stmt.@FunctionBody.@AsPrettyText, lzbasetype.gFmtOpt.@IndentLen);
                    }
                    if (stmt.@_semicolon != null)
                    {
                        result += stmt.@_semicolon.@AsPrettyText;
                    }
                    stmt.@InPrettyPrint = false;
                    prettyText = result;
                }
            }
            return prettyText;
        }
        /// <summary>
        /// Forces the static constructor of db2concretepp to run before this class is used.
        /// </summary>
        static TDb2CreateFunctionPP()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(db2concretepp).TypeHandle);
        }
        public TDb2CreateFunctionPP(TLzComponent AOwner) : base(AOwner)
        {
        }
    }
}
