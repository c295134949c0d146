/*
 * Holds the constants and shared state that the parser and formatter units read: lexer and keyword
 * token codes, paired XML element templates with Format placeholders, HTML and RTF fragments,
 * templates that wrap formatted SQL into string-building code for several host languages, vendor
 * names, token-type byte sets and a named color table. gFmtOpt is the one piece of shared mutable
 * state. The string helpers in the other parts of this partial class read it for line width, tab
 * size and case rules, so Initialization must create it before they run, and Finalization frees
 * it. Token codes are compared by value, so changing one changes what every comparison against it
 * matches.
 */
using Borland.Delphi;
using Borland.Vcl;

using CultureInfo = System.Globalization.CultureInfo;
using CompareOptions = System.Globalization.CompareOptions;
using StringBuilder = System.Text.StringBuilder;
using StreamReader = System.IO.StreamReader;
using Encoding = System.Text.Encoding;
using File = System.IO.File;
using DelphiException = System.Exception;


namespace gudusoft.gsqlparser.Units {

sealed partial class lzbasetype {
/// <summary>
/// Format options shared by the whole process. CompactStrings, AdjustPos, ConvertSpaceToTab,
/// ModifyStrCase, casemodify and getspaces read it with no null check, so they throw until
/// Initialization has assigned it. Because it is one static, a change to an option is seen by every
/// caller at once.
/// </summary>
public static TLzFmtOpt gFmtOpt;
/// <summary>
/// RTF control word for a line break inside a paragraph; the trailing space ends the control word,
/// so the text that follows is not read as part of it.
/// </summary>
public const string rtf_newline = "\\line ";
/// <summary>
/// Line break text that the helpers append when they start a new line (CompactStrings,
/// ConvertSpaceToTab, PPAddLinebreak, removeSpaceAtBeginOfEachLine). LengthOfFirstLine searches for
/// this exact text, so a line ended by a different break style counts as part of the first line.
/// </summary>
public static readonly string return_code;
/// <summary>
/// The CR LF pair. AdvanceTextPos counts it through PosLastAndCount, and ToWinLinebreak writes it
/// in place of every lone CR, lone LF or CR LF. LBUnix and LBMac are single chars rather than
/// strings.
/// </summary>
public const string LBWindows = "\r\n";
public const char LBUnix = '\n';
public const char LBMac = '\r';
/// <summary>
/// ConvertSpaceToTab emits one of these for each full run of TabSize leading spaces.
/// </summary>
public static readonly char TabChar = '\t';
public const uint InitLexTokenLength = 67108864;
       public static readonly string IdentChars;
       /// <summary>
       /// Separator char. MyConcatStr inserts it between a non-empty first part and the second
       /// part, and CheckDbVendor puts it before each vendor name in its message; DmCharsLen gives
       /// its length as one.
       /// </summary>
       public static readonly char DmChars;
public const byte DmCharsLen = 1;
public const byte MaxLenOfExprList = 40;
public const string VersionId = "2.1.9";
public const string SupportEmail = "support@vendor.example";
public const string CannotHandleSqlMsg = "GSQLParser can not handle this sql correctly,please send this sql to support@vendor.example, we will fix this bug as soon as possible";
/// <summary>
/// Lexer category codes start at 257, above every one-byte char value. Every token code here stays
/// below 10000, the limit above which getRealTokenCode and getRealTokenType treat a value as
/// packed.
/// </summary>
public const ushort CMTSlashStar = 257;
public const ushort CMTDoublehyphen = 258;
public const ushort LEXSPACE = 259;
public const ushort LEXNEWLINE = 260;
public const ushort FCONST = 261;
public const ushort SCONST = 262;
public const ushort ICONST = 263;
public const ushort IDENT = 264;
public const ushort op = 265;
public const ushort CmpOp = 266;
public const ushort bind_v = 267;
/// <summary>
/// Codes are not contiguous: 268, 269, 272, 274, 277 and 279 to 289 are unused, so these codes
/// can't serve directly as offsets into a dense array.
/// </summary>
public const ushort LABEL_BEGIN = 270;
public const ushort LABEL_END = 271;
public const ushort SQLPLUSCMD = 273;
public const ushort variable = 275;
public const ushort MSLABEL = 276;
public const ushort ScriptOptions = 278;
public const ushort TWOCOLONS = 290;
/// <summary>
/// rrw_SEMI_COLON_AFTER_BEGIN and RRW_WITH_ISOLATION share 291. A test against either name also
/// matches the other, and C# rejects both names as case labels in the same switch.
/// </summary>
public const ushort rrw_SEMI_COLON_AFTER_BEGIN = 291;
public const ushort RRW_WITH_ISOLATION = 291;
public const ushort RRW_RR = 292;
public const ushort RRW_RS = 293;
public const ushort RRW_CS = 294;
public const ushort RRW_UR = 295;
/// <summary>
/// Keyword codes resume at 301, leaving 296 to 300 free; statement and clause words come first.
/// </summary>
public const ushort RRW_SELECT = 301;
public const ushort RRW_INSERT = 302;
public const ushort RRW_DELETE = 303;
public const ushort RRW_UPDATE = 304;
public const ushort RRW_IF = 305;
public const ushort RRW_FOR = 306;
public const ushort RRW_CREATE = 307;
public const ushort RRW_TABLE = 308;
public const ushort RRW_INDEX = 309;
public const ushort RRW_VIEW = 310;
public const ushort RRW_WITH = 311;
public const ushort RRW_START = 312;
public const ushort RRW_END = 313;
public const ushort RRW_DROP = 314;
public const ushort RRW_DECLARE = 315;
public const ushort RRW_CASE = 316;
public const ushort RRW_WHERE = 317;
public const ushort RRW_HAVING = 318;
public const ushort RRW_AND = 319;
public const ushort RRW_OR = 320;
public const ushort RRW_NOT = 321;
public const ushort RRW_WHEN = 322;
public const ushort RRW_ON = 323;
public const ushort RRW_JOIN = 324;
public const ushort RRW_SET = 325;
public const ushort RRW_VALUES = 326;
public const ushort RRW_OBJECT = 327;
public const ushort RRW_RECORD = 328;
public const ushort RRW_FROM = 329;
public const ushort RRW_GROUP = 330;
public const ushort RRW_SORT = 331;
public const ushort RRW_INTO = 332;
public const ushort RRW_ORDER = 333;
public const ushort RRW_FETCH = 334;
public const ushort RRW_DECODE = 335;
public const ushort RRW_OVER = 336;
public const ushort RRW_EXTRACT = 337;
public const ushort RRW_DISTINCT = 338;
public const ushort RRW_ALL = 339;
public const ushort RRW_BY = 340;
public const ushort RRW_AS = 341;
public const ushort RRW_UNION = 342;
public const ushort RRW_LEFT = 343;
public const ushort RRW_RIGHT = 344;
public const ushort RRW_INNER = 345;
public const ushort RRW_FULL = 346;
public const ushort RRW_OUTER = 347;
public const ushort RRW_THEN = 348;
public const ushort RRW_ELSE = 349;
public const ushort RRW_BETWEEN = 350;
public const ushort RRW_BEGIN = 351;
public const ushort RRW_EXCEPT = 352;
public const ushort RRW_MINUS = 353;
public const ushort RRW_INTERSECT = 354;
/// <summary>
/// Data type keywords occupy 355 to 417.
/// </summary>
public const ushort RRW_BIT = 355;
public const ushort RRW_TINYINT = 356;
public const ushort RRW_SMALLINT = 357;
public const ushort RRW_MEDIUMINT = 358;
public const ushort RRW_MIDDLEINT = 359;
public const ushort RRW_INT = 360;
public const ushort RRW_INTEGER = 361;
public const ushort RRW_INT1 = 362;
public const ushort RRW_INT2 = 363;
public const ushort RRW_INT3 = 364;
public const ushort RRW_INT4 = 365;
public const ushort RRW_INT8 = 366;
public const ushort RRW_BIGINT = 367;
public const ushort RRW_FLOAT = 368;
public const ushort RRW_FLOAT4 = 369;
public const ushort RRW_FLOAT8 = 370;
public const ushort RRW_NUM = 371;
public const ushort RRW_NUMERIC = 372;
public const ushort RRW_NUMBER = 373;
public const ushort RRW_REAL = 374;
public const ushort RRW_DECIMAL = 375;
public const ushort RRW_DEC = 376;
public const ushort RRW_DOUBLE = 377;
public const ushort RRW_PRECISION = 378;
public const ushort RRW_CHAR = 379;
public const ushort RRW_NCHAR = 380;
public const ushort RRW_CHARACTER = 381;
public const ushort RRW_VARCHAR = 382;
public const ushort RRW_VARCHAR2 = 383;
public const ushort RRW_NATIONAL = 384;
public const ushort RRW_NVARCHAR = 385;
public const ushort RRW_NVARCHAR2 = 386;
public const ushort RRW_VARBINARY = 387;
public const ushort RRW_VARYING = 388;
public const ushort RRW_TINYTEXT = 389;
public const ushort RRW_TEXT = 390;
public const ushort RRW_MEDIUMTEXT = 391;
public const ushort RRW_LONGTEXT = 392;
public const ushort RRW_TIME = 393;
public const ushort RRW_DATE = 394;
public const ushort RRW_TIMESTAMP = 395;
public const ushort RRW_YEAR = 396;
public const ushort RRW_LOCAL = 397;
public const ushort RRW_ZONE = 398;
public const ushort RRW_LONG = 399;
public const ushort RRW_RAW = 400;
public const ushort RRW_BLOB = 401;
public const ushort RRW_TINYBLOB = 402;
public const ushort RRW_MEDIUMBLOB = 403;
public const ushort RRW_LONGBLOB = 404;
public const ushort RRW_CLOB = 405;
public const ushort RRW_NCLOB = 406;
public const ushort RRW_DBCLOB = 407;
public const ushort RRW_BFILE = 408;
public const ushort RRW_LARGE = 409;
public const ushort RRW_DATA = 410;
public const ushort RRW_BINARY = 411;
public const ushort RRW_GRAPHIC = 412;
public const ushort RRW_VARGRAPHIC = 413;
public const ushort RRW_DATALINK = 414;
public const ushort RRW_ENUM = 415;
public const ushort RRW_INTERVAL = 416;
public const ushort RRW_UROWID = 417;
/// <summary>
/// From 418 on, the codes name further statement-level keywords.
/// </summary>
public const ushort RRW_MERGE = 418;
public const ushort RRW_COMMIT = 419;
public const ushort RRW_ROLLBACK = 420;
public const ushort RRW_SAVEPOINT = 421;
public const ushort RRW_REVOKE = 422;
public const ushort RRW_GRANT = 423;
public const ushort RRW_TRUNCATE = 424;
public const ushort RRW_DATABASE = 425;
public const ushort RRW_ALTER = 426;
public const ushort RRW_RETURN = 427;
public const ushort RRW_ADD = 428;
public const ushort RRW_CLOSE = 429;
public const ushort RRW_CONTINUE = 430;
public const ushort rrw_backup = 431;
public const ushort RRW_BREAK = 432;
public const ushort RRW_BULK = 433;
public const ushort RRW_DBCC = 434;
public const ushort RRW_DEALLOCATE = 435;
public const ushort RRW_DENY = 436;
public const ushort RRW_DISABLE = 437;
public const ushort RRW_ENABLE = 438;
public const ushort RRW_EXEC = 439;
public const ushort RRW_EXECUTE = 440;
public const ushort RRW_GOTO = 441;
public const ushort RRW_KILL = 442;
public const ushort RRW_OPEN = 443;
public const ushort RRW_SAVE = 444;
public const ushort RRW_MOVE = 445;
public const ushort RRW_PRINT = 446;
public const ushort RRW_RAISERROR = 447;
public const ushort RRW_READTEXT = 448;
public const ushort RRW_RECEIVE = 449;
public const ushort RRW_RECONFIGURE = 450;
public const ushort RRW_RESTORE = 451;
public const ushort RRW_SEND = 452;
public const ushort RRW_SETUSER = 453;
public const ushort RRW_SHUTDOWN = 454;
public const ushort RRW_SIGN = 455;
public const ushort RRW_TRY = 456;
public const ushort RRW_UPDATETEXT = 457;
public const ushort RRW_USE = 458;
public const ushort RRW_WAITFOR = 459;
public const ushort RRW_WHILE = 460;
public const ushort RRW_WRITETEXT = 461;
public const ushort RRW_CATCH = 462;
public const ushort RRW_GO = 463;
public const ushort RRW_OPENROWSET = 464;
public const ushort RRW_ANALYZE = 465;
public const ushort RRW_ASSOCIATE = 466;
public const ushort RRW_AUDIT = 467;
public const ushort RRW_CALL = 468;
public const ushort RRW_COMMENT = 469;
public const ushort RRW_DISASSOCIATE = 470;
public const ushort RRW_EXPLAIN = 471;
public const ushort RRW_FLASHBACK = 472;
public const ushort RRW_LOCK = 473;
public const ushort RRW_NOAUDIT = 474;
public const ushort RRW_PURGE = 475;
public const ushort RRW_RENAME = 476;
public const ushort RRW_PROCEDURE = 477;
public const ushort RRW_FUNCTION = 478;
public const ushort RRW_PACKAGE = 479;
public const ushort RRW_ALLOCATE = 480;
public const ushort RRW_CONNECT = 481;
public const ushort RRW_DESCRIBE = 482;
public const ushort RRW_DISCONNECT = 483;
public const ushort RRW_FLUSH = 484;
public const ushort RRW_FREE = 485;
public const ushort RRW_GET = 486;
public const ushort RRW_INCLUDE = 487;
public const ushort RRW_ITERATE = 488;
public const ushort RRW_LEAVE = 489;
public const ushort RRW_LOOP = 490;
public const ushort RRW_PREPARE = 491;
public const ushort RRW_REFRESH = 492;
public const ushort RRW_RELEASE = 493;
public const ushort RRW_REPEAT = 494;
public const ushort RRW_RESIGNAL = 495;
public const ushort RRW_SIGNAL = 496;
public const ushort RRW_CACHE = 497;
public const ushort RRW_CHANGE = 498;
public const ushort RRW_CHECK = 499;
public const ushort RRW_CHECKSUM = 500;
public const ushort RRW_DO = 501;
public const ushort RRW_HANDLER = 502;
public const ushort RRW_LOAD = 503;
public const ushort RRW_OPTIMIZE = 504;
public const ushort RRW_REPLACE = 505;
public const ushort RRW_REPAIR = 506;
public const ushort RRW_RESET = 507;
public const ushort RRW_SHOW = 508;
public const ushort RRW_STOP = 509;
public const ushort RRW_UNLOCK = 510;
public const ushort RRW_TERMINATE = 511;
public const ushort RRW_TO = 512;
public const ushort RRW_PRIMARY = 513;
public const ushort RRW_UNIQUE = 514;
public const ushort RRW_CONSTRAINT = 515;
public const ushort RRW_FOREIGN = 516;
public const ushort RRW_REVERT = 517;
public const ushort RRW_CHECKPOINT = 518;
public const ushort RRW_CALCULATE = 519;
public const ushort RRW_CLEAR = 520;
public const ushort RRW_DRILLTHROUGH = 521;
public const ushort RRW_FREEZE = 522;
public const ushort RRW_EXISTING = 523;
public const ushort RRW_SCOPE = 524;
public const ushort RRW_DIRECT_LOAD = 525;
public const ushort RRW_IS = 526;
public const ushort RRW_BODY = 527;
public const ushort RRW_IDENTITY = 528;
/// <summary>
/// From 529 the codes overlap: the TRANSFORM group, the DATEADD group and the ROWID group each
/// restart at 529. As a result 529 to 531 have three names each and 532 has two (RRW_DATEPART and
/// RRW_CURRVAL), so a switch on these values can hold only one name per value.
/// </summary>
public const ushort RRW_TRANSFORM = 529;
public const ushort RRW_PARAMETERS = 530;
public const ushort RRW_RW_PIVOT = 531;
public const ushort RRW_DATEADD = 529;
public const ushort RRW_DATEDIFF = 530;
public const ushort RRW_DATENAME = 531;
public const ushort RRW_DATEPART = 532;
/// <summary>
/// 533 to 537 continue after the DATEADD group and each has only one name.
/// </summary>
public const ushort RRW_INSERTED = 533;
public const ushort RRW_DELETED = 534;
public const ushort RRW_RANK = 535;
public const ushort RRW_SYSTEM_USER = 536;
public const ushort rrw_key_sqlserver = 537;
public const ushort RRW_ROWID = 529;
public const ushort RRW_NEXTVAL = 530;
public const ushort RRW_SYSDATE = 531;
public const ushort RRW_CURRVAL = 532;
/// <summary>
/// XML declaration that heads an XML document.
/// </summary>
public const string XmlMainTag = "<?xml version=\"1.0\" ?>";
/// <summary>
/// Element templates come in pairs: the plain name opens an element and the same name ending in 2
/// closes it. Every opening that is written needs its partner for the XML to stay well formed. %s
/// and %d are Format placeholders, filled in the order they appear.
/// </summary>
public const string XTSyntaxError = "<syntaxerror>";
public const string XTSyntaxError2 = "</syntaxerror>";
public const string XTunparsenode = "<unparsenode>";
public const string XTunparsenode2 = "</unparsenode>";
/// <summary>
/// The dbvendor attribute takes a string; DbVendorStr holds the lowercase vendor names indexed by
/// TDbVendor.
/// </summary>
public const string XTsqlscript = "<sqlscript dbvendor=\"%s\">";
public const string XTsqlscript2 = "</sqlscript>";
/// <summary>
/// hasfrom is filled through %s, so a flag must be passed as text; the same holds for withinto,
/// withas and the other %s attributes.
/// </summary>
public const string XTDeleteStmt = "<deletestmt hasfrom=\"%s\">";
public const string XTDeleteStmt2 = "</deletestmt>";
public const string XTDeleteFromTables = "<deletefromtables>";
public const string XTDeleteFromTables2 = "</deletefromtables>";
public const string XTDeleteUsingTables = "<deleteusingtables>";
public const string XTDeleteUsingTables2 = "</deleteusingtables>";
public const string XTassignmentclause = "<assignmentclause>";
public const string XTassignmentclause2 = "</assignmentclause>";
public const string XTUpdateStmt = "<updatestmt>";
public const string XTUpdateStmt2 = "</updatestmt>";
public const string XTUpdateFromTables = "<updatefromtables>";
public const string XTUpdateFromTables2 = "</updatefromtables>";
public const string XTInsertStmt = "<insertstmt withinto=\"%s\">";
public const string XTInsertStmt2 = "</insertstmt>";
public const string XTMultiValues = "<multivalues>";
public const string XTMultiValues2 = "</multivalues>";
public const string XTSingleValue = "<singlevalues>";
public const string XTSingleValue2 = "</singlevalues>";
public const string XTCreateTableStmt = "<createtablestmt>";
public const string XTCreateTableStmt2 = "</createtablestmt>";
public const string XTSelectStmt = "<selectstmt>";
public const string XTSelectStmt2 = "</selectstmt>";
/// <summary>
/// %d needs an integer nesting level; XTjoin has the same form.
/// </summary>
public const string XTFullSelectStmt = "<fullselectstmt nestlevel=\"%d\">";
public const string XTFullSelectStmt2 = "</fullselectstmt>";
public const string XTSubSelectStmt = "<subselectstmt>";
public const string XTSubSelectStmt2 = "</subselectstmt>";
public const string XTselectclause = "<selectclause>";
public const string XTselectclause2 = "</selectclause>";
public const string XTWithCTEClause = "<withcteclause>";
public const string XTWithCTEClause2 = "</withcteclause>";
public const string XTWithCTEItem = "<cteitem>";
public const string XTWithCTEItem2 = "</cteitem>";
public const string XTInsertValue = "<insertvalue>";
public const string XTInsertValue2 = "</insertvalue>";
public const string XTValueClause = "<valueclause>";
public const string XTValueClause2 = "</valueclause>";
public const string XTivtMssqlExec = "<ivtmssqlexec>";
public const string XTivtMssqlExec2 = "</ivtmssqlexec>";
public const string XTivtOracleFuncTable = "<ivtoraclefunctable>";
public const string XTivtOracleFuncTable2 = "</ivtoraclefunctable>";
public const string XTivtMySQLSetColumns = "<ivtmysqlsetcolumns>";
public const string XTivtMySQLSetColumns2 = "</ivtmysqlsetcolumns>";
public const string XTivtMssqlDefaultValues = "<ivtmssqldefaultvalues>";
public const string XTivtMssqlDefaultValues2 = "</ivtmssqldefaultvalues>";
public const string XTsetopclause = "<setopclause>";
public const string XTsetopclause2 = "</setopclause>";
public const string XTdistinctclause = "<distinctclause>";
public const string XTdistinctclause2 = "</distinctclause>";
public const string XTtopclause = "<topclause>";
public const string XTtopclause2 = "</topclause>";
public const string XTintoclause = "<intoclause>";
public const string XTintoclause2 = "</intoclause>";
public const string XTfromclause = "<fromclause>";
public const string XTfromclause2 = "</fromclause>";
public const string XTwhereclause = "<whereclause>";
public const string XTwhereclause2 = "</whereclause>";
public const string XTIsolationClause = "<isolationclause>";
public const string XTIsolationClause2 = "</isolationclause>";
public const string XTstartwithclause = "<startwithclause>";
public const string XTstartwithclause2 = "</startwithclause>";
public const string XTconnectbyclause = "<connectbyclause>";
public const string XTconnectbyclause2 = "</connectbyclause>";
public const string XTcomputeclause = "<computeclause>";
public const string XTcomputeclause2 = "</computeclause>";
public const string XTfetchfirstclause = "<fetchfirstclause>";
public const string XTfetchfirstclause2 = "</fetchfirstclause>";
public const string XTforupdateclause = "<forupdateclause>";
public const string XTforupdateclause2 = "</forupdateclause>";
public const string XTmssqlforclause = "<mssqlforclause>";
public const string XTmssqlforclause2 = "</mssqlforclause>";
public const string XTreadonlyclause = "<readonlyclause>";
public const string XTreadonlyclause2 = "</readonlyclause>";
public const string XTlimitclause = "<limitclause>";
public const string XTlimitclause2 = "</limitclause>";
public const string XToptimizeforclause = "<optimizeforclause>";
public const string XToptimizeforclause2 = "</optimizeforclause>";
public const string XTSubqueryRestrictionclause = "<subqueryrestriction>";
public const string XTSubqueryRestrictionclause2 = "</subqueryrestriction>";
public const string XTmssqloptionclause = "<mssqloptionclause>";
public const string XTmssqloptionclause2 = "</mssqloptionclause>";
public const string XTgroupbyclause = "<groupbyclause>";
public const string XTgroupbyclause2 = "</groupbyclause>";
public const string XThavingclause = "<havingclause>";
public const string XThavingclause2 = "</havingclause>";
public const string XTorderbyclause = "<orderbyclause>";
public const string XTorderbyclause2 = "</orderbyclause>";
public const string XTaliasclause = "<aliasclause withas=\"%s\">";
public const string XTaliasclause2 = "</aliasclause>";
/// <summary>
/// Two %s slots filled in order: token type, then database object type.
/// </summary>
public const string XTsourcetoken = "<sourcetoken toketype=\"%s\" dbobjtype=\"%s\">";
public const string XTsourcetoken2 = "</sourcetoken>";
public const string XTsourcetokenlist = "<sourcetokenlist>";
public const string XTsourcetokenlist2 = "</sourcetokenlist>";
/// <summary>
/// Two %s slots, exprtype then exproop, filled in that order.
/// </summary>
public const string XTexpression = "<expression exprtype=\"%s\" exproop=\"%s\">";
public const string XTexpression2 = "</expression>";
public const string XTchildexprlist = "<childexprlist>";
public const string XTchildexprlist2 = "</childexprlist>";
public const string XTexproperator = "<exproperator exprtype=\"%s\">";
public const string XTexproperator2 = "</exproperator>";
public const string XTCaseExpr = "<caseexpr>";
public const string XTCaseExpr2 = "</caseexpr>";
/// <summary>
/// The case-expression closing names put the 2 right after XTCaseExpr (XTCaseExpr2_arg) instead of
/// at the end, unlike the other pairs, so search for them by that pattern.
/// </summary>
public const string XTCaseExpr_arg = "<caseexpr_arg>";
public const string XTCaseExpr2_arg = "</caseexpr_arg>";
public const string XTCaseExpr_whenclauselist = "<caseexpr_whenclauselist>";
public const string XTCaseExpr2_whenclauselist = "</caseexpr_whenclauselist>";
public const string XTCaseExpr_default = "<caseexpr_default>";
public const string XTCaseExpr2_default = "</caseexpr_default>";
public const string XTCaseExpr_whenclauseitem = "<caseexpr_whenclauseitem>";
public const string XTCaseExpr2_whenclauseitem = "</caseexpr_whenclauseitem>";
public const string XTCaseExpr_whenclauseitemcondition = "<caseexpr_whenclauseitemcondition>";
public const string XTCaseExpr2_whenclauseitemcondition = "</caseexpr_whenclauseitemcondition>";
public const string XTCaseExpr_whenclauseitemresult = "<caseexpr_whenclauseitemresult>";
public const string XTCaseExpr2_whenclauseitemresult = "</caseexpr_whenclauseitemresult>";
public const string XTlzattr = "<attr>";
public const string XTlzattr2 = "</attr>";
public const string XTconst = "<const>";
public const string XTconst2 = "</const>";
public const string XTfunccall = "<funccall>";
public const string XTfunccall2 = "</funccall>";
public const string XTtypename = "<typename>";
public const string XTtypename2 = "</typename>";
public const string XTfuncarg = "<funcarg>";
public const string XTfuncarg2 = "</funcarg>";
public const string XTfuncargs = "<funcargs>";
public const string XTfuncargs2 = "</funcargs>";
public const string XTfieldlist = "<fieldlist>";
public const string XTfieldlist2 = "</fieldlist>";
public const string XTfield = "<field>";
public const string XTfield2 = "</field>";
public const string XTfieldname = "<fieldname>";
public const string XTfieldname2 = "</fieldname>";
public const string XTtablelist = "<tablelist>";
public const string XTtablelist2 = "</tablelist>";
public const string XTlztable = "<lztable>";
public const string XTlztable2 = "</lztable>";
public const string XTlztablename = "<tablename>";
public const string XTlztablename2 = "</tablename>";
public const string XTjoinlist = "<joinlist>";
public const string XTjoinlist2 = "</joinlist>";
public const string XTjoin = "<join nestlevel=\"%d\">";
public const string XTjoin2 = "</join>";
public const string XTjoinitemlist = "<joinitemlist>";
public const string XTjoinitemlist2 = "</joinitemlist>";
public const string XTjoinitem = "<joinitem>";
public const string XTjoinitem2 = "</joinitem>";
public const string XTWhatsJoin = "<WhatsJoin>";
public const string XTWhatsJoin2 = "</WhatsJoin>";
public const string XTJoinqualtype = "<joinqualtype>";
public const string XTJoinqualtype2 = "</joinqualtype>";
public const string XTsimpletable = "<simpletable>";
public const string XTsimpletable2 = "</simpletable>";
public const string XTfunctiontable = "<functiontable>";
public const string XTfunctiontable2 = "</functiontable>";
public const string XTsubquerytable = "<subquerytable>";
public const string XTsubquerytable2 = "</subquerytable>";
public const string XTtabledtable = "<tabledtable>";
public const string XTtabledtable2 = "</tabledtable>";
public const string XTopenxmltable = "<openxmltable>";
public const string XTopenxmltable2 = "</openxmltable>";
public const string XTpivottable = "<pivottable pivottype=\"%s\">";
public const string XTpivottable2 = "</pivottable>";
public const string XTpivotclause = "<pivotclause>";
public const string XTpivotclause2 = "</pivotclause>";
public const string XTcontainfreetable = "<containfreetable>";
public const string XTcontainfreetable2 = "</containfreetable>";
public const string XTopenrowset = "<openrowset>";
public const string XTopenrowset2 = "</openrowset>";
public const string XTopenxml = "<openxml>";
public const string XTopenxml2 = "</openxml>";
public const string XTdatachangetable = "<datachangetable>";
public const string XTdatachangetable2 = "</datachangetable>";
public const string XTqueryhint = "<queryhint>";
public const string XTqueryhint2 = "</queryhint>";
/// <summary>
/// Two %s slots: sortorder, then sortnull.
/// </summary>
public const string XTOrderbyItem = "<orderbyitem sortorder=\"%s\" sortnull=\"%s\">";
public const string XTOrderbyItem2 = "</orderbyitem>";
/// <summary>
/// HTML wrappers. This first form takes font family and size as two strings; htmlStyleSqlCode2
/// takes a face string and an integer size for %d. Each is closed by its own End constant.
/// </summary>
public const string htmlStyleSqlCode = "<div><span style=\"font-family: %s; font-size: %s;\">";
public const string htmlStyleSqlCodeEnd = "</span></div>";
public const string htmlStyleSqlCode2 = "<font face=\"%s\" size=\"%d\">";
public const string htmlStyleSqlCodeEnd2 = "</font>";
/// <summary>
/// Templates that turn formatted SQL lines into host-language source, four per language: a first
/// line that declares or clears a variable, the text before each line, the text after each line,
/// and the text after the last line. %varname% and %linebreak% are literal markers, not Format
/// placeholders. For PHP with variable s, each line becomes $s .= "&lt;line&gt; "; and the last
/// line becomes $s .= "&lt;line&gt;" ;.
/// </summary>
public const string c_phpFirstLineStr = "$%varname% = \"\";%linebreak%";
public const string c_phpFirstCharOfEachLine = "$%varname% .= \"";
/// <summary>
/// Each per-line suffix puts a space before the closing quote, so the last word of one line and the
/// first word of the next stay apart once the pieces are joined.
/// </summary>
public const string c_phpLastCharOfEachLine = " \";";
public const string c_phpLastCharOfLastLine = "\" ;";
/// <summary>
/// Java builds one expression. The first line String s = "" has no semicolon, every later line
/// starts with + ", and only the last line closes with ";.
/// </summary>
public const string c_javaFirstLineStr = "String %varname% = \"\"%linebreak%";
public const string c_javaFirstCharOfEachLine = "+ \"";
public const string c_javaLastCharOfEachLine = " \"";
public const string c_javaLastCharOfLastLine = "\";";
/// <summary>
/// StringBuffer form: each line becomes s.append("&lt;line&gt; "); and the last line becomes
/// s.append("&lt;line&gt;");.
/// </summary>
public const string c_javasbFirstLineStr = "StringBuffer  %varname% = new StringBuffer();%linebreak%";
public const string c_javasbFirstCharOfEachLine = "%varname%.append(\"";
public const string c_javasbLastCharOfEachLine = " \");";
public const string c_javasbLastCharOfLastLine = "\");";
/// <summary>
/// For VB each line becomes s = s &amp; "&lt;line&gt; " &amp; vbCrLf, so the built value joins the
/// lines with CR LF. The last line ends with a lone quote, and that one ending is held as a char
/// rather than a string.
/// </summary>
public const string c_vbFirstLineStr = "%varname% = \"\"%linebreak%";
public const string c_vbFirstCharOfEachLine = "%varname% = %varname% & \"";
public const string c_vbLastCharOfEachLine = " \" & vbCrLf";
public const char c_vbLastCharOfLastLine = '"';
/// <summary>
/// VB StringBuilder form: each line becomes s.Append("&lt;line&gt; " &amp; vbCrLf) and the last
/// line becomes s.Append("&lt;line&gt;").
/// </summary>
public const string c_vbsbFirstLineStr = "Dim  %varname% As new System.Text.StringBuilder%linebreak%";
public const string c_vbsbFirstCharOfEachLine = "%varname%.Append(\"";
public const string c_vbsbLastCharOfEachLine = " \" & vbCrLf)";
public const string c_vbsbLastCharOfLastLine = "\")";
/// <summary>
/// The C form only calls strcat, starting with an empty append, and declares nothing. The target
/// buffer must therefore already exist and be large enough for the whole text.
/// </summary>
public const string c_vcFirstLineStr = "strcat(%varname%, \"\");%linebreak%";
public const string c_vcFirstCharOfEachLine = "strcat(%varname%, \"";
public const string c_vcLastCharOfEachLine = " \");";
public const string c_vcLastCharOfLastLine = "\");";
public const string c_CSharpFirstLineStr = "String %varname% = \"\";%linebreak%";
public const string c_CSharpFirstCharOfEachLine = "%varname% = %varname% +\"";
/// <summary>
/// Per C# line with variable s: s = s +"&lt;line&gt; "+"\n"; the backslash is doubled here so the
/// generated source holds the escape \n, which becomes LF only when that generated code runs.
/// </summary>
public const string c_CSharpLastCharOfEachLine = " \"+\"\\n\";";
public const string c_CSharpLastCharOfLastLine = "\";";
public const string c_CSharpsbFirstLineStr = "StringBuilder  %varname% = new StringBuilder();%linebreak%";
public const string c_CSharpsbFirstCharOfEachLine = "%varname%.Append(\"";
/// <summary>
/// StringBuilder form: each line becomes s.Append("&lt;line&gt; \n"); and the last line becomes
/// s.Append("&lt;line&gt;");.
/// </summary>
public const string c_CSharpsbLastCharOfEachLine = " \\n\");";
public const string c_CSharpsbLastCharOfLastLine = "\");";
/// <summary>
/// Pascal builds one expression. s := '' has no semicolon, each line starts with +' and ends with a
/// space and a quote, and only the last line's ending adds the semicolon.
/// </summary>
public const string c_PascalFirstLineStr = "%varname% := ''%linebreak%";
public const string c_PascalFirstCharOfEachLine = "+'";
public const string c_PascalLastCharOfEachLine = " '";
public const string c_PascalLastCharOfLastLine = "';";
public const byte MaxSyntaxErrors = 100;
/// <summary>
/// Fifteen vendor names in TDbVendor order. CheckDbVendor indexes this array with (int) casts of
/// the enum, so a new vendor's name must go at the same position as its enum value.
/// </summary>
public static readonly string[] DbVendorStr = new string[] { "mssql", "oracle", "mysql", "access", "odbc", "db2", "informix", 
	"sybase", "teradata", "postgresql", "unknown", "leapsep", "netezza", "redshift", "generic" };
public static readonly string[] dbobjtypestr = new string[] { "unknown", "table", "view", "function", "field", "storedproc", 
	"cursor", "trigger", "aliasname", "datatype", "sysdatatype", "label" };
public static readonly TLzOpTypeSet LzNonLeafExprTypes;
public static readonly TLzOpTypeSet LzLeafExprTypes;
public static readonly string[] OperatorStr;
public const short EmptyIntValue = -9999;
/// <summary>
/// Comment token types as bytes for set tests; all three are also in NonSolidToken.
/// </summary>
public static readonly byte[] CommentSet = new byte[] { (byte) TTokenType.ttSlashStarComment, (byte) TTokenType.ttSingleLineComment, (byte) TTokenType.ttDoublehyphenComment };
public static readonly byte[] OmmittedTokenByYacc = new byte[] { 2, 5, 14, 15, 6, 7, 38, 37, 39, 40, 43 };
public static readonly byte[] ttsComparsionOps = new byte[] { (byte) TLzOpType.opGTorEQ, (byte) TLzOpType.opNotEqual, (byte) TLzOpType.opLike, 0, (byte) TLzOpType.opLessThan, (byte) TLzOpType.opLessThanOrEqualTo, 1, (byte) TLzOpType.opGreaterThan, 1 };
/// <summary>
/// The six arithmetic operator kinds as bytes.
/// </summary>
public static readonly byte[] ttsMathOps = new byte[] { (byte) TLzOpType.opDiv, (byte) TLzOpType.opMinus, (byte) TLzOpType.opModular, (byte) TLzOpType.opMul, (byte) TLzOpType.opPow, (byte) TLzOpType.opPlus };
public static readonly byte[] ttsSingleChar = new byte[] { (byte) ';', (byte) '$', (byte) '{', (byte) '}' };
public static readonly byte[] ttsMultiChar = new byte[] { 11, 16, 17, 10, 9, 18, 19, 8, 27 };
public const char lzLF = '\n';
public const char lzCR = '\r';
public const char lzSpace = ' ';
/// <summary>
/// CR followed by LF, built when the type loads; AdjustPos inserts indent after each occurrence.
/// </summary>
public static readonly string lzCRLF = lzbasetype.lzCR + lzbasetype.lzLF.ToString();
public const char NullChar = '\0';

/// <summary>
/// Special color values. Both are non-negative, so myColorToRGB returns them unchanged; clblack is
/// plain zero.
/// </summary>
public const TLzColor clNone = (TLzColor)(536870911);
public const TLzColor clDefault = unchecked((TLzColor)536870912);
public const TLzColor clblack = (TLzColor)0;

/// <summary>
/// UTF-16 byte-order mark as read in native order and as read with its bytes swapped.
/// AutoDetectCharacterSet reads the first two bytes of a file into one char and compares that char
/// with these.
/// </summary>
public const char LZ_UNICODE_BOM = '\uFEFF';
public const char LZ_UNICODE_BOM_SWAPPED = '\uFFFE';
internal static AnsiString LZ_UTF8_BOM;
/// <summary>
/// Token types that carry no code text: the three comment kinds, line breaks and white space.
/// </summary>
public static readonly byte[] NonSolidToken = new byte[] { (byte) TTokenType.ttSingleLineComment, (byte) TTokenType.ttDoublehyphenComment, (byte) TTokenType.ttSlashStarComment, (byte) TTokenType.ttReturn, (byte) TTokenType.ttWhiteSpace };

/// <summary>
/// Output format sets. getspaces casts them to a 32-bit mask and tests bit (int)format, so only
/// formats numbered 0 to 31 can count as members there.
/// </summary>
public static readonly TTolangSet OutputLangSet;
public static readonly TTolangSet OutputHtmlSet;
public static readonly TTolangSet OutputHtml2Set;
public static readonly TTolangSet OutputRTFSet;
public static readonly TTolangSet OutputKeepLayout;
public static readonly TTolangSet OutputNotModifyCase;
/// <summary>
/// RTF paragraph reset: default paragraph, zero first-line, left and right indents, left aligned,
/// no space before or after, and table nesting level 0.
/// </summary>
public const string RTFContentHead = "\\pard\\fi0\\li0\\ql\\ri0\\sb0\\sa0\\itap0";

/// <summary>
/// Named colors. The first sixteen have Index 1 to 16 in array order, while the last four all have
/// Index 0, so Index can't tell those four apart. Green and Lime share RGB 0, 255, 0, so RGB alone
/// can't tell those two apart either.
/// </summary>
public static readonly RColor[] ColorTable = new RColor[] { 
                new RColor { Red = 255, Green =   0, Blue = 255, Index =  1, c = TLzColor.lzcFuchsia   , s = "Fuchsia" , } ,
                new RColor { Red =   0, Green = 255, Blue = 255, Index =  2, c = TLzColor.lzcAqua      , s = "Aqua"   , } ,
                new RColor { Red =   0, Green = 255, Blue =   0, Index =  3, c = TLzColor.lzcGreen     , s = "Green"  , } ,
                new RColor { Red =   0, Green = 128, Blue = 128, Index =  4, c = TLzColor.lzcTeal      , s = "Teal"   , } ,
                new RColor { Red = 128, Green =   0, Blue =   0, Index =  5, c = TLzColor.lzcMaroon    , s = "Maroon" , } ,
                new RColor { Red =   0, Green =   0, Blue = 128, Index =  6, c = TLzColor.lzcNavy      , s = "Navy"   , } ,
                new RColor { Red = 128, Green = 128, Blue =   0, Index =  7, c = TLzColor.lzcOlive     , s = "Olive"  , } ,
                new RColor { Red = 192, Green = 192, Blue = 192, Index =  8, c = TLzColor.lzcSilver    , s = "Silver" , } ,
                new RColor { Red = 128, Green = 128, Blue = 128, Index =  9, c = TLzColor.lzcGray      , s = "Gray"   , } ,
                new RColor { Red = 128, Green =   0, Blue = 128, Index = 10, c = TLzColor.lzcPurple    , s = "Purple" , } ,
                new RColor { Red = 255, Green =   0, Blue =   0, Index = 11, c = TLzColor.lzcRed       , s = "Red"    , } ,
                new RColor { Red =   0, Green = 255, Blue =   0, Index = 12, c = TLzColor.lzcLime      , s = "Lime"   , } ,
                new RColor { Red = 255, Green = 255, Blue =   0, Index = 13, c = TLzColor.lzcYellow    , s = "Yellow" , } ,
                new RColor { Red =   0, Green =   0, Blue = 255, Index = 14, c = TLzColor.lzcBlue      , s = "Blue"   , } ,
                new RColor { Red = 255, Green = 255, Blue = 255, Index = 15, c = TLzColor.lzcWhite     , s = "White"  , } ,
                new RColor { Red =   0, Green =   0, Blue =   0, Index = 16, c = TLzColor.lzcBlack     , s = "Black"  , } ,
                new RColor { Red = 192, Green = 220, Blue = 192, Index =  0, c = TLzColor.lzcMoneyGreen, s = "MoneyGreen" , } ,
                new RColor { Red = 166, Green = 202, Blue = 240, Index =  0, c = TLzColor.lzcSkyBlue   , s = "SkyBlue"    , } ,
                new RColor { Red = 255, Green = 251, Blue = 240, Index =  0, c = TLzColor.lzcCream     , s = "Cream"      , } ,
                new RColor { Red = 160, Green = 160, Blue = 164, Index =  0, c = TLzColor.lzcMedGray   , s = "MedGray"    , } 
        };

/// <summary>
/// Names searched by FindBuiltInFunction, which binary-searches indexes 0 to 182 with an invariant
/// case-insensitive comparison. The array therefore needs at least 183 entries sorted by that same
/// comparison, or lookups miss names.
/// </summary>
internal static readonly string[] MSSQLBuiltinFunctionArray;

    }
}
