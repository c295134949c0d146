/*
 * Turns one option node of a parsed statement tree into plain text or pretty text, or walks it
 * with a visitor, and all three paths read that node the same way. The single field _ndOption is
 * shared by every method and must be assigned before any of them runs, since each reads its
 * Nodetype at once. A node tagged T_Db2PredicateSpecification is handed off whole. Any other node
 * is cast to TLz_DummyNode, and its int1 selects which of token1 to token6, node1 and list1 are
 * used, in a fixed order, and which of them may be null. A nested MetaClass supplies a factory
 * that builds new instances for a given owner.
 */
using System;
using gudusoft.gsqlparser;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser.Hashs;
using Borland.Delphi.Classes;
using Borland.Delphi.SysUtils;
using gudusoft.gsqlparser.KeywordHashWords;
using Borland.Delphi.Generics.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Generics;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Holds a single parsed option as a tree node of its own, deriving from _TDb2CustomStmt so it
    /// can sit among other statement nodes and be printed, visited and disposed like them. Beyond
    /// _ndOption the class keeps no state: text and traversal are derived again from that node on
    /// every call, so replacing _ndOption changes all later output. Dispose checks the inherited
    /// Disposed_ flag before calling base.Dispose and then sets it, so calling Dispose twice runs
    /// the base cleanup once. The TUnitName attribute names db2sqlstatement, the same type whose
    /// class constructor the static constructor below forces.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2CreateProcedureOptionItem : _TDb2CustomStmt
    {
        //[ID: 2800]
        public TLz_Node _ndOption = null;

        //[ID: 2802]
        protected internal override string GetAsText()
        {
            // Builds the plain text of the option by reading pieces of _ndOption in a fixed order
            // for the chosen int1 value and putting lzbasetype.DmChars before each piece after the
            // first. Result starts as null and only an assignment inside a matched case replaces
            // it, so an int1 of 0, or any value outside 0 to 26, returns null. Fields read without
            // a null check must be set for that case. For example, case 7 gives token1 text,
            // DmChars, token2 text. Case 4 gives just the token1 text when token2 is null, and
            // adds DmChars and the token2 text when it is not.
            string Result = null;

            //[ID: 2805]
            if (_ndOption.Nodetype == TNodeTag.T_Db2PredicateSpecification)
            {
                //[ID: 2806]
                Result = _ndOption.AsText;
            }
            else
            {
                //[ID: 2803]
                var optionNode = ((TLz_DummyNode)_ndOption);

                //[ID: 2807]
                switch (optionNode.int1)
                {
                    // A value of 0 produces nothing. The empty statement leaves Result at its
                    // initial null, so this item's plain text is null rather than an empty string,
                    // and code that joins it with other text has to allow for that. The same value
                    // is a no-op in GetAsPrettyText and Iterate, so all three methods agree. A
                    // node with int1 equal to 0 adds no text and no visited children, although
                    // during a walk PreExecute and PostExecute still run for the item itself.
                    case 0:
                        //[ID: 2808]
                        ;
                        // Leaving the switch here sends control straight to the return with Result
                        // still null. Every case ends in break, so no case falls through into the
                        // next one. To add a new int1 value, add a whole case with its own break
                        // here and matching cases in GetAsPrettyText and Iterate. Otherwise the
                        // plain text, the pretty text and the visited children would describe
                        // different parts of the same option.
                        break;

                    //[ID: 2809]
                    case 1:
                        //[ID: 2810]
                        Result = optionNode.token1.AsText;

                        //[ID: 2811]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2812]
                        break;

                    //[ID: 2813]
                    case 2:
                        //[ID: 2814]
                        Result = optionNode.token1.AsText;

                        //[ID: 2815]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2816]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;

                        //[ID: 2817]
                        if (optionNode.token4 != null)
                        {
                            //[ID: 2818]
                            Result = Result + lzbasetype.DmChars + optionNode.token4.AsText;
                        }

                        //[ID: 2819]
                        break;

                    //[ID: 2820]
                    case 3:
                        //[ID: 2821]
                        Result = optionNode.token1.AsText;

                        //[ID: 2822]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2823]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 2824]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;
                        }

                        //[ID: 2825]
                        break;

                    //[ID: 2826]
                    case 4:
                        //[ID: 2827]
                        Result = optionNode.token1.AsText;

                        //[ID: 2828]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 2829]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;
                        }

                        //[ID: 2830]
                        break;

                    //[ID: 2831]
                    case 5:
                        //[ID: 2832]
                        Result = optionNode.token1.AsText;

                        //[ID: 2833]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2834]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;

                        //[ID: 2835]
                        Result = Result + lzbasetype.DmChars + optionNode.token4.AsText;

                        //[ID: 2836]
                        if (optionNode.token5 != null)
                        {
                            //[ID: 2837]
                            Result = Result + lzbasetype.DmChars + optionNode.token5.AsText;
                        }

                        //[ID: 2838]
                        break;

                    //[ID: 2839]
                    case 6:
                        //[ID: 2840]
                        Result = optionNode.token1.AsText;

                        //[ID: 2841]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2842]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;

                        //[ID: 2843]
                        break;

                    //[ID: 2844]
                    case 7:
                        //[ID: 2845]
                        Result = optionNode.token1.AsText;

                        //[ID: 2846]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2847]
                        break;

                    //[ID: 2848]
                    case 8:
                        //[ID: 2849]
                        Result = optionNode.token1.AsText;

                        //[ID: 2850]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 2851]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;
                        }

                        //[ID: 2852]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 2853]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;
                        }

                        //[ID: 2854]
                        break;

                    //[ID: 2855]
                    case 9:
                        //[ID: 2856]
                        Result = optionNode.token1.AsText;

                        //[ID: 2857]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 2858]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;
                        }

                        //[ID: 2859]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 2860]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;
                        }

                        //[ID: 2861]
                        break;

                    //[ID: 2862]
                    case 10:
                        //[ID: 2863]
                        Result = optionNode.token1.AsText;

                        //[ID: 2864]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2865]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 2866]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;
                        }

                        //[ID: 2867]
                        break;

                    //[ID: 2868]
                    case 11:
                        //[ID: 2869]
                        Result = optionNode.token1.AsText;

                        //[ID: 2870]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2871]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;

                        //[ID: 2872]
                        break;

                    //[ID: 2873]
                    case 12:
                        //[ID: 2874]
                        Result = optionNode.token1.AsText;

                        //[ID: 2875]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2876]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;

                        //[ID: 2877]
                        if (optionNode.token4 != null)
                        {
                            //[ID: 2878]
                            Result = Result + lzbasetype.DmChars + optionNode.token4.AsText;
                        }

                        //[ID: 2879]
                        if (optionNode.token5 != null)
                        {
                            //[ID: 2880]
                            Result = Result + lzbasetype.DmChars + optionNode.token5.AsText;
                        }

                        //[ID: 2881]
                        break;

                    //[ID: 2882]
                    case 13:
                        //[ID: 2883]
                        Result = optionNode.token1.AsText;

                        //[ID: 2884]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2885]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;

                        //[ID: 2886]
                        break;

                    //[ID: 2887]
                    case 14:
                        //[ID: 2888]
                        Result = optionNode.token1.AsText;

                        //[ID: 2889]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2890]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;

                        //[ID: 2891]
                        break;

                    //[ID: 2892]
                    case 15:
                        //[ID: 2893]
                        Result = optionNode.token1.AsText;

                        //[ID: 2894]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 2895]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;
                        }

                        //[ID: 2896]
                        break;

                    //[ID: 2897]
                    case 16:
                        //[ID: 2898]
                        Result = optionNode.token1.AsText;

                        //[ID: 2899]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2900]
                        break;

                    //[ID: 2901]
                    case 17:
                        //[ID: 2902]
                        Result = optionNode.token1.AsText;

                        //[ID: 2903]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2904]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;

                        //[ID: 2905]
                        Result = Result + lzbasetype.DmChars + optionNode.token4.AsText;

                        //[ID: 2906]
                        Result = Result + lzbasetype.DmChars + optionNode.token5.AsText;

                        //[ID: 2907]
                        Result = Result + lzbasetype.DmChars + optionNode.token6.AsText;

                        //[ID: 2908]
                        break;

                    //[ID: 2909]
                    case 18:
                        //[ID: 2910]
                        Result = optionNode.token1.AsText;

                        //[ID: 2911]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 2912]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;
                        }

                        //[ID: 2913]
                        break;

                    //[ID: 2914]
                    case 19:
                        //[ID: 2915]
                        Result = optionNode.token1.AsText;

                        //[ID: 2916]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2917]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 2918]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;
                        }

                        //[ID: 2919]
                        break;

                    //[ID: 2920]
                    case 20:
                        //[ID: 2921]
                        Result = optionNode.token1.AsText;

                        //[ID: 2922]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2923]
                        break;

                    //[ID: 2924]
                    case 21:
                        //[ID: 2925]
                        Result = optionNode.token1.AsText;

                        //[ID: 2926]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2927]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;

                        //[ID: 2928]
                        break;

                    //[ID: 2929]
                    case 22:
                        //[ID: 2930]
                        Result = optionNode.token1.AsText;

                        //[ID: 2931]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2932]
                        break;

                    //[ID: 2933]
                    case 23:
                        //[ID: 2934]
                        Result = optionNode.token1.AsText;

                        //[ID: 2935]
                        if (optionNode.node1 != null)
                        {
                            //[ID: 2936]
                            Result = Result + lzbasetype.DmChars + optionNode.node1.AsText;
                        }

                        //[ID: 2937]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 2938]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;
                        }

                        //[ID: 2939]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 2940]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;
                        }

                        //[ID: 2941]
                        if (optionNode.token4 != null)
                        {
                            //[ID: 2942]
                            Result = Result + lzbasetype.DmChars + optionNode.token4.AsText;
                        }

                        //[ID: 2943]
                        if (optionNode.list1 != null)
                        {
                            //[ID: 2944]
                            string sTmp;

                            //[ID: 2945]
                            sTmp = "";

                            //[ID: 2946]
                            int lastIndex;
                            // lastIndex is computed once, before the loop, as Count() minus one,
                            // so an empty list gives -1 and the loop body never runs. In that case
                            // sTmp stays the empty string, but the append after the loop still
                            // adds lzbasetype.DmChars followed by nothing. A list1 that is present
                            // but empty therefore still leaves a trailing separator in Result.
                            // Only a null list1 skips this whole block, and then the text goes
                            // straight on to the optional token5.
                            lastIndex = optionNode.list1.Count() - (1);
                            // Each element is cast to TLz_TypeName and its text appended. Between
                            // elements the loop inserts the TokenBefore of the following element,
                            // not DmChars, so the joiners inside the list come from the elements'
                            // own TokenBefore. For three names A, B and C: i=0 appends A and then
                            // B.TokenBefore, i=1 appends B and then C.TokenBefore, and i=2 appends
                            // C and adds nothing more because it is the last index. sTmp ends as
                            // A, B.TokenBefore, B, C.TokenBefore, C. Every element after the first
                            // needs a non-null TokenBefore.
                            for (System.Int32 i = 0; i <= lastIndex; i++)
                            {
                                //[ID: 2947]
                                var typeName = ((TLz_TypeName)optionNode.list1[i]);

                                //[ID: 2948]
                                sTmp = sTmp + typeName.AsText;

                                //[ID: 2949]
                                if (i != optionNode.list1.Count() - 1)
                                {
                                    //[ID: 2950]
                                    var nextTypeName = ((TLz_TypeName)optionNode.list1[i + (1)]);

                                    //[ID: 2951]
                                    sTmp = sTmp + nextTypeName.TokenBefore.AsText;
                                }
                            }

                            //[ID: 2952]
                            Result = Result + lzbasetype.DmChars + sTmp;
                        }

                        //[ID: 2953]
                        if (optionNode.token5 != null)
                        {
                            //[ID: 2954]
                            Result = Result + lzbasetype.DmChars + optionNode.token5.AsText;
                        }

                        //[ID: 2955]
                        break;

                    //[ID: 2956]
                    case 24:
                        //[ID: 2957]
                        Result = optionNode.token1.AsText;

                        //[ID: 2958]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2959]
                        break;

                    //[ID: 2960]
                    case 25:
                        //[ID: 2961]
                        Result = optionNode.token1.AsText;

                        //[ID: 2962]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;

                        //[ID: 2963]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsText;

                        //[ID: 2964]
                        break;

                    //[ID: 2965]
                    case 26:
                        //[ID: 2966]
                        Result = optionNode.token1.AsText;

                        //[ID: 2967]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 2968]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsText;
                        }

                        //[ID: 2969]
                        break;
                }

            }

            //[ID: 2970]
            return Result;
        }

        //[ID: 2971]
        protected internal override string GetAsPrettyText()
        {
            // Mirrors GetAsText case for case, but asks each piece for AsPrettyText instead of
            // AsText, so the formatted output keeps the same piece order and the same DmChars
            // joins. The two methods must be changed together. Their switch values, the fields
            // each case reads without a check and the fields they null-check are identical, and
            // changing one alone would make the plain and pretty forms cover different parts of
            // the option. As in GetAsText, an int1 of 0 or outside 0 to 26 returns null, and a
            // predicate specification node supplies its own pretty text whole.
            string Result = null;

            //[ID: 2974]
            if (_ndOption.Nodetype == TNodeTag.T_Db2PredicateSpecification)
            {
                //[ID: 2975]
                Result = _ndOption.AsPrettyText;
            }
            else
            {
                //[ID: 2972]
                var optionNode = ((TLz_DummyNode)_ndOption);

                //[ID: 2976]
                switch (optionNode.int1)
                {
                    // As in GetAsText, a value of 0 leaves Result null, so the pretty form of this
                    // option is null rather than an empty string, and anything that joins this
                    // output with other text must allow for that. The predicate specification
                    // branch never reaches this switch. Only the TLz_DummyNode path, through its
                    // int1, can produce that null.
                    case 0:
                        //[ID: 2977]
                        ;
                        // There is no fall-through between cases, and control goes straight to the
                        // return. The case values here are the same 0 to 26 as in GetAsText.
                        // Keeping them aligned with that method and with Iterate is what lets the
                        // pretty text, the plain text and the visitor walk all describe the same
                        // pieces of the option in the same order.
                        break;

                    //[ID: 2978]
                    case 1:
                        //[ID: 2979]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 2980]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 2981]
                        break;

                    //[ID: 2982]
                    case 2:
                        //[ID: 2983]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 2984]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 2985]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;

                        //[ID: 2986]
                        if (optionNode.token4 != null)
                        {
                            //[ID: 2987]
                            Result = Result + lzbasetype.DmChars + optionNode.token4.AsPrettyText;
                        }

                        //[ID: 2988]
                        break;

                    //[ID: 2989]
                    case 3:
                        //[ID: 2990]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 2991]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 2992]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 2993]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;
                        }

                        //[ID: 2994]
                        break;

                    //[ID: 2995]
                    case 4:
                        //[ID: 2996]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 2997]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 2998]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;
                        }

                        //[ID: 2999]
                        break;

                    //[ID: 3000]
                    case 5:
                        //[ID: 3001]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3002]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3003]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;

                        //[ID: 3004]
                        Result = Result + lzbasetype.DmChars + optionNode.token4.AsPrettyText;

                        //[ID: 3005]
                        if (optionNode.token5 != null)
                        {
                            //[ID: 3006]
                            Result = Result + lzbasetype.DmChars + optionNode.token5.AsPrettyText;
                        }

                        //[ID: 3007]
                        break;

                    //[ID: 3008]
                    case 6:
                        //[ID: 3009]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3010]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3011]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;

                        //[ID: 3012]
                        break;

                    //[ID: 3013]
                    case 7:
                        //[ID: 3014]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3015]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3016]
                        break;

                    //[ID: 3017]
                    case 8:
                        //[ID: 3018]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3019]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 3020]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;
                        }

                        //[ID: 3021]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 3022]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;
                        }

                        //[ID: 3023]
                        break;

                    //[ID: 3024]
                    case 9:
                        //[ID: 3025]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3026]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 3027]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;
                        }

                        //[ID: 3028]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 3029]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;
                        }

                        //[ID: 3030]
                        break;

                    //[ID: 3031]
                    case 10:
                        //[ID: 3032]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3033]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3034]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 3035]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;
                        }

                        //[ID: 3036]
                        break;

                    //[ID: 3037]
                    case 11:
                        //[ID: 3038]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3039]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3040]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;

                        //[ID: 3041]
                        break;

                    //[ID: 3042]
                    case 12:
                        //[ID: 3043]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3044]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3045]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;

                        //[ID: 3046]
                        if (optionNode.token4 != null)
                        {
                            //[ID: 3047]
                            Result = Result + lzbasetype.DmChars + optionNode.token4.AsPrettyText;
                        }

                        //[ID: 3048]
                        if (optionNode.token5 != null)
                        {
                            //[ID: 3049]
                            Result = Result + lzbasetype.DmChars + optionNode.token5.AsPrettyText;
                        }

                        //[ID: 3050]
                        break;

                    //[ID: 3051]
                    case 13:
                        //[ID: 3052]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3053]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3054]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;

                        //[ID: 3055]
                        break;

                    //[ID: 3056]
                    case 14:
                        //[ID: 3057]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3058]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3059]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;

                        //[ID: 3060]
                        break;

                    //[ID: 3061]
                    case 15:
                        //[ID: 3062]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3063]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 3064]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;
                        }

                        //[ID: 3065]
                        break;

                    //[ID: 3066]
                    case 16:
                        //[ID: 3067]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3068]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3069]
                        break;

                    //[ID: 3070]
                    case 17:
                        //[ID: 3071]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3072]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3073]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;

                        //[ID: 3074]
                        Result = Result + lzbasetype.DmChars + optionNode.token4.AsPrettyText;

                        //[ID: 3075]
                        Result = Result + lzbasetype.DmChars + optionNode.token5.AsPrettyText;

                        //[ID: 3076]
                        Result = Result + lzbasetype.DmChars + optionNode.token6.AsPrettyText;

                        //[ID: 3077]
                        break;

                    //[ID: 3078]
                    case 18:
                        //[ID: 3079]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3080]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 3081]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;
                        }

                        //[ID: 3082]
                        break;

                    //[ID: 3083]
                    case 19:
                        //[ID: 3084]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3085]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3086]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 3087]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;
                        }

                        //[ID: 3088]
                        break;

                    //[ID: 3089]
                    case 20:
                        //[ID: 3090]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3091]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3092]
                        break;

                    //[ID: 3093]
                    case 21:
                        //[ID: 3094]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3095]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3096]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;

                        //[ID: 3097]
                        break;

                    //[ID: 3098]
                    case 22:
                        //[ID: 3099]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3100]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3101]
                        break;

                    //[ID: 3102]
                    case 23:
                        //[ID: 3103]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3104]
                        if (optionNode.node1 != null)
                        {
                            //[ID: 3105]
                            Result = Result + lzbasetype.DmChars + optionNode.node1.AsPrettyText;
                        }

                        //[ID: 3106]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 3107]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;
                        }

                        //[ID: 3108]
                        if (optionNode.token3 != null)
                        {
                            //[ID: 3109]
                            Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;
                        }

                        //[ID: 3110]
                        if (optionNode.token4 != null)
                        {
                            //[ID: 3111]
                            Result = Result + lzbasetype.DmChars + optionNode.token4.AsPrettyText;
                        }

                        //[ID: 3112]
                        if (optionNode.list1 != null)
                        {
                            //[ID: 3113]
                            string sTmp;

                            //[ID: 3114]
                            sTmp = "";

                            //[ID: 3115]
                            int lastIndex;
                            // Count() minus one is evaluated once here, as in the plain-text loop.
                            // An empty list1 gives -1 and no iterations, and the empty sTmp is
                            // still appended after DmChars. The list is walked by index and each
                            // element is cast, so an element that is not a TLz_TypeName fails at
                            // the cast. list1 must therefore hold only type names.
                            lastIndex = optionNode.list1.Count() - (1);
                            // Appends each type name's pretty text and, except after the last
                            // index, the pretty text of the next element's TokenBefore. With two
                            // names X and Y this gives X, then Y.TokenBefore, then Y. With one
                            // name it is just that name, because on the first pass i equals
                            // Count() minus one and the separator step is skipped. The joiners
                            // inside the list never use DmChars. The one DmChars comes from the
                            // append after the loop, which puts it before the whole list.
                            for (System.Int32 i = 0; i <= lastIndex; i++)
                            {
                                //[ID: 3116]
                                var typeName = ((TLz_TypeName)optionNode.list1[i]);

                                //[ID: 3117]
                                sTmp = sTmp + typeName.AsPrettyText;

                                //[ID: 3118]
                                if (i != optionNode.list1.Count() - 1)
                                {
                                    //[ID: 3119]
                                    var nextTypeName = ((TLz_TypeName)optionNode.list1[i + (1)]);

                                    //[ID: 3120]
                                    sTmp = sTmp + nextTypeName.TokenBefore.AsPrettyText;
                                }
                            }

                            //[ID: 3121]
                            Result = Result + lzbasetype.DmChars + sTmp;
                        }

                        //[ID: 3122]
                        if (optionNode.token5 != null)
                        {
                            //[ID: 3123]
                            Result = Result + lzbasetype.DmChars + optionNode.token5.AsPrettyText;
                        }

                        //[ID: 3124]
                        break;

                    //[ID: 3125]
                    case 24:
                        //[ID: 3126]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3127]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3128]
                        break;

                    //[ID: 3129]
                    case 25:
                        //[ID: 3130]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3131]
                        Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;

                        //[ID: 3132]
                        Result = Result + lzbasetype.DmChars + optionNode.token3.AsPrettyText;

                        //[ID: 3133]
                        break;

                    //[ID: 3134]
                    case 26:
                        //[ID: 3135]
                        Result = optionNode.token1.AsPrettyText;

                        //[ID: 3136]
                        if (optionNode.token2 != null)
                        {
                            //[ID: 3137]
                            Result = Result + lzbasetype.DmChars + optionNode.token2.AsPrettyText;
                        }

                        //[ID: 3138]
                        break;
                }

            }

            //[ID: 3139]
            return Result;
        }

        //[ID: 3140]
        public _TDb2CreateProcedureOptionItem(TLzComponent AOwner) : base(AOwner)
        {

            //[ID: 3141]
            Nodetype = TNodeTag.T_Db2CreateProcedureOptionItem;
        }

        /// <summary>
        /// This static constructor of the item class runs once per application domain, before the
        /// first instance is created or any static member is used. It holds no state of its own.
        /// Its only work is to trigger another type's initialization, so that type is ready before
        /// any option item exists.
        /// </summary>
        static _TDb2CreateProcedureOptionItem()
        {
            // RunClassConstructor makes sure the static initializer of db2sqlstatement has run
            // before this type is used. If that initializer has already run, the call does
            // nothing, so it is harmless when triggered again. The MetaClass static constructor
            // forces this constructor in turn. The chain runs from MetaClass, through this class,
            // to db2sqlstatement.
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        //[ID: 3142]
        public override void Dispose()
        {
            //[ID: 3143]
            if (!Disposed_)
            {
                //[ID: 3144]
                base.Dispose();

                //[ID: 3145]
                Disposed_ = true;
            }

        }

        //[ID: 3146]
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            //[ID: 3147]
            if (pVisitor.ContinueVisiting)
            {
                //[ID: 3148]
                pVisitor.Depth = pVisitor.Depth + 1;
                // Depth is raised just before the try and lowered in the finally, so it returns to
                // its old value whether the body completes or throws. The catch takes any
                // Exception and does nothing. A failure in PreExecute, in a child's Iterate or in
                // the cast to TLz_DummyNode stops the walk of this item at that point and skips
                // its PostExecute. The exception does not reach the caller. When ContinueVisiting
                // is false on entry, none of this runs, not even the Depth change.
                try
                {
                    //[ID: 3149]
                    // PreExecute
                    pVisitor.PreExecute(this);

                    //[ID: 3152]
                    if (_ndOption.Nodetype == TNodeTag.T_Db2PredicateSpecification)
                    {
                        //[ID: 3153]
                        _ndOption.Iterate(pVisitor);
                    }
                    else
                    {
                        //[ID: 3150]
                        var optionNode = ((TLz_DummyNode)_ndOption);

                        //[ID: 3154]
                        switch (optionNode.int1)
                        {
                            // A value of 0 visits no children, but PreExecute has already run for
                            // this item and PostExecute still will, so a visitor sees the option
                            // itself with nothing beneath it. In every case the visit order
                            // follows the order in which GetAsText appends pieces, so a visitor
                            // collecting tokens meets them in the same order as the text. Cases
                            // that read fields without a null check, such as case 17 with token1
                            // to token6, need all of those fields set. Otherwise the catch ends
                            // the walk early.
                            case 0:
                                //[ID: 3155]
                                ;
                                // Break ends the switch and control goes on to PostExecute. An
                                // int1 value outside 0 to 26 matches no case and also reaches
                                // PostExecute with no children visited, exactly as with 0.
                                break;

                            //[ID: 3156]
                            case 1:
                                //[ID: 3157]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3158]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3159]
                                break;

                            //[ID: 3160]
                            case 2:
                                //[ID: 3161]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3162]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3163]
                                optionNode.token3.Iterate(pVisitor);

                                //[ID: 3164]
                                if (optionNode.token4 != null)
                                {
                                    //[ID: 3165]
                                    optionNode.token4.Iterate(pVisitor);
                                }

                                //[ID: 3166]
                                break;

                            //[ID: 3167]
                            case 3:
                                //[ID: 3168]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3169]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3170]
                                if (optionNode.token3 != null)
                                {
                                    //[ID: 3171]
                                    optionNode.token3.Iterate(pVisitor);
                                }

                                //[ID: 3172]
                                break;

                            //[ID: 3173]
                            case 4:
                                //[ID: 3174]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3175]
                                if (optionNode.token2 != null)
                                {
                                    //[ID: 3176]
                                    optionNode.token2.Iterate(pVisitor);
                                }

                                //[ID: 3177]
                                break;

                            //[ID: 3178]
                            case 5:
                                //[ID: 3179]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3180]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3181]
                                optionNode.token3.Iterate(pVisitor);

                                //[ID: 3182]
                                optionNode.token4.Iterate(pVisitor);

                                //[ID: 3183]
                                if (optionNode.token5 != null)
                                {
                                    //[ID: 3184]
                                    optionNode.token5.Iterate(pVisitor);
                                }

                                //[ID: 3185]
                                break;

                            //[ID: 3186]
                            case 6:
                                //[ID: 3187]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3188]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3189]
                                optionNode.token3.Iterate(pVisitor);

                                //[ID: 3190]
                                break;

                            //[ID: 3191]
                            case 7:
                                //[ID: 3192]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3193]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3194]
                                break;

                            //[ID: 3195]
                            case 8:
                                //[ID: 3196]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3197]
                                if (optionNode.token2 != null)
                                {
                                    //[ID: 3198]
                                    optionNode.token2.Iterate(pVisitor);
                                }

                                //[ID: 3199]
                                if (optionNode.token3 != null)
                                {
                                    //[ID: 3200]
                                    optionNode.token3.Iterate(pVisitor);
                                }

                                //[ID: 3201]
                                break;

                            //[ID: 3202]
                            case 9:
                                //[ID: 3203]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3204]
                                if (optionNode.token2 != null)
                                {
                                    //[ID: 3205]
                                    optionNode.token2.Iterate(pVisitor);
                                }

                                //[ID: 3206]
                                if (optionNode.token3 != null)
                                {
                                    //[ID: 3207]
                                    optionNode.token3.Iterate(pVisitor);
                                }

                                //[ID: 3208]
                                break;

                            //[ID: 3209]
                            case 10:
                                //[ID: 3210]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3211]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3212]
                                if (optionNode.token3 != null)
                                {
                                    //[ID: 3213]
                                    optionNode.token3.Iterate(pVisitor);
                                }

                                //[ID: 3214]
                                break;

                            //[ID: 3215]
                            case 11:
                                //[ID: 3216]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3217]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3218]
                                optionNode.token3.Iterate(pVisitor);

                                //[ID: 3219]
                                break;

                            //[ID: 3220]
                            case 12:
                                //[ID: 3221]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3222]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3223]
                                optionNode.token3.Iterate(pVisitor);

                                //[ID: 3224]
                                if (optionNode.token4 != null)
                                {
                                    //[ID: 3225]
                                    optionNode.token4.Iterate(pVisitor);
                                }

                                //[ID: 3226]
                                if (optionNode.token5 != null)
                                {
                                    //[ID: 3227]
                                    optionNode.token5.Iterate(pVisitor);
                                }

                                //[ID: 3228]
                                break;

                            //[ID: 3229]
                            case 13:
                                //[ID: 3230]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3231]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3232]
                                optionNode.token3.Iterate(pVisitor);

                                //[ID: 3233]
                                break;

                            //[ID: 3234]
                            case 14:
                                //[ID: 3235]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3236]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3237]
                                optionNode.token3.Iterate(pVisitor);

                                //[ID: 3238]
                                break;

                            //[ID: 3239]
                            case 15:
                                //[ID: 3240]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3241]
                                if (optionNode.token2 != null)
                                {
                                    //[ID: 3242]
                                    optionNode.token2.Iterate(pVisitor);
                                }

                                //[ID: 3243]
                                break;

                            //[ID: 3244]
                            case 16:
                                //[ID: 3245]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3246]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3247]
                                break;

                            //[ID: 3248]
                            case 17:
                                //[ID: 3249]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3250]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3251]
                                optionNode.token3.Iterate(pVisitor);

                                //[ID: 3252]
                                optionNode.token4.Iterate(pVisitor);

                                //[ID: 3253]
                                optionNode.token5.Iterate(pVisitor);

                                //[ID: 3254]
                                optionNode.token6.Iterate(pVisitor);

                                //[ID: 3255]
                                break;

                            //[ID: 3256]
                            case 18:
                                //[ID: 3257]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3258]
                                if (optionNode.token2 != null)
                                {
                                    //[ID: 3259]
                                    optionNode.token2.Iterate(pVisitor);
                                }

                                //[ID: 3260]
                                break;

                            //[ID: 3261]
                            case 19:
                                //[ID: 3262]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3263]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3264]
                                if (optionNode.token3 != null)
                                {
                                    //[ID: 3265]
                                    optionNode.token3.Iterate(pVisitor);
                                }

                                //[ID: 3266]
                                break;

                            //[ID: 3267]
                            case 20:
                                //[ID: 3268]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3269]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3270]
                                break;

                            //[ID: 3271]
                            case 21:
                                //[ID: 3272]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3273]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3274]
                                optionNode.token3.Iterate(pVisitor);

                                //[ID: 3275]
                                break;

                            //[ID: 3276]
                            case 22:
                                //[ID: 3277]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3278]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3279]
                                break;

                            //[ID: 3280]
                            case 23:
                                //[ID: 3281]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3282]
                                if (optionNode.node1 != null)
                                {
                                    //[ID: 3283]
                                    optionNode.node1.Iterate(pVisitor);
                                }

                                //[ID: 3284]
                                if (optionNode.token2 != null)
                                {
                                    //[ID: 3285]
                                    optionNode.token2.Iterate(pVisitor);
                                }

                                //[ID: 3286]
                                if (optionNode.token3 != null)
                                {
                                    //[ID: 3287]
                                    optionNode.token3.Iterate(pVisitor);
                                }

                                //[ID: 3288]
                                if (optionNode.token4 != null)
                                {
                                    //[ID: 3289]
                                    optionNode.token4.Iterate(pVisitor);
                                }

                                //[ID: 3290]
                                if (optionNode.list1 != null)
                                {
                                    //[ID: 3291]
                                    int lastIndex;
                                    // lastIndex is fixed before looping. An empty list1 gives -1
                                    // and visits nothing, and a null list1 is skipped by the check
                                    // above. Unlike the text methods, nothing is built here, so an
                                    // empty list leaves no mark on the walk, and visiting goes
                                    // straight on to token5.
                                    lastIndex = optionNode.list1.Count() - (1);
                                    // Visits each type name and then the TokenBefore of the
                                    // following one, in the same order the text loops use. With
                                    // three names A, B and C the visitor receives A,
                                    // B.TokenBefore, B, C.TokenBefore, C. If any child throws, the
                                    // catch ends the walk of the whole item. The remaining names,
                                    // token5 and this item's PostExecute are then not visited,
                                    // though Depth is still restored.
                                    for (System.Int32 i = 0; i <= lastIndex; i++)
                                    {
                                        //[ID: 3292]
                                        var typeName = ((TLz_TypeName)optionNode.list1[i]);

                                        //[ID: 3293]
                                        typeName.Iterate(pVisitor);

                                        //[ID: 3294]
                                        if (i != optionNode.list1.Count() - 1)
                                        {
                                            //[ID: 3295]
                                            var nextTypeName = ((TLz_TypeName)optionNode.list1[i + (1)]);

                                            //[ID: 3296]
                                            nextTypeName.TokenBefore.Iterate(pVisitor);
                                        }
                                    }

                                }

                                //[ID: 3297]
                                if (optionNode.token5 != null)
                                {
                                    //[ID: 3298]
                                    optionNode.token5.Iterate(pVisitor);
                                }

                                //[ID: 3299]
                                break;

                            //[ID: 3300]
                            case 24:
                                //[ID: 3301]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3302]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3303]
                                break;

                            //[ID: 3304]
                            case 25:
                                //[ID: 3305]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3306]
                                optionNode.token2.Iterate(pVisitor);

                                //[ID: 3307]
                                optionNode.token3.Iterate(pVisitor);

                                //[ID: 3308]
                                break;

                            //[ID: 3309]
                            case 26:
                                //[ID: 3310]
                                optionNode.token1.Iterate(pVisitor);

                                //[ID: 3311]
                                if (optionNode.token2 != null)
                                {
                                    //[ID: 3312]
                                    optionNode.token2.Iterate(pVisitor);
                                }

                                //[ID: 3313]
                                break;
                        }

                    }

                    //[ID: 3315]
                    // PostExecute
                    pVisitor.PostExecute(this);

                }

                catch (Exception)
                {
                    //[ID: 3316]
                    //just continue
                }

                finally
                {
                    //[ID: 3319]
                    pVisitor.Depth = pVisitor.Depth - 1;
                }

            }

        }

        //[ID: 3320]
        [ComVisible(false)] [CLSCompliant(false)] public class MetaClass : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            //[ID: 3321]
            public static MetaClass Instance;

            //[ID: 3322]
            public MetaClass()
            {
                //[ID: 3323]
                FInstanceTypeHandle = typeof(_TDb2CreateProcedureOptionItem).TypeHandle;

                //[ID: 3324]
                FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }

            /// <summary>
            /// This static constructor of the nested metaclass runs once, the first time MetaClass
            /// is used, and publishes the single shared Instance before doing anything else. The
            /// order of its two steps matters. Instance is assigned first, so when the item class's
            /// initializer is forced next, and through it that of db2sqlstatement,
            /// MetaClass.Instance is already non-null for any code that reads it during that chain.
            /// </summary>
            static MetaClass()
            {
                // The MetaClass constructor records the item type's handle as FInstanceTypeHandle
                // and takes _TDb2CustomStmt._TDb2CustomStmtClass.Instance as FClassParent, which
                // places this metaclass under its parent. That parent field is read at this point.
                // Reading a static field triggers its type's initialization if it has not yet run,
                // so the parent's Instance is resolved before this one is stored.
                Instance = new MetaClass();

                //[ID: 3328]
                RuntimeHelpers.RunClassConstructor(typeof(_TDb2CreateProcedureOptionItem).TypeHandle);
            }

            //[ID: 3329]
            public override Object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                //[ID: 3330]
                object Result = new _TDb2CreateProcedureOptionItem(AOwner);
                // The override creates a new _TDb2CreateProcedureOptionItem owned by AOwner and
                // returns it typed as object, so a caller holding only the metaclass can build an
                // item without naming the class. The constructor has already set the new item's
                // Nodetype to T_Db2CreateProcedureOptionItem, but _ndOption is still null. It must
                // be assigned before GetAsText, GetAsPrettyText or Iterate is called, since each
                // reads _ndOption.Nodetype first.
                return Result;
            }
        }

    }

}
