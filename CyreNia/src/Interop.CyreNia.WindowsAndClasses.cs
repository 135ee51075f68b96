/*
 * Declares managed views of COM types so .NET code can drive window, drawing-element, material and
 * collection objects that live in a COM server. Interfaces marked ComImport are reached through
 * runtime callable wrappers: casting a COM object to one of them issues a QueryInterface for its
 * GUID, and each call goes through the vtable slot given by the method's position in the
 * declaration. The classes are ComImport coclasses whose extern members the runtime forwards to
 * the COM object created from the class GUID. The collection types turn COM enumerators into .NET
 * enumerators so foreach works. The CS1591 warning for missing XML documentation on public members
 * is turned off for the whole file and restored at its end.
 */
#pragma warning disable CS1591

namespace CyreNia
{
    // The window interfaces (IWindow, IWindowCollection), the IplanTEK interface, and the creatable
    // coclasses that implement the interface pairs of Interop.CyreNia.Pairs.cs.
    


    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("62FF9C80-CD37-11D1-9D47-00A0C9251384")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IWindow
    {

        /// <summary>
        /// Calls on IWindow use the vtable in declaration order, not DispId order: GetPolygons
        /// (DispId 20) sits before GetPos (18). Moving or inserting a member here shifts every
        /// later slot and calls the wrong native method, while the DispIds matter only to
        /// late-bound IDispatch callers. Delete returns nothing, so a failing HRESULT from the
        /// server shows up only as a .NET exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// Returns four results through out parameters: two Point2DCollection interface pointers,
        /// which the runtime wraps, and two floats. Without PreserveSig the bool is the COM retval
        /// rather than the HRESULT, so a false result and a thrown exception are two separate
        /// failure paths.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPolygons([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::CyreNia.Point2DCollection leftPolygon, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::CyreNia.Point2DCollection rightPolygon, out float leftDepth, out float rightDepth);

        /// <summary>
        /// Reads the position as two 32-bit floats through out parameters, in the same x, y order
        /// that SetPos takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPos(out float x, out float y);

        /// <summary>
        /// In on a value-type parameter only marks direction for the marshaler; both floats travel
        /// by value, so a read-modify-write is GetPos followed by SetPos on the same wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetPos([global::System.Runtime.InteropServices.In()] float x, [global::System.Runtime.InteropServices.In()] float y);

        /// <summary>
        /// The name is marshaled as a BSTR: the runtime allocates a BSTR copy of the string for the
        /// call and frees it afterwards, so the server must copy it if it keeps it, and a null
        /// string is sent as a null BSTR. Index is an unchecked 32-bit int whose valid range is up
        /// to the server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(22)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetTexture([global::System.Runtime.InteropServices.In()] int Index, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TextureName);

        /// <summary>
        /// Takes the same Index as SetTexture and returns the name as a BSTR retval, which the
        /// marshaler converts to a .NET string and frees; a null BSTR arrives as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(23)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTexture([global::System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// The WindowConstruction comes back as an interface pointer that the runtime wraps in its
        /// own callable wrapper, so the result holds its own COM reference apart from this window's
        /// wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(24)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::CyreNia.WindowConstruction Construction();

        /// <summary>
        /// Answers with a bool retval marshaled from VARIANT_BOOL and takes no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(25)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMacroWindow();

        /// <summary>
        /// The result is a VARIANT (UnmanagedType.Struct on object), so the .NET value is whatever
        /// the variant holds, such as a boxed number, a string, an array or a COM object. Callers
        /// must test its type before casting.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(26)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetMacroRecord();

        /// <summary>
        /// Returns a flag as its retval; nothing in these declarations makes the string getters
        /// below depend on it, so at this level they can be called in any order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(27)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsBasementWindow();

        /// <summary>
        /// The four basement getters share one shape: no arguments and a BSTR retval, which the
        /// marshaler turns into a .NET string before freeing the BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(28)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBasementWindowFileName();

        /// <summary>
        /// DispIds 28 to 31 run in the same order as these four declarations, so the vtable slots
        /// and the DispIds stay in step as long as that order is kept.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(29)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBasementWindowLogName();

        /// <summary>
        /// Same BSTR-to-string conversion as the file-name getter; its slot depends on being
        /// declared after the log-name getter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(30)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBasementWindowChuteFileName();

        [global::System.Runtime.InteropServices.DispId(31)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBasementWindowChuteLogName();

        /// <summary>
        /// Reports two flags through out bools plus the retval bool; Swap takes the same two flags
        /// in the same order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(32)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetSwaped(out bool leftRight, out bool insideOut);

        /// <summary>
        /// leftRight comes before insideOut here, as in GetSwaped; swapping the arguments at a call
        /// site compiles without warning because both are bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(33)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Swap([global::System.Runtime.InteropServices.In()] bool leftRight, [global::System.Runtime.InteropServices.In()] bool insideOut);
    }


    /// <summary>
    /// Collection interface whose DefaultMember("Item") lets languages with default-member indexing
    /// write coll(i). C# does not turn a method into an indexer, so C# code calls Item(i)
    /// explicitly, and the IEnumerable base lets foreach walk it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("6379DB80-CD37-11D1-9D47-00A0C9251384")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    [System.Reflection.DefaultMember("Item")]
    public interface IWindowCollection : System.Collections.IEnumerable
    {

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The server returns an IEnumVARIANT, which
        /// EnumeratorToEnumVariantMarshaler wraps as an IEnumerator, and new hides
        /// IEnumerable.GetEnumerator so foreach reaches this COM slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default value member for IDispatch callers. The result is
        /// marshaled as IDispatch and typed object, so a caller's cast makes the wrapper issue a
        /// QueryInterface, which throws InvalidCastException if the object lacks that interface.
        /// Index is passed unchecked, and its base is set by the server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Item([global::System.Runtime.InteropServices.In()] int Index);
    }



    /// <summary>
    /// Coclass for Image objects: new ImageClass() makes the runtime create the COM object from the
    /// class GUID through the registered server, and a failed creation surfaces as a COMException.
    /// ClassInterface 0 is ClassInterfaceType.None, so no class interface is generated and callers
    /// reach the members through IImage or Image.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("64576DB0-CD37-11D1-9D47-00A0C9251384")]
    public class ImageClass : global::CyreNia.IImage, global::CyreNia.Image
    {

        /// <summary>
        /// The six members from EnableUpdate to ZOrder recur with the same DispIds 12 to 17 in
        /// LabelClass and LineClass, so code against these members reads the same for all three
        /// classes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableUpdate([global::System.Runtime.InteropServices.In()] bool enabled);

        /// <summary>
        /// Returns the layer as a 32-bit int, the same type SetLayer takes, so a value read here
        /// can be passed back unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetLayer();

        /// <summary>
        /// Takes and returns nothing; its effect stays inside the server, and a failing HRESULT
        /// still throws.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// Unlike the void members beside it, returns a bool retval, which is separate from the
        /// exception raised on a failing HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetLayer([global::System.Runtime.InteropServices.In()] int newLayer);

        /// <summary>
        /// markerType is a 16-bit short, so callers holding an int must narrow it; the values the
        /// server accepts aren't defined in this file.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMarks([global::System.Runtime.InteropServices.In()] short markerType, [global::System.Runtime.InteropServices.In()] bool withLines);

        /// <summary>
        /// pos is also a 16-bit short passed by value, with no return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZOrder([global::System.Runtime.InteropServices.In()] short pos);
    }


    /// <summary>
    /// Interface with raw-pointer members: several take or return IntPtr, which the marshaler
    /// passes as a bare address with no knowledge of the memory behind it. Layout, size and who
    /// frees that memory are agreements with the server that the managed type system doesn't check.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("53A31FAB-13BE-4D7D-B359-B15D5F8CCA9C")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IplanTEK
    {

        /// <summary>
        /// Like GetNumberOfFunctions, takes no arguments and returns an int retval, so a failing
        /// HRESULT is its only error path.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetInterneVersion();

        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNumberOfFunctions();

        /// <summary>
        /// The mode comes back through an out int, separate from the bool retval;
        /// SetCurrent3DRenderMode takes the same int, so a value read here can be restored later.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetCurrent3DRenderMode(out int Mode);

        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetCurrent3DRenderMode([global::System.Runtime.InteropServices.In()] int Mode);

        /// <summary>
        /// ptr goes by value as an address, so the callee sees only that address; whatever it reads
        /// or writes there must already be memory of the layout the server expects, valid for the
        /// whole call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Save3DToLineArray([global::System.Runtime.InteropServices.In()] System.IntPtr ptr);

        /// <summary>
        /// Unlike Save3DToLineArray, ptr is out, so the server supplies the address; the
        /// declaration says nothing about who frees that memory or how long it stays valid.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SaveAufrissToLineArray(out System.IntPtr ptr);

        /// <summary>
        /// void ** liefert einen Zeiger auf ARCON_IMPORT_3D_OBJECT zurück (bzw geben wir dort einen hin)
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetIOBJFromUID([global::System.Runtime.InteropServices.In()] int UID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] ref int IOMax, out System.IntPtr ptr);

        /// <summary>
        /// This member and the next take no arguments and return only a bool, so any state they
        /// touch lives in the server object behind this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SaveCurrentBSP();

        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RestoreSavedBSP();

        /// <summary>
        /// void ** liefert einen Zeiger auf ARCON_IMPORT_ROOM_S zurück (bzw geben wir dort einen hin)
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SaveRoomsToExportPtr([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] System.IntPtr ExportObj);

        /// <summary>
        /// void ** liefert einen Zeiger auf ARCON_IMPORT_ROOM_S zurück (bzw geben wir dort einen hin)
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SaveOneRoomToExportPtr([global::System.Runtime.InteropServices.In()] int ArconID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] System.IntPtr ExportObj);

        /// <summary>
        /// liefert aus der internen ArconID den Typ zurück (z.B. OT_LABEL)
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetIOBJTypFromUID([global::System.Runtime.InteropServices.In()] int UID, out int Typ);

        /// <summary>
        /// Takes an IntPtr where GetIOBJTypFromUID takes an int UID, but reports through an out int
        /// the same way; the pointer goes by value, so the server works only at that address.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetIOBJTypFromiOBJ([global::System.Runtime.InteropServices.In()] System.IntPtr ExportObj, out int Typ);
    }


    /// <summary>
    /// Coclass for Label objects, created from its GUID like ImageClass; it declares the same six
    /// members with the same DispIds, plus Disable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("645A7C10-CD37-11D1-9D47-00A0C9251384")]
    public class LabelClass : global::CyreNia.ILabel, global::CyreNia.Label
    {

        /// <summary>
        /// Each extern InternalCall member is forwarded by the runtime to the COM object this
        /// instance wraps.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableUpdate([global::System.Runtime.InteropServices.In()] bool enabled);

        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetLayer();

        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetLayer([global::System.Runtime.InteropServices.In()] int newLayer);

        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMarks([global::System.Runtime.InteropServices.In()] short markerType, [global::System.Runtime.InteropServices.In()] bool withLines);

        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZOrder([global::System.Runtime.InteropServices.In()] short pos);

        /// <summary>
        /// DispId 32 here, while LineClass gives Disable DispId 26, so late-bound callers must take
        /// each DispId from its own type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(32)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disable([global::System.Runtime.InteropServices.In()] bool dimAndDisable);
    }


    /// <summary>
    /// Coclass with only Delete, GetPos and SetPos under DispIds 9 to 11; its position uses x1 and
    /// y1 but has the same out-float and by-value-float shapes as IWindow.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("645F11A0-CD37-11D1-9D47-00A0C9251384")]
    public class LabelingClass : global::CyreNia.ILabeling, global::CyreNia.Labeling
    {

        /// <summary>
        /// After Delete the wrapper is still a live .NET object; what later calls on it do is
        /// decided by the server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPos(out float x1, out float y1);

        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPos([global::System.Runtime.InteropServices.In()] float x1, [global::System.Runtime.InteropServices.In()] float y1);
    }


    /// <summary>
    /// Creatable collection whose Item is typed directly as Labeling rather than object as in
    /// IWindowCollection, so no cast is needed; it also lists IEnumerable so foreach works.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("64622000-CD37-11D1-9D47-00A0C9251384")]
    [System.Reflection.DefaultMember("Item")]
    public class LabelingCollectionClass : global::CyreNia.ILabelingCollection, global::CyreNia.LabelingCollection, System.Collections.IEnumerable
    {

        /// <summary>
        /// Same DISPID_NEWENUM and custom marshaler as IWindowCollection, but declared as a public
        /// virtual extern class member that implements IEnumerable.GetEnumerator directly, so no
        /// new is needed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Marshaled as a plain interface pointer: the runtime wraps the returned Labeling, and a
        /// null pointer comes back as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CyreNia.Labeling Item([global::System.Runtime.InteropServices.In()] int Index);
    }


    /// <summary>
    /// Same shape as LabelingCollectionClass with LambdaH elements; only the GUID and element type
    /// differ.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("6469C3F0-CD37-11D1-9D47-00A0C9251384")]
    [System.Reflection.DefaultMember("Item")]
    public class LambdaHCollectionClass : global::CyreNia.ILambdaHCollection, global::CyreNia.LambdaHCollection, System.Collections.IEnumerable
    {

        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Index is passed unchecked; an out-of-range value is left to the server, and any failing
        /// HRESULT it returns arrives as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CyreNia.LambdaH Item([global::System.Runtime.InteropServices.In()] int Index);
    }


    /// <summary>
    /// Coclass for Line objects with the six members shared with ImageClass and LabelClass, and its
    /// own Disable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("646CD250-CD37-11D1-9D47-00A0C9251384")]
    public class LineClass : global::CyreNia.ILine, global::CyreNia.Line
    {

        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableUpdate([global::System.Runtime.InteropServices.In()] bool enabled);

        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetLayer();

        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetLayer([global::System.Runtime.InteropServices.In()] int newLayer);

        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMarks([global::System.Runtime.InteropServices.In()] short markerType, [global::System.Runtime.InteropServices.In()] bool withLines);

        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZOrder([global::System.Runtime.InteropServices.In()] short pos);

        /// <summary>
        /// A single flag passed by value with no return value, so the server's response shows only
        /// as an exception on a failing HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(26)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disable([global::System.Runtime.InteropServices.In()] bool dimAndDisable);
    }


    /// <summary>
    /// Coclass with only DragStart and EnableUpdate; here EnableUpdate has DispId 11, not the 12 of
    /// the drawing-element classes, so late-bound code can't assume one DispId for it across types.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("646FE0B0-CD37-11D1-9D47-00A0C9251384")]
    public class MaterialClass : global::CyreNia.IMaterial, global::CyreNia.Material
    {

        /// <summary>
        /// Takes no arguments and returns only a bool retval.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DragStart();

        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableUpdate([global::System.Runtime.InteropServices.In()] bool enabled);
    }


    /// <summary>
    /// Collection of Material objects shaped like the other collection classes, with Item typed
    /// directly as Material.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [global::System.Runtime.InteropServices.Guid("2B7946C0-A41E-11D3-AFC9-00A0C9251384")]
    [System.Reflection.DefaultMember("Item")]
    public class MaterialCollectionClass : global::CyreNia.IMaterialCollection, global::CyreNia.MaterialCollection, System.Collections.IEnumerable
    {

        /// <summary>
        /// Each foreach calls this member once and walks the IEnumVARIANT it returns through the
        /// marshaler's wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Marshaled as an interface pointer and wrapped by the runtime; Index is passed unchecked,
        /// as in the other collections.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CyreNia.Material Item([global::System.Runtime.InteropServices.In()] int Index);
    }
}
#pragma warning restore CS1591
