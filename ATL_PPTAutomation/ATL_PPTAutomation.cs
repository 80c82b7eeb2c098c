/*
 * Declares the managed side of two COM interfaces from an external automation server: one reads a
 * single shape's text, layout, fonts and image exports, and the other acts on a whole slide. Both
 * are ComImport interfaces marked dual, so the runtime can call them through the native vtable or
 * late-bound through IDispatch using the DispId numbers. None of the members has a body, and each
 * call goes to the COM object behind the interface. The interop layer checks each member's
 * HRESULT, so a failure code is thrown as a COMException and does not reach the caller as a return
 * value.
 */
using System;
using System.Runtime.InteropServices;

namespace ATL_PPTAutomation
{
    /// <summary>
    /// The Guid must equal the IID the server registers, because casting a COM object to this
    /// interface runs QueryInterface for it and throws InvalidCastException on a mismatch. For
    /// early-bound calls the declaration order sets each member's vtable slot, so members must not
    /// be reordered or inserted.
    /// </summary>
    [ComImport]
    [Guid("A65E4FE4-4307-4F1D-B4D2-2D789846E3E7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IShapeMgmt
    {
        /// <summary>
        /// DispIds are used only by late-bound IDispatch calls and are scoped to this interface, so
        /// ISlideMgmt can reuse 2 and other numbers without a clash.
        /// </summary>
        [DispId(2)]
        void StartAutomation();
        
        /// <summary>
        /// The shape export methods take width first, then height, and no target file name.
        /// </summary>
        [DispId(15)]
        void SaveShapeAsPNG(int iWidth_in, int iHeight_in);
        
        [DispId(16)]
        void SaveShapeAsJPG(int iWidth_in, int iHeight_in);
        
        [DispId(18)]
        void SaveShapeImageAsBMP(int iWidth_in, int iHeight_in);
        
        [DispId(20)]
        void SaveShapeAsEMF(int iWidth_in, int iHeight_in);
        
        /// <summary>
        /// These counts come back as short, so they are limited to the 16-bit signed range, at most
        /// 32767.
        /// </summary>
        [DispId(25)]
        short get_LinesCountInTheParagraph(int iParagraphIndex_in);
        
        [DispId(27)]
        short get_WordsCountInTheLine(int iLineIndex_in);
        
        [DispId(28)]
        short get_WordsCountInTheParagraph(int iParagraphIndex_in);
        
        [DispId(29)]
        short get_CharactersCountInTheParagraph(int iParagraphIndex_in);
        
        [DispId(31)]
        short get_CharactersCountInTheLine(int iLineIndex_in);
        
        [DispId(32)]
        short get_CharactersCountInTheWord(int iWordIndex_in);
        
        /// <summary>
        /// Marking the return as BStr makes the marshaller read a BSTR, copy it into a managed
        /// string and free the native one, so the caller only ever holds the managed copy.
        /// </summary>
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LineText(int iLineIndex_in);
        
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LineTextInTheParagraph(int iParagraph_in, int iLineIndex_in);
        
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_WordText(int iWordIndex_in);
        
        /// <summary>
        /// The call returns no value, so any font data it gathers is not passed back through it.
        /// </summary>
        [DispId(36)]
        void RetrieveFontInfoForTheCharacter(int iCharacterIndex_in);
        
        [DispId(45)]
        float get_LeftParagraphCoOrdinate(int iParagraphIndex_in);
        
        [DispId(46)]
        float get_TopParagraphCoOrdinates(int iParagraphIndex);
        
        [DispId(47)]
        float get_ParagraphHeight(int iParagraphIndex_in);
        
        [DispId(48)]
        float get_ParagraphWidth(int iParagraphIndex_in);
        
        [DispId(53)]
        void AttachPresentation([MarshalAs(UnmanagedType.BStr)] string bstrPresentationNameWithFullPath_in);
        
        [DispId(54)]
        void DetachPresentation();
        
        [DispId(55)]
        void AttachActivePresentation();
        
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CharacterText(int iIndex_in);
        
        [DispId(57)]
        float get_CoordinateCharacterLeft(int iIndex_in);
        
        [DispId(58)]
        float get_CoordinateCharacterTop(int iIndex_in);
        
        [DispId(59)]
        float get_CharacterHeight(int iIndex_in);
        
        [DispId(60)]
        float get_CharacterWidth(int iIndex_in);
        
        [DispId(67)]
        void RetrieveBulletInfo(int iParagraphIndex_in);
        
        [DispId(78)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CharacterHyperLink(int iIndex_in);
        
        /// <summary>
        /// This is the only group member that takes a paragraph and a line index. The group getters
        /// with DispIds 84 to 100, 129 and 130 take only a group index.
        /// </summary>
        [DispId(83)]
        int get_CountOfGroupsHavingSameFormatsInTheLine(int iParagraph_in, int iLineIndex_in);
        
        [DispId(84)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_GroupStringHavingSameFormatInTheLine(int iGroupIndex_in);
        
        [DispId(85)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_GroupFontNameHavingSameFormatInTheLine(int iGroupIndex_in);
        
        [DispId(86)]
        float get_GroupFontSizeHavingSameFormatInTheLine(int iGroupIndex_in);
        
        /// <summary>
        /// Color and the bold, italic and underline statuses all come back as plain ints. Their
        /// encoding is set by the server, not by this declaration.
        /// </summary>
        [DispId(87)]
        int get_GroupFontColorHavingSameFormatInTheLine(int iGroupIndex_in);
        
        [DispId(88)]
        int get_GroupFontBoldStatusHavingSameFormatInTheLine(int iGroupIndex_in);
        
        [DispId(89)]
        int get_GroupFontItalicStatusHavingSameFormatInTheLine(int iGroupIndex_in);
        
        [DispId(90)]
        int get_GroupFontUnderlineStatusHavingSameFormatInTheLine(int iGroupIndex_in);
        
        [DispId(91)]
        float get_GroupCoOrdinateLeftHavingSameFormatInTheLine(int iGroupIndex_in);
        
        [DispId(92)]
        float get_GroupCoOrdinateTopHavingSameFormatInTheLine(int iGroupIndex_in);
        
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_GroupHyperLinkHavingSameFormatInTheLine(int iGroupIndex_in);
        
        [DispId(100)]
        int get_IsTheGroupStringHavingSameFormatInTheLineBulleted(int iGroupIndex_in);
        
        [DispId(112)]
        int get_ParagraphBulletType(int iParagraphIndex_in);
        
        /// <summary>
        /// This count returns int, unlike the short counts above, and locates the word by
        /// paragraph, line and word index together.
        /// </summary>
        [DispId(114)]
        int get_CharactersCountOnParaLineWord(int iPara_in, int iLine_in, int iWord_in);
        
        [DispId(115)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ShapeIDFromPublishedHTMLForPowerPoint2007(int iShapeIndex_in);
        
        [DispId(116)]
        float get_CharacterWidthOnParaLineWord(int iCharIndex_in);
        
        [DispId(117)]
        float get_CharacterHeightOnParaLineWord(int iCharIndex_in);
        
        [DispId(118)]
        float get_CharacterTopOnParaLineWord(int iCharIndex_in);
        
        [DispId(119)]
        float get_CharacterLeftOnParaLineWord(int iCharIndex_in);
        
        /// <summary>
        /// This member takes all four indexes. The width, height, top, left and hyperlink getters
        /// ending in OnParaLineWord take only a character index.
        /// </summary>
        [DispId(124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CharacterTextOnParaLineWord(int iPara_in, int iLine_in, int iWord_in, int iChar_in);
        
        [DispId(125)]
        void RetrieveFontInfoForTheCharacterOnParaLineWord(int iCharacterIndex_in);
        
        [DispId(126)]
        void GetBulletInfo(int iParagraphIndex_in);
        
        [DispId(127)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CharHyperLinkOnParaLineWord(int iCharIndex_in);
        
        [DispId(128)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ParagraphBulletString(int iParagraphIndex_in);
        
        [DispId(129)]
        float get_GroupHeightHavingSameFormat(int iGroupIndex_in);
        
        [DispId(130)]
        float get_GroupWidthHavingSameFormat(int iGroupIndex_in);
        
        [DispId(134)]
        void CopyShape();
    }

    /// <summary>
    /// The IID and vtable-order rules of IShapeMgmt apply here too.
    /// </summary>
    [ComImport]
    [Guid("1D13207E-5DEC-4A56-B95E-33D6B2F5FFC1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISlideMgmt
    {
        [DispId(2)]
        void StartAutomation();
        
        /// <summary>
        /// Height comes before width here, the reverse of the SaveAs methods below, so arguments
        /// must be passed in this order.
        /// </summary>
        [DispId(8)]
        void SaveBackgroundToThePath([MarshalAs(UnmanagedType.BStr)] string newVal, int iHeight_in, int iWidth_in);
        
        [DispId(9)]
        void HideAllShapesOnTheCurrentSlide();
        
        [DispId(10)]
        void ShowAllShapesOnTheCurrentSlide();
        
        [DispId(17)]
        void CreateXMLStrForGettingShapeCoOrdinatesFromSlideHTMFiles([MarshalAs(UnmanagedType.BStr)] string bstrSaveAs_in);
        
        [DispId(24)]
        void SaveAsJPG(int iWidth_in, int iHeight_in);
        
        [DispId(26)]
        void SaveAsBMP(int iWidth_in, int iHeight_in);
        
        [DispId(27)]
        void SaveAsPNG(int iWidth_in, int iHeight_in);
        
        [DispId(28)]
        void MakeAllShapeTextsToNull();
        
        [DispId(29)]
        void AttachPresentation([MarshalAs(UnmanagedType.BStr)] string bstrPresentationNameWithFullPath_in);
        
        [DispId(31)]
        void DetachPresentation();
        
        [DispId(32)]
        void AttachActivePresentation();
        
        [DispId(36)]
        void SaveAsEMF(int iWidth_in, int iHeight_in);
        
        /// <summary>
        /// A third int for JPEG quality follows width and height. This declaration sets no limit on
        /// its range.
        /// </summary>
        [DispId(37)]
        void SaveAsEMFtoJPG(int iWidth_in, int iHeight_in, int iJpegQuality_in);
        
        [DispId(43)]
        void HideAllShapesOnTheCurrentSlideHavingCAEntrance();
    }
}
