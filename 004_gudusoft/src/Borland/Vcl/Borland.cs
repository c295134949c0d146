/*
 * Declares the enums and delegate types used across the Vcl code. They fall into three kinds:
 * plain enums whose members take implicit ordinals from 0; subrange enums whose attributes record
 * a lower bound, an upper bound and an underlying type; and [Flags] set enums. In each set enum
 * whose element enum is shown here, every member is the bit 1 << ordinal of the matching member of
 * the element enum named in TSetElementType. Because ordinals are implicit, inserting or
 * reordering a member renumbers every later one, and in a set that also moves its bit, so an
 * element enum and its set must change together.
 */
using Borland.Delphi;
using Borland.Vcl;
using System;

namespace Borland.Vcl
{
	/// <summary>
	/// Covers ordinals 0 and 1 of TAlignment, stored in a byte. The attribute only records that
	/// range; C# itself does not stop a cast from storing any other byte value.
	/// </summary>
	[TUInt32Subrange(0u, 1u, typeof(TAlignment))]
	[TSubrange]
	internal enum TLeftRight : byte
	{
		taLeftJustify,
		taRightJustify
	}
	/// <summary>
	/// Both members have the same ordinals as the first two members of TVerticalAlignment, so a
	/// cast between the two types keeps the meaning. taVerticalCenter (2) lies outside this
	/// subrange.
	/// </summary>
	[TUInt32Subrange(0u, 1u, typeof(TVerticalAlignment))]
	[TSubrange]
	internal enum TTopBottom : byte
	{
		taAlignTop,
		taAlignBottom
	}
	internal enum TVerticalAlignment : byte
	{
		taAlignTop,
		taAlignBottom,
		taVerticalCenter
	}
	/// <summary>
	/// The converted value comes back through the ref parameter into the caller's own variable,
	/// alongside the bool result.
	/// </summary>
	internal delegate bool TIntToIdent(int Int, ref string Ident);
	internal delegate bool TIdentToInt(string Ident, ref int Int);
	/// <summary>
	/// Spans -1 to 1 in an sbyte. Only the ends are named, so 0, which is also default(TValueSign),
	/// has no member name and prints as the number 0.
	/// </summary>
	[TInt32Subrange(-1, 1, typeof(sbyte))]
	[TSubrange]
	internal enum TValueSign : sbyte
	{
		MinValue = -1,
		MaxValue = 1
	}
	/// <summary>
	/// Same range and storage as TValueSign, so a value converts between the two by a plain cast.
	/// </summary>
	[TInt32Subrange(-1, 1, typeof(sbyte))]
	[TSubrange]
	internal enum TValueRelationship : sbyte
	{
		MinValue = -1,
		MaxValue = 1
	}
	/// <summary>
	/// The lower bound is 1, so the type's default of 0 is outside the range. The upper bound
	/// equals int.MaxValue, so every value in range also fits in an int even though storage is
	/// uint.
	/// </summary>
	[TUInt32Subrange(1u, 2147483647u, typeof(uint))]
	[TSubrange]
	internal enum TSoundexLength : uint
	{
		MinValue = 1u,
		MaxValue = 2147483647u
	}
	/// <summary>
	/// The range 1 to 8 is held in a byte; default(TSoundexIntLength) is 0 and falls outside it.
	/// </summary>
	[TUInt32Subrange(1u, 8u, typeof(byte))]
	[TSubrange]
	internal enum TSoundexIntLength : byte
	{
		MinValue = 1,
		MaxValue = 8
	}
	/// <summary>
	/// The range -37 to 37 fits easily in an sbyte, which holds -128 to 127.
	/// </summary>
	[TInt32Subrange(-37, 37, typeof(sbyte))]
	[TSubrange]
	internal enum TRoundToRange : sbyte
	{
		MinValue = -37,
		MaxValue = 37
	}
	internal delegate bool TIsUniqueGlobalComponentName(string Name);
	internal delegate void TGetChildProc(System.ComponentModel.Component Child);
	internal delegate void TThreadMethod();
	/// <summary>
	/// Ordinals run from 0 to 4 in declaration order, with tpNormal at 2.
	/// </summary>
	internal enum TThreadPriority : byte
	{
		tpLowest,
		tpLower,
		tpNormal,
		tpHigher,
		tpHighest
	}
	internal delegate int TThreadStartRoutine(nint lpThreadParameter);
	internal delegate int TListSortCompare(object Item1, object Item2);
	internal enum TListNotification : byte
	{
		lnAdded,
		lnExtracted,
		lnDeleted
	}
	internal enum TOperation : byte
	{
		opInsert,
		opRemove
	}
	/// <summary>
	/// The range starts at -2147483647, one above int.MinValue, so int.MinValue itself is outside
	/// the subrange.
	/// </summary>
	[TInt32Subrange(-2147483647, 2147483647, typeof(int))]
	[TSubrange]
	internal enum THelpContext
	{
		MinValue = -2147483647,
		MaxValue = 2147483647
	}
	internal enum THelpType : byte
	{
		htKeyword,
		htContext
	}
	internal enum TStreamOriginalFormat : byte
	{
		sofUnknown,
		sofBinary,
		sofText
	}
	internal enum TStreamOwnership : byte
	{
		soReference,
		soOwned
	}
	internal enum TSeekOrigin : byte
	{
		soBeginning,
		soCurrent,
		soEnd
	}
	internal delegate void TStreamProc(TStream Stream);
	internal delegate int TStringListSortCompare(TStringList List, int Index1, int Index2);
	internal enum TLocaleOptions : byte
	{
		loInvariantLocale,
		loUserLocale
	}
	internal enum TNullCompareRule : byte
	{
		ncrError,
		ncrStrict,
		ncrLoose
	}
	internal enum TFilenameCaseMatch : byte
	{
		mkNone,
		mkExactMatch,
		mkSingleMatch,
		mkAmbiguous
	}
	/// <summary>
	/// These ordinals 0, 1 and 2 give the bits 1, 2 and 4 of TStringSearchOptions.
	/// </summary>
	internal enum TStringSeachOption : byte
	{
		soDown,
		soMatchCase,
		soWholeWord
	}
	/// <summary>
	/// Example: soMatchCase | soWholeWord is 2 | 4 = 6, and (options &amp; soDown) != 0 tests the
	/// first element.
	/// </summary>
	[TSetElementType(typeof(TStringSeachOption))]
	[Flags]
	[Serializable]
	internal enum TStringSearchOptions : byte
	{
		soDown = 1,
		soMatchCase = 2,
		soWholeWord = 4
	}
	[TSetElementType(typeof(ev))]
	[Flags]
	[Serializable]
	internal enum TReplaceFlags : byte
	{
		/// <summary>
		/// With both bits set the value is 1 | 2 = 3.
		/// </summary>
		rfReplaceAll = 1,
		rfIgnoreCase = 2
	}
	[TSetElementType(typeof(ff))]
	[Flags]
	[Serializable]
	internal enum TStringsDefined : byte
	{
		/// <summary>
		/// The five bits run from 0x01 to 0x10, so the full set is 0x1F and still fits in the byte.
		/// </summary>
		sdDelimiter = 1,
		sdQuoteChar = 2,
		sdNameValueSeparator = 4,
		sdLineBreak = 8,
		sdStrictDelimiter = 0x10
	}
	internal enum TTokenType : byte
	{
		TokenTPad,
		TokenPrimary,
		TokenImpersonation
	}
	internal delegate Delphi.LongBool TFNPropEnumProcEx([HWND] uint p1, string p2, int p3, uint p4);
	internal delegate uint TFNQueryHandler(nint keycontext, ref val_context val_list, uint num_vals, nint outputbuffer, ref uint total_outlen, uint input_blen);
	internal delegate uint TFNReconcileProfile(string pszCentralFile, string pszLocalFile, uint dwFlags);
	internal delegate void TFNSendAsyncProc([HWND] uint p1, uint p2, uint p3, int p4);
	internal delegate void TFNTimerProc([HWND] uint p1, uint p2, uint p3, uint p4);
	internal delegate int TFNTimeFmtEnumProc(nint p1);
	internal delegate void TFNTimerAPCRoutine(nint lpArgToCompletionRoutine, uint dwTimerLowValue, uint dwTimerHighValue);
	internal delegate void TPRMsgBoxCallback(ref tagHELPINFO lpHelpInfo);
	internal delegate uint TFNThreadStartRoutine(nint lpThreadParameter);
	internal delegate void TPROverlappedCompletionRoutine(uint dwErrorCode, uint dwNumberOfBytesTransfered, _OVERLAPPED lpOverlapped);
	internal enum TSecurityImpersonationLevel : byte
	{
		SecurityAnonymous,
		SecurityIdentification,
		SecurityImpersonation,
		SecurityDelegation
	}
	internal enum _GET_FILEEX_INFO_LEVELS : byte
	{
		GetFileExInfoStandard,
		GetFileExMaxInfoLevel
	}
	internal enum _FINDEX_INFO_LEVELS : byte
	{
		FindExInfoStandard,
		FindExInfoMaxInfoLevel
	}
	internal enum _FINDEX_SEARCH_OPS : byte
	{
		FindExSearchNameMatch,
		FindExSearchLimitToDirectories,
		FindExSearchLimitToDevices,
		FindExSearchMaxSearchOp
	}
	internal delegate void TNotifyEvent(object Sender);
	internal delegate Delphi.LongBool TFNWndEnumProc([HWND] uint p1, int p2);
	internal delegate int TFNWndProc([HWND] uint p1, uint p2, int p3, int p4);
	internal delegate void TFNWinEventProc(int hWinEventHook, uint @event, [HWND] uint hwnd, int idObject, int idChild, uint idEventThread, uint dwmsEventTime);
	/// <summary>
	/// The ref parameter lets a handler change the message in place, and the caller sees that
	/// change.
	/// </summary>
	internal delegate void TWndMethod(ref TMessage Message);
	internal delegate int TFNTopLevelExceptionFilter(ref _EXCEPTION_POINTERS ExceptionInfo);
	[TSetElementType(typeof(fc))]
	[Flags]
	[Serializable]
	internal enum TShiftState : byte
	{
		/// <summary>
		/// The seven bits 0x01 to 0x40 fit in a byte, leaving 0x80 unused. For example, Shift with
		/// Ctrl is 1 | 4 = 5.
		/// </summary>
		ssShift = 1,
		ssAlt = 2,
		ssCtrl = 4,
		ssLeft = 8,
		ssRight = 0x10,
		ssMiddle = 0x20,
		ssDouble = 0x40
	}
	internal enum TMbcsByteType : byte
	{
		mbSingleByte,
		mbLeadByte,
		mbTrailByte
	}
	/// <summary>
	/// There are thirteen flags; the highest, odComboBoxEdit, is 0x1000 (bit 12), which is too many
	/// for a byte, so the storage is ushort.
	/// </summary>
	[TSetElementType(typeof(eu))]
	[Flags]
	[Serializable]
	internal enum TOwnerDrawState : ushort
	{
		odSelected = 1,
		odGrayed = 2,
		odDisabled = 4,
		odChecked = 8,
		odFocused = 0x10,
		odDefault = 0x20,
		odHotLight = 0x40,
		odInactive = 0x80,
		odNoAccel = 0x100,
		odNoFocusRect = 0x200,
		odReserved1 = 0x400,
		odReserved2 = 0x800,
		odComboBoxEdit = 0x1000
	}
	internal enum TParamFlag : byte
	{
		pfVar,
		pfConst,
		pfArray,
		pfAddress,
		pfReference,
		pfOut
	}
	/// <summary>
	/// Has the same bit layout as TParamFlagsBase, so a cast between the two keeps every flag.
	/// pfOut has ordinal 5 in TParamFlag and so gets 0x20.
	/// </summary>
	[TSetElementType(typeof(TParamFlag))]
	[Flags]
	[Serializable]
	internal enum TParamFlags : byte
	{
		pfVar = 1,
		pfConst = 2,
		pfArray = 4,
		pfAddress = 8,
		pfReference = 0x10,
		pfOut = 0x20
	}
	[TSetElementType(typeof(TParamFlag))]
	[Flags]
	[Serializable]
	internal enum TParamFlagsBase : byte
	{
		pfVar = 1,
		pfConst = 2,
		pfArray = 4,
		pfAddress = 8,
		pfReference = 0x10,
		pfOut = 0x20
	}
	internal enum TFloatType : byte
	{
		ftSingle,
		ftDouble,
		ftExtended,
		ftComp,
		ftCurr
	}
	internal enum TFloatFormat : byte
	{
		ffGeneral,
		ffExponent,
		ffFixed,
		ffNumber,
		ffCurrency
	}
	internal enum TVariantRelationship : byte
	{
		vrEqual,
		vrLessThan,
		vrGreaterThan,
		vrNotEqual
	}
	internal enum TSimpleType : byte
	{
		stErr,
		stEmp,
		stNul,
		stBoo,
		stI32,
		stU32,
		stI64,
		stU64,
		stDec,
		stDtm,
		stDbl,
		stStr,
		stObj
	}
	internal enum TListAssignOp : byte
	{
		laCopy,
		laAnd,
		laOr,
		laXor,
		laSrcUnique,
		laDestUnique
	}
	internal delegate void TReferenceNameEvent(TReader Reader, ref string Name);
	internal enum TIntfFlag : byte
	{
		ifHasGuid,
		ifDispInterface,
		ifDispatch
	}
	/// <summary>
	/// Bit for bit the same as TIntfFlagsBase, so values cast across without change.
	/// </summary>
	[TSetElementType(typeof(TIntfFlag))]
	[Flags]
	[Serializable]
	internal enum TIntfFlags : byte
	{
		ifHasGuid = 1,
		ifDispInterface = 2,
		ifDispatch = 4
	}
	[Flags]
	[Serializable]
	[TSetElementType(typeof(TIntfFlag))]
	internal enum TIntfFlagsBase : byte
	{
		ifHasGuid = 1,
		ifDispInterface = 2,
		ifDispatch = 4
	}
	internal enum TFilerFlag : byte
	{
		ffInherited,
		ffChildPos,
		ffInline
	}
	[TSetElementType(typeof(TFilerFlag))]
	[Flags]
	[Serializable]
	internal enum TFilerFlags : byte
	{
		/// <summary>
		/// ffInherited, ffChildPos and ffInline have ordinals 0, 1 and 2 in TFilerFlag, giving the
		/// bits 1, 2 and 4.
		/// </summary>
		ffInherited = 1,
		ffChildPos = 2,
		ffInline = 4
	}
	internal delegate void TGetStrProc(string S);
	internal delegate void TReaderProc(TReader Reader);
	/// <summary>
	/// The handler sets Handled through the ref parameter, and the caller reads the result from its
	/// own variable.
	/// </summary>
	internal delegate void TReaderError(TReader Reader, string Message, ref bool Handled);
	internal delegate void TParserErrorEvent(object Sender, string Message, ref bool Handled);
	internal delegate void TReadComponentsProc(System.ComponentModel.Component Component);
	internal delegate void TSetNameEvent(TReader Reader, System.ComponentModel.Component Component, ref string Name);
	internal delegate void TFindComponentClassEvent(TReader Reader, string ClassName, [TAliasType(typeof(ap))] ref ap ComponentClass);
	internal delegate void TFindComponentInstanceEvent(TReader Reader, string Name, ref object Instance);
	internal delegate System.ComponentModel.Component TFindGlobalComponent(string Name);
	internal delegate void TGetClass([TAliasType(typeof(ap))] ap AClass);
	internal delegate void TGetLookupInfoEvent(ref System.MarshalByRefObject Ancestor, ref System.ComponentModel.Component Root, ref System.ComponentModel.Component LookupRoot, ref System.ComponentModel.Component RootAncestor);
	internal delegate void TFindAncestorEvent(TWriter Writer, System.ComponentModel.Component Component, string Name, ref System.ComponentModel.Component Ancestor, ref System.ComponentModel.Component RootAncestor);
	internal delegate void TObjectTextConvertProc(TStream Input, TStream Output);
	internal delegate void TWriterProc(TWriter Writer);
	internal enum TMethodKind : byte
	{
		mkProcedure,
		mkFunction,
		mkConstructor,
		mkDestructor,
		mkClassProcedure,
		mkClassFunction,
		mkClassConstructor,
		mkOperatorOverload,
		mkSafeProcedure,
		mkSafeFunction
	}
	internal enum TOrdType : byte
	{
		otSByte,
		otUByte,
		otSWord,
		otUWord,
		otSLong,
		otULong
	}
	internal delegate void TGetModuleProc(string FileName, string UnitName, string FormName, string DesignClass, TStrings CoClasses);
	internal delegate void TFindMethodEvent(TReader Reader, string MethodName, ref System.Reflection.MemberInfo Address, ref bool Error);
	internal delegate void TFindMethodInstanceEvent(TReader Reader, string MethodName, ref TMethod Method, ref bool Error);
	internal delegate void TFindMethodNameEvent(TWriter Writer, TMethod Method, ref string MethodName);
	internal enum TTypeKind : byte
	{
		tkUnknown,
		tkInteger,
		tkChar,
		tkEnumeration,
		tkFloat,
		tkString,
		tkSet,
		tkClass,
		tkMethod,
		tkWChar,
		tkLString,
		tkWString,
		tkVariant,
		tkArray,
		tkRecord,
		tkInterface,
		tkInt64,
		tkDynArray
	}
	/// <summary>
	/// There are eighteen element kinds; tkDynArray has ordinal 17 and therefore the bit 0x20000,
	/// which needs more than 16 bits, so the storage is uint.
	/// </summary>
	[TSetElementType(typeof(TTypeKind))]
	[Flags]
	[Serializable]
	internal enum TTypeKinds : uint
	{
		tkUnknown = 1u,
		tkInteger = 2u,
		tkChar = 4u,
		tkEnumeration = 8u,
		tkFloat = 0x10u,
		tkString = 0x20u,
		tkSet = 0x40u,
		tkClass = 0x80u,
		tkMethod = 0x100u,
		tkWChar = 0x200u,
		tkLString = 0x400u,
		tkWString = 0x800u,
		tkVariant = 0x1000u,
		tkArray = 0x2000u,
		tkRecord = 0x4000u,
		tkInterface = 0x8000u,
		tkInt64 = 0x10000u,
		tkDynArray = 0x20000u
	}
	/// <summary>
	/// The implicit ordinals run from vaNull = 0 to vaDouble = 21. Any number stored from these
	/// values changes meaning if a member is inserted.
	/// </summary>
	internal enum TValueType : byte
	{
		vaNull,
		vaList,
		vaInt8,
		vaInt16,
		vaInt32,
		vaExtended,
		vaString,
		vaIdent,
		vaFalse,
		vaTrue,
		vaBinary,
		vaSet,
		vaLString,
		vaNil,
		vaCollection,
		vaSingle,
		vaCurrency,
		vaDate,
		vaWString,
		vaInt64,
		vaUTF8String,
		vaDouble
	}
	internal enum TPaymentTime : byte
	{
		ptEndOfPeriod,
		ptStartOfPeriod
	}
	internal enum tagREGKIND : byte
	{
		REGKIND_DEFAULT,
		REGKIND_REGISTER,
		REGKIND_NONE
	}
}
