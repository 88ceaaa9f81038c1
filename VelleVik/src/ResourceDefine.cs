/*
 * Loads a fixed set of localized strings once, in a struct constructor, and hands them back in two
 * ways: by direct field access, or through an integer lookup for the 194 numbered item labels. The
 * constructor calls ResourceUtil.GetResourceString once for every field, each time with trimFlag
 * set to true and a literal key paired with that field, and stores each result. GetItemResource
 * then maps an integer from 1 to 194 onto the matching Item field through a switch and returns
 * null for any other number. It only reads the stored fields and never calls ResourceUtil again. A
 * value must be built with the bool constructor before lookups return labels, because a
 * default-constructed value holds only null fields.
 */
using VelleVik.Util;

namespace VelleVik
{
    /// <summary>
    /// リソースID定義
    /// </summary>
    public struct ResourceDefine
    {
        /// <summary>
        /// Item1 through Item194 hold the labels for item numbers 1 to 194. Field ItemN is filled
        /// from key "Item_N" and is returned by GetItemResource(N), so the digit in the field name,
        /// the number in the key and the case label must all stay equal. The fields are public and
        /// writable, so any code holding this value can overwrite a label, and later lookups on
        /// that same value return the overwritten text.
        /// </summary>
        public string Item1;
        /// <summary>
        /// Because the type is a struct, assigning it to another variable or passing it by value
        /// copies all 264 string references. A field changed in one copy is not seen through the
        /// other, so code that replaces a label must write back to the instance that later callers
        /// actually read.
        /// </summary>
        public string Item2;
        public string Item3;
        public string Item4;
        public string Item5;
        public string Item6;
        public string Item7;
        public string Item8;
        public string Item9;
        public string Item10;
        public string Item11;
        public string Item12;
        public string Item13;
        public string Item14;
        public string Item15;
        public string Item16;
        public string Item17;
        public string Item18;
        public string Item19;
        public string Item20;
        public string Item21;
        public string Item22;
        public string Item23;
        public string Item24;
        public string Item25;
        public string Item26;
        public string Item27;
        public string Item28;
        public string Item29;
        public string Item30;
        public string Item31;
        public string Item32;
        public string Item33;
        public string Item34;
        public string Item35;
        public string Item36;
        public string Item37;
        public string Item38;
        public string Item39;
        public string Item40;
        public string Item41;
        public string Item42;
        public string Item43;
        public string Item44;
        public string Item45;
        public string Item46;
        public string Item47;
        public string Item48;
        public string Item49;
        public string Item50;
        public string Item51;
        public string Item52;
        public string Item53;
        public string Item54;
        public string Item55;
        public string Item56;
        public string Item57;
        public string Item58;
        public string Item59;
        public string Item60;
        public string Item61;
        public string Item62;
        public string Item63;
        public string Item64;
        public string Item65;
        public string Item66;
        public string Item67;
        public string Item68;
        public string Item69;
        public string Item70;
        public string Item71;
        public string Item72;
        public string Item73;
        public string Item74;
        public string Item75;
        public string Item76;
        public string Item77;
        public string Item78;
        public string Item79;
        public string Item80;
        public string Item81;
        public string Item82;
        public string Item83;
        public string Item84;
        public string Item85;
        public string Item86;
        public string Item87;
        public string Item88;
        public string Item89;
        public string Item90;
        public string Item91;
        public string Item92;
        public string Item93;
        public string Item94;
        public string Item95;
        public string Item96;
        public string Item97;
        public string Item98;
        public string Item99;
        public string Item100;
        public string Item101;
        public string Item102;
        public string Item103;
        public string Item104;
        public string Item105;
        public string Item106;
        public string Item107;
        public string Item108;
        public string Item109;
        public string Item110;
        public string Item111;
        public string Item112;
        public string Item113;
        public string Item114;
        public string Item115;
        public string Item116;
        public string Item117;
        public string Item118;
        public string Item119;
        public string Item120;
        public string Item121;
        public string Item122;
        public string Item123;
        public string Item124;
        public string Item125;
        public string Item126;
        public string Item127;
        public string Item128;
        public string Item129;
        public string Item130;
        public string Item131;
        public string Item132;
        public string Item133;
        public string Item134;
        public string Item135;
        public string Item136;
        public string Item137;
        public string Item138;
        public string Item139;
        public string Item140;
        public string Item141;
        public string Item142;
        public string Item143;
        public string Item144;
        public string Item145;
        public string Item146;
        public string Item147;
        public string Item148;
        public string Item149;
        public string Item150;
        public string Item151;
        public string Item152;
        public string Item153;
        public string Item154;
        public string Item155;
        public string Item156;
        public string Item157;
        public string Item158;
        public string Item159;
        public string Item160;
        public string Item161;
        public string Item162;
        public string Item163;
        public string Item164;
        public string Item165;
        public string Item166;
        public string Item167;
        public string Item168;
        public string Item169;
        public string Item170;
        public string Item171;
        public string Item172;
        public string Item173;
        public string Item174;
        public string Item175;
        public string Item176;
        public string Item177;
        public string Item178;
        public string Item179;
        public string Item180;
        public string Item181;
        public string Item182;
        public string Item183;
        public string Item184;
        public string Item185;
        public string Item186;
        public string Item187;
        public string Item188;
        public string Item189;
        public string Item190;
        public string Item191;
        public string Item192;
        public string Item193;
        /// <summary>
        /// Item194 is the highest numbered field, and GetItemResource has no case above 194. A new
        /// numbered label therefore needs a field here, an assignment in the constructor and a case
        /// in the switch. The compiler forces the assignment but not the case, and without the case
        /// the new number returns null.
        /// </summary>
        public string Item194;
        /// <summary>
        /// The fields from here to the end carry no number, and GetItemResource never returns them,
        /// so callers read them by name. Each one is loaded from a key spelled exactly like its
        /// field. Renaming a field with a refactoring tool leaves the string literal in the
        /// constructor unchanged, so the field keeps loading from the old key.
        /// </summary>
        public string Export1200600dpi;
        public string Export1200dpi;
        public string Export2400600dpi;
        public string Export300dpi;
        public string Export600dpi;
        public string ExportAccountID;
        public string ExportAddress;
        public string ExportBelt;
        public string ExportColor;
        public string ExportColorScapPage;
        public string ExportCommunicationMode;
        public string ExportCommunicationPage;
        public string ExportCommunicationTime;
        public string ExportDate;
        public string ExportDestination;
        public string ExportDetailedStatus;
        public string ExportDocumentName;
        /// <summary>
        /// ExportDrum_C, ExportDrum_K, ExportDrum_M and ExportDrum_Y are four independent fields
        /// with four keys of the same spelling. The suffix is not a parameter anywhere in this
        /// struct, so code that picks one of them from a letter must do that mapping itself.
        /// </summary>
        public string ExportDrum_C;
        public string ExportDrum_K;
        public string ExportDrum_M;
        public string ExportDrum_Y;
        public string ExportDuplex;
        public string ExportEndTime;
        public string ExportFees;
        public string ExportFunction;
        public string ExportFuser;
        public string ExportHostName;
        public string ExportJobID;
        public string ExportLogAcquireTime;
        public string ExportLogNo;
        public string ExportMediaType;
        public string ExportMediaWeight;
        public string ExportMono;
        public string ExportMonoScanPage;
        public string ExportMultiPurposeFeeder;
        public string ExportMultiPurposeTray;
        public string ExportNup;
        public string ExportPages;
        public string ExportPaperSize;
        public string ExportPort;
        public string ExportPrinter;
        public string ExportPrintingOfflineTime;
        public string ExportPrintStartTime;
        public string ExportProcessEndTime;
        public string ExportProcessingOfflineTime;
        public string ExportProcessStartTime;
        public string ExportScanPagePrintStatus;
        public string ExportScanPageSize;
        public string ExportService;
        public string ExportServiceCode;
        public string ExportSheets;
        public string ExportStaple;
        public string ExportStartTime;
        public string ExportStatus;
        /// <summary>
        /// The ExportToner fields follow the same pattern as the ExportDrum fields above: each
        /// suffix has its own key, and nothing here selects one by letter.
        /// </summary>
        public string ExportToner_C;
        public string ExportToner_K;
        public string ExportToner_M;
        public string ExportToner_Y;
        public string ExportTotalSheets;
        /// <summary>
        /// ExportTray1 to ExportTray5 are separate fields rather than an indexed set, and there is
        /// no lookup like GetItemResource for them. A caller choosing a tray heading by number must
        /// branch on the number itself, and a sixth tray would need a new field, a new constructor
        /// line and a new key.
        /// </summary>
        public string ExportTray1;
        public string ExportTray2;
        public string ExportTray3;
        public string ExportTray4;
        public string ExportTray5;
        public string ExportUser;
        /// <summary>
        /// Language, NoGroup, NoSpacePrinterGroup, NoSpaceUserGroup and RootUserID are loaded the
        /// same way as the export headings, from keys equal to their field names, and are read only
        /// by name.
        /// </summary>
        public string Language;
        public string NoGroup;
        public string NoSpacePrinterGroup;
        public string NoSpaceUserGroup;
        public string RootUserID;

        /// <summary>
        /// 構造体の初期化
        /// </summary>
        public ResourceDefine(bool dammy)
        {
            // Only this constructor fills the fields. C# as used with .NET Framework requires a
            // struct constructor to assign every field before it returns, so adding a field
            // without a line here fails to compile, which keeps the two lists in step. Passing
            // true or false loads the same strings. By contrast, new ResourceDefine() or
            // default(ResourceDefine) runs none of these calls and leaves all 264 fields null, so
            // GetItemResource on such a value returns null for every number.
            this.Item1 = ResourceUtil.GetResourceString("Item_1", trimFlag: true);
            // The numbered keys put an underscore between the word and the number (field Item2
            // reads key "Item_2"), while the field names have none. The export and group keys
            // further down use the field name with no change, so the two groups follow different
            // key rules.
            this.Item2 = ResourceUtil.GetResourceString("Item_2", trimFlag: true);
            // trimFlag is passed by name on every call, so each call binds to the parameter named
            // trimFlag whatever its position in GetResourceString's parameter list. Every field in
            // this struct is loaded with the same true value, and none is loaded with false.
            this.Item3 = ResourceUtil.GetResourceString("Item_3", trimFlag: true);
            this.Item4 = ResourceUtil.GetResourceString("Item_4", trimFlag: true);
            this.Item5 = ResourceUtil.GetResourceString("Item_5", trimFlag: true);
            this.Item6 = ResourceUtil.GetResourceString("Item_6", trimFlag: true);
            this.Item7 = ResourceUtil.GetResourceString("Item_7", trimFlag: true);
            this.Item8 = ResourceUtil.GetResourceString("Item_8", trimFlag: true);
            this.Item9 = ResourceUtil.GetResourceString("Item_9", trimFlag: true);
            this.Item10 = ResourceUtil.GetResourceString("Item_10", trimFlag: true);
            this.Item11 = ResourceUtil.GetResourceString("Item_11", trimFlag: true);
            this.Item12 = ResourceUtil.GetResourceString("Item_12", trimFlag: true);
            this.Item13 = ResourceUtil.GetResourceString("Item_13", trimFlag: true);
            this.Item14 = ResourceUtil.GetResourceString("Item_14", trimFlag: true);
            this.Item15 = ResourceUtil.GetResourceString("Item_15", trimFlag: true);
            this.Item16 = ResourceUtil.GetResourceString("Item_16", trimFlag: true);
            this.Item17 = ResourceUtil.GetResourceString("Item_17", trimFlag: true);
            this.Item18 = ResourceUtil.GetResourceString("Item_18", trimFlag: true);
            this.Item19 = ResourceUtil.GetResourceString("Item_19", trimFlag: true);
            this.Item20 = ResourceUtil.GetResourceString("Item_20", trimFlag: true);
            this.Item21 = ResourceUtil.GetResourceString("Item_21", trimFlag: true);
            this.Item22 = ResourceUtil.GetResourceString("Item_22", trimFlag: true);
            this.Item23 = ResourceUtil.GetResourceString("Item_23", trimFlag: true);
            this.Item24 = ResourceUtil.GetResourceString("Item_24", trimFlag: true);
            this.Item25 = ResourceUtil.GetResourceString("Item_25", trimFlag: true);
            this.Item26 = ResourceUtil.GetResourceString("Item_26", trimFlag: true);
            this.Item27 = ResourceUtil.GetResourceString("Item_27", trimFlag: true);
            this.Item28 = ResourceUtil.GetResourceString("Item_28", trimFlag: true);
            this.Item29 = ResourceUtil.GetResourceString("Item_29", trimFlag: true);
            this.Item30 = ResourceUtil.GetResourceString("Item_30", trimFlag: true);
            this.Item31 = ResourceUtil.GetResourceString("Item_31", trimFlag: true);
            this.Item32 = ResourceUtil.GetResourceString("Item_32", trimFlag: true);
            this.Item33 = ResourceUtil.GetResourceString("Item_33", trimFlag: true);
            this.Item34 = ResourceUtil.GetResourceString("Item_34", trimFlag: true);
            this.Item35 = ResourceUtil.GetResourceString("Item_35", trimFlag: true);
            this.Item36 = ResourceUtil.GetResourceString("Item_36", trimFlag: true);
            this.Item37 = ResourceUtil.GetResourceString("Item_37", trimFlag: true);
            this.Item38 = ResourceUtil.GetResourceString("Item_38", trimFlag: true);
            this.Item39 = ResourceUtil.GetResourceString("Item_39", trimFlag: true);
            this.Item40 = ResourceUtil.GetResourceString("Item_40", trimFlag: true);
            this.Item41 = ResourceUtil.GetResourceString("Item_41", trimFlag: true);
            this.Item42 = ResourceUtil.GetResourceString("Item_42", trimFlag: true);
            this.Item43 = ResourceUtil.GetResourceString("Item_43", trimFlag: true);
            this.Item44 = ResourceUtil.GetResourceString("Item_44", trimFlag: true);
            this.Item45 = ResourceUtil.GetResourceString("Item_45", trimFlag: true);
            this.Item46 = ResourceUtil.GetResourceString("Item_46", trimFlag: true);
            this.Item47 = ResourceUtil.GetResourceString("Item_47", trimFlag: true);
            this.Item48 = ResourceUtil.GetResourceString("Item_48", trimFlag: true);
            this.Item49 = ResourceUtil.GetResourceString("Item_49", trimFlag: true);
            this.Item50 = ResourceUtil.GetResourceString("Item_50", trimFlag: true);
            this.Item51 = ResourceUtil.GetResourceString("Item_51", trimFlag: true);
            this.Item52 = ResourceUtil.GetResourceString("Item_52", trimFlag: true);
            this.Item53 = ResourceUtil.GetResourceString("Item_53", trimFlag: true);
            this.Item54 = ResourceUtil.GetResourceString("Item_54", trimFlag: true);
            this.Item55 = ResourceUtil.GetResourceString("Item_55", trimFlag: true);
            this.Item56 = ResourceUtil.GetResourceString("Item_56", trimFlag: true);
            this.Item57 = ResourceUtil.GetResourceString("Item_57", trimFlag: true);
            this.Item58 = ResourceUtil.GetResourceString("Item_58", trimFlag: true);
            this.Item59 = ResourceUtil.GetResourceString("Item_59", trimFlag: true);
            this.Item60 = ResourceUtil.GetResourceString("Item_60", trimFlag: true);
            this.Item61 = ResourceUtil.GetResourceString("Item_61", trimFlag: true);
            this.Item62 = ResourceUtil.GetResourceString("Item_62", trimFlag: true);
            this.Item63 = ResourceUtil.GetResourceString("Item_63", trimFlag: true);
            this.Item64 = ResourceUtil.GetResourceString("Item_64", trimFlag: true);
            this.Item65 = ResourceUtil.GetResourceString("Item_65", trimFlag: true);
            this.Item66 = ResourceUtil.GetResourceString("Item_66", trimFlag: true);
            this.Item67 = ResourceUtil.GetResourceString("Item_67", trimFlag: true);
            this.Item68 = ResourceUtil.GetResourceString("Item_68", trimFlag: true);
            this.Item69 = ResourceUtil.GetResourceString("Item_69", trimFlag: true);
            this.Item70 = ResourceUtil.GetResourceString("Item_70", trimFlag: true);
            this.Item71 = ResourceUtil.GetResourceString("Item_71", trimFlag: true);
            this.Item72 = ResourceUtil.GetResourceString("Item_72", trimFlag: true);
            this.Item73 = ResourceUtil.GetResourceString("Item_73", trimFlag: true);
            this.Item74 = ResourceUtil.GetResourceString("Item_74", trimFlag: true);
            this.Item75 = ResourceUtil.GetResourceString("Item_75", trimFlag: true);
            this.Item76 = ResourceUtil.GetResourceString("Item_76", trimFlag: true);
            this.Item77 = ResourceUtil.GetResourceString("Item_77", trimFlag: true);
            this.Item78 = ResourceUtil.GetResourceString("Item_78", trimFlag: true);
            this.Item79 = ResourceUtil.GetResourceString("Item_79", trimFlag: true);
            this.Item80 = ResourceUtil.GetResourceString("Item_80", trimFlag: true);
            this.Item81 = ResourceUtil.GetResourceString("Item_81", trimFlag: true);
            this.Item82 = ResourceUtil.GetResourceString("Item_82", trimFlag: true);
            this.Item83 = ResourceUtil.GetResourceString("Item_83", trimFlag: true);
            this.Item84 = ResourceUtil.GetResourceString("Item_84", trimFlag: true);
            this.Item85 = ResourceUtil.GetResourceString("Item_85", trimFlag: true);
            this.Item86 = ResourceUtil.GetResourceString("Item_86", trimFlag: true);
            this.Item87 = ResourceUtil.GetResourceString("Item_87", trimFlag: true);
            this.Item88 = ResourceUtil.GetResourceString("Item_88", trimFlag: true);
            this.Item89 = ResourceUtil.GetResourceString("Item_89", trimFlag: true);
            this.Item90 = ResourceUtil.GetResourceString("Item_90", trimFlag: true);
            this.Item91 = ResourceUtil.GetResourceString("Item_91", trimFlag: true);
            this.Item92 = ResourceUtil.GetResourceString("Item_92", trimFlag: true);
            this.Item93 = ResourceUtil.GetResourceString("Item_93", trimFlag: true);
            this.Item94 = ResourceUtil.GetResourceString("Item_94", trimFlag: true);
            this.Item95 = ResourceUtil.GetResourceString("Item_95", trimFlag: true);
            this.Item96 = ResourceUtil.GetResourceString("Item_96", trimFlag: true);
            // The calls run one after another in field order, one GetResourceString call per
            // field, 194 for the numbered labels and 70 for the rest. Building a new value
            // therefore repeats all 264 lookups, while copying an existing value repeats none of
            // them.
            this.Item97 = ResourceUtil.GetResourceString("Item_97", trimFlag: true);
            this.Item98 = ResourceUtil.GetResourceString("Item_98", trimFlag: true);
            this.Item99 = ResourceUtil.GetResourceString("Item_99", trimFlag: true);
            this.Item100 = ResourceUtil.GetResourceString("Item_100", trimFlag: true);
            this.Item101 = ResourceUtil.GetResourceString("Item_101", trimFlag: true);
            this.Item102 = ResourceUtil.GetResourceString("Item_102", trimFlag: true);
            this.Item103 = ResourceUtil.GetResourceString("Item_103", trimFlag: true);
            this.Item104 = ResourceUtil.GetResourceString("Item_104", trimFlag: true);
            this.Item105 = ResourceUtil.GetResourceString("Item_105", trimFlag: true);
            this.Item106 = ResourceUtil.GetResourceString("Item_106", trimFlag: true);
            this.Item107 = ResourceUtil.GetResourceString("Item_107", trimFlag: true);
            this.Item108 = ResourceUtil.GetResourceString("Item_108", trimFlag: true);
            this.Item109 = ResourceUtil.GetResourceString("Item_109", trimFlag: true);
            this.Item110 = ResourceUtil.GetResourceString("Item_110", trimFlag: true);
            this.Item111 = ResourceUtil.GetResourceString("Item_111", trimFlag: true);
            this.Item112 = ResourceUtil.GetResourceString("Item_112", trimFlag: true);
            this.Item113 = ResourceUtil.GetResourceString("Item_113", trimFlag: true);
            this.Item114 = ResourceUtil.GetResourceString("Item_114", trimFlag: true);
            this.Item115 = ResourceUtil.GetResourceString("Item_115", trimFlag: true);
            this.Item116 = ResourceUtil.GetResourceString("Item_116", trimFlag: true);
            this.Item117 = ResourceUtil.GetResourceString("Item_117", trimFlag: true);
            this.Item118 = ResourceUtil.GetResourceString("Item_118", trimFlag: true);
            this.Item119 = ResourceUtil.GetResourceString("Item_119", trimFlag: true);
            this.Item120 = ResourceUtil.GetResourceString("Item_120", trimFlag: true);
            this.Item121 = ResourceUtil.GetResourceString("Item_121", trimFlag: true);
            this.Item122 = ResourceUtil.GetResourceString("Item_122", trimFlag: true);
            this.Item123 = ResourceUtil.GetResourceString("Item_123", trimFlag: true);
            this.Item124 = ResourceUtil.GetResourceString("Item_124", trimFlag: true);
            this.Item125 = ResourceUtil.GetResourceString("Item_125", trimFlag: true);
            this.Item126 = ResourceUtil.GetResourceString("Item_126", trimFlag: true);
            this.Item127 = ResourceUtil.GetResourceString("Item_127", trimFlag: true);
            this.Item128 = ResourceUtil.GetResourceString("Item_128", trimFlag: true);
            this.Item129 = ResourceUtil.GetResourceString("Item_129", trimFlag: true);
            this.Item130 = ResourceUtil.GetResourceString("Item_130", trimFlag: true);
            this.Item131 = ResourceUtil.GetResourceString("Item_131", trimFlag: true);
            this.Item132 = ResourceUtil.GetResourceString("Item_132", trimFlag: true);
            this.Item133 = ResourceUtil.GetResourceString("Item_133", trimFlag: true);
            this.Item134 = ResourceUtil.GetResourceString("Item_134", trimFlag: true);
            this.Item135 = ResourceUtil.GetResourceString("Item_135", trimFlag: true);
            this.Item136 = ResourceUtil.GetResourceString("Item_136", trimFlag: true);
            this.Item137 = ResourceUtil.GetResourceString("Item_137", trimFlag: true);
            this.Item138 = ResourceUtil.GetResourceString("Item_138", trimFlag: true);
            this.Item139 = ResourceUtil.GetResourceString("Item_139", trimFlag: true);
            this.Item140 = ResourceUtil.GetResourceString("Item_140", trimFlag: true);
            this.Item141 = ResourceUtil.GetResourceString("Item_141", trimFlag: true);
            this.Item142 = ResourceUtil.GetResourceString("Item_142", trimFlag: true);
            this.Item143 = ResourceUtil.GetResourceString("Item_143", trimFlag: true);
            this.Item144 = ResourceUtil.GetResourceString("Item_144", trimFlag: true);
            this.Item145 = ResourceUtil.GetResourceString("Item_145", trimFlag: true);
            this.Item146 = ResourceUtil.GetResourceString("Item_146", trimFlag: true);
            this.Item147 = ResourceUtil.GetResourceString("Item_147", trimFlag: true);
            this.Item148 = ResourceUtil.GetResourceString("Item_148", trimFlag: true);
            this.Item149 = ResourceUtil.GetResourceString("Item_149", trimFlag: true);
            this.Item150 = ResourceUtil.GetResourceString("Item_150", trimFlag: true);
            this.Item151 = ResourceUtil.GetResourceString("Item_151", trimFlag: true);
            this.Item152 = ResourceUtil.GetResourceString("Item_152", trimFlag: true);
            this.Item153 = ResourceUtil.GetResourceString("Item_153", trimFlag: true);
            this.Item154 = ResourceUtil.GetResourceString("Item_154", trimFlag: true);
            this.Item155 = ResourceUtil.GetResourceString("Item_155", trimFlag: true);
            this.Item156 = ResourceUtil.GetResourceString("Item_156", trimFlag: true);
            this.Item157 = ResourceUtil.GetResourceString("Item_157", trimFlag: true);
            this.Item158 = ResourceUtil.GetResourceString("Item_158", trimFlag: true);
            this.Item159 = ResourceUtil.GetResourceString("Item_159", trimFlag: true);
            this.Item160 = ResourceUtil.GetResourceString("Item_160", trimFlag: true);
            this.Item161 = ResourceUtil.GetResourceString("Item_161", trimFlag: true);
            this.Item162 = ResourceUtil.GetResourceString("Item_162", trimFlag: true);
            this.Item163 = ResourceUtil.GetResourceString("Item_163", trimFlag: true);
            this.Item164 = ResourceUtil.GetResourceString("Item_164", trimFlag: true);
            this.Item165 = ResourceUtil.GetResourceString("Item_165", trimFlag: true);
            this.Item166 = ResourceUtil.GetResourceString("Item_166", trimFlag: true);
            this.Item167 = ResourceUtil.GetResourceString("Item_167", trimFlag: true);
            this.Item168 = ResourceUtil.GetResourceString("Item_168", trimFlag: true);
            this.Item169 = ResourceUtil.GetResourceString("Item_169", trimFlag: true);
            this.Item170 = ResourceUtil.GetResourceString("Item_170", trimFlag: true);
            this.Item171 = ResourceUtil.GetResourceString("Item_171", trimFlag: true);
            this.Item172 = ResourceUtil.GetResourceString("Item_172", trimFlag: true);
            this.Item173 = ResourceUtil.GetResourceString("Item_173", trimFlag: true);
            this.Item174 = ResourceUtil.GetResourceString("Item_174", trimFlag: true);
            this.Item175 = ResourceUtil.GetResourceString("Item_175", trimFlag: true);
            this.Item176 = ResourceUtil.GetResourceString("Item_176", trimFlag: true);
            this.Item177 = ResourceUtil.GetResourceString("Item_177", trimFlag: true);
            this.Item178 = ResourceUtil.GetResourceString("Item_178", trimFlag: true);
            this.Item179 = ResourceUtil.GetResourceString("Item_179", trimFlag: true);
            this.Item180 = ResourceUtil.GetResourceString("Item_180", trimFlag: true);
            this.Item181 = ResourceUtil.GetResourceString("Item_181", trimFlag: true);
            this.Item182 = ResourceUtil.GetResourceString("Item_182", trimFlag: true);
            this.Item183 = ResourceUtil.GetResourceString("Item_183", trimFlag: true);
            this.Item184 = ResourceUtil.GetResourceString("Item_184", trimFlag: true);
            this.Item185 = ResourceUtil.GetResourceString("Item_185", trimFlag: true);
            this.Item186 = ResourceUtil.GetResourceString("Item_186", trimFlag: true);
            this.Item187 = ResourceUtil.GetResourceString("Item_187", trimFlag: true);
            this.Item188 = ResourceUtil.GetResourceString("Item_188", trimFlag: true);
            this.Item189 = ResourceUtil.GetResourceString("Item_189", trimFlag: true);
            this.Item190 = ResourceUtil.GetResourceString("Item_190", trimFlag: true);
            this.Item191 = ResourceUtil.GetResourceString("Item_191", trimFlag: true);
            this.Item192 = ResourceUtil.GetResourceString("Item_192", trimFlag: true);
            this.Item193 = ResourceUtil.GetResourceString("Item_193", trimFlag: true);
            // This is the last numbered key and matches the highest case in GetItemResource.
            // Raising the count means adding a field, a line here and a case, in that combination.
            this.Item194 = ResourceUtil.GetResourceString("Item_194", trimFlag: true);
            // From here on each key is the field name unchanged; for example, field ExportJobID
            // reads key "ExportJobID". A typo in one of these string literals still compiles,
            // because the key is only text, so each literal has to be checked against the resource
            // entry by hand.
            this.Export1200600dpi = ResourceUtil.GetResourceString("Export1200600dpi", trimFlag: true);
            this.Export1200dpi = ResourceUtil.GetResourceString("Export1200dpi", trimFlag: true);
            this.Export2400600dpi = ResourceUtil.GetResourceString("Export2400600dpi", trimFlag: true);
            this.Export300dpi = ResourceUtil.GetResourceString("Export300dpi", trimFlag: true);
            this.Export600dpi = ResourceUtil.GetResourceString("Export600dpi", trimFlag: true);
            this.ExportAccountID = ResourceUtil.GetResourceString("ExportAccountID", trimFlag: true);
            this.ExportAddress = ResourceUtil.GetResourceString("ExportAddress", trimFlag: true);
            this.ExportBelt = ResourceUtil.GetResourceString("ExportBelt", trimFlag: true);
            this.ExportColor = ResourceUtil.GetResourceString("ExportColor", trimFlag: true);
            this.ExportColorScapPage = ResourceUtil.GetResourceString("ExportColorScapPage", trimFlag: true);
            this.ExportCommunicationMode = ResourceUtil.GetResourceString("ExportCommunicationMode", trimFlag: true);
            this.ExportCommunicationPage = ResourceUtil.GetResourceString("ExportCommunicationPage", trimFlag: true);
            this.ExportCommunicationTime = ResourceUtil.GetResourceString("ExportCommunicationTime", trimFlag: true);
            this.ExportDate = ResourceUtil.GetResourceString("ExportDate", trimFlag: true);
            this.ExportDestination = ResourceUtil.GetResourceString("ExportDestination", trimFlag: true);
            this.ExportDetailedStatus = ResourceUtil.GetResourceString("ExportDetailedStatus", trimFlag: true);
            this.ExportDocumentName = ResourceUtil.GetResourceString("ExportDocumentName", trimFlag: true);
            this.ExportDrum_C = ResourceUtil.GetResourceString("ExportDrum_C", trimFlag: true);
            this.ExportDrum_K = ResourceUtil.GetResourceString("ExportDrum_K", trimFlag: true);
            this.ExportDrum_M = ResourceUtil.GetResourceString("ExportDrum_M", trimFlag: true);
            this.ExportDrum_Y = ResourceUtil.GetResourceString("ExportDrum_Y", trimFlag: true);
            this.ExportDuplex = ResourceUtil.GetResourceString("ExportDuplex", trimFlag: true);
            this.ExportEndTime = ResourceUtil.GetResourceString("ExportEndTime", trimFlag: true);
            this.ExportFees = ResourceUtil.GetResourceString("ExportFees", trimFlag: true);
            this.ExportFunction = ResourceUtil.GetResourceString("ExportFunction", trimFlag: true);
            this.ExportFuser = ResourceUtil.GetResourceString("ExportFuser", trimFlag: true);
            this.ExportHostName = ResourceUtil.GetResourceString("ExportHostName", trimFlag: true);
            this.ExportJobID = ResourceUtil.GetResourceString("ExportJobID", trimFlag: true);
            this.ExportLogAcquireTime = ResourceUtil.GetResourceString("ExportLogAcquireTime", trimFlag: true);
            this.ExportLogNo = ResourceUtil.GetResourceString("ExportLogNo", trimFlag: true);
            this.ExportMediaType = ResourceUtil.GetResourceString("ExportMediaType", trimFlag: true);
            this.ExportMediaWeight = ResourceUtil.GetResourceString("ExportMediaWeight", trimFlag: true);
            this.ExportMono = ResourceUtil.GetResourceString("ExportMono", trimFlag: true);
            this.ExportMonoScanPage = ResourceUtil.GetResourceString("ExportMonoScanPage", trimFlag: true);
            this.ExportMultiPurposeFeeder = ResourceUtil.GetResourceString("ExportMultiPurposeFeeder", trimFlag: true);
            this.ExportMultiPurposeTray = ResourceUtil.GetResourceString("ExportMultiPurposeTray", trimFlag: true);
            this.ExportNup = ResourceUtil.GetResourceString("ExportNup", trimFlag: true);
            this.ExportPages = ResourceUtil.GetResourceString("ExportPages", trimFlag: true);
            this.ExportPaperSize = ResourceUtil.GetResourceString("ExportPaperSize", trimFlag: true);
            this.ExportPort = ResourceUtil.GetResourceString("ExportPort", trimFlag: true);
            this.ExportPrinter = ResourceUtil.GetResourceString("ExportPrinter", trimFlag: true);
            this.ExportPrintingOfflineTime = ResourceUtil.GetResourceString("ExportPrintingOfflineTime", trimFlag: true);
            this.ExportPrintStartTime = ResourceUtil.GetResourceString("ExportPrintStartTime", trimFlag: true);
            this.ExportProcessEndTime = ResourceUtil.GetResourceString("ExportProcessEndTime", trimFlag: true);
            this.ExportProcessingOfflineTime = ResourceUtil.GetResourceString("ExportProcessingOfflineTime", trimFlag: true);
            this.ExportProcessStartTime = ResourceUtil.GetResourceString("ExportProcessStartTime", trimFlag: true);
            this.ExportScanPagePrintStatus = ResourceUtil.GetResourceString("ExportScanPagePrintStatus", trimFlag: true);
            this.ExportScanPageSize = ResourceUtil.GetResourceString("ExportScanPageSize", trimFlag: true);
            this.ExportService = ResourceUtil.GetResourceString("ExportService", trimFlag: true);
            this.ExportServiceCode = ResourceUtil.GetResourceString("ExportServiceCode", trimFlag: true);
            this.ExportSheets = ResourceUtil.GetResourceString("ExportSheets", trimFlag: true);
            this.ExportStaple = ResourceUtil.GetResourceString("ExportStaple", trimFlag: true);
            this.ExportStartTime = ResourceUtil.GetResourceString("ExportStartTime", trimFlag: true);
            this.ExportStatus = ResourceUtil.GetResourceString("ExportStatus", trimFlag: true);
            this.ExportToner_C = ResourceUtil.GetResourceString("ExportToner_C", trimFlag: true);
            this.ExportToner_K = ResourceUtil.GetResourceString("ExportToner_K", trimFlag: true);
            this.ExportToner_M = ResourceUtil.GetResourceString("ExportToner_M", trimFlag: true);
            this.ExportToner_Y = ResourceUtil.GetResourceString("ExportToner_Y", trimFlag: true);
            this.ExportTotalSheets = ResourceUtil.GetResourceString("ExportTotalSheets", trimFlag: true);
            this.ExportTray1 = ResourceUtil.GetResourceString("ExportTray1", trimFlag: true);
            this.ExportTray2 = ResourceUtil.GetResourceString("ExportTray2", trimFlag: true);
            this.ExportTray3 = ResourceUtil.GetResourceString("ExportTray3", trimFlag: true);
            this.ExportTray4 = ResourceUtil.GetResourceString("ExportTray4", trimFlag: true);
            this.ExportTray5 = ResourceUtil.GetResourceString("ExportTray5", trimFlag: true);
            this.ExportUser = ResourceUtil.GetResourceString("ExportUser", trimFlag: true);
            // The last five assignments use the same call and the same flag as the export
            // headings, with keys equal to their field names.
            this.Language = ResourceUtil.GetResourceString("Language", trimFlag: true);
            this.NoGroup = ResourceUtil.GetResourceString("NoGroup", trimFlag: true);
            this.NoSpacePrinterGroup = ResourceUtil.GetResourceString("NoSpacePrinterGroup", trimFlag: true);
            this.NoSpaceUserGroup = ResourceUtil.GetResourceString("NoSpaceUserGroup", trimFlag: true);
            // RootUserID is the last field declared and the last one assigned. A field added after
            // it needs its own line before the closing brace, or the constructor stops compiling.
            this.RootUserID = ResourceUtil.GetResourceString("RootUserID", trimFlag: true);

        }

        /// <summary>
        /// リソースIDから取得
        /// </summary>
        public string GetItemResource(int i)
        {
            // item starts as null and is replaced only inside a matching case. So any number
            // without a case comes back as null rather than throwing; 0, -5 and 195 all return
            // null. Callers must check for null before displaying or measuring the result.
            string item = null;
            // The switch has one case for each integer from 1 through 194 and no default. Each
            // case copies one field of this instance into item and breaks, as C# does not allow a
            // non-empty case to fall through. Trace for 37: the switch matches case 37, sets item
            // to Item37, which the constructor loaded from key "Item_37", and the method returns
            // that string.
            switch (i)
            {
                // Case 1 is the lowest accepted number, and there is no case 0. A caller holding
                // zero-based positions must add one first: position 0 becomes GetItemResource(1)
                // and returns Item1.
                case 1:
                    item = this.Item1;
                    break;
                case 2:
                    item = this.Item2;
                    break;
                case 3:
                    item = this.Item3;
                    break;
                case 4:
                    item = this.Item4;
                    break;
                case 5:
                    item = this.Item5;
                    break;
                case 6:
                    item = this.Item6;
                    break;
                case 7:
                    item = this.Item7;
                    break;
                case 8:
                    item = this.Item8;
                    break;
                case 9:
                    item = this.Item9;
                    break;
                case 10:
                    item = this.Item10;
                    break;
                case 11:
                    item = this.Item11;
                    break;
                case 12:
                    item = this.Item12;
                    break;
                case 13:
                    item = this.Item13;
                    break;
                case 14:
                    item = this.Item14;
                    break;
                case 15:
                    item = this.Item15;
                    break;
                case 16:
                    item = this.Item16;
                    break;
                case 17:
                    item = this.Item17;
                    break;
                case 18:
                    item = this.Item18;
                    break;
                case 19:
                    item = this.Item19;
                    break;
                case 20:
                    item = this.Item20;
                    break;
                case 21:
                    item = this.Item21;
                    break;
                case 22:
                    item = this.Item22;
                    break;
                case 23:
                    item = this.Item23;
                    break;
                case 24:
                    item = this.Item24;
                    break;
                case 25:
                    item = this.Item25;
                    break;
                case 26:
                    item = this.Item26;
                    break;
                case 27:
                    item = this.Item27;
                    break;
                case 28:
                    item = this.Item28;
                    break;
                case 29:
                    item = this.Item29;
                    break;
                case 30:
                    item = this.Item30;
                    break;
                case 31:
                    item = this.Item31;
                    break;
                case 32:
                    item = this.Item32;
                    break;
                case 33:
                    item = this.Item33;
                    break;
                case 34:
                    item = this.Item34;
                    break;
                case 35:
                    item = this.Item35;
                    break;
                case 36:
                    item = this.Item36;
                    break;
                case 37:
                    item = this.Item37;
                    break;
                case 38:
                    item = this.Item38;
                    break;
                case 39:
                    item = this.Item39;
                    break;
                case 40:
                    item = this.Item40;
                    break;
                case 41:
                    item = this.Item41;
                    break;
                case 42:
                    item = this.Item42;
                    break;
                case 43:
                    item = this.Item43;
                    break;
                case 44:
                    item = this.Item44;
                    break;
                case 45:
                    item = this.Item45;
                    break;
                case 46:
                    item = this.Item46;
                    break;
                case 47:
                    item = this.Item47;
                    break;
                case 48:
                    item = this.Item48;
                    break;
                case 49:
                    item = this.Item49;
                    break;
                case 50:
                    item = this.Item50;
                    break;
                case 51:
                    item = this.Item51;
                    break;
                case 52:
                    item = this.Item52;
                    break;
                case 53:
                    item = this.Item53;
                    break;
                case 54:
                    item = this.Item54;
                    break;
                case 55:
                    item = this.Item55;
                    break;
                case 56:
                    item = this.Item56;
                    break;
                case 57:
                    item = this.Item57;
                    break;
                case 58:
                    item = this.Item58;
                    break;
                case 59:
                    item = this.Item59;
                    break;
                case 60:
                    item = this.Item60;
                    break;
                case 61:
                    item = this.Item61;
                    break;
                case 62:
                    item = this.Item62;
                    break;
                case 63:
                    item = this.Item63;
                    break;
                case 64:
                    item = this.Item64;
                    break;
                case 65:
                    item = this.Item65;
                    break;
                case 66:
                    item = this.Item66;
                    break;
                case 67:
                    item = this.Item67;
                    break;
                case 68:
                    item = this.Item68;
                    break;
                case 69:
                    item = this.Item69;
                    break;
                case 70:
                    item = this.Item70;
                    break;
                case 71:
                    item = this.Item71;
                    break;
                case 72:
                    item = this.Item72;
                    break;
                case 73:
                    item = this.Item73;
                    break;
                case 74:
                    item = this.Item74;
                    break;
                case 75:
                    item = this.Item75;
                    break;
                case 76:
                    item = this.Item76;
                    break;
                case 77:
                    item = this.Item77;
                    break;
                case 78:
                    item = this.Item78;
                    break;
                case 79:
                    item = this.Item79;
                    break;
                case 80:
                    item = this.Item80;
                    break;
                case 81:
                    item = this.Item81;
                    break;
                case 82:
                    item = this.Item82;
                    break;
                case 83:
                    item = this.Item83;
                    break;
                case 84:
                    item = this.Item84;
                    break;
                case 85:
                    item = this.Item85;
                    break;
                case 86:
                    item = this.Item86;
                    break;
                case 87:
                    item = this.Item87;
                    break;
                case 88:
                    item = this.Item88;
                    break;
                case 89:
                    item = this.Item89;
                    break;
                case 90:
                    item = this.Item90;
                    break;
                case 91:
                    item = this.Item91;
                    break;
                case 92:
                    item = this.Item92;
                    break;
                case 93:
                    item = this.Item93;
                    break;
                case 94:
                    item = this.Item94;
                    break;
                case 95:
                    item = this.Item95;
                    break;
                case 96:
                    item = this.Item96;
                    break;
                case 97:
                    item = this.Item97;
                    break;
                case 98:
                    item = this.Item98;
                    break;
                case 99:
                    item = this.Item99;
                    break;
                // Three-digit numbers work the same way, since the switch compares integers rather
                // than text. GetItemResource(100) returns Item100, which was loaded from key
                // "Item_100", and 99 and 101 land on their own neighbouring fields.
                case 100:
                    item = this.Item100;
                    break;
                case 101:
                    item = this.Item101;
                    break;
                case 102:
                    item = this.Item102;
                    break;
                case 103:
                    item = this.Item103;
                    break;
                case 104:
                    item = this.Item104;
                    break;
                case 105:
                    item = this.Item105;
                    break;
                case 106:
                    item = this.Item106;
                    break;
                case 107:
                    item = this.Item107;
                    break;
                case 108:
                    item = this.Item108;
                    break;
                case 109:
                    item = this.Item109;
                    break;
                case 110:
                    item = this.Item110;
                    break;
                case 111:
                    item = this.Item111;
                    break;
                case 112:
                    item = this.Item112;
                    break;
                case 113:
                    item = this.Item113;
                    break;
                case 114:
                    item = this.Item114;
                    break;
                case 115:
                    item = this.Item115;
                    break;
                case 116:
                    item = this.Item116;
                    break;
                case 117:
                    item = this.Item117;
                    break;
                case 118:
                    item = this.Item118;
                    break;
                case 119:
                    item = this.Item119;
                    break;
                case 120:
                    item = this.Item120;
                    break;
                case 121:
                    item = this.Item121;
                    break;
                case 122:
                    item = this.Item122;
                    break;
                case 123:
                    item = this.Item123;
                    break;
                case 124:
                    item = this.Item124;
                    break;
                case 125:
                    item = this.Item125;
                    break;
                case 126:
                    item = this.Item126;
                    break;
                case 127:
                    item = this.Item127;
                    break;
                case 128:
                    item = this.Item128;
                    break;
                case 129:
                    item = this.Item129;
                    break;
                case 130:
                    item = this.Item130;
                    break;
                case 131:
                    item = this.Item131;
                    break;
                case 132:
                    item = this.Item132;
                    break;
                case 133:
                    item = this.Item133;
                    break;
                case 134:
                    item = this.Item134;
                    break;
                case 135:
                    item = this.Item135;
                    break;
                case 136:
                    item = this.Item136;
                    break;
                case 137:
                    item = this.Item137;
                    break;
                case 138:
                    item = this.Item138;
                    break;
                case 139:
                    item = this.Item139;
                    break;
                case 140:
                    item = this.Item140;
                    break;
                case 141:
                    item = this.Item141;
                    break;
                case 142:
                    item = this.Item142;
                    break;
                case 143:
                    item = this.Item143;
                    break;
                case 144:
                    item = this.Item144;
                    break;
                case 145:
                    item = this.Item145;
                    break;
                case 146:
                    item = this.Item146;
                    break;
                case 147:
                    item = this.Item147;
                    break;
                case 148:
                    item = this.Item148;
                    break;
                case 149:
                    item = this.Item149;
                    break;
                case 150:
                    item = this.Item150;
                    break;
                case 151:
                    item = this.Item151;
                    break;
                case 152:
                    item = this.Item152;
                    break;
                case 153:
                    item = this.Item153;
                    break;
                case 154:
                    item = this.Item154;
                    break;
                case 155:
                    item = this.Item155;
                    break;
                case 156:
                    item = this.Item156;
                    break;
                case 157:
                    item = this.Item157;
                    break;
                case 158:
                    item = this.Item158;
                    break;
                case 159:
                    item = this.Item159;
                    break;
                case 160:
                    item = this.Item160;
                    break;
                case 161:
                    item = this.Item161;
                    break;
                case 162:
                    item = this.Item162;
                    break;
                case 163:
                    item = this.Item163;
                    break;
                case 164:
                    item = this.Item164;
                    break;
                case 165:
                    item = this.Item165;
                    break;
                case 166:
                    item = this.Item166;
                    break;
                case 167:
                    item = this.Item167;
                    break;
                case 168:
                    item = this.Item168;
                    break;
                case 169:
                    item = this.Item169;
                    break;
                case 170:
                    item = this.Item170;
                    break;
                case 171:
                    item = this.Item171;
                    break;
                case 172:
                    item = this.Item172;
                    break;
                case 173:
                    item = this.Item173;
                    break;
                case 174:
                    item = this.Item174;
                    break;
                case 175:
                    item = this.Item175;
                    break;
                case 176:
                    item = this.Item176;
                    break;
                case 177:
                    item = this.Item177;
                    break;
                case 178:
                    item = this.Item178;
                    break;
                case 179:
                    item = this.Item179;
                    break;
                case 180:
                    item = this.Item180;
                    break;
                case 181:
                    item = this.Item181;
                    break;
                case 182:
                    item = this.Item182;
                    break;
                case 183:
                    item = this.Item183;
                    break;
                case 184:
                    item = this.Item184;
                    break;
                case 185:
                    item = this.Item185;
                    break;
                case 186:
                    item = this.Item186;
                    break;
                case 187:
                    item = this.Item187;
                    break;
                case 188:
                    item = this.Item188;
                    break;
                case 189:
                    item = this.Item189;
                    break;
                case 190:
                    item = this.Item190;
                    break;
                case 191:
                    item = this.Item191;
                    break;
                case 192:
                    item = this.Item192;
                    break;
                case 193:
                    item = this.Item193;
                    break;
                // Case 194 is the upper bound. GetItemResource(194) returns Item194, while
                // GetItemResource(195) matches no case and returns the initial null.
                case 194:
                    item = this.Item194;
                    break;
            }

            // Returns the string this copy holds for the number. That is null when the number has
            // no case, when the value was never built with the bool constructor, or when the
            // resource call gave null for that key. Because .NET strings cannot be changed in
            // place, a caller receiving the label cannot alter the stored text through it. Only
            // assigning the public field changes what later calls return.
            return item;
        }

    }
}
