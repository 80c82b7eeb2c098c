/*
 * Lets managed code create and call a COM class with one method that takes a file path as a BSTR.
 * The AllPurpose interface carries CoClass, so `new AllPurpose()` creates AllPurposeClass. That
 * class's extern method has no managed body, so each call is forwarded to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ATL_PPTAutomation {
	[ComImport(), Guid("CB8285EE-47FA-467D-B5FB-9688DDB85CE8"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IAllPurpose {
		[DispId(1)]
		void CalculatePictureFileWidthAndHeight([MarshalAs(UnmanagedType.BStr), In()] string bstrFileNameWithPath_in);
	}
	[CoClass(typeof(AllPurposeClass))]
	public interface AllPurpose : IAllPurpose { }
	/// <summary>
	/// ComSourceInterfaces names _IAllPurposeEvents as the event source; the double null ends that
	/// list.
	/// </summary>
	[ComSourceInterfaces("ATL_PPTAutomation._IAllPurposeEvents\0\0"), Guid("A9A3AF94-3F5E-4ACE-9B70-3F587929066F"), ComImport(), ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class AllPurposeClass : IAllPurpose, AllPurpose, _IAllPurposeEvents_Event {
		[DispId(1), MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CalculatePictureFileWidthAndHeight([MarshalAs(UnmanagedType.BStr), In()] string bstrFileNameWithPath_in);
	}
}
