namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The search types for sorting
    /// </summary>
    public enum QBSortByType
    {
        /// <summary>
        /// No sorting
        /// </summary>
        sbtNOTHING,

        /// <summary>
        /// By date
        /// </summary>
        sbtDATE,

        /// <summary>
        /// By account
        /// </summary>
        sbtACCOUNT,

        /// <summary>
        /// By name
        /// </summary>
        sbtNAME,

        /// <summary>
        /// By document
        /// </summary>
        sbtDOCUMENT,

        /// <summary>
        /// By due date
        /// </summary>
        sbtDUEDATE,

        /// <summary>
        /// By item
        /// </summary>
        sbtITEM,

        /// <summary>
        /// By class and date
        /// </summary>
        sbtCLASS_AND_DATE,
        /// <summary>
        /// Sorts by name type. Members up to here take implicit values, so this one is 8, and
        /// inserting or reordering a member above it shifts every later value that is passed to the
        /// host.
        /// </summary>
        sbtNAMETYPE,

        /// <summary>
        /// By name and due date
        /// </summary>
        sbtNAME_AND_DUEDATE,

        /// <summary>
        /// By register
        /// </summary>
        sbtREGISTER,

        /// <summary>
        /// By journal
        /// </summary>
        sbtJOURNAL,

        /// <summary>
        /// By amount
        /// </summary>
        sbtAMOUNT,

        /// <summary>
        /// By amount down
        /// </summary>
        sbtAMOUNTDOWN,

        /// <summary>
        /// By rep and date
        /// </summary>
        sbtREP_AND_DATE,

        /// <summary>
        /// By terms
        /// </summary>
        sbtTERMS,

        /// <summary>
        /// By pay method
        /// </summary>
        sbtPAYMETHOD,

        /// <summary>
        /// Unused
        /// </summary>
        sbtUNUSED,

        /// <summary>
        /// By posting and item
        /// </summary>
        sbtPOSTING_AND_ITEM,

        /// <summary>
        /// By shipping method
        /// </summary>
        sbtSHIPMETHOD,

        /// <summary>
        /// By payroll item
        /// </summary>
        sbtPAYROLLITEM,

        /// <summary>
        /// By item type
        /// </summary>
        sbtITEMTYPE,

        /// <summary>
        /// By tax ID
        /// </summary>
        sbtTAXID,

        /// <summary>
        /// By date and record number
        /// </summary>
        sbtDATE_AND_RECORDNUMBER,

        /// <summary>
        /// By discount date
        /// </summary>
        sbtDISCOUNTDATE,

        /// <summary>
        /// By date or billed date
        /// </summary>
        sbtDATE_OR_BILLEDDATE,

        /// <summary>
        /// By style
        /// </summary>
        sbtSTYLE,

        /// <summary>
        /// By date and document
        /// </summary>
        sbtDATE_AND_DOCUMENT = 34,

        /// <summary>
        /// By job type
        /// </summary>
        sbtJOBTYPE
    }

    /// <summary>
    /// The special account types
    /// </summary>
    public enum QBSpecialAccountType
    {
        /// <summary>
        /// No special account
        /// </summary>
        saNONE,

        /// <summary>
        /// The open balance equity account
        /// </summary>
        saOPENBALANCEEQUITY,

        /// <summary>
        /// The account receivable account
        /// </summary>
        saACCOUNTSRECEIVABLE,

        /// <summary>
        /// The account payable account
        /// </summary>
        saACCOUNTSPAYABLE,

        /// <summary>
        /// The sales tax account
        /// </summary>
        saSALESTAX,

        /// <summary>
        /// The undeposited funds account
        /// </summary>
        saUNDEPOSITEDFUNDS,

        /// <summary>
        /// The uncategorized sales account
        /// </summary>
        saUNCATEGORIZEDSALES,

        /// <summary>
        /// The uncategorized expenses account
        /// </summary>
        saUNCATEGORIZEDEXPENSES,

        /// <summary>
        /// The retained earning account
        /// </summary>
        saRETAINEDEARNINGS,

        /// <summary>
        /// Unused
        /// </summary>
        saUNUSED1,

        /// <summary>
        /// The purchase orders account
        /// </summary>
        saPURCHASEORDERS,

        /// <summary>
        /// The payroll liability account
        /// </summary>
        saPAYROLLLIABILITY,

        /// <summary>
        /// The payroll expenses account
        /// </summary>
        saPAYROLLEXPENSES,

        /// <summary>
        /// The item adjustment expenses account
        /// </summary>
        saITEMADJUSTMENTEXPENSE,

        /// <summary>
        /// The estimate account
        /// </summary>
        saESTIMATE,

        /// <summary>
        /// The inventory asset account
        /// </summary>
        saINVENTORYASSET,

        /// <summary>
        /// The COGs account
        /// </summary>
        saCOGS,

        /// <summary>
        /// The online bank expense account
        /// </summary>
        saONLINEBANKEXPENSES,

        /// <summary>
        /// The payroll direct deposit account
        /// </summary>
        saPAYROLLDIRECTDEPOSIT,

        /// <summary>
        /// The payroll asset account
        /// </summary>
        saPAYROLLASSET
    }

    /// <summary>
    /// The special item types
    /// </summary>
    public enum QBSpecialItemType
    {
        /// <summary>
        /// Normal items
        /// </summary>
        stNONE,

        /// <summary>
        /// The reimburable expense group
        /// </summary>
        stREIMBURSABLE_EXPENSE_GROUP,

        /// <summary>
        /// The sales tax
        /// </summary>
        stSALESTAX,

        /// <summary>
        /// The reimbursable expense subtotal
        /// </summary>
        stREIMBURSABLE_EXPENSE_SUBTOTAL,

        /// <summary>
        /// The credit
        /// </summary>
        stCREDIT,

        /// <summary>
        /// The finance charge
        /// </summary>
        stFINANCE_CHARGE
    }

    /// <summary>
    /// The state codes
    /// </summary>
    public enum QBState
    {
        /// <summary>
        /// No state
        /// </summary>
        stateNONE,

        /// <summary>
        /// Alaska
        /// </summary>
        stateAK,

        /// <summary>
        /// Alabama
        /// </summary>
        stateAL,

        /// <summary>
        /// Arkansas
        /// </summary>
        stateAR,

        /// <summary>
        /// Arizona
        /// </summary>
        stateAZ,

        /// <summary>
        /// California
        /// </summary>
        stateCA,

        /// <summary>
        /// Colorado
        /// </summary>
        stateCO,

        /// <summary>
        /// Connecticut
        /// </summary>
        stateCT,

        /// <summary>
        /// Washington DC
        /// </summary>
        stateDC,

        /// <summary>
        /// Deleware
        /// </summary>
        stateDE,

        /// <summary>
        /// Florida
        /// </summary>
        stateFL,

        /// <summary>
        /// Georgia
        /// </summary>
        stateGA,

        /// <summary>
        /// Hawaii
        /// </summary>
        stateHI,

        /// <summary>
        /// Iowa
        /// </summary>
        stateIA,

        /// <summary>
        /// Idaho
        /// </summary>
        StateID,

        /// <summary>
        /// Illinois
        /// </summary>
        stateIL,

        /// <summary>
        /// Indiana
        /// </summary>
        stateIN,

        /// <summary>
        /// Kansas
        /// </summary>
        stateKS,

        /// <summary>
        /// Kentucky
        /// </summary>
        stateKY,

        /// <summary>
        /// Luisiana
        /// </summary>
        stateLA,

        /// <summary>
        /// Massachusetts
        /// </summary>
        stateMA,

        /// <summary>
        /// Maryland
        /// </summary>
        stateMD,

        /// <summary>
        /// Maine
        /// </summary>
        stateME,

        /// <summary>
        /// Michigan
        /// </summary>
        stateMI,

        /// <summary>
        /// Minnesota
        /// </summary>
        stateMN,

        /// <summary>
        /// Missouri
        /// </summary>
        stateMO,

        /// <summary>
        /// Mississippi
        /// </summary>
        stateMS,

        /// <summary>
        /// Montana
        /// </summary>
        stateMT,

        /// <summary>
        /// North Carolina
        /// </summary>
        stateNC,

        /// <summary>
        /// North Dokota
        /// </summary>
        stateND,

        /// <summary>
        /// Nebraska
        /// </summary>
        stateNE,

        /// <summary>
        /// New Hampshire
        /// </summary>
        stateNH,

        /// <summary>
        /// New Jersey
        /// </summary>
        stateNJ,

        /// <summary>
        /// New Mexico
        /// </summary>
        stateNM,

        /// <summary>
        /// Nevada
        /// </summary>
        stateNV,

        /// <summary>
        /// New York
        /// </summary>
        stateNY,

        /// <summary>
        /// Ohio
        /// </summary>
        stateOH,

        /// <summary>
        /// Oklahoma
        /// </summary>
        stateOK,

        /// <summary>
        /// Oregon
        /// </summary>
        stateOR,

        /// <summary>
        /// Pennsylvania
        /// </summary>
        statePA,

        /// <summary>
        /// Porto Rico
        /// </summary>
        statePR,

        /// <summary>
        /// Rhode Island
        /// </summary>
        stateRI,

        /// <summary>
        /// South Carolina
        /// </summary>
        stateSC,

        /// <summary>
        /// South Dokota
        /// </summary>
        stateSD,

        /// <summary>
        /// Tennessee
        /// </summary>
        stateTN,

        /// <summary>
        /// Texas
        /// </summary>
        stateTX,

        /// <summary>
        /// Utah
        /// </summary>
        stateUT,

        /// <summary>
        /// Virginia
        /// </summary>
        stateVA,

        /// <summary>
        /// Vermont
        /// </summary>
        stateVT,

        /// <summary>
        /// Washington
        /// </summary>
        stateWA,

        /// <summary>
        /// Wisconsin
        /// </summary>
        stateWI,

        /// <summary>
        /// West Virginia
        /// </summary>
        stateWV,

        /// <summary>
        /// Wyoming
        /// </summary>
        stateWY,

        /// <summary>
        /// United States
        /// </summary>
        stateUS,

        /// <summary>
        /// Unused
        /// </summary>
        stateUNUSED1,

        /// <summary>
        /// Unused
        /// </summary>
        stateUNUSED2,

        /// <summary>
        /// Unused
        /// </summary>
        stateUNUSED3,

        /// <summary>
        /// Unused
        /// </summary>
        stateUNUSED4,

        /// <summary>
        /// Unused
        /// </summary>
        stateUNUSED5
    }

    /// <summary>
    /// The states Taxes types
    /// </summary>
    public enum QBStateTaxesType
    {
        /// <summary>
        /// The state withholding tax choice
        /// </summary>
        sttSWT = 0x0001,

        /// <summary>
        /// The state disability insurance choice
        /// </summary>
        sttSDI = 0x0010,

        /// <summary>
        /// The state unemployment insurance choice
        /// </summary>
        sttSUI = 0x0100,

        /// <summary>
        /// The local tax choice
        /// </summary>
        sttLOCAL = 0x1000,

        /// <summary>
        /// The live in tax choice
        /// </summary>
        sttLIVEDIN = 0x0001,

        /// <summary>
        /// The worked in tax choice
        /// </summary>
        sttWORKEDIN = 0x1110,

        /// <summary>
        /// All taxes
        /// </summary>
        sttALL = 0x1111
    }

    /// <summary>
    /// The state types
    /// </summary>
    public enum QBStateType
    {
        /// <summary>
        /// Either state
        /// </summary>
        EitherState,

        /// <summary>
        /// On state
        /// </summary>
        OnState,

        /// <summary>
        /// Off state
        /// </summary>
        OffState,
    }

    /// <summary>
    /// The standard report types
    /// </summary>
    public enum QBStdReportType
    {
        /// <summary>
        /// The standard profit and loss report
        /// </summary>
        srtPANDL_STD,

        /// <summary>
        /// The profit and loss compared to prior year
        /// </summary>
        srtPANDL_COMP,

        /// <summary>
        /// The profit and loss grouped by job
        /// </summary>
        srtPANDL_JOB,

        /// <summary>
        /// The profit and loss grouped by class
        /// </summary>
        srtPANDL_CLASS,

        /// <summary>
        /// The itemized profit and loss
        /// </summary>
        srtPANDL_ITEMIZED,

        /// <summary>
        /// The standard balance sheet report
        /// </summary>
        srtBS_STD,

        /// <summary>
        /// The balance sheet compared to prior year
        /// </summary>
        srtBS_COMP,

        /// <summary>
        /// The balance sheet summary
        /// </summary>
        srtBS_SMRY,

        /// <summary>
        /// The itemized balance sheet
        /// </summary>
        srtBS_ITEMIZED,

        /// <summary>
        /// The cash flow forecast
        /// </summary>
        srtCASH_FLOW_FORECAST,

        /// <summary>
        /// The sales summary
        /// </summary>
        srtSALES_SMRY,

        /// <summary>
        /// The itemized sales
        /// </summary>
        srtSALES_ITEMIZED,

        /// <summary>
        /// The A/R summary
        /// </summary>
        srtARAGING_SMRY,

        /// <summary>
        /// The A/R detailed
        /// </summary>
        srtARAGING_DETAIL,

        /// <summary>
        /// The collector's report
        /// </summary>
        srtCOLLECT,

        /// <summary>
        /// The A/P summary
        /// </summary>
        srtAPAGING_SMRY,

        /// <summary>
        /// The A/P detailed
        /// </summary>
        srtAPAGING_DETAI,

        /// <summary>
        /// The sales tax report
        /// </summary>
        srtSALESTAX,

        /// <summary>
        /// The 1099 report
        /// </summary>
        srt1099,

        /// <summary>
        /// The transactions by account
        /// </summary>
        srtTRANSBYACCNT,

        /// <summary>
        /// The transactions by customer
        /// </summary>
        srtTRANSBYCUST,

        /// <summary>
        /// The transactions by vendor
        /// </summary>
        srtTRANSBYVENDOR,

        /// <summary>
        /// The summary transaction report
        /// </summary>
        srtSUMMARY,

        /// <summary>
        /// The transaction report
        /// </summary>
        srtTRANS,

        /// <summary>
        /// The open invoice report
        /// </summary>
        srtOPEN_INVOICE = 45,

        /// <summary>
        /// The open bill report
        /// </summary>
        srtOPEN_BILL,

        /// <summary>
        /// The sales summary by rep report
        /// </summary>
        srtSALES_BY_REP_SMRY = 48,

        /// <summary>
        /// The sales detail by rep report
        /// </summary>
        srtSALES_BY_REP_DETAIL,

        /// <summary>
        /// The customer balance summary report
        /// </summary>
        srtCUST_BAL_SMRY,

        /// <summary>
        /// The vendor balance summary report
        /// </summary>
        srtVEND_BAL_SMRY,

        /// <summary>
        /// The customer balance detailed report
        /// </summary>
        srtCUST_BAL_DETAIL,

        /// <summary>
        /// The vendor balance detailed report
        /// </summary>
        srtVEND_BAL_DETAIL,

        /// <summary>
        /// The QuickReport account
        /// </summary>
        srtQRACCNT = 61,

        /// <summary>
        /// The profit and loss for year to date report
        /// </summary>
        srtPANDL_YTD = 76,

        /// <summary>
        /// The TEJ report "Job Profitability"
        /// </summary>
        srtTEJ_JOB_PROFIT = 124,

        /// <summary>
        /// The TEJ report "Job Profitability" in detail mode
        /// </summary>
        srtTEJ_JOB_PROFIT_DETAIL,

        /// <summary>
        /// The TEJ report "Job Estimate vs Actual"
        /// </summary>
        srtTEJ_JOB_ESTIMATE,

        /// <summary>
        /// The TEJ report "Job Estimate vs Actual" in detail mode
        /// </summary>
        srtTEJ_JOB_ESTIMATE_DETAIL,

        /// <summary>
        /// The TEJ report "Item Profitability"
        /// </summary>
        srtITEM_PROFIT,

        /// <summary>
        /// The TEJ report "Item Estimate vs Actual"
        /// </summary>
        srtITEM_ESTIMATE,

        /// <summary>
        /// The TEJ report "TIMEandMATERIAL Job Detail"
        /// </summary>
        srtTEJ_TM_DETAIL,

        /// <summary>
        /// The TEJ report "Item Detail"
        /// </summary>
        srtITEM_DETAIL = 133,

        /// <summary>
        /// Not used
        /// </summary>
        srtCUSTOM = 231,

        /// <summary>
        /// The customer balance report
        /// </summary>
        srtQR_CUSTOMER_BALANCE,

        /// <summary>
        /// The vendor balance report
        /// </summary>
        srtQR_VENDOR_BALANCE,

        /// <summary>
        /// The payroll item detail report
        /// </summary>
        srtPAYROLL_ITEM_DETAIL,

        /// <summary>
        /// The payroll transaction detail report
        /// </summary>
        srtPAYROLL_TRANS_DETAIL,

        /// <summary>
        /// The payroll transaction by payee report
        /// </summary>
        srtPAYROLL_TRANS_BY_PAYEE,

        /// <summary>
        /// The projected billables report
        /// </summary>
        srtPROJ_BILLABLES,

        /// <summary>
        /// The standard cash flow report
        /// </summary>
        srtCASH_FLOW_STD
    }

    /// <summary>
    /// The styles border types
    /// </summary>
    public enum QBStyleBorder
    {
        /// <summary>
        /// No border
        /// </summary>
        sbNONE,

        /// <summary>
        /// On the left
        /// </summary>
        sbLEFT,

        /// <summary>
        /// On the right
        /// </summary>
        sbRIGHT,

        /// <summary>
        /// On the top
        /// </summary>
        sbTOP = 4,

        /// <summary>
        /// On the bottom
        /// </summary>
        sbBOTTOM = 8,

        /// <summary>
        /// Under
        /// </summary>
        sbUNDER = 16,

        /// <summary>
        /// Vertical align in the center
        /// </summary>
        sbVCENTER = 32,

        /// <summary>
        /// Horizontal align in the center
        /// </summary>
        sbHCENTER = 64,

        /// <summary>
        /// on the left s the second border
        /// </summary>
        sbLEFT2 = 128,

        /// <summary>
        /// on the right the second border
        /// </summary>
        sbRIGHT2 = 256,

        /// <summary>
        /// on the top the second border
        /// </summary>
        sbTOP2 = 512,

        /// <summary>
        /// on the bottom the second border
        /// </summary>
        sbBOTTOM2 = 1024,

        /// <summary>
        /// With a dashline
        /// </summary>
        sbDASHED = 2048,

        /// <summary>
        /// All the borders
        /// </summary>
        sbFULLBOX = sbLEFT | sbRIGHT | sbTOP | sbBOTTOM,

        /// <summary>
        /// the used border
        /// </summary>
        sbALL = sbFULLBOX | sbUNDER | sbVCENTER | sbHCENTER | sbLEFT2 | sbRIGHT2 | sbTOP2 | sbBOTTOM2 | sbDASHED
    }

    /// <summary>
    /// The data type
    /// </summary>
    public enum QBStyleDataType
    {
        /// <summary>
        /// Amount
        /// </summary>
        dtBALANCE,

        /// <summary>
        /// Percentage
        /// </summary>
        dtPERCENTAGE,

        /// <summary>
        /// Quantity
        /// </summary>
        dtQUANTITY,

        /// <summary>
        /// String
        /// </summary>
        dtSTRING,

        /// <summary>
        /// Date
        /// </summary>
        dtDATE,

        /// <summary>
        /// logo
        /// </summary>
        dtLOGO,

        /// <summary>
        /// Label
        /// </summary>
        dtLABEL,

        /// <summary>
        /// Particular art work
        /// </summary>
        dtART,

        /// <summary>
        /// Label with blue text
        /// </summary>
        dtLABEL_BLUE_TEXT,

        /// <summary>
        /// Label with white text on blur background
        /// </summary>
        dtLABEL_WHITE_ON_BLUE,

        /// <summary>
        /// No type
        /// </summary>
        dtNONE
    }

    /// <summary>
    /// The style field ID
    /// </summary>
    public enum QBStyleFieldID
    {
        /// <summary>
        /// 0	The seller's tax ID
        /// </summary>
        sfSTYLE_COMPVATID,

        /// <summary>
        /// 1	The transaction's date
        /// </summary>
        sfSTYLE_DATE,

        /// <summary>
        /// 2	The transaction's number
        /// </summary>
        sfSTYLE_INVNUM,

        /// <summary>
        /// 3	Bill-to address
        /// </summary>
        sfSTYLE_BILLTO,

        /// <summary>
        /// 4	Ship-to address
        /// </summary>
        sfSTYLE_SHIPTO,

        /// <summary>
        /// 5	The customer's tax ID
        /// </summary>
        sfSTYLE_CUSTVATID,

        /// <summary>
        /// 6	Purchase order number
        /// </summary>
        sfSTYLE_PONUM,

        /// <summary>
        /// 7	Terms
        /// </summary>
        sfSTYLE_TERMS,

        /// <summary>
        /// 8	The transaction's due date
        /// </summary>
        sfSTYLE_DUEDATE,

        /// <summary>
        /// 9	The sales rep
        /// </summary>
        sfSTYLE_REP,

        /// <summary>
        /// 10	The date that the items were shipped
        /// </summary>
        sfSTYLE_SHIPDATE,

        /// <summary>
        /// 11	The shipping method
        /// </summary>
        sfSTYLE_SHIPVIA,

        /// <summary>
        /// 12	The FOB point
        /// </summary>
        sfSTYLE_FOB,

        /// <summary>
        /// 13	The job description
        /// </summary>
        sfSTYLE_JOB,

        /// <summary>
        /// 14	Custom field box #1
        /// </summary>
        sfSTYLE_CUSTFLDBOX1,

        /// <summary>
        /// 15	Custom field box #2
        /// </summary>
        sfSTYLE_CUSTFLDBOX2,

        /// <summary>
        /// 16	Custom field box #3
        /// </summary>
        sfSTYLE_CUSTFLDBOX3,

        /// <summary>
        /// 17	Custom field box #4
        /// </summary>
        sfSTYLE_CUSTFLDBOX4,

        /// <summary>
        /// 18	Custom field box #5
        /// </summary>
        sfSTYLE_CUSTFLDBOX5,

        /// <summary>
        /// 19	Custom field box #6
        /// </summary>
        sfSTYLE_CUSTFLDBOX6,

        /// <summary>
        /// 20	Custom field box #7
        /// </summary>
        sfSTYLE_CUSTFLDBOX7,

        /// <summary>
        /// 21	The underlined, word-wrapped grid header
        /// </summary>
        sfSTYLE_OTHER1,

        /// <summary>
        /// 22	The service date
        /// </summary>
        sfSTYLE_SERVICEDATE,

        /// <summary>
        /// 23	The name of the item
        /// </summary>
        sfSTYLE_ITEM,

        /// <summary>
        /// 24	The item description
        /// </summary>
        sfSTYLE_DESC,

        /// <summary>
        /// 25	Custom field box #1
        /// </summary>
        sfSTYLE_CUSTFLD1,

        /// <summary>
        /// 26	Custom field box #2
        /// </summary>
        sfSTYLE_CUSTFLD2,

        /// <summary>
        /// 27	Custom field box #3
        /// </summary>
        sfSTYLE_CUSTFLD3,

        /// <summary>
        /// 28	Custom field box #4
        /// </summary>
        sfSTYLE_CUSTFLD4,

        /// <summary>
        /// 29	Custom field box #5
        /// </summary>
        sfSTYLE_CUSTFLD5,

        /// <summary>
        /// 30	The item class
        /// </summary>
        sfSTYLE_CLASS,

        /// <summary>
        /// 31	The underlines, word-wrapped grid header
        /// </summary>
        sfSTYLE_OTHER2,

        /// <summary>
        /// 32	The quantity of the items
        /// </summary>
        sfSTYLE_QTY,

        /// <summary>
        /// 33	Stars (not used)
        /// </summary>
        sfSTYLE_OTHER3,

        /// <summary>
        /// 34	The item's rate
        /// </summary>
        sfSTYLE_RATE,

        /// <summary>
        /// 35	The item's total (Item quantity * Item rate)
        /// </summary>
        sfSTYLE_ITEMTOTAL,

        /// <summary>
        /// 36	The VAT Markup amount
        /// </summary>
        sfSTYLE_MARKUP,

        /// <summary>
        /// 37	The item's amount
        /// </summary>
        sfSTYLE_AMOUNT,

        /// <summary>
        /// 38	The VAT code
        /// </summary>
        sfSTYLE_VATCODE,

        /// <summary>
        /// 39	The VAT amount
        /// </summary>
        sfSTYLE_VATAMOUNT,

        /// <summary>
        /// 40	The title of the form (Invoice, Sales Order, etc.)
        /// </summary>
        sfSTYLE_TITLE,

        /// <summary>
        /// 41	Memo
        /// </summary>
        sfSTYLE_MSG,

        /// <summary>
        /// 42	The VAT subtotal
        /// </summary>
        sfSTYLE_VATSUBTTL,

        /// <summary>
        /// 43	The VAT total
        /// </summary>
        sfSTYLE_VATTOTAL,

        /// <summary>
        /// 44	The total of the items (rate * quantity)
        /// </summary>
        sfSTYLE_TOTALITEMTOTAL,

        /// <summary>
        /// 45	The VAT Markup total
        /// </summary>
        sfSTYLE_TOTALMARKUP,

        /// <summary>
        /// 46	The total
        /// </summary>
        sfSTYLE_TOTAL,

        /// <summary>
        /// 47	The signature
        /// </summary>
        sfSTYLE_SIGNATURE,

        /// <summary>
        /// 48	The estimate quantity
        /// </summary>
        sfSTYLE_ESTQTY,

        /// <summary>
        /// 49	The estimate rate
        /// </summary>
        sfSTYLE_ESTRATE,

        /// <summary>
        /// 50	The estimate amount
        /// </summary>
        sfSTYLE_ESTAMT,

        /// <summary>
        /// 51	The previous quantity
        /// </summary>
        sfSTYLE_PREVQTY,

        /// <summary>
        /// 52	The previous rate
        /// </summary>
        sfSTYLE_PREVRATE,

        /// <summary>
        /// 53	The previous amount
        /// </summary>
        sfSTYLE_PREVAMT,

        /// <summary>
        /// 54	The previous percentage
        /// </summary>
        sfSTYLE_PREVPERCENT,

        /// <summary>
        /// 55	The current percentage
        /// </summary>
        sfSTYLE_CURPERCENT,

        /// <summary>
        /// 56	The total percentage
        /// </summary>
        sfSTYLE_TOTALPERCENT,

        /// <summary>
        /// 57	The company name
        /// </summary>
        sfSTYLE_CONAME,

        /// <summary>
        /// 58	The company address
        /// </summary>
        sfSTYLE_COADDRESS,

        /// <summary>
        /// 59	The company logo
        /// </summary>
        sfSTYLE_LOGO,

        /// <summary>
        /// 60	The text from the Static Text box in the Header tab
        /// </summary>
        sfSTYLE_STATICTEXT,

        /// <summary>
        /// 61	Unknown
        /// </summary>
        sfSTYLE_PENDINGART,

        /// <summary>
        /// 62	Unknwon
        /// </summary>
        sfSTYLE_JOBCOLUMN,

        /// <summary>
        /// 63	Unknown
        /// </summary>
        sfSTYLE_RATELEVEL,

        /// <summary>
        /// 64	the balance due
        /// </summary>
        sfSTYLE_BALANCEDUE,

        /// <summary>
        /// 65	the subtotal
        /// </summary>
        sfSTYLE_SUBTOTAL,

        /// <summary>
        /// 66	the sale taxes
        /// </summary>
        sfSTYLE_SALESTAX,

        /// <summary>
        /// 67	the prepayments
        /// </summary>
        sfSTYLE_PREPAYMENTS,

        /// <summary>
        /// 68	Account number
        /// </summary>
        sfSTYLE_ACCNUM
    }

    /// <summary>
    /// The horizontal text's alignement
    /// </summary>
    public enum QBStyleHorizontalTextAlignment
    {
        /// <summary>
        /// Align to the left
        /// </summary>
        haLEFT,

        /// <summary>
        /// Align to the center
        /// </summary>
        haCENTER,

        /// <summary>
        /// Align to the right
        /// </summary>
        haRIGHT,

        /// <summary>
        /// With a indentation
        /// </summary>
        haINDENTED,

        /// <summary>
        /// With a decimal align
        /// </summary>
        haDECIMAL,

        /// <summary>
        /// Not used
        /// </summary>
        haCHECKAMOUNT
    }

    /// <summary>
    /// The pages where it has to printed
    /// </summary>
    public enum QBStylePagesPrintedOn
    {
        /// <summary>
        /// At first
        /// </summary>
        pgFIRST = 1,

        /// <summary>
        /// At the middle
        /// </summary>
        pgMIDDLE = 2,

        /// <summary>
        /// At the end
        /// </summary>
        pgLAST = 4,

        /// <summary>
        /// Pre-printed
        /// </summary>
        pgPREPRINTED = 8,

        /// <summary>
        /// All the pages
        /// </summary>
        pgALL = 7,

        /// <summary>
        /// Always printed
        /// </summary>
        pgALWAYS = 15
    }

    /// <summary>
    /// The different QuickBooks styles
    /// </summary>
    public enum QBStyleType
    {
        /// <summary>
        /// Invoice
        /// </summary>
        stINVOICE,

        /// <summary>
        /// Credit memo
        /// </summary>
        stCREDITMEMO,

        /// <summary>
        /// Cash sales
        /// </summary>
        stCASHSALE,

        /// <summary>
        /// Purchase order
        /// </summary>
        stPURCHASEORDER,

        /// <summary>
        /// Statment
        /// </summary>
        stSTATEMENT,

        /// <summary>
        /// Estimate
        /// </summary>
        stESTIMATE
    }

    /// <summary>
    /// The vertical text's alignement
    /// </summary>
    public enum QBStyleVerticalTextAlignment
    {
        /// <summary>
        /// Align "top"
        /// </summary>
        vaTOP,

        /// <summary>
        /// Align "center"
        /// </summary>
        vaCENTER,

        /// <summary>
        /// Align "bottom"
        /// </summary>
        vaBOTTOM,

        /// <summary>
        /// Use the ascent
        /// </summary>
        vaUSE_ASCENT = 128
    }

    /// <summary>
    /// The summary report cost basis
    /// </summary>
    public enum QBSumRptBasisType
    {
        /// <summary>
        /// The accrual basis.
        /// </summary>
        srbAccrual,

        /// <summary>
        /// The cash basis
        /// </summary>
        srbCash
    }

    /// <summary>
    /// The tax tracking type
    /// </summary>
    public enum QBTaxTrackingType
    {
        /// <summary>
        /// Nothing
        /// </summary>
        tttNONE,

        /// <summary>
        /// Wages
        /// </summary>
        tttWAGES,

        /// <summary>
        /// Non taxable sick
        /// </summary>
        tttNON_TAXABLE_SICK,

        /// <summary>
        /// Other
        /// </summary>
        tttOTHER,

        /// <summary>
        /// Reported tips
        /// </summary>
        tttREPORTED_TIPS,

        /// <summary>
        /// Advance EIC
        /// </summary>
        tttADVANCE_EIC,

        /// <summary>
        /// Dependent care
        /// </summary>
        tttDEPENDENT_CARE,

        /// <summary>
        /// The plan 457.
        /// </summary>
        ttt457_PLAN,

        /// <summary>
        /// Non qualifie plan
        /// </summary>
        tttNONQUALIFIED_PLAN,

        /// <summary>
        /// Fringe benefits
        /// </summary>
        tttFRINGE_BENEFIT,

        /// <summary>
        /// Other moving expenses
        /// </summary>
        tttOTHER_MOVING_EXP,

        /// <summary>
        /// Federal income tax contribution deducted through a 401(k) retirement plan, 401(k) cafeteria plan, or 401(k)-type 125 plan.
        /// </summary>
        ttt401 = 11,

        /// <summary>
        /// Federal income tax contribution deducted through a 403(b).
        /// </summary>
        ttt403,

        /// <summary>
        /// 408
        /// </summary>
        ttt408,

        /// <summary>
        /// Elective contribution within an annuity contract (for example, a 408(k)(6) SEP)
        /// </summary>
        tttELECTIVE_457,

        /// <summary>
        /// Other employee deductions paid with before-tax dollars (for example, union dues)
        /// </summary>
        ttt501,

        /// <summary>
        /// Not used
        /// </summary>
        tttLOCALITY1_TAX = 17,

        /// <summary>
        /// Not used
        /// </summary>
        tttLOCALITY2_TAX = 19,

        /// <summary>
        /// The federal tax
        /// </summary>
        tttFEDERAL_TAX = 20,

        /// <summary>
        /// The social security tax
        /// </summary>
        tttSOCIAL_SECURITY_TAX = 22,

        /// <summary>
        /// the medicare tax
        /// </summary>
        tttMEDICARE_TAX,

        /// <summary>
        /// The state tax.
        /// </summary>
        tttSTATE_TAX = 26,

        /// <summary>
        /// The state disability insurance tax
        /// </summary>
        tttSDI_TAX,

        /// <summary>
        /// The state unemployment insurance tax
        /// </summary>
        tttSUI_TAX,

        /// <summary>
        /// Other moving expenses reported in box 12 of W-2 Forms
        /// </summary>
        tttQUAL_MOVING_EXP,

        /// <summary>
        /// The second state tax
        /// </summary>
        tttSTATE2_TAX = 31,

        /// <summary>
        /// The social security tax contribution
        /// </summary>
        tttSOCIAL_SECURITY_COTAX = 40,

        /// <summary>
        /// The medicare tax contribution
        /// </summary>
        tttMEDICARE_COTAX,

        /// <summary>
        /// The state disability insurance tax contribution
        /// </summary>
        tttSDI_COTAX,

        /// <summary>
        /// The state unemploynment insurance tax contribution
        /// </summary>
        tttSUI_COTAX,

        /// <summary>
        /// The federal unemployment insurance tax contribution on behalf of employee
        /// </summary>
        tttFUTA_TAX,

        /// <summary>
        /// The Medical Savings Account
        /// </summary>
        tttMSA_TAX,

        /// <summary>
        /// Simple
        /// </summary>
        tttSIMPLE,

        /// <summary>
        /// Adoption contribution employee
        /// </summary>
        tttADOPTION,

        /// <summary>
        /// Adoption contribution employee
        /// </summary>
        tttDEPENDENTCARE_ADD,

        /// <summary>
        /// State disability insurance tax contribution
        /// </summary>
        tttCO_LOCALITY_TAX,

        /// <summary>
        /// Unknown
        /// </summary>
        tttGROUP_TERM_LIFE,

        /// <summary>
        /// Unknown
        /// </summary>
        tttALLOCATED_TIPS,

        /// <summary>
        /// Unknown
        /// </summary>
        tttFLEX_SPEND_MEDCARE,

        /// <summary>
        /// Unknown
        /// </summary>
        tttPREM_ONLY_PLAN,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_1,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_2,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_3,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_4,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_5,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_6,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_7,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_8,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_9,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_10,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_11,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_12,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_13,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_14,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_15,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_16,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_17,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_18,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_19,

        /// <summary>
        /// QuickBooks future use
        /// </summary>
        tttNEW_TTT_20
    }

    /// <summary>
    /// The term type
    /// </summary>
    public enum QBTermType
    {
        /// <summary>
        /// Standard
        /// </summary>
        ttSTANDARD,

        /// <summary>
        /// Driven by date
        /// </summary>
        ttDATEDRIVEN
    }

    /// <summary>
    /// The to print types
    /// </summary>
    public enum QBToPrintType
    {
        /// <summary>
        /// Not care
        /// </summary>
        tptDONTCARE,

        /// <summary>
        /// To print
        /// </summary>
        tptTOPRINT,

        /// <summary>
        /// Not to print
        /// </summary>
        tptNOTTOPRINT
    }

    /// <summary>
    /// The transaction frequency type
    /// </summary>
    public enum QBTransactionFrequencyType
    {
        /// <summary>
        /// Never
        /// </summary>
        tftNEVER,

        /// <summary>
        /// Daily
        /// </summary>
        tftDAILY,

        /// <summary>
        /// Weekly
        /// </summary>
        tftWEEKLY,

        /// <summary>
        /// Two weeks
        /// </summary>
        tft2WEEKS,

        /// <summary>
        /// Semi mounthly
        /// </summary>
        tftSEMIMONTHLY,

        /// <summary>
        /// Four weeks
        /// </summary>
        tft4WEEKS,

        /// <summary>
        /// Mountly
        /// </summary>
        tftMONTHLY,

        /// <summary>
        /// Quaterly
        /// </summary>
        tftQUARTERLY,

        /// <summary>
        /// Semi annualy
        /// </summary>
        tftSEMIANNUALLY,

        /// <summary>
        /// Annualy
        /// </summary>
        tftANNUALLY
    }

    /// <summary>
    /// The remind type
    /// </summary>
    public enum QBTransactionRemindType
    {
        /// <summary>
        /// Remind me
        /// </summary>
        trtREMINDME,

        /// <summary>
        /// Do not remind me
        /// </summary>
        trtDONTREMINDME,

        /// <summary>
        /// Enter transaction automatically
        /// </summary>
        trtENTERAUTOMATICALLY,

        /// <summary>
        /// Enter with group
        /// </summary>
        trtENTERWITHGROUP
    }

    /// <summary>
    /// The voided state types
    /// </summary>
    public enum QBVoidedType
    {
        /// <summary>
        /// Do not care
        /// </summary>
        vtDONTCARE,

        /// <summary>
        /// Not voided
        /// </summary>
        vtUNVOIDED,

        /// <summary>
        /// Is voided
        /// </summary>
        vtVOIDED
    }

    /// <summary>
    /// Line item type of the transaction
    /// </summary>
    public enum QBWhichTxnLineItemType
    {
        /// <summary>
        /// All items
        /// </summary>
        wttALL,

        /// <summary>
        /// Source only
        /// </summary>
        wttSOURCE_ONLY,

        /// <summary>
        /// Distribution only
        /// </summary>
        wttDISTRIBUTION_ONLY
    }

    /// <summary>
    /// The toolbar.
    /// </summary>
    [ComImport]
    [CoClass(typeof(QBToolbarClass))]
    [Guid("D70813F7-76A6-11D3-A2AD-00500420E024")]
    public interface QBToolbar : IToolbar
    {
    }

    /// <summary>
    /// The toolbar class.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D70813F7-76A6-11D3-A2AD-00500420E024")]
    public class QBToolbarClass : IToolbar, QBToolbar
    {
        /// <summary>
        /// Adds a button to the host toolbar and returns the element that represents it. The extern
        /// InternalCall body is supplied by the runtime's COM interop, and the DispId must match
        /// the host's type library, so neither the attribute nor the parameter order can change
        /// independently. The three string arguments are marshaled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ToolbarElement AddButton([In] [MarshalAs(UnmanagedType.BStr)] string title, [In] [MarshalAs(UnmanagedType.BStr)] string tooltip, [In] ButtonImage Image, [In] [MarshalAs(UnmanagedType.BStr)] string ModuleName, [In] int ResID, [In] int ResType, [In] ButtonFlags flags, [In] bool IsCheckbox, [In] int BandNumber);
    }

    /// <summary>
    /// Access to the user interface of QuickBooks.
    /// </summary>
    [ComImport]
    [CoClass(typeof(QuickBooksUIClass))]
    [Guid("9BA0D812-4E74-11D2-9E0A-0008C7A08EBA")]
    public interface QuickBooksUI : IQuickBooksUI
    {
    }

    /// <summary>
    /// The user interface class: opens registers, edits transactions and watches windows.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9BA0D812-4E74-11D2-9E0A-0008C7A08EBA")]
    [ClassInterface(ClassInterfaceType.None)]
    public class QuickBooksUIClass : IQuickBooksUI, QuickBooksUI
    {
        /// <summary>
        /// Opens the register for the given account. The account goes across as a VARIANT
        /// (UnmanagedType.Struct), so the static type is object and nothing is checked at compile
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void OpenAccountRegister([In] [MarshalAs(UnmanagedType.Struct)] object accnt);

        /// <summary>
        /// Opens the transaction identified by its master record number for editing in the host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void EditTransaction([In] int masterRecordNumber);

        /// <summary>
        /// Returns a watcher for the window matching the window type, form type and add-on type.
        /// Per the DispIds shown, the gaps between 4 and 9 belong to members declared elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WindowWatcher WatchWindow([In] WinTypeID WinType, [In] FormTypeID WinNum, [In] RegisteredAddOnType AddOnID);
    }

    /// <summary>
    /// A read only line item of a transaction.
    /// </summary>
    [ComImport]
    [CoClass(typeof(ReadOnlyTxnLineItemClass))]
    [Guid("7CC07837-1A7B-11D2-9DEF-0008C7A08EBA")]
    public interface ReadOnlyTxnLineItem : IReadOnlyTxnLineItem
    {
    }

    /// <summary>
    /// The read only line item class.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7CC07837-1A7B-11D2-9DEF-0008C7A08EBA")]
    public class ReadOnlyTxnLineItemClass : IReadOnlyTxnLineItem, ReadOnlyTxnLineItem
    {
        /// <summary>
        /// Returns the full read-only transaction that this line item belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReadOnlyTransaction ReadTransaction();
    }

    /// <summary>
    /// The collection of read only line items.
    /// </summary>
    [ComImport]
    [CoClass(typeof(ReadOnlyTxnLineItemsClass))]
    [DefaultMember("Item")]
    [Guid("7CC07836-1A7B-11D2-9DEF-0008C7A08EBA")]
    public interface ReadOnlyTxnLineItems : IReadOnlyTxnLineItems, IEnumerable
    {
    }

    /// <summary>
    /// The collection class of read only line items.
    /// </summary>
    [ComImport]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7CC07836-1A7B-11D2-9DEF-0008C7A08EBA")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReadOnlyTxnLineItemsClass : IReadOnlyTxnLineItems, ReadOnlyTxnLineItems, IEnumerable
    {
        /// <summary>
        /// DispId 0 is the default member and matches the DefaultMember("Item") attribute on the
        /// class and interface, so indexer-style access lands here. The index is a plain int here,
        /// while the payments collection takes a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReadOnlyTxnLineItem Item([In] int index);

        /// <summary>
        /// DispId -4 is the COM identifier for a collection's enumerator. The custom marshaler
        /// turns the IEnumVARIANT the host returns into a managed IEnumerator, which is what lets
        /// foreach walk the line items.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// <p>A received payment in QuickBooks.</p>
    /// <p>It has the following properties: </p>
    /// <p>
    /// <list type="bullet">
    /// <item>An amount.</item>
    /// <item>An Account.</item>
    /// <item>A Customer.</item>
    /// <item>An ARAccount.</item>
    /// <item>A PaymentMethod.</item>
    /// </list>
    /// </p>
    /// </summary>
    [ComImport]
    [CoClass(typeof(ReceivedPaymentClass))]
    [Guid("C7CC67B3-E317-11D2-9E55-00104BD190D5")]
    public interface ReceivedPayment : IReceivedPayment
    {
    }

    /// <summary>
    /// The received payment class.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Interop.QuickBooks.Application.ITransactionEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C7CC67B3-E317-11D2-9E55-00104BD190D5")]
    public class ReceivedPaymentClass : IReceivedPayment, ReceivedPayment, ITransactionEvents_Event
    {
        /// <summary>
        /// Loads the payment with the given record number into this object. The getters, setters
        /// and Edit, Save and Abort below act on whatever record was last loaded here or created by
        /// the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Read([In] int recNum);

        /// <summary>
        /// Puts the loaded payment into edit mode. Save commits those changes and Abort discards
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Edit();

        /// <summary>
        /// Commits pending changes to the host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Save();

        /// <summary>
        /// Discards pending changes instead of saving them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Abort();

        /// <summary>
        /// The getter and setter share DispId 13 because COM exposes them as the get and put halves
        /// of one Amount property. SpecialName marks them as property accessors rather than
        /// ordinary methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_Amount();

        /// <summary>
        /// Takes the new amount as a VARIANT, so any object can be passed. Conversion and
        /// validation happen on the host side, and an unsuitable value fails there rather than at
        /// compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        public virtual extern void set_Amount([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Returns the Account half of the DispId 14 property pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Account get_Account();

        /// <summary>
        /// Sets the deposit account. The value is sent as a VARIANT and is checked by the host, not
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(14)]
        public virtual extern void set_Account([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// The Customer property uses DispId 16 and returns a Name interface rather than a
        /// customer-specific type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_Customer();

        /// <summary>
        /// Sets the customer. The value is sent as a VARIANT, like the other setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(16)]
        public virtual extern void set_Customer([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Returns the accounts-receivable account, which is separate from the Account property
        /// (DispId 14).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Account get_ARAccount();

        /// <summary>
        /// Sets the accounts-receivable account. The value is sent as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(22)]
        public virtual extern void set_ARAccount([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Returns the payment method half of the DispId 23 property pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PayMethod get_PaymentMethod();

        /// <summary>
        /// Sets the payment method. The value is sent as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(23)]
        public virtual extern void set_PaymentMethod([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Asks the host to apply this payment to open items automatically.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void AutoApply();

        /// <summary>
        /// Removes the amounts applied by this payment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void ClearPayments();

        /// <summary>
        /// Removes the discounts applied by this payment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void ClearDiscounts();
        public virtual extern event ITransactionEvents_TransactionDeletedEventHandler TransactionDeleted;
        public virtual extern event ITransactionEvents_TransactionChangedEventHandler TransactionChanged;
        public virtual extern event ITransactionEvents_TransactionLinkChangedEventHandler TransactionLinkChanged;
        public virtual extern event ITransactionEvents_TransactionPrintedEventHandler TransactionPrinted;
    }

    /// <summary>
    /// <p>An iterator and modifier of an arbitrarily sized list of ReceivedPayments objects.</p>
    /// <p>You can add, retrieve, modify, and iterate from one received payment to the next.</p>
    /// </summary>
    [ComImport]
    [CoClass(typeof(ReceivedPaymentsClass))]
    [DefaultMember("Item")]
    [Guid("C7CC67B4-E317-11D2-9E55-00104BD190D5")]
    public interface ReceivedPayments : IReceivedPayments
    {
    }

    /// <summary>
    /// The received payments collection class.
    /// </summary>
    [ComImport]
    [DefaultMember("Item")]
    [Guid("C7CC67B4-E317-11D2-9E55-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReceivedPaymentsClass : IReceivedPayments, ReceivedPayments
    {
        /// <summary>
        /// DispId 0 makes this the default member, matching DefaultMember("Item"). The index is a
        /// VARIANT, so the host decides which key types it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReceivedPayment Item([In] [MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Creates a new received payment in the collection and returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReceivedPayment Add();

        /// <summary>
        /// Returns the payment at the given index, opened for editing. The index is a VARIANT, as
        /// in Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReceivedPayment Edit([In] [MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Deletes the payment at the given index. The index is a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Delete([In] [MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Returns the payment after the given index. Together with Prev, this is the collection's
        /// way of moving between entries, since this class does not expose an enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReceivedPayment Next([In] [MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Returns the payment before the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReceivedPayment Prev([In] [MarshalAs(UnmanagedType.Struct)] object index);
    }

    /// <summary>
    /// The type of the addon to register
    /// </summary>
    public enum RegisteredAddOnType
    {
        /// <summary>
        /// Nothing
        /// </summary>
        addonNONE,

        /// <summary>
        /// TEJ
        /// </summary>
        addonTEJ
    }

    /// <summary>
    /// The report visible type
    /// </summary>
    public enum ReportVisibleType
    {
        /// <summary>
        /// Hidden
        /// </summary>
        rvHidden,

        /// <summary>
        /// Visible
        /// </summary>
        rvVisible
    }
}
