/*
 * Declares the one native call this code makes into the OLE automation library, VariantClear, plus
 * a private nested class of static fields named after alternate type names, and a static
 * constructor that makes sure dependent units are initialized first.
 * WinUtils.FinalizeNativeVariants calls VariantClear on each 16-byte variant slot of a native
 * buffer before that buffer is freed. The static constructor runs the class constructors of
 * System, Messages, Windows and Types in that order, then calls the empty InitializeUnit.
 * WinUtils' own static constructor also forces this one to run, so the same ordering holds when
 * that unit starts.
 */
using Borland.Delphi;
using Borland.Delphi.Runtime;
using Borland.Delphi.Units;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
namespace Borland.Vcl.Units
{
	#region ActiveX unit
	/// <summary>
	/// Because the class declares an explicit static constructor, the first access to any of its
	/// static members runs that constructor. That means a call to VariantClear also forces the
	/// dependent units below to initialize first.
	/// </summary>
	internal static class ActiveX
	{
		#region OleAutomation

		/// <summary>
		/// VariantClear from oleaut32 releases whatever the VARIANT at the given address owns, then
		/// marks it empty. The argument is a raw address, so the caller owns the memory and must
		/// point at a valid, initialized VARIANT. SuppressUnmanagedCodeSecurity removes the
		/// code-access-security stack walk on every call, which matters because WinUtils calls this
		/// once per slot in a loop. The int result is an HRESULT, with zero meaning success.
		/// </summary>
		[DllImport("oleaut32.dll", CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
		[return: HRESULT]
		internal static extern int VariantClear(IntPtr varg);

		#endregion

		/// <summary>
		/// Nested, private and static, so only code inside ActiveX can reach these fields. The
		/// nested class has its own type initializer, and ActiveX's static constructor does not run
		/// it. Its field initializers only run when one of its own fields is first touched.
		/// </summary>
		private static class TypeAliases
		{
			/// <summary>
			/// Each field is a separate static variable named after an alternate type name and
			/// holding that type's default value. Fields that share a type, such as these two TRect
			/// fields, are independent copies, so writing one leaves the others unchanged.
			/// </summary>
			public static TRect BORDERWIDTHS = default(TRect);
			public static TRect TBorderWidths = default(TRect);
			/// <summary>
			/// Array-typed fields such as this one and the next two have no initializer, so they
			/// stay null until something assigns them. Code that reads them must handle null rather
			/// than expect an empty array.
			/// </summary>
			public static int[] TResultList;
			public static object[] TUnknownList;
			public static IntPtr[] TOleStrList;
			/// <summary>
			/// Guid fields start as Guid.Empty, the all-zero identifier, which is also what
			/// default(Guid) would give.
			/// </summary>
			public static Guid TIID = Guid.Empty;
			public static Guid TCLSID = Guid.Empty;
			/// <summary>
			/// The first field in this group reuses the struct's own name as the field name. That
			/// is legal because a field and a type live in different lookup contexts, but inside
			/// this class the bare name refers to the field.
			/// </summary>
			public static _OBJECTID _OBJECTID = default(_OBJECTID);
			public static _OBJECTID TObjectID = default(_OBJECTID);
			public static _OBJECTID OBJECTID = default(_OBJECTID);
			public static Guid FMTID = Guid.Empty;
			public static Guid TFmtID = Guid.Empty;
			public static tagTEXTMETRICW TTextMetricOle = default(tagTEXTMETRICW);
			public static _COSERVERINFO _COSERVERINFO = default(_COSERVERINFO);
			public static _COSERVERINFO TCoServerInfo = default(_COSERVERINFO);
			public static _COSERVERINFO COSERVERINFO = default(_COSERVERINFO);
			public static tagMULTI_QI tagMULTI_QI = default(tagMULTI_QI);
			public static tagMULTI_QI TMultiQI = default(tagMULTI_QI);
			public static tagMULTI_QI MULTI_QI = default(tagMULTI_QI);
			public static tagMULTI_QI[] TMultiQIArray;
			public static tagSAFEARRAYBOUND tagSAFEARRAYBOUND = default(tagSAFEARRAYBOUND);
			public static tagSAFEARRAYBOUND TSafeArrayBound = default(tagSAFEARRAYBOUND);
			public static tagSAFEARRAYBOUND SAFEARRAYBOUND = default(tagSAFEARRAYBOUND);
			/// <summary>
			/// An IntPtr field initialized to default(IntPtr) holds IntPtr.Zero, a null native
			/// address, and owns no unmanaged memory.
			/// </summary>
			public static IntPtr PSafeArray = default(IntPtr);
			public static tagSAFEARRAY tagSAFEARRAY = default(tagSAFEARRAY);
			public static tagSAFEARRAY TSafeArray = default(tagSAFEARRAY);
			public static tagSAFEARRAY SAFEARRAY = default(tagSAFEARRAY);
			/// <summary>
			/// These WordBool fields start at default(WordBool), the zero value of that struct.
			/// </summary>
			public static Borland.Delphi.WordBool TOleBool = default(Borland.Delphi.WordBool);
			public static Borland.Delphi.WordBool OLE_OPTEXCLUSIVE = default(Borland.Delphi.WordBool);
			public static Borland.Delphi.WordBool OLE_CANCELBOOL = default(Borland.Delphi.WordBool);
			public static Borland.Delphi.WordBool OLE_ENABLEDEFAULTBOOL = default(Borland.Delphi.WordBool);
			/// <summary>
			/// FONTSIZE is typed as Currency while the font style fields that follow are WordBool.
			/// Each field gets the default of its own declared type, not of a shared font type.
			/// </summary>
			public static Borland.Delphi.Currency FONTSIZE = default(Borland.Delphi.Currency);
			public static Borland.Delphi.WordBool FONTBOLD = default(Borland.Delphi.WordBool);
			public static Borland.Delphi.WordBool FONTITALIC = default(Borland.Delphi.WordBool);
			public static Borland.Delphi.WordBool FONTUNDERSCORE = default(Borland.Delphi.WordBool);
			public static Borland.Delphi.WordBool FONTSTRIKETHROUGH = default(Borland.Delphi.WordBool);
			/// <summary>
			/// Delegate-typed fields start as null, so invoking one without assigning it first
			/// throws NullReferenceException.
			/// </summary>
			public static TDLLRegisterServer TDLLRegisterServer = null;
			public static TDLLUnregisterServer TDLLUnregisterServer = null;
			public static tagPOINTF tagPOINTF = default(tagPOINTF);
			public static tagPOINTF TPointF = default(tagPOINTF);
			public static tagPOINTF POINTF = default(tagPOINTF);
			public static tagCONTROLINFO tagCONTROLINFO = default(tagCONTROLINFO);
			public static tagCONTROLINFO TControlInfo = default(tagCONTROLINFO);
			public static tagCONTROLINFO CONTROLINFO = default(tagCONTROLINFO);
			/// <summary>
			/// Interface-typed fields such as this one start as null and hold no COM reference, so
			/// nothing needs to be released for them.
			/// </summary>
			public static IClassFactory IClassFactory = null;
			public static IMarshal IMarshal = null;
			public static IMalloc IMalloc = null;
			public static IMallocSpy IMallocSpy = null;
			public static IStdMarshalInfo IStdMarshalInfo = null;
			public static IExternalConnection IExternalConnection = null;
			public static IWeakRef IWeakRef = null;
			public static IEnumUnknown IEnumUnknown = null;
			public static tagBIND_OPTS tagBIND_OPTS = default(tagBIND_OPTS);
			public static tagBIND_OPTS TBindOpts = default(tagBIND_OPTS);
			public static tagBIND_OPTS BIND_OPTS = default(tagBIND_OPTS);
			public static IBindCtx IBindCtx = null;
			public static IEnumMoniker IEnumMoniker = null;
			public static IRunnableObject IRunnableObject = null;
			public static IRunningObjectTable IRunningObjectTable = null;
			public static IPersist IPersist = null;
			public static IPersistStream IPersistStream = null;
			public static IMoniker IMoniker = null;
			public static IEnumString IEnumString = null;
			public static tagSTATSTG tagSTATSTG = default(tagSTATSTG);
			public static tagSTATSTG TStatStg = default(tagSTATSTG);
			public static tagSTATSTG STATSTG = default(tagSTATSTG);
			public static ISequentialStream ISequentialStream = null;
			public static IStream IStream = null;
			public static IEnumStatStg IEnumStatStg = null;
			public static IStorage IStorage = null;
			public static IPersistFile IPersistFile = null;
			public static IPersistStorage IPersistStorage = null;
			public static ILockBytes ILockBytes = null;
			public static tagDVTARGETDEVICE tagDVTARGETDEVICE = default(tagDVTARGETDEVICE);
			public static tagDVTARGETDEVICE TDVTargetDevice = default(tagDVTARGETDEVICE);
			public static tagDVTARGETDEVICE DVTARGETDEVICE = default(tagDVTARGETDEVICE);
			public static tagFORMATETC tagFORMATETC = default(tagFORMATETC);
			public static tagFORMATETC TFormatEtc = default(tagFORMATETC);
			public static tagFORMATETC FORMATETC = default(tagFORMATETC);
			/// <summary>
			/// This array field sits next to the three struct fields of its element type but, like
			/// the other array fields, stays null rather than holding an element array.
			/// </summary>
			public static tagFORMATETC[] TFormatEtcArray;
			public static IEnumFORMATETC IEnumFORMATETC = null;
			public static tagSTATDATA tagSTATDATA = default(tagSTATDATA);
			public static tagSTATDATA TStatData = default(tagSTATDATA);
			public static tagSTATDATA STATDATA = default(tagSTATDATA);
			public static IEnumSTATDATA IEnumSTATDATA = null;
			public static IRootStorage IRootStorage = null;
			public static tagRemSTGMEDIUM tagRemSTGMEDIUM = default(tagRemSTGMEDIUM);
			public static tagRemSTGMEDIUM TRemStgMedium = default(tagRemSTGMEDIUM);
			public static tagRemSTGMEDIUM RemSTGMEDIUM = default(tagRemSTGMEDIUM);
			public static tagSTGMEDIUM tagSTGMEDIUM = default(tagSTGMEDIUM);
			public static tagSTGMEDIUM TStgMedium = default(tagSTGMEDIUM);
			public static tagSTGMEDIUM STGMEDIUM = default(tagSTGMEDIUM);
			public static IAdviseSink IAdviseSink = null;
			public static IAdviseSink2 IAdviseSink2 = null;
			public static IDataObject IDataObject = null;
			public static IDataAdviseHolder IDataAdviseHolder = null;
			public static tagINTERFACEINFO tagINTERFACEINFO = default(tagINTERFACEINFO);
			public static tagINTERFACEINFO TInterfaceInfo = default(tagINTERFACEINFO);
			public static tagINTERFACEINFO INTERFACEINFO = default(tagINTERFACEINFO);
			public static IMessageFilter IMessageFilter = null;
			public static tagRPCOLEMESSAGE tagRPCOLEMESSAGE = default(tagRPCOLEMESSAGE);
			public static tagRPCOLEMESSAGE TRpcOleMessage = default(tagRPCOLEMESSAGE);
			public static tagRPCOLEMESSAGE RPCOLEMESSAGE = default(tagRPCOLEMESSAGE);
			public static IRpcChannelBuffer IRpcChannelBuffer = null;
			public static IRpcProxyBuffer IRpcProxyBuffer = null;
			public static IRpcStubBuffer IRpcStubBuffer = null;
			public static IPSFactoryBuffer IPSFactoryBuffer = null;
			public static IChannelHook IChannelHook = null;
			public static IFillLockBytes IFillLockBytes = null;
			/// <summary>
			/// This is a second IntPtr array alongside the earlier one. It is separate storage and
			/// also starts null.
			/// </summary>
			public static IntPtr[] TBStrList;
			public static tagDEC tagDEC = default(tagDEC);
			public static tagDEC TDecimal = default(tagDEC);
			public static tagDEC DECIMAL = default(tagDEC);
			public static tagBLOB tagBLOB = default(tagBLOB);
			public static tagBLOB TBlob = default(tagBLOB);
			public static tagBLOB BLOB = default(tagBLOB);
			public static tagCLIPDATA tagCLIPDATA = default(tagCLIPDATA);
			public static tagCLIPDATA TClipData = default(tagCLIPDATA);
			public static tagCLIPDATA CLIPDATA = default(tagCLIPDATA);
			public static tagCAUB tagCAUB = default(tagCAUB);
			public static tagCAUB CAUB = default(tagCAUB);
			public static tagCAUB TCAUB = default(tagCAUB);
			public static tagCAI tagCAI = default(tagCAI);
			public static tagCAI CAI = default(tagCAI);
			public static tagCAI TCAI = default(tagCAI);
			public static tagCAUI tagCAUI = default(tagCAUI);
			public static tagCAUI CAUI = default(tagCAUI);
			public static tagCAUI TCAUI = default(tagCAUI);
			public static tagCAL tagCAL = default(tagCAL);
			public static tagCAL CAL = default(tagCAL);
			public static tagCAL TCAL = default(tagCAL);
			public static tagCAUL tagCAUL = default(tagCAUL);
			public static tagCAUL CAUL = default(tagCAUL);
			public static tagCAUL TCAUL = default(tagCAUL);
			public static tagCAFLT tagCAFLT = default(tagCAFLT);
			public static tagCAFLT CAFLT = default(tagCAFLT);
			public static tagCAFLT TCAFLT = default(tagCAFLT);
			public static tagCADBL tagCADBL = default(tagCADBL);
			public static tagCADBL CADBL = default(tagCADBL);
			public static tagCADBL TCADBL = default(tagCADBL);
			public static tagCACY tagCACY = default(tagCACY);
			public static tagCACY CACY = default(tagCACY);
			public static tagCACY TCACY = default(tagCACY);
			public static tagCADATE tagCADATE = default(tagCADATE);
			public static tagCADATE CADATE = default(tagCADATE);
			public static tagCADATE TCADATE = default(tagCADATE);
			public static tagCABSTR tagCABSTR = default(tagCABSTR);
			public static tagCABSTR CABSTR = default(tagCABSTR);
			public static tagCABSTR TCABSTR = default(tagCABSTR);
			public static tagCABOOL tagCABOOL = default(tagCABOOL);
			public static tagCABOOL CABOOL = default(tagCABOOL);
			public static tagCABOOL TCABOOL = default(tagCABOOL);
			public static tagCASCODE tagCASCODE = default(tagCASCODE);
			public static tagCASCODE CASCODE = default(tagCASCODE);
			public static tagCASCODE TCASCODE = default(tagCASCODE);
			public static tagCAPROPVARIANT tagCAPROPVARIANT = default(tagCAPROPVARIANT);
			public static tagCAPROPVARIANT CAPROPVARIANT = default(tagCAPROPVARIANT);
			public static tagCAPROPVARIANT TCAPROPVARIANT = default(tagCAPROPVARIANT);
			public static tagCAH tagCAH = default(tagCAH);
			public static tagCAH CAH = default(tagCAH);
			public static tagCAH TCAH = default(tagCAH);
			public static tagCAUH tagCAUH = default(tagCAUH);
			public static tagCAUH CAUH = default(tagCAUH);
			public static tagCAUH TCAUH = default(tagCAUH);
			public static tagCALPSTR tagCALPSTR = default(tagCALPSTR);
			public static tagCALPSTR CALPSTR = default(tagCALPSTR);
			public static tagCALPSTR TCALPSTR = default(tagCALPSTR);
			public static tagCALPWSTR tagCALPWSTR = default(tagCALPWSTR);
			public static tagCALPWSTR CALPWSTR = default(tagCALPWSTR);
			public static tagCALPWSTR TCALPWSTR = default(tagCALPWSTR);
			public static tagCAFILETIME tagCAFILETIME = default(tagCAFILETIME);
			public static tagCAFILETIME CAFILETIME = default(tagCAFILETIME);
			public static tagCAFILETIME TCAFILETIME = default(tagCAFILETIME);
			public static tagCACLIPDATA tagCACLIPDATA = default(tagCACLIPDATA);
			public static tagCACLIPDATA CACLIPDATA = default(tagCACLIPDATA);
			public static tagCACLIPDATA TCACLIPDATA = default(tagCACLIPDATA);
			public static tagCACLSID tagCACLSID = default(tagCACLSID);
			public static tagCACLSID CACLSID = default(tagCACLSID);
			public static tagCACLSID TCACLSID = default(tagCACLSID);
			public static tagPROPVARIANT tagPROPVARIANT = default(tagPROPVARIANT);
			public static tagPROPVARIANT PROPVARIANT = default(tagPROPVARIANT);
			public static tagPROPVARIANT TPropVariant = default(tagPROPVARIANT);
			public static tagPROPSPEC tagPROPSPEC = default(tagPROPSPEC);
			public static tagPROPSPEC PROPSPEC = default(tagPROPSPEC);
			public static tagPROPSPEC TPropSpec = default(tagPROPSPEC);
			public static tagSTATPROPSTG tagSTATPROPSTG = default(tagSTATPROPSTG);
			public static tagSTATPROPSTG STATPROPSTG = default(tagSTATPROPSTG);
			public static tagSTATPROPSTG TStatPropStg = default(tagSTATPROPSTG);
			public static tagSTATPROPSETSTG tagSTATPROPSETSTG = default(tagSTATPROPSETSTG);
			public static tagSTATPROPSETSTG STATPROPSETSTG = default(tagSTATPROPSETSTG);
			public static tagSTATPROPSETSTG TStatPropSetStg = default(tagSTATPROPSETSTG);
			public static IEnumSTATPROPSTG IEnumSTATPROPSTG = null;
			public static IEnumSTATPROPSETSTG IEnumSTATPROPSETSTG = null;
			public static IPropertyStorage IPropertyStorage = null;
			public static IPropertySetStorage IPropertySetStorage = null;
			public static IGlobalInterfaceTable IGlobalInterfaceTable = null;
			public static tagVARIANT tagVARIANT = default(tagVARIANT);
			public static tagVARIANT TVariantArg = default(tagVARIANT);
			/// <summary>
			/// This array of tagVARIANT and the two int arrays after it have no initializer, so all
			/// three are null at start.
			/// </summary>
			public static tagVARIANT[] TVariantArgList;
			public static int[] TDispIDList;
			public static int[] TMemberIDList;
			public static tagTYPEDESC tagTYPEDESC = default(tagTYPEDESC);
			public static tagTYPEDESC TTypeDesc = default(tagTYPEDESC);
			public static tagTYPEDESC TYPEDESC = default(tagTYPEDESC);
			public static tagARRAYDESC tagARRAYDESC = default(tagARRAYDESC);
			public static tagARRAYDESC TArrayDesc = default(tagARRAYDESC);
			public static tagARRAYDESC ARRAYDESC = default(tagARRAYDESC);
			public static tagIDLDESC tagIDLDESC = default(tagIDLDESC);
			public static tagIDLDESC TIDLDesc = default(tagIDLDESC);
			public static tagIDLDESC IDLDESC = default(tagIDLDESC);
			public static tagPARAMDESCEX tagPARAMDESCEX = default(tagPARAMDESCEX);
			public static tagPARAMDESCEX TParamDescEx = default(tagPARAMDESCEX);
			public static tagPARAMDESCEX PARAMDESCEX = default(tagPARAMDESCEX);
			public static tagPARAMDESC tagPARAMDESC = default(tagPARAMDESC);
			public static tagPARAMDESC TParamDesc = default(tagPARAMDESC);
			public static tagPARAMDESC PARAMDESC = default(tagPARAMDESC);
			public static tagELEMDESC tagELEMDESC = default(tagELEMDESC);
			public static tagELEMDESC TElemDesc = default(tagELEMDESC);
			public static tagELEMDESC ELEMDESC = default(tagELEMDESC);
			public static tagELEMDESC[] TElemDescList;
			public static tagTYPEATTR tagTYPEATTR = default(tagTYPEATTR);
			public static tagTYPEATTR TTypeAttr = default(tagTYPEATTR);
			public static tagTYPEATTR TYPEATTR = default(tagTYPEATTR);
			public static tagDISPPARAMS tagDISPPARAMS = default(tagDISPPARAMS);
			public static tagDISPPARAMS TDispParams = default(tagDISPPARAMS);
			public static tagDISPPARAMS DISPPARAMS = default(tagDISPPARAMS);
			public static TFNDeferredFillIn TFNDeferredFillIn = null;
			public static tagEXCEPINFO tagEXCEPINFO = default(tagEXCEPINFO);
			public static tagEXCEPINFO TExcepInfo = default(tagEXCEPINFO);
			public static tagEXCEPINFO EXCEPINFO = default(tagEXCEPINFO);
			public static tagFUNCDESC tagFUNCDESC = default(tagFUNCDESC);
			public static tagFUNCDESC TFuncDesc = default(tagFUNCDESC);
			public static tagFUNCDESC FUNCDESC = default(tagFUNCDESC);
			public static tagVARDESC tagVARDESC = default(tagVARDESC);
			public static tagVARDESC TVarDesc = default(tagVARDESC);
			public static tagVARDESC VARDESC = default(tagVARDESC);
			public static ICreateTypeInfo ICreateTypeInfo = null;
			public static ICreateTypeInfo2 ICreateTypeInfo2 = null;
			public static ICreateTypeLib ICreateTypeLib = null;
			public static ICreateTypeLib2 ICreateTypeLib2 = null;
			public static IEnumVariant IEnumVariant = null;
			public static tagBINDPTR tagBINDPTR = default(tagBINDPTR);
			public static tagBINDPTR TBindPtr = default(tagBINDPTR);
			public static tagBINDPTR BINDPTR = default(tagBINDPTR);
			public static ITypeComp ITypeComp = null;
			public static ITypeInfo ITypeInfo = null;
			public static tagTLIBATTR tagTLIBATTR = default(tagTLIBATTR);
			public static tagTLIBATTR TTLibAttr = default(tagTLIBATTR);
			public static tagTLIBATTR TLIBATTR = default(tagTLIBATTR);
			public static ITypeInfo[] TTypeInfoList;
			public static ITypeLib ITypeLib = null;
			public static tagCUSTDATAITEM tagCUSTDATAITEM = default(tagCUSTDATAITEM);
			public static tagCUSTDATAITEM TCustDataItem = default(tagCUSTDATAITEM);
			public static tagCUSTDATAITEM CUSTDATAITEM = default(tagCUSTDATAITEM);
			public static tagCUSTDATAITEM[] TCustDataItemList;
			public static tagCUSTDATA tagCUSTDATA = default(tagCUSTDATA);
			public static tagCUSTDATA TCustData = default(tagCUSTDATA);
			public static tagCUSTDATA CUSTDATA = default(tagCUSTDATA);
			public static ITypeLib2 ITypeLib2 = null;
			public static ITypeInfo2 ITypeInfo2 = null;
			public static IErrorInfo IErrorInfo = null;
			public static ICreateErrorInfo ICreateErrorInfo = null;
			public static ISupportErrorInfo ISupportErrorInfo = null;
			public static tagOLEVERB tagOLEVERB = default(tagOLEVERB);
			public static tagOLEVERB TOleVerb = default(tagOLEVERB);
			public static tagOLEVERB OLEVERB = default(tagOLEVERB);
			public static IEnumOLEVERB IEnumOLEVERB = null;
			public static tagPARAMDATA tagPARAMDATA = default(tagPARAMDATA);
			public static tagPARAMDATA TParamData = default(tagPARAMDATA);
			public static tagPARAMDATA PARAMDATA = default(tagPARAMDATA);
			public static tagPARAMDATA[] TParamDataList;
			public static tagMETHODDATA tagMETHODDATA = default(tagMETHODDATA);
			public static tagMETHODDATA TMethodData = default(tagMETHODDATA);
			public static tagMETHODDATA METHODDATA = default(tagMETHODDATA);
			public static tagMETHODDATA[] TMethodDataList;
			public static tagINTERFACEDATA tagINTERFACEDATA = default(tagINTERFACEDATA);
			public static tagINTERFACEDATA TInterfaceData = default(tagINTERFACEDATA);
			public static tagINTERFACEDATA INTERFACEDATA = default(tagINTERFACEDATA);
			/// <summary>
			/// Only two names are declared for tagREGKIND, while most struct groups here declare
			/// three. Each one is still an independent static field.
			/// </summary>
			public static tagREGKIND tagREGKIND = default(tagREGKIND);
			public static tagREGKIND TRegKind = default(tagREGKIND);
			public static IOleAdviseHolder IOleAdviseHolder = null;
			public static IOleCache IOleCache = null;
			public static IOleCache2 IOleCache2 = null;
			public static IOleCacheControl IOleCacheControl = null;
			public static IParseDisplayName IParseDisplayName = null;
			public static IOleContainer IOleContainer = null;
			public static IOleClientSite IOleClientSite = null;
			public static IOleObject IOleObject = null;
			public static tagOBJECTDESCRIPTOR tagOBJECTDESCRIPTOR = default(tagOBJECTDESCRIPTOR);
			public static tagOBJECTDESCRIPTOR TObjectDescriptor = default(tagOBJECTDESCRIPTOR);
			public static tagOBJECTDESCRIPTOR OBJECTDESCRIPTOR = default(tagOBJECTDESCRIPTOR);
			/// <summary>
			/// This fourth field of the same struct type is its own variable, so assigning it does
			/// not affect the other three tagOBJECTDESCRIPTOR fields.
			/// </summary>
			public static tagOBJECTDESCRIPTOR TLinkSrcDescriptor = default(tagOBJECTDESCRIPTOR);
			public static IOleWindow IOleWindow = null;
			public static IOleLink IOleLink = null;
			public static IOleItemContainer IOleItemContainer = null;
			public static IOleInPlaceUIWindow IOleInPlaceUIWindow = null;
			public static IOleInPlaceActiveObject IOleInPlaceActiveObject = null;
			public static tagOIFI tagOIFI = default(tagOIFI);
			public static tagOIFI TOleInPlaceFrameInfo = default(tagOIFI);
			public static tagOIFI OLEINPLACEFRAMEINFO = default(tagOIFI);
			public static tagOleMenuGroupWidths tagOleMenuGroupWidths = default(tagOleMenuGroupWidths);
			public static tagOleMenuGroupWidths TOleMenuGroupWidths = default(tagOleMenuGroupWidths);
			public static tagOleMenuGroupWidths OLEMENUGROUPWIDTHS = default(tagOleMenuGroupWidths);
			public static IOleInPlaceFrame IOleInPlaceFrame = null;
			public static IOleInPlaceObject IOleInPlaceObject = null;
			public static IOleInPlaceSite IOleInPlaceSite = null;
			public static TContinueFunc TContinueFunc = null;
			public static IViewObject IViewObject = null;
			public static IViewObject2 IViewObject2 = null;
			public static IDropSource IDropSource = null;
			public static IDropTarget IDropTarget = null;
			public static IOleControl IOleControl = null;
			public static IOleControlSite IOleControlSite = null;
			public static ISimpleFrameSite ISimpleFrameSite = null;
			public static IObjectWithSite IObjectWithSite = null;
			public static IErrorLog IErrorLog = null;
			public static IPropertyBag IPropertyBag = null;
			public static IPersistPropertyBag IPersistPropertyBag = null;
			public static IPersistStreamInit IPersistStreamInit = null;
			public static IPropertyNotifySink IPropertyNotifySink = null;
			public static IProvideClassInfo IProvideClassInfo = null;
			public static IConnectionPointContainer IConnectionPointContainer = null;
			public static IEnumConnectionPoints IEnumConnectionPoints = null;
			public static IConnectionPoint IConnectionPoint = null;
			public static tagCONNECTDATA tagCONNECTDATA = default(tagCONNECTDATA);
			public static tagCONNECTDATA TConnectData = default(tagCONNECTDATA);
			public static tagCONNECTDATA CONNECTDATA = default(tagCONNECTDATA);
			public static IEnumConnections IEnumConnections = null;
			public static tagLICINFO tagLICINFO = default(tagLICINFO);
			public static tagLICINFO TLicInfo = default(tagLICINFO);
			public static tagLICINFO LICINFO = default(tagLICINFO);
			public static IClassFactory2 IClassFactory2 = null;
			/// <summary>
			/// These two Guid array fields have the same element type but are separate fields, and
			/// both are null until assigned.
			/// </summary>
			public static Guid[] TGUIDList;
			public static Guid[] TGUIDArray;
			public static tagCAUUID tagCAUUID = default(tagCAUUID);
			public static tagCAUUID TCAGUID = default(tagCAUUID);
			public static tagCAUUID CAUUID = default(tagCAUUID);
			public static tagCALPOLESTR tagCALPOLESTR = default(tagCALPOLESTR);
			public static tagCALPOLESTR CALPOLESTR = default(tagCALPOLESTR);
			public static tagCALPOLESTR TCAPOleStr = default(tagCALPOLESTR);
			public static int[] TLongintList;
			public static tagCADWORD tagCADWORD = default(tagCADWORD);
			public static tagCADWORD CADWORD = default(tagCADWORD);
			public static tagCADWORD TCALongint = default(tagCADWORD);
			public static IOleInPlaceObjectWindowless IOleInPlaceObjectWindowless = null;
			public static IOleInPlaceSiteEx IOleInPlaceSiteEx = null;
			public static IOleInPlaceSiteWindowless IOleInPlaceSiteWindowless = null;
			public static tagOCPFIPARAMS tagOCPFIPARAMS = default(tagOCPFIPARAMS);
			public static tagOCPFIPARAMS TOCPFIParams = default(tagOCPFIPARAMS);
			public static tagOCPFIPARAMS OCPFIPARAMS = default(tagOCPFIPARAMS);
			public static tagPROPPAGEINFO tagPROPPAGEINFO = default(tagPROPPAGEINFO);
			public static tagPROPPAGEINFO TPropPageInfo = default(tagPROPPAGEINFO);
			public static tagPROPPAGEINFO PROPPAGEINFO = default(tagPROPPAGEINFO);
			public static ISpecifyPropertyPages ISpecifyPropertyPages = null;
			public static IPerPropertyBrowsing IPerPropertyBrowsing = null;
			public static IPropertyPageSite IPropertyPageSite = null;
			public static IPropertyPage IPropertyPage = null;
			public static IPropertyPage2 IPropertyPage2 = null;
			public static IFont IFont = null;
			public static IFontDisp IFontDisp = null;
			/// <summary>
			/// The fields named after an interface and the extra field of the same interface type
			/// are both null references. They are distinct fields, so setting one does not set the
			/// other.
			/// </summary>
			public static IFontDisp Font = null;
			public static tagSOLE_AUTHENTICATION_SERVICE tagSOLE_AUTHENTICATION_SERVICE = default(tagSOLE_AUTHENTICATION_SERVICE);
			public static tagSOLE_AUTHENTICATION_SERVICE TSOleAuthenticationService = default(tagSOLE_AUTHENTICATION_SERVICE);
			public static tagSOLE_AUTHENTICATION_SERVICE SOLE_AUTHENTICATION_SERVICE = default(tagSOLE_AUTHENTICATION_SERVICE);
			public static tagFONTDESC tagFONTDESC = default(tagFONTDESC);
			public static tagFONTDESC TFontDesc = default(tagFONTDESC);
			public static tagFONTDESC FONTDESC = default(tagFONTDESC);
			public static IPicture IPicture = null;
			public static IPictureDisp IPictureDisp = null;
			public static IPictureDisp Picture = null;
			public static tagPICTDESC tagPICTDESC = default(tagPICTDESC);
			public static tagPICTDESC TPictDesc = default(tagPICTDESC);
			public static tagPICTDESC PICTDESC = default(tagPICTDESC);
			public static IOleDocumentView IOleDocumentView = null;
			public static IEnumOleDocumentViews IEnumOleDocumentViews = null;
			public static IOleDocument IOleDocument = null;
			public static IOleDocumentSite IOleDocumentSite = null;
			public static IContinueCallback IContinueCallback = null;
			public static ICOMServiceProvider ICOMServiceProvider = null;
			public static tagPAGERANGE tagPAGERANGE = default(tagPAGERANGE);
			public static tagPAGERANGE PAGERANGE = default(tagPAGERANGE);
			public static tagPAGERANGE TPageRange = default(tagPAGERANGE);
			public static tagPAGESET tagPAGESET = default(tagPAGESET);
			public static tagPAGESET PAGESET = default(tagPAGESET);
			public static tagPAGESET TPageSet = default(tagPAGESET);
			public static IPrint IPrint = null;
			public static _tagOLECMD _tagOLECMD = default(_tagOLECMD);
			public static _tagOLECMD OLECMD = default(_tagOLECMD);
			public static _tagOLECMD TOleCmd = default(_tagOLECMD);
			public static _tagOLECMDTEXT _tagOLECMDTEXT = default(_tagOLECMDTEXT);
			public static _tagOLECMDTEXT OLECMDTEXT = default(_tagOLECMDTEXT);
			public static _tagOLECMDTEXT TOleCmdText = default(_tagOLECMDTEXT);
			public static IOleCommandTarget IOleCommandTarget = null;
			public static IActiveDesigner IActiveDesigner = null;
			public static IPersistTextStream IPersistTextStream = null;
			public static IProvideRuntimeText IProvideRuntimeText = null;
			/// <summary>
			/// This field and the three _tagBINDINFO fields below have no initializer. The runtime
			/// still zero-initializes static fields, so they start with the same value that
			/// default(...) would give.
			/// </summary>
			public static TCATEGORYINFO TCATEGORYINFO;
			public static IEnumGUID IEnumGUID = null;
			public static IEnumCATEGORYINFO IEnumCATEGORYINFO = null;
			public static ICatRegister ICatRegister = null;
			public static ICatInformation ICatInformation = null;
			public static _tagBINDINFO _tagBINDINFO;
			public static _tagBINDINFO TBindInfo;
			public static _tagBINDINFO BINDINFO;
			public static IBinding IBinding = null;
			public static IBindStatusCallback IBindStatusCallback = null;
			public static IBindHost IBindHost = null;
			public static IOleUndoManager IOleUndoManager = null;
			public static tagQACONTAINER tagQACONTAINER = default(tagQACONTAINER);
			public static tagQACONTAINER TQaContainer = default(tagQACONTAINER);
			public static tagQACONTROL tagQACONTROL = default(tagQACONTROL);
			public static tagQACONTROL TQaControl = default(tagQACONTROL);
			public static IQuickActivate IQuickActivate = null;
			public static IObjectSafety IObjectSafety = null;
			public static IDispatchEx IDispatchEx = null;
			/// <summary>
			/// These two delegate fields follow the same rule as the earlier registration
			/// delegates: they are null and unusable until assigned.
			/// </summary>
			public static TDLLGetClassObject TDLLGetClassObject = null;
			public static TDLLCanUnloadNow TDLLCanUnloadNow = null;
			/// <summary>
			/// The last field is an interface reference, initialized to null like the other
			/// interface fields.
			/// </summary>
			public static IDispatch IDispatch = null;
		}
		/// <summary>
		/// RunClassConstructor runs a type's static constructor at most once, so repeating the call
		/// when other units do the same is harmless. Calling it here guarantees those units are
		/// fully initialized before InitializeUnit runs.
		/// </summary>
		static ActiveX()
		{
			// The runtime System unit goes first, so Messages, Windows and Types can rely on it
			// being ready when their own constructors run.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			// InitializeUnit is called last, after every dependency above has initialized. It has
			// an empty body.
			InitializeUnit();
		}
		internal static void InitializeUnit()
		{
		}
	}
	#endregion ActiveX unit
}
