/*
 * Declares runtime-callable wrappers for three COM classes and a set of integer enums. The wrapper
 * classes have no managed bodies. Their extern methods are marked InternalCall on ComImport types,
 * so the runtime routes each call to the COM object created from the class Guid, with strings
 * marshaled as BSTR and object values as VARIANT. PayrollItemsClass and QBPropertyBagClass also
 * expose the COM enumerator at DispId -4 as a .NET IEnumerator, so foreach works over them.
 * PermissionsClass takes two of the enums declared here as arguments, so those enums' numbers are
 * what reach the COM object.
 */
namespace Interop.QuickBooks.Application {
  using System;
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Security;
  using System.Reflection;

  /// <summary>
  /// The Guid is the class ID: with ComImport and FCanCreate, new PayrollItemsClass() asks COM to
  /// create that class and throws a COMException if it is not registered. DefaultMember("Item")
  /// together with DispId(0) on Item makes Item the default member, so late-bound callers can index
  /// the object directly. Item takes its index as a VARIANT, so an Int32 or a string both marshal,
  /// and the COM object decides what the value selects.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [DefaultMember("Item")]
  [Guid("33D42EE0-4C30-11D2-9DF9-00104BD190D5")]
  [ComImport]
  public class PayrollItemsClass : IPayrollItems, PayrollItems, IEnumerable
  {
    //
    // From IPayrollItems
    //

    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);

    /// <summary>
    /// DispId -4 is the COM new-enum slot. The custom marshaler is named by an assembly-qualified
    /// string and resolved at run time, and it wraps the returned IEnumVARIANT as an IEnumerator,
    /// so each element arrives as object and needs a cast.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();

    /// <summary>
    /// Name is marshaled as a BSTR, so a null Name goes over as a null BSTR, and the answer comes
    /// back as a managed Boolean.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern Boolean Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);

    /// <summary>
    /// Takes no arguments and returns a VARIANT surfaced as object; the signature gives no type, so
    /// the caller casts the result to whatever the COM side returns.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object Add();

    /// <summary>
    /// Takes its index as a VARIANT, as Item and Delete do; the result is again an untyped object
    /// that the caller casts.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);

    /// <summary>
    /// Returns nothing, so a failure can only surface as the exception the runtime raises from a
    /// failed HRESULT.
    /// </summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)]
    object index);

    /// <summary>
    /// The parameter is named recNum rather than index, but it is still a VARIANT, so the compiler
    /// will not catch a value of the wrong kind.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object Find([In, MarshalAs(UnmanagedType.Struct)]
    object recNum);

    /// <summary>
    /// Takes one BSTR input and an Int32 offset and returns two out values; the out string is built
    /// as a new managed string from the returned BSTR. Both out variables must be declared at the
    /// call site even when only the Boolean result is wanted.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern Boolean QuickFill([In, MarshalAs(UnmanagedType.BStr)]
                                            string searchKey, 
                                            [In] Int32 offset, 
                                            [Out, MarshalAs(UnmanagedType.BStr)]
                                            out 
                                            string foundString, 
                                            out 
                                            Int32 qfStartsAt);

    /// <summary>
    /// Takes the same kind of searchKey as QuickFill but returns only an Int32, whose meaning is
    /// set by the COM object.
    /// </summary>
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern Int32 Locate([In, MarshalAs(UnmanagedType.BStr)]
    string searchKey);

    /// <summary>
    /// Marshaled as an interface pointer wrapped as IListFilter rather than a VARIANT, so no cast
    /// is needed.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IListFilter GenericFilter();

    /// <summary>
    /// Also marshaled as an interface, typed here as ListsUI.
    /// </summary>
    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ListsUI UI();

    /// <summary>
    /// String in, string out, both marshaled as BSTR.
    /// </summary>
    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)]
    string propString);

    /// <summary>
    /// Both enum parameters cross as their integer values, so renumbering QBState or
    /// QBStateTaxesType would change what the COM object receives.
    /// </summary>
    [DispId(51)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CreateStateTaxes([In]
    QBState State, 
    [In]
    QBStateTaxesType stateTaxes);

    /// <summary>
    /// Returns results only through two out parameters: a VARIANT surfaced as object and a 16-bit
    /// count, which cannot represent a value above 32767.
    /// </summary>
    [DispId(52)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UsedStates([Out, MarshalAs(UnmanagedType.Struct)]
                                          out object pVal, 
                                          out Int16 pNumStates);
  }

  /// <summary>
  /// Two members, 0 and 1, so default(ProductNameType) is pntQUICKBOOKS.
  /// </summary>
  public enum ProductNameType
  {
    pntQUICKBOOKS = 0,
    pntQUICKPAYROLL = 1
  }

  /// <summary>
  /// Members fall in two blocks, 0 to 3 and 200 to 204, so a comparison against
  /// psstFIRST_EXPIRE_STATUS (200) separates them. Each *_EXPIRED member is its counterpart plus
  /// 201; for example, psstTRIAL_DATE is 2 and psstTRIAL_DATE_EXPIRED is 203.
  /// </summary>
  public enum PayrollSubscriptionStatusType
  {
    psstNONE = 0,
    psstSINGLEUSE_DATE = 1,
    psstTRIAL_DATE = 2,
    psstVALIDATION_DATE = 3,
    psstFIRST_EXPIRE_STATUS = 200,
    psstNEVER_USED = 201,
    psstSINGLEUSE_DATE_EXPIRED = 202,
    psstTRIAL_DATE_EXPIRED = 203,
    psstVALIDATION_DATE_EXPIRED = 204
  }

  /// <summary>
  /// Created from its Guid in the same way as PayrollItemsClass, but it has no enumerator. Its
  /// single method, AllowedTo, takes a QBPermissionsArea and a QBPermissionsAction and returns a
  /// Boolean; both enums reach the COM object as their integer values.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("69DA2AB2-D70A-11D2-BA66-00105AAAFF94")]
  [ComImport]
  public class PermissionsClass : IPermissions, Permissions
  {
    //
    // From IPermissions
    //

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern Boolean AllowedTo([In] QBPermissionsArea area, [In] QBPermissionsAction action);
  }

  /// <summary>
  /// Holds values keyed by a string name. ReadProperty and WriteProperty both take the name as a
  /// BSTR and carry the value as a VARIANT, so any type the marshaler can convert can be written,
  /// and a read returns an object the caller must cast. It enumerates through DispId -4 in the same
  /// way as PayrollItemsClass.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("76B39D82-E2D1-11D2-BA68-00105AAAFF94")]
  [ClassInterface(ClassInterfaceType.None)]
  public class QBPropertyBagClass : IQBPropertyBag, QBPropertyBag, IEnumerable
  {
    //
    // From IQBPropertyBag
    //

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ReadProperty([In, MarshalAs(UnmanagedType.BStr)]
    string propName);

    /// <summary>
    /// The value is marshaled as a VARIANT, so a managed null goes over as an empty VARIANT.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void WriteProperty(
      [In, MarshalAs(UnmanagedType.BStr)]
      string propName, 
      [In, MarshalAs(UnmanagedType.Struct)]
      object value);

    /// <summary>
    /// Same enumerator wiring as PayrollItemsClass; elements come back as object.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
  }

  /// <summary>
  /// Nine areas numbered 0 to 8 without gaps; this is the first argument of AllowedTo.
  /// </summary>
  public enum QBPermissionsArea
  {
    permAreaAR = 0,
    permAreaAP = 1,
    permAreaBanking = 2,
    permAreaFinance = 3,
    permAreaTimeTracking = 4,
    permAreaSensitiveReports = 5,
    permAreaPayroll = 6,
    permAreaFileActivities = 7,
    permAreaInventory = 8
  }

  /// <summary>
  /// This is the second argument of AllowedTo. permActionAny is 0, which is also
  /// default(QBPermissionsAction), so an unset field of this type reads as permActionAny.
  /// </summary>
  public enum QBPermissionsAction
  {
    permActionAny = 0,
    permActionCreate = 1,
    permActionView = 2,
    permActionPrint = 3,
    permActionReport = 4,
    permActionEditTransaction = 5,
    permActionEditItem = 6,
    permActionEditHistorical = 7
  }

  /// <summary>
  /// Value 4 is skipped and stBETWEEN is 5, so (QBSignType)4 compiles and runs but Enum.IsDefined
  /// returns false for it.
  /// </summary>
  public enum QBSignType
  {
    stEQUALTO = 0,
    stLESSTHAN = 1,
    stGREATERTHAN = 2,
    stANYAMOUNT = 3,
    stBETWEEN = 5
  }

  /// <summary>
  /// Values 1 and 2 are unused, and the numbering does not line up with QBAccountType: actBANK is 6
  /// where atBANK is 0, so a cast between the two enums lands on an unrelated member.
  /// </summary>
  public enum QBAccountCritType
  {
    actALL = 0,
    actBALSHEET = 3,
    actASSETS = 4,
    actCURASSETS = 5,
    actBANK = 6,
    actAR = 7,
    actOTHERCURASSETS = 8,
    actFIXEDASSETS = 9,
    actOTHERASSETS = 10,
    actLIABEQUITY = 11,
    actLIABILITIES = 12,
    actCURLIABILITIES = 13,
    actAP = 14,
    actCREDITCARD = 15,
    actOTHERCURLIAB = 16,
    actLONGTERMLIAB = 17,
    actEQUITYANDINCEXP = 18,
    actEQUITY = 19,
    actINCEXP = 20,
    actORDINCEXP = 21,
    actSALES = 22,
    actINCOME = 23,
    actCOGS = 24,
    actEXPENSE = 25,
    actOTHERINCEXP = 26,
    actOTHERINCOME = 27,
    actOTHEREXPENSE = 28,
    actCASHFLOW = 29,
    actINCSMRY = 30,
    actEXPSMRY = 31,
    actAPORCC = 32,
    actUNUSED = 33,
    actBANKUF = 34,
    actAPSALESTAX = 35,
    actCURASSOREXP = 36,
    actARANDAP = 37,
    actNONPOSTING = 38,
    actALLOWEDFOR1099 = 39
  }

  /// <summary>
  /// Sixteen contiguous values from 0 to 15.
  /// </summary>
  public enum QBAccountType
  {
    atBANK = 0,
    atRECEIVABLE = 1,
    atOTHERCURASSETS = 2,
    atFIXEDASSETS = 3,
    atOTHERASSETS = 4,
    atPAYABLE = 5,
    atCREDITCARD = 6,
    atOTHERCURLIABILITIES = 7,
    atLONGTERMLIABILITIES = 8,
    atEQUITY = 9,
    atINCOME = 10,
    atCOGS = 11,
    atEXPENSES = 12,
    atOTHERINCOME = 13,
    atOTHEREXPENSES = 14,
    atNONPOSTING = 15
  }

  public enum QBAgingRptBasisType
  {
    arbByDueDate = 0,
    arbByTransactionDate = 1
  }

  public enum QBBillableType
  {
    btBILLABLE = 0,
    btBILLED = 1,
    btNOTBILLABLE = 2
  }

  public enum QBCalendarType
  {
    ctCALENDARYEAR = 0,
    ctFISCALYEAR = 1
  }

  /// <summary>
  /// This is the only enum here that carries a Guid. Its numbering differs from QBClearedType:
  /// csCleared is 3 while ctCLEARED is 2, so the two do not convert by cast.
  /// </summary>
  [Guid("BEA38D41-20B9-11D2-9DF3-0008C7A08EBA")]
  public enum QBClearedState
  {
    csError = 0,
    csUncleared = 1,
    csPending = 2,
    csCleared = 3,
    csDownloaded = 4
  }

  public enum QBClearedType
  {
    ctDONTCARE = 0,
    ctUNCLEARED = 1,
    ctCLEARED = 2
  }

  /// <summary>
  /// Custom field columns run from 19 to 38, so citCUSTOMFIELDn equals 18 + n; for example,
  /// citCUSTOMFIELD7 is 25. The citADDR members follow at 39 to 43 and the citSHIPTO members at 44
  /// to 48.
  /// </summary>
  public enum QBColIDType
  {
    citBLANKCOL = 0,
    citTXNO = 1,
    citTRANSTYPE = 2,
    citMODTIME = 3,
    citMODBYUSER = 4,
    citDATE = 5,
    citDOC = 6,
    citREFDOC = 7,
    citNAME = 8,
    citSOURCENAME = 9,
    citMEMO = 10,
    citSHIPDATE = 11,
    citRCPTDATE = 12,
    citFOB = 13,
    citVIA = 14,
    citTERMS = 15,
    citDUEDATE = 16,
    citBILLEDDATE = 17,
    citTHRUDATE = 18,
    citCUSTOMFIELD1 = 19,
    citCUSTOMFIELD2 = 20,
    citCUSTOMFIELD3 = 21,
    citCUSTOMFIELD4 = 22,
    citCUSTOMFIELD5 = 23,
    citCUSTOMFIELD6 = 24,
    citCUSTOMFIELD7 = 25,
    citCUSTOMFIELD8 = 26,
    citCUSTOMFIELD9 = 27,
    citCUSTOMFIELD10 = 28,
    citCUSTOMFIELD11 = 29,
    citCUSTOMFIELD12 = 30,
    citCUSTOMFIELD13 = 31,
    citCUSTOMFIELD14 = 32,
    citCUSTOMFIELD15 = 33,
    citCUSTOMFIELD16 = 34,
    citCUSTOMFIELD17 = 35,
    citCUSTOMFIELD18 = 36,
    citCUSTOMFIELD19 = 37,
    citCUSTOMFIELD20 = 38,
    citADDR1 = 39,
    citADDR2 = 40,
    citADDR3 = 41,
    citADDR4 = 42,
    citADDR5 = 43,
    citSHIPTO1 = 44,
    citSHIPTO2 = 45,
    citSHIPTO3 = 46,
    citSHIPTO4 = 47,
    citSHIPTO5 = 48,
    citITEMCODE = 49,
    citITEMDESC = 50,
    citPAYITEM = 51,
    citINCOMESUBJECTTOTAX = 52,
    citWAGEBASE = 53,
    citACCNT = 54,
    citCLASS = 55,
    citREP = 56,
    citCLR = 57,
    citPOSTING = 58,
    citBILLINGSTATUS = 59,
    citSPLITACCNT = 60,
    citPRINTSTATUS = 61,
    citPAIDSTATUS = 62,
    citPAYMETH = 63,
    citAGESTATUS = 64,
    citOPENBALANCE = 65,
    citQTY = 66,
    citUNITPRICE = 67,
    citDEBIT = 68,
    citCREDIT = 69,
    citORIGAMOUNT = 70,
    citAMOUNT = 71,
    citPAIDAMOUNT = 72,
    citRUNNINGBAL = 73
  }

  public enum QBColType
  {
    ctLABEL = 0,
    ctDATE = 1,
    ctVALUE = 2,
    ctTOTAL = 3,
    ctPERCENT = 4
  }

  public enum QBDepositType
  {
    dtGROUP = 0,
    dtDIRECT = 1
  }

  public enum QBDisplayMode
  {
    dmSMALLSCREEN = 0,
    dmNORMALSCREEN = 1
  }

  /// <summary>
  /// Ordered 0 to 6, from epptDAILY to epptYEARLY.
  /// </summary>
  public enum QBEmployeePayPeriodType
  {
    epptDAILY = 0,
    epptWEEKLY = 1,
    epptBIWEEKLY = 2,
    epptSEMIMONTHLY = 3,
    epptMONTHLY = 4,
    epptQUARTERLY = 5,
    epptYEARLY = 6
  }

  public enum QBEmployeeTypeType
  {
    ettREGULAR = 0,
    ettOFFICER = 1,
    ettSTATUTORY = 2,
    ettOWNER = 3,
    ettREP = 4
  }

  /// <summary>
  /// ffsDEFAULT is 10, not 0, so default(QBFilingStatus) and any unset field are ffsSINGLE, not
  /// ffsDEFAULT.
  /// </summary>
  public enum QBFilingStatus
  {
    ffsSINGLE = 0,
    ffsMARRIED = 1,
    ffsJOINTLY = 2,
    ffsHEADOFHOUSE = 3,
    ffsWIDOWED = 4,
    ffsA = 5,
    ffsB = 6,
    ffsC = 7,
    ffsD = 8,
    ffsE = 9,
    ffsDEFAULT = 10,
    ffsX = 11
  }

  /// <summary>
  /// Each member after fttANY is a distinct power of two from 1 to 16777216, so a bitwise OR of
  /// members gives values that no single member has, such as fttCHECK | fttDEPOSIT = 3. The enum
  /// has no Flags attribute, so ToString on such a value prints the number.
  /// </summary>
  public enum QBFilterTransactionType
  {
    fttANY = 0,
    fttCHECK = 1,
    fttDEPOSIT = 2,
    fttINVOICE = 4,
    fttCASHSALE = 8,
    fttRECEIVEDPAYMENT = 16,
    fttCREDITMEMO = 32,
    fttGENERALJOURNAL = 64,
    fttCREDITCARD = 128,
    fttBILL = 256,
    fttCREDITCARDREFUND = 512,
    fttBILLREFUND = 1024,
    fttCASHREFUND = 2048,
    fttBILLCHECK = 4096,
    fttBILLCREDITCARD = 8192,
    fttPAYSALESTAX = 16384,
    fttPURCHASEORDER = 32768,
    fttITEMADJUSTMENT = 65536,
    fttITEMRECEIPT = 131072,
    fttPAYCHECK = 262144,
    fttLIABCHECK = 524288,
    fttBEGINBALCHECK = 1048576,
    fttLIABILITYADJUSTMENT = 2097152,
    fttESTIMATE = 4194304,
    fttSTATEMENTCHARGE = 8388608,
    fttTRANSFER = 16777216
  }

  public enum QBGraphType
  {
    gtIncomeExpense = 0,
    gtNetWorth = 1,
    gtBudget = 2,
    gtSales = 3,
    gtAR = 4,
    gtAP = 5
  }

  /// <summary>
  /// Starts at 3 and has no 0 member, so default(QBItemCritType) names nothing. The values do not
  /// track QBItemType: icSERVICE 3 against itSERVICE 0 suggests an offset of 3, but icDISCOUNT 7
  /// against itDISCOUNT 6 breaks it.
  /// </summary>
  public enum QBItemCritType
  {    
    icSERVICE = 3,
    icINVENTORY = 4,
    icPART = 5,
    icCHARGES = 6,
    icDISCOUNT = 7,
    icSALESITEMS = 8,
    icTAX = 9,
    icPAYMENT = 10
  }

  public enum QBItemType
  {
    itSERVICE = 0,
    itINVENTORY = 1,
    itPART = 2,
    itCHARGES = 3,
    itSUBTOTAL = 4,
    itGROUP = 5,
    itDISCOUNT = 6,
    itPAYMENT = 7,
    itTAXCOMP = 8,
    itTAXGROUP = 9
  }

  public enum QBJobStatus
  {
    jsNONE = 0,
    jsPENDING = 1,
    jsAWARDED = 2,
    jsINPROGRESS = 3,
    jsCLOSED = 4,
    jsNOTAWARDED = 5
  }

  /// <summary>
  /// linkTypeUnknown is 0 and therefore the default; the other members run from 1 to 19 without
  /// gaps.
  /// </summary>
  public enum QBLinkType
  {
    linkTypeUnknown = 0,
    linkTypeRefundCheckToCreditMemo = 1,
    linkTypeInvoiceToCreditMemo = 2,
    linkTypeInvoiceToPayment = 3,
    linkTypeInvoiceToDiscount = 4,
    linkTypeBillToCheck = 5,
    linkTypeBillToCreditCard = 6,
    linkTypeBillToCredit = 7,
    linkTypeDepositToPayment = 8,
    linkTypeRefundCheckToPayment = 9,
    linkTypeInvoiceToPaymentLine = 10,
    linkTypeInvoiceToCreditLine = 11,
    linkTypeBillToCreditLine = 12,
    linkTypeCreditLineToDiscountLine = 13,
    linkTypePurchaseOrderToReceipt = 14,
    linkTypeBillToDiscount = 15,
    linkTypeInvoiceToDiscountLine = 16,
    linkTypeInvoiceToEstimateQuantity = 17,
    linkTypeInvoiceToEstimateAmount = 18,
    linkTypeGiroToCheck = 19
  }

  /// <summary>
  /// qbListNone is 0 and therefore the default; the remaining members run from 1 to 22 without
  /// gaps.
  /// </summary>
  public enum QBListType
  {
    qbListNone = 0,
    qbListAccounts = 1,
    qbListNames = 2,
    qbListItems = 3,
    qbListClasses = 4,
    qbListTerms = 5,
    qbListShip = 6,
    qbListCustomerTypes = 7,
    qbListVendorTypes = 8,
    qbListCustomerMessages = 9,
    qbListPaymentMethods = 10,
    qbListEmployees = 11,
    qbListMemorizedTransactions = 12,
    qbListMemorizedReports = 13,
    qbListStyles = 14,
    qbListPayrollItems = 15,
    qbListToDos = 16,
    qbListJobTypes = 17,
    qbListSalesReps = 18,
    qbListCustomers = 19,
    qbListVendors = 20,
    qbListOtherNames = 21,
    qbListStates = 22
  }

  /// <summary>
  /// lockStatusSucceeded is 1, not 0, so a zero-initialized value reads as lockStatusUnknown and is
  /// never taken for success.
  /// </summary>
  public enum QBLockStatusType
  {
    lockStatusUnknown = 0,
    lockStatusSucceeded = 1,
    lockStatusInternalError = 2,
    lockStatusRecordInUse = 3,
    lockStatusRecordChanged = 4,
    lockStatusRecordDeleted = 5
  }

  /// <summary>
  /// mtCUSTOM sits at 13, between the mtLAST* and mtNEXT* members, so a numeric range test does not
  /// pick out one group of periods.
  /// </summary>
  public enum QBMacroType
  {
    mtALL = 0,
    mtTODAY = 1,
    mtTHISWEEK = 2,
    mtTHISMONTH = 3,
    mtTHISQUARTER = 4,
    mtTHISYEAR = 5,
    mtTHISYEARTODATE = 6,
    mtYESTERDAY = 7,
    mtLASTWEEK = 8,
    mtLASTMONTH = 9,
    mtLASTQUARTER = 10,
    mtLASTYEAR = 11,
    mtLASTYEARTODATE = 12,
    mtCUSTOM = 13,
    mtNEXTWEEK = 14,
    mtNEXTFOURWEEKS = 15,
    mtNEXTMONTH = 16,
    mtNEXTQUARTER = 17,
    mtNEXTYEAR = 18,
    mtTHISWEEKTODATE = 19,
    mtTHISMONTHTODATE = 20,
    mtTHISQUARTERTODATE = 21,
    mtLASTWEEKTODATE = 22,
    mtLASTMONTHTODATE = 23,
    mtLASTQUARTERTODATE = 24
  }

  public enum QBMemTxType
  {
    mttEXCLUDE = 0,
    mttONLY = 1,
    mttDONTCARE = 2
  }

  /// <summary>
  /// Numbered 1 to 21 with no 0 member, so default(QBMenusConstrictor) names nothing.
  /// </summary>
  public enum QBMenusConstrictor
  {
    qbmConstrictWhenOpen = 1,
    qbmConstrictWhenGT1User = 2,
    qbmConstrictWhenMUPossible = 3,
    qbmConstrictWhenInMUMode = 4,
    qbmConstrictWhenListAddOnEnabled = 5,
    qbmConstrictWhenANYPayroll = 6,
    qbmConstrictWhenHomerEnabled = 7,
    qbmConstrictWhenBankingEmailOK = 8,
    qbmConstrictWhenPaymentEmailOK = 9,
    qbmConstrictWhenDownloadInProgress = 10,
    qbmConstrictWhenAccountantCopy = 11,
    qbmConstrictWhenAccountantCopyExists = 12,
    qbmConstrictWhenRegisteredOrTrial = 13,
    qbmConstrictWhenTrialVersion = 14,
    qbmConstrictWhenPayrollIntegrated = 15,
    qbmConstrictWhenInventoryEnabled = 16,
    qbmConstrictWhenClassesEnabled = 17,
    qbmConstrictWhenHaveCustomers = 18,
    qbmConstrictWhenHaveActiveCustomers = 19,
    qbmConstrictWhenHaveVendors = 20,
    qbmConstrictWhenHaveActiveVendors = 21
  }

  public enum QBMenusConstrictorDomain
  {
    qbmConstrictVisibility = 0,
    qbmConstrictEnable = 1
  }

  public enum QBMenusConstrictorSense
  {
    qbmConstrictWhenFalse = 0,
    qbmConstrictWhenTrue = 1
  }

  public enum QBMenusSectionPosition
  {
    qbmSectionAtTop = 0,
    qbmSectionAtBottom = 1,
    qbmSectionBefore = 2,
    qbmSectionAfter = 3
  }

  /// <summary>
  /// Numbered 1 to 13 with no 0 member, so default(QBMenusWellKnownID) names nothing.
  /// </summary>
  public enum QBMenusWellKnownID
  {
    qbmWellKnownMainMenu = 1,
    qbmWellKnownFile = 2,
    qbmWellKnownEdit = 3,
    qbmWellKnownView = 4,
    qbmWellKnownList = 5,
    qbmWellKnownCompany = 6,
    qbmWellKnownCustomers = 7,
    qbmWellKnownVendors = 8,
    qbmWellKnownEmployees = 9,
    qbmWellKnownBanking = 10,
    qbmWellKnownReports = 11,
    qbmWellKnownWindow = 12,
    qbmWellKnownHelp = 13
  }

  /// <summary>
  /// Each member is its QBNameType counterpart plus 3; for example, ncJOB is 7 and ntJOB is 4.
  /// There is no 0 member, so default(QBNameCritType) names nothing.
  /// </summary>
  public enum QBNameCritType
  {
    ncCUSTOMER = 3,
    ncVENDOR = 4,
    ncEMPLOYEE = 5,
    ncPAYEE = 6,
    ncJOB = 7
  }

  public enum QBNameType
  {
    ntCUSTOMER = 0,
    ntVENDOR = 1,
    ntEMPLOYEE = 2,
    ntPAYEE = 3,
    ntJOB = 4
  }

  public enum QBPaidType
  {
    ptDONTCARE = 0,
    ptPAID = 1,
    ptOPEN = 2
  }

  /// <summary>
  /// Members 13 to 22 are named piitUNUSED1 to piitUNUSED10, so piitUNUSEDn equals 12 + n.
  /// </summary>
  public enum QBPayrollItemInitType
  {
    piitSALARY_REGULAR = 0,
    piitSALARY_SICK = 1,
    piitSALARY_VACATION = 2,
    piitHOURLY_REGULAR = 3,
    piitHOURLY_SICK = 4,
    piitHOURLY_VACATION = 5,
    piitCOMMISSION = 6,
    piitADDITION = 7,
    piitDEDUCTION = 8,
    piitCOMPANYCONTRIBUTION = 9,
    piitLOCALTAX_PAID_BY_EMPLOYEE = 10,
    piitLOCALTAX_PAID_BY_COMPANY = 11,
    piitDIRDEP = 12,
    piitUNUSED1 = 13,
    piitUNUSED2 = 14,
    piitUNUSED3 = 15,
    piitUNUSED4 = 16,
    piitUNUSED5 = 17,
    piitUNUSED6 = 18,
    piitUNUSED7 = 19,
    piitUNUSED8 = 20,
    piitUNUSED9 = 21,
    piitUNUSED10 = 22
  }

  public enum QBPayrollItemSpecialType
  {
    pistNO = 0,
    pistCOMCARE = 1,
    pistCOSSEC = 2,
    pistEEMCARE = 3,
    pistEESSEC = 4,
    pistFEDTAX = 5,
    pistFUTA = 6,
    pistSALARY = 7,
    pistSICK_SALARY = 8,
    pistVAC_SALARY = 9,
    pistSICK_HOURLY = 10,
    pistVAC_HOURLY = 11,
    pistAEIC = 12,
    pistDIRDEP = 13
  }

  public enum QBPayrollItemType
  {
    pitSALARY = 0,
    pitHOURLY = 1,
    pitCOMMISSION = 2,
    pitADD = 3,
    pitDEDUCT = 4,
    pitCOMPANY = 5,
    pitFEDTAX = 6,
    pitSTATETAX = 7,
    pitSDI = 8,
    pitSUI = 9,
    pitLOCALTAX = 10,
    pitDIRDEP = 11
  }

  /// <summary>
  /// The first three values are the plain numbers 0, 1 and 2, while the others are bits:
  /// payrollStateAllServices is 48, which equals payrollStateServiceTax 16 | payrollStateServiceDD
  /// 32, so masking with 16 or 32 tests either part.
  /// </summary>
  public enum QBPayrollState
  {
    payrollStateOff = 0,
    payrollStateReportsOnly = 1,
    payrollStateLocal = 2,
    payrollStateServiceTax = 16,
    payrollStateServiceDD = 32,
    payrollStateAllServices = 48
  }

  public enum QBPostingType
  {
    ptEITHER = 0,
    ptNONPOSTINGONLY = 1,
    ptPOSTINGONLY = 2
  }

  /// <summary>
  /// Zero-based: qtQ1 is 0, so a quarter number from 1 to 4 maps to this enum by subtracting one;
  /// for example, 3 becomes qtQ3, which is 2.
  /// </summary>
  public enum QBQuarterType
  {
    qtQ1 = 0,
    qtQ2 = 1,
    qtQ3 = 2,
    qtQ4 = 3
  }

  public enum QBReceivedType
  {
    rtDONTCARE = 0,
    rtNOTRECEIVED = 1,
    rtRECEIVED = 2
  }

  public enum QBReimburseType
  {
    ritDONTCARE = 0,
    ritNOTREIMBURSABLE = 1,
    ritISREIMBURSABLE = 2,
    ritHASBEENREIMBURSED = 3
  }

  /// <summary>
  /// Contiguous from 0 to 57, then sparse at 65, 67, 69 to 72 and 77, so casting an integer in a
  /// gap, such as 60, gives an undefined value.
  /// </summary>
  public enum QBReportAxisType
  {
    ratNONE = 0,
    ratDAY = 1,
    ratWEEK = 2,
    rat2WEEK = 3,
    rat4WEEK = 4,
    ratHALFMONTH = 5,
    ratMONTH = 6,
    ratQTR = 7,
    ratYEAR = 8,
    ratBALSHEET = 9,
    ratSMRYBAL = 10,
    ratINCEXP = 11,
    ratACCNTLIST = 12,
    ratCUSTOMER = 13,
    ratCUSTTYPE = 14,
    ratVENDOR = 15,
    ratVENDORTYPE = 16,
    ratEMPLOYEE = 17,
    ratPAYEE = 18,
    ratCLASS = 19,
    ratITEMTYPE = 20,
    ratITEM = 21,
    ratSHIPMETHOD = 22,
    ratDRCR = 23,
    ratCOMPARE = 24,
    ratCFF = 25,
    ratCFFDAY = 26,
    ratCFFWEEK = 27,
    ratCFF2WEEK = 28,
    ratCFF4WEEK = 29,
    ratCFFHALFMONTH = 30,
    ratCFFMONTH = 31,
    ratCFFQTR = 32,
    ratCFFYEAR = 33,
    ratINCEXPGRAPH = 34,
    ratARAGING = 35,
    ratBALSHEETGRAPH = 36,
    ratAPAGING = 37,
    ratBUDGETGRAPH = 38,
    ratINVITEMQR = 39,
    ratITEMGRAPH = 40,
    ratINCEXPSMRY = 41,
    ratREP = 42,
    ratCUSTAGE = 43,
    ratVENDORAGE = 44,
    ratSALESTAX = 45,
    ratREVENUETAX = 46,
    ratMISSCHECK = 47,
    ratJOURNAL = 48,
    ratPAYROLL = 49,
    ratTERMS = 50,
    ratPAYMETH = 51,
    ratAUDIT = 52,
    ratINVITEM = 53,
    ratINVVEND = 54,
    ratINVVALSMRY = 55,
    ratINVVALDETAIL = 56,
    ratPOACCNT = 57,
    ratINVSALESITEMS = 65,
    ratINVITEMWKSHT = 67,
    ratTRANSHISTORY = 69,
    ratTRANSDETAIL = 70,
    ratTAXID = 71,
    rat1099CATEGORY = 72,
    ratCASHFLOW = 77
  }

  /// <summary>
  /// rowTypeUnknown is 0, so it is also the value of an unset field.
  /// </summary>
  public enum QBReportRowType
  {
    rowTypeUnknown = 0,
    rowTypeHeader = 1,
    rowTypeFooter = 2,
    rowTypeData = 3,
    rowTypeTransLine = 4
  }
}
