/*
 * The kinds of name input that GroupForm.NameInputType hands to NameInputForm.
 */
namespace VelleVik.Common
{
    /// <summary>
    /// 名前入力種別
    /// </summary>
    public static class NameInputType
    {
        public const int AddGroupName = 0;
        public const int EditGroupName = 1;
        public const int AddPrinterName = 2;
        public const int EditPrinterName = 3;
        public const int ChangeChargeName = 5;
    }
}
