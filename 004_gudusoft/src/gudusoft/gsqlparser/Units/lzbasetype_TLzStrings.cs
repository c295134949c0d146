/*
 * Declares a private nested class with one field per type used across the lzbasetype unit, each
 * field named exactly like its type; the class has no methods and no behavior of its own. The
 * fields cover string lists and ini files, colors and fonts, character sets, token kinds and
 * locations, statement, clause and constraint kinds, vendor and output format enums, case,
 * alignment and spacing options, highlighting, the word builder and format options types, timing,
 * a raw-statement event and RColor.
 */
using StringBuilder = System.Text.StringBuilder;
using DelphiException = System.Exception;

namespace gudusoft.gsqlparser.Units {
	sealed partial class lzbasetype {
		/// <summary>
		/// Every field shares its type's name, so inside this class a bare name such as TLzColor
		/// can mean either the field or the type. C# picks by context, so member access like
		/// TLzColor.lzcRed still resolves to the type's member.
		/// </summary>
		private class TypeDeclarations {
			private Borland.Vcl.TStrings TLzStrings;
			private Borland.Vcl.TStringList TLzStringList;
			private TLzColor TLzColor;
			private TLzFontStyle TLzFontStyle;
			private TLzFontStyles TLzFontStyles;
			private Borland.Vcl.TMemIniFile TMyIniFile;
			private string[] TLzStringArray;
			private TLzStreamCharSet TLzStreamCharSet;
			private int[] TArrayIntger;
			private short[] TArraySmallInt;
			private TLzFindSqlstateType TLzFindSqlstateType;
			private TLzTokenLocation TLzTokenLocation;
			private TLzTokenLocations TLzTokenLocations;
			private TFmtType TFmtType;
			private TDbVendor TDbVendor;
			/// <summary>
			/// TDbVendorSet is the flag set that CheckDbVendor tests with bit (int)vendor.
			/// </summary>
			private TDbVendorSet TDbVendorSet;
			private TOutputFmt TOutputFmt;
			private TTolangSet TTolangSet;
			private TCaseOption TCaseOption;
			private TLinefeedsCommaOption TLinefeedsCommaOption;
			private TLinefeedsAndOrOption TLinefeedsAndOrOption;
			private TAssignmentOption TAssignmentOption;
			private TAlignOption TAlignOption;
			private TAlignStyle TAlignStyle;
			private TAlignStyleStacked TAlignStyleStacked;
			private TCompactMode TCompactMode;
			private TEmptyLinesOption TEmptyLinesOption;
			private TPPGetTokenOption TPPGetTokenOption;
			private TPPGetTokenOptionSet TPPGetTokenOptionSet;
			private TLzHighlightingElement TLzHighlightingElement;
			private TLzHighlighting TLzHighlighting;
			private TLzHighlighterAttributes TLzHighlighterAttributes;
			/// <summary>
			/// The timer type that StartCount creates and StopCount frees.
			/// </summary>
			private TJclCounter TJclCounter;
			private TLzWordBuilder TLzWordBuilder;
			private TLzComponent TLzComponent;
			/// <summary>
			/// The type of gFmtOpt.
			/// </summary>
			private TLzFmtOpt TLzFmtOpt;
			private TTokenType TTokenType;
			private TDBObjType TDBObjType;
			private TSyntaxParseError TSyntaxParseError;
			private TSyntaxError TSyntaxError;
			private TTokenStmtMark TTokenStmtMark;
			private TTokenKeywordLevel TTokenKeywordLevel;
			private TSyntaxError[] TSyntaxErrorArray;
			private TSqlStatementType TSqlStatementType;
			/// <summary>
			/// Array forms mirror their element types; IsSqlStatementTypeInArray takes a
			/// TSqlStatementType[].
			/// </summary>
			private TSqlStatementType[] TSqlStatementTypeArray;
			private TLzAlterTableOptionType TLzAlterTableOptionType;
			private TSelectJoinType TSelectJoinType;
			private TSelectJoinQual TSelectJoinQual;
			private TLzUDFType TLzUDFType;
			private TParserType TParserType;
			private TSelectSetType TSelectSetType;
			private TSelectDistinctType TSelectDistinctType;
			private TLzFieldType TLzFieldType;
			private TLzSortItemType TLzSortItemType;
			private TLzTableType TLzTableType;
			private TDCTRDmlType TDCTRDmlType;
			private TlzTempTableType TlzTempTableType;
			private TLzConstraintType TLzConstraintType;
			private TLzDeclareVarType TLzDeclareVarType;
			private TLzMssqlSetType TLzMssqlSetType;
			private TLzMssqlExecType TLzMssqlExecType;
			private TLzConstraintTypes TLzConstraintTypes;
			private TLzOwnerLocation TLzOwnerLocation;
			private TLzConstraintLevel TLzConstraintLevel;
			private TCodeSource TCodeSource;
			private TTokenStatus TTokenStatus;
			private TCRKeyMatchType TCRKeyMatchType;
			private TCRKeyActionType TCRKeyActionType;
			private TCRKeyReferenceType TCRKeyReferenceType;
			private TLzOPGroupCompareType TLzOPGroupCompareType;
			private TLzOpType TLzOpType;
			private TLzOpTypeSet TLzOpTypeSet;
			private TRebuildFlag TRebuildFlag;
			private TRebuildFlags TRebuildFlags;
			private TJoinTableType TJoinTableType;
			private TActionOnRawSqlStatement TActionOnRawSqlStatement;
			private TActionOnToken TActionOnToken;
			private TDistinctType TDistinctType;
			private TWordType TWordType;
			private TWordTypeSet TWordTypeSet;
			private TCommentStyle TCommentStyle;
			private TCommentStyleSet TCommentStyleSet;
			private TLzFieldDataType TLzFieldDataType;
			private TForceOptionType TForceOptionType;
			private TReplaceOptionType TReplaceOptionType;
			private TViewRestrictionType TViewRestrictionType;
			private TCreateIndexOption TCreateIndexOption;
			private TDeclStmtType TDeclStmtType;
			private TCreateIndexOptionSet TCreateIndexOptionSet;
			private TOnGetRawSqlStatementEvent TOnGetRawSqlStatementEvent;
			/// <summary>
			/// The entry type of ColorTable.
			/// </summary>
			private RColor RColor;
		}
	}
}
