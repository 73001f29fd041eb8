/*
 * Supplies the fixed byte lengths and element counts that the marshalled V32 and V33 structures
 * pass as SizeConst to MarshalAs(UnmanagedType.ByValArray), as V33_AuthServiceSetup does with
 * V32_SIZEOF_SZGUID and V32_SIZEOF_SZEMAIL. Those structures use sequential layout with Pack = 1,
 * so each constant sets the length of one field and also the byte offset of every field after it.
 * The class has no methods or state, and its values take effect only through the structure
 * declarations that name them. A changed value therefore changes every layout that uses it, and
 * that layout must still match the native record byte for byte.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
	/// <summary>
	/// The members are const, not static readonly, because attribute arguments such as SizeConst
	/// must be compile-time constants. The compiler copies each value into every attribute that
	/// names it, so the class itself holds no data at run time.
	/// </summary>
	internal static class WinV32Size
	{
		// Size definitions for strings
		public const int V32_SIZEOF_DDMMYY = 7;
		/// <summary>
		/// Each date size is one byte more than the letters in its pattern name: DDMMYY gives 7,
		/// and DDMMYYYY and YYYYMMDD give 9. Because those last two share a length, a field can
		/// switch between them without moving any later field.
		/// </summary>
		public const int V32_SIZEOF_DDMMYYYY = 9;
		public const int V32_SIZEOF_YYYYMMDD = 9;
		/// <summary>
		/// V32_SIZEOF_SZDATE further down holds the same 11 as a separate literal. Editing one
		/// leaves the other unchanged, so structures that use different names would then disagree
		/// on the field length.
		/// </summary>
		public const int V32_SIZEOF_DATE = 11;
		public const int V32_SIZEOF_SMALLDATE = 7;
		/// <summary>
		/// There are three file-name lengths with different values: this 16, V32_SIZEOF_SZFILENAME
		/// at 9 and V32_SIZEOF_SZFILENAME13 at 13. They are not interchangeable, and the one a
		/// field uses has to match that field's native declaration.
		/// </summary>
		public const int V32_SIZEOF_FILE_NAME = 16;
		public const int V32_SIZEOF_DOUBLE = 13;
		public const int V32_MAX_ICONNAME = 25;
		
		// Size definitions for buffers
		public const int V32_NO_OF_DISCOUNTLABELS = 5;
		public const int V32_NO_OF_STOCKLABELS = 3;
		/// <summary>
		/// The NO_OF values are counts of entries, not byte lengths. When one sizes an array of
		/// fixed-length strings or records, the bytes used are the count times the entry size. For
		/// example, 3 notes of V32_SIZEOF_SZNOTES (61 bytes) would take 183 bytes.
		/// </summary>
		public const int V32_NO_OF_NOTE = 3;
		public const int V32_NO_OF_CATTITLE = 10;
		public const int V32_NO_OF_DISCOUNT = 3;
		public const int V32_NO_OF_LINE = 5;
		public const int V32_NO_OF_COMMENT = 2;
		public const int V32_NO_OF_ADDRESS = 5;
		public const int V32_NO_OF_ANALYSIS = 6;
		public const int V32_NO_OF_PRIOR_YEARS = 5;
		public const int V32_NO_OF_PERIOD = 12;
		public const int V32_NO_OF_NOMPERIOD = 14;
		public const int V32_NO_OF_STKPERIOD = 14;
		public const int V32_NO_OF_COMP = 50;
		public const int V32_NO_OF_CONTROLS = 23;
		public const int V32_NO_OF_CONTROL_COUNTERS = 5;
		/// <summary>
		/// Counts of 1000 multiply quickly. A ByValArray of 1000 entries of a 61-byte name would
		/// add 61,000 bytes to a structure, and each unit of change in the count moves every later
		/// field by one entry's size.
		/// </summary>
		public const int V32_NO_OF_DEPARTMENT = 1000;
		public const int V32_NO_OF_DISPREASONS = 1000;
		public const int V32_NO_OF_STKCATEGORIES = 1000;
		public const int V32_NO_OF_ASSETCATEGORIES = 100;
		public const int V32_NO_OF_FIXED_CURRENCY = 28;
		public const int V32_NO_OF_CURRENCY = 100;
		public const int V32_NO_OF_SALES = 80;
		public const int V32_NO_OF_PURCHASE = 80;
		public const int V32_NO_OF_DIRECTEXPENSES = 80;
		public const int V32_NO_OF_OVERHEADS = 80;
		public const int V32_NO_OF_FIXEDASSETS = 80;
		public const int V32_NO_OF_CURRENTASSETS = 80;
		public const int V32_NO_OF_CURRENTLIABILITIES = 80;
		public const int V32_NO_OF_LONGTERMLIABILITIES = 80;
		public const int V32_NO_OF_FINANCEDBY = 80;
		/// <summary>
		/// 720 is exactly nine times the 80 held by each of the nine constants just above,
		/// V32_NO_OF_SALES through V32_NO_OF_FINANCEDBY. It is written as a literal, so changing
		/// any of those counts leaves this total unchanged.
		/// </summary>
		public const int V32_NO_OF_CATEGORIES = 720;
		public const int V32_NO_OF_FLOATCAT = 10;
		public const int V32_NO_OF_TAXRATES = 100;
		public const int V32_NO_OF_DESC = 3;
		public const int V32_NO_OF_MODULES = 24;
		public const int V32_NO_OF_DIALOGS = 30;
		public const int V32_NO_OF_STKDISCOUNTS = 10;
		public const int V32_NO_OF_AGEDPERIOD = 4;
		public const int V32_NO_OF_SALESDISCOUNTS = 10;
		public const int V32_NO_OF_P11WEEKS = 53;
		public const int V32_NO_OF_OUTPUTBUTTONS = 4;
		public const int V32_NO_OF_ACCSTATUS = 100;
		public const int V32_NO_OF_COURIERWWW = 100;
		public const int V32_NO_OF_BANKSWWW = 100;
		public const int V32_NO_OF_CREDITWWW = 100;
		public const int V32_NO_OF_MISCWWW = 100;
		public const int V32_NO_S1_CODES = 4;
		public const int V32_NO_OF_DEFAULT_COST_CODES = 4;
		public const int V32_NO_OF_DEFAULT_REVENUE_CODES = 1;
		public const int V32_NO_OF_PROJECT_STATUS = 5;
		public const int V32_NO_OF_PROJECT_RESOURCE_TYPES = 4;
		public const int V32_NO_OF_DEFAULT_COST_TYPES = 5;
		public const int V32_NO_OF_AUTONUMBER_FILES = 20;
		public const int V32_NO_OF_DESKTOP_VIEWS = 9;
		public const int V32_NO_OF_BANKADDITIONALREFS = 3;
		public const int V32_NO_OF_CIS_NOMINALS = 7;
		/// <summary>
		/// V32_NO_OF_MONTHS and V32_NO_OF_PERIOD both hold 12 but are separate literals, while the
		/// nominal and stock period counts hold 14. Use the name the native field uses, because
		/// these values do not change together.
		/// </summary>
		public const int V32_NO_OF_MONTHS = 12;

		// Criteria check and type sizes.
		public const int V32_SIZEOF_SALCRIT_CCHECK = 26;
		/// <summary>
		/// Each CCHECK and CTYPE pair in this block has equal values. Six of the seven pairs (all
		/// except POPCRIT) appear again with the same values under SZ-prefixed names in the
		/// inventory criteria block. The two sets are independent literals, so a change to one set
		/// does not reach structures that use the other.
		/// </summary>
		public const int V32_SIZEOF_SALCRIT_CTYPE = 26;
		public const int V32_SIZEOF_PURCRIT_CCHECK = 26;
		public const int V32_SIZEOF_PURCRIT_CTYPE = 26;
		public const int V32_SIZEOF_NOMCRIT_CCHECK = 4;
		public const int V32_SIZEOF_NOMCRIT_CTYPE = 4;
		public const int V32_SIZEOF_STOCKCRIT_CCHECK = 17;
		public const int V32_SIZEOF_STOCKCRIT_CTYPE = 17;
		public const int V32_SIZEOF_INVCRIT_CCHECK = 7;
		public const int V32_SIZEOF_INVCRIT_CTYPE = 7;
		public const int V32_SIZEOF_SOPCRIT_CCHECK = 5;
		public const int V32_SIZEOF_SOPCRIT_CTYPE = 5;
		public const int V32_SIZEOF_POPCRIT_CCHECK = 5;
		public const int V32_SIZEOF_POPCRIT_CTYPE = 5;

		// Misc size for not having corresposonding T_SIZEOF_SZ type definition
		public const int V32_SIZEOF_SZFILENAME = 9;
		/// <summary>
		/// 3072 also appears as V32_SIZEOF_SZIMPORTVARBUFFER and
		/// V32_SIZEOF_SZSUBMISSIONERRORCOMMENT, and 6500 appears again as
		/// V32_SIZEOF_SZIMPORTVARLINE. Each is its own literal, so these lengths stay equal only
		/// while every copy keeps the same value.
		/// </summary>
		public const int V32_SIZEOF_BUFFER = 3072;
		public const int V32_SIZEOF_LINE = 6500;
		public const int V32_SIZEOF_FIELD = 257;
		public const int V32_SIZEOF_SZTODODESC = 61;
		public const int V32_SIZEOF_SESSIONKEY = 76;
		public const int V32_SIZEOF_VATSETTINGS = 121;
		public const int V32_SIZEOF_VATVERIFY_SETTINGS = 32;
		public const int V32_SIZEOF_TIME_HHHH = 6;
		/// <summary>
		/// This 5 differs from V32_SIZEOF_SZYESNO, which is 4. Under Pack = 1, replacing one with
		/// the other would shift every later field by one byte.
		/// </summary>
		public const int V32_SIZEOF_YESNO = 5;
		public const int V32_SIZEOF_SZGLOBALOPTION = 35;
		public const int V32_SIZEOF_SZDISPUTE = 2;
		/// <summary>
		/// This is the same 38 as V32_SIZEOF_SZGUID, the name the V33 structures reference.
		/// V32_SIZEOF_SZGUIDDIGITS is a different length, 33, and does not stand in for either.
		/// </summary>
		public const int V32_SIZEOF_GUID = 38;
		public const int V32_SIZEOF_NOMRANGE_SETTINGS = 32;
		/// <summary>
		/// V32_SIZEOF_SZMEMREF under the CDWMemRef heading repeats this 12 as an independent
		/// literal.
		/// </summary>
		public const int V32_SIZEOF_MEMREF = 12;
		public const int V32_SIZEOF_INTRASTAT_CODE = 9;
		/// <summary>
		/// These three give the byte size of a whole record, not of one string. If one is used as
		/// SizeConst for a byte array, that array reserves exactly this many bytes whatever the
		/// record's own managed structure marshals to, so the two sizes have to be kept equal by
		/// hand.
		/// </summary>
		public const int V32_SIZEOF_COSTCODE_STRUCT = 109;
		public const int V32_SIZEOF_STATUS_STRUCT = 63;
		public const int V32_SIZEOF_COSTTYPE_STRUCT = 39;
		public const int V32_SIZEOF_ACCOUNTSTATUSDESCRIPTION = 75;

		//ADDRES SIZE
		public const int V32_NO_OF_COURIERWWNO = 100;
		public const int V32_NO_OF_COURIERBACS = 100;
		public const int V32_NO_OF_BANKWWNO = 100;
		public const int V32_NO_OF_BANKBACS = 100;
		public const int V32_NO_OF_CREDITWWNO = 100;
		public const int V32_NO_OF_CREDITBACS = 100;
		public const int V32_NO_OF_MISCWWNO = 100;
		public const int V32_NO_OF_MISCBACS = 100;
		public const int V32_SIZEOF_SZEXREF = 31;
		public const int V32_SIZEOF_SZCONTACTHISTORYINDEX = 18;
		public const int V32_SIZEOF_SZNAME_AND_BACS = 71;
		public const int V32_SIZEOF_SZDISCOUNTLABELS = 21;
		/// <summary>
		/// The encrypted password length, 22, is shorter than the plain password length of 33. The
		/// two buffers are different sizes, and text that fills one will not fit the other
		/// unchanged.
		/// </summary>
		public const int V32_SIZEOF_SZPASSWORD = 33;
		public const int V32_SIZEOF_SZENCRPASSWORD = 22;
		public const int V32_SIZEOF_SZPROMPT = 11;
		/// <summary>
		/// V32_SIZEOF_SZREFNPLUS4 is 4 bytes more than this 9. V32_SIZEOF_SZREFNNUMBER and
		/// V32_SIZEOF_SZASSETREFN also hold 9, but as separate literals.
		/// </summary>
		public const int V32_SIZEOF_SZREFN = 9;
		public const int V32_SIZEOF_SZREFNPLUS4 = 13;
		public const int V32_SIZEOF_SZREFNREFN = 17;

		//CONTEXT SIZE
		public const int V32_SIZEOF_SZNAME = 61;
		public const int V32_SIZEOF_SZADDRESS = 61;
		public const int V32_SIZEOF_SZANALYSIS = 31;
		public const int V32_SIZEOF_SZTELEPHONE = 31;
		public const int V32_SIZEOF_SZFAX = 31;
		public const int V32_SIZEOF_SZCONTACT = 31;
		public const int V32_SIZEOF_SZTERMS = 31;
		public const int V32_SIZEOF_SZTAXID = 21;
		public const int V32_SIZEOF_SZUNITS = 9;
		public const int V32_SIZEOF_SZACCOUNTNO = 61;
		public const int V32_SIZEOF_SZSORTCODE = 11;
		public const int V32_SIZEOF_SZNEXTCHEQUENO = 11;
		public const int V32_SIZEOF_SZDEPOSITNO = 7;
		public const int V32_SIZEOF_SZWITHDRAWALNO = 7;
		public const int V32_SIZEOF_SZDETAILS = 61;
		public const int V32_SIZEOF_SZDETAILSWEBDESC = 256;

		//CDEPT SIZE
		public const int V32_SIZEOF_SZCODE = 31;

		//CBACS SIZE
		public const int V32_SIZEOF_SZCHEQUE = 11;

		//CGENCODE SIZE
		public const int V32_SIZEOF_SZDESC = 61;

		//DPSTRAN SIZE
		public const int V32_SIZEOF_SZPURCHREF = 17;

		//CSTOCK SIZE
		public const int V32_SIZEOF_SZBINLOC = 17;

		//IPURCHREC SIZE
		public const int V32_SIZEOF_SZREFERENCE = 11;
		public const int V32_SIZEOF_SZDEPNAME = 61;
		public const int V32_SIZEOF_SZCURRNAME = 31;
		public const int V32_SIZEOF_SZCURRCOUNTRY = 31;
		public const int V32_SIZEOF_SZCURRECMEMBER = 4;
		public const int V32_SIZEOF_SZCURRENCYSYMBOL = 4;
		public const int V32_SIZEOF_SZCURRENCYUNIT = 21;
		public const int V32_SIZEOF_SZSTKCATNAME = 31;
		/// <summary>
		/// V32_SIZEOF_SZINVNUMBERLEADINGZEROS and V32_SIZEOF_SZSERIALNUMBER are also 8. All three
		/// are separate literals that only match by value.
		/// </summary>
		public const int V32_SIZEOF_SZINVNUMBER = 8;

		//IPURCHLINE SIZE
		public const int V32_SIZEOF_SZTAX = 4;
		public const int V32_SIZEOF_SZTAXCODE = 4;

		//UserFile SIZE
		public const int V32_SIZEOF_SZUSERNAME = 33;
		public const int V32_SIZEOF_SZSTATIONNAME = 33;
		public const int V32_SIZEOF_SZLOCATION = 61;
		public const int V32_SIZEOF_SZSERIALNUMBER = 8;

		//Fixed Asset Buffer & Context SIZE
		public const int V32_SIZEOF_SZASSETREFN = 9;
		public const int V32_SIZEOF_SZDEPMETHOD = 2;
		public const int V32_SIZEOF_SZEMPLOYEE = 16;

		//Processing Select Buffer SIZE
		public const int V32_SIZEOF_SZNAMESTRING = 38;
		public const int V32_SIZEOF_SZADDRESSSTRING = 41;

		//Import Export SIZE
		public const int V32_SIZEOF_SZCREDITCARD = 31;
		public const int V32_SIZEOF_SZCOMCODE = 31;
		public const int V32_SIZEOF_SZAUDITREFN = 21;
		public const int V32_SIZEOF_SZEXTENSION = 7;
		/// <summary>
		/// V33_AuthServiceSetup sizes szAdminEmail with this 256. With Pack = 1 it follows the
		/// 38-byte szOrgID, so it covers offsets 38 to 293 and places szCompanyID at 294 and
		/// cCredentialsOrigin at 332. Raising this value by one moves both of those fields by one
		/// byte.
		/// </summary>
		public const int V32_SIZEOF_SZEMAIL = 256;
		public const int V32_SIZEOF_SZWWW = 256;

		//Sales/Purchase Order Processing Buffer & record structure SIZE
		public const int V32_SIZEOF_SZCUSTORDNO = 61;
		public const int V32_SIZEOF_SZCONSIGNMENT = 31;
		public const int V32_SIZEOF_SZJOBREFN = 61;

		//T_SIZEOF_SZINVNOTES
		public const int V32_SIZEOF_SZTEXTLINE = 100;
		public const int V32_SIZEOF_SZNOTES = 61;

		//Credit Query i.e CreditScore & CreditScreen
		public const int V32_SIZEOF_SZCREDITID = 61;

		//Price Index
		public const int V32_SIZEOF_SZPRICEINDEX = 40;

		//Postal Priority
		public const int V32_SIZEOF_SZPOSTFREQUENCY = 13;

		//Country
		public const int V32_SIZEOF_SZCOUNTRYCODE = 3;
		public const int V32_SIZEOF_SZCOUNTRYNAME = 31;
		public const int V32_SIZEOF_SZCOUNTRYFORMAT = 101;

		//Comments
		public const int V32_SIZEOF_SZCOMMENT = 256;

		//Criteria Check/ Criteria Type Size
		public const int V32_SIZEOF_SZCRIT = 9;

		// Misc structures
		public const int V32_SIZEOF_SZFILENAME13 = 13;

		//LedgerQueryRecord Structure
		public const int V32_SIZEOF_SZWEBRECDETAILS = 1024;
		public const int V32_SIZEOF_SZTRANNO = 11;
		public const int V32_SIZEOF_SZDISPUTED = 2;
		public const int V32_SIZEOF_SZTRANTYPECODE = 4;

		//PostedLedger Structure
		public const int V32_SIZEOF_SZGRNVIEWINDEX = 31;
		public const int V32_SIZEOF_SZTRANSTYPE = 3;

		// Sage Line 50 UK signature
		public const int V32_SIZEOF_SZSIGNATURE = 5;
		/// <summary>
		/// 260 is the Windows MAX_PATH length. V32_SIZEOF_SZPATHFILENAME below allows 1024, so a
		/// path held in a 1024-byte field may not fit into a 260-byte one.
		/// </summary>
		public const int V32_SIZEOF_SZMAXPATH = 260;

		// Import Export Structure
		public const int V32_SIZEOF_SZIMPORTVARBUFFER = 3072;
		public const int V32_SIZEOF_SZIMPORTVARLINE = 6500;

		// CDWMemRef structure size
		public const int V32_SIZEOF_SZMEMREF = 12;

		// Inventory Criteria
		public const int V32_SIZEOF_SZINVCRITCCHECK = 7;
		public const int V32_SIZEOF_SZINVCRITCTYPE = 7;
		public const int V32_SIZEOF_SZNOMCRITCCHECK = 4;
		public const int V32_SIZEOF_SZNOMCRITCTYPE = 4;
		public const int V32_SIZEOF_SZPURCRITCCHECK = 26;
		public const int V32_SIZEOF_SZPURCRITCTYPE = 26;
		public const int V32_SIZEOF_SZSOPCRITCCHECK = 5;
		public const int V32_SIZEOF_SZSOPCRITCTYPE = 5;
		public const int V32_SIZEOF_SZSALCRITCCHECK = 26;
		public const int V32_SIZEOF_SZSALCRITCTYPE = 26;
		public const int V32_SIZEOF_SZSTOCKCRITCCHECK = 17;
		public const int V32_SIZEOF_SZSTOCKCRITCTYPE = 17;
		public const int V32_SIZEOF_SZDATE = 11;
		/// <summary>
		/// V33_AuthServiceSetup uses this twice, for szOrgID and szCompanyID. A change of d bytes
		/// therefore moves szAdminEmail and szCompanyID by d and everything after szCompanyID by
		/// 2d. For example, going from 38 to 40 puts cCredentialsOrigin at 336 instead of 332.
		/// </summary>
		public const int V32_SIZEOF_SZGUID = 38;
		public const int V32_SIZEOF_SZPATHFILENAME = 1024;
		public const int V32_SIZEOF_SZPROJCRITCCHECK = 22;
		/// <summary>
		/// Project criteria have only this SZ pair, with no matching entry in the earlier
		/// CCHECK/CTYPE block.
		/// </summary>
		public const int V32_SIZEOF_SZPROJCRITCTYPE = 22;
		public const int V32_SIZEOF_SZINTRASTATCOMMODITYCODE = 9;

		//Project buffer
		public const int V32_SIZEOF_SZPROJECTSTATUSNAME = 31;
		public const int V32_SIZEOF_SZPROJECTRESOURCENAME = 31;
		public const int V32_SIZEOF_SZGDNVIEWINDEX = 31;
		public const int V32_SIZEOF_SZPROJECTSTATUSREF = 16;
		public const int V32_SIZEOF_SZPROJECTRESOURCEUNIT = 31;
		public const int V32_SIZEOF_SZPROJECTRESOURCETYPENAME = 31;
		public const int V32_SIZEOF_SZPROJECTDESCRIPTION = 256;
		public const int V32_SIZEOF_SZNOTC = 4;
		public const int V32_SIZEOF_SZDELIVERYTERMS = 4;

		//CDW/LIB4000
		public const int V32_SIZEOF_SZNUM4DIGIT = 5;
		public const int V32_SIZEOF_SZSTATEMENTREF = 31;
		public const int V32_SIZEOF_SZINVPAYMENTREF = 31;
		public const int V32_SIZEOF_SZTRANSACTIONREF = 31;

		//Cost code buffer changes
		public const int V32_SIZEOF_SZCOSTTYPENAME = 31;
		public const int V32_SIZEOF_SZPROJECTREF = 13;

		//Project Transaction Header
		public const int V32_SIZEOF_SZPROJECTTRANSACTIONREF = 31;

		//MPTran.dll code
		public const int V32_SIZEOF_SZINVNUMBERLEADINGZEROS = 8;
		public const int V32_SIZEOF_SZREFNNUMBER = 9;

		//CBsandCssActions2.ISAM.entoken.pas
		public const int V32_SIZEOF_SZFUNDDESCRIPTION = 64;
		public const int V32_SIZEOF_SZHELDBY = 63;
		public const int V32_SIZEOF_SZFUNDTYPEDESCRIPTION = 64;
		public const int V32_SIZEOF_SZCHARITYNO = 31;
		public const int V32_SIZEOF_SZSOFADESCRIPTION = 64;
		public const int V32_SIZEOF_SZFUNDIDDESCRIPTION = 69;

		//CIS dataset
		public const int V32_SIZEOF_SZUNIQUETAXREFERENCE = 11;
		public const int V32_SIZEOF_SZSUBCONTRACTORNAME = 36;
		public const int V32_SIZEOF_SZSUBCONTRACTORCOMPANYNAME = 57;
		public const int V32_SIZEOF_SZACCOUNTSOFFICEREFERENCENUMBER = 14;
		public const int V32_SIZEOF_SZNATIONALINSURANCENUMBER = 10;
		public const int V32_SIZEOF_SZCOMPANYREGISTRATIONNUMBER = 17;
		public const int V32_SIZEOF_SZCISVERIFICATIONREFERENCENUMBER = 14;
		public const int V32_SIZEOF_SZCFLOWTRANNO = 12;
		public const int V32_SIZEOF_SZCHARITYTAXREF = 31;
		public const int V32_SIZEOF_SZTAXOFFICENUMBER = 4;
		public const int V32_SIZEOF_SZTAXOFFICEREFERENCE = 11;
		public const int V32_SIZEOF_SZESUBMISSIONUSERID = 24;
		public const int V32_SIZEOF_SZESUBMISSIONPASSWORD = 129;
		public const int V32_SIZEOF_SZSALUTATION = 10;
		public const int V32_SIZEOF_SZFORENAME = 31;
		public const int V32_SIZEOF_SZSURNAME = 31;

		//CIS
		public const int V32_SIZEOF_SZCISNUMBER = 14;
		public const int V32_SIZEOF_SZCISTAXTREATMENT = 20;
		public const int V32_SIZEOF_SZFUTURE = 241;
		public const int V32_SIZEOF_DEPARTMENTNUMBER = 4;

		//L4DW
		public const int V32_SIZEOF_SZDUNSNUMBER = 10;
		public const int V32_SIZEOF_SZPROTXVENDORNAME = 21;
		public const int V32_SIZEOF_SZVATDECLARATIONREFN = 33;
		public const int V32_SIZEOF_SZHMRCDIRECTDEBITSTATUS = 64;
		public const int V32_SIZEOF_SZTIMESTAMP = 31;
		public const int V32_SIZEOF_SZPROTXVENDORTXCODE = 64;
		public const int V32_SIZEOF_SZPROTXVPSTXID = 64;
		public const int V32_SIZEOF_SZPROTXTXAUTHNO = 64;
		public const int V32_SIZEOF_SZBRANCHPOSTCODE = 9;
		public const int V32_SIZEOF_SZSUBMISSIONERRORCOMMENT = 3072;

		//lib4000
		public const int V32_SIZEOF_SZCALENDAREVENTLABELNAME = 31;
		public const int V32_SIZEOF_SZCONTACTROLE = 31;
		public const int V32_SIZEOF_SZADDRESSNOTES = 201;
		/// <summary>
		/// This stored letter-type length, 31, differs from V32_SIZEOF_SZLETTERTYPE_EXTERNALNAME at
		/// 16, so a name in one form is not sized for the other.
		/// </summary>
		public const int V32_SIZEOF_SZLETTERTYPE = 31;
		public const int V32_SIZEOF_SZPAYMENTMETHOD = 31;
		public const int V32_SIZEOF_SZREPORTPASSWORD = 32;
		public const int V32_SIZEOF_SZPROTXENCRYPTIONPASSWORD = 41;
		public const int V32_SIZEOF_SZYESNO = 4;
		public const int V32_SIZEOF_SZCONTACTTYPE = 31;
		public const int V32_SIZEOF_SZCONTACTOUTCOME = 31;

		//CSIDW\CBsCss32\V7.0\EntLibria35Import\CBsCss_CDW.pas
		public const int V32_SIZEOF_SZNUM8DIGIT = 9;
		public const int V32_SIZEOF_SZTRANSPORT = 2;
		public const int V32_SIZEOF_SZEMAILLABEL = 17;
		public const int V32_SIZEOF_SZEMAILEXPRESSION = 512;
		public const int V32_SIZEOF_SZBRANDING = 32;
		public const int V32_SIZEOF_SZTITLE = 5;
		public const int V32_SIZEOF_SZDONORNAME = 36;

		// CSIDW\CBsCss32\V7.0\Main\CBsAndCss\CBsCss_Enhancements.pas
		public const int V32_SIZEOF_SZACCESSOPTIONNAME = 64;
		public const int V32_SIZEOF_SZCOMMAND = 32;
		public const int V32_SIZEOF_SZSIPSCHECKSUM = 32;
		public const int V32_SIZEOF_SZSIPSWATERMARK = 50;
		public const int V32_SIZEOF_SZSIPSACCOUNTNAME = 101;
		public const int V32_SIZEOF_SZSIPSBUSINESSNAME = 101;
		public const int V32_SIZEOF_SZSIPSACCOUNTNUMBER = 101;
		public const int V32_SIZEOF_SZPAYEESTATUS = 31;

		//CSIDW\CBsCss32\V7.0\Main\CBsAndCss\CBsCss_Lib4000_Structs.pas
		public const int V32_SIZEOF_SZGUIDDIGITS = 33;
		public const int V32_SIZEOF_SZCHPTERMINAL = 21;
		public const int V32_SIZEOF_SZSIPSFOREIGNADDITIONALBANKFIELD = 13;

		//CSIDW\CBsCss32\V7.0\Main\CBsAndCss\L4000E.pas
		public const int V32_SIZEOF_SZSECURITYQUESTION = 41;
		public const int V32_SIZEOF_SZSECURITYANSWER = 41;
		public const int V32_SIZEOF_SZSECURITYQUESTIONCIPHER = 97;
		public const int V32_SIZEOF_SZSECURITYANSWERCIPHER = 97;

		//\CSIDW\CBsCss32\V7.0\Main\CBsAndCss\ExportImportCSV.pas
		public const int V32_SIZEOF_SZDDMANDATEREFERENCE = 26;
		public const int V32_SIZEOF_SZDDPAYMENTREQUESTFAILUREREASON = 256;
		/// <summary>
		/// The _EXTERNALNAME lengths vary from name to name, from 3 here up to 50 for the VAT box
		/// type. Each belongs only to the field with the matching name.
		/// </summary>
		public const int V32_SIZEOF_SZSTOCKTRANSACTION_EXTERNALNAME = 3;
		public const int V32_SIZEOF_SZNOMINALACCOUNT_EXTERNALNAME = 16;
		public const int V32_SIZEOF_SZCISCOMPANYTYPE_EXTERNALNAME = 12;
		public const int V32_SIZEOF_SZCISTAXTREATMENT_EXTERNALNAME = 20;
		public const int V32_SIZEOF_SZTRANSACTION_EXTERNALNAME = 4;
		public const int V32_SIZEOF_SZDEPRECIATIONTYPE_EXTERNALNAME = 4;
		public const int V32_SIZEOF_SZRECURRINGENTRYTYPE_EXTERNALNAME = 3;
		public const int V32_SIZEOF_SZINVOICETYPE_EXTERNALNAME = 27;
		public const int V32_SIZEOF_SZINVOICEITEMTYPE_EXTERNALNAME = 23;
		public const int V32_SIZEOF_SZBANKACCOUNTTYPE_EXTERNALNAME = 20;
		public const int V32_SIZEOF_SZDISCOUNTTYPE_EXTERNALNAME = 20;
		public const int V32_SIZEOF_SZSTOCKTYPE_EXTERNALNAME = 13;
		public const int V32_SIZEOF_SZCHARTPRIMARYCATEGORIES_EXTERNALNAME = 20;
		public const int V32_SIZEOF_SZCISVERIFICATIONSTATUS_EXTERNALNAME = 21;
		public const int V32_SIZEOF_SZCISPAYMENTFREQUENCY_EXTERNALNAME = 8;
		public const int V32_SIZEOF_SZCISPRE2007TYPE_EXTERNALNAME = 7;
		public const int V32_SIZEOF_SZCISPRE2007CARDTYPE_EXTERNALNAME = 15;
		public const int V32_SIZEOF_SZESUBMISSIONSENDERTYPE_EXTERNALNAME = 12;
		public const int V32_SIZEOF_SZCISRETURNDECLARATION_EXTERNALNAME = 4;
		public const int V32_SIZEOF_SZCISVERIFICATIONACTION_EXTERNALNAME = 22;
		public const int V32_SIZEOF_SZCISRETURNTYPE_EXTERNALNAME = 14;
		public const int V32_SIZEOF_SZVATRETURNRECEIPTTYPES_EXTERNALNAME = 34;
		public const int V32_SIZEOF_SZPROTXPAYMENTTYPE_EXTERNALNAME = 17;
		public const int V32_SIZEOF_SZVATRETURNTYPE_EXTERNALNAME = 26;
		public const int V32_SIZEOF_SZVATRETURNSTATUS_EXTERNALNAME = 10;
		public const int V32_SIZEOF_SZITEMTYPE_EXTERNALNAME = 22;
		public const int V32_SIZEOF_SZDEDUCTIONTYPE_EXTERNALNAME = 19;
		public const int V32_SIZEOF_SZEPAYMENTTYPE_EXTERNALNAME = 14;
		public const int V32_SIZEOF_SZESUBMISSIONFAMILY_EXTERNALNAME = 4;
		public const int V32_SIZEOF_SZSPARE = 50;
		public const int V32_SIZEOF_SZCALENDAREVENTBUSYSTATUS_EXTERNALNAME = 14;
		public const int V32_SIZEOF_SZCALENDAREVENTIMPORTANCE_EXTERNALNAME = 7;
		public const int V32_SIZEOF_SZCALENDAREVENTOCCURRENCETYPE_EXTERNALNAME = 14;
		public const int V32_SIZEOF_SZCALENDARRECURRENCEPERIOD_EXTERNALNAME = 8;
		public const int V32_SIZEOF_SZCALENDARRECURRENCEDAY_EXTERNALNAME = 7;
		public const int V32_SIZEOF_SZCALENDARRECURRENCEDAYOCCURRENCE_EXTERNALNAME = 7;
		public const int V32_SIZEOF_SZCALENDARRECURRENCEENDTYPE_EXTERNALNAME = 12;
		public const int V32_SIZEOF_SZPRICETYPE_EXTERNALNAME = 20;
		public const int V32_SIZEOF_SZRECURRINGFREQUENCYTYPE_EXTERNALNAME = 7;
		public const int V32_SIZEOF_SZCOMPANYTYPE_EXTERNALNAME = 16;
		public const int V32_SIZEOF_SZCISDEDUCTIONRATE_EXTERNALNAME = 14;
		public const int V32_SIZEOF_SZCONTROLACCOUNTENUM_EXTERNALNAME = 23;
		public const int V32_SIZEOF_SZFINANCIALPERIODTYPE_EXTERNALNAME = 12;
		public const int V32_SIZEOF_SZVATBOXTYPE_EXTERNALNAME = 50;
		public const int V32_SIZEOF_SZADDRESSTYPE_EXTERNALNAME = 19;
		public const int V32_SIZEOF_SZCALENDARACCOUNTTYPE_EXTERNALNAME = 9;
		public const int V32_SIZEOF_SZBUSINESSTYPE_EXTERNALNAME = 12;
		public const int V32_SIZEOF_SZTRADERTYPE_EXTERNALNAME = 9;
		public const int V32_SIZEOF_SZLETTERTYPE_EXTERNALNAME = 16;
		public const int V32_SIZEOF_SZCONTACTHISTORYSTYLE_EXTERNALNAME = 13;
		public const int V32_SIZEOF_SZCONTACTHISTORYCONTACTTYPE_EXTERNALNAME = 20;
		public const int V32_SIZEOF_SZCONTACTHISTORYCONTACTOUTCOME_EXTERNALNAME = 25;
		public const int V32_SIZEOF_SZCONTACTHISTORYMAJORCONTACTTYPE_EXTERNALNAME = 17;
		public const int V32_SIZEOF_SZPROTXTRANSACTIONTYPE_EXTERNALNAME = 8;
		public const int V32_SIZEOF_SZEUROSUPPLYTYPE_EXTERNALNAME = 14;

		//Username Cipher
		public const int V32_SIZEOF_PROTX_CIPHER = 41;

		//T_SIZEOF_REF
		public const int V32_MAX_REF_LENGTH = 255;

		//Import Duty
		public const int V32_SIZEOF_IMPORTDUTYCODE = 3;

		//NUMBER OF EMAILS
		public const int V32_NO_OF_EMAIL = 6;

		//New ExternalName
		public const int V32_SIZEOF_SZVATSCHEME_EXTERNALNAME = 30;
		public const int V32_SIZEOF_SZVATRATE_EXTERNALNAME = 23;
		public const int V32_SIZEOF_SZDIRECTWRITELEVEL_EXTERNALNAME = 32;
		public const int V32_SIZEOF_SZVATTRANSFEREDSTATUS_EXTERNALNAME = 4;
		public const int V32_SIZEOF_SZVATPAYMENTTYPE_EXTERNALNAME = 15;
		public const int V32_SIZEOF_SZATTACHMENTFORMAT_EXTERNALNAME = 6;
		public const int V32_SIZEOF_SZEMAILCLIENT_EXTERNALNAME = 8;
		public const int V32_SIZEOF_SZEMAILSENDINGOPTIONS_EXTERNALNAME = 17;
		public const int V32_SIZEOF_SZPRODUCTARTEFACTCREATIONTYPE_EXTERNALNAME = 16;
		public const int V32_SIZEOF_SZREPORTDESIGNEREXPRESSIONTYPE_EXTERNALNAME = 9;
		public const int V32_SIZEOF_SZPRODUCTTRANSACTIONARTEFACTTYPE_EXTERNALNAME = 15;
		public const int V32_SIZEOF_SZCCESSRIGHTMODULE_EXTERNALNAME = 27;
		public const int V32_SIZEOF_SZCCESSLEVEL_EXTERNALNAME = 8;
		public const int V32_SIZEOF_SZATRETURNSUBMISSIONMETHOD_EXTERNALNAME = 22;
		public const int V32_SIZEOF_SZSIPSTRADERSTATUS_EXTERNALNAME = 31;
		public const int V32_SIZEOF_SZSIPSPAYMENTSTATUS_EXTERNALNAME = 31;
		public const int V32_SIZEOF_SZUPDATELEDGERSWITHREFFROM_EXTERNALNAME = 20;
		public const int V32_SIZEOF_SZPOSTEDSTATUS_EXTERNALNAME = 5;
		public const int V32_SIZEOF_SZWARNINGACTIONTYPE_EXTERNALNAME = 16;
		public const int V32_SIZEOF_SZVERBRESULTTYPE_EXTERNALNAME = 8;
		public const int V32_SIZEOF_SZBANKFEEDSTRANSACTIONTYPE_EXTERNALNAME = 14;
		public const int V32_SIZEOF_SZBANKFEEDSSTATE_EXTERNALNAME = 26;
		public const int V32_SIZEOF_SZTRANSACTIONMATCHSTATE_EXTERNALNAME = 33;
		/// <summary>
		/// This 18 is separate from V32_SIZEOF_SZTRANSACTION_EXTERNALNAME, which is 4. Despite the
		/// similar names, the two fields are different sizes.
		/// </summary>
		public const int V32_SIZEOF_SZTRANSACTIONTYPE_EXTERNALNAME = 18;
		public const int V32_SIZEOF_SZPAYMENTDUEFROMOPTIONS_EXTERNALNAME = 48;
		public const int V32_SIZEOF_SZOVERDRIVESYNCFREQUENCY_EXTERNALNAME = 11;
		public const int V32_SIZEOF_SZBANKFEEDPROVIDER_EXTERNALNAME = 10;
		public const int V32_SIZEOF_SZBANKCLOUDSYNCFREQUENCY_EXTERNALNAME = 9;
		public const int V32_SIZEOF_SZCLOCKFACES_EXTERNALNAME = 6;
		public const int V32_SIZEOF_SZMANDATESTATUS_EXTERNALNAME = 26;
		public const int V32_SIZEOF_SZPIMANDATEPROVIDER_EXTERNALNAME = 11;
		public const int V32_SIZEOF_SZMANDATEPAYMENTSTATUS_EXTERNALNAME = 26;
		public const int V32_SIZEOF_SZINVOICEPAYMENTSDATETIME = 25;
		public const int V32_SIZEOF_SZEORINUMBER = 15;
		public const int V32_SIZEOF_SZCUSTOMALERTMESSAGE = 256;
		/// <summary>
		/// V32_SIZEOF_SZSIPSCHECKSUM earlier is 32, so the two checksum lengths differ, and a
		/// structure must use the name that matches its native field.
		/// </summary>
		public const int V32_SIZEOF_SZCHECKSUM = 65;
	}
}
