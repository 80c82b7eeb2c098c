/*
 * Exposes a COM shape-inspection server to managed callers. The runtime forwards each call on
 * ShapeMgmtClass to the COM object registered under its GUID, and no logic runs in managed code.
 * Callers create the object through the ShapeMgmt interface, which the CoClass attribute maps to
 * ShapeMgmtClass. The members cover attaching a presentation, exporting a shape as an image, and
 * indexed queries for counts, text, geometry, fonts, bullets and hyperlinks of paragraphs, lines,
 * words, characters and same-format groups. No member preserves signatures, so a failing HRESULT
 * from the server reaches the caller as an exception.
 */
namespace ATL_PPTAutomation
{
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// CoClass lets callers write new ShapeMgmt() even though ShapeMgmt is an interface. The compiler
  /// turns that expression into construction of ShapeMgmtClass, and the result is used through the
  /// IShapeMgmt members.
  /// </summary>
  [CoClass(typeof(ShapeMgmtClass))]
  public interface ShapeMgmt : IShapeMgmt { }
  
  /// <summary>
  /// ComImport makes this class a proxy for an existing COM class: the Guid is its CLSID, new goes
  /// through COM activation, and the extern members have no managed bodies. ClassInterfaceType.None
  /// stops the runtime from generating a class interface of its own, so only the listed interfaces
  /// are exposed. ComSourceInterfaces names the outgoing event interface as a
  /// double-null-terminated list, and that interface backs the events declared through
  /// _IShapeMgmtEvents_Event.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("6CA2C8D6-BF65-4A9A-8347-E9A9B86C1624")]
  [ComImport()]
  [ComSourceInterfaces("ATL_PPTAutomation._IShapeMgmtEvents\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ShapeMgmtClass : IShapeMgmt, ShapeMgmt, _IShapeMgmtEvents_Event
  {
    /// <summary>
    /// Each DispId is the dispatch number the COM type library gives the member, and late-bound
    /// callers invoke by that number, so it must stay equal to the server's value. Extern with
    /// InternalCall means the runtime forwards the call to the COM object through the matching
    /// interface slot, so each signature must match IShapeMgmt exactly.
    /// </summary>
    [DispId(2)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void StartAutomation();
    
    /// <summary>
    /// The export methods take width first, then height, and have no path parameter or return
    /// value, so the location of the written image is decided inside the COM server.
    /// </summary>
    [DispId(15)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SaveShapeAsPNG(int iWidth_in, int iHeight_in);
    
    [DispId(16)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SaveShapeAsJPG(int iWidth_in, int iHeight_in);
    
    /// <summary>
    /// Uses a differently patterned name from the PNG, JPG and EMF exports but takes the same
    /// width-then-height arguments.
    /// </summary>
    [DispId(18)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SaveShapeImageAsBMP(int iWidth_in, int iHeight_in);
    
    /// <summary>
    /// Has the same argument order as the other shape exports: width, then height.
    /// </summary>
    [DispId(20)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SaveShapeAsEMF(int iWidth_in, int iHeight_in);
    
    /// <summary>
    /// SpecialName and the get_ prefix mark this as the getter of an indexed COM property. C# has
    /// no syntax for named indexed properties, so callers call get_LinesCountInTheParagraph(index)
    /// as an ordinary method. The count comes back as a 16-bit short, so it cannot exceed 32767.
    /// </summary>
    [DispId(25)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern short get_LinesCountInTheParagraph(int iParagraphIndex_in);
    
    /// <summary>
    /// Takes only a line index and no paragraph index, so the COM server resolves which line is
    /// meant. Compare get_LineTextInTheParagraph, which takes both indices.
    /// </summary>
    [DispId(27)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern short get_WordsCountInTheLine(int iLineIndex_in);
    
    /// <summary>
    /// Returns a short, like the other word and character counts here, unlike the int counts
    /// further down.
    /// </summary>
    [DispId(28)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern short get_WordsCountInTheParagraph(int iParagraphIndex_in);
    
    [DispId(29)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern short get_CharactersCountInTheParagraph(int iParagraphIndex_in);
    
    [DispId(31)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern short get_CharactersCountInTheLine(int iLineIndex_in);
    
    /// <summary>
    /// Takes a single word index with no paragraph or line index, so the COM server resolves the
    /// word it refers to.
    /// </summary>
    [DispId(32)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern short get_CharactersCountInTheWord(int iWordIndex_in);
    
    /// <summary>
    /// The BStr return marshalling copies the COM BSTR into a managed string and frees the native
    /// BSTR, so callers release nothing.
    /// </summary>
    [DispId(33)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_LineText(int iLineIndex_in);
    
    /// <summary>
    /// Takes the paragraph index first, then the line index within it.
    /// </summary>
    [DispId(34)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_LineTextInTheParagraph(int iParagraph_in, int iLineIndex_in);
    
    [DispId(35)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_WordText(int iWordIndex_in);
    
    /// <summary>
    /// Returns nothing, so no font details come back from this call itself.
    /// </summary>
    [DispId(36)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RetrieveFontInfoForTheCharacter(int iCharacterIndex_in);
    
    /// <summary>
    /// The left, top, height and width of a paragraph are four separate indexed getters, so reading
    /// one full box costs four calls into the COM server.
    /// </summary>
    [DispId(45)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_LeftParagraphCoOrdinate(int iParagraphIndex_in);
    
    /// <summary>
    /// The parameter lacks the _in suffix used elsewhere, but it is passed the same way: a
    /// paragraph index by value.
    /// </summary>
    [DispId(46)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_TopParagraphCoOrdinates(int iParagraphIndex);
    
    [DispId(47)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_ParagraphHeight(int iParagraphIndex_in);
    
    [DispId(48)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_ParagraphWidth(int iParagraphIndex_in);
    
    /// <summary>
    /// The full path is copied into a BSTR for the duration of the call and has no other form of
    /// input.
    /// </summary>
    [DispId(53)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AttachPresentation([MarshalAs(UnmanagedType.BStr)] string bstrPresentationNameWithFullPath_in);
    
    /// <summary>
    /// Has no parameters, so the COM server alone decides what it acts on.
    /// </summary>
    [DispId(54)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void DetachPresentation();
    
    /// <summary>
    /// Unlike AttachPresentation, takes no path.
    /// </summary>
    [DispId(55)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AttachActivePresentation();
    
    /// <summary>
    /// Returns a string rather than a char, because the value crosses COM as a BSTR.
    /// </summary>
    [DispId(56)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_CharacterText(int iIndex_in);
    
    /// <summary>
    /// The character left, top, height and width are read with four separate calls that are keyed
    /// by the same character index.
    /// </summary>
    [DispId(57)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_CoordinateCharacterLeft(int iIndex_in);
    
    [DispId(58)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_CoordinateCharacterTop(int iIndex_in);
    
    [DispId(59)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_CharacterHeight(int iIndex_in);
    
    [DispId(60)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_CharacterWidth(int iIndex_in);
    
    /// <summary>
    /// Like GetBulletInfo further down, this takes a paragraph index and returns nothing. The two
    /// are distinct COM members with their own DispIds.
    /// </summary>
    [DispId(67)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RetrieveBulletInfo(int iParagraphIndex_in);
    
    /// <summary>
    /// Returns the hyperlink as a marshalled BSTR string.
    /// </summary>
    [DispId(78)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_CharacterHyperLink(int iIndex_in);
    
    /// <summary>
    /// Takes both a paragraph and a line index, while every other group member below takes only a
    /// group index. Any link between this count and those group indices is kept inside the COM
    /// server, not in this wrapper. The count is an int, not a short.
    /// </summary>
    [DispId(83)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern int get_CountOfGroupsHavingSameFormatsInTheLine(int iParagraph_in, int iLineIndex_in);
    
    /// <summary>
    /// The group text is marshalled from a BSTR. The group index is the only argument passed.
    /// </summary>
    [DispId(84)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_GroupStringHavingSameFormatInTheLine(int iGroupIndex_in);
    
    [DispId(85)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_GroupFontNameHavingSameFormatInTheLine(int iGroupIndex_in);
    
    /// <summary>
    /// The font size comes back as a float, so fractional sizes pass through unchanged.
    /// </summary>
    [DispId(86)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_GroupFontSizeHavingSameFormatInTheLine(int iGroupIndex_in);
    
    /// <summary>
    /// The color is returned as a plain int, and the server defines how it is packed.
    /// </summary>
    [DispId(87)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern int get_GroupFontColorHavingSameFormatInTheLine(int iGroupIndex_in);
    
    /// <summary>
    /// The bold, italic and underline statuses are returned as int rather than bool, so the
    /// marshaler passes on whatever value the server produces without narrowing it to true or
    /// false.
    /// </summary>
    [DispId(88)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern int get_GroupFontBoldStatusHavingSameFormatInTheLine(int iGroupIndex_in);
    
    [DispId(89)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern int get_GroupFontItalicStatusHavingSameFormatInTheLine(int iGroupIndex_in);
    
    [DispId(90)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern int get_GroupFontUnderlineStatusHavingSameFormatInTheLine(int iGroupIndex_in);
    
    /// <summary>
    /// The group left and top positions are floats read per group index, like the character and
    /// paragraph geometry.
    /// </summary>
    [DispId(91)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_GroupCoOrdinateLeftHavingSameFormatInTheLine(int iGroupIndex_in);
    
    [DispId(92)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_GroupCoOrdinateTopHavingSameFormatInTheLine(int iGroupIndex_in);
    
    /// <summary>
    /// Returns the group hyperlink as a BSTR-marshalled string.
    /// </summary>
    [DispId(99)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_GroupHyperLinkHavingSameFormatInTheLine(int iGroupIndex_in);
    
    /// <summary>
    /// Returns int rather than bool, so the caller sees the server's raw value.
    /// </summary>
    [DispId(100)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern int get_IsTheGroupStringHavingSameFormatInTheLineBulleted(int iGroupIndex_in);
    
    /// <summary>
    /// Returns the bullet type as an int, and the server defines what each value means.
    /// </summary>
    [DispId(112)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern int get_ParagraphBulletType(int iParagraphIndex_in);
    
    /// <summary>
    /// Takes paragraph, line and word indices in that order and returns an int, unlike the short
    /// counts above.
    /// </summary>
    [DispId(114)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern int get_CharactersCountOnParaLineWord(int iPara_in, int iLine_in, int iWord_in);
    
    /// <summary>
    /// Takes a shape index and returns the ID as a string.
    /// </summary>
    [DispId(115)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_ShapeIDFromPublishedHTMLForPowerPoint2007(int iShapeIndex_in);
    
    /// <summary>
    /// The OnParaLineWord geometry getters take only a character index, while
    /// get_CharactersCountOnParaLineWord and get_CharacterTextOnParaLineWord take paragraph, line
    /// and word indices. Any context connecting them is held by the COM server.
    /// </summary>
    [DispId(116)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_CharacterWidthOnParaLineWord(int iCharIndex_in);
    
    [DispId(117)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_CharacterHeightOnParaLineWord(int iCharIndex_in);
    
    [DispId(118)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_CharacterTopOnParaLineWord(int iCharIndex_in);
    
    [DispId(119)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_CharacterLeftOnParaLineWord(int iCharIndex_in);
    
    /// <summary>
    /// This is the only member here that takes four indices, in the order paragraph, line, word,
    /// character.
    /// </summary>
    [DispId(124)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_CharacterTextOnParaLineWord(int iPara_in, int iLine_in, int iWord_in, int iChar_in);
    
    /// <summary>
    /// Returns nothing, like RetrieveFontInfoForTheCharacter, but is a separate COM member.
    /// </summary>
    [DispId(125)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RetrieveFontInfoForTheCharacterOnParaLineWord(int iCharacterIndex_in);
    
    /// <summary>
    /// Takes a paragraph index and returns nothing.
    /// </summary>
    [DispId(126)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetBulletInfo(int iParagraphIndex_in);
    
    /// <summary>
    /// Returns the character hyperlink as a BSTR-marshalled string.
    /// </summary>
    [DispId(127)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_CharHyperLinkOnParaLineWord(int iCharIndex_in);
    
    /// <summary>
    /// Returns the bullet as a string rather than a type code.
    /// </summary>
    [DispId(128)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_ParagraphBulletString(int iParagraphIndex_in);
    
    /// <summary>
    /// The group height and width getters take a group index like the other group members, although
    /// their names omit InTheLine.
    /// </summary>
    [DispId(129)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_GroupHeightHavingSameFormat(int iGroupIndex_in);
    
    [DispId(130)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    public virtual extern float get_GroupWidthHavingSameFormat(int iGroupIndex_in);
    
    /// <summary>
    /// Takes no arguments and returns nothing, so its whole effect happens inside the COM server.
    /// </summary>
    [DispId(134)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void CopyShape();
  }
}
