/*
 * Collects fixed buffer sizes and element counts as int constants, with no methods and no state,
 * for describing native record layouts. A SIZEOF value is a byte length, a NO_OF value is how many
 * entries a repeated field holds, and a MAX value is a limit. The V29 record in this document
 * shows the use: a size such as V28_SIZEOF_SZEMAIL becomes the SizeConst of a ByValArray in a Pack
 * = 1 sequential struct. So each value fixes how many bytes that field takes and where every later
 * field starts.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28

{
    /// <summary>
    /// Being static and const-only, nothing here is created or changed at run time. The compiler
    /// copies each value into every place that names it, so a changed value moves the field offsets
    /// of every struct built from it at the next build. Any native record those structs mirror must
    /// change in the same way.
    /// </summary>
    internal static class WinV28Size

    {

        /// <summary>
        /// Date sizes give one byte past the characters the name spells: DDMMYY is six characters
        /// and takes 7, while DDMMYYYY and YYYYMMDD are eight and take 9. SMALLDATE uses the same 7
        /// as DDMMYY, and DATE uses 11, the same as SZDATE further down. They are separate
        /// literals, so changing one leaves the other as it was.
        /// </summary>
        public const int V28_SIZEOF_DDMMYY = 7;
        public const int V28_SIZEOF_DDMMYYYY = 9;
        public const int V28_SIZEOF_YYYYMMDD = 9; /* YYYYMMDD, obviously Ahem!*/
        public const int V28_SIZEOF_DATE = 11;
        public const int V28_SIZEOF_SMALLDATE = 7;
        public const int V28_SIZEOF_FILE_NAME = 16; 
        public const int V28_SIZEOF_DOUBLE = 13;  // includes longest format plus sign plus description if negative
    
        public const int V28_MAX_ICONNAME = 25;
        /// <summary>
        /// Counts, unlike sizes, multiply with the size of one element: three rates held as 8-byte
        /// doubles would take 3 × 8 = 24 bytes in a packed struct. Changing a count therefore
        /// changes the byte size of its field by a multiple, not by one.
        /// </summary>
        public const int V28_NO_OF_DISCOUNTLABELS = 5; /* Number of discount percentages */
        public const int V28_NO_OF_STOCKLABELS = 3; /* As for DISCOUNTLABELS*/
        public const int V28_NO_OF_NOTE = 3;  /* Three pages of invoice note text*/
        public const int V28_NO_OF_CATTITLE = 10;  /*No of categories*/
        public const int V28_NO_OF_DISCOUNT = 3; /* Three user  defined discount rates*/
        public const int V28_NO_OF_LINE = 5; /* Five description lines for bank reconciliation*/
        public const int V28_NO_OF_COMMENT = 2; /* 2 Lines for trading  invoice comment*/
        public const int V28_NO_OF_ADDRESS = 5; /* Five lines for address in bank reconciliation*/
        public const int V28_NO_OF_ANALYSIS = 3; /* Three lines for analysis in bank reconciliation*/
        public const int V28_NO_OF_PRIOR_YEARS = 5; /* Five Prior Years  at a time*/
        public const int V28_NO_OF_PERIOD = 12; /* 12 months to a year*/
        /// <summary>
        /// NOMPERIOD and STKPERIOD hold 14, two more than NO_OF_PERIOD and NO_OF_MONTHS, which hold
        /// 12. An array sized with 14 and indexed by a month count leaves two trailing slots, while
        /// an array sized with 12 and indexed up to 13 runs past its end.
        /// </summary>
        public const int V28_NO_OF_NOMPERIOD = 14;
        public const int V28_NO_OF_STKPERIOD = 14;
        public const int V28_NO_OF_COMP = 50; /* Max number of companies on this worksation (global "setting")*/
        public const int V28_NO_OF_CONTROLS = 23; 
        public const int V28_NO_OF_CONTROL_COUNTERS = 5; /* Number of control  counters*/
        /// <summary>
        /// DEPARTMENT, DISPREASONS and STKCATEGORIES allow 1000 entries each, ten times
        /// ASSETCATEGORIES. In a packed record even a small element grows quickly: a 4-byte entry
        /// times 1000 is 4000 bytes.
        /// </summary>
        public const int V28_NO_OF_DEPARTMENT = 1000;
        public const int V28_NO_OF_DISPREASONS = 1000;
        public const int V28_NO_OF_STKCATEGORIES = 1000;
        public const int V28_NO_OF_ASSETCATEGORIES = 100;
        public const int V28_NO_OF_FIXED_CURRENCY = 28; /*25 + SDR + SDG + SDS*/
        public const int V28_NO_OF_CURRENCY = 100;
        /// <summary>
        /// The nine 80-entry counts from SALES to FINANCEDBY add up to 9 × 80 = 720, the value
        /// given to NO_OF_CATEGORIES. That total is written as its own literal rather than computed
        /// from them, so changing one of the nine leaves it at 720.
        /// </summary>
        public const int V28_NO_OF_SALES = 80;
        public const int V28_NO_OF_PURCHASE = 80;
        public const int V28_NO_OF_DIRECTEXPENSES = 80;
        public const int V28_NO_OF_OVERHEADS = 80;
        public const int V28_NO_OF_FIXEDASSETS = 80;
        public const int V28_NO_OF_CURRENTASSETS = 80;
        public const int V28_NO_OF_CURRENTLIABILITIES = 80;
        public const int V28_NO_OF_LONGTERMLIABILITIES = 80;
        public const int V28_NO_OF_FINANCEDBY = 80;
        public const int V28_NO_OF_CATEGORIES = 720; /* Total number of analysis categories */
        public const int V28_NO_OF_FLOATCAT = 10;
        public const int V28_NO_OF_TAXRATES = 100;
        public const int V28_NO_OF_DESC = 3; /* 3 block descriptions*/
        /// <summary>
        /// NO_OF_MODULES and NO_OF_CONTROLS are both 23 but are separate literals, so neither
        /// follows a change to the other.
        /// </summary>
        public const int V28_NO_OF_MODULES = 23; /* access control modules*/
        public const int V28_NO_OF_DIALOGS = 30; /* access control disabled screens*/
        public const int V28_NO_OF_STKDISCOUNTS = 10;
        public const int V28_NO_OF_AGEDPERIOD = 4;
        public const int V28_NO_OF_SALESDISCOUNTS = 10; /* Min must be Number of Legislated VAT rates + 1  (for unlegislated rate)*/
        public const int V28_NO_OF_P11WEEKS = 53;
        public const int V28_NO_OF_OUTPUTBUTTONS = 4;
        public const int V28_NO_OF_ACCSTATUS = 100;
        public const int V28_NO_OF_COURIERWWW = 100;
        public const int V28_NO_OF_BANKSWWW = 100;
        public const int V28_NO_OF_CREDITWWW = 100;
        public const int V28_NO_OF_MISCWWW = 100;
        public const int V28_NO_S1_CODES = 4;
        public const int V28_NO_OF_DEFAULT_COST_CODES = 4;
        public const int V28_NO_OF_DEFAULT_REVENUE_CODES = 1;
        public const int V28_NO_OF_PROJECT_STATUS = 5;
        public const int V28_NO_OF_PROJECT_RESOURCE_TYPES = 4;
        public const int V28_NO_OF_DEFAULT_COST_TYPES = 5;
        public const int V28_NO_OF_AUTONUMBER_FILES = 20;
        public const int V28_NO_OF_DESKTOP_VIEWS = 9;
        public const int V28_NO_OF_BANKADDITIONALREFS = 3;
        public const int V28_NO_OF_CIS_NOMINALS = 7;
        /// <summary>
        /// NO_OF_MONTHS repeats the 12 of NO_OF_PERIOD as its own literal.
        /// </summary>
        public const int V28_NO_OF_MONTHS = 12;

        /// <summary>
        /// Every criteria size comes as a CCHECK and CTYPE pair with the same value: 26 for SALCRIT
        /// and PURCRIT, 4 for NOMCRIT, 17 for STOCKCRIT, 7 for INVCRIT, and 5 for SOPCRIT and
        /// POPCRIT. The SZ...CRIT constants lower down repeat these pairs with equal values.
        /// POPCRIT has no SZ copy, and PROJCRIT has only SZ copies, at 22.
        /// </summary>
        public const int V28_SIZEOF_SALCRIT_CCHECK = 26;
        public const int V28_SIZEOF_SALCRIT_CTYPE = 26;
        public const int V28_SIZEOF_PURCRIT_CCHECK = 26;
        public const int V28_SIZEOF_PURCRIT_CTYPE = 26;
        public const int V28_SIZEOF_NOMCRIT_CCHECK = 4;
        public const int V28_SIZEOF_NOMCRIT_CTYPE = 4;
        public const int V28_SIZEOF_STOCKCRIT_CCHECK = 17;
        public const int V28_SIZEOF_STOCKCRIT_CTYPE = 17;
        public const int V28_SIZEOF_INVCRIT_CCHECK = 7;
        public const int V28_SIZEOF_INVCRIT_CTYPE = 7;
        public const int V28_SIZEOF_SOPCRIT_CCHECK = 5;
        public const int V28_SIZEOF_SOPCRIT_CTYPE = 5;
        public const int V28_SIZEOF_POPCRIT_CCHECK = 5;
        public const int V28_SIZEOF_POPCRIT_CTYPE = 5;
        /// <summary>
        /// SZFILENAME (9), FILE_NAME (16) and SZFILENAME13 (13) are three different file-name
        /// sizes; pick by exact name, since they are not interchangeable.
        /// </summary>
        public const int V28_SIZEOF_SZFILENAME = 9;
        /// <summary>
        /// BUFFER and LINE have the same values, 3072 and 6500, as SZIMPORTVARBUFFER and
        /// SZIMPORTVARLINE further down, and SZSUBMISSIONERRORCOMMENT also uses 3072. Each is its
        /// own literal.
        /// </summary>
        public const int V28_SIZEOF_BUFFER = 3072;
        public const int V28_SIZEOF_LINE = 6500;
        public const int V28_SIZEOF_FIELD = 257;
        public const int V28_SIZEOF_SZTODODESC = 61;
        public const int V28_SIZEOF_SESSIONKEY = 76;
        public const int V28_SIZEOF_VATSETTINGS = 121;
        public const int V28_SIZEOF_VATVERIFY_SETTINGS = 32;
        public const int V28_SIZEOF_TIME_HHHH = 6;
        public const int V28_SIZEOF_YESNO = 5;
        public const int V28_SIZEOF_SZGLOBALOPTION = 35;
        public const int V28_SIZEOF_SZDISPUTE = 2;
        public const int V28_SIZEOF_GUID = 38; // By not using the MS GUID structure (16-bytes) it remains easy to transfer between C, ASP, XML etc..        
        public const int V28_SIZEOF_NOMRANGE_SETTINGS = 32;
        /// <summary>
        /// MEMREF (12) and INTRASTAT_CODE (9) are repeated as SZMEMREF and SZINTRASTATCOMMODITYCODE
        /// with equal values.
        /// </summary>
        public const int V28_SIZEOF_MEMREF = 12;
        public const int V28_SIZEOF_INTRASTAT_CODE = 9;
        /// <summary>
        /// These three name whole records rather than single strings: 109, 63 and 39 bytes. They
        /// are literals, so nothing here checks them against the summed fields of a marshalled
        /// layout. If a packed struct is meant to match one, its fields must add up to that number.
        /// </summary>
        public const int V28_SIZEOF_COSTCODE_STRUCT = 109;
        public const int V28_SIZEOF_STATUS_STRUCT = 63;
        public const int V28_SIZEOF_COSTTYPE_STRUCT = 39;
        public const int V28_SIZEOF_ACCOUNTSTATUSDESCRIPTION = 75;
        public const int V28_SIZEOF_SZEXREF = 31;
        public const int V28_SIZEOF_SZCONTACTHISTORYINDEX = 18;
        public const int V28_SIZEOF_SZNAME_AND_BACS = 71;
        /// <summary>
        /// With NO_OF_DISCOUNTLABELS at 5, five labels of 21 bytes laid end to end take 5 × 21 =
        /// 105 bytes.
        /// </summary>
        public const int V28_SIZEOF_SZDISCOUNTLABELS = 21;
        public const int V28_SIZEOF_SZPASSWORD = 33;
        public const int V28_SIZEOF_SZENCRPASSWORD = 22;
        public const int V28_SIZEOF_SZPROMPT = 11;
        public const int V28_SIZEOF_SZREFN = 9;
        /// <summary>
        /// SZREFNPLUS4 is SZREFN plus 4 (9 + 4 = 13). SZREFNREFN is 17, which is 2 × 9 − 1, not a
        /// plain sum of two SZREFN sizes.
        /// </summary>
        public const int V28_SIZEOF_SZREFNPLUS4 = 13;
        public const int V28_SIZEOF_SZREFNREFN = 17;
        /// <summary>
        /// Many string sizes here are one past a round length: 61, 31, 11, 21 and 9 are 60, 30, 10,
        /// 20 and 8 plus one. This is the same extra byte the file's own notes count for the cipher
        /// sizes (96 + 1) and address notes (database + 1). Enlarging the text a field holds means
        /// raising its size by the same amount.
        /// </summary>
        public const int V28_SIZEOF_SZNAME = 61;
        public const int V28_SIZEOF_SZADDRESS = 61;
        public const int V28_SIZEOF_SZANALYSIS = 31;
        public const int V28_SIZEOF_SZTELEPHONE = 31;
        public const int V28_SIZEOF_SZFAX = 31;
        public const int V28_SIZEOF_SZCONTACT = 31;
        public const int V28_SIZEOF_SZTERMS = 31;
        public const int V28_SIZEOF_SZTAXID = 21;
        public const int V28_SIZEOF_SZUNITS = 9;
        public const int V28_SIZEOF_SZACCOUNTNO = 61;
        public const int V28_SIZEOF_SZSORTCODE = 11;
        public const int V28_SIZEOF_SZNEXTCHEQUENO = 11;
        public const int V28_SIZEOF_SZDEPOSITNO = 7;
        public const int V28_SIZEOF_SZWITHDRAWALNO = 7;
        public const int V28_SIZEOF_SZDETAILS = 61;
        /// <summary>
        /// Several text fields share 256 bytes: DETAILSWEBDESC, SZEMAIL, SZWWW and SZCOMMENT.
        /// </summary>
        public const int V28_SIZEOF_SZDETAILSWEBDESC = 256;
        public const int V28_SIZEOF_SZCODE = 31;
        public const int V28_SIZEOF_SZCHEQUE = 11;
        public const int V28_SIZEOF_SZDESC = 61;
        public const int V28_SIZEOF_SZPURCHREF = 17;
        public const int V28_SIZEOF_SZBINLOC = 17;
        public const int V28_SIZEOF_SZREFERENCE = 11;
        public const int V28_SIZEOF_SZDEPNAME = 61;
        public const int V28_SIZEOF_SZCURRNAME = 31;
        public const int V28_SIZEOF_SZCURRCOUNTRY = 31;
        public const int V28_SIZEOF_SZCURRECMEMBER = 4;  /* Y or F or O + 3 spare*/
        public const int V28_SIZEOF_SZCURRENCYSYMBOL = 4;    /* + Padding*/
        public const int V28_SIZEOF_SZCURRENCYUNIT = 21; /* Either the unit name "US dollars" or a string containing the currency symbol*/
        public const int V28_SIZEOF_SZSTKCATNAME = 31;
        /// <summary>
        /// SZINVNUMBER and SZINVNUMBERLEADINGZEROS are both 8, one less than the 9 of SZREFN.
        /// </summary>
        public const int V28_SIZEOF_SZINVNUMBER = 8;
        public const int V28_SIZEOF_SZTAX = 4;
        public const int V28_SIZEOF_SZTAXCODE = 4;
        public const int V28_SIZEOF_SZUSERNAME = 33;
        public const int V28_SIZEOF_SZSTATIONNAME = 33;
        public const int V28_SIZEOF_SZLOCATION = 61;
        public const int V28_SIZEOF_SZSERIALNUMBER = 8;
        public const int V28_SIZEOF_SZASSETREFN = 9;
        public const int V28_SIZEOF_SZDEPMETHOD = 2;
        public const int V28_SIZEOF_SZEMPLOYEE = 16;
        public const int V28_SIZEOF_SZNAMESTRING = 38;
        public const int V28_SIZEOF_SZADDRESSSTRING = 41;
        public const int V28_SIZEOF_SZCREDITCARD = 31;
        public const int V28_SIZEOF_SZCOMCODE = 31;
        public const int V28_SIZEOF_SZAUDITREFN = 21;
        public const int V28_SIZEOF_SZEXTENSION = 7;
        /// <summary>
        /// SZEMAIL is the size the V29 record names for its email field. A change here resizes that
        /// field and moves every byte after it by the same amount in its marshalled form.
        /// </summary>
        public const int V28_SIZEOF_SZEMAIL = 256;
        public const int V28_SIZEOF_SZWWW = 256;
        public const int V28_SIZEOF_SZCUSTORDNO = 61;
        public const int V28_SIZEOF_SZCONSIGNMENT = 31;
        public const int V28_SIZEOF_SZJOBREFN = 61;
        public const int V28_SIZEOF_SZTEXTLINE = 100;
        public const int V28_SIZEOF_SZNOTES = 61;
        public const int V28_SIZEOF_SZCREDITID = 61;
        public const int V28_SIZEOF_SZPRICEINDEX = 40;
        public const int V28_SIZEOF_SZPOSTFREQUENCY = 13;
        /// <summary>
        /// SZCOUNTRYCODE is 3 while SZCOUNTRYNAME is 31 and SZCOUNTRYFORMAT is 101, so code, name
        /// and format each need their own buffer.
        /// </summary>
        public const int V28_SIZEOF_SZCOUNTRYCODE = 3;
        public const int V28_SIZEOF_SZCOUNTRYNAME = 31;
        public const int V28_SIZEOF_SZCOUNTRYFORMAT = 101;
        public const int V28_SIZEOF_SZCOMMENT = 256;
        public const int V28_SIZEOF_SZCRIT = 9;
        public const int V28_SIZEOF_SZFILENAME13 = 13;
        /// <summary>
        /// SZWEBRECDETAILS and SZPATHFILENAME both allow 1024, four times the 256 of
        /// SZDETAILSWEBDESC and SZCOMMENT.
        /// </summary>
        public const int V28_SIZEOF_SZWEBRECDETAILS = 1024;
        public const int V28_SIZEOF_SZTRANNO = 11;
        public const int V28_SIZEOF_SZDISPUTED = 2;
        public const int V28_SIZEOF_SZTRANTYPECODE = 4;
        public const int V28_SIZEOF_SZGRNVIEWINDEX = 31;
        public const int V28_SIZEOF_SZTRANSTYPE = 3; // "SJ" etc, for enquiry file.
        public const int V28_SIZEOF_SZSIGNATURE = 5;
        /// <summary>
        /// 260 matches the Windows MAX_PATH limit. SZPATHFILENAME further down allows 1024, so a
        /// path held in that buffer cannot always be copied into this one.
        /// </summary>
        public const int V28_SIZEOF_SZMAXPATH = 260;
        public const int V28_SIZEOF_SZIMPORTVARBUFFER = 3072;
        public const int V28_SIZEOF_SZIMPORTVARLINE = 6500;
        public const int V28_SIZEOF_SZMEMREF = 12;
        public const int V28_SIZEOF_SZINVCRITCCHECK = 7;
        public const int V28_SIZEOF_SZINVCRITCTYPE = 7;
        public const int V28_SIZEOF_SZNOMCRITCCHECK = 4;
        public const int V28_SIZEOF_SZNOMCRITCTYPE = 4;
        public const int V28_SIZEOF_SZPURCRITCCHECK = 26;
        public const int V28_SIZEOF_SZPURCRITCTYPE = 26;
        public const int V28_SIZEOF_SZSOPCRITCCHECK = 5;
        public const int V28_SIZEOF_SZSOPCRITCTYPE = 5;
        public const int V28_SIZEOF_SZSALCRITCCHECK = 26;
        public const int V28_SIZEOF_SZSALCRITCTYPE = 26;
        public const int V28_SIZEOF_SZSTOCKCRITCCHECK = 17;
        public const int V28_SIZEOF_SZSTOCKCRITCTYPE = 17;
        /// <summary>
        /// SZDATE and SZGUID repeat DATE (11) and GUID (38) under SZ names.
        /// </summary>
        public const int V28_SIZEOF_SZDATE = 11;
        public const int V28_SIZEOF_SZGUID = 38; // By not using the MS GUID structure (16-bytes) it remains easy to transfer between C, ASP, XML etc..                  
        public const int V28_SIZEOF_SZPATHFILENAME = 1024;
        public const int V28_SIZEOF_SZPROJCRITCCHECK = 22;
        public const int V28_SIZEOF_SZPROJCRITCTYPE = 22;
        public const int V28_SIZEOF_SZINTRASTATCOMMODITYCODE = 9;
        public const int V28_SIZEOF_SZPROJECTSTATUSNAME = 31;
        public const int V28_SIZEOF_SZPROJECTRESOURCENAME = 31;
        public const int V28_SIZEOF_SZGDNVIEWINDEX = 31;
        public const int V28_SIZEOF_SZPROJECTSTATUSREF = 16;
        public const int V28_SIZEOF_SZPROJECTRESOURCEUNIT = 31;
        public const int V28_SIZEOF_SZPROJECTRESOURCETYPENAME = 31;
        public const int V28_SIZEOF_SZPROJECTDESCRIPTION = 256;
        public const int V28_SIZEOF_SZNOTC = 4;
        public const int V28_SIZEOF_SZDELIVERYTERMS = 4;
        public const int V28_SIZEOF_SZNUM4DIGIT = 5;
        public const int V28_SIZEOF_SZSTATEMENTREF = 31;
        public const int V28_SIZEOF_SZINVPAYMENTREF = 31;
        public const int V28_SIZEOF_SZTRANSACTIONREF = 31;
        public const int V28_SIZEOF_SZCOSTTYPENAME = 31;
        public const int V28_SIZEOF_SZPROJECTREF = 13; // Extra 1 bytes for P0001 packing
        public const int V28_SIZEOF_SZPROJECTTRANSACTIONREF = 31;
        public const int V28_SIZEOF_SZINVNUMBERLEADINGZEROS = 8;
        public const int V28_SIZEOF_SZREFNNUMBER = 9;
        public const int V28_SIZEOF_SZFUNDDESCRIPTION = 64;
        public const int V28_SIZEOF_SZHELDBY = 63;
        public const int V28_SIZEOF_SZFUNDTYPEDESCRIPTION = 64;
        public const int V28_SIZEOF_SZCHARITYNO = 31;
        public const int V28_SIZEOF_SZSOFADESCRIPTION = 64;
        /// <summary>
        /// SZFUNDIDDESCRIPTION, at 69, is 5 more than the 64 of the other fund descriptions around
        /// it.
        /// </summary>
        public const int V28_SIZEOF_SZFUNDIDDESCRIPTION = 69;
        public const int V28_SIZEOF_SZUNIQUETAXREFERENCE = 11;
        public const int V28_SIZEOF_SZSUBCONTRACTORNAME = 36;
        public const int V28_SIZEOF_SZSUBCONTRACTORCOMPANYNAME = 57;
        public const int V28_SIZEOF_SZACCOUNTSOFFICEREFERENCENUMBER = 14;
        public const int V28_SIZEOF_SZNATIONALINSURANCENUMBER = 10;
        public const int V28_SIZEOF_SZCOMPANYREGISTRATIONNUMBER = 9;
        public const int V28_SIZEOF_SZCISVERIFICATIONREFERENCENUMBER = 14;
        public const int V28_SIZEOF_SZCFLOWTRANNO = 12;
        public const int V28_SIZEOF_SZCHARITYTAXREF = 31;
        public const int V28_SIZEOF_SZTAXOFFICENUMBER = 4;
        public const int V28_SIZEOF_SZTAXOFFICEREFERENCE = 11;
        public const int V28_SIZEOF_SZESUBMISSIONUSERID = 24;
        public const int V28_SIZEOF_SZESUBMISSIONPASSWORD = 129;
        public const int V28_SIZEOF_SZSALUTATION = 10;
        public const int V28_SIZEOF_SZFORENAME = 31;
        public const int V28_SIZEOF_SZSURNAME = 31;
        public const int V28_SIZEOF_SZCISNUMBER = 14;
        public const int V28_SIZEOF_SZCISTAXTREATMENT = 20;
        public const int V28_SIZEOF_SZFUTURE = 241;
        public const int V28_SIZEOF_DEPARTMENTNUMBER = 4;
        public const int V28_SIZEOF_SZDUNSNUMBER = 10;
        public const int V28_SIZEOF_SZPROTXVENDORNAME = 21;
        public const int V28_SIZEOF_SZVATDECLARATIONREFN = 33;
        public const int V28_SIZEOF_SZHMRCDIRECTDEBITSTATUS = 64;
        public const int V28_SIZEOF_SZTIMESTAMP = 31;
        /// <summary>
        /// The three PROTX transaction strings each take 64 bytes, as does SZHMRCDIRECTDEBITSTATUS,
        /// while SZPROTXVENDORNAME takes only 21.
        /// </summary>
        public const int V28_SIZEOF_SZPROTXVENDORTXCODE = 64;
        public const int V28_SIZEOF_SZPROTXVPSTXID = 64;
        public const int V28_SIZEOF_SZPROTXTXAUTHNO = 64;
        public const int V28_SIZEOF_SZBRANCHPOSTCODE = 9;
        public const int V28_SIZEOF_SZSUBMISSIONERRORCOMMENT = 3072;
        public const int V28_SIZEOF_SZCALENDAREVENTLABELNAME = 31;
        public const int V28_SIZEOF_SZCONTACTROLE = 31;
        public const int V28_SIZEOF_SZADDRESSNOTES = 201; // Must match database + 1, as fastcoded program adds an extra byte
        public const int V28_SIZEOF_SZLETTERTYPE = 31;
        public const int V28_SIZEOF_SZPAYMENTMETHOD = 31;
        public const int V28_SIZEOF_SZREPORTPASSWORD = 32;
        public const int V28_SIZEOF_SZPROTXENCRYPTIONPASSWORD = 41;
        /// <summary>
        /// SZYESNO (4) and YESNO (5) differ by one byte. A buffer sized by one is not the right
        /// size for a field sized by the other.
        /// </summary>
        public const int V28_SIZEOF_SZYESNO = 4;
        public const int V28_SIZEOF_SZCONTACTTYPE = 31;
        public const int V28_SIZEOF_SZCONTACTOUTCOME = 31;
        public const int V28_SIZEOF_SZNUM8DIGIT = 9;
        public const int V28_SIZEOF_SZTRANSPORT = 2;
        public const int V28_SIZEOF_SZEMAILLABEL = 17;
        public const int V28_SIZEOF_SZEMAILEXPRESSION = 256;
        public const int V28_SIZEOF_SZBRANDING = 32;
        public const int V28_SIZEOF_SZTITLE = 5;
        public const int V28_SIZEOF_SZDONORNAME = 36;
        public const int V28_SIZEOF_SZACCESSOPTIONNAME = 64;
        public const int V28_SIZEOF_SZCOMMAND = 32;
        public const int V28_SIZEOF_SZSIPSCHECKSUM = 32;
        public const int V28_SIZEOF_SZSIPSWATERMARK = 50;
        public const int V28_SIZEOF_SZSIPSACCOUNTNAME = 101;
        public const int V28_SIZEOF_SZSIPSBUSINESSNAME = 101;
        public const int V28_SIZEOF_SZSIPSACCOUNTNUMBER = 101;
        public const int V28_SIZEOF_SZPAYEESTATUS = 31;
        /// <summary>
        /// A GUID written as 32 hex digits needs 32 characters, so 33 leaves one byte past them,
        /// the same pattern as the 96 + 1 cipher sizes below. The 38-byte GUID sizes allow more
        /// characters than this.
        /// </summary>
        public const int V28_SIZEOF_SZGUIDDIGITS = 33;
        public const int V28_SIZEOF_SZCHPTERMINAL = 21;
        public const int V28_SIZEOF_SZSIPSFOREIGNADDITIONALBANKFIELD = 13;
        public const int V28_SIZEOF_SZSECURITYQUESTION = 41;
        public const int V28_SIZEOF_SZSECURITYANSWER = 41;
        public const int V28_SIZEOF_SZSECURITYQUESTIONCIPHER = 97; // 48 bytes * 2 hex chars = 96 + 1
        public const int V28_SIZEOF_SZSECURITYANSWERCIPHER = 97; // 48 bytes * 2 hex chars = 96 + 1
        public const int V28_SIZEOF_SZDDMANDATEREFERENCE = 26;
        public const int V28_SIZEOF_SZDDPAYMENTREQUESTFAILUREREASON = 256; 
		/// <summary>
		/// Each EXTERNALNAME size belongs only to its own kind and need not match the plain size of
		/// a similar name. SZCISTAXTREATMENT_EXTERNALNAME equals SZCISTAXTREATMENT (20), but
		/// SZLETTERTYPE_EXTERNALNAME (16) is not SZLETTERTYPE (31). Likewise,
		/// SZTRANSACTION_EXTERNALNAME (4) is not SZTRANSACTIONTYPE_EXTERNALNAME (18).
		/// </summary>
		public const int V28_SIZEOF_SZSTOCKTRANSACTION_EXTERNALNAME = 3;
		public const int V28_SIZEOF_SZNOMINALACCOUNT_EXTERNALNAME = 16;
		public const int V28_SIZEOF_SZCISCOMPANYTYPE_EXTERNALNAME = 12;
		public const int V28_SIZEOF_SZCISTAXTREATMENT_EXTERNALNAME = 20;
		public const int V28_SIZEOF_SZTRANSACTION_EXTERNALNAME = 4;
		public const int V28_SIZEOF_SZDEPRECIATIONTYPE_EXTERNALNAME =  4;
		public const int V28_SIZEOF_SZRECURRINGENTRYTYPE_EXTERNALNAME =  3;
		public const int V28_SIZEOF_SZINVOICETYPE_EXTERNALNAME = 27;
		public const int V28_SIZEOF_SZINVOICEITEMTYPE_EXTERNALNAME =  23;
		public const int V28_SIZEOF_SZBANKACCOUNTTYPE_EXTERNALNAME = 20;
		public const int V28_SIZEOF_SZDISCOUNTTYPE_EXTERNALNAME = 20;
		public const int V28_SIZEOF_SZSTOCKTYPE_EXTERNALNAME = 13;
		public const int V28_SIZEOF_SZCHARTPRIMARYCATEGORIES_EXTERNALNAME = 20;
		public const int V28_SIZEOF_SZCISVERIFICATIONSTATUS_EXTERNALNAME =  21;
		public const int V28_SIZEOF_SZCISPAYMENTFREQUENCY_EXTERNALNAME = 8;
		public const int V28_SIZEOF_SZCISPRE2007TYPE_EXTERNALNAME = 7;
		public const int V28_SIZEOF_SZCISPRE2007CARDTYPE_EXTERNALNAME = 15;
		public const int V28_SIZEOF_SZESUBMISSIONSENDERTYPE_EXTERNALNAME = 12;
		public const int V28_SIZEOF_SZCISRETURNDECLARATION_EXTERNALNAME = 4;
		public const int V28_SIZEOF_SZCISVERIFICATIONACTION_EXTERNALNAME = 22;
		public const int V28_SIZEOF_SZCISRETURNTYPE_EXTERNALNAME = 14;
		public const int V28_SIZEOF_SZVATRETURNRECEIPTTYPES_EXTERNALNAME = 34;
		public const int V28_SIZEOF_SZPROTXPAYMENTTYPE_EXTERNALNAME = 17;
		public const int V28_SIZEOF_SZVATRETURNTYPE_EXTERNALNAME = 26;
		public const int V28_SIZEOF_SZVATRETURNSTATUS_EXTERNALNAME = 10;
		public const int V28_SIZEOF_SZITEMTYPE_EXTERNALNAME = 22;
		public const int V28_SIZEOF_SZDEDUCTIONTYPE_EXTERNALNAME = 19;
		public const int V28_SIZEOF_SZEPAYMENTTYPE_EXTERNALNAME = 14;
		public const int V28_SIZEOF_SZESUBMISSIONFAMILY_EXTERNALNAME = 4;
		public const int V28_SIZEOF_SZSPARE = 50; /* Included so that other constants are in perfect synch (normally 2 string comparisons)*/
		public const int V28_SIZEOF_SZCALENDAREVENTBUSYSTATUS_EXTERNALNAME = 14;
		public const int V28_SIZEOF_SZCALENDAREVENTIMPORTANCE_EXTERNALNAME = 7;
		public const int V28_SIZEOF_SZCALENDAREVENTOCCURRENCETYPE_EXTERNALNAME = 14;
		public const int V28_SIZEOF_SZCALENDARRECURRENCEPERIOD_EXTERNALNAME = 8;
		public const int V28_SIZEOF_SZCALENDARRECURRENCEDAY_EXTERNALNAME = 7;
		public const int V28_SIZEOF_SZCALENDARRECURRENCEDAYOCCURRENCE_EXTERNALNAME = 7;
		public const int V28_SIZEOF_SZCALENDARRECURRENCEENDTYPE_EXTERNALNAME = 12;
		public const int V28_SIZEOF_SZPRICETYPE_EXTERNALNAME = 20;
		public const int V28_SIZEOF_SZRECURRINGFREQUENCYTYPE_EXTERNALNAME = 7;
		public const int V28_SIZEOF_SZCOMPANYTYPE_EXTERNALNAME = 16;
		public const int V28_SIZEOF_SZCISDEDUCTIONRATE_EXTERNALNAME = 14;
		public const int V28_SIZEOF_SZCONTROLACCOUNTENUM_EXTERNALNAME = 23;
		public const int V28_SIZEOF_SZFINANCIALPERIODTYPE_EXTERNALNAME = 12;
		/// <summary>
		/// At 50, this is the largest of the EXTERNALNAME sizes, equal to SZSPARE.
		/// </summary>
		public const int V28_SIZEOF_SZVATBOXTYPE_EXTERNALNAME = 50;
		public const int V28_SIZEOF_SZADDRESSTYPE_EXTERNALNAME = 19;
		public const int V28_SIZEOF_SZCALENDARACCOUNTTYPE_EXTERNALNAME = 9;
		public const int V28_SIZEOF_SZBUSINESSTYPE_EXTERNALNAME = 12;
		public const int V28_SIZEOF_SZTRADERTYPE_EXTERNALNAME = 9;
		public const int V28_SIZEOF_SZLETTERTYPE_EXTERNALNAME = 16;
		public const int V28_SIZEOF_SZCONTACTHISTORYSTYLE_EXTERNALNAME = 13;
		public const int V28_SIZEOF_SZCONTACTHISTORYCONTACTTYPE_EXTERNALNAME = 20;
		public const int V28_SIZEOF_SZCONTACTHISTORYCONTACTOUTCOME_EXTERNALNAME = 25;
		public const int V28_SIZEOF_SZCONTACTHISTORYMAJORCONTACTTYPE_EXTERNALNAME = 17;
		public const int V28_SIZEOF_SZPROTXTRANSACTIONTYPE_EXTERNALNAME = 8;
		public const int V28_SIZEOF_SZEUROSUPPLYTYPE_EXTERNALNAME = 14;
		public const int V28_SIZEOF_PROTX_CIPHER = 41; // 82 ASCII "numbers" * 4 bits = 328 bits, ie. 41 bytes

        /// <summary>
        /// MAX_REF_LENGTH is 255, one less than the 256 used for SZEMAIL, SZWWW and SZCOMMENT; it
        /// is named as a length limit, not as a buffer size.
        /// </summary>
        public const int V28_MAX_REF_LENGTH = 255;
		public const int V28_SIZEOF_IMPORTDUTYCODE = 3;

		/// <summary>
		/// NO_OF_EMAIL is a count placed among sizes: three SZEMAIL buffers of 256 bytes in a row
		/// take 3 × 256 = 768 bytes.
		/// </summary>
		public const int V28_NO_OF_EMAIL = 3;
		public const int V28_SIZEOF_SZVATSCHEME_EXTERNALNAME = 30;
		public const int V28_SIZEOF_SZVATRATE_EXTERNALNAME = 23;
		public const int V28_SIZEOF_SZDIRECTWRITELEVEL_EXTERNALNAME = 32;
		public const int V28_SIZEOF_SZVATTRANSFEREDSTATUS_EXTERNALNAME = 4;
		public const int V28_SIZEOF_SZVATPAYMENTTYPE_EXTERNALNAME = 15;
		public const int V28_SIZEOF_SZATTACHMENTFORMAT_EXTERNALNAME = 6;
		public const int V28_SIZEOF_SZEMAILCLIENT_EXTERNALNAME = 8;
		public const int V28_SIZEOF_SZEMAILSENDINGOPTIONS_EXTERNALNAME = 17;
		public const int V28_SIZEOF_SZPRODUCTARTEFACTCREATIONTYPE_EXTERNALNAME = 16;
		public const int V28_SIZEOF_SZREPORTDESIGNEREXPRESSIONTYPE_EXTERNALNAME = 9;
		public const int V28_SIZEOF_SZPRODUCTTRANSACTIONARTEFACTTYPE_EXTERNALNAME = 15;
		public const int V28_SIZEOF_SZCCESSRIGHTMODULE_EXTERNALNAME = 27;
		public const int V28_SIZEOF_SZCCESSLEVEL_EXTERNALNAME = 8;
		public const int V28_SIZEOF_SZATRETURNSUBMISSIONMETHOD_EXTERNALNAME = 22;
		public const int V28_SIZEOF_SZSIPSTRADERSTATUS_EXTERNALNAME = 31;
		public const int V28_SIZEOF_SZSIPSPAYMENTSTATUS_EXTERNALNAME = 31;
		public const int V28_SIZEOF_SZUPDATELEDGERSWITHREFFROM_EXTERNALNAME = 20;
		public const int V28_SIZEOF_SZPOSTEDSTATUS_EXTERNALNAME = 5;
		public const int V28_SIZEOF_SZWARNINGACTIONTYPE_EXTERNALNAME = 16;
		public const int V28_SIZEOF_SZVERBRESULTTYPE_EXTERNALNAME = 8;
		public const int V28_SIZEOF_SZBANKFEEDSTRANSACTIONTYPE_EXTERNALNAME = 14;
		public const int V28_SIZEOF_SZBANKFEEDSSTATE_EXTERNALNAME = 26;
		public const int V28_SIZEOF_SZTRANSACTIONMATCHSTATE_EXTERNALNAME = 33;
		public const int V28_SIZEOF_SZTRANSACTIONTYPE_EXTERNALNAME = 18;
		public const int V28_SIZEOF_SZPAYMENTDUEFROMOPTIONS_EXTERNALNAME = 48;
		public const int V28_SIZEOF_SZOVERDRIVESYNCFREQUENCY_EXTERNALNAME = 11;
		public const int V28_SIZEOF_SZBANKFEEDPROVIDER_EXTERNALNAME = 10;
		public const int V28_SIZEOF_SZBANKCLOUDSYNCFREQUENCY_EXTERNALNAME = 9;
		public const int V28_SIZEOF_SZCLOCKFACES_EXTERNALNAME = 6;
		public const int V28_SIZEOF_SZMANDATESTATUS_EXTERNALNAME = 26;
		public const int V28_SIZEOF_SZPIMANDATEPROVIDER_EXTERNALNAME = 11;
		public const int V28_SIZEOF_SZMANDATEPAYMENTSTATUS_EXTERNALNAME = 26;
		public const int V28_SIZEOF_SZINVOICEPAYMENTSDATETIME = 25;
		public const int V28_SIZEOF_SZEORINUMBER = 15;
        public const int V28_SIZEOF_SZCUSTOMALERTMESSAGE = 256;
        /// <summary>
        /// 65 is 64 + 1, the one-byte-over pattern again. SZCHECKSUM is not the same as
        /// SZSIPSCHECKSUM, which is 32, so the two checksum buffers cannot be swapped.
        /// </summary>
        public const int V28_SIZEOF_SZCHECKSUM = 65;
    }
}
