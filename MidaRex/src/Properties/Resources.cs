/*
 * Gives the rest of the program typed, read-only access to the strings, one icon and one bitmap
 * held in the assembly's embedded resources, so callers use a property name instead of a key
 * literal. Every property goes through one ResourceManager that is created on first use. Each
 * property asks that manager for its own key under the culture stored in a shared static field.
 * While that field is null, the manager uses each calling thread's CurrentUICulture and falls back
 * through parent cultures to the neutral resources. Only the manager is cached here, and a culture
 * assigned through Culture applies to lookups made after the assignment.
 */
namespace MidaRex.Properties {
    /// <summary>
    ///   強類型のリソース クラスです。文字列を検索する等のために使用します。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Holds the one ResourceManager used by every property below. It stays null until
        /// ResourceManager is first read and nothing in the class resets it, so the base name and
        /// assembly chosen on that first read serve for the rest of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every lookup. It starts null, and a null culture makes ResourceManager
        /// use the calling thread's CurrentUICulture, so two threads with different UI cultures can
        /// read different text from the same property. Because the field is static, any value
        /// assigned here replaces that per-thread choice for all threads at once.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is empty and the class keeps no instance state. Every member is static,
        /// so an instance offers nothing the type name does not, and the attribute only silences
        /// the analysis rule about uncalled private code.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Creates the manager the first time it is needed, so no resource work happens until
            // some property is read. Every later read returns the cached instance at once.
            get {
                // ReferenceEquals compares identity directly, so no equality operator defined on
                // ResourceManager takes part in the test. The branch runs only while the field is
                // still unset.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the manifest name of the embedded neutral
                    // .resources file, which comes from the root namespace, folder and file name.
                    // If any of these changes and this string does not, string lookups throw
                    // MissingManifestResourceException. Passing this class's own assembly makes
                    // the manager read neutral values from it and look for satellite assemblies in
                    // culture-named subfolders beside it.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MidaRex.Properties.Resources", typeof(Resources).Assembly);
                    // The manager is fully constructed in a local before it is stored, so the
                    // field goes straight from null to a usable instance.
                    resourceMan = temp;
                }
                // Returns the same instance after the first call, which lets the manager keep the
                // resource sets it has loaded for each culture between property reads.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドし、すべての
        ///   リソース参照に対してこのサブクラスを明示的に使用する強類型のリソース クラスです。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Reports only what was last assigned. A null result means lookups follow the
                // current thread's UI culture, not that no culture is in effect.
                return resourceCulture;
            }
            set {
                // An assignment redirects every later lookup on every thread, and null restores
                // the per-thread CurrentUICulture. Strings already copied into controls keep the
                // old language until they are read again. The value is not checked, so a culture
                // without its own satellite falls back. For example, ja-JP tries ja-JP, then ja,
                // then the neutral resources, and the first one holding the key supplies the text.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every string property below follows one pattern: it passes its own key literal and the
        /// shared culture to ResourceManager.GetString and returns the result unchanged. Only that
        /// literal links the property to the key. Renaming the property keeps the lookup working,
        /// but editing the literal without renaming the resource entry breaks it.
        /// </summary>
        internal static string AddPrinter {
            get {
                // GetString returns null when no culture in the fallback chain holds this key. It
                // throws InvalidOperationException when the entry exists but is not a string, for
                // example after it has been changed into a file or image resource.
                return ResourceManager.GetString("AddPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key matching is case-sensitive because the manager's IgnoreCase is left at its default
        /// of false. An entry stored as addUserID would not be found, and this property would
        /// return null.
        /// </summary>
        internal static string AddUserID {
            get {
                return ResourceManager.GetString("AddUserID", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every read does a fresh lookup. The manager keeps its loaded resource sets, but this
        /// getter stores nothing, so code that reads it repeatedly in a loop can keep the value in
        /// a local.
        /// </summary>
        internal static string AllCheckedButton {
            get {
                return ResourceManager.GetString("AllCheckedButton", resourceCulture);
            }
        }
        
        /// <summary>
        /// If Culture changes while forms are open, controls that took this text earlier keep the
        /// old language. The new text appears only when the property is read again and assigned
        /// again.
        /// </summary>
        internal static string AllNonCheckedButton {
            get {
                return ResourceManager.GetString("AllNonCheckedButton", resourceCulture);
            }
        }
        
        /// <summary>
        /// A translation stored as an empty string comes back as "", not null. Only a key absent
        /// from every culture in the fallback chain produces null, so callers testing for null
        /// cannot detect a blank translation.
        /// </summary>
        internal static string ApplicationName {
            get {
                return ResourceManager.GetString("ApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys sharing the DefaultSetting prefix sit next to each other, but the grouping has
        /// no effect on behavior. Each getter is looked up on its own, independent of its
        /// neighbors.
        /// </summary>
        internal static string DefaultSettingButtonSave {
            get {
                return ResourceManager.GetString("DefaultSettingButtonSave", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this text is put on a Windows Forms menu item or button, an ampersand marks the next
        /// character as the access key, and a doubled ampersand shows a literal one. Each
        /// translation therefore has to keep or adjust any ampersands in the neutral value.
        /// </summary>
        internal static string DefaultSettingMenuChangeDefault {
            get {
                return ResourceManager.GetString("DefaultSettingMenuChangeDefault", resourceCulture);
            }
        }
        
        /// <summary>
        /// A satellite that lacks this one key does not make the lookup fail. The manager moves to
        /// the parent culture and then to the neutral resources, so a partly translated language
        /// shows neutral text for the entries it is missing.
        /// </summary>
        internal static string DefaultSettingMenuEdit {
            get {
                return ResourceManager.GetString("DefaultSettingMenuEdit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Neither this nor any other property has a setter. At runtime, the returned text changes
        /// only when Culture is assigned; the text itself changes only by editing the resource
        /// entries.
        /// </summary>
        internal static string DefaultSettingMenuFile {
            get {
                return ResourceManager.GetString("DefaultSettingMenuFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// An untranslated key never makes this getter throw. MissingManifestResourceException does
        /// occur when even the neutral resources cannot be found in the assembly, and that points
        /// to the base name used by the manager, not to this key.
        /// </summary>
        internal static string DefaultSettingMenuFileRead {
            get {
                return ResourceManager.GetString("DefaultSettingMenuFileRead", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DebuggerNonUserCode attribute on the class makes a debugger with Just My Code
        /// enabled step over this getter. To watch a lookup, break in the caller or turn that
        /// option off.
        /// </summary>
        internal static string DefaultSettingMenuFileSaveAs {
            get {
                return ResourceManager.GetString("DefaultSettingMenuFileSaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        /// The members are not ordered the way a menu shows them, so find an entry by its name
        /// rather than by where you expect it to sit.
        /// </summary>
        internal static string DefaultSettingMenuRestoreDefault {
            get {
                return ResourceManager.GetString("DefaultSettingMenuRestoreDefault", resourceCulture);
            }
        }
        
        internal static string DefaultSettingTitle {
            get {
                return ResourceManager.GetString("DefaultSettingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Delete keys, for group, printer and user ID, are separate lookups. A culture
        /// that translates some of them but not all shows its own language next to neutral text.
        /// </summary>
        internal static string DeleteGroup {
            get {
                return ResourceManager.GetString("DeleteGroup", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned value is an ordinary .NET string. If it is null, string concatenation
        /// treats it as empty, but calling an instance method on it, such as Trim, throws
        /// NullReferenceException.
        /// </summary>
        internal static string DeletePrinter {
            get {
                return ResourceManager.GetString("DeletePrinter", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is internal, so only code inside this assembly can read the text through
        /// it.
        /// </summary>
        internal static string DeleteUserID {
            get {
                return ResourceManager.GetString("DeleteUserID", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this value holds a composite-format placeholder such as {0} and is passed to
        /// string.Format, every culture's version must keep the same indexes. An index higher than
        /// the number of supplied arguments makes string.Format throw FormatException.
        /// </summary>
        internal static string ErrorCode {
            get {
                return ResourceManager.GetString("ErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The dpi keys differ only in the digits inside their names. A wrong digit in a literal
        /// quietly fetches another entry, or null, with no error at build time.
        /// </summary>
        internal static string Export1200600dpi {
            get {
                return ResourceManager.GetString("Export1200600dpi", resourceCulture);
            }
        }
        
        internal static string Export1200dpi {
            get {
                return ResourceManager.GetString("Export1200dpi", resourceCulture);
            }
        }
        
        internal static string Export2400600dpi {
            get {
                return ResourceManager.GetString("Export2400600dpi", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading one key does not load, change or check the text of any other key, so each dpi
        /// heading can be present or absent per culture on its own.
        /// </summary>
        internal static string Export300dpi {
            get {
                return ResourceManager.GetString("Export300dpi", resourceCulture);
            }
        }
        
        internal static string Export600dpi {
            get {
                return ResourceManager.GetString("Export600dpi", resourceCulture);
            }
        }
        
        /// <summary>
        /// This text changes with the culture, so anything that stores it as a heading carries
        /// different headings under different cultures. Matching such headings back to fields by
        /// their text only works within one culture.
        /// </summary>
        internal static string ExportAccountID {
            get {
                return ResourceManager.GetString("ExportAccountID", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is not validated. Its characters, length and any separators are
        /// whatever the resource entry holds for the selected culture.
        /// </summary>
        internal static string ExportAddress {
            get {
                return ResourceManager.GetString("ExportAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Belt, Drum_, Fuser and Toner_ keys are spread through the class rather than kept
        /// together. A change touching all of them has to find each one by name.
        /// </summary>
        internal static string ExportBelt {
            get {
                return ResourceManager.GetString("ExportBelt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Color and Mono keys come in pairs: ExportColor with ExportMono, and
        /// ExportColorScapPage with ExportMonoScanPage. Each is a separate lookup, so when only one
        /// of a pair is translated, two languages appear side by side.
        /// </summary>
        internal static string ExportColor {
            get {
                return ResourceManager.GetString("ExportColor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key text is exactly "ExportColorScapPage" and differs from the spelling of its
        /// counterpart ExportMonoScanPage. The resource entry must use the same spelling as this
        /// literal, and a search for "ColorScanPage" will not find this member.
        /// </summary>
        internal static string ExportColorScapPage {
            get {
                return ResourceManager.GetString("ExportColorScapPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example of fallback: with Culture null and a thread UI culture of fr-CA, this lookup
        /// tries fr-CA, then fr, then the neutral resources. It returns the first entry it finds
        /// named ExportCommunicationMode.
        /// </summary>
        internal static string ExportCommunicationMode {
            get {
                return ResourceManager.GetString("ExportCommunicationMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The manager loads a culture's resource set the first time that culture is needed. The
        /// first read under a new culture can therefore take longer than later reads, which use
        /// sets the manager already holds.
        /// </summary>
        internal static string ExportCommunicationPage {
            get {
                return ResourceManager.GetString("ExportCommunicationPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The whole stored string is returned, including any leading or trailing spaces. Nothing
        /// trims or normalizes it.
        /// </summary>
        internal static string ExportCommunicationTime {
            get {
                return ResourceManager.GetString("ExportCommunicationTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Culture only chooses the language of this heading text. Date and number formatting in
        /// .NET follows CurrentCulture, which this class never assigns.
        /// </summary>
        internal static string ExportDate {
            get {
                return ResourceManager.GetString("ExportDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every caller in the assembly shares one manager, so the same key under the same culture
        /// gives the same text, whichever form or thread first created the manager.
        /// </summary>
        internal static string ExportDestination {
            get {
                return ResourceManager.GetString("ExportDestination", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExportDetailedStatus and ExportStatus are separate keys, so editing one heading leaves
        /// the other as it was.
        /// </summary>
        internal static string ExportDetailedStatus {
            get {
                return ResourceManager.GetString("ExportDetailedStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// No escaping or quoting is applied to the returned text. Any file format it is written
        /// into has to handle separators or quotes in the translated text itself.
        /// </summary>
        internal static string ExportDocumentName {
            get {
                return ResourceManager.GetString("ExportDocumentName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four Drum_ keys differ only in their final letter: C, K, M and Y. Each must exist in
        /// the neutral resources for its property to return text.
        /// </summary>
        internal static string ExportDrum_C {
            get {
                return ResourceManager.GetString("ExportDrum_C", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore is part of the key, so a literal written "ExportDrumK" would miss this
        /// entry and return null.
        /// </summary>
        internal static string ExportDrum_K {
            get {
                return ResourceManager.GetString("ExportDrum_K", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter holds its own literal. A new property copied from one of these four needs
        /// both its name and its literal changed, or it silently returns the old heading.
        /// </summary>
        internal static string ExportDrum_M {
            get {
                return ResourceManager.GetString("ExportDrum_M", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Drum_ and Toner_ families use the same four suffixes, but each key is looked up
        /// separately. A heading added to one family does not appear in the other.
        /// </summary>
        internal static string ExportDrum_Y {
            get {
                return ResourceManager.GetString("ExportDrum_Y", resourceCulture);
            }
        }
        
        /// <summary>
        /// If one satellite culture holds this key with a non-string value, the getter throws
        /// InvalidOperationException under that culture alone. The lookup does not move on to the
        /// neutral text once it has found an entry that is not a string.
        /// </summary>
        internal static string ExportDuplex {
            get {
                return ResourceManager.GetString("ExportDuplex", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExportEndTime, ExportProcessEndTime and ExportStartTime are not linked by their shared
        /// word endings. Each is resolved by its own full key.
        /// </summary>
        internal static string ExportEndTime {
            get {
                return ResourceManager.GetString("ExportEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// This heading and the chart title ReportGraphTitle_Fee are different keys, so changing
        /// one translation does not change the other.
        /// </summary>
        internal static string ExportFees {
            get {
                return ResourceManager.GetString("ExportFees", resourceCulture);
            }
        }
        
        /// <summary>
        /// When the neutral resources exist, an unknown key walks the whole fallback chain and then
        /// returns null without an exception. A misspelled literal therefore shows up only as
        /// missing text at runtime.
        /// </summary>
        internal static string ExportFunction {
            get {
                return ResourceManager.GetString("ExportFunction", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does no formatting of its own. A caller that needs the text in another letter
        /// case, or with added punctuation, has to transform the returned string.
        /// </summary>
        internal static string ExportFuser {
            get {
                return ResourceManager.GetString("ExportFuser", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another culture's value may be longer or shorter than the neutral one, so a layout or
        /// fixed width sized for one language may not fit after Culture changes.
        /// </summary>
        internal static string ExportHostName {
            get {
                return ResourceManager.GetString("ExportHostName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in uppercase ID, as AddUserID and RootUserID do. Because lookups are
        /// case-sensitive, an entry spelled with Id would not be found.
        /// </summary>
        internal static string ExportJobID {
            get {
                return ResourceManager.GetString("ExportJobID", resourceCulture);
            }
        }
        
        internal static string ExportLogAcquireTime {
            get {
                return ResourceManager.GetString("ExportLogAcquireTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// "No" here is part of this one key. This entry has no link to the standalone No key
        /// further down, which is looked up separately.
        /// </summary>
        internal static string ExportLogNo {
            get {
                return ResourceManager.GetString("ExportLogNo", resourceCulture);
            }
        }
        
        internal static string ExportMediaType {
            get {
                return ResourceManager.GetString("ExportMediaType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter attaches no unit. If the heading needs one, it has to be part of the stored
        /// text in every culture.
        /// </summary>
        internal static string ExportMediaWeight {
            get {
                return ResourceManager.GetString("ExportMediaWeight", resourceCulture);
            }
        }
        
        internal static string ExportMono {
            get {
                return ResourceManager.GetString("ExportMono", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and its Color counterpart use the same language only if Culture does not
        /// change between the two reads. Read across a Culture assignment, they can return
        /// different languages.
        /// </summary>
        internal static string ExportMonoScanPage {
            get {
                return ResourceManager.GetString("ExportMonoScanPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Feeder and Tray forms of MultiPurpose are distinct keys. Wherever both names appear,
        /// both entries are needed.
        /// </summary>
        internal static string ExportMultiPurposeFeeder {
            get {
                return ResourceManager.GetString("ExportMultiPurposeFeeder", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has no number and is separate from the numbered ExportTray1 to ExportTray5
        /// further down.
        /// </summary>
        internal static string ExportMultiPurposeTray {
            get {
                return ResourceManager.GetString("ExportMultiPurposeTray", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is "ExportNup" with exactly this capitalization. A literal written as ExportNUp
        /// or ExportNUP would return null.
        /// </summary>
        internal static string ExportNup {
            get {
                return ResourceManager.GetString("ExportNup", resourceCulture);
            }
        }
        
        internal static string ExportPages {
            get {
                return ResourceManager.GetString("ExportPages", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExportPaperSize and ExportScanPageSize are different keys, even though both end in Size.
        /// </summary>
        internal static string ExportPaperSize {
            get {
                return ResourceManager.GetString("ExportPaperSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrinterNameInputPortLabel, further down, is a different key, and the two can hold
        /// different text for the same culture.
        /// </summary>
        internal static string ExportPort {
            get {
                return ResourceManager.GetString("ExportPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// This heading and the PrinterGroup, RootPrinter and RootAllPrinter keys are all separate
        /// entries. Sharing a word in their names does not make them share text.
        /// </summary>
        internal static string ExportPrinter {
            get {
                return ResourceManager.GetString("ExportPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrintingOfflineTime and ProcessingOfflineTime differ by one word inside the key. A
        /// literal with the wrong word fetches the other heading instead of failing.
        /// </summary>
        internal static string ExportPrintingOfflineTime {
            get {
                return ResourceManager.GetString("ExportPrintingOfflineTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are three start-time keys: ExportPrintStartTime, ExportProcessStartTime and
        /// ExportStartTime. Fallback runs only across cultures, never across keys, so none of them
        /// stands in for another that is missing.
        /// </summary>
        internal static string ExportPrintStartTime {
            get {
                return ResourceManager.GetString("ExportPrintStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and ExportProcessStartTime are paired by name only. Either one can be present
        /// in a satellite while the other falls back to the neutral text.
        /// </summary>
        internal static string ExportProcessEndTime {
            get {
                return ResourceManager.GetString("ExportProcessEndTime", resourceCulture);
            }
        }
        
        internal static string ExportProcessingOfflineTime {
            get {
                return ResourceManager.GetString("ExportProcessingOfflineTime", resourceCulture);
            }
        }
        
        internal static string ExportProcessStartTime {
            get {
                return ResourceManager.GetString("ExportProcessStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key joins three parts, ScanPage, Print and Status. ExportStatus and
        /// ExportDetailedStatus are different entries.
        /// </summary>
        internal static string ExportScanPagePrintStatus {
            get {
                return ResourceManager.GetString("ExportScanPagePrintStatus", resourceCulture);
            }
        }
        
        internal static string ExportScanPageSize {
            get {
                return ResourceManager.GetString("ExportScanPageSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExportService and ExportServiceCode share a prefix, but they are separate entries.
        /// GetString compares whole names, so the shorter key never matches the longer one.
        /// </summary>
        internal static string ExportService {
            get {
                return ResourceManager.GetString("ExportService", resourceCulture);
            }
        }
        
        internal static string ExportServiceCode {
            get {
                return ResourceManager.GetString("ExportServiceCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExportPages, ExportSheets and ExportTotalSheets are three separate headings, and the
        /// class does not relate their values to one another.
        /// </summary>
        internal static string ExportSheets {
            get {
                return ResourceManager.GetString("ExportSheets", resourceCulture);
            }
        }
        
        internal static string ExportStaple {
            get {
                return ResourceManager.GetString("ExportStaple", resourceCulture);
            }
        }
        
        internal static string ExportStartTime {
            get {
                return ResourceManager.GetString("ExportStartTime", resourceCulture);
            }
        }
        
        internal static string ExportStatus {
            get {
                return ResourceManager.GetString("ExportStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Toner_ keys use the same four suffixes as the Drum_ keys. A culture that translates
        /// the Drum_ headings but not these shows the neutral text here, because each key falls
        /// back on its own.
        /// </summary>
        internal static string ExportToner_C {
            get {
                return ResourceManager.GetString("ExportToner_C", resourceCulture);
            }
        }
        
        internal static string ExportToner_K {
            get {
                return ResourceManager.GetString("ExportToner_K", resourceCulture);
            }
        }
        
        internal static string ExportToner_M {
            get {
                return ResourceManager.GetString("ExportToner_M", resourceCulture);
            }
        }
        
        /// <summary>
        /// No property covers a fifth Toner_ suffix. A heading for another variant needs both a
        /// resource entry and a getter with a matching literal.
        /// </summary>
        internal static string ExportToner_Y {
            get {
                return ResourceManager.GetString("ExportToner_Y", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is not the same entry as Total or TotalBy, which are looked up separately
        /// further down.
        /// </summary>
        internal static string ExportTotalSheets {
            get {
                return ResourceManager.GetString("ExportTotalSheets", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tray headings are fixed at five numbered keys, Tray1 to Tray5. No getter builds the
        /// key from a number, so a sixth tray heading needs a new entry and a new property.
        /// </summary>
        internal static string ExportTray1 {
            get {
                return ResourceManager.GetString("ExportTray1", resourceCulture);
            }
        }
        
        internal static string ExportTray2 {
            get {
                return ResourceManager.GetString("ExportTray2", resourceCulture);
            }
        }
        
        internal static string ExportTray3 {
            get {
                return ResourceManager.GetString("ExportTray3", resourceCulture);
            }
        }
        
        internal static string ExportTray4 {
            get {
                return ResourceManager.GetString("ExportTray4", resourceCulture);
            }
        }
        
        internal static string ExportTray5 {
            get {
                return ResourceManager.GetString("ExportTray5", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExportUser, AddUserID, DeleteUserID and RootUserID each have their own entry, and the
        /// shared word does not link their values.
        /// </summary>
        internal static string ExportUser {
            get {
                return ResourceManager.GetString("ExportUser", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is all capitals with an underscore, unlike most keys here. The literal has to
        /// keep that exact form, because a case-sensitive lookup would not match Extension_Name.
        /// </summary>
        internal static string EXTENSION_NAME {
            get {
                return ResourceManager.GetString("EXTENSION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this text is used as a file name, Windows does not allow the characters \ / : * ? "
        /// &lt; &gt; | in it. The getter does no checking, so every culture's value must avoid
        /// them.
        /// </summary>
        internal static string FileNameDefault {
            get {
                return ResourceManager.GetString("FileNameDefault", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly FILLTER_PDF, with two L's, while its neighbors read FILTER_.
        /// The resource entry has to use the same spelling, and a search for FILTER_ will not find
        /// this member.
        /// </summary>
        internal static string FILLTER_PDF {
            get {
                return ResourceManager.GetString("FILLTER_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        /// A value assigned to a Windows Forms FileDialog.Filter must consist of
        /// description|pattern pairs separated by '|', and FileDialog throws ArgumentException if
        /// it does not. Translations must keep the pipes and patterns and change only the
        /// descriptions.
        /// </summary>
        internal static string FILTER_CONF {
            get {
                return ResourceManager.GetString("FILTER_CONF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: a value of the form Text (*.csv)|*.csv has one pair. Removing the pipe in a
        /// translation leaves an odd number of parts, and the Filter setter rejects the whole
        /// string.
        /// </summary>
        internal static string FILTER_CSV {
            get {
                return ResourceManager.GetString("FILTER_CSV", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _0 and _1 suffixes form a pair, and there is no getter for _2. Any caller choosing
        /// between these by number has to stay within 0 and 1.
        /// </summary>
        internal static string GroupTitle_0 {
            get {
                return ResourceManager.GetString("GroupTitle_0", resourceCulture);
            }
        }
        
        internal static string GroupTitle_1 {
            get {
                return ResourceManager.GetString("GroupTitle_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Item_ series starts at 1 with no Item_0. Because members are not in numeric order,
        /// Item_10 and Item_100 to Item_109 come before Item_11, so look up a number by its full
        /// name.
        /// </summary>
        internal static string Item_1 {
            get {
                return ResourceManager.GetString("Item_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each numbered getter is independent. Reading Item_10 does not load or check Item_1 or
        /// Item_100, and a number that is missing returns null without affecting its neighbors.
        /// </summary>
        internal static string Item_10 {
            get {
                return ResourceManager.GetString("Item_10", resourceCulture);
            }
        }
        
        /// <summary>
        /// The number in the property name and the number in the literal must match. A getter whose
        /// literal names a different number returns that other item's text with no warning.
        /// </summary>
        internal static string Item_100 {
            get {
                return ResourceManager.GetString("Item_100", resourceCulture);
            }
        }
        
        internal static string Item_101 {
            get {
                return ResourceManager.GetString("Item_101", resourceCulture);
            }
        }
        
        internal static string Item_102 {
            get {
                return ResourceManager.GetString("Item_102", resourceCulture);
            }
        }
        
        internal static string Item_103 {
            get {
                return ResourceManager.GetString("Item_103", resourceCulture);
            }
        }
        
        internal static string Item_104 {
            get {
                return ResourceManager.GetString("Item_104", resourceCulture);
            }
        }
        
        internal static string Item_105 {
            get {
                return ResourceManager.GetString("Item_105", resourceCulture);
            }
        }
        
        internal static string Item_106 {
            get {
                return ResourceManager.GetString("Item_106", resourceCulture);
            }
        }
        
        internal static string Item_107 {
            get {
                return ResourceManager.GetString("Item_107", resourceCulture);
            }
        }
        
        internal static string Item_108 {
            get {
                return ResourceManager.GetString("Item_108", resourceCulture);
            }
        }
        
        internal static string Item_109 {
            get {
                return ResourceManager.GetString("Item_109", resourceCulture);
            }
        }
        
        /// <summary>
        /// Item_11 comes after the whole Item_10x run. When searching for an entry, search for its
        /// exact name.
        /// </summary>
        internal static string Item_11 {
            get {
                return ResourceManager.GetString("Item_11", resourceCulture);
            }
        }
        
        internal static string Item_110 {
            get {
                return ResourceManager.GetString("Item_110", resourceCulture);
            }
        }
        
        internal static string Item_111 {
            get {
                return ResourceManager.GetString("Item_111", resourceCulture);
            }
        }
        
        internal static string Item_112 {
            get {
                return ResourceManager.GetString("Item_112", resourceCulture);
            }
        }
        
        internal static string Item_113 {
            get {
                return ResourceManager.GetString("Item_113", resourceCulture);
            }
        }
        
        internal static string Item_114 {
            get {
                return ResourceManager.GetString("Item_114", resourceCulture);
            }
        }
        
        internal static string Item_115 {
            get {
                return ResourceManager.GetString("Item_115", resourceCulture);
            }
        }
        
        internal static string Item_116 {
            get {
                return ResourceManager.GetString("Item_116", resourceCulture);
            }
        }
        
        internal static string Item_117 {
            get {
                return ResourceManager.GetString("Item_117", resourceCulture);
            }
        }
        
        internal static string Item_118 {
            get {
                return ResourceManager.GetString("Item_118", resourceCulture);
            }
        }
        
        internal static string Item_119 {
            get {
                return ResourceManager.GetString("Item_119", resourceCulture);
            }
        }
        
        internal static string Item_12 {
            get {
                return ResourceManager.GetString("Item_12", resourceCulture);
            }
        }
        
        internal static string Item_120 {
            get {
                return ResourceManager.GetString("Item_120", resourceCulture);
            }
        }
        
        internal static string Item_121 {
            get {
                return ResourceManager.GetString("Item_121", resourceCulture);
            }
        }
        
        internal static string Item_122 {
            get {
                return ResourceManager.GetString("Item_122", resourceCulture);
            }
        }
        
        internal static string Item_123 {
            get {
                return ResourceManager.GetString("Item_123", resourceCulture);
            }
        }
        
        internal static string Item_124 {
            get {
                return ResourceManager.GetString("Item_124", resourceCulture);
            }
        }
        
        internal static string Item_125 {
            get {
                return ResourceManager.GetString("Item_125", resourceCulture);
            }
        }
        
        internal static string Item_126 {
            get {
                return ResourceManager.GetString("Item_126", resourceCulture);
            }
        }
        
        internal static string Item_127 {
            get {
                return ResourceManager.GetString("Item_127", resourceCulture);
            }
        }
        
        internal static string Item_128 {
            get {
                return ResourceManager.GetString("Item_128", resourceCulture);
            }
        }
        
        internal static string Item_129 {
            get {
                return ResourceManager.GetString("Item_129", resourceCulture);
            }
        }
        
        internal static string Item_13 {
            get {
                return ResourceManager.GetString("Item_13", resourceCulture);
            }
        }
        
        internal static string Item_130 {
            get {
                return ResourceManager.GetString("Item_130", resourceCulture);
            }
        }
        
        internal static string Item_131 {
            get {
                return ResourceManager.GetString("Item_131", resourceCulture);
            }
        }
        
        internal static string Item_132 {
            get {
                return ResourceManager.GetString("Item_132", resourceCulture);
            }
        }
        
        internal static string Item_133 {
            get {
                return ResourceManager.GetString("Item_133", resourceCulture);
            }
        }
        
        internal static string Item_134 {
            get {
                return ResourceManager.GetString("Item_134", resourceCulture);
            }
        }
        
        internal static string Item_135 {
            get {
                return ResourceManager.GetString("Item_135", resourceCulture);
            }
        }
        
        internal static string Item_136 {
            get {
                return ResourceManager.GetString("Item_136", resourceCulture);
            }
        }
        
        internal static string Item_137 {
            get {
                return ResourceManager.GetString("Item_137", resourceCulture);
            }
        }
        
        internal static string Item_138 {
            get {
                return ResourceManager.GetString("Item_138", resourceCulture);
            }
        }
        
        internal static string Item_139 {
            get {
                return ResourceManager.GetString("Item_139", resourceCulture);
            }
        }
        
        internal static string Item_14 {
            get {
                return ResourceManager.GetString("Item_14", resourceCulture);
            }
        }
        
        internal static string Item_140 {
            get {
                return ResourceManager.GetString("Item_140", resourceCulture);
            }
        }
        
        internal static string Item_141 {
            get {
                return ResourceManager.GetString("Item_141", resourceCulture);
            }
        }
        
        internal static string Item_142 {
            get {
                return ResourceManager.GetString("Item_142", resourceCulture);
            }
        }
        
        internal static string Item_143 {
            get {
                return ResourceManager.GetString("Item_143", resourceCulture);
            }
        }
        
        internal static string Item_144 {
            get {
                return ResourceManager.GetString("Item_144", resourceCulture);
            }
        }
        
        internal static string Item_145 {
            get {
                return ResourceManager.GetString("Item_145", resourceCulture);
            }
        }
        
        internal static string Item_146 {
            get {
                return ResourceManager.GetString("Item_146", resourceCulture);
            }
        }
        
        internal static string Item_147 {
            get {
                return ResourceManager.GetString("Item_147", resourceCulture);
            }
        }
        
        internal static string Item_148 {
            get {
                return ResourceManager.GetString("Item_148", resourceCulture);
            }
        }
        
        internal static string Item_149 {
            get {
                return ResourceManager.GetString("Item_149", resourceCulture);
            }
        }
        
        internal static string Item_15 {
            get {
                return ResourceManager.GetString("Item_15", resourceCulture);
            }
        }
        
        internal static string Item_150 {
            get {
                return ResourceManager.GetString("Item_150", resourceCulture);
            }
        }
        
        internal static string Item_151 {
            get {
                return ResourceManager.GetString("Item_151", resourceCulture);
            }
        }
        
        internal static string Item_152 {
            get {
                return ResourceManager.GetString("Item_152", resourceCulture);
            }
        }
        
        internal static string Item_153 {
            get {
                return ResourceManager.GetString("Item_153", resourceCulture);
            }
        }
        
        internal static string Item_154 {
            get {
                return ResourceManager.GetString("Item_154", resourceCulture);
            }
        }
        
        internal static string Item_155 {
            get {
                return ResourceManager.GetString("Item_155", resourceCulture);
            }
        }
        
        internal static string Item_156 {
            get {
                return ResourceManager.GetString("Item_156", resourceCulture);
            }
        }
        
        internal static string Item_157 {
            get {
                return ResourceManager.GetString("Item_157", resourceCulture);
            }
        }
        
        internal static string Item_158 {
            get {
                return ResourceManager.GetString("Item_158", resourceCulture);
            }
        }
        
        internal static string Item_159 {
            get {
                return ResourceManager.GetString("Item_159", resourceCulture);
            }
        }
        
        internal static string Item_16 {
            get {
                return ResourceManager.GetString("Item_16", resourceCulture);
            }
        }
        
        internal static string Item_160 {
            get {
                return ResourceManager.GetString("Item_160", resourceCulture);
            }
        }
        
        internal static string Item_161 {
            get {
                return ResourceManager.GetString("Item_161", resourceCulture);
            }
        }
        
        internal static string Item_162 {
            get {
                return ResourceManager.GetString("Item_162", resourceCulture);
            }
        }
        
        internal static string Item_163 {
            get {
                return ResourceManager.GetString("Item_163", resourceCulture);
            }
        }
        
        internal static string Item_164 {
            get {
                return ResourceManager.GetString("Item_164", resourceCulture);
            }
        }
        
        internal static string Item_165 {
            get {
                return ResourceManager.GetString("Item_165", resourceCulture);
            }
        }
        
        internal static string Item_166 {
            get {
                return ResourceManager.GetString("Item_166", resourceCulture);
            }
        }
        
        internal static string Item_167 {
            get {
                return ResourceManager.GetString("Item_167", resourceCulture);
            }
        }
        
        internal static string Item_168 {
            get {
                return ResourceManager.GetString("Item_168", resourceCulture);
            }
        }
        
        internal static string Item_169 {
            get {
                return ResourceManager.GetString("Item_169", resourceCulture);
            }
        }
        
        internal static string Item_17 {
            get {
                return ResourceManager.GetString("Item_17", resourceCulture);
            }
        }
        
        internal static string Item_170 {
            get {
                return ResourceManager.GetString("Item_170", resourceCulture);
            }
        }
        
        internal static string Item_171 {
            get {
                return ResourceManager.GetString("Item_171", resourceCulture);
            }
        }
        
        internal static string Item_172 {
            get {
                return ResourceManager.GetString("Item_172", resourceCulture);
            }
        }
        
        internal static string Item_173 {
            get {
                return ResourceManager.GetString("Item_173", resourceCulture);
            }
        }
        
        internal static string Item_174 {
            get {
                return ResourceManager.GetString("Item_174", resourceCulture);
            }
        }
        
        internal static string Item_175 {
            get {
                return ResourceManager.GetString("Item_175", resourceCulture);
            }
        }
        
        internal static string Item_176 {
            get {
                return ResourceManager.GetString("Item_176", resourceCulture);
            }
        }
        
        internal static string Item_177 {
            get {
                return ResourceManager.GetString("Item_177", resourceCulture);
            }
        }
        
        internal static string Item_178 {
            get {
                return ResourceManager.GetString("Item_178", resourceCulture);
            }
        }
        
        internal static string Item_179 {
            get {
                return ResourceManager.GetString("Item_179", resourceCulture);
            }
        }
        
        internal static string Item_18 {
            get {
                return ResourceManager.GetString("Item_18", resourceCulture);
            }
        }
        
        internal static string Item_180 {
            get {
                return ResourceManager.GetString("Item_180", resourceCulture);
            }
        }
        
        internal static string Item_181 {
            get {
                return ResourceManager.GetString("Item_181", resourceCulture);
            }
        }
        
        internal static string Item_182 {
            get {
                return ResourceManager.GetString("Item_182", resourceCulture);
            }
        }
        
        internal static string Item_183 {
            get {
                return ResourceManager.GetString("Item_183", resourceCulture);
            }
        }
        
        internal static string Item_184 {
            get {
                return ResourceManager.GetString("Item_184", resourceCulture);
            }
        }
        
        internal static string Item_185 {
            get {
                return ResourceManager.GetString("Item_185", resourceCulture);
            }
        }
        
        internal static string Item_186 {
            get {
                return ResourceManager.GetString("Item_186", resourceCulture);
            }
        }
        
        internal static string Item_187 {
            get {
                return ResourceManager.GetString("Item_187", resourceCulture);
            }
        }
        
        internal static string Item_188 {
            get {
                return ResourceManager.GetString("Item_188", resourceCulture);
            }
        }
        
        internal static string Item_189 {
            get {
                return ResourceManager.GetString("Item_189", resourceCulture);
            }
        }
        
        internal static string Item_19 {
            get {
                return ResourceManager.GetString("Item_19", resourceCulture);
            }
        }
        
        internal static string Item_190 {
            get {
                return ResourceManager.GetString("Item_190", resourceCulture);
            }
        }
        
        internal static string Item_191 {
            get {
                return ResourceManager.GetString("Item_191", resourceCulture);
            }
        }
        
        internal static string Item_192 {
            get {
                return ResourceManager.GetString("Item_192", resourceCulture);
            }
        }
        
        internal static string Item_193 {
            get {
                return ResourceManager.GetString("Item_193", resourceCulture);
            }
        }
        
        internal static string Item_194 {
            get {
                return ResourceManager.GetString("Item_194", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the highest Item_ number with a getter. Item_2 follows it, not Item_196, because
        /// the members do not run in numeric order.
        /// </summary>
        internal static string Item_195 {
            get {
                return ResourceManager.GetString("Item_195", resourceCulture);
            }
        }
        
        /// <summary>
        /// Item_2 sits after the entire 1xx run, and Item_20 to Item_29 come after it.
        /// </summary>
        internal static string Item_2 {
            get {
                return ResourceManager.GetString("Item_2", resourceCulture);
            }
        }
        
        internal static string Item_20 {
            get {
                return ResourceManager.GetString("Item_20", resourceCulture);
            }
        }
        
        internal static string Item_21 {
            get {
                return ResourceManager.GetString("Item_21", resourceCulture);
            }
        }
        
        internal static string Item_22 {
            get {
                return ResourceManager.GetString("Item_22", resourceCulture);
            }
        }
        
        internal static string Item_23 {
            get {
                return ResourceManager.GetString("Item_23", resourceCulture);
            }
        }
        
        internal static string Item_24 {
            get {
                return ResourceManager.GetString("Item_24", resourceCulture);
            }
        }
        
        internal static string Item_25 {
            get {
                return ResourceManager.GetString("Item_25", resourceCulture);
            }
        }
        
        internal static string Item_26 {
            get {
                return ResourceManager.GetString("Item_26", resourceCulture);
            }
        }
        
        internal static string Item_27 {
            get {
                return ResourceManager.GetString("Item_27", resourceCulture);
            }
        }
        
        internal static string Item_28 {
            get {
                return ResourceManager.GetString("Item_28", resourceCulture);
            }
        }
        
        internal static string Item_29 {
            get {
                return ResourceManager.GetString("Item_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbered getters take no parameters, so text is chosen by naming a property.
        /// Choosing an item from an integer at runtime needs ResourceManager.GetString with a
        /// composed key.
        /// </summary>
        internal static string Item_3 {
            get {
                return ResourceManager.GetString("Item_3", resourceCulture);
            }
        }
        
        internal static string Item_30 {
            get {
                return ResourceManager.GetString("Item_30", resourceCulture);
            }
        }
        
        internal static string Item_31 {
            get {
                return ResourceManager.GetString("Item_31", resourceCulture);
            }
        }
        
        internal static string Item_32 {
            get {
                return ResourceManager.GetString("Item_32", resourceCulture);
            }
        }
        
        internal static string Item_33 {
            get {
                return ResourceManager.GetString("Item_33", resourceCulture);
            }
        }
        
        internal static string Item_34 {
            get {
                return ResourceManager.GetString("Item_34", resourceCulture);
            }
        }
        
        internal static string Item_35 {
            get {
                return ResourceManager.GetString("Item_35", resourceCulture);
            }
        }
        
        internal static string Item_36 {
            get {
                return ResourceManager.GetString("Item_36", resourceCulture);
            }
        }
        
        internal static string Item_37 {
            get {
                return ResourceManager.GetString("Item_37", resourceCulture);
            }
        }
        
        internal static string Item_38 {
            get {
                return ResourceManager.GetString("Item_38", resourceCulture);
            }
        }
        
        internal static string Item_39 {
            get {
                return ResourceManager.GetString("Item_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Example: "Item_" + 4 passed to ResourceManager.GetString together with Culture reaches
        /// the same entry as this getter. A composed key is checked only at runtime, so a wrong
        /// number returns null instead of failing to build.
        /// </summary>
        internal static string Item_4 {
            get {
                return ResourceManager.GetString("Item_4", resourceCulture);
            }
        }
        
        internal static string Item_40 {
            get {
                return ResourceManager.GetString("Item_40", resourceCulture);
            }
        }
        
        internal static string Item_41 {
            get {
                return ResourceManager.GetString("Item_41", resourceCulture);
            }
        }
        
        internal static string Item_42 {
            get {
                return ResourceManager.GetString("Item_42", resourceCulture);
            }
        }
        
        internal static string Item_43 {
            get {
                return ResourceManager.GetString("Item_43", resourceCulture);
            }
        }
        
        internal static string Item_44 {
            get {
                return ResourceManager.GetString("Item_44", resourceCulture);
            }
        }
        
        internal static string Item_45 {
            get {
                return ResourceManager.GetString("Item_45", resourceCulture);
            }
        }
        
        internal static string Item_46 {
            get {
                return ResourceManager.GetString("Item_46", resourceCulture);
            }
        }
        
        internal static string Item_47 {
            get {
                return ResourceManager.GetString("Item_47", resourceCulture);
            }
        }
        
        internal static string Item_48 {
            get {
                return ResourceManager.GetString("Item_48", resourceCulture);
            }
        }
        
        internal static string Item_49 {
            get {
                return ResourceManager.GetString("Item_49", resourceCulture);
            }
        }
        
        internal static string Item_5 {
            get {
                return ResourceManager.GetString("Item_5", resourceCulture);
            }
        }
        
        internal static string Item_50 {
            get {
                return ResourceManager.GetString("Item_50", resourceCulture);
            }
        }
        
        internal static string Item_51 {
            get {
                return ResourceManager.GetString("Item_51", resourceCulture);
            }
        }
        
        internal static string Item_52 {
            get {
                return ResourceManager.GetString("Item_52", resourceCulture);
            }
        }
        
        internal static string Item_53 {
            get {
                return ResourceManager.GetString("Item_53", resourceCulture);
            }
        }
        
        internal static string Item_54 {
            get {
                return ResourceManager.GetString("Item_54", resourceCulture);
            }
        }
        
        internal static string Item_55 {
            get {
                return ResourceManager.GetString("Item_55", resourceCulture);
            }
        }
        
        internal static string Item_56 {
            get {
                return ResourceManager.GetString("Item_56", resourceCulture);
            }
        }
        
        internal static string Item_57 {
            get {
                return ResourceManager.GetString("Item_57", resourceCulture);
            }
        }
        
        internal static string Item_58 {
            get {
                return ResourceManager.GetString("Item_58", resourceCulture);
            }
        }
        
        internal static string Item_59 {
            get {
                return ResourceManager.GetString("Item_59", resourceCulture);
            }
        }
        
        internal static string Item_6 {
            get {
                return ResourceManager.GetString("Item_6", resourceCulture);
            }
        }
        
        internal static string Item_60 {
            get {
                return ResourceManager.GetString("Item_60", resourceCulture);
            }
        }
        
        internal static string Item_61 {
            get {
                return ResourceManager.GetString("Item_61", resourceCulture);
            }
        }
        
        internal static string Item_62 {
            get {
                return ResourceManager.GetString("Item_62", resourceCulture);
            }
        }
        
        internal static string Item_63 {
            get {
                return ResourceManager.GetString("Item_63", resourceCulture);
            }
        }
        
        internal static string Item_64 {
            get {
                return ResourceManager.GetString("Item_64", resourceCulture);
            }
        }
        
        internal static string Item_65 {
            get {
                return ResourceManager.GetString("Item_65", resourceCulture);
            }
        }
        
        internal static string Item_66 {
            get {
                return ResourceManager.GetString("Item_66", resourceCulture);
            }
        }
        
        internal static string Item_67 {
            get {
                return ResourceManager.GetString("Item_67", resourceCulture);
            }
        }
        
        internal static string Item_68 {
            get {
                return ResourceManager.GetString("Item_68", resourceCulture);
            }
        }
        
        internal static string Item_69 {
            get {
                return ResourceManager.GetString("Item_69", resourceCulture);
            }
        }
        
        internal static string Item_7 {
            get {
                return ResourceManager.GetString("Item_7", resourceCulture);
            }
        }
        
        internal static string Item_70 {
            get {
                return ResourceManager.GetString("Item_70", resourceCulture);
            }
        }
        
        internal static string Item_71 {
            get {
                return ResourceManager.GetString("Item_71", resourceCulture);
            }
        }
        
        internal static string Item_72 {
            get {
                return ResourceManager.GetString("Item_72", resourceCulture);
            }
        }
        
        internal static string Item_73 {
            get {
                return ResourceManager.GetString("Item_73", resourceCulture);
            }
        }
        
        internal static string Item_74 {
            get {
                return ResourceManager.GetString("Item_74", resourceCulture);
            }
        }
        
        internal static string Item_75 {
            get {
                return ResourceManager.GetString("Item_75", resourceCulture);
            }
        }
        
        internal static string Item_76 {
            get {
                return ResourceManager.GetString("Item_76", resourceCulture);
            }
        }
        
        internal static string Item_77 {
            get {
                return ResourceManager.GetString("Item_77", resourceCulture);
            }
        }
        
        internal static string Item_78 {
            get {
                return ResourceManager.GetString("Item_78", resourceCulture);
            }
        }
        
        internal static string Item_79 {
            get {
                return ResourceManager.GetString("Item_79", resourceCulture);
            }
        }
        
        internal static string Item_8 {
            get {
                return ResourceManager.GetString("Item_8", resourceCulture);
            }
        }
        
        internal static string Item_80 {
            get {
                return ResourceManager.GetString("Item_80", resourceCulture);
            }
        }
        
        internal static string Item_81 {
            get {
                return ResourceManager.GetString("Item_81", resourceCulture);
            }
        }
        
        internal static string Item_82 {
            get {
                return ResourceManager.GetString("Item_82", resourceCulture);
            }
        }
        
        internal static string Item_83 {
            get {
                return ResourceManager.GetString("Item_83", resourceCulture);
            }
        }
        
        internal static string Item_84 {
            get {
                return ResourceManager.GetString("Item_84", resourceCulture);
            }
        }
        
        internal static string Item_85 {
            get {
                return ResourceManager.GetString("Item_85", resourceCulture);
            }
        }
        
        internal static string Item_86 {
            get {
                return ResourceManager.GetString("Item_86", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last getter before a gap: there are no properties for Item_88, Item_89,
        /// Item_90 or Item_91. A composed key for one of those numbers returns null unless the
        /// resources contain an entry with that name.
        /// </summary>
        internal static string Item_87 {
            get {
                return ResourceManager.GetString("Item_87", resourceCulture);
            }
        }
        
        internal static string Item_9 {
            get {
                return ResourceManager.GetString("Item_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first getter after the gap at 88 to 91. From here the numbering is unbroken
        /// through Item_99 and from Item_100 to Item_195.
        /// </summary>
        internal static string Item_92 {
            get {
                return ResourceManager.GetString("Item_92", resourceCulture);
            }
        }
        
        internal static string Item_93 {
            get {
                return ResourceManager.GetString("Item_93", resourceCulture);
            }
        }
        
        internal static string Item_94 {
            get {
                return ResourceManager.GetString("Item_94", resourceCulture);
            }
        }
        
        internal static string Item_95 {
            get {
                return ResourceManager.GetString("Item_95", resourceCulture);
            }
        }
        
        internal static string Item_96 {
            get {
                return ResourceManager.GetString("Item_96", resourceCulture);
            }
        }
        
        internal static string Item_97 {
            get {
                return ResourceManager.GetString("Item_97", resourceCulture);
            }
        }
        
        internal static string Item_98 {
            get {
                return ResourceManager.GetString("Item_98", resourceCulture);
            }
        }
        
        /// <summary>
        /// This ends the Item_ getters. Counting 1 to 87 and 92 to 195 gives 191, the same count as
        /// LocalizeItem_1 to LocalizeItem_191, but nothing in this class links an Item_ number to a
        /// LocalizeItem_ number.
        /// </summary>
        internal static string Item_99 {
            get {
                return ResourceManager.GetString("Item_99", resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite the Item prefix, this key has no underscore and no number, so it is outside the
        /// numbered Item_ series.
        /// </summary>
        internal static string ItemSettingTitle {
            get {
                return ResourceManager.GetString("ItemSettingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every string here, this value differs from one culture to another. Which satellite
        /// is read depends on the culture passed to the manager, not on the text this entry holds.
        /// </summary>
        internal static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        /// The LocalizeItem_ keys run from 1 to 191 with no gaps, each with its own getter. As with
        /// Item_, LocalizeItem_100 to LocalizeItem_109 come before LocalizeItem_11, so look entries
        /// up by name.
        /// </summary>
        internal static string LocalizeItem_1 {
            get {
                return ResourceManager.GetString("LocalizeItem_1", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_10 {
            get {
                return ResourceManager.GetString("LocalizeItem_10", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_100 {
            get {
                return ResourceManager.GetString("LocalizeItem_100", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_101 {
            get {
                return ResourceManager.GetString("LocalizeItem_101", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_102 {
            get {
                return ResourceManager.GetString("LocalizeItem_102", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_103 {
            get {
                return ResourceManager.GetString("LocalizeItem_103", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_104 {
            get {
                return ResourceManager.GetString("LocalizeItem_104", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_105 {
            get {
                return ResourceManager.GetString("LocalizeItem_105", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_106 {
            get {
                return ResourceManager.GetString("LocalizeItem_106", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_107 {
            get {
                return ResourceManager.GetString("LocalizeItem_107", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_108 {
            get {
                return ResourceManager.GetString("LocalizeItem_108", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_109 {
            get {
                return ResourceManager.GetString("LocalizeItem_109", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_11 {
            get {
                return ResourceManager.GetString("LocalizeItem_11", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_110 {
            get {
                return ResourceManager.GetString("LocalizeItem_110", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_111 {
            get {
                return ResourceManager.GetString("LocalizeItem_111", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_112 {
            get {
                return ResourceManager.GetString("LocalizeItem_112", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_113 {
            get {
                return ResourceManager.GetString("LocalizeItem_113", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_114 {
            get {
                return ResourceManager.GetString("LocalizeItem_114", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_115 {
            get {
                return ResourceManager.GetString("LocalizeItem_115", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_116 {
            get {
                return ResourceManager.GetString("LocalizeItem_116", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_117 {
            get {
                return ResourceManager.GetString("LocalizeItem_117", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_118 {
            get {
                return ResourceManager.GetString("LocalizeItem_118", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_119 {
            get {
                return ResourceManager.GetString("LocalizeItem_119", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_12 {
            get {
                return ResourceManager.GetString("LocalizeItem_12", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_120 {
            get {
                return ResourceManager.GetString("LocalizeItem_120", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_121 {
            get {
                return ResourceManager.GetString("LocalizeItem_121", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_122 {
            get {
                return ResourceManager.GetString("LocalizeItem_122", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_123 {
            get {
                return ResourceManager.GetString("LocalizeItem_123", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_124 {
            get {
                return ResourceManager.GetString("LocalizeItem_124", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_125 {
            get {
                return ResourceManager.GetString("LocalizeItem_125", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_126 {
            get {
                return ResourceManager.GetString("LocalizeItem_126", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_127 {
            get {
                return ResourceManager.GetString("LocalizeItem_127", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_128 {
            get {
                return ResourceManager.GetString("LocalizeItem_128", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_129 {
            get {
                return ResourceManager.GetString("LocalizeItem_129", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_13 {
            get {
                return ResourceManager.GetString("LocalizeItem_13", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_130 {
            get {
                return ResourceManager.GetString("LocalizeItem_130", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_131 {
            get {
                return ResourceManager.GetString("LocalizeItem_131", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_132 {
            get {
                return ResourceManager.GetString("LocalizeItem_132", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_133 {
            get {
                return ResourceManager.GetString("LocalizeItem_133", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_134 {
            get {
                return ResourceManager.GetString("LocalizeItem_134", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_135 {
            get {
                return ResourceManager.GetString("LocalizeItem_135", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_136 {
            get {
                return ResourceManager.GetString("LocalizeItem_136", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_137 {
            get {
                return ResourceManager.GetString("LocalizeItem_137", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_138 {
            get {
                return ResourceManager.GetString("LocalizeItem_138", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_139 {
            get {
                return ResourceManager.GetString("LocalizeItem_139", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_14 {
            get {
                return ResourceManager.GetString("LocalizeItem_14", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_140 {
            get {
                return ResourceManager.GetString("LocalizeItem_140", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_141 {
            get {
                return ResourceManager.GetString("LocalizeItem_141", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_142 {
            get {
                return ResourceManager.GetString("LocalizeItem_142", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_143 {
            get {
                return ResourceManager.GetString("LocalizeItem_143", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_144 {
            get {
                return ResourceManager.GetString("LocalizeItem_144", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_145 {
            get {
                return ResourceManager.GetString("LocalizeItem_145", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_146 {
            get {
                return ResourceManager.GetString("LocalizeItem_146", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_147 {
            get {
                return ResourceManager.GetString("LocalizeItem_147", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_148 {
            get {
                return ResourceManager.GetString("LocalizeItem_148", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_149 {
            get {
                return ResourceManager.GetString("LocalizeItem_149", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_15 {
            get {
                return ResourceManager.GetString("LocalizeItem_15", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_150 {
            get {
                return ResourceManager.GetString("LocalizeItem_150", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_151 {
            get {
                return ResourceManager.GetString("LocalizeItem_151", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_152 {
            get {
                return ResourceManager.GetString("LocalizeItem_152", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_153 {
            get {
                return ResourceManager.GetString("LocalizeItem_153", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_154 {
            get {
                return ResourceManager.GetString("LocalizeItem_154", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_155 {
            get {
                return ResourceManager.GetString("LocalizeItem_155", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_156 {
            get {
                return ResourceManager.GetString("LocalizeItem_156", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_157 {
            get {
                return ResourceManager.GetString("LocalizeItem_157", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_158 {
            get {
                return ResourceManager.GetString("LocalizeItem_158", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_159 {
            get {
                return ResourceManager.GetString("LocalizeItem_159", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_16 {
            get {
                return ResourceManager.GetString("LocalizeItem_16", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_160 {
            get {
                return ResourceManager.GetString("LocalizeItem_160", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_161 {
            get {
                return ResourceManager.GetString("LocalizeItem_161", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_162 {
            get {
                return ResourceManager.GetString("LocalizeItem_162", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_163 {
            get {
                return ResourceManager.GetString("LocalizeItem_163", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_164 {
            get {
                return ResourceManager.GetString("LocalizeItem_164", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_165 {
            get {
                return ResourceManager.GetString("LocalizeItem_165", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_166 {
            get {
                return ResourceManager.GetString("LocalizeItem_166", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_167 {
            get {
                return ResourceManager.GetString("LocalizeItem_167", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_168 {
            get {
                return ResourceManager.GetString("LocalizeItem_168", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_169 {
            get {
                return ResourceManager.GetString("LocalizeItem_169", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_17 {
            get {
                return ResourceManager.GetString("LocalizeItem_17", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_170 {
            get {
                return ResourceManager.GetString("LocalizeItem_170", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_171 {
            get {
                return ResourceManager.GetString("LocalizeItem_171", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_172 {
            get {
                return ResourceManager.GetString("LocalizeItem_172", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_173 {
            get {
                return ResourceManager.GetString("LocalizeItem_173", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_174 {
            get {
                return ResourceManager.GetString("LocalizeItem_174", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_175 {
            get {
                return ResourceManager.GetString("LocalizeItem_175", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_176 {
            get {
                return ResourceManager.GetString("LocalizeItem_176", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_177 {
            get {
                return ResourceManager.GetString("LocalizeItem_177", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_178 {
            get {
                return ResourceManager.GetString("LocalizeItem_178", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_179 {
            get {
                return ResourceManager.GetString("LocalizeItem_179", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_18 {
            get {
                return ResourceManager.GetString("LocalizeItem_18", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_180 {
            get {
                return ResourceManager.GetString("LocalizeItem_180", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_181 {
            get {
                return ResourceManager.GetString("LocalizeItem_181", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_182 {
            get {
                return ResourceManager.GetString("LocalizeItem_182", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_183 {
            get {
                return ResourceManager.GetString("LocalizeItem_183", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_184 {
            get {
                return ResourceManager.GetString("LocalizeItem_184", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_185 {
            get {
                return ResourceManager.GetString("LocalizeItem_185", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_186 {
            get {
                return ResourceManager.GetString("LocalizeItem_186", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_187 {
            get {
                return ResourceManager.GetString("LocalizeItem_187", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_188 {
            get {
                return ResourceManager.GetString("LocalizeItem_188", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_189 {
            get {
                return ResourceManager.GetString("LocalizeItem_189", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_19 {
            get {
                return ResourceManager.GetString("LocalizeItem_19", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_190 {
            get {
                return ResourceManager.GetString("LocalizeItem_190", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the highest LocalizeItem_ number. The series stops at 191, while Item_ goes up
        /// to 195.
        /// </summary>
        internal static string LocalizeItem_191 {
            get {
                return ResourceManager.GetString("LocalizeItem_191", resourceCulture);
            }
        }
        
        /// <summary>
        /// LocalizeItem_2 follows the whole 1xx run, the same way Item_2 does in the other series.
        /// </summary>
        internal static string LocalizeItem_2 {
            get {
                return ResourceManager.GetString("LocalizeItem_2", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_20 {
            get {
                return ResourceManager.GetString("LocalizeItem_20", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_21 {
            get {
                return ResourceManager.GetString("LocalizeItem_21", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_22 {
            get {
                return ResourceManager.GetString("LocalizeItem_22", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_23 {
            get {
                return ResourceManager.GetString("LocalizeItem_23", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_24 {
            get {
                return ResourceManager.GetString("LocalizeItem_24", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_25 {
            get {
                return ResourceManager.GetString("LocalizeItem_25", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_26 {
            get {
                return ResourceManager.GetString("LocalizeItem_26", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_27 {
            get {
                return ResourceManager.GetString("LocalizeItem_27", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_28 {
            get {
                return ResourceManager.GetString("LocalizeItem_28", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_29 {
            get {
                return ResourceManager.GetString("LocalizeItem_29", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_3 {
            get {
                return ResourceManager.GetString("LocalizeItem_3", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_30 {
            get {
                return ResourceManager.GetString("LocalizeItem_30", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_31 {
            get {
                return ResourceManager.GetString("LocalizeItem_31", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_32 {
            get {
                return ResourceManager.GetString("LocalizeItem_32", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_33 {
            get {
                return ResourceManager.GetString("LocalizeItem_33", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_34 {
            get {
                return ResourceManager.GetString("LocalizeItem_34", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_35 {
            get {
                return ResourceManager.GetString("LocalizeItem_35", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_36 {
            get {
                return ResourceManager.GetString("LocalizeItem_36", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_37 {
            get {
                return ResourceManager.GetString("LocalizeItem_37", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_38 {
            get {
                return ResourceManager.GetString("LocalizeItem_38", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_39 {
            get {
                return ResourceManager.GetString("LocalizeItem_39", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_4 {
            get {
                return ResourceManager.GetString("LocalizeItem_4", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_40 {
            get {
                return ResourceManager.GetString("LocalizeItem_40", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_41 {
            get {
                return ResourceManager.GetString("LocalizeItem_41", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_42 {
            get {
                return ResourceManager.GetString("LocalizeItem_42", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_43 {
            get {
                return ResourceManager.GetString("LocalizeItem_43", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_44 {
            get {
                return ResourceManager.GetString("LocalizeItem_44", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_45 {
            get {
                return ResourceManager.GetString("LocalizeItem_45", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_46 {
            get {
                return ResourceManager.GetString("LocalizeItem_46", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_47 {
            get {
                return ResourceManager.GetString("LocalizeItem_47", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_48 {
            get {
                return ResourceManager.GetString("LocalizeItem_48", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_49 {
            get {
                return ResourceManager.GetString("LocalizeItem_49", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_5 {
            get {
                return ResourceManager.GetString("LocalizeItem_5", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_50 {
            get {
                return ResourceManager.GetString("LocalizeItem_50", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_51 {
            get {
                return ResourceManager.GetString("LocalizeItem_51", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_52 {
            get {
                return ResourceManager.GetString("LocalizeItem_52", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_53 {
            get {
                return ResourceManager.GetString("LocalizeItem_53", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_54 {
            get {
                return ResourceManager.GetString("LocalizeItem_54", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_55 {
            get {
                return ResourceManager.GetString("LocalizeItem_55", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_56 {
            get {
                return ResourceManager.GetString("LocalizeItem_56", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_57 {
            get {
                return ResourceManager.GetString("LocalizeItem_57", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_58 {
            get {
                return ResourceManager.GetString("LocalizeItem_58", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_59 {
            get {
                return ResourceManager.GetString("LocalizeItem_59", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_6 {
            get {
                return ResourceManager.GetString("LocalizeItem_6", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_60 {
            get {
                return ResourceManager.GetString("LocalizeItem_60", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_61 {
            get {
                return ResourceManager.GetString("LocalizeItem_61", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_62 {
            get {
                return ResourceManager.GetString("LocalizeItem_62", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_63 {
            get {
                return ResourceManager.GetString("LocalizeItem_63", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_64 {
            get {
                return ResourceManager.GetString("LocalizeItem_64", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_65 {
            get {
                return ResourceManager.GetString("LocalizeItem_65", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_66 {
            get {
                return ResourceManager.GetString("LocalizeItem_66", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_67 {
            get {
                return ResourceManager.GetString("LocalizeItem_67", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_68 {
            get {
                return ResourceManager.GetString("LocalizeItem_68", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_69 {
            get {
                return ResourceManager.GetString("LocalizeItem_69", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_7 {
            get {
                return ResourceManager.GetString("LocalizeItem_7", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_70 {
            get {
                return ResourceManager.GetString("LocalizeItem_70", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_71 {
            get {
                return ResourceManager.GetString("LocalizeItem_71", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_72 {
            get {
                return ResourceManager.GetString("LocalizeItem_72", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_73 {
            get {
                return ResourceManager.GetString("LocalizeItem_73", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_74 {
            get {
                return ResourceManager.GetString("LocalizeItem_74", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_75 {
            get {
                return ResourceManager.GetString("LocalizeItem_75", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_76 {
            get {
                return ResourceManager.GetString("LocalizeItem_76", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_77 {
            get {
                return ResourceManager.GetString("LocalizeItem_77", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_78 {
            get {
                return ResourceManager.GetString("LocalizeItem_78", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_79 {
            get {
                return ResourceManager.GetString("LocalizeItem_79", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_8 {
            get {
                return ResourceManager.GetString("LocalizeItem_8", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_80 {
            get {
                return ResourceManager.GetString("LocalizeItem_80", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_81 {
            get {
                return ResourceManager.GetString("LocalizeItem_81", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_82 {
            get {
                return ResourceManager.GetString("LocalizeItem_82", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_83 {
            get {
                return ResourceManager.GetString("LocalizeItem_83", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_84 {
            get {
                return ResourceManager.GetString("LocalizeItem_84", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_85 {
            get {
                return ResourceManager.GetString("LocalizeItem_85", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_86 {
            get {
                return ResourceManager.GetString("LocalizeItem_86", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_87 {
            get {
                return ResourceManager.GetString("LocalizeItem_87", resourceCulture);
            }
        }
        
        /// <summary>
        /// LocalizeItem_88 to LocalizeItem_91 exist, although Item_88 to Item_91 have no getters. A
        /// number that resolves in one series does not always resolve in the other.
        /// </summary>
        internal static string LocalizeItem_88 {
            get {
                return ResourceManager.GetString("LocalizeItem_88", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_89 {
            get {
                return ResourceManager.GetString("LocalizeItem_89", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_9 {
            get {
                return ResourceManager.GetString("LocalizeItem_9", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_90 {
            get {
                return ResourceManager.GetString("LocalizeItem_90", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_91 {
            get {
                return ResourceManager.GetString("LocalizeItem_91", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_92 {
            get {
                return ResourceManager.GetString("LocalizeItem_92", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_93 {
            get {
                return ResourceManager.GetString("LocalizeItem_93", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_94 {
            get {
                return ResourceManager.GetString("LocalizeItem_94", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_95 {
            get {
                return ResourceManager.GetString("LocalizeItem_95", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_96 {
            get {
                return ResourceManager.GetString("LocalizeItem_96", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_97 {
            get {
                return ResourceManager.GetString("LocalizeItem_97", resourceCulture);
            }
        }
        
        internal static string LocalizeItem_98 {
            get {
                return ResourceManager.GetString("LocalizeItem_98", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last LocalizeItem_ getter. Every number from 1 to 191 has a property.
        /// </summary>
        internal static string LocalizeItem_99 {
            get {
                return ResourceManager.GetString("LocalizeItem_99", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Message_ keys with getters are 1, 4 to 15, and 18 to 41, thirty-seven in all. There
        /// is no getter for Message_2, Message_3, Message_16 or Message_17, so those numbers can
        /// only be reached through a direct GetString call.
        /// </summary>
        internal static string Message_1 {
            get {
                return ResourceManager.GetString("Message_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this text is shown with MessageBox.Show, any line breaks stored in it appear as
        /// separate lines. The getter returns the text exactly as stored.
        /// </summary>
        internal static string Message_10 {
            get {
                return ResourceManager.GetString("Message_10", resourceCulture);
            }
        }
        
        internal static string Message_11 {
            get {
                return ResourceManager.GetString("Message_11", resourceCulture);
            }
        }
        
        internal static string Message_12 {
            get {
                return ResourceManager.GetString("Message_12", resourceCulture);
            }
        }
        
        internal static string Message_13 {
            get {
                return ResourceManager.GetString("Message_13", resourceCulture);
            }
        }
        
        internal static string Message_14 {
            get {
                return ResourceManager.GetString("Message_14", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last Message_ getter before the gap at 16 and 17.
        /// </summary>
        internal static string Message_15 {
            get {
                return ResourceManager.GetString("Message_15", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbering resumes here after the gap, and it runs unbroken up to Message_41.
        /// </summary>
        internal static string Message_18 {
            get {
                return ResourceManager.GetString("Message_18", resourceCulture);
            }
        }
        
        internal static string Message_19 {
            get {
                return ResourceManager.GetString("Message_19", resourceCulture);
            }
        }
        
        internal static string Message_20 {
            get {
                return ResourceManager.GetString("Message_20", resourceCulture);
            }
        }
        
        internal static string Message_21 {
            get {
                return ResourceManager.GetString("Message_21", resourceCulture);
            }
        }
        
        internal static string Message_22 {
            get {
                return ResourceManager.GetString("Message_22", resourceCulture);
            }
        }
        
        internal static string Message_23 {
            get {
                return ResourceManager.GetString("Message_23", resourceCulture);
            }
        }
        
        internal static string Message_24 {
            get {
                return ResourceManager.GetString("Message_24", resourceCulture);
            }
        }
        
        internal static string Message_25 {
            get {
                return ResourceManager.GetString("Message_25", resourceCulture);
            }
        }
        
        internal static string Message_26 {
            get {
                return ResourceManager.GetString("Message_26", resourceCulture);
            }
        }
        
        internal static string Message_27 {
            get {
                return ResourceManager.GetString("Message_27", resourceCulture);
            }
        }
        
        internal static string Message_28 {
            get {
                return ResourceManager.GetString("Message_28", resourceCulture);
            }
        }
        
        internal static string Message_29 {
            get {
                return ResourceManager.GetString("Message_29", resourceCulture);
            }
        }
        
        internal static string Message_30 {
            get {
                return ResourceManager.GetString("Message_30", resourceCulture);
            }
        }
        
        internal static string Message_31 {
            get {
                return ResourceManager.GetString("Message_31", resourceCulture);
            }
        }
        
        internal static string Message_32 {
            get {
                return ResourceManager.GetString("Message_32", resourceCulture);
            }
        }
        
        internal static string Message_33 {
            get {
                return ResourceManager.GetString("Message_33", resourceCulture);
            }
        }
        
        internal static string Message_34 {
            get {
                return ResourceManager.GetString("Message_34", resourceCulture);
            }
        }
        
        internal static string Message_35 {
            get {
                return ResourceManager.GetString("Message_35", resourceCulture);
            }
        }
        
        internal static string Message_36 {
            get {
                return ResourceManager.GetString("Message_36", resourceCulture);
            }
        }
        
        internal static string Message_37 {
            get {
                return ResourceManager.GetString("Message_37", resourceCulture);
            }
        }
        
        internal static string Message_38 {
            get {
                return ResourceManager.GetString("Message_38", resourceCulture);
            }
        }
        
        internal static string Message_39 {
            get {
                return ResourceManager.GetString("Message_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message_4 sits after Message_39, and Message_5 to Message_9 come at the end of the
        /// series. The members are not in numeric order.
        /// </summary>
        internal static string Message_4 {
            get {
                return ResourceManager.GetString("Message_4", resourceCulture);
            }
        }
        
        internal static string Message_40 {
            get {
                return ResourceManager.GetString("Message_40", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message_41 is the highest Message_ number with a getter.
        /// </summary>
        internal static string Message_41 {
            get {
                return ResourceManager.GetString("Message_41", resourceCulture);
            }
        }
        
        internal static string Message_5 {
            get {
                return ResourceManager.GetString("Message_5", resourceCulture);
            }
        }
        
        internal static string Message_6 {
            get {
                return ResourceManager.GetString("Message_6", resourceCulture);
            }
        }
        
        internal static string Message_7 {
            get {
                return ResourceManager.GetString("Message_7", resourceCulture);
            }
        }
        
        internal static string Message_8 {
            get {
                return ResourceManager.GetString("Message_8", resourceCulture);
            }
        }
        
        internal static string Message_9 {
            get {
                return ResourceManager.GetString("Message_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// NameInputLabel and NameInputTitle each come as a _0/_1 pair, like GroupTitle. There is
        /// no _2 for any of them, so an index above 1 has no matching property.
        /// </summary>
        internal static string NameInputLabel_0 {
            get {
                return ResourceManager.GetString("NameInputLabel_0", resourceCulture);
            }
        }
        
        internal static string NameInputLabel_1 {
            get {
                return ResourceManager.GetString("NameInputLabel_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The title and label pairs are separate keys. Translating a title does not translate the
        /// label with the same suffix.
        /// </summary>
        internal static string NameInputTitle_0 {
            get {
                return ResourceManager.GetString("NameInputTitle_0", resourceCulture);
            }
        }
        
        internal static string NameInputTitle_1 {
            get {
                return ResourceManager.GetString("NameInputTitle_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is just the two letters No and is case-sensitive like the rest. NoData, NoGroup
        /// and the NoSpace keys start with the same letters but are separate entries.
        /// </summary>
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string NoData {
            get {
                return ResourceManager.GetString("NoData", resourceCulture);
            }
        }
        
        internal static string NoGroup {
            get {
                return ResourceManager.GetString("NoGroup", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoSpacePrinterGroup and NoSpaceUserGroup are separate keys, and each falls back across
        /// cultures on its own.
        /// </summary>
        internal static string NoSpacePrinterGroup {
            get {
                return ResourceManager.GetString("NoSpacePrinterGroup", resourceCulture);
            }
        }
        
        internal static string NoSpaceUserGroup {
            get {
                return ResourceManager.GetString("NoSpaceUserGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon VelleVik {
            get {
                // GetObject follows the same culture fallback as the string lookups. It returns
                // null when no culture holds this name and does not throw for a missing entry.
                object obj = ResourceManager.GetObject("VelleVik", resourceCulture);
                // A null value passes through the cast unchanged, so a missing entry gives a null
                // icon. An entry of any type other than Icon throws InvalidCastException here.
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap VelleVik1 {
            get {
                // This image uses a different key from the icon above, so the two can differ by
                // culture, and one can resolve while the other is missing.
                object obj = ResourceManager.GetObject("VelleVik1", resourceCulture);
                // The cast is to Bitmap rather than Image, so an entry stored as another Image
                // subclass, such as a metafile, throws InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// PrinterGroup and UserGroup are separate entries. Changing the text of one does not
        /// change the other.
        /// </summary>
        internal static string PrinterGroup {
            get {
                return ResourceManager.GetString("PrinterGroup", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four PrinterNameInput keys (IPLabel, Label, PortLabel and Title) are separate.
        /// PrinterNameInputLabel does not stand in for the IP or port label when either of those is
        /// missing.
        /// </summary>
        internal static string PrinterNameInputIPLabel {
            get {
                return ResourceManager.GetString("PrinterNameInputIPLabel", resourceCulture);
            }
        }
        
        internal static string PrinterNameInputLabel {
            get {
                return ResourceManager.GetString("PrinterNameInputLabel", resourceCulture);
            }
        }
        
        internal static string PrinterNameInputPortLabel {
            get {
                return ResourceManager.GetString("PrinterNameInputPortLabel", resourceCulture);
            }
        }
        
        internal static string PrinterNameInputTitle {
            get {
                return ResourceManager.GetString("PrinterNameInputTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are five ReportGraphTitle_ keys, ending in Fee, Job, Page, Sheet and Time. Their
        /// suffixes are words rather than numbers, so no numeric range applies, only these five
        /// names.
        /// </summary>
        internal static string ReportGraphTitle_Fee {
            get {
                return ResourceManager.GetString("ReportGraphTitle_Fee", resourceCulture);
            }
        }
        
        internal static string ReportGraphTitle_Job {
            get {
                return ResourceManager.GetString("ReportGraphTitle_Job", resourceCulture);
            }
        }
        
        internal static string ReportGraphTitle_Page {
            get {
                return ResourceManager.GetString("ReportGraphTitle_Page", resourceCulture);
            }
        }
        
        internal static string ReportGraphTitle_Sheet {
            get {
                return ResourceManager.GetString("ReportGraphTitle_Sheet", resourceCulture);
            }
        }
        
        internal static string ReportGraphTitle_Time {
            get {
                return ResourceManager.GetString("ReportGraphTitle_Time", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReportToolTitle and ApplicationName are different keys and can hold different text for
        /// the same culture.
        /// </summary>
        internal static string ReportToolTitle {
            get {
                return ResourceManager.GetString("ReportToolTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// RootAllPrinter, RootPrinter and RootUserID are three separate entries with no fallback
        /// between them.
        /// </summary>
        internal static string RootAllPrinter {
            get {
                return ResourceManager.GetString("RootAllPrinter", resourceCulture);
            }
        }
        
        internal static string RootPrinter {
            get {
                return ResourceManager.GetString("RootPrinter", resourceCulture);
            }
        }
        
        internal static string RootUserID {
            get {
                return ResourceManager.GetString("RootUserID", resourceCulture);
            }
        }
        
        /// <summary>
        /// Total and TotalBy share a prefix but are compared as whole names, so a lookup for Total
        /// never returns the TotalBy text.
        /// </summary>
        internal static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        internal static string TotalBy {
            get {
                return ResourceManager.GetString("TotalBy", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TotalSet keys, LabelFileName and Title, are separate lookups, and either one can be
        /// translated without the other.
        /// </summary>
        internal static string TotalSetLabelFileName {
            get {
                return ResourceManager.GetString("TotalSetLabelFileName", resourceCulture);
            }
        }
        
        internal static string TotalSetTitle {
            get {
                return ResourceManager.GetString("TotalSetTitle", resourceCulture);
            }
        }
        
        internal static string UserGroup {
            get {
                return ResourceManager.GetString("UserGroup", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last member of the class. Like every string getter, it follows a Culture
        /// assignment made while a dialog is open only when the property is read again.
        /// </summary>
        internal static string WaitDialogCancel {
            get {
                return ResourceManager.GetString("WaitDialogCancel", resourceCulture);
            }
        }
    }
}
