/*
 * Holds the sizes and repeat counts used to lay out fixed-size V29 records, all as integer
 * constants with no methods or state. Some values are built from others, such as
 * V29_SIZEOF_SZPASSWORD from V29_SIZEOF_FILE_NAME and V29_SIZEOF_SZIMPORTVARBUFFER from
 * V29_SIZEOF_BUFFER, so changing a base value moves every size derived from it. Others share a
 * value only by being written out the same way, and changing one leaves the rest alone. Because C#
 * substitutes const values at compile time, code built against these numbers keeps the old values
 * until it is recompiled.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /*Direct copy from V29 code */
    internal static class WinV29Size
    {
        /*Basic Size Definitions*/
        public const int V29_SIZEOF_DDMMYY = 7;
        /// <summary>
        /// Two DDMMYYYY widths of 9 each go into V29_SIZEOF_VATSETTINGS, so a change here alters
        /// that total twice.
        /// </summary>
        public const int V29_SIZEOF_DDMMYYYY = 9;
        /// <summary>
        /// Holds the same 9 as V29_SIZEOF_DDMMYYYY, but the two are separate constants, so changing
        /// one does not change the other.
        /// </summary>
        public const int V29_SIZEOF_YYYYMMDD = 9;
        /// <summary>
        /// V29_SIZEOF_SZDATE is defined as this value, so both stay at 11 together.
        /// </summary>
        public const int V29_SIZEOF_DATE = 11;
        /// <summary>
        /// Holds the same 7 as V29_SIZEOF_DDMMYY without being derived from it.
        /// </summary>
        public const int V29_SIZEOF_SMALLDATE = 7;
        /// <summary>
        /// Base for V29_SIZEOF_SZTODODESC (16 + 45 = 61), V29_SIZEOF_SZEXREF and
        /// V29_SIZEOF_SZCONTACT (16 + 15 = 31) and V29_SIZEOF_SZPASSWORD (16 + 16 + 1 = 33), so all
        /// four move if this changes.
        /// </summary>
        public const int V29_SIZEOF_FILE_NAME = 16;
        public const int V29_SIZEOF_DOUBLE = 13;
        public const int V29_MAX_ICONNAME = 25;

        /*NO. Of's*/
        public const int V29_NO_OF_DISCOUNTLABELS = 5;
        public const int V29_NO_OF_STOCKLABELS = 3;
        public const int V29_NO_OF_NOTE = 3;
        public const int V29_NO_OF_CATTITLE = 10;
        public const int V29_NO_OF_DISCOUNT = 3;
        public const int V29_NO_OF_LINE = 5;
        public const int V29_NO_OF_COMMENT = 2;
        public const int V29_NO_OF_ADDRESS = 5;
        public const int V29_NO_OF_ANALYSIS = 6;
        public const int V29_NO_OF_PRIOR_YEARS = 5;
        public const int V29_NO_OF_PERIOD = 12;//includes rolled over months
        /// <summary>
        /// Holds 14, as does V29_NO_OF_STKPERIOD, while V29_NO_OF_PERIOD holds 12; arrays sized by
        /// these counts differ by two elements, so one constant cannot stand in for another.
        /// </summary>
        public const int V29_NO_OF_NOMPERIOD = 14;
        public const int V29_NO_OF_STKPERIOD = 14;
        /// <summary>
        /// Multiplied by 2 inside V29_SIZEOF_VATSETTINGS, so each extra entry here adds two to that
        /// size; 50 contributes 100.
        /// </summary>
        public const int V29_NO_OF_COMP = 50;
        public const int V29_NO_OF_CONTROLS = 23;
        public const int V29_NO_OF_CONTROL_COUNTERS = 5;
        /// <summary>
        /// This count and the next two are each 1000, so any array sized by them grows a
        /// thousandfold with its element size, and a change here has a large effect on layout.
        /// </summary>
        public const int V29_NO_OF_DEPARTMENT = 1000;
        public const int V29_NO_OF_DISPREASONS = 1000;
        public const int V29_NO_OF_STKCATEGORIES = 1000;
        public const int V29_NO_OF_ASSETCATEGORIES = 100;
        /// <summary>
        /// Holds 28, kept apart from V29_NO_OF_CURRENCY, which is 100; nothing in this class ties
        /// the two together.
        /// </summary>
        public const int V29_NO_OF_FIXED_CURRENCY = 28;
        public const int V29_NO_OF_CURRENCY = 100;
        /// <summary>
        /// The nine constants from here through V29_NO_OF_FINANCEDBY each hold 80 and are set one
        /// by one, so each can change alone.
        /// </summary>
        public const int V29_NO_OF_SALES = 80;
        public const int V29_NO_OF_PURCHASE = 80;
        public const int V29_NO_OF_DIRECTEXPENSES = 80;
        public const int V29_NO_OF_OVERHEADS = 80;
        public const int V29_NO_OF_FIXEDASSETS = 80;
        public const int V29_NO_OF_CURRENTASSETS = 80;
        public const int V29_NO_OF_CURRENTLIABILITIES = 80;
        public const int V29_NO_OF_LONGTERMLIABILITIES = 80;
        public const int V29_NO_OF_FINANCEDBY = 80;
        /// <summary>
        /// Written directly as 720 rather than computed; it equals 9 × 80 from the nine counts
        /// above, but changing those does not change this.
        /// </summary>
        public const int V29_NO_OF_CATEGORIES = 720;
        public const int V29_NO_OF_FLOATCAT = 10;
        public const int V29_NO_OF_TAXRATES = 100;
        public const int V29_NO_OF_DESC = 3;
        public const int V29_NO_OF_MODULES = 24;
        public const int V29_NO_OF_DIALOGS = 30;
        /// <summary>
        /// Holds 10, as does V29_NO_OF_SALESDISCOUNTS, while V29_NO_OF_DISCOUNT holds 3; these
        /// discount counts are independent.
        /// </summary>
        public const int V29_NO_OF_STKDISCOUNTS = 10;
        public const int V29_NO_OF_AGEDPERIOD = 4;
        public const int V29_NO_OF_SALESDISCOUNTS = 10;
        public const int V29_NO_OF_P11WEEKS = 53;
        public const int V29_NO_OF_OUTPUTBUTTONS = 4;
        /// <summary>
        /// This count and the four WWW counts below all hold 100, each set separately.
        /// </summary>
        public const int V29_NO_OF_ACCSTATUS = 100;
        public const int V29_NO_OF_COURIERWWW = 100;
        public const int V29_NO_OF_BANKSWWW = 100;
        public const int V29_NO_OF_CREDITWWW = 100;
        public const int V29_NO_OF_MISCWWW = 100;
        public const int V29_NO_S1_CODES = 4;
        public const int V29_NO_OF_DEFAULT_COST_CODES = 4;
        public const int V29_NO_OF_DEFAULT_REVENUE_CODES = 1;
        public const int V29_NO_OF_PROJECT_STATUS = 5;
        public const int V29_NO_OF_PROJECT_RESOURCE_TYPES = 4;
        public const int V29_NO_OF_DEFAULT_COST_TYPES = 5;
        public const int V29_NO_OF_AUTONUMBER_FILES = 20;
        public const int V29_NO_OF_DESKTOP_VIEWS = 9;
        public const int V29_NO_OF_BANKADDITIONALREFS = 3;
        public const int V29_NO_OF_CIS_NOMINALS = 7;
        /// <summary>
        /// Holds 12, the same value as V29_NO_OF_PERIOD, yet it is a separate constant.
        /// </summary>
        public const int V29_NO_OF_MONTHS = 12;

        /*Critical's size & type defines*/
        public const int V29_SIZEOF_SALCRIT_CCHECK = 26;
        /// <summary>
        /// Each CCHECK width equals its CTYPE partner (26, 26, 4, 17, 7, 5, 5), but every pair is
        /// set separately, so keeping the two equal depends on editing both.
        /// </summary>
        public const int V29_SIZEOF_SALCRIT_CTYPE = 26;
        public const int V29_SIZEOF_PURCRIT_CCHECK = 26;
        public const int V29_SIZEOF_PURCRIT_CTYPE = 26;
        public const int V29_SIZEOF_NOMCRIT_CCHECK = 4;
        public const int V29_SIZEOF_NOMCRIT_CTYPE = 4;
        public const int V29_SIZEOF_STOCKCRIT_CCHECK = 17;
        public const int V29_SIZEOF_STOCKCRIT_CTYPE = 17;
        public const int V29_SIZEOF_INVCRIT_CCHECK = 7;
        public const int V29_SIZEOF_INVCRIT_CTYPE = 7;
        public const int V29_SIZEOF_SOPCRIT_CCHECK = 5;
        public const int V29_SIZEOF_SOPCRIT_CTYPE = 5;
        public const int V29_SIZEOF_POPCRIT_CCHECK = 5;
        public const int V29_SIZEOF_POPCRIT_CTYPE = 5;

        /// <summary>
        /// Differs from V29_SIZEOF_FILE_NAME (16) and V29_SIZEOF_SZFILENAME13 (8 + 5 = 13); these
        /// file-name widths are independent of each other.
        /// </summary>
        public const int V29_SIZEOF_SZFILENAME = 9;

        /*buffer that UTSTRINGL can hold*/
        public const int V29_SIZEOF_BUFFER = 3072;

        /// <summary>
        /// Equal to V29_SIZEOF_SZIMPORTVARLINE (6500) by value only, unlike
        /// V29_SIZEOF_SZIMPORTVARBUFFER, which refers to V29_SIZEOF_BUFFER by name.
        /// </summary>
        public const int V29_SIZEOF_LINE = 6500;

        public const int V29_SIZEOF_FIELD = 257;

        // Dataset vs dataset Compare
        public const int V29_SIZEOF_SZTODODESC = (V29_SIZEOF_FILE_NAME + 45);
        public const int V29_SIZEOF_SESSIONKEY = 76;

        //VAT{S/V)
        public const int V29_SIZEOF_VATSETTINGS = (V29_SIZEOF_DDMMYYYY + V29_SIZEOF_DDMMYYYY + 1 + 1 + 1 + (V29_NO_OF_COMP * 2));
        /// <summary>
        /// Fixed at 32 and not derived, unlike V29_SIZEOF_VATSETTINGS just above.
        /// </summary>
        public const int V29_SIZEOF_VATVERIFY_SETTINGS = 32;

        public const int V29_SIZEOF_TIME_HHHH = 6;
        /// <summary>
        /// V29_SIZEOF_YESNO (5) and V29_SIZEOF_SZYESNO (4) differ by one, so the two cannot be
        /// swapped for each other.
        /// </summary>
        public const int V29_SIZEOF_YESNO = 5;
        public const int V29_SIZEOF_SZGLOBALOPTION = 35;

        public const int V29_SIZEOF_SZDISPUTE = 2;

        /// <summary>
        /// V29_SIZEOF_SZGUID is defined as this 38, while V29_SIZEOF_SZGUIDDIGITS is a separate 33.
        /// </summary>
        public const int V29_SIZEOF_GUID = 38;

        /*nominal range validation*/
        public const int V29_SIZEOF_NOMRANGE_SETTINGS = 32;

        /// <summary>
        /// Equals V29_SIZEOF_SZMEMREF (8 + 1 + 2 + 1 = 12) by value only; neither is built from the
        /// other.
        /// </summary>
        public const int V29_SIZEOF_MEMREF = 12;

        /*memorised intrastat code*/
        public const int V29_SIZEOF_INTRASTAT_CODE = (8 + 1);

        /// <summary>
        /// These STRUCT sizes (109, 63, 39) are plain totals rather than sums of other constants,
        /// so they have to be updated by hand if the widths they cover change.
        /// </summary>
        public const int V29_SIZEOF_COSTCODE_STRUCT = 109;


        public const int V29_SIZEOF_STATUS_STRUCT = 63;

        public const int V29_SIZEOF_COSTTYPE_STRUCT = 39;
        public const int V29_SIZEOF_ACCOUNTSTATUSDESCRIPTION = 75;

        /// <summary>
        /// 16 + 15 = 31, the same width V29_SIZEOF_SZCONTACT gets from the same sum.
        /// </summary>
        public const int V29_SIZEOF_SZEXREF = (V29_SIZEOF_FILE_NAME + 15);
        public const int V29_SIZEOF_SZCONTACTHISTORYINDEX = 18;
        public const int V29_SIZEOF_SZNAME_AND_BACS = 71;

        public const int V29_SIZEOF_SZDISCOUNTLABELS = 21;
        /// <summary>
        /// Two file-name widths plus one: 16 + 16 + 1 = 33. V29_SIZEOF_SZENCRPASSWORD on the next
        /// line is a separate 22.
        /// </summary>
        public const int V29_SIZEOF_SZPASSWORD = (V29_SIZEOF_FILE_NAME + V29_SIZEOF_FILE_NAME + 1);
        public const int V29_SIZEOF_SZENCRPASSWORD = 22;
        /// <summary>
        /// The grouped sums in this block keep their parts visible; for example 8 + 2 + 1 gives 11
        /// here and 8 + 4 + 1 gives 13 for V29_SIZEOF_SZREFNPLUS4.
        /// </summary>
        public const int V29_SIZEOF_SZPROMPT = (8 + 2 + 1);
        public const int V29_SIZEOF_SZREFN = (8 + 1);
        public const int V29_SIZEOF_SZREFNPLUS4 = (8 + 4 + 1);
        public const int V29_SIZEOF_SZREFNREFN = 17;
        /// <summary>
        /// 60 + 1 = 61; V29_SIZEOF_SZADDRESS, V29_SIZEOF_SZDEPNAME and V29_SIZEOF_SZLOCATION use
        /// the same sum, each written out separately.
        /// </summary>
        public const int V29_SIZEOF_SZNAME = (60 + 1);
        public const int V29_SIZEOF_SZADDRESS = (60 + 1);
        public const int V29_SIZEOF_SZANALYSIS = 31;
        public const int V29_SIZEOF_SZTELEPHONE = 31;
        public const int V29_SIZEOF_SZFAX = 31;
        public const int V29_SIZEOF_SZCONTACT = (V29_SIZEOF_FILE_NAME + 15);
        public const int V29_SIZEOF_SZTERMS = 31;
        public const int V29_SIZEOF_SZTAXID = 21;
        public const int V29_SIZEOF_SZUNITS = 9;
        /// <summary>
        /// Holds 61, the same value as V29_SIZEOF_SZDETAILS, V29_SIZEOF_SZCUSTORDNO,
        /// V29_SIZEOF_SZJOBREFN, V29_SIZEOF_SZNOTES and V29_SIZEOF_SZCREDITID, all written as a
        /// plain 61 rather than 60 + 1.
        /// </summary>
        public const int V29_SIZEOF_SZACCOUNTNO = 61;
        public const int V29_SIZEOF_SZSORTCODE = 11;
        public const int V29_SIZEOF_SZNEXTCHEQUENO = 11;
        public const int V29_SIZEOF_SZDEPOSITNO = 7;
        public const int V29_SIZEOF_SZWITHDRAWALNO = 7;
        public const int V29_SIZEOF_SZDETAILS = 61;
        /// <summary>
        /// 250 + 1 + 4 + 1 = 256.
        /// </summary>
        public const int V29_SIZEOF_SZDETAILSWEBDESC = (250 + 1 + 4 + 1);
        /// <summary>
        /// 20 + 10 + 1 = 31, the same sum used by V29_SIZEOF_SZCURRNAME, V29_SIZEOF_SZCURRCOUNTRY,
        /// V29_SIZEOF_SZSTKCATNAME and V29_SIZEOF_SZCOUNTRYNAME.
        /// </summary>
        public const int V29_SIZEOF_SZCODE = (20 + 10 + 1);
        public const int V29_SIZEOF_SZCHEQUE = 11;
        /// <summary>
        /// 55 + 5 + 1 = 61.
        /// </summary>
        public const int V29_SIZEOF_SZDESC = (55 + 5 + 1);
        public const int V29_SIZEOF_SZPURCHREF = (14 + 2 + 1);
        public const int V29_SIZEOF_SZBINLOC = (14 + 2 + 1);
        public const int V29_SIZEOF_SZREFERENCE = (8 + 2 + 1);
        public const int V29_SIZEOF_SZDEPNAME = (60 + 1);
        public const int V29_SIZEOF_SZCURRNAME = (20 + 10 + 1);
        public const int V29_SIZEOF_SZCURRCOUNTRY = (20 + 10 + 1);
        public const int V29_SIZEOF_SZCURRECMEMBER = (1 + 2 + 1);
        public const int V29_SIZEOF_SZCURRENCYSYMBOL = (1 + 2 + 1);
        public const int V29_SIZEOF_SZCURRENCYUNIT = 21;
        public const int V29_SIZEOF_SZSTKCATNAME = (20 + 10 + 1);
        /// <summary>
        /// 8 with no added term, one less than V29_SIZEOF_SZREFN (8 + 1 = 9).
        /// </summary>
        public const int V29_SIZEOF_SZINVNUMBER = 8;
        public const int V29_SIZEOF_SZTAX = (2 + 1 + 1);
        public const int V29_SIZEOF_SZTAXCODE = (2 + 1 + 1);
        public const int V29_SIZEOF_SZUSERNAME = 33;
        public const int V29_SIZEOF_SZSTATIONNAME = 33;
        public const int V29_SIZEOF_SZLOCATION = (60 + 1);
        public const int V29_SIZEOF_SZSERIALNUMBER = 8;
        public const int V29_SIZEOF_SZASSETREFN = (8 + 1);
        public const int V29_SIZEOF_SZDEPMETHOD = (1 + 1);
        /// <summary>
        /// 10 + 1 + 4 + 1 = 16.
        /// </summary>
        public const int V29_SIZEOF_SZEMPLOYEE = (10 + 1 + 4 + 1);
        public const int V29_SIZEOF_SZNAMESTRING = 38;
        public const int V29_SIZEOF_SZADDRESSSTRING = 41;
        public const int V29_SIZEOF_SZCREDITCARD = 31;
        /// <summary>
        /// 8 + 8 + 4 + 4 + 6 + 1 = 31.
        /// </summary>
        public const int V29_SIZEOF_SZCOMCODE = (8 + 8 + 4 + 4 + 6 + 1);
        public const int V29_SIZEOF_SZAUDITREFN = 21;

        public const int V29_SIZEOF_SZEXTENSION = (5 + 1 + 1);
        public const int V29_SIZEOF_SZEMAIL = 256;
        public const int V29_SIZEOF_SZWWW = 256;
        public const int V29_SIZEOF_SZCUSTORDNO = 61;

        /// <summary>
        /// 10 + 10 + 10 + 1 = 31.
        /// </summary>
        public const int V29_SIZEOF_SZCONSIGNMENT = (10 + 10 + 10 + 1);
        public const int V29_SIZEOF_SZJOBREFN = 61;

        public const int V29_SIZEOF_SZTEXTLINE = 100;
        public const int V29_SIZEOF_SZNOTES = 61;
        public const int V29_SIZEOF_SZCREDITID = 61;

        public const int V29_SIZEOF_SZPRICEINDEX = 40;

        /// <summary>
        /// 10 + 1 + 1 + 1 = 13.
        /// </summary>
        public const int V29_SIZEOF_SZPOSTFREQUENCY = (10 + 1 + 1 + 1);

        public const int V29_SIZEOF_SZCOUNTRYCODE = (2 + 1);
        public const int V29_SIZEOF_SZCOUNTRYNAME = (20 + 10 + 1);
        public const int V29_SIZEOF_SZCOUNTRYFORMAT = 101;
        public const int V29_SIZEOF_SZCOMMENT = 256;

        public const int V29_SIZEOF_SZCRIT = (8 + 1);
        /// <summary>
        /// 8 + 5 = 13, while V29_SIZEOF_SZFILENAME is 9 and V29_SIZEOF_FILE_NAME is 16.
        /// </summary>
        public const int V29_SIZEOF_SZFILENAME13 = (8 + 5);

        /// <summary>
        /// 256 × 4 = 1024, the same as V29_SIZEOF_SZPATHFILENAME, though the two are not linked.
        /// </summary>
        public const int V29_SIZEOF_SZWEBRECDETAILS = (256 * 4);
        public const int V29_SIZEOF_SZTRANNO = (8 + 2 + 1);
        public const int V29_SIZEOF_SZDISPUTED = 2;
        /// <summary>
        /// 2 + 2 = 4.
        /// </summary>
        public const int V29_SIZEOF_SZTRANTYPECODE = (2 + 2);

        public const int V29_SIZEOF_SZGRNVIEWINDEX = (30 + 1);
        /// <summary>
        /// 2 + 1 = 3, one less than V29_SIZEOF_SZTRANTYPECODE.
        /// </summary>
        public const int V29_SIZEOF_SZTRANSTYPE = 2 + 1;

        /// <summary>
        /// 1 + 4 = 5.
        /// </summary>
        public const int V29_SIZEOF_SZSIGNATURE = 1 + 4;

        public const int V29_SIZEOF_SZMAXPATH = 260;

        /// <summary>
        /// Follows V29_SIZEOF_BUFFER (3072); V29_SIZEOF_SZSUBMISSIONERRORCOMMENT does the same, so
        /// all three change together.
        /// </summary>
        public const int V29_SIZEOF_SZIMPORTVARBUFFER = V29_SIZEOF_BUFFER;
        /// <summary>
        /// Written as 6500 rather than taken from V29_SIZEOF_LINE, so the two can come apart if
        /// only one is edited.
        /// </summary>
        public const int V29_SIZEOF_SZIMPORTVARLINE = 6500;

        public const int V29_SIZEOF_SZMEMREF = (8 + 1 + 2 + 1);

        /// <summary>
        /// Each constant in this block takes its value from the matching CRIT constant above, so
        /// editing the base moves both; for example V29_SIZEOF_SZSALCRITCCHECK is 26 through
        /// V29_SIZEOF_SALCRIT_CCHECK.
        /// </summary>
        public const int V29_SIZEOF_SZINVCRITCCHECK = (V29_SIZEOF_INVCRIT_CCHECK);
        public const int V29_SIZEOF_SZINVCRITCTYPE = (V29_SIZEOF_INVCRIT_CTYPE);
        public const int V29_SIZEOF_SZNOMCRITCCHECK = (V29_SIZEOF_NOMCRIT_CCHECK);
        public const int V29_SIZEOF_SZNOMCRITCTYPE = (V29_SIZEOF_NOMCRIT_CTYPE);
        public const int V29_SIZEOF_SZPURCRITCCHECK = (V29_SIZEOF_PURCRIT_CCHECK);
        public const int V29_SIZEOF_SZPURCRITCTYPE = (V29_SIZEOF_PURCRIT_CTYPE);
        public const int V29_SIZEOF_SZSOPCRITCCHECK = (V29_SIZEOF_SOPCRIT_CCHECK);
        public const int V29_SIZEOF_SZSOPCRITCTYPE = (V29_SIZEOF_SOPCRIT_CTYPE);
        public const int V29_SIZEOF_SZSALCRITCCHECK = (V29_SIZEOF_SALCRIT_CCHECK);
        public const int V29_SIZEOF_SZSALCRITCTYPE = (V29_SIZEOF_SALCRIT_CTYPE);
        public const int V29_SIZEOF_SZSTOCKCRITCCHECK = (V29_SIZEOF_STOCKCRIT_CCHECK);
        public const int V29_SIZEOF_SZSTOCKCRITCTYPE = (V29_SIZEOF_STOCKCRIT_CTYPE);

        /// <summary>
        /// V29_SIZEOF_SZDATE is 11 through V29_SIZEOF_DATE, and V29_SIZEOF_SZGUID on the next line
        /// is 38 through V29_SIZEOF_GUID.
        /// </summary>
        public const int V29_SIZEOF_SZDATE = (V29_SIZEOF_DATE);
        public const int V29_SIZEOF_SZGUID = (V29_SIZEOF_GUID);
        public const int V29_SIZEOF_SZPATHFILENAME = 1024;

        // For the FinanceManager Project critical
        public const int V29_SIZEOF_SZPROJCRITCCHECK = 22;
        /// <summary>
        /// Matches V29_SIZEOF_SZPROJCRITCCHECK at 22 but, unlike the pairs above, neither refers to
        /// a base constant.
        /// </summary>
        public const int V29_SIZEOF_SZPROJCRITCTYPE = 22;

        /// <summary>
        /// 8 + 1 = 9, the same value as V29_SIZEOF_INTRASTAT_CODE, written out separately.
        /// </summary>
        public const int V29_SIZEOF_SZINTRASTATCOMMODITYCODE = (8 + 1);

        public const int V29_SIZEOF_SZPROJECTSTATUSNAME = 31;
        public const int V29_SIZEOF_SZPROJECTRESOURCENAME = 31;
        public const int V29_SIZEOF_SZGDNVIEWINDEX = 31;
        public const int V29_SIZEOF_SZPROJECTSTATUSREF = 16;
        public const int V29_SIZEOF_SZPROJECTRESOURCEUNIT = 31;
        public const int V29_SIZEOF_SZPROJECTRESOURCETYPENAME = 31;
        public const int V29_SIZEOF_SZPROJECTDESCRIPTION = 256;

        public const int V29_SIZEOF_SZNOTC = 4;
        public const int V29_SIZEOF_SZDELIVERYTERMS = 4;
        /// <summary>
        /// 4 + 1 = 5; V29_SIZEOF_SZNUM8DIGIT further down follows the same form, 8 + 1 = 9.
        /// </summary>
        public const int V29_SIZEOF_SZNUM4DIGIT = 4 + 1;

        public const int V29_SIZEOF_SZSTATEMENTREF = 31;
        public const int V29_SIZEOF_SZINVPAYMENTREF = 31;
        public const int V29_SIZEOF_SZTRANSACTIONREF = 31;
        public const int V29_SIZEOF_SZCOSTTYPENAME = 31;
        public const int V29_SIZEOF_SZPROJECTREF = 13;
        public const int V29_SIZEOF_SZPROJECTTRANSACTIONREF = 31;
        public const int V29_SIZEOF_SZINVNUMBERLEADINGZEROS = 8;
        public const int V29_SIZEOF_SZREFNNUMBER = 9;
        public const int V29_SIZEOF_SZFUNDDESCRIPTION = 64;
        public const int V29_SIZEOF_SZHELDBY = 63;
        public const int V29_SIZEOF_SZFUNDTYPEDESCRIPTION = 64;
        public const int V29_SIZEOF_SZCHARITYNO = 31;
        public const int V29_SIZEOF_SZSOFADESCRIPTION = 64;
        public const int V29_SIZEOF_SZFUNDIDDESCRIPTION = 69;
        public const int V29_SIZEOF_SZUNIQUETAXREFERENCE = 11;
        public const int V29_SIZEOF_SZSUBCONTRACTORNAME = 36;
        public const int V29_SIZEOF_SZSUBCONTRACTORCOMPANYNAME = 57;
        public const int V29_SIZEOF_SZACCOUNTSOFFICEREFERENCENUMBER = 14;
        public const int V29_SIZEOF_SZNATIONALINSURANCENUMBER = 10;
        public const int V29_SIZEOF_SZCOMPANYREGISTRATIONNUMBER = 17;
        public const int V29_SIZEOF_SZCISVERIFICATIONREFERENCENUMBER = 14;
        public const int V29_SIZEOF_SZCFLOWTRANNO = 12;
        public const int V29_SIZEOF_SZCHARITYTAXREF = 31;
        public const int V29_SIZEOF_SZTAXOFFICENUMBER = 4;
        public const int V29_SIZEOF_SZTAXOFFICEREFERENCE = 11;
        public const int V29_SIZEOF_SZESUBMISSIONUSERID = 24;
        public const int V29_SIZEOF_SZESUBMISSIONPASSWORD = 129;
        public const int V29_SIZEOF_SZSALUTATION = 10;
        public const int V29_SIZEOF_SZFORENAME = 31;
        public const int V29_SIZEOF_SZSURNAME = 31;
        public const int V29_SIZEOF_SZCISNUMBER = 14;
        public const int V29_SIZEOF_SZCISTAXTREATMENT = 20;
        public const int V29_SIZEOF_SZFUTURE = 241;
        public const int V29_SIZEOF_DEPARTMENTNUMBER = 4;
        public const int V29_SIZEOF_SZDUNSNUMBER = 10;
        public const int V29_SIZEOF_SZPROTXVENDORNAME = 21;
        public const int V29_SIZEOF_SZVATDECLARATIONREFN = 33;
        public const int V29_SIZEOF_SZHMRCDIRECTDEBITSTATUS = 64;
        /// <summary>
        /// Sums to 14 + 5 + 4 + 7 + 1 = 31.
        /// </summary>
        public const int V29_SIZEOF_SZTIMESTAMP = (14 + 5 + 4 + 7 + 1);  //700 calculated from timestamp structure
        public const int V29_SIZEOF_SZPROTXVENDORTXCODE = 64;
        public const int V29_SIZEOF_SZPROTXVPSTXID = 64;
        public const int V29_SIZEOF_SZPROTXTXAUTHNO = 64;
        public const int V29_SIZEOF_SZBRANCHPOSTCODE = 9;
        /// <summary>
        /// Shares V29_SIZEOF_BUFFER, so it is 3072 and moves with it.
        /// </summary>
        public const int V29_SIZEOF_SZSUBMISSIONERRORCOMMENT = V29_SIZEOF_BUFFER;
        public const int V29_SIZEOF_SZCALENDAREVENTLABELNAME = 31;
        public const int V29_SIZEOF_SZCONTACTROLE = 31;
        public const int V29_SIZEOF_SZADDRESSNOTES = 201;
        public const int V29_SIZEOF_SZLETTERTYPE = 31;
        public const int V29_SIZEOF_SZPAYMENTMETHOD = 31;
        public const int V29_SIZEOF_SZREPORTPASSWORD = 32;
        public const int V29_SIZEOF_SZPROTXENCRYPTIONPASSWORD = 41;
        public const int V29_SIZEOF_SZYESNO = 4;
        public const int V29_SIZEOF_SZCONTACTTYPE = 31;
        public const int V29_SIZEOF_SZCONTACTOUTCOME = 31;
        public const int V29_SIZEOF_SZNUM8DIGIT = (8 + 1);
        public const int V29_SIZEOF_SZTRANSPORT = (1 + 1);
        public const int V29_SIZEOF_SZEMAILLABEL = 17;
        public const int V29_SIZEOF_SZEMAILEXPRESSION = 512;
        public const int V29_SIZEOF_SZBRANDING = 32;
        public const int V29_SIZEOF_SZTITLE = 5;
        public const int V29_SIZEOF_SZDONORNAME = 36;
        public const int V29_SIZEOF_SZACCESSOPTIONNAME = 64;
        public const int V29_SIZEOF_SZCOMMAND = 32;
        public const int V29_SIZEOF_SZSIPSCHECKSUM = 32;
        public const int V29_SIZEOF_SZSIPSWATERMARK = 50;
        public const int V29_SIZEOF_SZSIPSACCOUNTNAME = 101;
        public const int V29_SIZEOF_SZSIPSBUSINESSNAME = 101;
        public const int V29_SIZEOF_SZSIPSACCOUNTNUMBER = 101;
        public const int V29_SIZEOF_SZPAYEESTATUS = 31;
        public const int V29_SIZEOF_SZGUIDDIGITS = 33;
        public const int V29_SIZEOF_SZCHPTERMINAL = 21;
        public const int V29_SIZEOF_SZSIPSFOREIGNADDITIONALBANKFIELD = 13;
        public const int V29_SIZEOF_SZSECURITYQUESTION = 41;
        public const int V29_SIZEOF_SZSECURITYANSWER = 41;
        /// <summary>
        /// 97 for both CIPHER sizes against 41 for V29_SIZEOF_SZSECURITYQUESTION and
        /// V29_SIZEOF_SZSECURITYANSWER; the code does not relate them.
        /// </summary>
        public const int V29_SIZEOF_SZSECURITYQUESTIONCIPHER = 97;
        public const int V29_SIZEOF_SZSECURITYANSWERCIPHER = 97;
        public const int V29_SIZEOF_SZDDMANDATEREFERENCE = 26;
        public const int V29_SIZEOF_SZDDPAYMENTREQUESTFAILUREREASON = 256;

        // external name fields
        public const int V29_SIZEOF_SZSTOCKTRANSACTION_EXTERNALNAME = 2 + 1;
        /// <summary>
        /// Each EXTERNALNAME size in this block is written as a length plus one, for example 15 + 1
        /// = 16 here; V29_SIZEOF_SZSPARE further on is a plain 50 placed in the same block.
        /// </summary>
        public const int V29_SIZEOF_SZNOMINALACCOUNT_EXTERNALNAME = 15 + 1;
        public const int V29_SIZEOF_SZCISCOMPANYTYPE_EXTERNALNAME = 11 + 1;
        public const int V29_SIZEOF_SZCISTAXTREATMENT_EXTERNALNAME = 19 + 1;
        public const int V29_SIZEOF_SZTRANSACTION_EXTERNALNAME = 3 + 1;
        public const int V29_SIZEOF_SZDEPRECIATIONTYPE_EXTERNALNAME = 3 + 1;
        public const int V29_SIZEOF_SZRECURRINGENTRYTYPE_EXTERNALNAME = 2 + 1;
        public const int V29_SIZEOF_SZINVOICETYPE_EXTERNALNAME = 26 + 1;
        public const int V29_SIZEOF_SZINVOICEITEMTYPE_EXTERNALNAME = 22 + 1;
        public const int V29_SIZEOF_SZBANKACCOUNTTYPE_EXTERNALNAME = 19 + 1;
        public const int V29_SIZEOF_SZDISCOUNTTYPE_EXTERNALNAME = 19 + 1;
        public const int V29_SIZEOF_SZSTOCKTYPE_EXTERNALNAME = 12 + 1;
        public const int V29_SIZEOF_SZCHARTPRIMARYCATEGORIES_EXTERNALNAME = 19 + 1;
        public const int V29_SIZEOF_SZCISVERIFICATIONSTATUS_EXTERNALNAME = 20 + 1;
        public const int V29_SIZEOF_SZCISPAYMENTFREQUENCY_EXTERNALNAME = 7 + 1;
        public const int V29_SIZEOF_SZCISPRE2007TYPE_EXTERNALNAME = 6 + 1;
        public const int V29_SIZEOF_SZCISPRE2007CARDTYPE_EXTERNALNAME = 14 + 1;
        public const int V29_SIZEOF_SZESUBMISSIONSENDERTYPE_EXTERNALNAME = 11 + 1;
        public const int V29_SIZEOF_SZCISRETURNDECLARATION_EXTERNALNAME = 3 + 1;
        public const int V29_SIZEOF_SZCISVERIFICATIONACTION_EXTERNALNAME = 21 + 1;
        public const int V29_SIZEOF_SZCISRETURNTYPE_EXTERNALNAME = 13 + 1;
        public const int V29_SIZEOF_SZVATRETURNRECEIPTTYPES_EXTERNALNAME = 33 + 1;
        public const int V29_SIZEOF_SZPROTXPAYMENTTYPE_EXTERNALNAME = 16 + 1;
        public const int V29_SIZEOF_SZVATRETURNTYPE_EXTERNALNAME = 25 + 1;
        public const int V29_SIZEOF_SZVATRETURNSTATUS_EXTERNALNAME = 9 + 1;
        public const int V29_SIZEOF_SZITEMTYPE_EXTERNALNAME = 21 + 1;
        public const int V29_SIZEOF_SZDEDUCTIONTYPE_EXTERNALNAME = 18 + 1;
        public const int V29_SIZEOF_SZEPAYMENTTYPE_EXTERNALNAME = 13 + 1;
        public const int V29_SIZEOF_SZESUBMISSIONFAMILY_EXTERNALNAME = 3 + 1;
        public const int V29_SIZEOF_SZSPARE = 50;
        public const int V29_SIZEOF_SZCALENDAREVENTBUSYSTATUS_EXTERNALNAME = 13 + 1;
        public const int V29_SIZEOF_SZCALENDAREVENTIMPORTANCE_EXTERNALNAME = 6 + 1;
        public const int V29_SIZEOF_SZCALENDAREVENTOCCURRENCETYPE_EXTERNALNAME = 13 + 1;
        public const int V29_SIZEOF_SZCALENDARRECURRENCEPERIOD_EXTERNALNAME = 7 + 1;
        public const int V29_SIZEOF_SZCALENDARRECURRENCEDAY_EXTERNALNAME = 6 + 1;
        public const int V29_SIZEOF_SZCALENDARRECURRENCEDAYOCCURRENCE_EXTERNALNAME = 6 + 1;
        public const int V29_SIZEOF_SZCALENDARRECURRENCEENDTYPE_EXTERNALNAME = 11 + 1;
        public const int V29_SIZEOF_SZPRICETYPE_EXTERNALNAME = 19 + 1;
        public const int V29_SIZEOF_SZRECURRINGFREQUENCYTYPE_EXTERNALNAME = 6 + 1;
        public const int V29_SIZEOF_SZCOMPANYTYPE_EXTERNALNAME = 15 + 1;
        public const int V29_SIZEOF_SZCISDEDUCTIONRATE_EXTERNALNAME = 13 + 1;
        public const int V29_SIZEOF_SZCONTROLACCOUNTENUM_EXTERNALNAME = 22 + 1;
        public const int V29_SIZEOF_SZFINANCIALPERIODTYPE_EXTERNALNAME = 11 + 1;
        /// <summary>
        /// 49 + 1 = 50, the largest EXTERNALNAME size in this block.
        /// </summary>
        public const int V29_SIZEOF_SZVATBOXTYPE_EXTERNALNAME = 49 + 1;
        public const int V29_SIZEOF_SZADDRESSTYPE_EXTERNALNAME = 18 + 1;
        public const int V29_SIZEOF_SZCALENDARACCOUNTTYPE_EXTERNALNAME = 8 + 1;
        public const int V29_SIZEOF_SZBUSINESSTYPE_EXTERNALNAME = 11 + 1;
        public const int V29_SIZEOF_SZTRADERTYPE_EXTERNALNAME = 8 + 1;
        public const int V29_SIZEOF_SZLETTERTYPE_EXTERNALNAME = 15 + 1;
        public const int V29_SIZEOF_SZCONTACTHISTORYSTYLE_EXTERNALNAME = 12 + 1;
        public const int V29_SIZEOF_SZCONTACTHISTORYCONTACTTYPE_EXTERNALNAME = 19 + 1;
        public const int V29_SIZEOF_SZCONTACTHISTORYCONTACTOUTCOME_EXTERNALNAME = 24 + 1;
        public const int V29_SIZEOF_SZCONTACTHISTORYMAJORCONTACTTYPE_EXTERNALNAME = 16 + 1;
        public const int V29_SIZEOF_SZPROTXTRANSACTIONTYPE_EXTERNALNAME = 7 + 1;
        public const int V29_SIZEOF_SZEUROSUPPLYTYPE_EXTERNALNAME = 13 + 1;
        /// <summary>
        /// 41 with no plus-one term, unlike the EXTERNALNAME sizes around it.
        /// </summary>
        public const int V29_SIZEOF_PROTX_CIPHER = 41;

        /// <summary>
        /// Written directly as 255, one less than V29_SIZEOF_SZCUSTOMALERTMESSAGE (255 + 1 = 256).
        /// </summary>
        public const int V29_MAX_REF_LENGTH = 255;
        public const int V29_SIZEOF_IMPORTDUTYCODE = 2 + 1;

        /* Started Adding V31 Definitions */

        public const int V29_NO_OF_EMAIL = 3;

        /// <summary>
        /// Same length-plus-one form, 29 + 1 = 30; the largest in this block is
        /// V29_SIZEOF_SZPAYMENTDUEFROMOPTIONS_EXTERNALNAME at 47 + 1 = 48.
        /// </summary>
        public const int V29_SIZEOF_SZVATSCHEME_EXTERNALNAME = 29 + 1;
        public const int V29_SIZEOF_SZVATRATE_EXTERNALNAME = 22 + 1;
        public const int V29_SIZEOF_SZDIRECTWRITELEVEL_EXTERNALNAME = 31 + 1;
        public const int V29_SIZEOF_SZVATTRANSFEREDSTATUS_EXTERNALNAME = 3 + 1;
        public const int V29_SIZEOF_SZVATPAYMENTTYPE_EXTERNALNAME = 14 + 1;
        public const int V29_SIZEOF_SZATTACHMENTFORMAT_EXTERNALNAME = 5 + 1;
        public const int V29_SIZEOF_SZEMAILCLIENT_EXTERNALNAME = 7 + 1;
        public const int V29_SIZEOF_SZEMAILSENDINGOPTIONS_EXTERNALNAME = 16 + 1;
        public const int V29_SIZEOF_SZPRODUCTARTEFACTCREATIONTYPE_EXTERNALNAME = 15 + 1;
        public const int V29_SIZEOF_SZREPORTDESIGNEREXPRESSIONTYPE_EXTERNALNAME = 8 + 1;
        public const int V29_SIZEOF_SZPRODUCTTRANSACTIONARTEFACTTYPE_EXTERNALNAME = 14 + 1;
        public const int V29_SIZEOF_SZCCESSRIGHTMODULE_EXTERNALNAME = 26 + 1;
        public const int V29_SIZEOF_SZCCESSLEVEL_EXTERNALNAME = 7 + 1;
        public const int V29_SIZEOF_SZATRETURNSUBMISSIONMETHOD_EXTERNALNAME = 21 + 1;
        public const int V29_SIZEOF_SZSIPSTRADERSTATUS_EXTERNALNAME = 30 + 1;
        public const int V29_SIZEOF_SZSIPSPAYMENTSTATUS_EXTERNALNAME = 30 + 1;
        public const int V29_SIZEOF_SZUPDATELEDGERSWITHREFFROM_EXTERNALNAME = 19 + 1;
        public const int V29_SIZEOF_SZPOSTEDSTATUS_EXTERNALNAME = 4 + 1;
        public const int V29_SIZEOF_SZWARNINGACTIONTYPE_EXTERNALNAME = 15 + 1;
        public const int V29_SIZEOF_SZVERBRESULTTYPE_EXTERNALNAME = 7 + 1;
        public const int V29_SIZEOF_SZBANKFEEDSTRANSACTIONTYPE_EXTERNALNAME = 13 + 1;
        public const int V29_SIZEOF_SZBANKFEEDSSTATE_EXTERNALNAME = 25 + 1;
        public const int V29_SIZEOF_SZTRANSACTIONMATCHSTATE_EXTERNALNAME = 32 + 1;
        public const int V29_SIZEOF_SZTRANSACTIONTYPE_EXTERNALNAME = 17 + 1;
        public const int V29_SIZEOF_SZPAYMENTDUEFROMOPTIONS_EXTERNALNAME = 47 + 1;
        public const int V29_SIZEOF_SZOVERDRIVESYNCFREQUENCY_EXTERNALNAME = 10 + 1;
        public const int V29_SIZEOF_SZBANKFEEDPROVIDER_EXTERNALNAME = 9 + 1;
        public const int V29_SIZEOF_SZBANKCLOUDSYNCFREQUENCY_EXTERNALNAME = 8 + 1;
        public const int V29_SIZEOF_SZCLOCKFACES_EXTERNALNAME = 5 + 1;
        public const int V29_SIZEOF_SZMANDATESTATUS_EXTERNALNAME = 25 + 1;
        public const int V29_SIZEOF_SZPIMANDATEPROVIDER_EXTERNALNAME = 10 + 1;
        public const int V29_SIZEOF_SZMANDATEPAYMENTSTATUS_EXTERNALNAME = 25 + 1;

        /// <summary>
        /// 24 + 1 = 25.
        /// </summary>
        public const int V29_SIZEOF_SZINVOICEPAYMENTSDATETIME = 24 + 1;
        public const int V29_SIZEOF_SZEORINUMBER = 15;
        public const int V29_SIZEOF_SZCUSTOMALERTMESSAGE = 255 + 1;
        /// <summary>
        /// 65 is written directly, with no length-plus-one split.
        /// </summary>
        public const int V29_SIZEOF_SZCHECKSUM = 65;
        /* Ended Adding V31 Definitions */
    }
}
