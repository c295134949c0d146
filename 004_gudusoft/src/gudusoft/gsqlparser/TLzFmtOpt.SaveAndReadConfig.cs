/*
 * Saves and restores SQL formatting options in an INI-style file through a TMemIniFile, putting
 * each key written here in the "main" section. SaveConfig takes almost every value from the shared
 * gFmtOpt object and turns enums into fixed text tokens or integers. It then hands the same
 * handler to the highlighter, code-template and shortcut savers, flushes it with UpdateFile,
 * clears FDirty and returns 0, or -1 if anything throws. ReadConfigFromFile and SaveConfigToFile
 * point ConfigFile at another path for one ReadConfig or SaveConfig call and then restore it.
 * initHighlighterAttributes resets the highlighting font and a fixed set of element colours to
 * defaults.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using static gudusoft.gsqlparser.Units.lzbasetype;

	/// <summary>
	/// Generic sql format option
	/// </summary>
	internal partial class TLzFmtOpt
	{
		/// <summary>
		/// save configuration to config file. It will save your pretty format option / syntax highlighting setting.
		/// </summary>
		public int SaveConfig()
		{
			// The result stays -1 until every write and the final flush have succeeded, because
			// the catch below does nothing and so leaves this value in place.
			int result;
			Borland.Vcl.TMemIniFile configfilehandler;
			string value;
			result = -1;
			// The handler is bound to whatever ConfigFile holds at this moment, which is why
			// SaveConfigToFile changes ConfigFile before calling here. The constructor runs before
			// the try, and the handler is released in the finally block.
			configfilehandler = new Borland.Vcl.TMemIniFile(this.ConfigFile);
			try
			{
				// Six vendors have their own token. Any other vendor is written as "generic", so
				// reading the file back gives generic rather than the vendor that was active.
				value = gFmtOpt.DbVendor switch
				{
					TDbVendor.DbVMssql => "mssql",
					TDbVendor.DbVOracle => "oracle",
					TDbVendor.DbVMysql => "mysql",
					TDbVendor.DbVAccess => "msaccess",
					TDbVendor.DbVGeneric => "generic",
					TDbVendor.DbVDB2 => "db2",
					_ => "generic",
				};
				// Every key in this method goes into the "main" section. Key names are written
				// exactly as spelled here, with mixed casing, so renaming one stops older files
				// from supplying that option.
				configfilehandler.WriteString("main", "database", value);
				// Unlike the other options, the output format comes from this instance's OutputFmt
				// and not from gFmtOpt. The token strings are the stored text, so changing any of
				// them breaks the match with files already saved. An unlisted value falls back to
				// "sql".
				value = this.OutputFmt switch
				{
					TOutputFmt.ofSql => "sql",
					TOutputFmt.ofCsharp => "csharp",
					TOutputFmt.ofCsharpsbd => "csharpsbd",
					TOutputFmt.ofpascal => "pascal",
					TOutputFmt.ofjava => "java",
					TOutputFmt.ofjavasbf => "javasbf",
					TOutputFmt.ofphp => "php",
					TOutputFmt.ofvb => "vb",
					TOutputFmt.ofvbsbd => "vbsbd",
					TOutputFmt.ofvc => "vc",
					TOutputFmt.ofproc => "proc",
					TOutputFmt.ofprocobol => "procobol",
					TOutputFmt.ofhtml => "html",
					TOutputFmt.ofhtml2 => "html2",
					TOutputFmt.ofhtmlkeeplayout => "htmlkeepayout",
					TOutputFmt.ofhtmlkeeplayout2 => "htmlkeeplayout2",
					TOutputFmt.ofhtmlkeeplayoutmodifycase => "htmlkeeplayoutmodifycase",
					TOutputFmt.ofhtmlkeeplayout2modifycase => "htmlkeeplayout2modifycase",
					TOutputFmt.oftxtmodifycase => "txtmodifycase",
					TOutputFmt.ofxml => "xml",
					TOutputFmt.ofdbobject => "dbobject",
					TOutputFmt.ofrtf => "rtf",
					TOutputFmt.ofrtfkeeplayout => "rtfkeeplayout",
					TOutputFmt.ofrtfkeeplayoutmodifycase => "rtfkeeplayoutmodifycase",
					_ => "sql",
				};
				configfilehandler.WriteString("main", "outputfmt", value);
				// The variable name is stored as plain text, with no mapping.
				configfilehandler.WriteString("main", "outputvarname", gFmtOpt.OutputVarname);
				// WriteCaseOption encodes one case setting per key. The next ten calls cover the
				// identifier classes from keywords to prefixed identifiers, all in the same
				// section.
				this.WriteCaseOption(configfilehandler, "main", "keywordcs", gFmtOpt.case_keywords);
				this.WriteCaseOption(configfilehandler, "main", "identifiercs", gFmtOpt.case_identifier);
				this.WriteCaseOption(configfilehandler, "main", "quoted_identifiercs", gFmtOpt.case_quoted_identifier);
				this.WriteCaseOption(configfilehandler, "main", "functionnamecs", gFmtOpt.case_funcname);
				this.WriteCaseOption(configfilehandler, "main", "datatypecs", gFmtOpt.case_datatype);
				this.WriteCaseOption(configfilehandler, "main", "case_table_name", gFmtOpt.case_table_name);
				this.WriteCaseOption(configfilehandler, "main", "case_column_name", gFmtOpt.case_column_name);
				this.WriteCaseOption(configfilehandler, "main", "case_alias_name", gFmtOpt.case_alias_name);
				this.WriteCaseOption(configfilehandler, "main", "case_variable_name", gFmtOpt.case_variable_name);
				this.WriteCaseOption(configfilehandler, "main", "case_prefix_identitfer", gFmtOpt.case_prefix_identitfer);
				configfilehandler.WriteString("main", "DictionaryFile", gFmtOpt.DictionaryFile);
				// For each list-shaped clause, WriteAlignStyle stores its layout and
				// WriteCommaOption stores where its commas go. The two are written as separate
				// keys that share a prefix.
				this.WriteAlignStyle(configfilehandler, "main", "Select_Columnlist_Style", gFmtOpt.Select_Columnlist_Style);
				this.WriteCommaOption(configfilehandler, "main", "Select_Columnlist_Comma", gFmtOpt.Select_Columnlist_Comma);
				configfilehandler.WriteBool("main", "selectiteminnewline", gFmtOpt.SelectItemInNewLine);
				configfilehandler.WriteBool("main", "alignaliasinselectlist", gFmtOpt.AlignAliasInSelectList);
				this.WriteAlignStyle(configfilehandler, "main", "Select_fromclause_Style", gFmtOpt.Select_fromclause_Style);
				this.WriteCommaOption(configfilehandler, "main", "Select_fromclause_Comma", gFmtOpt.Select_fromclause_Comma);
				configfilehandler.WriteBool("main", "fromclauseinnewline", gFmtOpt.FromClauseInNewLine);
				configfilehandler.WriteBool("main", "Select_FromclauseJoinOnInNewline", gFmtOpt.Select_FromclauseJoinOnInNewline);
				configfilehandler.WriteBool("main", "AlignJoinWithFromKeyword", gFmtOpt.AlignJoinWithFromKeyword);
				// This flag is stored as the literal text "true" or "false" through WriteString
				// rather than through WriteBool, so anything reading this key gets that text and
				// not WriteBool's form.
				if (gFmtOpt.AndOrUnderWhere == true)
				{
					value = "true";
				}
				else
				{
					value = "false";
				}
				configfilehandler.WriteString("main", "andorunderwhere", value);
				this.WriteAlignStyle(configfilehandler, "main", "DefaultAlignType", gFmtOpt.DefaultAlignType);
				this.WriteCommaOption(configfilehandler, "main", "DefaultCommaOption", gFmtOpt.DefaultCommaOption);
				this.WriteAlignStyle(configfilehandler, "main", "Insert_Columnlist_Style", gFmtOpt.Insert_Columnlist_Style);
				this.WriteAlignStyle(configfilehandler, "main", "Insert_Valuelist_Style", gFmtOpt.Insert_Valuelist_Style);
				configfilehandler.WriteBool("main", "BEStyle_createtable_leftBEOnNewline", gFmtOpt.BEStyle_createtable_leftBEOnNewline);
				configfilehandler.WriteBool("main", "BEStyle_createtable_rightBEOnNewline", gFmtOpt.BEStyle_createtable_rightBEOnNewline);
				configfilehandler.WriteBool("main", "createtable_ListitemInNewLine", gFmtOpt.Createtable_ListitemInNewLine);
				// Only aoLeftAlign is stored as "left". Every other alignment value becomes
				// "right", so any third alignment option would come back as right.
				switch (gFmtOpt.Createtable_Fieldlist_Align_option)
				{
					case TAlignOption.aoLeftAlign:
						value = "left";
						break;

					default:
						value = "right";
						break;
				}
				configfilehandler.WriteString("main", "Createtable_Fieldlist_Align_option", value);
				configfilehandler.WriteBool("main", "CTE_NewlineBeforeAs", gFmtOpt.CTE_NewlineBeforeAs);
				configfilehandler.WriteBool("main", "linebreakafterdeclare", gFmtOpt.LinebreakAfterDeclare);
				this.WriteAlignStyle(configfilehandler, "main", "declare_list_style", gFmtOpt.declare_list_style);
				this.WriteCommaOption(configfilehandler, "main", "declare_comma_option", gFmtOpt.declare_comma_option);
				configfilehandler.WriteBool("main", "LinebreakBeforeParamInExec", gFmtOpt.LinebreakBeforeParamInExec);
				configfilehandler.WriteBool("main", "exec_first_paramater_in_newline", gFmtOpt.exec_first_paramater_in_newline);
				configfilehandler.WriteBool("main", "exec_parameters_align_value", gFmtOpt.exec_parameters_align_value);
				this.WriteAlignStyle(configfilehandler, "main", "exec_parameters_style", gFmtOpt.exec_parameters_style);
				this.WriteCommaOption(configfilehandler, "main", "exec_parameters_comma_option", gFmtOpt.exec_parameters_comma_option);
				configfilehandler.WriteBool("main", "casewhentheninsameline", gFmtOpt.CaseWhenThenInSameLine);
				// Indent amounts are stored as raw integers, with no range check here. Zero and
				// negative values are written exactly as they are.
				configfilehandler.WriteInteger("main", "Indent_CaseFromSwitch", gFmtOpt.Indent_CaseFromSwitch);
				configfilehandler.WriteInteger("main", "Indent_Case_Then", gFmtOpt.Indent_Case_Then);
				configfilehandler.WriteBool("main", "BEStyle_Function_leftBEOnNewline", gFmtOpt.BEStyle_Function_leftBEOnNewline);
				configfilehandler.WriteInteger("main", "BEStyle_Function_leftBEIndentSize", gFmtOpt.BEStyle_Function_leftBEIndentSize);
				configfilehandler.WriteBool("main", "BEStyle_Function_rightBEOnNewline", gFmtOpt.BEStyle_Function_rightBEOnNewline);
				configfilehandler.WriteInteger("main", "BEStyle_Function_rightBEIndentSize", gFmtOpt.BEStyle_Function_rightBEIndentSize);
				configfilehandler.WriteBool("main", "BEStyle_Function_FirstParamInNewline", gFmtOpt.BEStyle_Function_FirstParamInNewline);
				this.WriteAlignStyle(configfilehandler, "main", "Parameters_Style", gFmtOpt.Parameters_Style);
				this.WriteCommaOption(configfilehandler, "main", "Parameters_Comma", gFmtOpt.Parameters_Comma);
				this.WriteAlignStyle(configfilehandler, "main", "FunctionCall_Parameters_Style", gFmtOpt.FunctionCall_Parameters_Style);
				this.WriteCommaOption(configfilehandler, "main", "FunctionCall_Parameters_Comma", gFmtOpt.FunctionCall_Parameters_Comma);
				// This uses the same two-way mapping as the create-table field list: left only for
				// aoLeftAlign, and right for everything else.
				switch (gFmtOpt.Select_keywords_alignOption)
				{
					case TAlignOption.aoLeftAlign:
						value = "left";
						break;

					default:
						value = "right";
						break;
				}
				configfilehandler.WriteString("main", "Select_keywords_alignOption", value);
				// Three modes get explicit tokens. The default branch also writes "eloremove", so
				// an unexpected value is saved as if it were remove.
				switch (gFmtOpt.EmptyLines)
				{
					case TEmptyLinesOption.eloRemove:
						value = "eloremove";
						break;

					case TEmptyLinesOption.eloMergeIntoOne:
						value = "elomergeintoone";
						break;

					case TEmptyLinesOption.eloPreserve:
						value = "elopreserve";
						break;

					default:
						value = "eloremove";
						break;
				}
				configfilehandler.WriteString("main", "emptylines", value);
				configfilehandler.WriteBool("main", "insertblanklineinbatchsqls", gFmtOpt.InsertBlankLineInBatchSqls);
				configfilehandler.WriteBool("main", "WSPadding_ParenthesesInFunction", gFmtOpt.WSPadding_ParenthesesInFunction);
				configfilehandler.WriteBool("main", "WSPadding_ParenthesesInFunctionCall", gFmtOpt.WSPadding_ParenthesesInFunctionCall);
				configfilehandler.WriteBool("main", "WSPadding_ParenthesesInExpression", gFmtOpt.WSPadding_ParenthesesInExpression);
				configfilehandler.WriteBool("main", "WSPadding_ParenthesesOfSubQuery", gFmtOpt.WSPadding_ParenthesesOfSubQuery);
				configfilehandler.WriteBool("main", "WSPadding_OperatorArithmetic", gFmtOpt.WSPadding_OperatorArithmetic);
				configfilehandler.WriteBool("main", "WSPadding_ParenthesesOfTypename", gFmtOpt.WSPadding_ParenthesesOfTypename);
				configfilehandler.WriteBool("main", "usetab", gFmtOpt.UseTab);
				configfilehandler.WriteInteger("main", "tabsize", gFmtOpt.TabSize);
				configfilehandler.WriteInteger("main", "inputtabsize", gFmtOpt.InputTabSize);
				configfilehandler.WriteInteger("main", "indentlen", gFmtOpt.IndentLen);
				configfilehandler.WriteBool("main", "BEStyle_Block_leftBEOnNewline", gFmtOpt.BEStyle_Block_leftBEOnNewline);
				configfilehandler.WriteInteger("main", "BEStyle_Block_leftBEIndentSize", gFmtOpt.BEStyle_Block_leftBEIndentSize);
				configfilehandler.WriteInteger("main", "BEStyle_Block_rightBEIndentSize", gFmtOpt.BEStyle_Block_rightBEIndentSize);
				configfilehandler.WriteInteger("main", "BEStyle_BlockIndentSize", gFmtOpt.BEStyle_BlockIndentSize);
				configfilehandler.WriteInteger("main", "BEStyle_Function_BodyIndent", gFmtOpt.BEStyle_Function_BodyIndent);
				configfilehandler.WriteInteger("main", "BEStyle_IfElseSingleStmtIndentSize", gFmtOpt.BEStyle_IfElseSingleStmtIndentSize);
				// Like andorunderwhere, this flag is written as "true"/"false" text instead of
				// through WriteBool.
				if (gFmtOpt.RemoveLinebreakBeforeParse)
				{
					value = "true";
				}
				else
				{
					value = "false";
				}
				configfilehandler.WriteString("main", "removeLinebreakbeforeparse", value);
				// This is the third flag stored as text rather than through WriteBool. It pairs
				// with the quote character written next.
				if (gFmtOpt.TrimQuotedCharOfEachLine)
				{
					value = "true";
				}
				else
				{
					value = "false";
				}
				configfilehandler.WriteString("main", "trimquotedcharofeachLine", value);
				// The quote character goes through CharToString before being written as a string, not
				// stored raw. The loader must reverse the same conversion.
				configfilehandler.WriteString("main", "quotedcharofeachLine", Borland.Delphi.Units.System.CharToString(gFmtOpt.QuotedCharOfEachLine));
				// The line width is stored as an integer exactly as held in gFmtOpt.
				configfilehandler.WriteInteger("main", "LineWidth", gFmtOpt.LineWidth);
				// Only cpmugly and cpmpp have their own tokens. Any other value, including the
				// no-compaction case, is saved as "cpmnone".
				switch (gFmtOpt.CompactMode)
				{
					case TCompactMode.cpmugly:
						value = "cpmugly";
						break;

					case TCompactMode.cpmpp:
						value = "cpmpp";
						break;

					default:
						value = "cpmnone";
						break;
				}
				configfilehandler.WriteString("main", "compactmode", value);
				configfilehandler.WriteBool("main", "TreatDistinctAsVirtualColumn", gFmtOpt.TreatDistinctAsVirtualColumn);
				// Line numbering is stored as four keys: the on/off flag, zero- or one-based
				// counting, and the left and right margins as integers.
				configfilehandler.WriteBool("main", "linenumber_enabled", gFmtOpt.linenumber_enabled);
				configfilehandler.WriteBool("main", "linenumber_0_based", gFmtOpt.linenumber_0_based);
				configfilehandler.WriteInteger("main", "linenumber_leftmargin", gFmtOpt.linenumber_leftmargin);
				configfilehandler.WriteInteger("main", "linenumber_rightmargin", gFmtOpt.linenumber_rightmargin);
				configfilehandler.WriteBool("main", "remove_comment", gFmtOpt.remove_comment);
				configfilehandler.WriteBool("main", "NoEmptyLinesBetweenMultiSetStmts", gFmtOpt.NoEmptyLinesBetweenMultiSetStmts);
				// Custom keyword and non-keyword lists are kept per vendor as single strings,
				// written unchanged. There are ten keys: five vendors, each with a keyword list
				// and a non-keyword list.
				configfilehandler.WriteString("main", "db2_customized_nonkeywords", gFmtOpt.db2_customized_nonkeywords);
				configfilehandler.WriteString("main", "oracle_customized_nonkeywords", gFmtOpt.oracle_customized_nonkeywords);
				configfilehandler.WriteString("main", "mssql_customized_nonkeywords", gFmtOpt.mssql_customized_nonkeywords);
				configfilehandler.WriteString("main", "mysql_customized_nonkeywords", gFmtOpt.mysql_customized_nonkeywords);
				configfilehandler.WriteString("main", "access_customized_nonkeywords", gFmtOpt.access_customized_nonkeywords);
				configfilehandler.WriteString("main", "access_customized_keywords", gFmtOpt.access_customized_keywords);
				configfilehandler.WriteString("main", "mssql_customized_keywords", gFmtOpt.mssql_customized_keywords);
				configfilehandler.WriteString("main", "mysql_customized_keywords", gFmtOpt.mysql_customized_keywords);
				configfilehandler.WriteString("main", "oracle_customized_keywords", gFmtOpt.oracle_customized_keywords);
				configfilehandler.WriteString("main", "db2_customized_keywords", gFmtOpt.db2_customized_keywords);
				// The identifier prefix list is also one unparsed string.
				configfilehandler.WriteString("main", "identifier_prefix_list", gFmtOpt.identifier_prefix_list);
				this.WriteAlignStyle(configfilehandler, "main", "Update_Columnlist_Style", gFmtOpt.Update_Columnlist_Style);
				configfilehandler.WriteBool("main", "IntoClauseInNewline", gFmtOpt.IntoClauseInNewline);
				configfilehandler.WriteBool("main", "WhereClauseInNewline", gFmtOpt.WhereClauseInNewline);
				configfilehandler.WriteBool("main", "GroupByClauseInNewline", gFmtOpt.GroupByClauseInNewline);
				configfilehandler.WriteBool("main", "OrderByClauseInNewline", gFmtOpt.OrderByClauseInNewline);
				configfilehandler.WriteBool("main", "HavingClauseInNewline", gFmtOpt.HavingClauseInNewline);
				// The and/or linefeed option is stored as its enum ordinal, not as a token.
				// Reordering or inserting members of that enum would therefore change what
				// existing saved numbers mean.
				configfilehandler.WriteInteger("main", "LinefeedsAndOr_option", (int)gFmtOpt.LinefeedsAndOr_option);
				this.WriteAlignStyle(configfilehandler, "main", "Select_Groupby_Style", gFmtOpt.Select_Groupby_Style);
				this.WriteAlignStyle(configfilehandler, "main", "Select_Orderby_Style", gFmtOpt.Select_Orderby_Style);
				configfilehandler.WriteBool("main", "expr_remove_redundant_brackets", gFmtOpt.expr_remove_redundant_brackets);
				configfilehandler.WriteBool("main", "expr_parenthesis_innewline", gFmtOpt.expr_parenthesis_innewline);
				configfilehandler.WriteBool("main", "Insert_Parenthesis_in_separate_line", gFmtOpt.Insert_Parenthesis_in_separate_line);
				configfilehandler.WriteBool("main", "Insert_Indent_Select", gFmtOpt.Insert_Indent_Select);
				configfilehandler.WriteBool("main", "Subquery_NewlineBeforeLeftParentheses", gFmtOpt.Subquery_NewlineBeforeLeftParentheses);
				configfilehandler.WriteBool("main", "Subquery_NewlineBeforeRightParentheses", gFmtOpt.Subquery_NewlineBeforeRightParentheses);
				// The subquery keys mix booleans for newline placement with integers for indent
				// sizes. Each goes through the writer that matches its field type.
				configfilehandler.WriteInteger("main", "Subquery_IndentRightParentheses", gFmtOpt.Subquery_IndentRightParentheses);
				configfilehandler.WriteBool("main", "Subquery_NewlineBeforeSelect", gFmtOpt.Subquery_NewlineBeforeSelect);
				configfilehandler.WriteInteger("main", "Subquery_IndentSelect", gFmtOpt.Subquery_IndentSelect);
				configfilehandler.WriteBool("main", "Subquery_AlignWithExpr", gFmtOpt.Subquery_AlignWithExpr);
				configfilehandler.WriteBool("main", "Subquery_Newline_After_IN", gFmtOpt.Subquery_Newline_After_IN);
				configfilehandler.WriteBool("main", "Subquery_Newline_After_EXISTS", gFmtOpt.Subquery_Newline_After_EXISTS);
				configfilehandler.WriteBool("main", "Subquery_Newline_After_ComparisonOperator", gFmtOpt.Subquery_Newline_After_ComparisonOperator);
				configfilehandler.WriteBool("main", "Subquery_Newline_Before_ComparisonOperator", gFmtOpt.Subquery_Newline_Before_ComparisonOperator);
				// save highlighter setting
				this.SaveHighlighterConfig(configfilehandler);
				// save code template
				this.SaveLangTplConfig(configfilehandler);
				// The three section savers write into the same in-memory handler before the flush
				// below. Their data therefore lands in the file in the same single write as the
				// main options.
				this.SaveShortCutConfig(configfilehandler);
				// Until this call the values sit only in the in-memory ini image. An exception
				// before this point leaves the file on disk as it was.
				configfilehandler.UpdateFile();
				// The dirty flag is cleared only on the success path, so a failed save leaves the
				// options marked as changed.
				FDirty = false;
				result = 0;
			}
			catch (System.Exception)
			{
				// errors are swallowed; result stays -1
			}
			finally
			{
				// The handler is released whether the save succeeded or threw.
				configfilehandler.Free();
			}

			// The result is 0 after a full save and -1 if any write or the flush raised an
			// exception.
			return result;
		}

		/// <summary>
		/// read format config from pFilename
		/// </summary>
		/// <returns>
		/// 0: success<br />-1 : can't find pfilename<br />
		/// </returns>
		public int ReadConfigFromFile(string pFilename)
		{
			int result;
			string oldconfigfile;
			// A missing file returns -1 at once. ConfigFile is left untouched and ReadConfig is
			// not called.
			if (!Borland.Vcl.Units.SysUtils.FileExists(pFilename))
			{
				result = -1;
			}
			else
			{
				// ReadConfig reads from ConfigFile, so the path is swapped in only for this call
				// and the previous value is kept to restore afterwards.
				oldconfigfile = this.ConfigFile;
				this.ConfigFile = pFilename;
				// For an existing file, the result is whatever ReadConfig returns.
				result = this.ReadConfig();
				// Restoring the path means later SaveConfig calls write to the original
				// configuration file, not to pFilename.
				this.ConfigFile = oldconfigfile;
			}
			return result;
		}

		/// <summary>
		/// save the format options to pFilename
		/// </summary>
		/// <returns>
		/// 0: SUCCESS<br />-1 : CAN'T WRITE in pfilename<br />
		/// </returns>
		public int SaveConfigToFile(string pFilename)
		{
			int result;
			string oldconfigfile;
			// Unlike the reader, this makes no existence check. Success or failure is decided
			// entirely by SaveConfig's return value.
			oldconfigfile = this.ConfigFile;
			this.ConfigFile = pFilename;
			// SaveConfig returns -1 if the file cannot be written, because its catch swallows the
			// exception. The path is still restored below in that case.
			result = this.SaveConfig();
			this.ConfigFile = oldconfigfile;
			return result;
		}

		/// <summary>
		/// reset the highlighter elements to default value
		/// </summary>
		public void initHighlighterAttributes()
		{
			// Font name and size are reset together with the element attributes that follow, so
			// calling this discards any loaded highlighting settings.
			this.HighlightingFontname = "Courier New";
			this.HighlightingFontsize = 10;
			// Each element is looked up by the ordinal of its THighlightElement value.
			// setAttributes receives a colour, given either as "#RRGGBB" text or as a TLzColor
			// constant, followed by four flags passed by position.
			this.HighlightingElements[(int)THighlightElement.hlText].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlReversedKeywords].setAttributes("#0000FF", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlSymbol].setAttributes("#000000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlNonKeyword].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlSpace].setAttributes("#C0C0C0", false, false, false, false);
			// This entry sets its first flag, while most entries around it leave all four flags
			// false.
			this.HighlightingElements[(int)THighlightElement.hlVariable].setAttributes("#FF0080", true, false, false, false);
			// Some entries take a TLzColor constant instead of hex text, and this one also sets
			// its second flag.
			this.HighlightingElements[(int)THighlightElement.hlIdentifier].setAttributes(TLzColor.clwhite, false, true, false, false);
			this.HighlightingElements[(int)THighlightElement.hlQuotedSysevar].setAttributes(TLzColor.clBlack, false, true, false, false);
			this.HighlightingElements[(int)THighlightElement.hlPrompt].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlReplVariable].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlInternalReplVariable].setAttributes("#0000FF", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlComment].setAttributes("#FF0000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlLabel].setAttributes("#FF0000", false, false, false, false);
			// The string, char and nchar literal elements share the same colour and flag settings.
			this.HighlightingElements[(int)THighlightElement.hlString].setAttributes("#008000", false, true, false, false);
			this.HighlightingElements[(int)THighlightElement.hlChar].setAttributes("#008000", false, true, false, false);
			this.HighlightingElements[(int)THighlightElement.hlNchar].setAttributes("#008000", false, true, false, false);
			this.HighlightingElements[(int)THighlightElement.hlLineNum].setAttributes(TLzColor.clBlack, false, true, false, false);
			this.HighlightingElements[(int)THighlightElement.hlDigit].setAttributes(TLzColor.clwhite, false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlFloat].setAttributes(TLzColor.clwhite, false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlWord].setAttributes(TLzColor.clwhite, false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlReserveWord].setAttributes(TLzColor.clwhite, false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlDatatype].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlFunction].setAttributes("#800000", false, true, false, false);
			this.HighlightingElements[(int)THighlightElement.hlOnlyForUbigraph].setAttributes("#800000", true, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlOperator].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlPseudo].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlTable].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlView].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlDbObject].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlColumn].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlAlias].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlVarToken].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlrdw_server_token].setAttributes("#800000", false, false, false, false);
			this.HighlightingElements[(int)THighlightElement.hlrdw_catalog_token].setAttributes("#800000", false, false, false, false);
			// Only the elements named above are reset. Any THighlightElement member not listed
			// here keeps the attributes it already had.
			this.HighlightingElements[(int)THighlightElement.hlrdw_schema_token].setAttributes("#800000", false, false, false, false);
		}
	}
}
