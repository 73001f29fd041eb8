/*
 * Holds the byte sizes used as SizeConst values when fixed-length byte-array fields are marshalled
 * in sequential, Pack = 1 structs. The V31 settings structs use it this way for their email and
 * GUID fields. Each value is a const, so the compiler copies it into every attribute that names
 * it. Changing a value therefore changes the marshalled size of each struct that uses it, and also
 * moves the offset of every field after it, and the new layout must still match the bytes on the
 * other side. Many text sizes are written as a length plus one. A few constants are built from
 * others, but many look-alike values are separate literals that do not follow each other when
 * edited.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    /// <summary>
    /// All the constant sizes that are used by MARSHAL 
    /// </summary>
    internal static class WinV30Size
    {
        /// <summary>
        /// The values 7 and 9 are one more than the six and eight letters of the patterns in these
        /// names. The YYYYMMDD size below is also 9, but it is a separate literal.
        /// </summary>
        public const int V30_SIZEOF_DDMMYY = 7;
        public const int V30_SIZEOF_DDMMYYYY = 9;
        public const int V30_SIZEOF_YYYYMMDD = 9;
        /// <summary>
        /// This is 11, the same value as V30_SIZEOF_SZDATE (10 + 1) further down. Each is its own
        /// literal, so editing one leaves the other unchanged.
        /// </summary>
        public const int V30_SIZEOF_DATE = 11;
        public const int V30_SIZEOF_SMALLDATE = 7;
        /// <summary>
        /// This is one of three file-name sizes with different values: 16 here, 9 for
        /// V30_SIZEOF_SZFILENAME and 13 for V30_SIZEOF_SZFILENAME13. Sizing a field with the wrong
        /// one shifts every field that follows it in a packed struct.
        /// </summary>
        public const int V30_SIZEOF_FILE_NAME = 16;
        /// <summary>
        /// This is 13, not the 8 bytes a .NET double occupies, so it cannot stand in for
        /// sizeof(double). A field sized with it takes 13 bytes of the packed layout.
        /// </summary>
        public const int V30_SIZEOF_DOUBLE = 13;
        public const int V30_MAX_ICONNAME = 25;
        public const int V30_NO_OF_DISCOUNTLABELS = 5;
        public const int V30_NO_OF_STOCKLABELS = 3;
        public const int V30_NO_OF_NOTE = 3;
        public const int V30_NO_OF_CATTITLE = 10;
        public const int V30_NO_OF_DISCOUNT = 3;
        public const int V30_NO_OF_LINE = 5;
        public const int V30_NO_OF_COMMENT = 2;
        public const int V30_NO_OF_ADDRESS = 5;
        public const int V30_NO_OF_ANALYSIS = 6;
        public const int V30_NO_OF_PRIOR_YEARS = 5;
        /// <summary>
        /// V30_NO_OF_PERIOD and V30_NO_OF_MONTHS are both 12, and the two period constants after
        /// this one are both 14. All four are independent literals.
        /// </summary>
        public const int V30_NO_OF_PERIOD = 12;
        public const int V30_NO_OF_NOMPERIOD = 14;
        public const int V30_NO_OF_STKPERIOD = 14;
        public const int V30_NO_OF_COMP = 50;
        public const int V30_NO_OF_CONTROLS = 23;
        public const int V30_NO_OF_CONTROL_COUNTERS = 5;
        /// <summary>
        /// The three counts starting here are each 1000 and are set separately, so changing one
        /// does not change the others.
        /// </summary>
        public const int V30_NO_OF_DEPARTMENT = 1000;
        public const int V30_NO_OF_DISPREASONS = 1000;
        public const int V30_NO_OF_STKCATEGORIES = 1000;
        public const int V30_NO_OF_ASSETCATEGORIES = 100;
        public const int V30_NO_OF_FIXED_CURRENCY = 28;
        public const int V30_NO_OF_CURRENCY = 100;
        /// <summary>
        /// The nine constants from here through V30_NO_OF_FINANCEDBY are each 80.
        /// </summary>
        public const int V30_NO_OF_SALES = 80;
        public const int V30_NO_OF_PURCHASE = 80;
        public const int V30_NO_OF_DIRECTEXPENSES = 80;
        public const int V30_NO_OF_OVERHEADS = 80;
        public const int V30_NO_OF_FIXEDASSETS = 80;
        public const int V30_NO_OF_CURRENTASSETS = 80;
        public const int V30_NO_OF_CURRENTLIABILITIES = 80;
        public const int V30_NO_OF_LONGTERMLIABILITIES = 80;
        public const int V30_NO_OF_FINANCEDBY = 80;
        /// <summary>
        /// The nine 80s above add up to 9 × 80 = 720, the value of this constant. It is a plain
        /// literal, though, so changing any of those nine leaves it at 720.
        /// </summary>
        public const int V30_NO_OF_CATEGORIES = 720;
        public const int V30_NO_OF_FLOATCAT = 10;
        public const int V30_NO_OF_TAXRATES = 100;
        public const int V30_NO_OF_DESC = 3;
        public const int V30_NO_OF_MODULES = 24;
        public const int V30_NO_OF_DIALOGS = 30;
        public const int V30_NO_OF_STKDISCOUNTS = 10;
        public const int V30_NO_OF_AGEDPERIOD = 4;
        public const int V30_NO_OF_SALESDISCOUNTS = 10;
        public const int V30_NO_OF_P11WEEKS = 53;
        public const int V30_NO_OF_OUTPUTBUTTONS = 4;
        public const int V30_NO_OF_ACCSTATUS = 100;
        public const int V30_NO_OF_COURIERWWW = 100;
        public const int V30_NO_OF_BANKSWWW = 100;
        public const int V30_NO_OF_CREDITWWW = 100;
        public const int V30_NO_OF_MISCWWW = 100;
        public const int V30_NO_S1_CODES = 4;
        public const int V30_NO_OF_DEFAULT_COST_CODES = 4;
        public const int V30_NO_OF_DEFAULT_REVENUE_CODES = 1;
        public const int V30_NO_OF_PROJECT_STATUS = 5;
        public const int V30_NO_OF_PROJECT_RESOURCE_TYPES = 4;
        public const int V30_NO_OF_DEFAULT_COST_TYPES = 5;
        public const int V30_NO_OF_AUTONUMBER_FILES = 20;
        public const int V30_NO_OF_DESKTOP_VIEWS = 9;
        public const int V30_NO_OF_BANKADDITIONALREFS = 3;
        public const int V30_NO_OF_CIS_NOMINALS = 7;
        public const int V30_NO_OF_MONTHS = 12;
        /// <summary>
        /// Each CCHECK/CTYPE pair has the same size, and the sales, purchase, nominal, stock,
        /// invoice and SOP pairs repeat the SZ...CRIT constants further down. For example, SALCRIT
        /// is 26 here and 25 + 1 = 26 there, and NOMCRIT is 4 here and 3 + 1 there. The two
        /// spellings are separate literals.
        /// </summary>
        public const int V30_SIZEOF_SALCRIT_CCHECK = 26;
        public const int V30_SIZEOF_SALCRIT_CTYPE = 26;
        public const int V30_SIZEOF_PURCRIT_CCHECK = 26;
        public const int V30_SIZEOF_PURCRIT_CTYPE = 26;
        public const int V30_SIZEOF_NOMCRIT_CCHECK = 4;
        public const int V30_SIZEOF_NOMCRIT_CTYPE = 4;
        public const int V30_SIZEOF_STOCKCRIT_CCHECK = 17;
        public const int V30_SIZEOF_STOCKCRIT_CTYPE = 17;
        public const int V30_SIZEOF_INVCRIT_CCHECK = 7;
        public const int V30_SIZEOF_INVCRIT_CTYPE = 7;
        /// <summary>
        /// SOPCRIT is 5 here, matching V30_SIZEOF_SZSOPCRITCCHECK (4 + 1). POPCRIT, two lines down,
        /// has no SZ counterpart in this class.
        /// </summary>
        public const int V30_SIZEOF_SOPCRIT_CCHECK = 5;
        public const int V30_SIZEOF_SOPCRIT_CTYPE = 5;
        public const int V30_SIZEOF_POPCRIT_CCHECK = 5;
        public const int V30_SIZEOF_POPCRIT_CTYPE = 5;
        /// <summary>
        /// 8 + 1 is folded at compile time, so any attribute using this constant sees 9.
        /// </summary>
        public const int V30_SIZEOF_SZFILENAME = 8 + 1;
        /// <summary>
        /// This is 3 × 1024 = 3072. V30_SIZEOF_SZIMPORTVARBUFFER is defined from it, so changing it
        /// resizes both.
        /// </summary>
        public const int V30_SIZEOF_BUFFER = 3 * 1024;
        /// <summary>
        /// This is (6 × 1000) + 500 = 6500, and V30_SIZEOF_SZIMPORTVARLINE takes its value from it.
        /// </summary>
        public const int V30_SIZEOF_LINE = (6 * 1000) + 500;
        /// <summary>
        /// 256 + 1 gives 257 bytes.
        /// </summary>
        public const int V30_SIZEOF_FIELD = 256 + 1;
        public const int V30_SIZEOF_SZTODODESC = 60 + 1;
        /// <summary>
        /// (7 × 10) + 6 gives 76 bytes.
        /// </summary>
        public const int V30_SIZEOF_SESSIONKEY = (7 * 10) + 6;
        /// <summary>
        /// (31 × 3) + 28 = 93 + 28 = 121 bytes.
        /// </summary>
        public const int V30_SIZEOF_VATSETTINGS = (31 * 3) + 28;
        /// <summary>
        /// (1 + 8) + (1 + 8) + (1 + 10) + 3 = 9 + 9 + 11 + 3 = 32. That equals
        /// V30_SIZEOF_NOMRANGE_SETTINGS, but neither constant is defined from the other.
        /// </summary>
        public const int V30_SIZEOF_VATVERIFY_SETTINGS = (1 + 8) + (1 + 8) + (1 + 10) + 3;
        public const int V30_SIZEOF_TIME_HHHH = 4 + 2;
        /// <summary>
        /// This is 4 + 1 = 5, while V30_SIZEOF_SZYESNO further down is 3 + 1 = 4. The two are not
        /// interchangeable when sizing a field.
        /// </summary>
        public const int V30_SIZEOF_YESNO = 4 + 1;
        public const int V30_SIZEOF_SZGLOBALOPTION = 34 + 1;
        /// <summary>
        /// This is 2 with no added byte, the same as V30_SIZEOF_SZDISPUTED. Both are separate
        /// literals.
        /// </summary>
        public const int V30_SIZEOF_SZDISPUTE = 2;
        /// <summary>
        /// This is 38, equal to V30_SIZEOF_SZGUID (37 + 1) further down.
        /// </summary>
        public const int V30_SIZEOF_GUID = 38;
        public const int V30_SIZEOF_NOMRANGE_SETTINGS = 32;
        /// <summary>
        /// 11 + 1 = 12, repeated exactly by V30_SIZEOF_SZMEMREF further down.
        /// </summary>
        public const int V30_SIZEOF_MEMREF = 11 + 1;
        /// <summary>
        /// 8 + 1 = 9, the same as V30_SIZEOF_SZINTRASTATCOMMODITYCODE.
        /// </summary>
        public const int V30_SIZEOF_INTRASTAT_CODE = 8 + 1;
        /// <summary>
        /// (30 × 3) + 19 = 90 + 19 = 109 bytes.
        /// </summary>
        public const int V30_SIZEOF_COSTCODE_STRUCT = (30 * 3) + 19;
        /// <summary>
        /// (29 × 2) + 5 = 58 + 5 = 63 bytes, an odd total.
        /// </summary>
        public const int V30_SIZEOF_STATUS_STRUCT = (29 * 2) + 5;       // Pack = 1; addresses 4-bytes-boundary
        /// <summary>
        /// 7 + 30 + 2 gives 39 bytes.
        /// </summary>
        public const int V30_SIZEOF_COSTTYPE_STRUCT = 7 + 30 + 2;
        /// <summary>
        /// 2 + 70 + 3 gives 75 bytes.
        /// </summary>
        public const int V30_SIZEOF_ACCOUNTSTATUSDESCRIPTION = 2 + 70 + 3;
        public const int V30_SIZEOF_SZEXREF = 30 + 1;
        public const int V30_SIZEOF_SZCONTACTHISTORYINDEX = 17 + 1;
        /// <summary>
        /// 32 + 1 + 6 + 1 + 8 + 8 + 14 + 1 sums to 71 bytes.
        /// </summary>
        public const int V30_SIZEOF_SZNAME_AND_BACS = 32 + 1 + 6 + 1 + 8 + 8 + 14 + 1;
        public const int V30_SIZEOF_SZDISCOUNTLABELS = 20 + 1;
        public const int V30_SIZEOF_SZPASSWORD = 32 + 1;
        /// <summary>
        /// 16 + 5 + 1 gives 22 bytes.
        /// </summary>
        public const int V30_SIZEOF_SZENCRPASSWORD = 16 + 5 + 1;
        public const int V30_SIZEOF_SZPROMPT = 10 + 1;
        public const int V30_SIZEOF_SZREFN = 8 + 1;
        public const int V30_SIZEOF_SZREFNPLUS4 = 12 + 1;
        public const int V30_SIZEOF_SZREFNREFN = 16 + 1;
        /// <summary>
        /// Name, address, details, description and other sizes written as 60 + 1 each come to 61
        /// bytes.
        /// </summary>
        public const int V30_SIZEOF_SZNAME = 60 + 1;
        public const int V30_SIZEOF_SZADDRESS = 60 + 1;
        public const int V30_SIZEOF_SZANALYSIS = 30 + 1;
        public const int V30_SIZEOF_SZTELEPHONE = 30 + 1;
        public const int V30_SIZEOF_SZFAX = 30 + 1;
        public const int V30_SIZEOF_SZCONTACT = 30 + 1;
        public const int V30_SIZEOF_SZTERMS = 30 + 1;
        public const int V30_SIZEOF_SZTAXID = 20 + 1;
        public const int V30_SIZEOF_SZUNITS = 8 + 1;
        public const int V30_SIZEOF_SZACCOUNTNO = 60 + 1;
        public const int V30_SIZEOF_SZSORTCODE = 10 + 1;
        public const int V30_SIZEOF_SZNEXTCHEQUENO = 10 + 1;
        public const int V30_SIZEOF_SZDEPOSITNO = 6 + 1;
        public const int V30_SIZEOF_SZWITHDRAWALNO = 6 + 1;
        public const int V30_SIZEOF_SZDETAILS = 60 + 1;
        public const int V30_SIZEOF_SZDETAILSWEBDESC = 255 + 1;
        public const int V30_SIZEOF_SZCODE = 30 + 1;
        public const int V30_SIZEOF_SZCHEQUE = 10 + 1;
        public const int V30_SIZEOF_SZDESC = 60 + 1;
        public const int V30_SIZEOF_SZPURCHREF = 16 + 1;
        public const int V30_SIZEOF_SZBINLOC = 16 + 1;
        public const int V30_SIZEOF_SZREFERENCE = 10 + 1;
        public const int V30_SIZEOF_SZDEPNAME = 60 + 1;
        public const int V30_SIZEOF_SZCURRNAME = 30 + 1;
        public const int V30_SIZEOF_SZCURRCOUNTRY = 30 + 1;
        public const int V30_SIZEOF_SZCURRECMEMBER = 3 + 1;
        public const int V30_SIZEOF_SZCURRENCYSYMBOL = 3 + 1;
        public const int V30_SIZEOF_SZCURRENCYUNIT = 20 + 1;
        public const int V30_SIZEOF_SZSTKCATNAME = 30 + 1;
        public const int V30_SIZEOF_SZINVNUMBER = 7 + 1;
        public const int V30_SIZEOF_SZTAX = 3 + 1;
        public const int V30_SIZEOF_SZTAXCODE = 3 + 1;
        public const int V30_SIZEOF_SZUSERNAME = 32 + 1;
        public const int V30_SIZEOF_SZSTATIONNAME = 32 + 1;
        public const int V30_SIZEOF_SZLOCATION = 60 + 1;
        public const int V30_SIZEOF_SZSERIALNUMBER = 7 + 1;
        public const int V30_SIZEOF_SZASSETREFN = 8 + 1;
        public const int V30_SIZEOF_SZDEPMETHOD = 1 + 1;
        public const int V30_SIZEOF_SZEMPLOYEE = 15 + 1;
        /// <summary>
        /// 35 + 2 + 1 gives 38 bytes.
        /// </summary>
        public const int V30_SIZEOF_SZNAMESTRING = 35 + 2 + 1;
        public const int V30_SIZEOF_SZADDRESSSTRING = 40 + 1;
        public const int V30_SIZEOF_SZCREDITCARD = 30 + 1;
        public const int V30_SIZEOF_SZCOMCODE = 30 + 1;
        public const int V30_SIZEOF_SZAUDITREFN = 20 + 1;
        public const int V30_SIZEOF_SZEXTENSION = 6 + 1;
        /// <summary>
        /// This is 256 bytes, and it is the SizeConst of the email arrays in
        /// V31_APAutomationSettings and V31_AuthServiceSetup. Changing it moves every field placed
        /// after those arrays, such as szCompanyID.
        /// </summary>
        public const int V30_SIZEOF_SZEMAIL = 255 + 1;
        public const int V30_SIZEOF_SZWWW = 255 + 1;
        public const int V30_SIZEOF_SZCUSTORDNO = 60 + 1;
        public const int V30_SIZEOF_SZCONSIGNMENT = 30 + 1;
        public const int V30_SIZEOF_SZJOBREFN = 60 + 1;
        /// <summary>
        /// This is a flat 100 with no added byte. The same holds for V30_SIZEOF_SZPRICEINDEX (40),
        /// V30_SIZEOF_SZWEBRECDETAILS (1024) and V30_SIZEOF_SZSPARE (50).
        /// </summary>
        public const int V30_SIZEOF_SZTEXTLINE = 100;
        public const int V30_SIZEOF_SZNOTES = 60 + 1;
        public const int V30_SIZEOF_SZCREDITID = 60 + 1;
        public const int V30_SIZEOF_SZPRICEINDEX = 40;
        /// <summary>
        /// 10 + 3 gives 13, one of the few SZ sizes that add something other than 1.
        /// </summary>
        public const int V30_SIZEOF_SZPOSTFREQUENCY = 10 + 3;
        public const int V30_SIZEOF_SZCOUNTRYCODE = 2 + 1;
        public const int V30_SIZEOF_SZCOUNTRYNAME = 30 + 1;
        /// <summary>
        /// Multiplication binds first, so 20 * 5 + 1 is 100 + 1 = 101, not 20 × 6.
        /// </summary>
        public const int V30_SIZEOF_SZCOUNTRYFORMAT = 20 * 5 + 1;
        public const int V30_SIZEOF_SZCOMMENT = 255 + 1;
        public const int V30_SIZEOF_SZCRIT = 8 + 1;
        public const int V30_SIZEOF_SZFILENAME13 = 12 + 1;
        public const int V30_SIZEOF_SZWEBRECDETAILS = 1024;
        public const int V30_SIZEOF_SZTRANNO = 10 + 1;
        public const int V30_SIZEOF_SZDISPUTED = 2;
        public const int V30_SIZEOF_SZTRANTYPECODE = 3 + 1;
        public const int V30_SIZEOF_SZGRNVIEWINDEX = 30 + 1;
        public const int V30_SIZEOF_SZTRANSTYPE = 2 + 1;
        public const int V30_SIZEOF_SZSIGNATURE = 4 + 1;
        /// <summary>
        /// 259 + 1 gives 260 bytes.
        /// </summary>
        public const int V30_SIZEOF_SZMAXPATH = 259 + 1;
        /// <summary>
        /// This and the next constant are aliases of V30_SIZEOF_BUFFER (3072) and V30_SIZEOF_LINE
        /// (6500), so they change whenever those do.
        /// </summary>
        public const int V30_SIZEOF_SZIMPORTVARBUFFER = V30_SIZEOF_BUFFER;
        public const int V30_SIZEOF_SZIMPORTVARLINE = V30_SIZEOF_LINE;
        public const int V30_SIZEOF_SZMEMREF = 11 + 1;
        public const int V30_SIZEOF_SZINVCRITCCHECK = 6 + 1;
        public const int V30_SIZEOF_SZINVCRITCTYPE = 6 + 1;
        public const int V30_SIZEOF_SZNOMCRITCCHECK = 3 + 1;
        public const int V30_SIZEOF_SZNOMCRITCTYPE = 3 + 1;
        public const int V30_SIZEOF_SZPURCRITCCHECK = 25 + 1;
        public const int V30_SIZEOF_SZPURCRITCTYPE = 25 + 1;
        public const int V30_SIZEOF_SZSOPCRITCCHECK = 4 + 1;
        public const int V30_SIZEOF_SZSOPCRITCTYPE = 4 + 1;
        public const int V30_SIZEOF_SZSALCRITCCHECK = 25 + 1;
        public const int V30_SIZEOF_SZSALCRITCTYPE = 25 + 1;
        public const int V30_SIZEOF_SZSTOCKCRITCCHECK = 16 + 1;
        public const int V30_SIZEOF_SZSTOCKCRITCTYPE = 16 + 1;
        public const int V30_SIZEOF_SZDATE = 10 + 1;
        /// <summary>
        /// This is 38, equal to V30_SIZEOF_GUID. V31_AuthServiceSetup uses this constant for both
        /// of its GUID arrays.
        /// </summary>
        public const int V30_SIZEOF_SZGUID = 37 + 1;// some issue with marshal when you have allocated buffers of 38, because the last char I think is null but its not
        /// <summary>
        /// 1023 + 1 gives 1024 bytes.
        /// </summary>
        public const int V30_SIZEOF_SZPATHFILENAME = 1023 + 1;
        public const int V30_SIZEOF_SZPROJCRITCCHECK = 21 + 1;
        public const int V30_SIZEOF_SZPROJCRITCTYPE = 21 + 1;
        public const int V30_SIZEOF_SZINTRASTATCOMMODITYCODE = 8 + 1;
        public const int V30_SIZEOF_SZPROJECTSTATUSNAME = 30 + 1;
        public const int V30_SIZEOF_SZPROJECTRESOURCENAME = 30 + 1;
        public const int V30_SIZEOF_SZGDNVIEWINDEX = 30 + 1;
        public const int V30_SIZEOF_SZPROJECTSTATUSREF = 15 + 1;
        public const int V30_SIZEOF_SZPROJECTRESOURCEUNIT = 30 + 1;
        public const int V30_SIZEOF_SZPROJECTRESOURCETYPENAME = 30 + 1;
        public const int V30_SIZEOF_SZPROJECTDESCRIPTION = 255 + 1;
        public const int V30_SIZEOF_SZNOTC = 3 + 1;
        public const int V30_SIZEOF_SZDELIVERYTERMS = 3 + 1;
        public const int V30_SIZEOF_SZNUM4DIGIT = 4 + 1;
        public const int V30_SIZEOF_SZSTATEMENTREF = 30 + 1;
        public const int V30_SIZEOF_SZINVPAYMENTREF = 30 + 1;
        public const int V30_SIZEOF_SZTRANSACTIONREF = 30 + 1;
        public const int V30_SIZEOF_SZCOSTTYPENAME = 30 + 1;
        public const int V30_SIZEOF_SZPROJECTREF = 12 + 1;
        public const int V30_SIZEOF_SZPROJECTTRANSACTIONREF = 30 + 1;
        public const int V30_SIZEOF_SZINVNUMBERLEADINGZEROS = 7 + 1;
        public const int V30_SIZEOF_SZREFNNUMBER = 8 + 1;
        public const int V30_SIZEOF_SZFUNDDESCRIPTION = 63 + 1;
        public const int V30_SIZEOF_SZHELDBY = 62 + 1;
        public const int V30_SIZEOF_SZFUNDTYPEDESCRIPTION = 63 + 1;
        public const int V30_SIZEOF_SZCHARITYNO = 30 + 1;
        public const int V30_SIZEOF_SZSOFADESCRIPTION = 63 + 1;
        public const int V30_SIZEOF_SZFUNDIDDESCRIPTION = 68 + 1;
        public const int V30_SIZEOF_SZUNIQUETAXREFERENCE = 10 + 1;
        public const int V30_SIZEOF_SZSUBCONTRACTORNAME = 35 + 1;
        public const int V30_SIZEOF_SZSUBCONTRACTORCOMPANYNAME = 56 + 1;
        public const int V30_SIZEOF_SZACCOUNTSOFFICEREFERENCENUMBER = 13 + 1;
        public const int V30_SIZEOF_SZNATIONALINSURANCENUMBER = 9 + 1;
        public const int V30_SIZEOF_SZCOMPANYREGISTRATIONNUMBER = 16 + 1;
        public const int V30_SIZEOF_SZCISVERIFICATIONREFERENCENUMBER = 13 + 1;
        public const int V30_SIZEOF_SZCFLOWTRANNO = 11 + 1;
        public const int V30_SIZEOF_SZCHARITYTAXREF = 30 + 1;
        public const int V30_SIZEOF_SZTAXOFFICENUMBER = 3 + 1;
        public const int V30_SIZEOF_SZTAXOFFICEREFERENCE = 10 + 1;
        public const int V30_SIZEOF_SZESUBMISSIONUSERID = 23 + 1;
        /// <summary>
        /// 128 + 1 gives 129 bytes.
        /// </summary>
        public const int V30_SIZEOF_SZESUBMISSIONPASSWORD = 128 + 1;
        public const int V30_SIZEOF_SZSALUTATION = 9 + 1;
        public const int V30_SIZEOF_SZFORENAME = 30 + 1;
        public const int V30_SIZEOF_SZSURNAME = 30 + 1;
        public const int V30_SIZEOF_SZCISNUMBER = 13 + 1;
        public const int V30_SIZEOF_SZCISTAXTREATMENT = 19 + 1;
        public const int V30_SIZEOF_SZFUTURE = 240 + 1;
        public const int V30_SIZEOF_DEPARTMENTNUMBER = 3 + 1;
        public const int V30_SIZEOF_SZDUNSNUMBER = 9 + 1;
        public const int V30_SIZEOF_SZPROTXVENDORNAME = 20 + 1;
        public const int V30_SIZEOF_SZVATDECLARATIONREFN = 32 + 1;
        public const int V30_SIZEOF_SZHMRCDIRECTDEBITSTATUS = 63 + 1;
        public const int V30_SIZEOF_SZTIMESTAMP = 30 + 1;
        public const int V30_SIZEOF_SZPROTXVENDORTXCODE = 63 + 1;
        public const int V30_SIZEOF_SZPROTXVPSTXID = 63 + 1;
        public const int V30_SIZEOF_SZPROTXTXAUTHNO = 63 + 1;
        public const int V30_SIZEOF_SZBRANCHPOSTCODE = 8 + 1;
        /// <summary>
        /// 3 * 1024 is 3072, the same as V30_SIZEOF_BUFFER. It is written out again rather than
        /// derived, so editing the buffer size leaves this value unchanged.
        /// </summary>
        public const int V30_SIZEOF_SZSUBMISSIONERRORCOMMENT = 3 * 1024;
        public const int V30_SIZEOF_SZCALENDAREVENTLABELNAME = 30 + 1;
        public const int V30_SIZEOF_SZCONTACTROLE = 30 + 1;
        public const int V30_SIZEOF_SZADDRESSNOTES = 200 + 1;
        public const int V30_SIZEOF_SZLETTERTYPE = 30 + 1;
        public const int V30_SIZEOF_SZPAYMENTMETHOD = 30 + 1;
        public const int V30_SIZEOF_SZREPORTPASSWORD = 31 + 1;
        public const int V30_SIZEOF_SZPROTXENCRYPTIONPASSWORD = 40 + 1;
        public const int V30_SIZEOF_SZYESNO = 3 + 1;
        public const int V30_SIZEOF_SZCONTACTTYPE = 30 + 1;
        public const int V30_SIZEOF_SZCONTACTOUTCOME = 30 + 1;
        public const int V30_SIZEOF_SZNUM8DIGIT = 8 + 1;
        public const int V30_SIZEOF_SZTRANSPORT = 1 + 1;
        public const int V30_SIZEOF_SZEMAILLABEL = 16 + 1;
        public const int V30_SIZEOF_SZEMAILEXPRESSION = 511 + 1;
        public const int V30_SIZEOF_SZBRANDING = 31 + 1;
        public const int V30_SIZEOF_SZTITLE = 4 + 1;
        public const int V30_SIZEOF_SZDONORNAME = 35 + 1;
        public const int V30_SIZEOF_SZACCESSOPTIONNAME = 63 + 1;
        public const int V30_SIZEOF_SZCOMMAND = 31 + 1;
        public const int V30_SIZEOF_SZSIPSCHECKSUM = 31 + 1;
        public const int V30_SIZEOF_SZSIPSWATERMARK = 49 + 1;
        public const int V30_SIZEOF_SZSIPSACCOUNTNAME = 100 + 1;
        public const int V30_SIZEOF_SZSIPSBUSINESSNAME = 100 + 1;
        public const int V30_SIZEOF_SZSIPSACCOUNTNUMBER = 100 + 1;
        public const int V30_SIZEOF_SZPAYEESTATUS = 30 + 1;
        public const int V30_SIZEOF_SZGUIDDIGITS = 32 + 1;
        public const int V30_SIZEOF_SZCHPTERMINAL = 20 + 1;
        public const int V30_SIZEOF_SZSIPSFOREIGNADDITIONALBANKFIELD = 12 + 1;
        public const int V30_SIZEOF_SZSECURITYQUESTION = 40 + 1;
        public const int V30_SIZEOF_SZSECURITYANSWER = 40 + 1;
        public const int V30_SIZEOF_SZSECURITYQUESTIONCIPHER = 96 + 1;
        public const int V30_SIZEOF_SZSECURITYANSWERCIPHER = 96 + 1;
        public const int V30_SIZEOF_SZDDMANDATEREFERENCE = 25 + 1;
        public const int V30_SIZEOF_SZDDPAYMENTREQUESTFAILUREREASON = 255 + 1;
        public const int V30_SIZEOF_SZSTOCKTRANSACTION_EXTERNALNAME = 2 + 1;
        public const int V30_SIZEOF_SZNOMINALACCOUNT_EXTERNALNAME = 15 + 1;
        public const int V30_SIZEOF_SZCISCOMPANYTYPE_EXTERNALNAME = 11 + 1;
        public const int V30_SIZEOF_SZCISTAXTREATMENT_EXTERNALNAME = 19 + 1;
        public const int V30_SIZEOF_SZTRANSACTION_EXTERNALNAME = 3 + 1;
        public const int V30_SIZEOF_SZDEPRECIATIONTYPE_EXTERNALNAME = 3 + 1;
        public const int V30_SIZEOF_SZRECURRINGENTRYTYPE_EXTERNALNAME = 2 + 1;
        public const int V30_SIZEOF_SZINVOICETYPE_EXTERNALNAME = 26 + 1;
        public const int V30_SIZEOF_SZINVOICEITEMTYPE_EXTERNALNAME = 22 + 1; // also used by: SIPS_SYNC_INFO {szInvOrPurchaseInvoice, szOrderType, szTransferOrBalOrSaleInvoice}
        public const int V30_SIZEOF_SZBANKACCOUNTTYPE_EXTERNALNAME = 19 + 1;
        public const int V30_SIZEOF_SZDISCOUNTTYPE_EXTERNALNAME = 19 + 1;
        public const int V30_SIZEOF_SZSTOCKTYPE_EXTERNALNAME = 12 + 1;
        public const int V30_SIZEOF_SZCHARTPRIMARYCATEGORIES_EXTERNALNAME = 19 + 1;
        public const int V30_SIZEOF_SZCISVERIFICATIONSTATUS_EXTERNALNAME = 20 + 1;
        public const int V30_SIZEOF_SZCISPAYMENTFREQUENCY_EXTERNALNAME = 7 + 1;
        public const int V30_SIZEOF_SZCISPRE2007TYPE_EXTERNALNAME = 6 + 1;
        public const int V30_SIZEOF_SZCISPRE2007CARDTYPE_EXTERNALNAME = 14 + 1;
        public const int V30_SIZEOF_SZESUBMISSIONSENDERTYPE_EXTERNALNAME = 11 + 1;
        public const int V30_SIZEOF_SZCISRETURNDECLARATION_EXTERNALNAME = 3 + 1;
        public const int V30_SIZEOF_SZCISVERIFICATIONACTION_EXTERNALNAME = 21 + 1;
        public const int V30_SIZEOF_SZCISRETURNTYPE_EXTERNALNAME = 13 + 1;
        public const int V30_SIZEOF_SZVATRETURNRECEIPTTYPES_EXTERNALNAME = 33 + 1; // also used by: SYNC_RECEIPT_TYPE {szReceiptType, szTableIdentifier, szReceiptReceiptType, szAdditionalPaymentReceiptType, szRefundReceiptType}
        public const int V30_SIZEOF_SZPROTXPAYMENTTYPE_EXTERNALNAME = 16 + 1; // also used by: SIPS_SYNC_INFO 
        public const int V30_SIZEOF_SZVATRETURNTYPE_EXTERNALNAME = 25 + 1;
        public const int V30_SIZEOF_SZVATRETURNSTATUS_EXTERNALNAME = 9 + 1;
        public const int V30_SIZEOF_SZITEMTYPE_EXTERNALNAME = 21 + 1;
        public const int V30_SIZEOF_SZDEDUCTIONTYPE_EXTERNALNAME = 18 + 1;
        public const int V30_SIZEOF_SZEPAYMENTTYPE_EXTERNALNAME = 13 + 1;
        public const int V30_SIZEOF_SZESUBMISSIONFAMILY_EXTERNALNAME = 3 + 1;
        /// <summary>
        /// This is a flat 50 with no added byte.
        /// </summary>
        public const int V30_SIZEOF_SZSPARE = 50;
        public const int V30_SIZEOF_SZCALENDAREVENTBUSYSTATUS_EXTERNALNAME = 13 + 1;
        public const int V30_SIZEOF_SZCALENDAREVENTIMPORTANCE_EXTERNALNAME = 6 + 1;
        public const int V30_SIZEOF_SZCALENDAREVENTOCCURRENCETYPE_EXTERNALNAME = 13 + 1;
        public const int V30_SIZEOF_SZCALENDARRECURRENCEPERIOD_EXTERNALNAME = 7 + 1;
        public const int V30_SIZEOF_SZCALENDARRECURRENCEDAY_EXTERNALNAME = 6 + 1;
        public const int V30_SIZEOF_SZCALENDARRECURRENCEDAYOCCURRENCE_EXTERNALNAME = 6 + 1;
        public const int V30_SIZEOF_SZCALENDARRECURRENCEENDTYPE_EXTERNALNAME = 11 + 1;
        public const int V30_SIZEOF_SZPRICETYPE_EXTERNALNAME = 19 + 1;
        public const int V30_SIZEOF_SZRECURRINGFREQUENCYTYPE_EXTERNALNAME = 6 + 1;
        public const int V30_SIZEOF_SZCOMPANYTYPE_EXTERNALNAME = 15 + 1;
        public const int V30_SIZEOF_SZCISDEDUCTIONRATE_EXTERNALNAME = 13 + 1;
        public const int V30_SIZEOF_SZCONTROLACCOUNTENUM_EXTERNALNAME = 22 + 1;
        public const int V30_SIZEOF_SZFINANCIALPERIODTYPE_EXTERNALNAME = 11 + 1;
        public const int V30_SIZEOF_SZVATBOXTYPE_EXTERNALNAME = 49 + 1;
        public const int V30_SIZEOF_SZADDRESSTYPE_EXTERNALNAME = 18 + 1;
        public const int V30_SIZEOF_SZCALENDARACCOUNTTYPE_EXTERNALNAME = 8 + 1;
        public const int V30_SIZEOF_SZBUSINESSTYPE_EXTERNALNAME = 11 + 1;
        public const int V30_SIZEOF_SZTRADERTYPE_EXTERNALNAME = 8 + 1;
        public const int V30_SIZEOF_SZLETTERTYPE_EXTERNALNAME = 15 + 1;
        public const int V30_SIZEOF_SZCONTACTHISTORYSTYLE_EXTERNALNAME = 12 + 1;
        public const int V30_SIZEOF_SZCONTACTHISTORYCONTACTTYPE_EXTERNALNAME = 19 + 1;
        public const int V30_SIZEOF_SZCONTACTHISTORYCONTACTOUTCOME_EXTERNALNAME = 24 + 1;
        public const int V30_SIZEOF_SZCONTACTHISTORYMAJORCONTACTTYPE_EXTERNALNAME = 16 + 1;
        public const int V30_SIZEOF_SZPROTXTRANSACTIONTYPE_EXTERNALNAME = 7 + 1;
        public const int V30_SIZEOF_SZEUROSUPPLYTYPE_EXTERNALNAME = 13 + 1;
        public const int V30_SIZEOF_PROTX_CIPHER = 40 + 1;
        /// <summary>
        /// This is 255, one less than the 255 + 1 sizes such as V30_SIZEOF_SZEMAIL (256).
        /// </summary>
        public const int V30_MAX_REF_LENGTH = 255;
        public const int V30_SIZEOF_IMPORTDUTYCODE = 2 + 1;
        /// <summary>
        /// This is 5 + 1 = 6. Unlike the other NO_OF values, it is written in the plus-one form.
        /// </summary>
        public const int V30_NO_OF_EMAIL = 5 + 1;
        public const int V30_SIZEOF_SZVATSCHEME_EXTERNALNAME = 29 + 1;
        public const int V30_SIZEOF_SZVATRATE_EXTERNALNAME = 22 + 1;
        public const int V30_SIZEOF_SZDIRECTWRITELEVEL_EXTERNALNAME = 31 + 1;
        public const int V30_SIZEOF_SZVATTRANSFEREDSTATUS_EXTERNALNAME = 3 + 1;
        public const int V30_SIZEOF_SZVATPAYMENTTYPE_EXTERNALNAME = 14 + 1;
        public const int V30_SIZEOF_SZATTACHMENTFORMAT_EXTERNALNAME = 5 + 1;
        public const int V30_SIZEOF_SZEMAILCLIENT_EXTERNALNAME = 7 + 1;
        public const int V30_SIZEOF_SZEMAILSENDINGOPTIONS_EXTERNALNAME = 16 + 1;
        public const int V30_SIZEOF_SZPRODUCTARTEFACTCREATIONTYPE_EXTERNALNAME = 15 + 1;
        public const int V30_SIZEOF_SZREPORTDESIGNEREXPRESSIONTYPE_EXTERNALNAME = 8 + 1;
        public const int V30_SIZEOF_SZPRODUCTTRANSACTIONARTEFACTTYPE_EXTERNALNAME = 14 + 1;
        public const int V30_SIZEOF_SZCCESSRIGHTMODULE_EXTERNALNAME = 26 + 1;
        public const int V30_SIZEOF_SZCCESSLEVEL_EXTERNALNAME = 7 + 1;
        public const int V30_SIZEOF_SZATRETURNSUBMISSIONMETHOD_EXTERNALNAME = 21 + 1;
        public const int V30_SIZEOF_SZSIPSTRADERSTATUS_EXTERNALNAME = 30 + 1;
        public const int V30_SIZEOF_SZSIPSPAYMENTSTATUS_EXTERNALNAME = 30 + 1;
        public const int V30_SIZEOF_SZUPDATELEDGERSWITHREFFROM_EXTERNALNAME = 19 + 1;
        public const int V30_SIZEOF_SZPOSTEDSTATUS_EXTERNALNAME = 4 + 1;
        public const int V30_SIZEOF_SZWARNINGACTIONTYPE_EXTERNALNAME = 15 + 1;
        public const int V30_SIZEOF_SZVERBRESULTTYPE_EXTERNALNAME = 7 + 1;
        public const int V30_SIZEOF_SZBANKFEEDSTRANSACTIONTYPE_EXTERNALNAME = 13 + 1;
        public const int V30_SIZEOF_SZBANKFEEDSSTATE_EXTERNALNAME = 25 + 1;
        public const int V30_SIZEOF_SZTRANSACTIONMATCHSTATE_EXTERNALNAME = 32 + 1;
        public const int V30_SIZEOF_SZTRANSACTIONTYPE_EXTERNALNAME = 17 + 1;
        public const int V30_SIZEOF_SZPAYMENTDUEFROMOPTIONS_EXTERNALNAME = 47 + 1;
        public const int V30_SIZEOF_SZOVERDRIVESYNCFREQUENCY_EXTERNALNAME = 10 + 1;
        public const int V30_SIZEOF_SZBANKFEEDPROVIDER_EXTERNALNAME = 9 + 1;
        public const int V30_SIZEOF_SZBANKCLOUDSYNCFREQUENCY_EXTERNALNAME = 8 + 1;
        public const int V30_SIZEOF_SZCLOCKFACES_EXTERNALNAME = 5 + 1;
        public const int V30_SIZEOF_SZMANDATESTATUS_EXTERNALNAME = 25 + 1;
        public const int V30_SIZEOF_SZPIMANDATEPROVIDER_EXTERNALNAME = 10 + 1;
        public const int V30_SIZEOF_SZMANDATEPAYMENTSTATUS_EXTERNALNAME = 25 + 1;
        public const int V30_SIZEOF_SZINVOICEPAYMENTSDATETIME = 24 + 1;
        public const int V30_SIZEOF_SZEORINUMBER = 14 + 1;
        public const int V30_SIZEOF_SZCUSTOMALERTMESSAGE = 255 + 1;
        /// <summary>
        /// 64 + 1 gives 65 bytes, the last size in the class.
        /// </summary>
        public const int V30_SIZEOF_SZCHECKSUM = 64 + 1;
    }
}
