namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    // "WINV31SIZ.H" in Ace ->...\sage\win\V31Code
    internal static class WinV31Size
    {
        //sizeof(SZDATE) -> mean size of dateTimeEncoded with yyddmm form
        public const int V31_SIZEOF_DDMMYY = 7;

        //sizeof(SZDATE) -> mean size of dateTimeEncoded with ddmmyyyy form
        public const int V31_SIZEOF_DDMMYYYY = 9;
        //sizeof(SZDATE) -> mean size of dateTimeEncoded with yyyymmdd form
        public const int V31_SIZEOF_YYYYMMDD = 9;

        // sizeof(dateTimeEncoded) -> mean size of dateTimeEncoded with yyyy-mm-dd form
        public const int V31_SIZEOF_DATE = 11;

        //This is the size of the Date field in the memory for this particular data set.
        public const int V31_SIZEOF_SMALLDATE = 7;
        // For ddmmyy. BUG FIX - In INT64 Prices 67B, was previously 9 (dd/mm/yyyy)

        public const int V31_SIZEOF_FILE_NAME = 16;

        /// <summary>
        /// Fixed widths in this class become SizeConst values in Pack = 1 records, so changing any
        /// value shifts every later field and no longer matches files already written.
        /// </summary>
        public const int V31_SIZEOF_DOUBLE = 13;
        public const int V31_MAX_ICONNAME = 25; /* Maximum length of an icon name */

        //Number of labels for discount rates -> sizeof(T.Note[])
        public const int V31_NO_OF_DISCOUNTLABELS = 5;

        //Number of labels for stock information bar -> sizeof(T.StockLabels[])
        public const int V31_NO_OF_STOCKLABELS = 3;

        /// <summary>
        /// NO_OF_ values are element counts, not byte sizes. The bytes an array takes are count
        /// times element size, e.g. 5 addresses of SZADDRESS (61) take 305 bytes.
        /// </summary>
        public const int V31_NO_OF_NOTE = 3;
        public const int V31_NO_OF_CATTITLE = 10;
        public const int V31_NO_OF_DISCOUNT = 3;
        public const int V31_NO_OF_LINE = 5;
        public const int V31_NO_OF_COMMENT = 2;
        public const int V31_NO_OF_ADDRESS = 5;
        public const int V31_NO_OF_ANALYSIS = 6;
        public const int V31_NO_OF_PRIOR_YEARS = 5;
        /// <summary>
        /// Twelve trading periods; nominal and stock history below use 14 slots instead of 12.
        /// </summary>
        public const int V31_NO_OF_PERIOD = 12;
        public const int V31_NO_OF_NOMPERIOD = 14;
        public const int V31_NO_OF_STKPERIOD = 14;
        /// <summary>
        /// Counts are fixed array lengths, so a record always holds this many slots whether or not
        /// they are used.
        /// </summary>
        public const int V31_NO_OF_COMP = 50;               /* The number of companies in nComp */
        public const int V31_NO_OF_CONTROLS = 23;           /* Number of Open Items control a/cs*/
        public const int V31_NO_OF_CONTROL_COUNTERS = 5;    /* Number of Open Items control financial counters */
        public const int V31_NO_OF_DEPARTMENT = 1000;       /* Maximum number of departments */

        //Max num of discrepency reasons -> sizeof(GRNPROC.c->GetMaxNoDisps();)
        public const int V31_NO_OF_DISPREASONS = 1000;      /* Maximum number of discrepancy reasons */

        //Also defined in arrstock.cs
        public const int V31_NO_OF_STKCATEGORIES = 1000;    /* Maximum number of stock categories */

        public const int V31_NO_OF_ASSETCATEGORIES = 100;    /* Maximum number of asset categories */
        /// <summary>
        /// Sits inside the 100 currency slots that V31_NO_OF_CURRENCY allows.
        /// </summary>
        public const int V31_NO_OF_FIXED_CURRENCY = 28;
        public const int V31_NO_OF_CURRENCY = 100;
        public const int V31_NO_OF_SALES = 80;
        public const int V31_NO_OF_PURCHASE = 80;
        public const int V31_NO_OF_DIRECTEXPENSES = 80;
        public const int V31_NO_OF_OVERHEADS = 80;
        public const int V31_NO_OF_FIXEDASSETS = 80;
        public const int V31_NO_OF_CURRENTASSETS = 80;
        public const int V31_NO_OF_CURRENTLIABILITIES = 80;
        public const int V31_NO_OF_LONGTERMLIABILITIES = 80;
        public const int V31_NO_OF_FINANCEDBY = 80;
        /// <summary>
        /// 720 is exactly 9 x 80: the nine 80-entry chart groups above (from sales through
        /// financed-by, leaving out direct expenses). The two values change together.
        /// </summary>
        public const int V31_NO_OF_CATEGORIES = 720;        /* Number of account summary categories*/
        public const int V31_NO_OF_FLOATCAT = 10;           /* Number of nominal categories for cat float*/
        public const int V31_NO_OF_TAXRATES = 100;		    /* nTaxRates */
        public const int V31_NO_OF_DESC = 3;
        public const int V31_NO_OF_MODULES = 24;            /* T.KeyTable[])  */
        public const int V31_NO_OF_DIALOGS = 30;            /* T.DialogSetup[]) - no idea what this is */
        public const int V31_NO_OF_STKDISCOUNTS = 10;       /* stock discount table in StockSystem Setup (Misc) */
        public const int V31_NO_OF_AGEDPERIOD = 4;          /* Aged periods for reports */
        public const int V31_NO_OF_SALESDISCOUNTS = 10;     /* SOP discount table in SOP Setup (Misc) */
        /// <summary>
        /// 53 weekly slots allow for a tax year that contains a 53rd week.
        /// </summary>
        public const int V31_NO_OF_P11WEEKS = 53;           /* P11Weekly History in Tax records */
        public const int V31_NO_OF_OUTPUTBUTTONS = 4;       /* Number of output buttons for screen such as Job Costing RevEst */
        public const int V31_NO_OF_ACCSTATUS = 100;         /* Number of account status descriptions */
        public const int V31_NO_OF_COURIERWWW = 100;        /* Number of online shipping companies*/
        public const int V31_NO_OF_BANKSWWW = 100;          /* Number of online banks*/
        public const int V31_NO_OF_CREDITWWW = 100;         /* Number of online credit cards*/
        public const int V31_NO_OF_MISCWWW = 100;           /* Number of online web links*/

        /// <summary>
        /// Counts in this group size fixed default tables; raising one enlarges every record that
        /// embeds the table.
        /// </summary>
        public const int V31_NO_S1_CODES = 4;
        public const int V31_NO_OF_DEFAULT_COST_CODES = 4;		/* e.g. Time, Expenses, Direct Exp, Stock */
        public const int V31_NO_OF_DEFAULT_REVENUE_CODES = 1;   /* e.g. Time */
        public const int V31_NO_OF_PROJECT_STATUS = 5;
        public const int V31_NO_OF_PROJECT_RESOURCE_TYPES = 4;
        public const int V31_NO_OF_DEFAULT_COST_TYPES = 5;		/* e.g. Chargeable time, Non-Chargeable Time, Travelling, Expenses, Direct Exp, Stock */
        public const int V31_NO_OF_AUTONUMBER_FILES = 20;       /* number of autonumbered fields */
        public const int V31_NO_OF_DESKTOP_VIEWS = 9;           /* priority over all active views - see DesktopViewMgr.h */

        public const int V31_NO_OF_BANKADDITIONALREFS = 3;		/* Bank Import Additional Refs */

        public const int V31_NO_OF_CIS_NOMINALS = 7;
        public const int V31_NO_OF_MONTHS = 12;

        /// <summary>
        /// Each criteria pair uses the same length for check operator and data type, since the two
        /// are read side by side. Keep each pair equal.
        /// </summary>
        public const int V31_SIZEOF_SALCRIT_CCHECK = 26;    /* check operator for sales open items viewer criteria */
        public const int V31_SIZEOF_SALCRIT_CTYPE = 26;     /* data type for sales open items viewer criteria */
        public const int V31_SIZEOF_PURCRIT_CCHECK = 26;    /* check operator for purchase open items viewer criteria */
        public const int V31_SIZEOF_PURCRIT_CTYPE = 26;     /* data type for purchase open items viewer criteria */
        public const int V31_SIZEOF_NOMCRIT_CCHECK = 4;     /* check operator for financial criteria */
        public const int V31_SIZEOF_NOMCRIT_CTYPE = 4;      /* data type for financial criteria */
        public const int V31_SIZEOF_STOCKCRIT_CCHECK = 17;  /* check operator for stock viewer criteria */
        public const int V31_SIZEOF_STOCKCRIT_CTYPE = 17;   /* data type for stock viewer criteria */
        public const int V31_SIZEOF_INVCRIT_CCHECK = 7;     /* check operator for invoice line criteria */
        public const int V31_SIZEOF_INVCRIT_CTYPE = 7;      /* data type for invoice line criteria */
        public const int V31_SIZEOF_SOPCRIT_CCHECK = 5;     /* check operator for SOP columns */
        public const int V31_SIZEOF_SOPCRIT_CTYPE = 5;      /* data type for SOP columns */
        public const int V31_SIZEOF_POPCRIT_CCHECK = 5;     /* check operator for POP columns */
        public const int V31_SIZEOF_POPCRIT_CTYPE = 5;      /* data type for POP columns */

        /// <summary>
        /// Eight characters plus one byte for the terminating null.
        /// </summary>
        public const int V31_SIZEOF_SZFILENAME = 8 + 1;
        /// <summary>
        /// Same value as V31_SIZEOF_SZIMPORTVARBUFFER; the two are separate constants and do not
        /// follow each other.
        /// </summary>
        public const int V31_SIZEOF_BUFFER = 3072; 			/* File read/write buffer */
        /// <summary>
        /// Same value as V31_SIZEOF_SZIMPORTVARLINE; the two are separate constants.
        /// </summary>
        public const int V31_SIZEOF_LINE = 6500; 			/* File read/write line */
        public const int V31_SIZEOF_FIELD = 257; 		    /* maximum field length (if you change this value also change V30_SIZEOF_SZFIELD) */
        /// <summary>
        /// The "n + 1" form used from here on is n visible characters plus a terminating null byte,
        /// e.g. 60 + 1 = 61 bytes.
        /// </summary>
        public const int V31_SIZEOF_SZTODODESC = 60 + 1;
        public const int V31_SIZEOF_SESSIONKEY = 75 + 1;

        public const int V31_SIZEOF_VATSETTINGS = 120 + 1;
        public const int V31_SIZEOF_VATVERIFY_SETTINGS = 31 + 1;
        /// <summary>
        /// Fixed width with no "+ 1" term, unlike most text fields.
        /// </summary>
        public const int V31_SIZEOF_TIME_HHHH = 6;

        /// <summary>
        /// Four characters plus a null (5 bytes), while V31_SIZEOF_SZYESNO is 3 + 1. The two are
        /// not interchangeable.
        /// </summary>
        public const int V31_SIZEOF_YESNO = 4 + 1;

        public const int V31_SIZEOF_SZGLOBALOPTION = 35;

        /// <summary>
        /// Two bytes: one flag character and its terminator.
        /// </summary>
        public const int V31_SIZEOF_SZDISPUTE = 2;

        /// <summary>
        /// 38 fits a braced GUID in text form, 32 hex digits plus 4 hyphens plus 2 braces, with no
        /// byte left for a null terminator.
        /// </summary>
        public const int V31_SIZEOF_GUID = 38;

        public const int V31_SIZEOF_NOMRANGE_SETTINGS = 32;

        /// <summary>
        /// Duplicated by V31_SIZEOF_SZMEMREF; both are 12 bytes and changing one does not change
        /// the other.
        /// </summary>
        public const int V31_SIZEOF_MEMREF = 11 + 1;        /* For SOP/POP to allow for automatic numbering */

        /// <summary>
        /// Same width as V31_SIZEOF_SZINTRASTATCOMMODITYCODE.
        /// </summary>
        public const int V31_SIZEOF_INTRASTAT_CODE = 9;

        /// <summary>
        /// These struct sizes count whole embedded records plus one byte, not text lengths.
        /// </summary>
        public const int V31_SIZEOF_COSTCODE_STRUCT = 108 + 1;
        public const int V31_SIZEOF_STATUS_STRUCT = 62 + 1;
        public const int V31_SIZEOF_COSTTYPE_STRUCT = 38 + 1;
        public const int V31_SIZEOF_ACCOUNTSTATUSDESCRIPTION = 74 + 1;   /* None assigned */

        public const int V31_SIZEOF_SZEXREF = 30 + 1;

        public const int V31_SIZEOF_SZCONTACTHISTORYINDEX = 17 + 1;
        public const int V31_SIZEOF_SZNAME_AND_BACS = 70 + 1;
        public const int V31_SIZEOF_SZDISCOUNTLABELS = 20 + 1;  /* Size of strings returned by the GetDiscountLabelsXXX functions: Used in Sales and Purchase Ledger windows.*/
        /// <summary>
        /// The decrypted password buffer (33 bytes) is larger than the stored encrypted field (22
        /// bytes). Do not size one from the other.
        /// </summary>
        public const int V31_SIZEOF_SZPASSWORD = 32 + 1;        /* Size of decrypted Password fields */
        public const int V31_SIZEOF_SZENCRPASSWORD = 21 + 1;    /* Size of encrypted Password fields */
        public const int V31_SIZEOF_SZPROMPT = 10 + 1;

        public const int V31_SIZEOF_SZREFN = 8 + 1;
        /// <summary>
        /// Worked size: 8 reference characters + 4 extra + 1 null = 13.
        /// </summary>
        public const int V31_SIZEOF_SZREFNPLUS4 = 12 + 1;       /* SZREFN (9) + 4 characters */
        /// <summary>
        /// Worked size: two 8-character references + 1 null = 17.
        /// </summary>
        public const int V31_SIZEOF_SZREFNREFN = 16 + 1;        /* SZREFN (9) + SZREFN */

        public const int V31_SIZEOF_SZNAME = 60 + 1;
        public const int V31_SIZEOF_SZADDRESS = 60 + 1;

        public const int V31_SIZEOF_SZANALYSIS = 30 + 1;

        public const int V31_SIZEOF_SZTELEPHONE = 30 + 1;
        public const int V31_SIZEOF_SZFAX = 30 + 1;
        public const int V31_SIZEOF_SZCONTACT = 30 + 1;
        public const int V31_SIZEOF_SZTERMS = 30 + 1;
        public const int V31_SIZEOF_SZTAXID = 20 + 1;

        public const int V31_SIZEOF_SZUNITS = 8 + 1;

        public const int V31_SIZEOF_SZACCOUNTNO = 60 + 1;
        public const int V31_SIZEOF_SZSORTCODE = 10 + 1;
        public const int V31_SIZEOF_SZNEXTCHEQUENO = 10 + 1;
        public const int V31_SIZEOF_SZDEPOSITNO = 6 + 1;
        public const int V31_SIZEOF_SZWITHDRAWALNO = 6 + 1;

        public const int V31_SIZEOF_SZDETAILS = 60 + 1;
        public const int V31_SIZEOF_SZDETAILSWEBDESC = 255 + 1;      /* Web Record OnLine Bank Details */

        /// <summary>
        /// Thirty characters plus a null, 31 bytes.
        /// </summary>
        public const int V31_SIZEOF_SZCODE = 30 + 1;
        public const int V31_SIZEOF_SZCHEQUE = 10 + 1;

        public const int V31_SIZEOF_SZDESC = 60 + 1;
        public const int V31_SIZEOF_SZPURCHREF = 16 + 1;
        public const int V31_SIZEOF_SZBINLOC = 16 + 1;

        public const int V31_SIZEOF_SZREFERENCE = 10 + 1;

        public const int V31_SIZEOF_SZDEPNAME = 60 + 1;
        public const int V31_SIZEOF_SZCURRNAME = 30 + 1;
        public const int V31_SIZEOF_SZCURRCOUNTRY = 30 + 1;
        /// <summary>
        /// Three characters fit "Yes" or "No" with a null after them.
        /// </summary>
        public const int V31_SIZEOF_SZCURRECMEMBER = 3 + 1;      /* Yes, No or spare for future */
        public const int V31_SIZEOF_SZCURRENCYSYMBOL = 3 + 1;
        public const int V31_SIZEOF_SZCURRENCYUNIT = 20 + 1;
        public const int V31_SIZEOF_SZSTKCATNAME = 30 + 1;

        /// <summary>
        /// Seven digits plus a null; same total as SZINVNUMBERLEADINGZEROS.
        /// </summary>
        public const int V31_SIZEOF_SZINVNUMBER = 7 + 1;

        public const int V31_SIZEOF_SZTAX = 3 + 1;
        public const int V31_SIZEOF_SZTAXCODE = 3 + 1;

        public const int V31_SIZEOF_SZUSERNAME = 32 + 1;
        public const int V31_SIZEOF_SZSTATIONNAME = 32 + 1;
        public const int V31_SIZEOF_SZLOCATION = 60 + 1;
        public const int V31_SIZEOF_SZSERIALNUMBER = 7 + 1;
        public const int V31_SIZEOF_SZASSETREFN = 8 + 1;
        public const int V31_SIZEOF_SZDEPMETHOD = 1 + 1;
        public const int V31_SIZEOF_SZEMPLOYEE = 15 + 1;

        /// <summary>
        /// Worked size: 12 x 3 = 36, + 1 null + 1 spare = 38 bytes, written as 37 + 1.
        /// </summary>
        public const int V31_SIZEOF_SZNAMESTRING = 37 + 1;		/* 12 x 3 chars + 0 + 1 spare for safety */
        /// <summary>
        /// Worked size: 13 x 3 = 39, + 1 null = 40, + 1 spare = 41 bytes.
        /// </summary>
        public const int V31_SIZEOF_SZADDRESSSTRING = 40 + 1;	/* 13 x 3 chars + 0 + 1 spare for safety */

        public const int V31_SIZEOF_SZCREDITCARD = 30 + 1;

        public const int V31_SIZEOF_SZCOMCODE = 30 + 1;

        public const int V31_SIZEOF_SZAUDITREFN = 20 + 1;

        public const int V31_SIZEOF_SZEXTENSION = 6 + 1;       /* Description extended by code (spaces etc?) */
        /// <summary>
        /// A flat 256 bytes, so the longest text is 255 characters once the null is counted.
        /// </summary>
        public const int V31_SIZEOF_SZEMAIL = 256;
        public const int V31_SIZEOF_SZWWW = 256;

        public const int V31_SIZEOF_SZCUSTORDNO = 60 + 1;
        public const int V31_SIZEOF_SZCONSIGNMENT = 30 + 1;
        public const int V31_SIZEOF_SZJOBREFN = 60 + 1;

        public const int V31_SIZEOF_SZTEXTLINE = 99 + 1;

        public const int V31_SIZEOF_SZNOTES = 60 + 1;
        public const int V31_SIZEOF_SZCREDITID = 60 + 1;
        public const int V31_SIZEOF_SZPRICEINDEX = 39 + 1;

        public const int V31_SIZEOF_SZPOSTFREQUENCY = 12 + 1;
        /// <summary>
        /// Two-letter country code plus a null.
        /// </summary>
        public const int V31_SIZEOF_SZCOUNTRYCODE = 2 + 1;
        public const int V31_SIZEOF_SZCOUNTRYNAME = 30 + 1;
        public const int V31_SIZEOF_SZCOUNTRYFORMAT = 100 + 1;
        public const int V31_SIZEOF_SZCOMMENT = 256;

        public const int V31_SIZEOF_SZCRIT = 8 + 1;

        public const int V31_SIZEOF_SZFILENAME13 = 12 + 1;

        /// <summary>
        /// 1024 bytes, the same as V31_SIZEOF_SZPATHFILENAME, but not tied to it.
        /// </summary>
        public const int V31_SIZEOF_SZWEBRECDETAILS = 1024;			/* Online statement details and confirmations  - update webconfig, webvalue, etc*/
        public const int V31_SIZEOF_SZTRANNO = 10 + 1;
        /// <summary>
        /// Two bytes: one of 'Y' or 'N', then the null.
        /// </summary>
        public const int V31_SIZEOF_SZDISPUTED = 2;             /* Dispute In Progress = Y, None In Progress = N */

        public const int V31_SIZEOF_SZTRANTYPECODE = 3 + 1;

        public const int V31_SIZEOF_SZGRNVIEWINDEX = 30 + 1;
        public const int V31_SIZEOF_SZTRANSTYPE = 2 + 1;    /* SI - Sales Invoice, CR - Sales Credit */
        public const int V31_SIZEOF_SZSIGNATURE = 4 + 1;

        /// <summary>
        /// 260 matches the Windows MAX_PATH limit, which includes the terminating null.
        /// </summary>
        public const int V31_SIZEOF_SZMAXPATH = 260;

        public const int V31_SIZEOF_SZIMPORTVARBUFFER = 3072;
        public const int V31_SIZEOF_SZIMPORTVARLINE = 6500;

        public const int V31_SIZEOF_SZMEMREF = 11 + 1;

        /// <summary>
        /// These SZ criteria constants hold the same values as the CRIT constants above. Keep each
        /// pair in step when a column count changes.
        /// </summary>
        public const int V31_SIZEOF_SZINVCRITCCHECK = 7;        /* check operator for invoice: all invoice types */
        public const int V31_SIZEOF_SZINVCRITCTYPE = 7;         /* type for invoice: all invoice types */

        public const int V31_SIZEOF_SZNOMCRITCCHECK = 4;        /* check operator for financial */
        public const int V31_SIZEOF_SZNOMCRITCTYPE = 4;         /* type for financial */

        public const int V31_SIZEOF_SZPURCRITCCHECK = 26;       /* check operator for purchase openitems */
        public const int V31_SIZEOF_SZPURCRITCTYPE = 26;        /* type for purchase openitems */

        public const int V31_SIZEOF_SZSOPCRITCCHECK = 5;        /* check operator for sop fields */
        public const int V31_SIZEOF_SZSOPCRITCTYPE = 5;         /* type for sop fields */

        public const int V31_SIZEOF_SZSALCRITCCHECK = 26;       /* check operator for sales openitems */
        public const int V31_SIZEOF_SZSALCRITCTYPE = 26;        /* type for sales openitems */

        public const int V31_SIZEOF_SZSTOCKCRITCCHECK = 17;     /* check operator for stock table */
        public const int V31_SIZEOF_SZSTOCKCRITCTYPE = 17;      /* type for stock table */

        /// <summary>
        /// Same 11 bytes as V31_SIZEOF_DATE: a 10-character yyyy-mm-dd date and a null.
        /// </summary>
        public const int V31_SIZEOF_SZDATE = 11;

        /// <summary>
        /// Same value as V31_SIZEOF_GUID, with no terminator byte.
        /// </summary>
        public const int V31_SIZEOF_SZGUID = 38;

        public const int V31_SIZEOF_SZPATHFILENAME = 1024;

        public const int V31_SIZEOF_SZPROJCRITCCHECK = 22;       /* check operator for project module */
        public const int V31_SIZEOF_SZPROJCRITCTYPE = 22;        /* type for project module */

        public const int V31_SIZEOF_SZINTRASTATCOMMODITYCODE = 9;

        public const int V31_SIZEOF_SZPROJECTSTATUSNAME = 30 + 1;
        public const int V31_SIZEOF_SZPROJECTRESOURCENAME = 30 + 1;

        public const int V31_SIZEOF_SZGDNVIEWINDEX = 30 + 1;

        public const int V31_SIZEOF_SZPROJECTSTATUSREF = 15 + 1;

        public const int V31_SIZEOF_SZPROJECTRESOURCEUNIT = 30 + 1;

        public const int V31_SIZEOF_SZPROJECTRESOURCETYPENAME = 30 + 1;

        public const int V31_SIZEOF_SZPROJECTDESCRIPTION = 255 + 1;

        public const int V31_SIZEOF_SZNOTC = 3 + 1;
        public const int V31_SIZEOF_SZDELIVERYTERMS = 3 + 1;

        public const int V31_SIZEOF_SZNUM4DIGIT = 4 + 1;

        public const int V31_SIZEOF_SZSTATEMENTREF = 30 + 1;

        public const int V31_SIZEOF_SZINVPAYMENTREF = 30 + 1;

        public const int V31_SIZEOF_SZTRANSACTIONREF = 30 + 1;

        public const int V31_SIZEOF_SZCOSTTYPENAME = 30 + 1;

        public const int V31_SIZEOF_SZPROJECTREF = 12 + 1;

        public const int V31_SIZEOF_SZPROJECTTRANSACTIONREF = 30 + 1;

        /// <summary>
        /// Seven digits with one extra byte that the existing comment says is not a null
        /// terminator.
        /// </summary>
        public const int V31_SIZEOF_SZINVNUMBERLEADINGZEROS = 7 + 1;		/* 1 extra not 0 terminated */

        public const int V31_SIZEOF_SZREFNNUMBER = 8 + 1;

        public const int V31_SIZEOF_SZFUNDDESCRIPTION = 63 + 1;

        public const int V31_SIZEOF_SZHELDBY = 62 + 1;

        public const int V31_SIZEOF_SZFUNDTYPEDESCRIPTION = 63 + 1;

        public const int V31_SIZEOF_SZCHARITYNO = 30 + 1;

        public const int V31_SIZEOF_SZSOFADESCRIPTION = 63 + 1;

        public const int V31_SIZEOF_SZFUNDIDDESCRIPTION = 68 + 1;  /* Account/FAMF/ID */

        /*Construction Industry Scheme Fund Id */
        public const int V31_SIZEOF_SZUNIQUETAXREFERENCE = 10 + 1;
        public const int V31_SIZEOF_SZSUBCONTRACTORNAME = 35 + 1;
        public const int V31_SIZEOF_SZSUBCONTRACTORCOMPANYNAME = 56 + 1;
        public const int V31_SIZEOF_SZACCOUNTSOFFICEREFERENCENUMBER = 13 + 1;
        public const int V31_SIZEOF_SZNATIONALINSURANCENUMBER = 9 + 1;
        public const int V31_SIZEOF_SZCOMPANYREGISTRATIONNUMBER = 16 + 1;
        public const int V31_SIZEOF_SZCISVERIFICATIONREFERENCENUMBER = 13 + 1;
        public const int V31_SIZEOF_SZCFLOWTRANNO = 11 + 1;
        public const int V31_SIZEOF_SZCHARITYTAXREF = 30 + 1;
        public const int V31_SIZEOF_SZTAXOFFICENUMBER = 3 + 1;
        public const int V31_SIZEOF_SZTAXOFFICEREFERENCE = 10 + 1;
        public const int V31_SIZEOF_SZESUBMISSIONUSERID = 23 + 1;
        public const int V31_SIZEOF_SZESUBMISSIONPASSWORD = 128 + 1;
        public const int V31_SIZEOF_SZSALUTATION = 9 + 1;
        public const int V31_SIZEOF_SZFORENAME = 30 + 1;
        public const int V31_SIZEOF_SZSURNAME = 30 + 1;
        public const int V31_SIZEOF_SZCISNUMBER = 13 + 1;
        public const int V31_SIZEOF_SZCISTAXTREATMENT = 19 + 1;
        /// <summary>
        /// Spare room held in the record so fields can be added without changing its overall size.
        /// A field taken from this group must shrink this value by the same number of bytes.
        /// </summary>
        public const int V31_SIZEOF_SZFUTURE = 240 + 1;		/* Ensure there is space for expansion in the future. Always remember to update this when any of the above are added"*/

        /// <summary>
        /// Four bytes with no terminator, as a number rather than text.
        /// </summary>
        public const int V31_SIZEOF_DEPARTMENTNUMBER = 4;

        /* These can expand as and when required in the system.*/
        public const int V31_SIZEOF_SZDUNSNUMBER = 9 + 1;
        public const int V31_SIZEOF_SZPROTXVENDORNAME = 20 + 1;
        public const int V31_SIZEOF_SZVATDECLARATIONREFN = 32 + 1;
        public const int V31_SIZEOF_SZHMRCDIRECTDEBITSTATUS = 63 + 1;
        public const int V31_SIZEOF_SZTIMESTAMP = 30 + 1;
        public const int V31_SIZEOF_SZPROTXVENDORTXCODE = 63 + 1;
        public const int V31_SIZEOF_SZPROTXVPSTXID = 63 + 1;
        public const int V31_SIZEOF_SZPROTXTXAUTHNO = 63 + 1;
        public const int V31_SIZEOF_SZBRANCHPOSTCODE = 8 + 1;
        /// <summary>
        /// Same 3072 bytes as the file read/write buffer, with no "+ 1" term.
        /// </summary>
        public const int V31_SIZEOF_SZSUBMISSIONERRORCOMMENT = 3072;
        public const int V31_SIZEOF_SZCALENDAREVENTLABELNAME = 30 + 1;
        public const int V31_SIZEOF_SZCONTACTROLE = 30 + 1;
        public const int V31_SIZEOF_SZADDRESSNOTES = 200 + 1;
        public const int V31_SIZEOF_SZLETTERTYPE = 30 + 1;
        public const int V31_SIZEOF_SZPAYMENTMETHOD = 30 + 1;
        /// <summary>
        /// 31 characters plus a null; the 40 + 1 field on the next line is a different key and is
        /// sized separately.
        /// </summary>
        public const int V31_SIZEOF_SZREPORTPASSWORD = 31 + 1;		/* ProTx Encryption Password to be able to decrypt transaction response. This used to be 32 Bytes in Ace but has been reduced for ProTx. This is because ProTx only uses 24 characters for Encryption*/
        public const int V31_SIZEOF_SZPROTXENCRYPTIONPASSWORD = 40 + 1;	/* ProTx Encryption Password to be encrypt/decrypt credit card data*/
        public const int V31_SIZEOF_SZYESNO = 3 + 1;
        public const int V31_SIZEOF_SZCONTACTTYPE = 30 + 1;
        public const int V31_SIZEOF_SZCONTACTOUTCOME = 30 + 1;
        public const int V31_SIZEOF_SZNUM8DIGIT = 8 + 1;
        public const int V31_SIZEOF_SZTRANSPORT = 1 + 1;
        public const int V31_SIZEOF_SZEMAILLABEL = 16 + 1;
        /// <summary>
        /// A flat 512 bytes, so at most 511 characters once the null is counted.
        /// </summary>
        public const int V31_SIZEOF_SZEMAILEXPRESSION = 512;
        public const int V31_SIZEOF_SZBRANDING = 31 + 1;
        public const int V31_SIZEOF_SZTITLE = 4 + 1;
        public const int V31_SIZEOF_SZDONORNAME = 35 + 1;
        public const int V31_SIZEOF_SZACCESSOPTIONNAME = 63 + 1;
        public const int V31_SIZEOF_SZCOMMAND = 31 + 1;
        public const int V31_SIZEOF_SZSIPSCHECKSUM = 31 + 1;
        public const int V31_SIZEOF_SZSIPSWATERMARK = 49 + 1;
        public const int V31_SIZEOF_SZSIPSACCOUNTNAME = 100 + 1;
        public const int V31_SIZEOF_SZSIPSBUSINESSNAME = 100 + 1;
        public const int V31_SIZEOF_SZSIPSACCOUNTNUMBER = 100 + 1;
        public const int V31_SIZEOF_SZPAYEESTATUS = 30 + 1;
        /// <summary>
        /// 32 characters fits a GUID's hex digits without hyphens or braces, plus one null.
        /// </summary>
        public const int V31_SIZEOF_SZGUIDDIGITS = 32 + 1;
        public const int V31_SIZEOF_SZCHPTERMINAL = 20 + 1;
        public const int V31_SIZEOF_SZSIPSFOREIGNADDITIONALBANKFIELD = 12 + 1;
        public const int V31_SIZEOF_SZSECURITYQUESTION = 40 + 1;
        public const int V31_SIZEOF_SZSECURITYANSWER = 40 + 1;
        public const int V31_SIZEOF_SZSECURITYQUESTIONCIPHER = 96 + 1;
        public const int V31_SIZEOF_SZSECURITYANSWERCIPHER = 96 + 1;
        public const int V31_SIZEOF_SZDDMANDATEREFERENCE = 25 + 1;
        public const int V31_SIZEOF_SZDDPAYMENTREQUESTFAILUREREASON = 255 + 1;
        /// <summary>
        /// EXTERNALNAME sizes cover the longest name in each enumeration plus a null. A longer name
        /// must grow its constant, or it will be cut off.
        /// </summary>
        public const int V31_SIZEOF_SZSTOCKTRANSACTION_EXTERNALNAME = 2 + 1;
        public const int V31_SIZEOF_SZNOMINALACCOUNT_EXTERNALNAME = 15 + 1;
        public const int V31_SIZEOF_SZCISCOMPANYTYPE_EXTERNALNAME = 11 + 1;
        public const int V31_SIZEOF_SZCISTAXTREATMENT_EXTERNALNAME = 19 + 1;
        public const int V31_SIZEOF_SZTRANSACTION_EXTERNALNAME = 3 + 1; /* TILL, REFUND, PAYMENT, RECEIPT */
        public const int V31_SIZEOF_SZDEPRECIATIONTYPE_EXTERNALNAME = 3 + 1; /* S/L or R/B */
        public const int V31_SIZEOF_SZRECURRINGENTRYTYPE_EXTERNALNAME = 2 + 1; /* GL, BAC, BAD */
        public const int V31_SIZEOF_SZINVOICETYPE_EXTERNALNAME = 26 + 1;
        public const int V31_SIZEOF_SZINVOICEITEMTYPE_EXTERNALNAME = 22 + 1;
        public const int V31_SIZEOF_SZBANKACCOUNTTYPE_EXTERNALNAME = 19 + 1;
        public const int V31_SIZEOF_SZDISCOUNTTYPE_EXTERNALNAME = 19 + 1;
        public const int V31_SIZEOF_SZSTOCKTYPE_EXTERNALNAME = 12 + 1;
        public const int V31_SIZEOF_SZCHARTPRIMARYCATEGORIES_EXTERNALNAME = 19 + 1;
        public const int V31_SIZEOF_SZCISVERIFICATIONSTATUS_EXTERNALNAME = 20 + 1;
        public const int V31_SIZEOF_SZCISPAYMENTFREQUENCY_EXTERNALNAME = 7 + 1;
        public const int V31_SIZEOF_SZCISPRE2007TYPE_EXTERNALNAME = 6 + 1;
        public const int V31_SIZEOF_SZCISPRE2007CARDTYPE_EXTERNALNAME = 14 + 1;
        public const int V31_SIZEOF_SZESUBMISSIONSENDERTYPE_EXTERNALNAME = 11 + 1;
        public const int V31_SIZEOF_SZCISRETURNDECLARATION_EXTERNALNAME = 3 + 1;
        public const int V31_SIZEOF_SZCISVERIFICATIONACTION_EXTERNALNAME = 21 + 1;
        public const int V31_SIZEOF_SZCISRETURNTYPE_EXTERNALNAME = 13 + 1;
        public const int V31_SIZEOF_SZVATRETURNRECEIPTTYPES_EXTERNALNAME = 33 + 1;
        public const int V31_SIZEOF_SZPROTXPAYMENTTYPE_EXTERNALNAME = 16 + 1;
        public const int V31_SIZEOF_SZVATRETURNTYPE_EXTERNALNAME = 25 + 1;
        public const int V31_SIZEOF_SZVATRETURNSTATUS_EXTERNALNAME = 9 + 1;
        public const int V31_SIZEOF_SZITEMTYPE_EXTERNALNAME = 21 + 1;
        public const int V31_SIZEOF_SZDEDUCTIONTYPE_EXTERNALNAME = 18 + 1;
        public const int V31_SIZEOF_SZEPAYMENTTYPE_EXTERNALNAME = 13 + 1;
        public const int V31_SIZEOF_SZESUBMISSIONFAMILY_EXTERNALNAME = 3 + 1;
        public const int V31_SIZEOF_SZSPARE = 49 + 1;
        public const int V31_SIZEOF_SZCALENDAREVENTBUSYSTATUS_EXTERNALNAME = 13 + 1;
        public const int V31_SIZEOF_SZCALENDAREVENTIMPORTANCE_EXTERNALNAME = 6 + 1;
        public const int V31_SIZEOF_SZCALENDAREVENTOCCURRENCETYPE_EXTERNALNAME = 13 + 1;
        public const int V31_SIZEOF_SZCALENDARRECURRENCEPERIOD_EXTERNALNAME = 7 + 1;
        public const int V31_SIZEOF_SZCALENDARRECURRENCEDAY_EXTERNALNAME = 6 + 1;
        public const int V31_SIZEOF_SZCALENDARRECURRENCEDAYOCCURRENCE_EXTERNALNAME = 6 + 1;
        public const int V31_SIZEOF_SZCALENDARRECURRENCEENDTYPE_EXTERNALNAME = 11 + 1;
        public const int V31_SIZEOF_SZPRICETYPE_EXTERNALNAME = 19 + 1;
        public const int V31_SIZEOF_SZRECURRINGFREQUENCYTYPE_EXTERNALNAME = 6 + 1;
        public const int V31_SIZEOF_SZCOMPANYTYPE_EXTERNALNAME = 15 + 1;
        public const int V31_SIZEOF_SZCISDEDUCTIONRATE_EXTERNALNAME = 13 + 1;
        public const int V31_SIZEOF_SZCONTROLACCOUNTENUM_EXTERNALNAME = 22 + 1;
        public const int V31_SIZEOF_SZFINANCIALPERIODTYPE_EXTERNALNAME = 11 + 1;
        /// <summary>
        /// Sized to the longest VAT box type name; a longer entry added to that enumeration must
        /// grow this constant.
        /// </summary>
        public const int V31_SIZEOF_SZVATBOXTYPE_EXTERNALNAME = 49 + 1; /* The Aeb 'enum' size should be bigger than the biggest element in the enumeration = (enmVATBoxInputAdjustments) */
        public const int V31_SIZEOF_SZADDRESSTYPE_EXTERNALNAME = 18 + 1;
        public const int V31_SIZEOF_SZCALENDARACCOUNTTYPE_EXTERNALNAME = 8 + 1;
        public const int V31_SIZEOF_SZBUSINESSTYPE_EXTERNALNAME = 11 + 1;
        public const int V31_SIZEOF_SZTRADERTYPE_EXTERNALNAME = 8 + 1;
        public const int V31_SIZEOF_SZLETTERTYPE_EXTERNALNAME = 15 + 1;
        public const int V31_SIZEOF_SZCONTACTHISTORYSTYLE_EXTERNALNAME = 12 + 1;
        public const int V31_SIZEOF_SZCONTACTHISTORYCONTACTTYPE_EXTERNALNAME = 19 + 1;
        public const int V31_SIZEOF_SZCONTACTHISTORYCONTACTOUTCOME_EXTERNALNAME = 24 + 1;
        public const int V31_SIZEOF_SZCONTACTHISTORYMAJORCONTACTTYPE_EXTERNALNAME = 16 + 1;
        public const int V31_SIZEOF_SZPROTXTRANSACTIONTYPE_EXTERNALNAME = 7 + 1;
        public const int V31_SIZEOF_SZEUROSUPPLYTYPE_EXTERNALNAME = 13 + 1;
        public const int V31_SIZEOF_PROTX_CIPHER = 40 + 1;
        /// <summary>
        /// Shared by stock code, cost code and card fields, so changing it resizes all of them
        /// together.
        /// </summary>
        public const int V31_MAX_REF_LENGTH = 254 + 1; // Max ref length for stock code, cost code and card fields
        public const int V31_SIZEOF_IMPORTDUTYCODE = 2 + 1; // Imports and Exports
        /// <summary>
        /// Count of e-mail slots per contact, not a byte width.
        /// </summary>
        public const int V31_NO_OF_EMAIL = 6; // Contact contact methods
        public const int V31_SIZEOF_SZVATSCHEME_EXTERNALNAME = 29 + 1;
        public const int V31_SIZEOF_SZVATRATE_EXTERNALNAME = 22 + 1;
        public const int V31_SIZEOF_SZDIRECTWRITELEVEL_EXTERNALNAME = 31 + 1;
        public const int V31_SIZEOF_SZVATTRANSFEREDSTATUS_EXTERNALNAME = 3 + 1;
        public const int V31_SIZEOF_SZVATPAYMENTTYPE_EXTERNALNAME = 14 + 1;
        public const int V31_SIZEOF_SZATTACHMENTFORMAT_EXTERNALNAME = 5 + 1;
        public const int V31_SIZEOF_SZEMAILCLIENT_EXTERNALNAME = 7 + 1;
        public const int V31_SIZEOF_SZEMAILSENDINGOPTIONS_EXTERNALNAME = 16 + 1;
        public const int V31_SIZEOF_SZPRODUCTARTEFACTCREATIONTYPE_EXTERNALNAME = 15 + 1;
        public const int V31_SIZEOF_SZREPORTDESIGNEREXPRESSIONTYPE_EXTERNALNAME = 8 + 1;
        public const int V31_SIZEOF_SZPRODUCTTRANSACTIONARTEFACTTYPE_EXTERNALNAME = 14 + 1;
        public const int V31_SIZEOF_SZCCESSRIGHTMODULE_EXTERNALNAME = 26 + 1;
        public const int V31_SIZEOF_SZCCESSLEVEL_EXTERNALNAME = 7 + 1;
        public const int V31_SIZEOF_SZATRETURNSUBMISSIONMETHOD_EXTERNALNAME = 21 + 1;
        public const int V31_SIZEOF_SZSIPSTRADERSTATUS_EXTERNALNAME = 30 + 1;
        public const int V31_SIZEOF_SZSIPSPAYMENTSTATUS_EXTERNALNAME = 30 + 1;
        public const int V31_SIZEOF_SZUPDATELEDGERSWITHREFFROM_EXTERNALNAME = 19 + 1;
        public const int V31_SIZEOF_SZPOSTEDSTATUS_EXTERNALNAME = 4 + 1;
        public const int V31_SIZEOF_SZWARNINGACTIONTYPE_EXTERNALNAME = 15 + 1;
        public const int V31_SIZEOF_SZVERBRESULTTYPE_EXTERNALNAME = 7 + 1;
        public const int V31_SIZEOF_SZBANKFEEDSTRANSACTIONTYPE_EXTERNALNAME = 13 + 1;
        public const int V31_SIZEOF_SZBANKFEEDSSTATE_EXTERNALNAME = 25 + 1;
        public const int V31_SIZEOF_SZTRANSACTIONMATCHSTATE_EXTERNALNAME = 32 + 1;
        public const int V31_SIZEOF_SZTRANSACTIONTYPE_EXTERNALNAME = 17 + 1;
        public const int V31_SIZEOF_SZPAYMENTDUEFROMOPTIONS_EXTERNALNAME = 47 + 1;
        public const int V31_SIZEOF_SZOVERDRIVESYNCFREQUENCY_EXTERNALNAME = 10 + 1;
        public const int V31_SIZEOF_SZBANKFEEDPROVIDER_EXTERNALNAME = 9 + 1;
        public const int V31_SIZEOF_SZBANKCLOUDSYNCFREQUENCY_EXTERNALNAME = 8 + 1;
        public const int V31_SIZEOF_SZCLOCKFACES_EXTERNALNAME = 5 + 1;
        public const int V31_SIZEOF_SZMANDATESTATUS_EXTERNALNAME = 25 + 1;
        public const int V31_SIZEOF_SZPIMANDATEPROVIDER_EXTERNALNAME = 10 + 1;
        public const int V31_SIZEOF_SZMANDATEPAYMENTSTATUS_EXTERNALNAME = 25 + 1;
        public const int V31_SIZEOF_SZINVOICEPAYMENTSDATETIME = 24 + 1;
        public const int V31_SIZEOF_SZEORINUMBER = 14 + 1;
        public const int V31_SIZEOF_SZCUSTOMALERTMESSAGE = 255 + 1;
        /// <summary>
        /// 64 characters plus a null, enough for a hex SHA-256 digest.
        /// </summary>
        public const int V31_SIZEOF_SZCHECKSUM = 64 + 1;
    }
}
