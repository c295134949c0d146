/*
 * Declares internal enums, flag sets, callback delegate signatures and COM interface definitions
 * in the Borland.Vcl namespace, with no executable logic of its own. Plain enums are backed by a
 * byte and take implicit ordinals from zero in declaration order. Each [Flags] enum names its
 * element enum in TSetElementType, and for the pairs declared in full here each flag's value is 1
 * shifted left by the matching element's ordinal. The delegates give managed shapes to native
 * callbacks, often marking uint handle parameters with HDC or HWND and returning LongBool. The
 * ComImport interfaces are bound to fixed interface GUIDs and mark every method PreserveSig, so a
 * failing call hands back its status as an int rather than throwing.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.Versioning;
using Borland.Delphi;
using System.Runtime.CompilerServices;

namespace Borland.Vcl
{
    /// <summary>
    /// The members get implicit ordinals 0, 1 and 2, so the numeric value of each one depends only
    /// on its position in this list.
    /// </summary>
    internal enum TAclInformationClass : byte
    {
        /// <summary>
        /// This member takes ordinal 0, which puts AclRevisionInformation at 1 and
        /// AclSizeInformation at 2; removing or moving it would renumber both.
        /// </summary>
        AclInfoPad,
        AclRevisionInformation,
        AclSizeInformation
    }

    /// <summary>
    /// A field of this type that is never assigned holds 0, which is taLeftJustify.
    /// </summary>
    internal enum TAlignment : byte
    {
        taLeftJustify,
        taRightJustify,
        taCenter
    }

    /// <summary>
    /// Component is passed by ref, so a handler can assign a different instance and the caller
    /// continues with whatever the handler leaves there.
    /// </summary>
    internal delegate void TAncestorNotFoundEvent(TReader Reader, string ComponentName, [TAliasType(typeof(ap))] ap ComponentClass, ref Component Component);

    /// <summary>
    /// The four modes are stored in one byte with ordinals 0 to 3, and bdLeftToRight is the zero
    /// default.
    /// </summary>
    internal enum TBiDiMode : byte
    {
        bdLeftToRight,
        bdRightToLeft,
        bdRightToLeftNoAlign,
        bdRightToLeftReadingOnly
    }

    /// <summary>
    /// bsrAsIs is ordinal 0, so a zero-initialized value of this type selects it.
    /// </summary>
    internal enum TBooleanToStringRule : byte
    {
        bsrAsIs,
        bsrLower,
        bsrUpper
    }

    /// <summary>
    /// AContinue is an out parameter, so the compiler makes every handler assign it before
    /// returning.
    /// </summary>
    internal delegate void TBucketEvent(object AItem, object AData, out bool AContinue);

    /// <summary>
    /// The number in each name is 2 raised to the member's ordinal plus one: bl2 is 0, bl16 is 3
    /// (2^4 = 16) and bl256 is 7. Code that turns a member into a count must work from this
    /// ordinal, and inserting a member would break the relation for all later ones.
    /// </summary>
    internal enum TBucketListSizes : byte
    {
        bl2,
        bl4,
        bl8,
        bl16,
        bl32,
        bl64,
        bl128,
        bl256
    }

    /// <summary>
    /// Same callback shape as TBucketEvent with an extra leading AInfo argument, and AContinue must
    /// likewise be assigned before the handler returns.
    /// </summary>
    internal delegate void TBucketProc(object AInfo, object AItem, object AData, out bool AContinue);

    /// <summary>
    /// The ordinals 0, 1 and 2 of these elements are the bit positions used by TCachedDataBits
    /// below.
    /// </summary>
    internal enum TCachedDataBit : byte
    {
        ciMinValue,
        ciMaxValue,
        ciParams
    }

    /// <summary>
    /// Each flag is 1 shifted by its element's ordinal, so ciParams, ordinal 2, is 4, and the set
    /// {ciMinValue, ciParams} is stored as 1 | 4 = 5.
    /// </summary>
    [Flags]
    [Serializable]
    [TSetElementType(typeof(TCachedDataBit))]
    internal enum TCachedDataBits : byte
    {
        ciMinValue = 1,
        ciMaxValue = 2,
        ciParams = 4
    }

    /// <summary>
    /// cnAdded is ordinal 0, cnExtracting 1 and cnDeleting 2, in declaration order.
    /// </summary>
    internal enum TCollectionNotification : byte
    {
        cnAdded,
        cnExtracting,
        cnDeleting
    }

    /// <summary>
    /// Seven elements with ordinals 0 to 6 that supply the bit positions of TComStateFlags.
    /// </summary>
    internal enum TComStateFlag : byte
    {
        fCtlHold,
        fDsrHold,
        fRlsHold,
        fXoffHold,
        fXOffSent,
        fEof,
        fTxim
    }

    /// <summary>
    /// Flags run from 1 for fCtlHold (ordinal 0) to 64 for fTxim (ordinal 6), so the full set is
    /// 127 and only the byte's top bit, 128, is still free.
    /// </summary>
    [Flags]
    [Serializable]
    [TSetElementType(typeof(TComStateFlag))]
    internal enum TComStateFlags : byte
    {
        fCtlHold = 1,
        fDsrHold = 2,
        fRlsHold = 4,
        fXoffHold = 8,
        fXOffSent = 16,
        fEof = 32,
        fTxim = 64
    }

    /// <summary>
    /// Takes two strings and returns a bool, so any text comparison rule can be plugged in where
    /// this type is expected.
    /// </summary>
    internal delegate bool TCompareTextProc(string AText, string AOther);

    internal delegate void TComponentListNexusEvent(object Sender, Component AComponent);

    /// <summary>
    /// The twelve flags reach 2048, which is past a byte, so the set is stored in a ushort; for
    /// example csLoading together with csReading is 1 | 2 = 3.
    /// </summary>
    [Flags]
    [Serializable]
    [TSetElementType(typeof(fe))]
    internal enum TComponentState : ushort
    {
        csLoading = 1,
        csReading = 2,
        csWriting = 4,
        csDestroying = 8,
        csDesigning = 16,
        csAncestor = 32,
        csUpdating = 64,
        csFixups = 128,
        csFreeNotification = 256,
        csInline = 512,
        csDesignInstance = 1024,
        csNotificationSent = 2048
    }

    /// <summary>
    /// Four single-bit flags, 1 to 8, so any combination fits in the byte backing, at most 15.
    /// </summary>
    [Flags]
    [Serializable]
    [TSetElementType(typeof(fd))]
    internal enum TComponentStyle : byte
    {
        csInheritable = 1,
        csCheckPropAvail = 2,
        csSubComponent = 4,
        csTransient = 8
    }

    /// <summary>
    /// Returns LongBool and takes an int; IViewObject.Draw accepts a delegate of this type together
    /// with a dwContinue value of the same int type.
    /// </summary>
    internal delegate LongBool TContinueFunc(int dwContinue);

    internal delegate void TCreateComponentEvent(TReader Reader, [TAliasType(typeof(ap))] ap ComponentClass, ref Component Component);

    /// <summary>
    /// The return value is marked as an HRESULT status, and the delegate takes no arguments.
    /// </summary>
    [return: HRESULT]
    internal delegate int TDLLCanUnloadNow();

    /// <summary>
    /// The class id and interface id are taken by value, and the resulting object comes back
    /// through the out parameter pv, which the delegate must assign.
    /// </summary>
    [return: HRESULT]
    internal delegate int TDLLGetClassObject(Guid clsid, Guid iid, out object pv);

    [return: HRESULT]
    internal delegate int TDLLRegisterServer();

    [return: HRESULT]
    internal delegate int TDLLUnregisterServer();

    /// <summary>
    /// doMDY is ordinal 0, so it is what an unassigned value of this type holds.
    /// </summary>
    internal enum TDateOrder : byte
    {
        doMDY,
        doDMY,
        doYMD
    }

    /// <summary>
    /// dupIgnore is ordinal 0, so it is the value an uninitialized field of this type holds.
    /// </summary>
    internal enum TDuplicates : byte
    {
        dupIgnore,
        dupAccept,
        dupError
    }

    internal delegate void TFNAPCProc(uint dwParam);

    /// <summary>
    /// The device context arrives as a uint marked HDC, and the result is a LongBool.
    /// </summary>
    internal delegate LongBool TFNAbortProc([HDC] uint DC, int p2);

    internal delegate int TFNCalInfoEnumProc(IntPtr p1);

    internal delegate int TFNCodepageEnumProc(IntPtr p1);

    internal delegate int TFNDateFmtEnumProc(IntPtr p1);

    [return: HRESULT]
    internal delegate int TFNDeferredFillIn(IntPtr ExInfo);

    /// <summary>
    /// DevMode is passed by ref, so the callee works on the caller's structure instead of a
    /// separate value.
    /// </summary>
    internal delegate uint TFNDevCaps(string DeviceName, string Port, uint Index, string Output, ref _devicemode DevMode);

    /// <summary>
    /// Two separate _devicemode structures are passed by ref, the output one before the input one,
    /// so arguments must be supplied in that order.
    /// </summary>
    internal delegate uint TFNDevMode([HWND] uint Wnd, [HMODULE] int Driver, ref _devicemode DevModeOutput, string DeciveName, string Port, ref _devicemode DevModeInput, string Profile, uint Mode);

    internal delegate LongBool TFNDlgProc([HWND] uint p1, uint p2, int p3, int p4);

    internal delegate LongBool TFNDrawStateProc([HDC] uint hdc, int lData, int wData, int cx, int cy);

    internal delegate int TFNEditWordBreakProc(string lpch, int ichCurrent, int cch, int code);

    internal delegate int TFNEnhMFEnumProc([HDC] uint DC, ref tagHANDLETABLE p2, ref tagENHMETARECORD p3, int p4, int p5);

    internal delegate uint TFNExportFunc(IntPtr pbData, IntPtr pvCallbackContext, uint ulLength);

    internal delegate IntPtr TFNFiberStartRoutine(IntPtr lpFiberParameter);

    /// <summary>
    /// The font enumeration callbacks come in plain, A and W forms, each taking the tag structures
    /// with the same suffix, so a delegate and its structures must be changed together.
    /// </summary>
    internal delegate int TFNFontEnumExDVProc(ref tagENUMLOGFONTEXDV logfont, ref tagNEWTEXTMETRIC textmetric, uint FontType, int lParam);

    internal delegate int TFNFontEnumExDVProcA(ref tagENUMLOGFONTEXDVA logfont, ref tagNEWTEXTMETRICA textmetric, uint FontType, int lParam);

    internal delegate int TFNFontEnumExDVProcW(ref tagENUMLOGFONTEXDVW logfont, ref tagNEWTEXTMETRICW textmetric, uint FontType, int lParam);

    internal delegate int TFNFontEnumExProc(ref tagENUMLOGFONTEX logfont, ref tagNEWTEXTMETRIC textmetric, uint FontType, int lParam);

    internal delegate int TFNFontEnumExProcA(ref tagENUMLOGFONTEXA logfont, ref tagNEWTEXTMETRICA textmetric, uint FontType, int lParam);

    internal delegate int TFNFontEnumExProcW(ref tagENUMLOGFONTEXW logfont, ref tagNEWTEXTMETRICW textmetric, uint FontType, int lParam);

    internal delegate int TFNGObjEnumProc(IntPtr lpvoid, int lparam);

    /// <summary>
    /// pszBuffer is a StringBuilder, so the callee can write into it, and cbBuffer carries the size
    /// of that buffer.
    /// </summary>
    internal delegate uint TFNGetProfilePath(string pszUsername, StringBuilder pszBuffer, uint cbBuffer);

    internal delegate LongBool TFNGrayStringProc([HDC] uint DC, int p2, int p3);

    internal delegate LongBool TFNHandlerRoutine(uint CtrlType);

    internal delegate int TFNHookProc(int code, int wparam, int lparam);

    internal delegate int TFNICMEnumProc(string p1, int p2);

    internal delegate uint TFNImportFunc(IntPtr pbData, IntPtr pvCallbackContext, uint ulLength);

    internal delegate void TFNLineDDAProc(int p1, int p2, int lparam);

    internal delegate int TFNLocaleEnumProc(IntPtr p1);

    internal delegate int TFNMFEnumProc([HDC] uint DC, ref tagHANDLETABLE p2, ref tagMETARECORD p3, int p4, int p5);

    /// <summary>
    /// Unlike TFNHookProc above, the last argument is an IntPtr rather than an int.
    /// </summary>
    internal delegate int TFNMsgHookProc(int code, int wparam, IntPtr lparam);

    internal delegate LongBool TFNNameEnumProc(string p1, int p2);

    internal delegate int TFNOldFontEnumProc(ref tagLOGFONT logfont, ref tagTEXTMETRIC textmetric, uint dword, int lparam);

    internal delegate int TFNOldFontEnumProcA(ref tagLOGFONTA logfont, ref tagTEXTMETRICA textmetric, uint dword, int lparam);

    internal delegate int TFNOldFontEnumProcW(ref tagLOGFONTW logfont, ref tagTEXTMETRICW textmetric, uint dword, int lparam);

    internal delegate LongBool TFNProcessPolicies(string pszPath, string pszUsername, string pszComputerName, uint dwFlags);

    /// <summary>
    /// File sizes and byte counts are long, so values beyond 32-bit range pass through, while
    /// lpData is an opaque IntPtr handed back unchanged to the callback.
    /// </summary>
    internal delegate uint TFNProgressRoutine(long TotalFileSize, long TotalBytesTransferred, long StreamSize, long StreamBytesTransferred, uint dwStreamNumber, uint dwCallbackReason, int hSourceFile, int hDestinationFile, IntPtr lpData);

    internal delegate LongBool TFNPropEnumProc([HWND] uint p1, string p2, int p3);

    /// <summary>
    /// Methods of an IUnknown-based ComImport interface map to vtable slots in declaration order,
    /// so reordering, adding or removing a member shifts every later slot and calls land on the
    /// wrong native method.
    /// </summary>
    [ComImport]
    [Guid("00020412-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ITypeInfo2
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeAttr(out IntPtr ptypeattr);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeComp(out ITypeComp tcomp);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetFuncDesc(int index, out IntPtr pfuncdesc);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetVarDesc(int index, out IntPtr pvardesc);

        /// <summary>
        /// SizeParamIndex = 2 counts parameters from zero (memid 0, rgbstrNames 1, cMaxNames 2), so
        /// cMaxNames sets how many names are marshaled back, and cNames reports how many were
        /// filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetNames(int memid, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] string[] rgbstrNames, int cMaxNames, out int cNames);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetRefTypeOfImplType(int index, out uint reftype);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetImplTypeFlags(int index, out int impltypeflags);

        /// <summary>
        /// Both arrays take their length from cNames (parameter index 1), so rgmemid must have at
        /// least as many entries as rgpszNames.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetIDsOfNames([In] [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 1)] string[] rgpszNames, int cNames, [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] params int[] rgmemid);

        /// <summary>
        /// pvInstance is marshaled as a bare IUnknown, and dispParams is passed by ref so the
        /// callee reads the caller's structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Invoke([MarshalAs(UnmanagedType.IUnknown)] object pvInstance, int memid, ushort flags, ref tagDISPPARAMS dispParams, out object varResult, out tagEXCEPINFO excepInfo, out int argErr);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDocumentation(int memid, out string pbstrName, out string pbstrDocString, out int pdwHelpContext, out string pbstrHelpFile);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDllEntry(int memid, int invkind, out string bstrDllName, out string bstrName, out ushort wOrdinal);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetRefTypeInfo(uint reftype, out ITypeInfo tinfo);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int AddressOfMember(int memid, int invkind, out IntPtr ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int CreateInstance([MarshalAs(UnmanagedType.IUnknown)] object unkOuter, ref Guid iid, [MarshalAs(UnmanagedType.IUnknown)] out object vObj);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetMops(int memid, out string bstrMops);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetContainingTypeLib(out ITypeLib tlib, out int pindex);

        /// <summary>
        /// Each pointer obtained from GetTypeAttr is handed back through this method so it is
        /// released on the native side; GetFuncDesc and GetVarDesc pair with the two release
        /// methods that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ReleaseTypeAttr(IntPtr ptypeattr);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ReleaseFuncDesc(IntPtr pfuncdesc);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ReleaseVarDesc(IntPtr pvardesc);

        /// <summary>
        /// Members from here on extend the set above; since this interface inherits nothing in C#,
        /// that earlier set is declared first in the same order so these land in the following
        /// slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeKind(out uint pTypeKind);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeFlags(out int pTypeFlags);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetFuncIndexOfMemId(int memid, int invKind, out uint pFuncIndex);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetVarIndexOfMemId(int memid, out uint pVarIndex);

        /// <summary>
        /// Marshaling the Guid as LPStruct passes a pointer to it, not the 16 bytes by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetCustData([MarshalAs(UnmanagedType.LPStruct)] Guid guid, out object pVarVal);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetFuncCustData(uint index, [MarshalAs(UnmanagedType.LPStruct)] Guid guid, out object pVarVal);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetParamCustData(uint indexFunc, uint indexParam, [MarshalAs(UnmanagedType.LPStruct)] Guid guid, out object pVarVal);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetVarCustData(uint index, [MarshalAs(UnmanagedType.LPStruct)] Guid guid, out object pVarVal);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetImplTypeCustData(uint index, [MarshalAs(UnmanagedType.LPStruct)] Guid guid, out object pVarVal);

        /// <summary>
        /// The help string and DLL name come back as BSTRs converted to strings, while
        /// pdwHelpStringContext stays a raw IntPtr whose target memory the caller provides.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDocumentation2(int memid, uint lcid, [MarshalAs(UnmanagedType.BStr)] out string pbstrHelpString, IntPtr pdwHelpStringContext, [MarshalAs(UnmanagedType.BStr)] out string pbstrHelpStringDll);

        /// <summary>
        /// The out tagCUSTDATA is filled by the callee; the other GetAll methods below return the
        /// same structure for a function, parameter, variable or implemented type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetAllCustData(out tagCUSTDATA pCustData);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetAllFuncCustData(uint index, out tagCUSTDATA pCustData);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetAllParamCustData(uint indexFunc, uint indexParam, out tagCUSTDATA pCustData);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetAllVarCustData(uint index, out tagCUSTDATA pCustData);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetAllImplTypeCustData(uint index, out tagCUSTDATA pCustData);
    }

    [ComImport]
    [Guid("00020402-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ITypeLib
    {
        /// <summary>
        /// Returns the count directly as an int instead of a status, so a negative value is not an
        /// error code here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetTypeInfoCount();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeInfo(int index, out ITypeInfo tinfo);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeInfoType(int index, out uint tkind);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeInfoOfGuid([MarshalAs(UnmanagedType.LPStruct)] Guid guid, out ITypeInfo tinfo);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetLibAttr(out IntPtr ptlibattr);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeComp(out ITypeComp tcomp);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDocumentation(int index, out string pbstrName, out string pbstrDocString, out int pdwHelpContext, out string pbstrHelpFile);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int IsName([MarshalAs(UnmanagedType.LPWStr)] string szNameBuf, int lHashVal, out LongBool fName);

        /// <summary>
        /// Both arrays are plain LPArrays with no size index, so the caller allocates them and
        /// pcFound reports how many entries were written.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int FindName([MarshalAs(UnmanagedType.LPWStr)] string szNameBuf, int lHashVal, [Out] [MarshalAs(UnmanagedType.LPArray)] ITypeInfo[] rgptinfo, [Out] [MarshalAs(UnmanagedType.LPArray)] int[] rgmemid, out ushort pcFound);

        /// <summary>
        /// Releases the pointer that GetLibAttr returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ReleaseTLibAttr(IntPtr ptlibattr);
    }

    /// <summary>
    /// Declares every ITypeLib member first, in the same order, followed by its own members
    /// starting at GetCustData, because the C# interface inherits nothing and slots follow
    /// declaration order.
    /// </summary>
    [ComImport]
    [Guid("00020411-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ITypeLib2
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetTypeInfoCount();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeInfo(int index, out ITypeInfo tinfo);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeInfoType(int index, out uint tkind);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeInfoOfGuid([MarshalAs(UnmanagedType.LPStruct)] Guid guid, out ITypeInfo tinfo);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetLibAttr(out IntPtr ptlibattr);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetTypeComp(out ITypeComp tcomp);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDocumentation(int index, out string pbstrName, out string pbstrDocString, out int pdwHelpContext, out string pbstrHelpFile);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int IsName([MarshalAs(UnmanagedType.LPWStr)] string szNameBuf, int lHashVal, out LongBool fName);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int FindName([MarshalAs(UnmanagedType.LPWStr)] string szNameBuf, int lHashVal, [Out] [MarshalAs(UnmanagedType.LPArray)] ITypeInfo[] rgptinfo, [Out] [MarshalAs(UnmanagedType.LPArray)] int[] rgmemid, out ushort pcFound);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ReleaseTLibAttr(IntPtr ptlibattr);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetCustData([MarshalAs(UnmanagedType.LPStruct)] Guid guid, out object pVarVal);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetLibStatistics(IntPtr pcUniqueNames, out int pcchUniqueNames);

        /// <summary>
        /// Unlike ITypeInfo2.GetDocumentation2, the last two parameters here are raw IntPtrs, so
        /// nothing is converted back for them and the caller reads the memory itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDocumentation2(int index, uint lcid, [MarshalAs(UnmanagedType.BStr)] out string pbstrHelpString, IntPtr pdwHelpStringContext, IntPtr pbstrHelpStringDll);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetAllCustData(out tagCUSTDATA pCustData);
    }

    /// <summary>
    /// Draw takes a TContinueFunc that the native side may call back during drawing, passing the
    /// dwContinue value supplied alongside it.
    /// </summary>
    [ComImport]
    [Guid("0000010D-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IViewObject
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Draw(int dwDrawAspect, int lindex, IntPtr pvAspect, IntPtr ptd, [HDC] uint hicTargetDev, [HDC] uint hdcDraw, IntPtr prcBounds, IntPtr prcWBounds, TContinueFunc fnContinue, int dwContinue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetColorSet(int dwDrawAspect, int lindex, IntPtr pvAspect, IntPtr ptd, [HDC] uint hicTargetDev, out IntPtr colorSet);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Freeze(int dwDrawAspect, int lindex, IntPtr pvAspect, out int dwFreeze);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Unfreeze(int dwFreeze);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int SetAdvise(int aspects, int advf, [In] [MarshalAs(UnmanagedType.Interface)] IAdviseSink advSink);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetAdvise(IntPtr pAspects, IntPtr pAdvf, out IAdviseSink advSink);
    }

    /// <summary>
    /// Repeats the six IViewObject methods in the same order and adds GetExtent last, so the slot
    /// layout matches the shorter interface up to that point.
    /// </summary>
    [ComImport]
    [Guid("00000127-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IViewObject2
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Draw(int dwDrawAspect, int lindex, IntPtr pvAspect, IntPtr ptd, [HDC] uint hicTargetDev, [HDC] uint hdcDraw, IntPtr prcBounds, IntPtr prcWBounds, TContinueFunc fnContinue, int dwContinue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetColorSet(int dwDrawAspect, int lindex, IntPtr pvAspect, IntPtr ptd, [HDC] uint hicTargetDev, out IntPtr colorSet);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Freeze(int dwDrawAspect, int lindex, IntPtr pvAspect, out int dwFreeze);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Unfreeze(int dwFreeze);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int SetAdvise(int aspects, int advf, [In] [MarshalAs(UnmanagedType.Interface)] IAdviseSink advSink);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetAdvise(IntPtr pAspects, IntPtr pAdvf, out IAdviseSink advSink);

        /// <summary>
        /// The extent comes back as a TPoint through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetExtent(int dwDrawAspect, int lindex, IntPtr ptd, out TPoint size);
    }

    /// <summary>
    /// Neither method carries the HRESULT attribute, so each int result is returned as is.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("A35E20C2-837D-11D0-9E9F-00A02457621F")]
    internal interface IWeakRef
    {
        /// <summary>
        /// delta is a signed int, so the same call can raise or lower the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int ChangeWeakCount(int delta);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int ReleaseKeepAlive([MarshalAs(UnmanagedType.IUnknown)] object unkReleased, int reserved);

    }
}
