/*
 * Holds a fixed table of RDLC report definition names, one string per chart or table layout and
 * paper size, all set by the single constructor. Every A4 field has a Letter twin whose value
 * differs only in the "A4" or "Letter" part of the name, so a caller picks a layout by kind and
 * then by paper size. The fields are public and mutable. A ReportDefine made with default or new
 * ReportDefine() has every field null, so only instances built through the bool constructor carry
 * the names.
 */
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;

/// <summary>
/// レポート詳細情報
/// </summary>
struct ReportDefine
{
	/// <summary>
	/// The A4 group has four bar, four circle, two bar-with-list, two circle-with-list and three
	/// list layouts, and the Letter group below repeats the same fifteen in the same order.
	/// </summary>
	public string BAR1_A4;
	public string BAR2_A4;
	public string BAR3_A4;
	public string BAR4_A4;
	public string CIRCLE1_A4;
	public string CIRCLE2_A4;
	public string CIRCLE3_A4;
	public string CIRCLE4_A4;
	public string BAR1LIST_A4;
	public string BAR2LIST_A4;
	public string CIRCLE1LIST_A4;
	public string CIRCLE2LIST_A4;
	public string LIST1_A4;
	public string LIST2_A4;
	public string LIST3_A4;
	public string BAR1_LETTER;
	public string BAR2_LETTER;
	public string BAR3_LETTER;
	public string BAR4_LETTER;
	public string CIRCLE1_LETTER;
	public string CIRCLE2_LETTER;
	public string CIRCLE3_LETTER;
	public string CIRCLE4_LETTER;
	public string BAR1LIST_LETTER;
	public string BAR2LIST_LETTER;
	public string CIRCLE1LIST_LETTER;
	public string CIRCLE2LIST_LETTER;
	public string LIST1_LETTER;
	public string LIST2_LETTER;
	public string LIST3_LETTER;

	/// <summary>
	/// 初期化
	/// </summary>
	public ReportDefine(bool dammy)
	{
		// The parameter dammy is never read. It is needed because a struct in the C# used with
		// .NET Framework 4.5 cannot declare its own parameterless constructor, and every field
		// must be assigned here before the constructor returns.
		this.BAR1_A4 = "VelleVik.VELROTROReport_A4Bar1.rdlc";
		this.BAR2_A4 = "VelleVik.VELROTROReport_A4Bar2.rdlc";
		this.BAR3_A4 = "VelleVik.VELROTROReport_A4Bar3.rdlc";
		this.BAR4_A4 = "VelleVik.VELROTROReport_A4Bar4.rdlc";
		this.CIRCLE1_A4 = "VelleVik.VELROTROReport_A4Circle1.rdlc";
		this.CIRCLE2_A4 = "VelleVik.VELROTROReport_A4Circle2.rdlc";
		this.CIRCLE3_A4 = "VelleVik.VELROTROReport_A4Circle3.rdlc";
		this.CIRCLE4_A4 = "VelleVik.VELROTROReport_A4Circle4.rdlc";
		this.BAR1LIST_A4 = "VelleVik.VELROTROReport_A4Bar1List.rdlc";
		this.BAR2LIST_A4 = "VelleVik.VELROTROReport_A4Bar2List.rdlc";
		this.CIRCLE1LIST_A4 = "VelleVik.VELROTROReport_A4Circle1List.rdlc";
		this.CIRCLE2LIST_A4 = "VelleVik.VELROTROReport_A4Circle2List.rdlc";
		this.LIST1_A4 = "VelleVik.VELROTROReport_A4List1.rdlc";
		this.LIST2_A4 = "VelleVik.VELROTROReport_A4List2.rdlc";
		this.LIST3_A4 = "VelleVik.VELROTROReport_A4List3.rdlc";
		// Letter names follow the A4 pattern with "Letter" in place of "A4", so
		// VELROTROReport_A4Bar1 becomes VELROTROReport_LetterBar1. Adding a layout means adding a
		// field and an assignment to both groups.
		this.BAR1_LETTER = "VelleVik.VELROTROReport_LetterBar1.rdlc";
		this.BAR2_LETTER = "VelleVik.VELROTROReport_LetterBar2.rdlc";
		this.BAR3_LETTER = "VelleVik.VELROTROReport_LetterBar3.rdlc";
		this.BAR4_LETTER = "VelleVik.VELROTROReport_LetterBar4.rdlc";
		this.CIRCLE1_LETTER = "VelleVik.VELROTROReport_LetterCircle1.rdlc";
		this.CIRCLE2_LETTER = "VelleVik.VELROTROReport_LetterCircle2.rdlc";
		this.CIRCLE3_LETTER = "VelleVik.VELROTROReport_LetterCircle3.rdlc";
		this.CIRCLE4_LETTER = "VelleVik.VELROTROReport_LetterCircle4.rdlc";
		this.BAR1LIST_LETTER = "VelleVik.VELROTROReport_LetterBar1List.rdlc";
		this.BAR2LIST_LETTER = "VelleVik.VELROTROReport_LetterBar2List.rdlc";
		this.CIRCLE1LIST_LETTER = "VelleVik.VELROTROReport_LetterCircle1List.rdlc";
		this.CIRCLE2LIST_LETTER = "VelleVik.VELROTROReport_LetterCircle2List.rdlc";
		this.LIST1_LETTER = "VelleVik.VELROTROReport_LetterList1.rdlc";
		this.LIST2_LETTER = "VelleVik.VELROTROReport_LetterList2.rdlc";
		this.LIST3_LETTER = "VelleVik.VELROTROReport_LetterList3.rdlc";
	}
}
