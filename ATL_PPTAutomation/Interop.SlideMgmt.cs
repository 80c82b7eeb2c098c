/*
 * Exposes a COM slide-level server in the same way. SlideMgmt maps new to SlideMgmtClass, whose
 * extern members forward each call to the COM object registered under its CLSID. No logic runs in
 * managed code, and a failing HRESULT reaches the caller as an exception. The members are
 * forwarded calls for attaching a presentation, changing shape visibility and text, and exporting
 * slide images.
 */
namespace ATL_PPTAutomation
{
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// CoClass lets callers write new SlideMgmt() and get a SlideMgmtClass instance.
  /// </summary>
  [CoClass(typeof(SlideMgmtClass))]
  public interface SlideMgmt : ISlideMgmt { }
  
  /// <summary>
  /// ComImport with this Guid binds the class to the COM CLSID. ClassInterfaceType.None exposes
  /// only the listed interfaces, and ComSourceInterfaces names the event interface behind
  /// _ISlideMgmtEvents_Event.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("382EBA79-75B8-4A51-B948-6D76AB55C081")]
  [ComImport()]
  [ComSourceInterfaces("ATL_PPTAutomation._ISlideMgmtEvents\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  public class SlideMgmtClass : ISlideMgmt, SlideMgmt, _ISlideMgmtEvents_Event
  {
    /// <summary>
    /// DispIds must match the server's type library, because late-bound calls use these numbers.
    /// </summary>
    [DispId(2)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void StartAutomation();
    
    /// <summary>
    /// Takes the path first, then height before width. That is the reverse of the width-then-height
    /// order of the SaveAs methods, so arguments cannot be carried over between them unchanged.
    /// </summary>
    [DispId(8)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SaveBackgroundToThePath([MarshalAs(UnmanagedType.BStr)] string newVal, int iHeight_in, int iWidth_in);
    
    [DispId(9)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void HideAllShapesOnTheCurrentSlide();
    
    [DispId(10)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void ShowAllShapesOnTheCurrentSlide();
    
    /// <summary>
    /// The target path is passed as a BSTR, and the method returns nothing.
    /// </summary>
    [DispId(17)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void CreateXMLStrForGettingShapeCoOrdinatesFromSlideHTMFiles([MarshalAs(UnmanagedType.BStr)] string bstrSaveAs_in);
    
    /// <summary>
    /// The slide exports take width, then height, with no path, so the server chooses the
    /// destination.
    /// </summary>
    [DispId(24)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SaveAsJPG(int iWidth_in, int iHeight_in);
    
    [DispId(26)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SaveAsBMP(int iWidth_in, int iHeight_in);
    
    [DispId(27)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SaveAsPNG(int iWidth_in, int iHeight_in);
    
    [DispId(28)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void MakeAllShapeTextsToNull();
    
    [DispId(29)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AttachPresentation([MarshalAs(UnmanagedType.BStr)] string bstrPresentationNameWithFullPath_in);
    
    [DispId(31)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void DetachPresentation();
    
    [DispId(32)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AttachActivePresentation();
    
    [DispId(36)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SaveAsEMF(int iWidth_in, int iHeight_in);
    
    /// <summary>
    /// The third argument is passed to the server as is, with no range check here.
    /// </summary>
    [DispId(37)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SaveAsEMFtoJPG(int iWidth_in, int iHeight_in, int iJpegQuality_in);
    
    [DispId(43)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void HideAllShapesOnTheCurrentSlideHavingCAEntrance();
  }
}
