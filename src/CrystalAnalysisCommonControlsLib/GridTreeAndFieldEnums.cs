/*
 * Declares integer enumerations for a grid control, a tree control, a value grid with its toolbar,
 * locales and report fields, all laid out for COM interop. Every enum but CeLocale carries a fixed
 * GuidAttribute, so an exported type library keeps the same identity for it. No code runs here;
 * the numbers cross an interop boundary, so renumbering a member changes what the other side
 * receives. Some enums are bit sets built with OR and split with masks, and the others are plain
 * sequences from which one value is chosen.
 */
namespace CrystalAnalysisCommonControlsLib {
    
    
    /// <summary>
    /// Members fall into numeric bands: 100–116, 200–201, 500–521, 600–601, 700–702 and 2000–2008.
    /// The DISPID_CGFMD_ and DISPID_CGFTD_ members reuse 100–105 and 200–202, so this enum holds
    /// duplicate values, and Enum.GetName or ToString on such a value may return any of the names
    /// that share it. TypeLibTypeFlags.FHidden marks the enum hidden in the exported type library,
    /// so type library browsers do not list it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC89832-4625-11D4-9E0F-00902741EE80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public enum CGGridDISPIDEnum {
        
        DISPID_CG_GRID_WINDOW_FLAGS = 100,
        
        DISPID_CG_ROWS = 101,
        
        DISPID_CG_COLS = 102,
        
        DISPID_CG_FIXED_ROWS = 103,
        
        DISPID_CG_FIXED_COLS = 104,
        
        DISPID_CG_SELECT_MODE = 105,
        
        DISPID_CG_FOCUS_MODE = 106,
        
        DISPID_CG_SELECTED_ROW = 107,
        
        DISPID_CG_SELECTED_COL = 108,
        
        DISPID_CG_NUM_SELECTED_ROWS = 109,
        
        DISPID_CG_NUM_SELECTED_COLS = 110,
        
        DISPID_CG_WINDOWS_EVENT_MASK = 111,
        
        DISPID_CG_OPTIONS = 112,
        
        DISPID_CG_GRID_VALUE_MODEL = 113,
        
        DISPID_CG_COLUMN_WIDTH = 114,
        
        DISPID_CG_VISIBLE_ROW_COUNT = 115,
        
        DISPID_CG_COLUMN_FORMAT = 116,
        
        DISPID_CG_CUSTOM_DRAW_ENABLE = 200,
        
        DISPID_CG_CELL_NOTIFY_ENABLE = 201,
        
        DISPID_CG_SET_CELL_VALUE = 500,
        
        DISPID_CG_GET_CELL_VALUE = 501,
        
        DISPID_CG_INVALIDATE = 502,
        
        DISPID_CG_INVALIDATE_BLOCK = 503,
        
        DISPID_CG_INSERT_ROWS = 504,
        
        DISPID_CG_INSERT_COLS = 505,
        
        DISPID_CG_DELETE_ROWS = 506,
        
        DISPID_CG_DELETE_COLS = 507,
        
        DISPID_CG_RESIZE_GRID = 508,
        
        DISPID_CG_GET_CELL_FORMAT = 509,
        
        DISPID_CG_SET_CELL_BLOCK_FORMAT = 510,
        
        DISPID_CG_SET_CELL_PICTURE = 511,
        
        DISPID_CG_SET_CELL_BUTTON = 512,
        
        DISPID_CG_RECALC_HEIGHTS = 513,
        
        DISPID_CG_RECALC_WIDTHS = 514,
        
        DISPID_CG_SET_SELECTED = 515,
        
        DISPID_CG_ENSURE_VISIBILITY = 516,
        
        DISPID_CG_GET_FOCUSED_CELL = 517,
        
        DISPID_CG_SET_FOCUSED_CELL = 518,
        
        DISPID_CG_SET_SELECTEDEX = 519,
        
        DISPID_CG_SET_SCROLLED_ROWS = 520,
        
        DISPID_CG_SET_SCROLLED_COLS = 521,
        
        DISPID_CG_FIND_COL = 600,
        
        DISPID_CG_FIND_ROW = 601,
        
        DISPID_CG_REGISTER_BITMAP = 700,
        
        DISPID_CG_DEREGISTER_BITMAP = 701,
        
        DISPID_CG_REMAP_BITMAP_COLOR = 702,
        
        /// <summary>
        /// This group restarts at 100 and overlaps the DISPID_CG_ band, so the values compare
        /// equal: DISPID_CGFMD_FORMAT_CODE and DISPID_CG_FIXED_COLS are both 104.
        /// </summary>
        DISPID_CGFMD_BACKGROUND_COLOR = 100,
        
        DISPID_CGFMD_FOREGROUND_COLOR = 101,
        
        DISPID_CGFMD_SELECTED_BACK_COLOR = 102,
        
        DISPID_CGFMD_SELECTED_FORE_COLOR = 103,
        
        DISPID_CGFMD_FORMAT_CODE = 104,
        
        DISPID_CGFMD_FORMAT_STRING = 105,
        
        DISPID_CGFMD_DUPLICATE = 200,
        
        DISPID_CGFMD_GET_FONT = 201,
        
        DISPID_CGFMD_SET_FONT = 202,
        
        /// <summary>
        /// This group restarts at 100 a third time: DISPID_CGFTD_NAME,
        /// DISPID_CGFMD_BACKGROUND_COLOR and DISPID_CG_GRID_WINDOW_FLAGS are all 100, and both
        /// DUPLICATE members equal DISPID_CG_CUSTOM_DRAW_ENABLE at 200.
        /// </summary>
        DISPID_CGFTD_NAME = 100,
        
        DISPID_CGFTD_SIZE = 101,
        
        DISPID_CGFTD_ITALIC = 102,
        
        DIPSID_CGFTD_BOLD = 103,
        
        DISPID_CGFTD_DUPLICATE = 200,
        
        /// <summary>
        /// The EVENTID_ band starts at 2000, above every DISPID_ value, so none of these numbers
        /// collides with another member.
        /// </summary>
        EVENTID_CG_REQUESTDEFERREDVALUE = 2000,
        
        EVENTID_CG_PAINTING_NOTIFY = 2001,
        
        EVENTID_CG_DRAWCELL = 2002,
        
        EVENTID_CG_CELL_NOTIFY = 2003,
        
        EVENTID_CG_SELECT_NOTIFY = 2004,
        
        EVENTID_CG_FOCUS_NOTIFY = 2005,
        
        EVENTID_CG_SCROLL_NOTIFY = 2006,
        
        EVENTID_CG_CELL_DIMENSION_CHANGE = 2007,
        
        EVENTID_CG_KEYDOWN = 2008,
    }
    
    /// <summary>
    /// Each member except cgwf_Default is a single power-of-two bit, meant to be combined with OR;
    /// bits 8, 64 and 128 have no member. The enum has no FlagsAttribute, so ToString on a
    /// combination prints the bare number unless it equals a named member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC89826-4625-11D4-9E0F-00902741EE80")]
    public enum CGGridWindowFlags {
        
        cgwf_3DFrame = 1,
        
        cgwf_RaisedFrame = 2,
        
        cgwf_TrackScroll = 4,
        
        cgwf_DragChangeRowHeight = 16,
        
        cgwf_DragChangeColWidth = 32,
        
        cgwf_NoHoriScrollBars = 256,
        
        cgwf_NoVertScrollBars = 512,
        
        cgwf_NoHoriSplitHandle = 1024,
        
        cgwf_NoVertSplitHandle = 2048,
        
        cgwf_HandleArrowKeys = 4096,
        
        /// <summary>
        /// 49 = 1 + 16 + 32, which is cgwf_3DFrame, cgwf_DragChangeRowHeight and
        /// cgwf_DragChangeColWidth together; adding cgwf_HandleArrowKeys gives 4145.
        /// </summary>
        cgwf_Default = 49,
    }
    
    /// <summary>
    /// A caller picks one value; these are not bits, since 1 | 2 = 3 lands on
    /// cgia_SetDeferredNoRedraw.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC8982C-4625-11D4-9E0F-00902741EE80")]
    public enum CGInvalidateAction {
        
        cgia_RedrawOnly = 0,
        
        cgia_SetNull = 1,
        
        cgia_SetDeferred = 2,
        
        cgia_SetDeferredNoRedraw = 3,
    }
    
    /// <summary>
    /// 0 has no member, so default(CGOptions) prints as "0".
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC89828-4625-11D4-9E0F-00902741EE80")]
    public enum CGOptions {
        
        cgo_DefaultDeferred = 1,
    }
    
    /// <summary>
    /// Packs three independent fields: horizontal alignment in the bits worth 1 and 2, vertical
    /// alignment in 16 and 32, and size adjustment in 256 and 512. For example, cgpf_AlignVCenter |
    /// cgpf_AlignRight | cgpf_AdjustHeight = 16 + 2 + 512 = 530.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC8982F-4625-11D4-9E0F-00902741EE80")]
    public enum CGPictureFlags {
        
        cgpf_AdjustWidth = 256,
        
        cgpf_AdjustHeight = 512,
        
        /// <summary>
        /// Top is 0, so a bitwise AND or HasFlag test for it always succeeds; top alignment shows
        /// only as (value &amp; 48) == 0.
        /// </summary>
        cgpf_AlignTop = 0,
        
        cgpf_AlignVCenter = 16,
        
        cgpf_AlignBottom = 32,
        
        /// <summary>
        /// Left shares the value 0 with cgpf_AlignTop, so ToString on 0 may return either name, and
        /// left alignment shows only as (value &amp; 3) == 0.
        /// </summary>
        cgpf_AlignLeft = 0,
        
        cgpf_AlignHCenter = 1,
        
        cgpf_AlignRight = 2,
    }
    
    /// <summary>
    /// A caller picks one value from 0 to 4; the members are not meant to be ORed together.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC89829-4625-11D4-9E0F-00902741EE80")]
    public enum CGResizeSideEffect {
        
        cgse_SetNone = 0,
        
        cgse_SetNewNull = 1,
        
        cgse_SetNewDeferred = 2,
        
        cgse_SetAllNull = 3,
        
        cgse_SetAllDeferred = 4,
    }
    
    /// <summary>
    /// Packs the mode into nibbles. The low nibble gives the target: 1 cell, 2 row, 3 column. The
    /// value 16 marks double-click and 256 marks multi-select. For example, cgsm_MultiRow is 258:
    /// 258 &amp; 15 = 2, which is cgsm_Row, 258 &amp; 3840 = 256 is non-zero, and 258 &amp; 240 =
    /// 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC8982A-4625-11D4-9E0F-00902741EE80")]
    public enum CGSelectMode {
        
        cgsm_None = 0,
        
        cgsm_Cell = 1,
        
        cgsm_Row = 2,
        
        cgsm_Column = 3,
        
        cgsm_DblClkCell = 17,
        
        cgsm_DblClkRow = 18,
        
        cgsm_DblClkColumn = 19,
        
        cgsm_MultiCell = 257,
        
        cgsm_MultiRow = 258,
        
        cgsm_MultiColumn = 259,
        
        /// <summary>
        /// The three masks are members too, so Enum.GetValues returns them alongside the real
        /// modes. cgsm_SingleClkMask (15) is not a valid mode on its own.
        /// </summary>
        cgsm_SingleClkMask = 15,
        
        cgsm_DblClkMask = 240,
        
        cgsm_MultiMask = 3840,
    }
    
    /// <summary>
    /// The two bits combine; 3 asks for both mouse and key events and has no named member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC89827-4625-11D4-9E0F-00902741EE80")]
    public enum CGWindowsEventMask {
        
        cgwem_None = 0,
        
        cgwem_MouseEvents = 1,
        
        cgwem_KeyEvents = 2,
    }

    /// <summary>
    /// Every member is negative, from -1 down to -4, and none is zero, so
    /// default(CaTreeControlNodeSortOrderEnum) has no name.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC89825-4625-11D4-9E0F-00902741EE80")]
    public enum CaTreeControlNodeSortOrderEnum {
        
        ESATREECTL_FIRST = -1,
        
        ESATREECTL_LAST = -2,
        
        ESATREECTL_ROOT = -3,
        
        ESATREECTL_SORT = -4,
    }
    
    /// <summary>
    /// cgsm_None-style default: 0 is caValueGridControlContextNone, so an unset value reads as no
    /// context.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC89835-4625-11D4-9E0F-00902741EE80")]
    public enum CaValueGridControlContext {
        
        caValueGridControlContextNone = 0,
        
        caValueGridControlContextOnHeaders = 1,
        
        caValueGridControlContextOnCells = 2,
        
        caValueGridControlContextOnOthers = 3,
    }
    
    /// <summary>
    /// Numbering starts at 1, so 0 has no member and does not match any button.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC89822-4625-11D4-9E0F-00902741EE80")]
    public enum CaValueGridToolbarButtonIDEnum {
        
        caValueGridToolbar_Copy = 1,
        
        caValueGridToolbar_CopyToExcel = 2,
        
        caValueGridToolbar_SelectAll = 3,
        
        caValueGridToolbar_Refresh = 4,
        
        caValueGridToolbar_GotoFirstRecord = 5,
        
        caValueGridToolbar_GotoPreviousRecord = 6,
        
        caValueGridToolbar_GotoNextRecord = 7,
        
        caValueGridToolbar_GotoLastRecord = 8,
        
        caValueGridToolbar_Sync = 9,
    }
    
    /// <summary>
    /// The members are not in numeric order, and ceLocaleEnglish and ceLocaleEnglishUS share 1033,
    /// so ToString on 1033 may return either name.
    /// </summary>
    public enum CeLocale {
        ceLocaleNeutral = 0,
        ceLocaleUserDefault = 1024,
        ceLocaleSystemDefault = 2048,
        ceLocaleGerman = 1031,
        ceLocaleGermanSwitzerland = 2055,
        ceLocaleGermanAustria = 3079,
        ceLocaleGermanLuxembourg = 4103,
        ceLocaleGermanLiechtenstein = 5127,
        ceLocaleEnglish = 1033,
        ceLocaleEnglishUS = 1033,
        ceLocaleEnglishUK = 2057,
        ceLocaleEnglishAustralia = 3081,
        ceLocaleEnglishCanada = 4105,
        ceLocaleEnglishNewZealand = 5129,
        ceLocaleEnglishIreland = 6153,
        ceLocaleEnglishSouthAfrica = 7177,
        ceLocaleEnglishJamaica = 8201,
        ceLocaleEnglishCaribbean = 9225,
        ceLocaleEnglishBelize = 10249,
        ceLocaleEnglishTrinidad = 11273,
        ceLocaleEnglishZimbabwe = 12297,
        ceLocaleEnglishPhilippines = 13321,
        ceLocaleFrench = 1036,
        ceLocaleFrenchBelgium = 2060,
        ceLocaleFrenchCanada = 3084,
        ceLocaleFrenchSwitzerland = 4108,
        ceLocaleFrenchLuxembourg = 5132,
        ceLocaleFrenchMonaco = 6156,
        ceLocaleJapanese = 1041,
        ceLocaleSpanish = 1034,
        ceLocaleSpanishMexico = 2058,
        ceLocaleSpanishModern = 3082,
        ceLocaleSpanishGuatemala = 4106,
        ceLocaleSpanishCostaRica = 5130,
        ceLocaleSpanishPanama = 6154,
        ceLocaleSpanishDominicanRepublic = 7178,
        ceLocaleSpanishVenezuela = 8202,
        ceLocaleSpanishColombia = 9226,
        ceLocaleSpanishPeru = 10250,
        ceLocaleSpanishArgentina = 11274,
        ceLocaleSpanishEcuador = 12298,
        ceLocaleSpanishChile = 13322,
        ceLocaleSpanishUruguay = 14346,
        ceLocaleSpanishParaguay = 15370,
        ceLocaleSpanishBolivia = 16394,
        ceLocaleSpanishElSalvador = 17418,
        ceLocaleSpanishHonduras = 18442,
        ceLocaleSpanishNicaragua = 19466,
        ceLocaleSpanishPuertoRico = 20490,
        ceLocaleItalian = 1040,
        ceLocaleItalianSwitzerland = 2064,
        ceLocalePortuguese = 2070,
        ceLocalePortugueseBrazilian = 1046,
        ceLocaleChineseTaiwanRegion = 1028,
        ceLocaleChinesePRChina = 2052,
        ceLocaleChineseHongKong = 3076,
        ceLocaleChineseSingapore = 4100,
        ceLocaleChineseMacao = 5124,
        ceLocaleKorean = 1042,
        ceLocaleRussian = 1049,
        ceLocaleRussianMoldova = 2073,
        ceLocaleThai = 1054,
        ceLocaleHebrew = 1037,
        ceLocaleArabicSaudiArabia = 1025,
        ceLocaleArabicIraq = 2049,
        ceLocaleArabicEgypt = 3073,
        ceLocaleArabicLibya = 4097,
        ceLocaleArabicAlgeria = 5121,
        ceLocaleArabicMorocco = 6145,
        ceLocaleArabicTunisia = 7169,
        ceLocaleArabicOman = 8193,
        ceLocaleArabicYemen = 9217,
        ceLocaleArabicSyria = 10241,
        ceLocaleArabicJordan = 11265,
        ceLocaleArabicLebanon = 12289,
        ceLocaleArabicKuwait = 13313,
        ceLocaleArabicUAE = 14337,
        ceLocaleArabicBahrain = 15361,
        ceLocaleArabicQatar = 16385,
        ceLocaleDutchNetherlands = 1043,
        ceLocaleDutchBelgium = 2067,
        /// <summary>
        /// This value is far below the regional entries: ceLocaleSwedishSweden is 1053 = 1024 + 29
        /// and ceLocaleSwedishFinland is 2077 = 2048 + 29. ceLocaleMalay (62, then 1086 and 2110)
        /// and ceLocaleNorwegian (20, then 1044 and 2068) follow the same pattern.
        /// </summary>
        ceLocaleSwedish = 29,
        ceLocaleSwedishFinland = 2077,
        ceLocaleSwedishSweden = 1053,
        ceLocaleSerbian = 2074,
        ceLocaleSerbianBosnia = 6170,
        ceLocaleBulgarian = 1026,
        ceLocaleCatalan = 1027,
        ceLocaleCzech = 1029,
        ceLocaleDanish = 1030,
        ceLocaleGreek = 1032,
        ceLocaleFinnish = 1035,
        ceLocaleHungarian = 1038,
        ceLocaleIcelandic = 1039,
        ceLocaleMalay = 62,
        ceLocaleMalayMalaysia = 1086,
        ceLocaleMalayBrunei = 2110,
        ceLocaleNorwegian = 20,
        ceLocaleNorwegianBokmal = 1044,
        ceLocaleNorwegianNynorsk = 2068,
        ceLocalePolish = 1045,
        ceLocaleRomanian = 1048,
        ceLocaleCroatian = 1050,
        ceLocaleSlovak = 1051,
        ceLocaleAlbanian = 1052,
        ceLocaleTurkish = 1055,
        ceLocaleIndonesian = 1057,
        ceLocaleUkrainian = 1058,
        ceLocaleBelarusian = 1059,
        ceLocaleSlovenian = 1060,
        ceLocaleEstonian = 1061,
        ceLocaleLatvian = 1062,
        ceLocaleLithuanian = 1063,
        ceLocalePersian = 1065,
        ceLocaleVietnamese = 1066,
        ceLocaleArmenian = 1067,
        ceLocaleBasque = 1069,
        ceLocaleMacedonian = 1071,
        ceLocaleAfrikaans = 1078,
        ceLocaleFaroese = 1080,
        ceLocaleHindi = 1081,
        ceLocaleSwahili = 1089,
        ceLocaleGujarati = 1095,
        ceLocaleTamil = 1097,
        ceLocaleTelugu = 1098,
        ceLocaleKannada = 1099,
        ceLocaleMarathi = 1102,
        ceLocaleGallegan = 1110,
        ceLocaleKonkani = 1111,
        ceLocaleAzerbaijani = 1068,
        ceLocaleBengali = 1093,
        ceLocaleBosnian = 5146,
        ceLocaleGeorgian = 1079,
        ceLocaleKazakh = 1087,
        ceLocaleMalayalam = 1100,
        ceLocaleMaltese = 1082,
        ceLocaleMongolian = 1104,
        ceLocalePunjabi = 1094,
        ceLocaleSami = 1083,
        ceLocaleSyriac = 1114,
        ceLocaleTswana = 1074,
        ceLocaleUzbek = 1091,
        ceLocaleWelsh = 1106,
        ceLocaleXhosa = 1076,
        ceLocaleZulu = 1077,
    }
    
    /// <summary>
    /// The CrFieldDisplayNameTypeEnum enumeration contains constants that identify display string types.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9CDC8842-E43E-11D3-90CC-00A0C9E71419")]
    public enum CrFieldDisplayNameTypeEnum {
        /// <summary>
        /// 0 makes crFieldDisplayNameName the value of an uninitialized field of this type.
        /// </summary>
        crFieldDisplayNameName = 0,
        crFieldDisplayNameShort = 1,
        crFieldDisplayNameLong = 2,
        crFieldDisplayNameDescription = 3,
        crFieldDisplayNameFormula = 4,
        crFieldDisplayNameHeadingText = 5,
    }
    
    /// <summary>
    /// The CrFieldKindEnum enumeration contains constants that identify field types.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("78F74B34-14AE-11D4-9DFC-00902741EE80")]
    public enum CrFieldKindEnum {
        /// <summary>
        /// 0 makes an uninitialized field of this type read as crFieldKindUnknownField.
        /// </summary>
        crFieldKindUnknownField = 0,
        crFieldKindDBField = 1,
        crFieldKindFormulaField = 2,
        crFieldKindParameterField = 3,
        crFieldKindSpecialField = 4,
        crFieldKindSummaryField = 5,
        crFieldKindGroupNameField = 6,
        crFieldKindRunningTotalField = 7,
    }
}
