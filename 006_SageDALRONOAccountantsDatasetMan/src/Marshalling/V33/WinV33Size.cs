/*
 * Holds the fixed widths and element counts for V33 structures as compile-time int constants,
 * grouped in one static class with no methods, fields or mutable state, so no call order or shared
 * state needs managing. Constants named SIZEOF give widths, those named NO_OF give how many times
 * an element repeats, and the MAX ones give upper limits. Because each is a C# const, its value is
 * copied into every expression that reads it at compile time, so a changed value only reaches code
 * that is rebuilt. Several widths appear twice under different names as separate literals, and
 * editing one leaves its twin unchanged.
 */
using System;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
    /// <summary>
    /// V33 winplus structure sizes.
    /// </summary>
    /// <remarks>
    /// Add sizes for the structures as they are required during the conversion process.
    /// </remarks>
    internal static class WinV33Size
    {
        #region Dates and Strings

        /// <summary>
        /// Each of these date widths is one more than the character count spelled by its name:
        /// DDMMYY has 6 letters and the width is 7, while DDMMYYYY and YYYYMMDD have 8 letters and
        /// a width of 9. DATE at 11 and SMALLDATE at 7 follow no spelled pattern, and DATE has a
        /// separate twin, V33_SIZEOF_SZDATE, also 11.
        /// </summary>
        public const int V33_SIZEOF_DDMMYY = 7;
        public const int V33_SIZEOF_DDMMYYYY = 9;
        public const int V33_SIZEOF_YYYYMMDD = 9;
        public const int V33_SIZEOF_DATE = 11;
        public const int V33_SIZEOF_SMALLDATE = 7;
        /// <summary>
        /// FILE_NAME is 16, which differs from V33_SIZEOF_SZFILENAME (9) and
        /// V33_SIZEOF_SZFILENAME13 (13) below, so the three file-name widths are not
        /// interchangeable.
        /// </summary>
        public const int V33_SIZEOF_FILE_NAME = 16;

        /// <summary>
        /// The value 13 is not the C# sizeof(double), which is 8, so this constant cannot be
        /// swapped for sizeof(double) or the reverse.
        /// </summary>
        public const int V33_SIZEOF_DOUBLE = 13;

        /// <summary>
        /// Uses a MAX prefix rather than SIZEOF, as V33_MAX_REF_LENGTH does further down.
        /// </summary>
        public const int V33_MAX_ICONNAME = 25;

        /// <summary>
        /// The NO_OF constants from here on are repeat counts rather than widths, even though the
        /// enclosing region is labelled for dates and strings.
        /// </summary>
        public const int V33_NO_OF_DISCOUNTLABELS = 5;
        public const int V33_NO_OF_STOCKLABELS = 3;
        public const int V33_NO_OF_NOTE = 3;
        public const int V33_NO_OF_CATTITLE = 10;
        public const int V33_NO_OF_DISCOUNT = 3;
        public const int V33_NO_OF_LINE = 5;
        public const int V33_NO_OF_COMMENT = 2;
        public const int V33_NO_OF_ADDRESS = 5;
        public const int V33_NO_OF_ANALYSIS = 6;
        public const int V33_NO_OF_PRIOR_YEARS = 5;
        /// <summary>
        /// PERIOD is 12, while NOMPERIOD and STKPERIOD are 14 each, that is 12 plus 2, so a loop
        /// over periods must pick the count for its own structure rather than reuse
        /// V33_NO_OF_PERIOD.
        /// </summary>
        public const int V33_NO_OF_PERIOD = 12;
        public const int V33_NO_OF_NOMPERIOD = 14;
        public const int V33_NO_OF_STKPERIOD = 14;

        /// <summary>
        /// These counts are much larger than the small repeat counts above and range from 23 up to
        /// 1000.
        /// </summary>
        public const int V33_NO_OF_COMP = 50;
        public const int V33_NO_OF_CONTROLS = 23;
        public const int V33_NO_OF_CONTROL_COUNTERS = 5;
        /// <summary>
        /// DEPARTMENT, DISPREASONS and STKCATEGORIES are 1000 each, ten times the 100 used for
        /// ASSETCATEGORIES and CURRENCY, so anything multiplied by them grows fast: a 1000-entry
        /// array of 31-wide names would take 31,000 units.
        /// </summary>
        public const int V33_NO_OF_DEPARTMENT = 1000;
        public const int V33_NO_OF_DISPREASONS = 1000;
        public const int V33_NO_OF_STKCATEGORIES = 1000;
        public const int V33_NO_OF_ASSETCATEGORIES = 100;
        /// <summary>
        /// FIXED_CURRENCY is 28 and is smaller than CURRENCY at 100, and the two are separate
        /// values.
        /// </summary>
        public const int V33_NO_OF_FIXED_CURRENCY = 28;
        public const int V33_NO_OF_CURRENCY = 100;

        /// <summary>
        /// Nine category counts from SALES to FINANCEDBY are each 80.
        /// </summary>
        public const int V33_NO_OF_SALES = 80;
        public const int V33_NO_OF_PURCHASE = 80;
        public const int V33_NO_OF_DIRECTEXPENSES = 80;
        public const int V33_NO_OF_OVERHEADS = 80;
        public const int V33_NO_OF_FIXEDASSETS = 80;
        public const int V33_NO_OF_CURRENTASSETS = 80;
        public const int V33_NO_OF_CURRENTLIABILITIES = 80;
        public const int V33_NO_OF_LONGTERMLIABILITIES = 80;
        public const int V33_NO_OF_FINANCEDBY = 80;

        /// <summary>
        /// 720 equals 9 × 80, the sum of the nine 80-entry counts above, but it is a separate
        /// literal, so changing one of the 80s leaves 720 as it is.
        /// </summary>
        public const int V33_NO_OF_CATEGORIES = 720;

        /// <summary>
        /// FLOATCAT is 10, the same as V33_NO_OF_CATTITLE, through a separate literal.
        /// </summary>
        public const int V33_NO_OF_FLOATCAT = 10;

        /// <summary>
        /// TAXRATES is 100 and DESC is 3.
        /// </summary>
        public const int V33_NO_OF_TAXRATES = 100;
        public const int V33_NO_OF_DESC = 3;

        /// <summary>
        /// MODULES is 24 and DIALOGS is 30.
        /// </summary>
        public const int V33_NO_OF_MODULES = 24;
        public const int V33_NO_OF_DIALOGS = 30;

        /// <summary>
        /// STKDISCOUNTS and SALESDISCOUNTS are both 10, a different count from V33_NO_OF_DISCOUNT
        /// at 3.
        /// </summary>
        public const int V33_NO_OF_STKDISCOUNTS = 10;
        public const int V33_NO_OF_AGEDPERIOD = 4;
        public const int V33_NO_OF_SALESDISCOUNTS = 10;
        /// <summary>
        /// P11WEEKS is 53, one more than 52.
        /// </summary>
        public const int V33_NO_OF_P11WEEKS = 53;
        public const int V33_NO_OF_OUTPUTBUTTONS = 4;
        /// <summary>
        /// The four WWW counts and ACCSTATUS are all 100.
        /// </summary>
        public const int V33_NO_OF_ACCSTATUS = 100;
        public const int V33_NO_OF_COURIERWWW = 100;
        public const int V33_NO_OF_BANKSWWW = 100;
        public const int V33_NO_OF_CREDITWWW = 100;
        public const int V33_NO_OF_MISCWWW = 100;
        /// <summary>
        /// V33_NO_S1_CODES has no OF in its name, unlike its neighbours, so a search for the NO_OF
        /// prefix will not find it.
        /// </summary>
        public const int V33_NO_S1_CODES = 4;
        public const int V33_NO_OF_DEFAULT_COST_CODES = 4;
        public const int V33_NO_OF_DEFAULT_REVENUE_CODES = 1;

        /// <summary>
        /// Fixed list of Project Statuses.
        /// </summary>
        public const int V33_NO_OF_PROJECT_STATUS = 5;
        /// <summary>
        /// PROJECT_RESOURCE_TYPES is 4 and DEFAULT_COST_TYPES is 5, the same as
        /// V33_NO_OF_PROJECT_STATUS.
        /// </summary>
        public const int V33_NO_OF_PROJECT_RESOURCE_TYPES = 4;
        public const int V33_NO_OF_DEFAULT_COST_TYPES = 5;

        /// <summary>
        /// AUTONUMBER_FILES is 20 and DESKTOP_VIEWS is 9.
        /// </summary>
        public const int V33_NO_OF_AUTONUMBER_FILES = 20;
        public const int V33_NO_OF_DESKTOP_VIEWS = 9;
        public const int V33_NO_OF_BANKADDITIONALREFS = 3;
        public const int V33_NO_OF_CIS_NOMINALS = 7;
        /// <summary>
        /// MONTHS is 12, equal to V33_NO_OF_PERIOD, but the two are separate literals.
        /// </summary>
        public const int V33_NO_OF_MONTHS = 12;

        /// <summary>
        /// Each CCHECK width equals its matching CTYPE width. The SAL, PUR, NOM, STOCK, INV and SOP
        /// pairs are repeated below under SZ names with the same values, as separate literals.
        /// POPCRIT has no such twin.
        /// </summary>
        public const int V33_SIZEOF_SALCRIT_CCHECK = 26;
        public const int V33_SIZEOF_SALCRIT_CTYPE = 26;

        public const int V33_SIZEOF_PURCRIT_CCHECK = 26;
        public const int V33_SIZEOF_PURCRIT_CTYPE = 26;

        /// <summary>
        /// NOMCRIT is 4 and is the smallest of the criteria pairs.
        /// </summary>
        public const int V33_SIZEOF_NOMCRIT_CCHECK = 4;
        public const int V33_SIZEOF_NOMCRIT_CTYPE = 4;

        /// <summary>
        /// STOCKCRIT is 17, between the 26 of SAL and PUR and the 7 of INV.
        /// </summary>
        public const int V33_SIZEOF_STOCKCRIT_CCHECK = 17;
        public const int V33_SIZEOF_STOCKCRIT_CTYPE = 17;

        public const int V33_SIZEOF_INVCRIT_CCHECK = 7;
        public const int V33_SIZEOF_INVCRIT_CTYPE = 7;

        /// <summary>
        /// SOPCRIT and POPCRIT are both 5.
        /// </summary>
        public const int V33_SIZEOF_SOPCRIT_CCHECK = 5;
        public const int V33_SIZEOF_SOPCRIT_CTYPE = 5;

        public const int V33_SIZEOF_POPCRIT_CCHECK = 5;
        public const int V33_SIZEOF_POPCRIT_CTYPE = 5;

        /// <summary>
        /// SZFILENAME is 9, unlike FILE_NAME at 16 and SZFILENAME13 at 13.
        /// </summary>
        public const int V33_SIZEOF_SZFILENAME = 9;
        /// <summary>
        /// BUFFER at 3072 and LINE at 6500 have twins V33_SIZEOF_SZIMPORTVARBUFFER and
        /// V33_SIZEOF_SZIMPORTVARLINE with the same values. V33_SIZEOF_SZSUBMISSIONERRORCOMMENT is
        /// also 3072, but it is not tied to BUFFER.
        /// </summary>
        public const int V33_SIZEOF_BUFFER = 3072;
        public const int V33_SIZEOF_LINE = 6500;
        /// <summary>
        /// FIELD is 257, one more than 256.
        /// </summary>
        public const int V33_SIZEOF_FIELD = 257;
        public const int V33_SIZEOF_SZTODODESC = 61;
        public const int V33_SIZEOF_SESSIONKEY = 76;
        public const int V33_SIZEOF_VATSETTINGS = 121;
        public const int V33_SIZEOF_VATVERIFY_SETTINGS = 32;
        public const int V33_SIZEOF_TIME_HHHH = 6;
        /// <summary>
        /// YESNO is 5, but V33_SIZEOF_SZYESNO below is 4, so these two are not twins despite their
        /// names.
        /// </summary>
        public const int V33_SIZEOF_YESNO = 5;
        public const int V33_SIZEOF_SZGLOBALOPTION = 35;
        public const int V33_SIZEOF_SZDISPUTE = 2;
        /// <summary>
        /// GUID is 38, the same as its twin V33_SIZEOF_SZGUID, and larger than
        /// V33_SIZEOF_SZGUIDDIGITS at 33.
        /// </summary>
        public const int V33_SIZEOF_GUID = 38;
        public const int V33_SIZEOF_NOMRANGE_SETTINGS = 32;
        /// <summary>
        /// MEMREF is 12, the same as V33_SIZEOF_SZMEMREF.
        /// </summary>
        public const int V33_SIZEOF_MEMREF = 12;
        /// <summary>
        /// INTRASTAT_CODE is 9, the same as V33_SIZEOF_SZINTRASTATCOMMODITYCODE.
        /// </summary>
        public const int V33_SIZEOF_INTRASTAT_CODE = 9;
        /// <summary>
        /// These three give whole-structure widths rather than single fields. They are plain
        /// literals, so resizing a member of such a structure does not update them.
        /// </summary>
        public const int V33_SIZEOF_COSTCODE_STRUCT = 109;
        public const int V33_SIZEOF_STATUS_STRUCT = 63;
        public const int V33_SIZEOF_COSTTYPE_STRUCT = 39;
        public const int V33_SIZEOF_ACCOUNTSTATUSDESCRIPTION = 75;
        public const int V33_SIZEOF_SZEXREF = 31;
        public const int V33_SIZEOF_SZCONTACTHISTORYINDEX = 18;
        public const int V33_SIZEOF_SZNAME_AND_BACS = 71;
        public const int V33_SIZEOF_SZDISCOUNTLABELS = 21;
        /// <summary>
        /// PASSWORD is 33, while ENCRPASSWORD is 22, so the two password widths differ.
        /// </summary>
        public const int V33_SIZEOF_SZPASSWORD = 33;
        public const int V33_SIZEOF_SZENCRPASSWORD = 22;
        public const int V33_SIZEOF_SZPROMPT = 11;
        /// <summary>
        /// REFNPLUS4 is 13, which is REFN's 9 plus 4, and REFNREFN is 17. All three are independent
        /// literals, so changing REFN does not move the others.
        /// </summary>
        public const int V33_SIZEOF_SZREFN = 9;
        public const int V33_SIZEOF_SZREFNPLUS4 = 13;
        public const int V33_SIZEOF_SZREFNREFN = 17;
        /// <summary>
        /// Many name, address, account and detail widths share 61, and many short text widths share
        /// 31. The values match only by repetition, not by reference.
        /// </summary>
        public const int V33_SIZEOF_SZNAME = 61;
        public const int V33_SIZEOF_SZADDRESS = 61;
        public const int V33_SIZEOF_SZANALYSIS = 31;
        public const int V33_SIZEOF_SZTELEPHONE = 31;
        public const int V33_SIZEOF_SZFAX = 31;
        public const int V33_SIZEOF_SZCONTACT = 31;
        public const int V33_SIZEOF_SZTERMS = 31;
        public const int V33_SIZEOF_SZTAXID = 21;
        public const int V33_SIZEOF_SZUNITS = 9;
        public const int V33_SIZEOF_SZACCOUNTNO = 61;
        public const int V33_SIZEOF_SZSORTCODE = 11;
        public const int V33_SIZEOF_SZNEXTCHEQUENO = 11;
        public const int V33_SIZEOF_SZDEPOSITNO = 7;
        public const int V33_SIZEOF_SZWITHDRAWALNO = 7;
        public const int V33_SIZEOF_SZDETAILS = 61;
        /// <summary>
        /// DETAILSWEBDESC is 256, more than four times DETAILS at 61.
        /// </summary>
        public const int V33_SIZEOF_SZDETAILSWEBDESC = 256;
        public const int V33_SIZEOF_SZCODE = 31;
        public const int V33_SIZEOF_SZCHEQUE = 11;
        public const int V33_SIZEOF_SZDESC = 61;
        public const int V33_SIZEOF_SZPURCHREF = 17;
        public const int V33_SIZEOF_SZBINLOC = 17;
        public const int V33_SIZEOF_SZREFERENCE = 11;
        public const int V33_SIZEOF_SZDEPNAME = 61;
        public const int V33_SIZEOF_SZCURRNAME = 31;
        public const int V33_SIZEOF_SZCURRCOUNTRY = 31;
        public const int V33_SIZEOF_SZCURRECMEMBER = 4;
        public const int V33_SIZEOF_SZCURRENCYSYMBOL = 4;
        public const int V33_SIZEOF_SZCURRENCYUNIT = 21;
        public const int V33_SIZEOF_SZSTKCATNAME = 31;
        /// <summary>
        /// INVNUMBER is 8, the same as V33_SIZEOF_SZINVNUMBERLEADINGZEROS and
        /// V33_SIZEOF_SZSERIALNUMBER.
        /// </summary>
        public const int V33_SIZEOF_SZINVNUMBER = 8;
        public const int V33_SIZEOF_SZTAX = 4;
        public const int V33_SIZEOF_SZTAXCODE = 4;
        public const int V33_SIZEOF_SZUSERNAME = 33;
        public const int V33_SIZEOF_SZSTATIONNAME = 33;
        public const int V33_SIZEOF_SZLOCATION = 61;
        public const int V33_SIZEOF_SZSERIALNUMBER = 8;
        public const int V33_SIZEOF_SZASSETREFN = 9;
        public const int V33_SIZEOF_SZDEPMETHOD = 2;
        public const int V33_SIZEOF_SZEMPLOYEE = 16;
        public const int V33_SIZEOF_SZNAMESTRING = 38;
        public const int V33_SIZEOF_SZADDRESSSTRING = 41;
        public const int V33_SIZEOF_SZCREDITCARD = 31;
        public const int V33_SIZEOF_SZCOMCODE = 31;
        public const int V33_SIZEOF_SZAUDITREFN = 21;
        public const int V33_SIZEOF_SZEXTENSION = 7;
        /// <summary>
        /// EMAIL and WWW share 256 with COMMENT and DETAILSWEBDESC.
        /// </summary>
        public const int V33_SIZEOF_SZEMAIL = 256;
        public const int V33_SIZEOF_SZWWW = 256;
        public const int V33_SIZEOF_SZCUSTORDNO = 61;
        public const int V33_SIZEOF_SZCONSIGNMENT = 31;
        public const int V33_SIZEOF_SZJOBREFN = 61;
        public const int V33_SIZEOF_SZTEXTLINE = 100;
        public const int V33_SIZEOF_SZNOTES = 61;
        public const int V33_SIZEOF_SZCREDITID = 61;
        public const int V33_SIZEOF_SZPRICEINDEX = 40;
        public const int V33_SIZEOF_SZPOSTFREQUENCY = 13;
        /// <summary>
        /// COUNTRYCODE is 3, COUNTRYNAME is 31 and COUNTRYFORMAT is 101.
        /// </summary>
        public const int V33_SIZEOF_SZCOUNTRYCODE = 3;
        public const int V33_SIZEOF_SZCOUNTRYNAME = 31;
        public const int V33_SIZEOF_SZCOUNTRYFORMAT = 101;
        public const int V33_SIZEOF_SZCOMMENT = 256;
        public const int V33_SIZEOF_SZCRIT = 9;
        public const int V33_SIZEOF_SZFILENAME13 = 13;
        /// <summary>
        /// WEBRECDETAILS is 1024, the same as V33_SIZEOF_SZPATHFILENAME but separate from it.
        /// </summary>
        public const int V33_SIZEOF_SZWEBRECDETAILS = 1024;
        public const int V33_SIZEOF_SZTRANNO = 11;
        /// <summary>
        /// DISPUTED is 2, equal to V33_SIZEOF_SZDISPUTE above, through a separate literal.
        /// </summary>
        public const int V33_SIZEOF_SZDISPUTED = 2;
        public const int V33_SIZEOF_SZTRANTYPECODE = 4;
        public const int V33_SIZEOF_SZGRNVIEWINDEX = 31;
        /// <summary>
        /// TRANSTYPE is 3, while TRANTYPECODE is 4, so the two transaction-type widths are not the
        /// same.
        /// </summary>
        public const int V33_SIZEOF_SZTRANSTYPE = 3;
        public const int V33_SIZEOF_SZSIGNATURE = 5;
        /// <summary>
        /// MAXPATH is 260, the same number as the Windows MAX_PATH limit, and much smaller than
        /// PATHFILENAME at 1024.
        /// </summary>
        public const int V33_SIZEOF_SZMAXPATH = 260;
        public const int V33_SIZEOF_SZIMPORTVARBUFFER = 3072;
        public const int V33_SIZEOF_SZIMPORTVARLINE = 6500;
        public const int V33_SIZEOF_SZMEMREF = 12;
        /// <summary>
        /// This block repeats the criteria widths under SZ names with the same values: INV 7, NOM
        /// 4, PUR 26, SOP 5, SAL 26 and STOCK 17. A change to one copy must be made to both to keep
        /// them equal.
        /// </summary>
        public const int V33_SIZEOF_SZINVCRITCCHECK = 7;
        public const int V33_SIZEOF_SZINVCRITCTYPE = 7;
        public const int V33_SIZEOF_SZNOMCRITCCHECK = 4;
        public const int V33_SIZEOF_SZNOMCRITCTYPE = 4;
        public const int V33_SIZEOF_SZPURCRITCCHECK = 26;
        public const int V33_SIZEOF_SZPURCRITCTYPE = 26;
        public const int V33_SIZEOF_SZSOPCRITCCHECK = 5;
        public const int V33_SIZEOF_SZSOPCRITCTYPE = 5;
        public const int V33_SIZEOF_SZSALCRITCCHECK = 26;
        public const int V33_SIZEOF_SZSALCRITCTYPE = 26;
        public const int V33_SIZEOF_SZSTOCKCRITCCHECK = 17;
        public const int V33_SIZEOF_SZSTOCKCRITCTYPE = 17;
        public const int V33_SIZEOF_SZDATE = 11;
        public const int V33_SIZEOF_SZGUID = 38;
        public const int V33_SIZEOF_SZPATHFILENAME = 1024;
        /// <summary>
        /// PROJCRIT is 22 for both CCHECK and CTYPE and has no unprefixed twin.
        /// </summary>
        public const int V33_SIZEOF_SZPROJCRITCCHECK = 22;
        public const int V33_SIZEOF_SZPROJCRITCTYPE = 22;
        public const int V33_SIZEOF_SZINTRASTATCOMMODITYCODE = 9;

        public const int V33_SIZEOF_SZPROJECTSTATUSNAME = 31;
        public const int V33_SIZEOF_SZPROJECTRESOURCENAME = 31;

        public const int V33_SIZEOF_SZGDNVIEWINDEX = 31;
        /// <summary>
        /// PROJECTSTATUSREF is 16, while the project names and units around it are 31.
        /// </summary>
        public const int V33_SIZEOF_SZPROJECTSTATUSREF = 16;
        public const int V33_SIZEOF_SZPROJECTRESOURCEUNIT = 31;
        public const int V33_SIZEOF_SZPROJECTRESOURCETYPENAME = 31;

        public const int V33_SIZEOF_SZPROJECTDESCRIPTION = 256;

        public const int V33_SIZEOF_SZNOTC = 4;
        public const int V33_SIZEOF_SZDELIVERYTERMS = 4;
        /// <summary>
        /// NUM4DIGIT is 5, one more than its digit count, as NUM8DIGIT is 9.
        /// </summary>
        public const int V33_SIZEOF_SZNUM4DIGIT = 5;
        public const int V33_SIZEOF_SZSTATEMENTREF = 31;
        public const int V33_SIZEOF_SZINVPAYMENTREF = 31;
        public const int V33_SIZEOF_SZTRANSACTIONREF = 31;
        public const int V33_SIZEOF_SZCOSTTYPENAME = 31;
        public const int V33_SIZEOF_SZPROJECTREF = 13;  // Project Centre Reference
        public const int V33_SIZEOF_SZPROJECTTRANSACTIONREF = 31;   // Project Accounting XRef String
        public const int V33_SIZEOF_SZINVNUMBERLEADINGZEROS = 8;
        public const int V33_SIZEOF_SZREFNNUMBER = 9;
        /// <summary>
        /// The fund, SOFA and held-by descriptions use 63 to 69 rather than the common 61 or 31.
        /// </summary>
        public const int V33_SIZEOF_SZFUNDDESCRIPTION = 64;
        public const int V33_SIZEOF_SZHELDBY = 63;
        public const int V33_SIZEOF_SZFUNDTYPEDESCRIPTION = 64;
        public const int V33_SIZEOF_SZCHARITYNO = 31;
        public const int V33_SIZEOF_SZSOFADESCRIPTION = 64;
        public const int V33_SIZEOF_SZFUNDIDDESCRIPTION = 69;
        public const int V33_SIZEOF_SZUNIQUETAXREFERENCE = 11;
        public const int V33_SIZEOF_SZSUBCONTRACTORNAME = 36;
        public const int V33_SIZEOF_SZSUBCONTRACTORCOMPANYNAME = 57;
        /// <summary>
        /// The office reference and CIS verification reference are both 14, the same as
        /// V33_SIZEOF_SZCISNUMBER.
        /// </summary>
        public const int V33_SIZEOF_SZACCOUNTSOFFICEREFERENCENUMBER = 14;
        public const int V33_SIZEOF_SZNATIONALINSURANCENUMBER = 10;
        public const int V33_SIZEOF_SZCOMPANYREGISTRATIONNUMBER = 17;
        public const int V33_SIZEOF_SZCISVERIFICATIONREFERENCENUMBER = 14;
        /// <summary>
        /// The condition is false at the current values: V33_SIZEOF_SZTRANNO is 11, and 11 &gt; 11
        /// is false, so the result is 12. If V33_SIZEOF_SZTRANNO were raised to 15, this constant
        /// would follow it to 15, so it never drops below 12.
        /// </summary>
        public const int V33_SIZEOF_SZCFLOWTRANNO = (V33_SIZEOF_SZTRANNO > 11) ? V33_SIZEOF_SZTRANNO : 12;
        public const int V33_SIZEOF_SZCHARITYTAXREF = 31;           // Charity Tax Reference
        public const int V33_SIZEOF_SZTAXOFFICENUMBER = 4;          // Tax Office Number
        public const int V33_SIZEOF_SZTAXOFFICEREFERENCE = 11;      // Tax Office Reference
        public const int V33_SIZEOF_SZESUBMISSIONUSERID = 24;       // eSubmission UserName
        public const int V33_SIZEOF_SZESUBMISSIONPASSWORD = 129;    // eSubmission Password
        public const int V33_SIZEOF_SZSALUTATION = 10;              // Individual Title
        public const int V33_SIZEOF_SZFORENAME = 31;                // Individual Forename
        public const int V33_SIZEOF_SZSURNAME = 31;                 // Individual Surname
        public const int V33_SIZEOF_SZCISNUMBER = 14;               // CIS Verification Number
        public const int V33_SIZEOF_SZCISTAXTREATMENT = 20;         // CIS Tax Treatment
        /// <summary>
        /// FUTURE is 241 and is not tied to V33_SIZEOF_SZSPARE at 50.
        /// </summary>
        public const int V33_SIZEOF_SZFUTURE = 241;
        public const int V33_SIZEOF_DEPARTMENTNUMBER = 4;
        public const int V33_SIZEOF_SZDUNSNUMBER = 10;              // DUNS Number
        public const int V33_SIZEOF_SZPROTXVENDORNAME = 21;         // Protx Vendor Name (Protx)
        public const int V33_SIZEOF_SZVATDECLARATIONREFN = 33;      // VAT Declaration File Reference Number
        public const int V33_SIZEOF_SZHMRCDIRECTDEBITSTATUS = 64;   // Status of a HMRC Direct Debit payment request.
        public const int V33_SIZEOF_SZTIMESTAMP = 31;               // TimeStamp (YYYYMMDDHHNNSSMS)
        public const int V33_SIZEOF_SZPROTXVENDORTXCODE = 64;       // VendorTxCode
        public const int V33_SIZEOF_SZPROTXVPSTXID = 64;            // Protx-generated ID that uniquely references the transaction
        public const int V33_SIZEOF_SZPROTXTXAUTHNO = 64;           // Authorisation code for the successfully authorised transaction
        public const int V33_SIZEOF_SZBRANCHPOSTCODE = 9;
        /// <summary>
        /// SUBMISSIONERRORCOMMENT is 3072, equal to V33_SIZEOF_BUFFER, but set by its own literal.
        /// </summary>
        public const int V33_SIZEOF_SZSUBMISSIONERRORCOMMENT = 3072;
        public const int V33_SIZEOF_SZCALENDAREVENTLABELNAME = 31;      // Calendar Event Label Name
        public const int V33_SIZEOF_SZCONTACTROLE = 31;                 // Contact Role
        public const int V33_SIZEOF_SZADDRESSNOTES = 201;               // Address Notes
        public const int V33_SIZEOF_SZLETTERTYPE = 31;                  // Letter Type    
        public const int V33_SIZEOF_SZPAYMENTMETHOD = 31;               // Payment Methods
        public const int V33_SIZEOF_SZREPORTPASSWORD = 32;              // Report User Password
        public const int V33_SIZEOF_SZPROTXENCRYPTIONPASSWORD = 41;     // Protx Encryption Password
        /// <summary>
        /// SZYESNO is 4, not the 5 of V33_SIZEOF_YESNO.
        /// </summary>
        public const int V33_SIZEOF_SZYESNO = 4;
        public const int V33_SIZEOF_SZCONTACTTYPE = 31;
        public const int V33_SIZEOF_SZCONTACTOUTCOME = 31;
        /// <summary>
        /// NUM8DIGIT is 9, following the same digit-count-plus-one pattern as NUM4DIGIT.
        /// </summary>
        public const int V33_SIZEOF_SZNUM8DIGIT = 9;
        public const int V33_SIZEOF_SZTRANSPORT = 2;
        public const int V33_SIZEOF_SZEMAILLABEL = 17;
        public const int V33_SIZEOF_SZEMAILEXPRESSION = 512;
        public const int V33_SIZEOF_SZBRANDING = 32;
        public const int V33_SIZEOF_SZTITLE = 5;
        public const int V33_SIZEOF_SZDONORNAME = 36;
        public const int V33_SIZEOF_SZACCESSOPTIONNAME = 64;
        public const int V33_SIZEOF_SZCOMMAND = 32;
        /// <summary>
        /// SIPSCHECKSUM is 32 and differs from V33_SIZEOF_SZCHECKSUM at 65.
        /// </summary>
        public const int V33_SIZEOF_SZSIPSCHECKSUM = 32;
        public const int V33_SIZEOF_SZSIPSWATERMARK = 50;
        public const int V33_SIZEOF_SZSIPSACCOUNTNAME = 101;
        public const int V33_SIZEOF_SZSIPSBUSINESSNAME = 101;
        public const int V33_SIZEOF_SZSIPSACCOUNTNUMBER = 101;
        public const int V33_SIZEOF_SZPAYEESTATUS = 31;
        /// <summary>
        /// GUIDDIGITS is 33, five less than the 38 of V33_SIZEOF_GUID.
        /// </summary>
        public const int V33_SIZEOF_SZGUIDDIGITS = 33;
        public const int V33_SIZEOF_SZCHPTERMINAL = 21;
        public const int V33_SIZEOF_SZSIPSFOREIGNADDITIONALBANKFIELD = 13;
        public const int V33_SIZEOF_SZSECURITYQUESTION = 41;
        public const int V33_SIZEOF_SZSECURITYANSWER = 41;
        /// <summary>
        /// Each CIPHER width is 97, more than twice the 41 of the plain question and answer widths.
        /// </summary>
        public const int V33_SIZEOF_SZSECURITYQUESTIONCIPHER = 97;
        public const int V33_SIZEOF_SZSECURITYANSWERCIPHER = 97;
        public const int V33_SIZEOF_SZDDMANDATEREFERENCE = 26;
        public const int V33_SIZEOF_SZDDPAYMENTREQUESTFAILUREREASON = 256;
        /// <summary>
        /// The EXTERNALNAME widths from here on are each sized per name. They range from 3 to 50
        /// and follow no shared formula, so a new one needs its own value.
        /// </summary>
        public const int V33_SIZEOF_SZSTOCKTRANSACTION_EXTERNALNAME = 3;
        public const int V33_SIZEOF_SZNOMINALACCOUNT_EXTERNALNAME = 16;
        public const int V33_SIZEOF_SZCISCOMPANYTYPE_EXTERNALNAME = 12;
        public const int V33_SIZEOF_SZCISTAXTREATMENT_EXTERNALNAME = 20;
        public const int V33_SIZEOF_SZTRANSACTION_EXTERNALNAME = 4;
        public const int V33_SIZEOF_SZDEPRECIATIONTYPE_EXTERNALNAME = 4;
        public const int V33_SIZEOF_SZRECURRINGENTRYTYPE_EXTERNALNAME = 3;
        public const int V33_SIZEOF_SZINVOICETYPE_EXTERNALNAME = 27;
        public const int V33_SIZEOF_SZINVOICEITEMTYPE_EXTERNALNAME = 23;
        public const int V33_SIZEOF_SZBANKACCOUNTTYPE_EXTERNALNAME = 20;
        public const int V33_SIZEOF_SZDISCOUNTTYPE_EXTERNALNAME = 20;
        public const int V33_SIZEOF_SZSTOCKTYPE_EXTERNALNAME = 13;
        public const int V33_SIZEOF_SZCHARTPRIMARYCATEGORIES_EXTERNALNAME = 20;
        public const int V33_SIZEOF_SZCISVERIFICATIONSTATUS_EXTERNALNAME = 21;
        public const int V33_SIZEOF_SZCISPAYMENTFREQUENCY_EXTERNALNAME = 8;
        public const int V33_SIZEOF_SZCISPRE2007TYPE_EXTERNALNAME = 7;
        public const int V33_SIZEOF_SZCISPRE2007CARDTYPE_EXTERNALNAME = 15;
        public const int V33_SIZEOF_SZESUBMISSIONSENDERTYPE_EXTERNALNAME = 12;
        public const int V33_SIZEOF_SZCISRETURNDECLARATION_EXTERNALNAME = 4;
        public const int V33_SIZEOF_SZCISVERIFICATIONACTION_EXTERNALNAME = 22;
        public const int V33_SIZEOF_SZCISRETURNTYPE_EXTERNALNAME = 14;
        public const int V33_SIZEOF_SZVATRETURNRECEIPTTYPES_EXTERNALNAME = 34;
        public const int V33_SIZEOF_SZPROTXPAYMENTTYPE_EXTERNALNAME = 17;
        public const int V33_SIZEOF_SZVATRETURNTYPE_EXTERNALNAME = 26;
        public const int V33_SIZEOF_SZVATRETURNSTATUS_EXTERNALNAME = 10;
        public const int V33_SIZEOF_SZITEMTYPE_EXTERNALNAME = 22;
        public const int V33_SIZEOF_SZDEDUCTIONTYPE_EXTERNALNAME = 19;
        public const int V33_SIZEOF_SZEPAYMENTTYPE_EXTERNALNAME = 14;
        public const int V33_SIZEOF_SZESUBMISSIONFAMILY_EXTERNALNAME = 4;
        public const int V33_SIZEOF_SZSPARE = 50;
        public const int V33_SIZEOF_SZCALENDAREVENTBUSYSTATUS_EXTERNALNAME = 14;
        public const int V33_SIZEOF_SZCALENDAREVENTIMPORTANCE_EXTERNALNAME = 7;
        public const int V33_SIZEOF_SZCALENDAREVENTOCCURRENCETYPE_EXTERNALNAME = 14;
        public const int V33_SIZEOF_SZCALENDARRECURRENCEPERIOD_EXTERNALNAME = 8;
        public const int V33_SIZEOF_SZCALENDARRECURRENCEDAY_EXTERNALNAME = 7;
        public const int V33_SIZEOF_SZCALENDARRECURRENCEDAYOCCURRENCE_EXTERNALNAME = 7;
        public const int V33_SIZEOF_SZCALENDARRECURRENCEENDTYPE_EXTERNALNAME = 12;
        public const int V33_SIZEOF_SZPRICETYPE_EXTERNALNAME = 20;
        public const int V33_SIZEOF_SZRECURRINGFREQUENCYTYPE_EXTERNALNAME = 7;
        public const int V33_SIZEOF_SZCOMPANYTYPE_EXTERNALNAME = 16;
        public const int V33_SIZEOF_SZCISDEDUCTIONRATE_EXTERNALNAME = 14;
        public const int V33_SIZEOF_SZCONTROLACCOUNTENUM_EXTERNALNAME = 23;
        public const int V33_SIZEOF_SZFINANCIALPERIODTYPE_EXTERNALNAME = 12;
        /// <summary>
        /// VATBOXTYPE at 50 is the largest EXTERNALNAME width.
        /// </summary>
        public const int V33_SIZEOF_SZVATBOXTYPE_EXTERNALNAME = 50;
        public const int V33_SIZEOF_SZADDRESSTYPE_EXTERNALNAME = 19;
        public const int V33_SIZEOF_SZCALENDARACCOUNTTYPE_EXTERNALNAME = 9;
        public const int V33_SIZEOF_SZBUSINESSTYPE_EXTERNALNAME = 12;
        public const int V33_SIZEOF_SZTRADERTYPE_EXTERNALNAME = 9;
        public const int V33_SIZEOF_SZLETTERTYPE_EXTERNALNAME = 16;
        public const int V33_SIZEOF_SZCONTACTHISTORYSTYLE_EXTERNALNAME = 13;
        public const int V33_SIZEOF_SZCONTACTHISTORYCONTACTTYPE_EXTERNALNAME = 20;
        public const int V33_SIZEOF_SZCONTACTHISTORYCONTACTOUTCOME_EXTERNALNAME = 25;
        public const int V33_SIZEOF_SZCONTACTHISTORYMAJORCONTACTTYPE_EXTERNALNAME = 17;
        public const int V33_SIZEOF_SZPROTXTRANSACTIONTYPE_EXTERNALNAME = 8;
        public const int V33_SIZEOF_SZEUROSUPPLYTYPE_EXTERNALNAME = 14;
        /// <summary>
        /// PROTX_CIPHER is 41, the same as V33_SIZEOF_SZPROTXENCRYPTIONPASSWORD, through a separate
        /// literal.
        /// </summary>
        public const int V33_SIZEOF_PROTX_CIPHER = 41;
        /// <summary>
        /// MAX_REF_LENGTH is 255, one less than the 256 widths elsewhere.
        /// </summary>
        public const int V33_MAX_REF_LENGTH = 255;
        public const int V33_SIZEOF_IMPORTDUTYCODE = 3;
        /// <summary>
        /// NO_OF_EMAIL is a count of 6 placed among widths, not a width itself.
        /// </summary>
        public const int V33_NO_OF_EMAIL = 6;
        public const int V33_SIZEOF_SZVATSCHEME_EXTERNALNAME = 30;
        public const int V33_SIZEOF_SZVATRATE_EXTERNALNAME = 23;
        public const int V33_SIZEOF_SZDIRECTWRITELEVEL_EXTERNALNAME = 32;
        public const int V33_SIZEOF_SZVATTRANSFEREDSTATUS_EXTERNALNAME = 4;
        public const int V33_SIZEOF_SZVATPAYMENTTYPE_EXTERNALNAME = 15;
        public const int V33_SIZEOF_SZATTACHMENTFORMAT_EXTERNALNAME = 6;
        public const int V33_SIZEOF_SZEMAILCLIENT_EXTERNALNAME = 8;
        public const int V33_SIZEOF_SZEMAILSENDINGOPTIONS_EXTERNALNAME = 17;
        public const int V33_SIZEOF_SZPRODUCTARTEFACTCREATIONTYPE_EXTERNALNAME = 16;
        public const int V33_SIZEOF_SZREPORTDESIGNEREXPRESSIONTYPE_EXTERNALNAME = 9;
        public const int V33_SIZEOF_SZPRODUCTTRANSACTIONARTEFACTTYPE_EXTERNALNAME = 15;
        public const int V33_SIZEOF_SZCCESSRIGHTMODULE_EXTERNALNAME = 27;
        public const int V33_SIZEOF_SZCCESSLEVEL_EXTERNALNAME = 8;
        public const int V33_SIZEOF_SZATRETURNSUBMISSIONMETHOD_EXTERNALNAME = 22;
        public const int V33_SIZEOF_SZSIPSTRADERSTATUS_EXTERNALNAME = 31;
        public const int V33_SIZEOF_SZSIPSPAYMENTSTATUS_EXTERNALNAME = 31;
        public const int V33_SIZEOF_SZUPDATELEDGERSWITHREFFROM_EXTERNALNAME = 20;
        public const int V33_SIZEOF_SZPOSTEDSTATUS_EXTERNALNAME = 5;
        public const int V33_SIZEOF_SZWARNINGACTIONTYPE_EXTERNALNAME = 16;
        public const int V33_SIZEOF_SZVERBRESULTTYPE_EXTERNALNAME = 8;
        public const int V33_SIZEOF_SZBANKFEEDSTRANSACTIONTYPE_EXTERNALNAME = 14;
        public const int V33_SIZEOF_SZBANKFEEDSSTATE_EXTERNALNAME = 26;
        public const int V33_SIZEOF_SZTRANSACTIONMATCHSTATE_EXTERNALNAME = 33;
        public const int V33_SIZEOF_SZTRANSACTIONTYPE_EXTERNALNAME = 18;
        /// <summary>
        /// PAYMENTDUEFROMOPTIONS is 48, the largest EXTERNALNAME width after VATBOXTYPE.
        /// </summary>
        public const int V33_SIZEOF_SZPAYMENTDUEFROMOPTIONS_EXTERNALNAME = 48;
        public const int V33_SIZEOF_SZOVERDRIVESYNCFREQUENCY_EXTERNALNAME = 11;
        public const int V33_SIZEOF_SZBANKFEEDPROVIDER_EXTERNALNAME = 10;
        public const int V33_SIZEOF_SZBANKCLOUDSYNCFREQUENCY_EXTERNALNAME = 9;
        public const int V33_SIZEOF_SZCLOCKFACES_EXTERNALNAME = 6;
        public const int V33_SIZEOF_SZMANDATESTATUS_EXTERNALNAME = 26;
        public const int V33_SIZEOF_SZPIMANDATEPROVIDER_EXTERNALNAME = 11;
        public const int V33_SIZEOF_SZMANDATEPAYMENTSTATUS_EXTERNALNAME = 26;
        /// <summary>
        /// INVOICEPAYMENTSDATETIME is 25, separate from the other date widths.
        /// </summary>
        public const int V33_SIZEOF_SZINVOICEPAYMENTSDATETIME = 25;
        public const int V33_SIZEOF_SZEORINUMBER = 15;
        public const int V33_SIZEOF_SZCUSTOMALERTMESSAGE = 256;
        /// <summary>
        /// CHECKSUM and UKIMS are both 65, as separate literals.
        /// </summary>
        public const int V33_SIZEOF_SZCHECKSUM = 65;
        public const int V33_SIZEOF_SZUKIMS = 65;

        #endregion Dates and Strings

    }
}
