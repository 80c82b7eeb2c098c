/*
 * Declares the managed face of a COM class whose methods take strings and, in two cases, an int.
 * ICommon is a dual interface, and Common adds CoClass so that `new Common()` creates CommonClass.
 * CommonClass's extern methods have no managed body, so every call goes to the COM object. Each
 * string parameter is marshalled as a BSTR and passed in only. No member sets PreserveSig, so a
 * failing HRESULT reaches the caller as an exception, and get_SavePresentationAs's int is the COM
 * call's retval.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ATL_PPTAutomation {
	/// <summary>
	/// The Guid is the interface ID that QueryInterface is asked for. FDual together with
	/// FDispatchable means the same methods can be reached through the vtable and through IDispatch
	/// by DispId.
	/// </summary>
	[ComImport(), Guid("CB3517DD-8E61-4001-905B-9EAEC0879F03"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface ICommon {
		/// <summary>
		/// DispIds skip numbers (1, 2, 6, 7, 9 ...), so each must match the server's type library
		/// exactly as written. For vtable calls the slot follows declaration order, not DispId, so
		/// reordering these members would call the wrong methods.
		/// </summary>
		[DispId(1)]
		void StartAutomation();
		[DispId(2)]
		void PublishPresentationToThePath([MarshalAs(UnmanagedType.BStr), In()] string newVal);
		[DispId(6)]
		void SaveAs([MarshalAs(UnmanagedType.BStr), In()] string sFullPath_in);
		/// <summary>
		/// Takes only the path; a null string here is marshalled as a null BSTR, as for every
		/// string parameter in this interface.
		/// </summary>
		[DispId(7)]
		void Save();
		[DispId(9)]
		void DeleteTextsOfAllShapesInAllSlides();
		[DispId(10)]
		void AddCustAnimIfNotThereAndDeleteShapeTextsFromAllSlides();
		[DispId(11)]
		void AttachPresentation([MarshalAs(UnmanagedType.BStr), In()] string bstrPresentationFileNameWithFullPath_in);
		[DispId(12)]
		void DetachPresentation();
		[DispId(14)]
		void AttachActivePresentation();
		/// <summary>
		/// Has the same signature as CreateMainSequenceInfoXMLFileForPowerPoint2007, so the two are
		/// told apart only by DispId (15 versus 48) and by vtable slot.
		/// </summary>
		[DispId(15)]
		void CreateMainSequenceInfoXMLFile([MarshalAs(UnmanagedType.BStr), In()] string bstrEffectInfoDatabaseFilePath_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrFilePath_in);
		[DispId(19)]
		void CreatePresentationInfoXMLfile([MarshalAs(UnmanagedType.BStr), In()] string bstrXMLFilePath_in);
		[DispId(21)]
		void CreateToolBar([MarshalAs(UnmanagedType.BStr), In()] string bstrToolBarCaption_in);
		/// <summary>
		/// The button ID is passed by value as a 32-bit int after the three strings.
		/// InsertIconButtonToTheToolbar keeps this order but inserts the bitmap path as its second
		/// argument.
		/// </summary>
		[DispId(22)]
		void InsertButtonToTheToolbar([MarshalAs(UnmanagedType.BStr), In()] string bstrToolBarCaption_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrButtonCaption_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrButtonOnAction_in, int iButtonID_in);
		[DispId(23)]
		void InsertIconButtonToTheToolbar([MarshalAs(UnmanagedType.BStr), In()] string bstrToolBarCaption_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrBmpFilePath_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrButtonCaption_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrButtonOnAction_in, int iButtonID_in);
		[DispId(24)]
		void AddVBAaddin([MarshalAs(UnmanagedType.BStr), In()] string bstrVBAAddinFilePath_in);
		[DispId(25)]
		void RemoveVBAAddin([MarshalAs(UnmanagedType.BStr), In()] string bstrVBAAddinFileName_in);
		[DispId(26)]
		void RemoveToolBar([MarshalAs(UnmanagedType.BStr), In()] string bstrToolBarCaption_in);
		[DispId(29)]
		void UnloadVBAAddin([MarshalAs(UnmanagedType.BStr), In()] string bstrVABAddinName_in);
		[DispId(30)]
		void SetSavedOn();
		[DispId(31)]
		void SetSavedOff();
		[DispId(48)]
		void CreateMainSequenceInfoXMLFileForPowerPoint2007([MarshalAs(UnmanagedType.BStr), In()] string bstrEffectInfoDatabaseFilePath_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrFilePath_in);
		[DispId(49)]
		void Remove_gfxdata_FromAllPublishedHTMSlides([MarshalAs(UnmanagedType.BStr), In()] string bstrPublishedPath_in);
		/// <summary>
		/// Declared last although its DispId of 46 is below 48 and 49, so its vtable slot comes
		/// after theirs. Because it is declared as a method rather than a property, callers pass
		/// the path and read the int as an ordinary return value.
		/// </summary>
		[DispId(46)]
		int get_SavePresentationAs([MarshalAs(UnmanagedType.BStr), In()] string bstrFullPath_in);
	}
	/// <summary>
	/// CoClass lets C# code write `new Common()`, which creates a CommonClass and hands it back
	/// typed as this interface.
	/// </summary>
	[CoClass(typeof(CommonClass))]
	public interface Common : ICommon { }
	/// <summary>
	/// The Guid is the class ID used to create the COM object. ClassInterface None adds no class
	/// interface, so the methods are reached through ICommon. ComSourceInterfaces lists
	/// _ICommonEvents as the event source, and the double null terminates that list.
	/// </summary>
	[ComSourceInterfaces("ATL_PPTAutomation._ICommonEvents\0\0"), Guid("57835F92-D3C4-42DD-A480-38B5D19D2809"), ComImport(), ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class CommonClass : ICommon, Common, _ICommonEvents_Event {
		/// <summary>
		/// extern combined with InternalCall and the Runtime code type leaves no IL body; the
		/// runtime routes the call to the underlying COM object through ICommon.
		/// </summary>
		[DispId(1), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void StartAutomation();
		[DispId(2), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void PublishPresentationToThePath([MarshalAs(UnmanagedType.BStr), In()] string newVal);
		[DispId(6), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveAs([MarshalAs(UnmanagedType.BStr), In()] string sFullPath_in);
		[DispId(7), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();
		[DispId(9), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteTextsOfAllShapesInAllSlides();
		[DispId(10), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddCustAnimIfNotThereAndDeleteShapeTextsFromAllSlides();
		[DispId(11), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AttachPresentation([MarshalAs(UnmanagedType.BStr), In()] string bstrPresentationFileNameWithFullPath_in);
		[DispId(12), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DetachPresentation();
		[DispId(14), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AttachActivePresentation();
		[DispId(15), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CreateMainSequenceInfoXMLFile([MarshalAs(UnmanagedType.BStr), In()] string bstrEffectInfoDatabaseFilePath_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrFilePath_in);
		[DispId(19), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CreatePresentationInfoXMLfile([MarshalAs(UnmanagedType.BStr), In()] string bstrXMLFilePath_in);
		[DispId(21), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CreateToolBar([MarshalAs(UnmanagedType.BStr), In()] string bstrToolBarCaption_in);
		/// <summary>
		/// Takes the same argument order as the interface member: toolbar caption, button caption,
		/// on-action string, then the int ID.
		/// </summary>
		[DispId(22), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InsertButtonToTheToolbar([MarshalAs(UnmanagedType.BStr), In()] string bstrToolBarCaption_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrButtonCaption_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrButtonOnAction_in, int iButtonID_in);
		[DispId(23), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InsertIconButtonToTheToolbar([MarshalAs(UnmanagedType.BStr), In()] string bstrToolBarCaption_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrBmpFilePath_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrButtonCaption_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrButtonOnAction_in, int iButtonID_in);
		[DispId(24), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddVBAaddin([MarshalAs(UnmanagedType.BStr), In()] string bstrVBAAddinFilePath_in);
		[DispId(25), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveVBAAddin([MarshalAs(UnmanagedType.BStr), In()] string bstrVBAAddinFileName_in);
		[DispId(26), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveToolBar([MarshalAs(UnmanagedType.BStr), In()] string bstrToolBarCaption_in);
		[DispId(29), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UnloadVBAAddin([MarshalAs(UnmanagedType.BStr), In()] string bstrVABAddinName_in);
		[DispId(30), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetSavedOn();
		[DispId(31), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetSavedOff();
		/// <summary>
		/// Has the same parameter list as CreateMainSequenceInfoXMLFile but DispId 48, so the
		/// server treats the two as separate entries.
		/// </summary>
		[DispId(48), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CreateMainSequenceInfoXMLFileForPowerPoint2007([MarshalAs(UnmanagedType.BStr), In()] string bstrEffectInfoDatabaseFilePath_in, [MarshalAs(UnmanagedType.BStr), In()] string bstrFilePath_in);
		[DispId(49), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove_gfxdata_FromAllPublishedHTMSlides([MarshalAs(UnmanagedType.BStr), In()] string bstrPublishedPath_in);
		/// <summary>
		/// The int comes back as the COM retval once the runtime has checked the HRESULT; a failure
		/// throws instead of returning a value.
		/// </summary>
		[DispId(46), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_SavePresentationAs([MarshalAs(UnmanagedType.BStr), In()] string bstrFullPath_in);
	}
}
