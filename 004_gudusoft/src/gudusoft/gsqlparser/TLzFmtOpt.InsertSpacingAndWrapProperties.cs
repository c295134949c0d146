/*
 * Exposes a long list of bool and int settings on TLzFmtOpt as public properties, and each one
 * follows the same pattern. The getter returns a private field whose name is the property name
 * prefixed with F. The setter hands the new value to a matching Set method that is declared
 * elsewhere in the class. Because writes go through those Set methods while reads go straight to
 * the fields, the field is the only stored state, and a read returns whatever the last Set call
 * left there. Within this file no property reads another property's field or depends on the order
 * of calls.
 */
using System;
using System.ComponentModel;
using PascalCompatible;
using Borland.Delphi;
using Borland.Vcl;
using gudusoft.gsqlparser.Compatible;



namespace gudusoft.gsqlparser
{
    internal partial class TLzFmtOpt : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.bq, Borland.Vcl.bv
    {
        /// <summary>
        /// Insert_FieldLeftparenInNewline is a plain bool switch. Reading it returns
        /// FInsert_FieldLeftparenInNewline directly, and assigning it passes the value to
        /// SetInsert_FieldLeftparenInNewline, so any side effect tied to this setting lives in that
        /// Set method, not here. Browsable(false), repeated on every property below, only hides the
        /// property from a designer's property grid; code can still read and write it freely.
        /// </summary>
        [Browsable(false)]
        public bool Insert_FieldLeftparenInNewline
        {
            get
            {
                // The local variable adds no logic, so the result is exactly the field's current
                // value. If nothing has assigned or initialized the field, a bool field reads as
                // false by C# default.
                bool result = this .FInsert_FieldLeftparenInNewline;
                return result;
            }
            
            // The In attribute targets the setter's implicit value parameter. It is marshaling
            // metadata that only interop marshaling consults, so it changes nothing for an
            // ordinary managed assignment; every setter in this file carries the same attribute.
            [param : System.Runtime.InteropServices.In]
            set
            {
                // Routing the write through the Set method means the field is not assigned in this
                // property, so whatever that method does with the value decides what the getter
                // later reports.
                SetInsert_FieldLeftparenInNewline(value);
            }
            
        }
        
        /// <summary>
        /// Insert_FieldSpaceBeforeLeftParen is an int, and the property itself performs no range
        /// check, so zero, negatives and large values all reach the setter. For example, assigning
        /// 2 calls SetInsert_FieldSpaceBeforeLeftParen(2). A later read returns
        /// FInsert_FieldSpaceBeforeLeftParen, which is 2 only if that setter stored the value
        /// unchanged.
        /// </summary>
        [Browsable(false)]
        public int Insert_FieldSpaceBeforeLeftParen
        {
            get
            {
                int result = this .FInsert_FieldSpaceBeforeLeftParen;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_FieldSpaceBeforeLeftParen(value);
            }
            
        }
        
        /// <summary>
        /// Insert_FieldParenthesisPadding is a bool stored in FInsert_FieldParenthesisPadding. Its
        /// getter touches no other field and its setter names only its own Set method, so toggling
        /// it here leaves the neighbouring Insert_Field settings untouched.
        /// </summary>
        [Browsable(false)]
        public bool Insert_FieldParenthesisPadding
        {
            get
            {
                bool result = this .FInsert_FieldParenthesisPadding;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_FieldParenthesisPadding(value);
            }
            
        }
        
        /// <summary>
        /// Insert_FieldRightParenInNewline is the bool counterpart of
        /// Insert_FieldLeftparenInNewline, but the two read separate fields. Setting one therefore
        /// never changes the value the other reports through this code.
        /// </summary>
        [Browsable(false)]
        public bool Insert_FieldRightParenInNewline
        {
            get
            {
                bool result = this .FInsert_FieldRightParenInNewline;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_FieldRightParenInNewline(value);
            }
            
        }
        
        /// <summary>
        /// Insert_FieldSpaceBeforeRightparen is an int paired by name with
        /// Insert_FieldSpaceBeforeLeftParen. Each keeps its own field, so assigning 1 to one and 3
        /// to the other leaves reads of 1 and 3, provided the Set methods store what they receive.
        /// </summary>
        [Browsable(false)]
        public int Insert_FieldSpaceBeforeRightparen
        {
            get
            {
                int result = this .FInsert_FieldSpaceBeforeRightparen;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_FieldSpaceBeforeRightparen(value);
            }
            
        }
        
        /// <summary>
        /// Insert_FieldFirstItemInNewline is the last of the Insert_Field settings. It is a bool
        /// read straight from FInsert_FieldFirstItemInNewline, with no dependence on whether the
        /// paren settings above are set.
        /// </summary>
        [Browsable(false)]
        public bool Insert_FieldFirstItemInNewline
        {
            get
            {
                bool result = this .FInsert_FieldFirstItemInNewline;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_FieldFirstItemInNewline(value);
            }
            
        }
        
        /// <summary>
        /// Insert_ValueInOneLine opens the Insert_Value group and is an int rather than a bool. The
        /// Insert_Value group has no Insert_Field counterpart for this setting, and nothing in the
        /// getter bounds or interprets the stored number.
        /// </summary>
        [Browsable(false)]
        public int Insert_ValueInOneLine
        {
            get
            {
                // The value returned is the raw field, so a value that SetInsert_ValueInOneLine
                // adjusted or rejected shows up here as whatever it actually stored, not as what
                // the caller assigned.
                int result = this .FInsert_ValueInOneLine;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_ValueInOneLine(value);
            }
            
        }
        
        /// <summary>
        /// Insert_ValueLeftparenInNewline mirrors Insert_FieldLeftparenInNewline but is backed by
        /// FInsert_ValueLeftparenInNewline. The Field and Value groups can therefore hold opposite
        /// bool values at the same time.
        /// </summary>
        [Browsable(false)]
        public bool Insert_ValueLeftparenInNewline
        {
            get
            {
                bool result = this .FInsert_ValueLeftparenInNewline;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_ValueLeftparenInNewline(value);
            }
            
        }
        
        /// <summary>
        /// Insert_ValueSpaceBeforeLeftParen is an int mirroring Insert_FieldSpaceBeforeLeftParen.
        /// No range check happens in the property, and its field is separate from the Field
        /// version's field.
        /// </summary>
        [Browsable(false)]
        public int Insert_ValueSpaceBeforeLeftParen
        {
            get
            {
                int result = this .FInsert_ValueSpaceBeforeLeftParen;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_ValueSpaceBeforeLeftParen(value);
            }
            
        }
        
        /// <summary>
        /// Insert_ValueParenthesisPadding is a bool read from its own field. Assignment is
        /// forwarded to SetInsert_ValueParenthesisPadding, which decides what ends up stored.
        /// </summary>
        [Browsable(false)]
        public bool Insert_ValueParenthesisPadding
        {
            get
            {
                bool result = this .FInsert_ValueParenthesisPadding;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_ValueParenthesisPadding(value);
            }
            
        }
        
        /// <summary>
        /// Insert_ValueRightParenInNewline is a bool mirror of the Field-group right-paren setting,
        /// with a separate backing field and Set method.
        /// </summary>
        [Browsable(false)]
        public bool Insert_ValueRightParenInNewline
        {
            get
            {
                bool result = this .FInsert_ValueRightParenInNewline;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_ValueRightParenInNewline(value);
            }
            
        }
        
        /// <summary>
        /// Insert_ValueSpaceBeforeRightparen is an int, passed unchecked by the property to its Set
        /// method and returned as the raw field on read.
        /// </summary>
        [Browsable(false)]
        public int Insert_ValueSpaceBeforeRightparen
        {
            get
            {
                int result = this .FInsert_ValueSpaceBeforeRightparen;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_ValueSpaceBeforeRightparen(value);
            }
            
        }
        
        /// <summary>
        /// Insert_ValueFirstItemInNewline is a bool that closes the Insert_Value group. It reads
        /// FInsert_ValueFirstItemInNewline only, so it is independent of
        /// Insert_FieldFirstItemInNewline.
        /// </summary>
        [Browsable(false)]
        public bool Insert_ValueFirstItemInNewline
        {
            get
            {
                bool result = this .FInsert_ValueFirstItemInNewline;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_ValueFirstItemInNewline(value);
            }
            
        }
        
        /// <summary>
        /// Insert_Parenthesis_in_separate_line is a bool with its own field. Nothing here links it
        /// to the individual left and right paren settings above, so any interplay between them
        /// would come from the code that reads these properties.
        /// </summary>
        [Browsable(false)]
        public bool Insert_Parenthesis_in_separate_line
        {
            get
            {
                bool result = this .FInsert_Parenthesis_in_separate_line;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_Parenthesis_in_separate_line(value);
            }
            
        }
        
        /// <summary>
        /// Insert_Indent_Select is a bool stored in FInsert_Indent_Select and written only through
        /// SetInsert_Indent_Select.
        /// </summary>
        [Browsable(false)]
        public bool Insert_Indent_Select
        {
            get
            {
                bool result = this .FInsert_Indent_Select;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetInsert_Indent_Select(value);
            }
            
        }
        
        /// <summary>
        /// Update_ValueInOneLine is an int that shares its suffix with Insert_ValueInOneLine but
        /// reads FUpdate_ValueInOneLine. Assigning 0 to one and 5 to the other therefore leaves
        /// both values intact.
        /// </summary>
        [Browsable(false)]
        public int Update_ValueInOneLine
        {
            get
            {
                int result = this .FUpdate_ValueInOneLine;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetUpdate_ValueInOneLine(value);
            }
            
        }
        
        /// <summary>
        /// Update_ValueFirstItemInNewline is a bool with its own field, separate from
        /// Insert_ValueFirstItemInNewline even though the names match after the prefix.
        /// </summary>
        [Browsable(false)]
        public bool Update_ValueFirstItemInNewline
        {
            get
            {
                bool result = this .FUpdate_ValueFirstItemInNewline;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetUpdate_ValueFirstItemInNewline(value);
            }
            
        }
        
        /// <summary>
        /// BEPInsertion_For is the first of five BEPInsertion bools. Each reads its own field, so
        /// enabling this one leaves the While, DoWhile, IfElse and Conditions variants unchanged.
        /// </summary>
        [Browsable(false)]
        public bool BEPInsertion_For
        {
            get
            {
                bool result = this .FBEPInsertion_For;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBEPInsertion_For(value);
            }
            
        }
        
        /// <summary>
        /// BEPInsertion_While is a bool backed by FBEPInsertion_While; its write goes through
        /// SetBEPInsertion_While.
        /// </summary>
        [Browsable(false)]
        public bool BEPInsertion_While
        {
            get
            {
                bool result = this .FBEPInsertion_While;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBEPInsertion_While(value);
            }
            
        }
        
        /// <summary>
        /// BEPInsertion_DoWhile is a bool kept apart from BEPInsertion_While. Each has its own
        /// field and Set method, so the two can differ.
        /// </summary>
        [Browsable(false)]
        public bool BEPInsertion_DoWhile
        {
            get
            {
                bool result = this .FBEPInsertion_DoWhile;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBEPInsertion_DoWhile(value);
            }
            
        }
        
        /// <summary>
        /// BEPInsertion_IfElse is a bool read from FBEPInsertion_IfElse. It shares no state with
        /// the IfElse_ settings further down.
        /// </summary>
        [Browsable(false)]
        public bool BEPInsertion_IfElse
        {
            get
            {
                bool result = this .FBEPInsertion_IfElse;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBEPInsertion_IfElse(value);
            }
            
        }
        
        /// <summary>
        /// BEPInsertion_Conditions is the last BEPInsertion bool. Like the others, it returns the
        /// raw field and delegates assignment.
        /// </summary>
        [Browsable(false)]
        public bool BEPInsertion_Conditions
        {
            get
            {
                bool result = this .FBEPInsertion_Conditions;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBEPInsertion_Conditions(value);
            }
            
        }
        
        /// <summary>
        /// IfElse_SingleIfStmtInOneLine is a bool with its own field. It is independent of
        /// IfElse_SingleElseStmtInOneLine, so either can be on while the other is off.
        /// </summary>
        [Browsable(false)]
        public bool IfElse_SingleIfStmtInOneLine
        {
            get
            {
                bool result = this .FIfElse_SingleIfStmtInOneLine;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetIfElse_SingleIfStmtInOneLine(value);
            }
            
        }
        
        /// <summary>
        /// IfElse_SingleElseStmtInOneLine is a bool stored in FIfElse_SingleElseStmtInOneLine and
        /// assigned only via its Set method.
        /// </summary>
        [Browsable(false)]
        public bool IfElse_SingleElseStmtInOneLine
        {
            get
            {
                bool result = this .FIfElse_SingleElseStmtInOneLine;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetIfElse_SingleElseStmtInOneLine(value);
            }
            
        }
        
        /// <summary>
        /// IfElse_TreatAsOneStmt is a bool. Nothing in this property overrides or clears the two
        /// IfElse_Single settings when it is set; any such link would have to be in
        /// SetIfElse_TreatAsOneStmt.
        /// </summary>
        [Browsable(false)]
        public bool IfElse_TreatAsOneStmt
        {
            get
            {
                bool result = this .FIfElse_TreatAsOneStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetIfElse_TreatAsOneStmt(value);
            }
            
        }
        
        /// <summary>
        /// Expr_AndOrWithNewline is an int, not a bool, so it can hold more than two states. This
        /// property neither limits nor names those states and passes any int straight to its Set
        /// method.
        /// </summary>
        [Browsable(false)]
        public int Expr_AndOrWithNewline
        {
            get
            {
                int result = this .FExpr_AndOrWithNewline;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetExpr_AndOrWithNewline(value);
            }
            
        }
        
        /// <summary>
        /// AndOrAlignWhereClause is a bool without the Expr_ prefix, yet it sits beside the Expr_
        /// settings. Its field, FAndOrAlignWhereClause, is separate from
        /// Expr_AndOrAlignWithTopLevelExpr's field.
        /// </summary>
        [Browsable(false)]
        public bool AndOrAlignWhereClause
        {
            get
            {
                bool result = this .FAndOrAlignWhereClause;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetAndOrAlignWhereClause(value);
            }
            
        }
        
        /// <summary>
        /// Expr_AndOrAlignWithTopLevelExpr is a bool with its own field. Setting it does not touch
        /// AndOrAlignWhereClause or Expr_AndOrWithNewline through this code.
        /// </summary>
        [Browsable(false)]
        public bool Expr_AndOrAlignWithTopLevelExpr
        {
            get
            {
                bool result = this .FExpr_AndOrAlignWithTopLevelExpr;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetExpr_AndOrAlignWithTopLevelExpr(value);
            }
            
        }
        
        /// <summary>
        /// EmptyStmt_InOneLine is a bool read directly from FEmptyStmt_InOneLine.
        /// </summary>
        [Browsable(false)]
        public bool EmptyStmt_InOneLine
        {
            get
            {
                bool result = this .FEmptyStmt_InOneLine;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetEmptyStmt_InOneLine(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_ParenthesesInFunction begins the WSPadding bools. Each one in the group reads
        /// a field of the same name prefixed with F and writes via a Set method of the same name
        /// prefixed with Set.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_ParenthesesInFunction
        {
            get
            {
                bool result = this .FWSPadding_ParenthesesInFunction;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_ParenthesesInFunction(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_ParenthesesInFunctionCall is stored apart from
        /// WSPadding_ParenthesesInFunction, so the two can be set differently.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_ParenthesesInFunctionCall
        {
            get
            {
                bool result = this .FWSPadding_ParenthesesInFunctionCall;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_ParenthesesInFunctionCall(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_NoPaddingInEmptyParentheses is a bool with its own field. This property does
        /// not combine it with the padding settings above; whichever reader uses both decides how
        /// they interact.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_NoPaddingInEmptyParentheses
        {
            get
            {
                bool result = this .FWSPadding_NoPaddingInEmptyParentheses;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_NoPaddingInEmptyParentheses(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_ParenthesesInExpression is a bool backed by
        /// FWSPadding_ParenthesesInExpression.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_ParenthesesInExpression
        {
            get
            {
                bool result = this .FWSPadding_ParenthesesInExpression;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_ParenthesesInExpression(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_ParenthesesOfSubQuery is a bool with its own field and Set method.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_ParenthesesOfSubQuery
        {
            get
            {
                bool result = this .FWSPadding_ParenthesesOfSubQuery;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_ParenthesesOfSubQuery(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_ParenthesesOfForStmt is one of four statement-specific padding bools (For, If,
        /// While, Catch), plus Switch below, each held in a separate field.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_ParenthesesOfForStmt
        {
            get
            {
                bool result = this .FWSPadding_ParenthesesOfForStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_ParenthesesOfForStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_ParenthesesOfIfStmt is a bool read from FWSPadding_ParenthesesOfIfStmt; it is
        /// not shared with the For or While variants.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_ParenthesesOfIfStmt
        {
            get
            {
                bool result = this .FWSPadding_ParenthesesOfIfStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_ParenthesesOfIfStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_ParenthesesOfWhileStmt is a bool stored independently; assignment goes to
        /// SetWSPadding_ParenthesesOfWhileStmt.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_ParenthesesOfWhileStmt
        {
            get
            {
                bool result = this .FWSPadding_ParenthesesOfWhileStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_ParenthesesOfWhileStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_ParenthesesOfCatchStmt is a bool with its own backing field.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_ParenthesesOfCatchStmt
        {
            get
            {
                bool result = this .FWSPadding_ParenthesesOfCatchStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_ParenthesesOfCatchStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_ParenthesesOfSwitchStmt is a bool backed by
        /// FWSPadding_ParenthesesOfSwitchStmt.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_ParenthesesOfSwitchStmt
        {
            get
            {
                bool result = this .FWSPadding_ParenthesesOfSwitchStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_ParenthesesOfSwitchStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_ParenthesesOfTypename is a bool stored separately from the statement padding
        /// settings.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_ParenthesesOfTypename
        {
            get
            {
                bool result = this .FWSPadding_ParenthesesOfTypename;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_ParenthesesOfTypename(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_CombineParenthesesToPreventWS is a bool. No other WSPadding property consults
        /// it here, so any effect it has on them depends on the code that reads these settings.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_CombineParenthesesToPreventWS
        {
            get
            {
                bool result = this .FWSPadding_CombineParenthesesToPreventWS;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_CombineParenthesesToPreventWS(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_Brackets is a bool with its own field. It is paired by name with
        /// WSPadding_NoPaddingOfEmptyBrackets, but nothing here ties the two together.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_Brackets
        {
            get
            {
                bool result = this .FWSPadding_Brackets;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_Brackets(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_NoPaddingOfEmptyBrackets is a bool read directly from its field.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_NoPaddingOfEmptyBrackets
        {
            get
            {
                bool result = this .FWSPadding_NoPaddingOfEmptyBrackets;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_NoPaddingOfEmptyBrackets(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_OperatorAssignment starts five operator bools (Assignment, Comparison,
        /// Arithmetic, ConcatenationOP, BitWise), each with a distinct field.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_OperatorAssignment
        {
            get
            {
                bool result = this .FWSPadding_OperatorAssignment;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_OperatorAssignment(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_OperatorComparison is a bool backed by FWSPadding_OperatorComparison.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_OperatorComparison
        {
            get
            {
                bool result = this .FWSPadding_OperatorComparison;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_OperatorComparison(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_OperatorArithmetic is a bool, independent of the comparison and assignment
        /// settings.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_OperatorArithmetic
        {
            get
            {
                bool result = this .FWSPadding_OperatorArithmetic;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_OperatorArithmetic(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_OperatorConcatenationOP is a bool with its own field and Set method.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_OperatorConcatenationOP
        {
            get
            {
                bool result = this .FWSPadding_OperatorConcatenationOP;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_OperatorConcatenationOP(value);
            }
            
        }
        
        /// <summary>
        /// WSPadding_OperatorBitWise is a bool that closes the WSPadding group.
        /// </summary>
        [Browsable(false)]
        public bool WSPadding_OperatorBitWise
        {
            get
            {
                bool result = this .FWSPadding_OperatorBitWise;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSPadding_OperatorBitWise(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeLeftParenthesesOfFucntion opens the WSAB bools; the name is kept as spelled,
        /// since the field and Set method use the same spelling. It is separate from the Fucntion
        /// Call variant that follows.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeLeftParenthesesOfFucntion
        {
            get
            {
                bool result = this .FWSAB_BeforeLeftParenthesesOfFucntion;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeLeftParenthesesOfFucntion(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeLeftParenthesesOfFucntionCall is a bool read from its own field, so it can
        /// differ from WSAB_BeforeLeftParenthesesOfFucntion.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeLeftParenthesesOfFucntionCall
        {
            get
            {
                bool result = this .FWSAB_BeforeLeftParenthesesOfFucntionCall;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeLeftParenthesesOfFucntionCall(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeLeftParenthesesOfForStmt is a bool, one of several per-statement WSAB
        /// settings, each with its own field.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeLeftParenthesesOfForStmt
        {
            get
            {
                bool result = this .FWSAB_BeforeLeftParenthesesOfForStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeLeftParenthesesOfForStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeLeftParenthesesOfIfStmt is a bool backed by
        /// FWSAB_BeforeLeftParenthesesOfIfStmt.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeLeftParenthesesOfIfStmt
        {
            get
            {
                bool result = this .FWSAB_BeforeLeftParenthesesOfIfStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeLeftParenthesesOfIfStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeLeftParenthesesOfWhileStmt is a bool stored independently of the For and If
        /// variants.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeLeftParenthesesOfWhileStmt
        {
            get
            {
                bool result = this .FWSAB_BeforeLeftParenthesesOfWhileStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeLeftParenthesesOfWhileStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeLeftParenthesesOfCatchStmt is a bool with its own field.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeLeftParenthesesOfCatchStmt
        {
            get
            {
                bool result = this .FWSAB_BeforeLeftParenthesesOfCatchStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeLeftParenthesesOfCatchStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeLeftParenthesesOfSwitchStmt is a bool read directly from its field.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeLeftParenthesesOfSwitchStmt
        {
            get
            {
                bool result = this .FWSAB_BeforeLeftParenthesesOfSwitchStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeLeftParenthesesOfSwitchStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeLeftParenthesesOfReturnStmt is a bool with no WSPadding counterpart in this
        /// file.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeLeftParenthesesOfReturnStmt
        {
            get
            {
                bool result = this .FWSAB_BeforeLeftParenthesesOfReturnStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeLeftParenthesesOfReturnStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeLeftParenthesesOfCastStmt is a bool, the last of the BeforeLeftParentheses
        /// group.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeLeftParenthesesOfCastStmt
        {
            get
            {
                bool result = this .FWSAB_BeforeLeftParenthesesOfCastStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeLeftParenthesesOfCastStmt(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeOperatorBangs pairs with WSAB_AfterOperatorBangs. The Before and After
        /// settings use separate fields, so enabling one leaves the other as it was.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeOperatorBangs
        {
            get
            {
                bool result = this .FWSAB_BeforeOperatorBangs;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeOperatorBangs(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_AfterOperatorBangs is a bool backed by FWSAB_AfterOperatorBangs.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_AfterOperatorBangs
        {
            get
            {
                bool result = this .FWSAB_AfterOperatorBangs;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_AfterOperatorBangs(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeOperatorTildes is a bool paired with the After variant below; each is stored
        /// separately.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeOperatorTildes
        {
            get
            {
                bool result = this .FWSAB_BeforeOperatorTildes;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeOperatorTildes(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_AfterOperatorTildes is a bool read from its own field.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_AfterOperatorTildes
        {
            get
            {
                bool result = this .FWSAB_AfterOperatorTildes;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_AfterOperatorTildes(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeOperatorLabelColon is a bool paired with WSAB_AfterOperatorLabelColon.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeOperatorLabelColon
        {
            get
            {
                bool result = this .FWSAB_BeforeOperatorLabelColon;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeOperatorLabelColon(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_AfterOperatorLabelColon is a bool with its own field and Set method.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_AfterOperatorLabelColon
        {
            get
            {
                bool result = this .FWSAB_AfterOperatorLabelColon;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_AfterOperatorLabelColon(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeOperatorCaseColon is a bool with no After counterpart in this file, unlike
        /// the label-colon pair above.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeOperatorCaseColon
        {
            get
            {
                bool result = this .FWSAB_BeforeOperatorCaseColon;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeOperatorCaseColon(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeOperatorComma is a bool paired with WSAB_AfterOperatorComma. It is also
        /// separate from the FuncArgs, Expr and WSAS comma settings below, which each keep their
        /// own fields.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeOperatorComma
        {
            get
            {
                bool result = this .FWSAB_BeforeOperatorComma;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeOperatorComma(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_AfterOperatorComma is a bool backed by FWSAB_AfterOperatorComma.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_AfterOperatorComma
        {
            get
            {
                bool result = this .FWSAB_AfterOperatorComma;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_AfterOperatorComma(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeOperatorSemiColon is a bool with its own field.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeOperatorSemiColon
        {
            get
            {
                bool result = this .FWSAB_BeforeOperatorSemiColon;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeOperatorSemiColon(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeCommaInFuncArgs is a bool. Because it is stored apart from
        /// WSAB_BeforeOperatorComma, the two comma settings can disagree, and this property does
        /// not resolve that.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeCommaInFuncArgs
        {
            get
            {
                bool result = this .FWSAB_BeforeCommaInFuncArgs;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeCommaInFuncArgs(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_AfterCommaInFuncArgs is a bool read from its own field.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_AfterCommaInFuncArgs
        {
            get
            {
                bool result = this .FWSAB_AfterCommaInFuncArgs;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_AfterCommaInFuncArgs(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_BeforeCommaInExpr is a bool paired with WSAB_AfterCommaInExpr.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_BeforeCommaInExpr
        {
            get
            {
                bool result = this .FWSAB_BeforeCommaInExpr;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_BeforeCommaInExpr(value);
            }
            
        }
        
        /// <summary>
        /// WSAB_AfterCommaInExpr is a bool backed by FWSAB_AfterCommaInExpr.
        /// </summary>
        [Browsable(false)]
        public bool WSAB_AfterCommaInExpr
        {
            get
            {
                bool result = this .FWSAB_AfterCommaInExpr;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAB_AfterCommaInExpr(value);
            }
            
        }
        
        /// <summary>
        /// WSAS_AfterCommaGeneral is a bool under a different prefix from the WSAB comma settings.
        /// It has its own field and is not linked to them here.
        /// </summary>
        [Browsable(false)]
        public bool WSAS_AfterCommaGeneral
        {
            get
            {
                bool result = this .FWSAS_AfterCommaGeneral;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAS_AfterCommaGeneral(value);
            }
            
        }
        
        /// <summary>
        /// WSAS_BeforeCommaGeneral is a bool read directly from FWSAS_BeforeCommaGeneral.
        /// </summary>
        [Browsable(false)]
        public bool WSAS_BeforeCommaGeneral
        {
            get
            {
                bool result = this .FWSAS_BeforeCommaGeneral;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSAS_BeforeCommaGeneral(value);
            }
            
        }
        
        /// <summary>
        /// WSGap_EndLineComment is an int. The property applies no minimum, so 0 or a negative
        /// value passes straight to SetWSGap_EndLineComment.
        /// </summary>
        [Browsable(false)]
        public int WSGap_EndLineComment
        {
            get
            {
                int result = this .FWSGap_EndLineComment;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWSGap_EndLineComment(value);
            }
            
        }
        
        /// <summary>
        /// WS_SpaceBeofeStmtTerminator is an int, kept as spelled to match its field and Set
        /// method. No range check happens here.
        /// </summary>
        [Browsable(false)]
        public int WS_SpaceBeofeStmtTerminator
        {
            get
            {
                int result = this .FWS_SpaceBeofeStmtTerminator;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetWS_SpaceBeofeStmtTerminator(value);
            }
            
        }
        
        /// <summary>
        /// BL_KeepBlanklinesToN is an int that begins the BL group, which is mostly ints plus one
        /// bool. For example, assigning 1 forwards 1 to its Set method, and the getter returns
        /// FBL_KeepBlanklinesToN as stored.
        /// </summary>
        [Browsable(false)]
        public int BL_KeepBlanklinesToN
        {
            get
            {
                int result = this .FBL_KeepBlanklinesToN;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_KeepBlanklinesToN(value);
            }
            
        }
        
        /// <summary>
        /// BL_InsertBlanklinesBeforeBlockStmt is an int, paired by name with the After variant;
        /// each has a separate field.
        /// </summary>
        [Browsable(false)]
        public int BL_InsertBlanklinesBeforeBlockStmt
        {
            get
            {
                int result = this .FBL_InsertBlanklinesBeforeBlockStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_InsertBlanklinesBeforeBlockStmt(value);
            }
            
        }
        
        /// <summary>
        /// BL_InsertBlanklinesAfterBlockStmt is an int read from its own field, unbounded by this
        /// property.
        /// </summary>
        [Browsable(false)]
        public int BL_InsertBlanklinesAfterBlockStmt
        {
            get
            {
                int result = this .FBL_InsertBlanklinesAfterBlockStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_InsertBlanklinesAfterBlockStmt(value);
            }
            
        }
        
        /// <summary>
        /// BL_InsertBlanklinesBetweenDifferentStmtType is an int with its own field and Set method.
        /// </summary>
        [Browsable(false)]
        public int BL_InsertBlanklinesBetweenDifferentStmtType
        {
            get
            {
                int result = this .FBL_InsertBlanklinesBetweenDifferentStmtType;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_InsertBlanklinesBetweenDifferentStmtType(value);
            }
            
        }
        
        /// <summary>
        /// BL_InsertBlanklinesBeforeBranchStmt is an int backed by
        /// FBL_InsertBlanklinesBeforeBranchStmt.
        /// </summary>
        [Browsable(false)]
        public int BL_InsertBlanklinesBeforeBranchStmt
        {
            get
            {
                int result = this .FBL_InsertBlanklinesBeforeBranchStmt;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_InsertBlanklinesBeforeBranchStmt(value);
            }
            
        }
        
        /// <summary>
        /// BL_InsertBlanklinesBeforeFirstCaseBlock is an int stored apart from
        /// BL_InsertBlanklinesBetweenCaseBlock, so the first and later case settings can differ.
        /// </summary>
        [Browsable(false)]
        public int BL_InsertBlanklinesBeforeFirstCaseBlock
        {
            get
            {
                int result = this .FBL_InsertBlanklinesBeforeFirstCaseBlock;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_InsertBlanklinesBeforeFirstCaseBlock(value);
            }
            
        }
        
        /// <summary>
        /// BL_InsertBlanklinesBetweenCaseBlock is an int read directly from its field.
        /// </summary>
        [Browsable(false)]
        public int BL_InsertBlanklinesBetweenCaseBlock
        {
            get
            {
                int result = this .FBL_InsertBlanklinesBetweenCaseBlock;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_InsertBlanklinesBetweenCaseBlock(value);
            }
            
        }
        
        /// <summary>
        /// BL_InsertBlankBeforeDeclareVars is an int paired with BL_InsertBlankAfterDeclareVars in
        /// separate fields.
        /// </summary>
        [Browsable(false)]
        public int BL_InsertBlankBeforeDeclareVars
        {
            get
            {
                int result = this .FBL_InsertBlankBeforeDeclareVars;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_InsertBlankBeforeDeclareVars(value);
            }
            
        }
        
        /// <summary>
        /// BL_InsertBlankAfterDeclareVars is an int with its own Set method.
        /// </summary>
        [Browsable(false)]
        public int BL_InsertBlankAfterDeclareVars
        {
            get
            {
                int result = this .FBL_InsertBlankAfterDeclareVars;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_InsertBlankAfterDeclareVars(value);
            }
            
        }
        
        /// <summary>
        /// BL_BlanklinesBetweenSeparateSql is an int, stored independently of
        /// BL_BlanklinesBetweenSqlInBlock.
        /// </summary>
        [Browsable(false)]
        public int BL_BlanklinesBetweenSeparateSql
        {
            get
            {
                int result = this .FBL_BlanklinesBetweenSeparateSql;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_BlanklinesBetweenSeparateSql(value);
            }
            
        }
        
        /// <summary>
        /// BL_BlanklinesBetweenSqlInBlock is an int. Nothing here makes it yield to
        /// BL_NoBlanklinesBeforeFirstSqlInBlock; both are simply stored.
        /// </summary>
        [Browsable(false)]
        public int BL_BlanklinesBetweenSqlInBlock
        {
            get
            {
                int result = this .FBL_BlanklinesBetweenSqlInBlock;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_BlanklinesBetweenSqlInBlock(value);
            }
            
        }
        
        /// <summary>
        /// BL_NoBlanklinesBeforeFirstSqlInBlock is the only bool in the BL group and is read from
        /// its own field.
        /// </summary>
        [Browsable(false)]
        public bool BL_NoBlanklinesBeforeFirstSqlInBlock
        {
            get
            {
                bool result = this .FBL_NoBlanklinesBeforeFirstSqlInBlock;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetBL_NoBlanklinesBeforeFirstSqlInBlock(value);
            }
            
        }
        
        /// <summary>
        /// LW_EnableLineWrapping is a bool that opens the LW group. The other LW properties do not
        /// check it when read or written here, so they keep their values whether it is on or off.
        /// </summary>
        [Browsable(false)]
        public bool LW_EnableLineWrapping
        {
            get
            {
                bool result = this .FLW_EnableLineWrapping;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetLW_EnableLineWrapping(value);
            }
            
        }
        
        /// <summary>
        /// LW_MaxLineLength is an int passed unchecked to SetLW_MaxLineLength. Zero or a negative
        /// value is not refused by this property; the getter reports whatever the setter stored.
        /// </summary>
        [Browsable(false)]
        public int LW_MaxLineLength
        {
            get
            {
                int result = this .FLW_MaxLineLength;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetLW_MaxLineLength(value);
            }
            
        }
        
        /// <summary>
        /// LW_WrapLinesEvenIfCommentExceedMaxLineLength is a bool with its own field. It is
        /// independent of LW_MaxLineLength in this code.
        /// </summary>
        [Browsable(false)]
        public bool LW_WrapLinesEvenIfCommentExceedMaxLineLength
        {
            get
            {
                bool result = this .FLW_WrapLinesEvenIfCommentExceedMaxLineLength;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetLW_WrapLinesEvenIfCommentExceedMaxLineLength(value);
            }
            
        }
        
        /// <summary>
        /// LW_WrapBeforeConditionalOperator begins the LW_WrapBefore bools, each with a distinct
        /// field and Set method.
        /// </summary>
        [Browsable(false)]
        public bool LW_WrapBeforeConditionalOperator
        {
            get
            {
                bool result = this .FLW_WrapBeforeConditionalOperator;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetLW_WrapBeforeConditionalOperator(value);
            }
            
        }
        
        /// <summary>
        /// LW_WrapBeforeComparisonOperator is a bool backed by FLW_WrapBeforeComparisonOperator.
        /// </summary>
        [Browsable(false)]
        public bool LW_WrapBeforeComparisonOperator
        {
            get
            {
                bool result = this .FLW_WrapBeforeComparisonOperator;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetLW_WrapBeforeComparisonOperator(value);
            }
            
        }
        
        /// <summary>
        /// LW_WrapBeforeArithmeticOperator is a bool read directly from its field.
        /// </summary>
        [Browsable(false)]
        public bool LW_WrapBeforeArithmeticOperator
        {
            get
            {
                bool result = this .FLW_WrapBeforeArithmeticOperator;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetLW_WrapBeforeArithmeticOperator(value);
            }
            
        }
        
        /// <summary>
        /// LW_WrapBeforeAssignmentOperator is a bool stored separately from the other operator wrap
        /// settings.
        /// </summary>
        [Browsable(false)]
        public bool LW_WrapBeforeAssignmentOperator
        {
            get
            {
                bool result = this .FLW_WrapBeforeAssignmentOperator;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetLW_WrapBeforeAssignmentOperator(value);
            }
            
        }
        
        /// <summary>
        /// LW_WrapBeforeLeftParentheses is a bool kept apart from
        /// LW_WrapBeforeLeftParenthesesOfFuncCall, so the general and function-call settings can
        /// differ.
        /// </summary>
        [Browsable(false)]
        public bool LW_WrapBeforeLeftParentheses
        {
            get
            {
                bool result = this .FLW_WrapBeforeLeftParentheses;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetLW_WrapBeforeLeftParentheses(value);
            }
            
        }
        
        /// <summary>
        /// LW_WrapBeforeLeftParenthesesOfFuncCall is a bool with its own field. Its companion int
        /// below is stored separately and is not cleared or changed when this flag changes.
        /// </summary>
        [Browsable(false)]
        public bool LW_WrapBeforeLeftParenthesesOfFuncCall
        {
            get
            {
                bool result = this .FLW_WrapBeforeLeftParenthesesOfFuncCall;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetLW_WrapBeforeLeftParenthesesOfFuncCall(value);
            }
            
        }
        
        /// <summary>
        /// LW_WrapBeforeLeftParenthesesOfFuncCallIndentSize is an int and the last property here,
        /// with no range check in the property. For example, assigning 4 calls
        /// SetLW_WrapBeforeLeftParenthesesOfFuncCallIndentSize(4), and a read returns the field's
        /// stored value.
        /// </summary>
        [Browsable(false)]
        public int LW_WrapBeforeLeftParenthesesOfFuncCallIndentSize
        {
            get
            {
                int result = this .FLW_WrapBeforeLeftParenthesesOfFuncCallIndentSize;
                return result;
            }
            
            [param : System.Runtime.InteropServices.In]
            set
            {
                SetLW_WrapBeforeLeftParenthesesOfFuncCallIndentSize(value);
            }
            
        }
        
    }
    
}
