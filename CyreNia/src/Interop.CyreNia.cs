#pragma warning disable 1591

namespace CyreNia
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dispinterface ITerrainCollection 
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("63848DD0-CD37-11D1-9D47-00A0C9251384")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface ITerrainCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The runtime supplies this body through COM interop; there is no managed code behind it.
        /// DispId -4 is the standard enumerator member, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so that foreach works. Flag 64 (FHidden) hides the member
        /// from type browsers but still allows the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1"+
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is the default member, so late-bound callers can reach Item through the
        /// collection itself. C# still has to call Item(n) explicitly, because DefaultMember names
        /// a method here, not an indexer property. The returned interface pointer is wrapped as a
        /// Terrain, and a null pointer comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Terrain Item([In] int Index);
    }
    
    /// <summary>
    /// Dispinterface ITextureCollection 
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("63D58AC0-CD37-11D1-9D47-00A0C9251384")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface ITextureCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator, so foreach over an ITextureCollection
        /// reference binds to this slot and its marshaler. Each element arrives as object and must
        /// be cast to TextureName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1"+
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index goes by value as a 32-bit int, and its valid range is decided by the COM object.
        /// If the object rejects it with a failing HRESULT, the call throws instead of returning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextureName Item([In] int Index);

        /// <summary>
        /// Destroy takes nothing and returns nothing, so the only visible outcome is the absence of
        /// an exception. The call does not release this collection's runtime callable wrapper; that
        /// still happens through Marshal.ReleaseComObject or garbage collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void Destroy();
    }
    
    /// <summary>
    /// Dispinterface IToolData 
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("63583D60-CD37-11D1-9D47-00A0C9251384")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IToolData
    {
        /// <summary>
        /// The vtable slots follow declaration order (Abort, AddSnapPoint, Continue, Finish), not
        /// DispIds 6, 7, 4, 5. Abort, Continue and Finish take no arguments and return void, so
        /// they report failure only by throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        void Abort();

        /// <summary>
        /// The five floats go across by value. isOnVertex is marshaled as a VARIANT_BOOL (-1 for
        /// true, 0 for false), which is the default for bool in COM interop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        void AddSnapPoint([In] float x, [In] float y, [In] float dirX, [In] float dirY, [In] float distance, [In] bool isOnVertex);

        /// <summary>
        /// Continue has no arguments or result, so its only feedback is an exception from a failing
        /// HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        void Continue();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        void Finish();
    }
    
    /// <summary>
    /// Dispinterface IUnterUeberzug 
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("63CDE6D0-CD37-11D1-9D47-00A0C9251384")]
    public interface IUnterUeberzug
    {
        /// <summary>
        /// The bool is converted from the native VARIANT_BOOL out-retval. A failing HRESULT throws
        /// before any value is returned, so false and an exception are distinct outcomes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        bool Delete();

        /// <summary>
        /// The eight out floats are four (x, y) pairs, x1,y1 through x4,y4. The upper-case X3 and
        /// Y3 matter only to C# named arguments, not to the positional COM call. The floats are
        /// blittable, so the marshaler passes pointers straight to the caller's variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        bool GetPos(out float x1, out float y1, out float x2, out float y2, out float X3, out float Y3, out float x4, out float y4);

        /// <summary>
        /// Takes the eight coordinates in the same order GetPos returns them, so a
        /// read-modify-write round trip can pass the GetPos outputs straight back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        bool SetPos([In] float x1, [In] float y1, [In] float x2, [In] float y2, [In] float X3, [In] float Y3, [In] float x4, [In] float y4);
    }
    
    /// <summary>
    /// Dispinterface IUnterUeberzugCollection 
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("63D27C60-CD37-11D1-9D47-00A0C9251384")]
    [DefaultMemberAttribute("Item")]
    public interface IUnterUeberzugCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// This is the same hidden enumerator pattern as the other collections. Elements come out
        /// of IEnumerator.Current as object and need a cast to UnterUeberzug.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1"+
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The returned interface pointer is wrapped as UnterUeberzug, and a null pointer yields
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UnterUeberzug Item([In] int Index);
    }
    
    /// <summary>
    /// Dispinterface IView 
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [ComImportAttribute()]
    [GuidAttribute("F4973D0F-B103-11D2-9F89-00A0C9251384")]
    public interface IView
    {
        /// <summary>
        /// Activate occupies the first vtable slot after the seven IUnknown and IDispatch methods,
        /// and every later IView member follows in declaration order. DispIds 12 through 38 only
        /// steer late binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        bool Activate();

        /// <summary>
        /// settings crosses as a raw interface pointer, and a null argument becomes a null pointer.
        /// showDialog and askMultiplePages travel as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        bool Print([MarshalAs(UnmanagedType.Interface), In] PrintSettings settings, [In] bool showDialog, [In] bool askMultiplePages);

        /// <summary>
        /// FileName is copied into a freshly allocated BSTR for the duration of the call, and the
        /// marshaler frees it afterwards. A null string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        bool SavePicture([MarshalAs(UnmanagedType.Interface), In] SavePictureSettings settings, [MarshalAs(UnmanagedType.BStr), In] string FileName);

        /// <summary>
        /// UseVRDevice is marshaled as a VARIANT_BOOL, the same way as the matching flag on
        /// PlayWalkFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        bool StartWalking([In] bool UseVRDevice);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        bool StopWalking();

        /// <summary>
        /// Both flags are independent VARIANT_BOOL arguments, so all four combinations of up and
        /// animated can be sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        bool Elevator([In] bool up, [In] bool animated);

        /// <summary>
        /// canUndo is passed as a VARIANT_BOOL. StartMirrorBuilding below takes the same single
        /// flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        bool StartRotateBuilding([In] bool canUndo);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        bool StartMirrorBuilding([In] bool canUndo);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        bool StartZoom();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        bool StopZoom();

        /// <summary>
        /// The point is given as two 32-bit ints while factor is a float. Fractional positions
        /// therefore cannot be expressed here, but fractional factors such as 1.5 can.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        bool Zoom([In] int x, [In] int y, [In] float factor);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        bool ShowAll();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        bool Home();

        /// <summary>
        /// PanCode is a plain int whose meaning is set by the COM object; no enum constrains it on
        /// this side. The same holds for RotCode in Rotate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        bool Pan([In] int PanCode, [In] bool fast);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        bool Rotate([In] int RotCode, [In] bool MoveEye, [In] bool fast);

        /// <summary>
        /// FileName is marshaled as a BSTR in the same way as in SavePicture, and UseVRDevice as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(27)]
        bool PlayWalkFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] bool UseVRDevice);

        /// <summary>
        /// pViewing is an out interface pointer. The runtime wraps whatever pointer the native side
        /// writes as a Viewing, or leaves the variable null if it writes null, regardless of the
        /// returned bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        bool GetCutViewing2D([In] int CutViewMode, [MarshalAs(UnmanagedType.Interface)] out Viewing pViewing);

        /// <summary>
        /// Uses the same six-value layout as SetViewing2D, with CutViewMode in place of
        /// whichViewing as the leading int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(29)]
        bool SetCutViewing2D([In] int CutViewMode, [In] float VRPx, [In] float VRPy, [In] float VRPz, [In] float VPDist, [In] float WCWidth);

        /// <summary>
        /// Unlike GetCutViewing2D, the Viewing arrives as the return value instead of through an
        /// out parameter, so there is no separate success flag to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Viewing GetViewing([In] int typeOfView);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(31)]
        bool SetViewing2D([In] int whichViewing, [In] float VRPx, [In] float VRPy, [In] float VRPz, [In] float VPDist, [In] float WCWidth);

        /// <summary>
        /// Seven floats pass by value in fixed positional order: VRPx, VRPy, VRPz, EyeX, EyeY,
        /// EyeZ, then tanViewAngleHalf.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        bool SetViewing3D([In] float VRPx, [In] float VRPy, [In] float VRPz, [In] float EyeX, [In] float EyeY, [In] float EyeZ, [In] float tanViewAngleHalf);

        /// <summary>
        /// Fills three ints in the same order SetMode takes them, so the outputs of GetMode can be
        /// fed back to SetMode unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(33)]
        void GetMode(out int ViewType, out int ViewSubType, out int ViewMode);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(34)]
        void SetMode([In] int ViewType, [In] int ViewSubType, [In] int ViewMode);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(35)]
        bool SetFloorVisibility([In] bool OnlyCurrent);

        /// <summary>
        /// Index is a plain int, and its valid range is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(37)]
        bool SelectPredefinedViewing3D([In] int Index);

        /// <summary>
        /// The handle arrives as a 32-bit Int32, so code that needs an IntPtr has to convert it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(38)]
        int GetWindowHandle();
    }
    
    /// <summary>
    /// IViewCollection
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("F4973D0D-B103-11D2-9F89-00A0C9251384")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface IViewCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// Attribute order differs from the other collections but has no effect. The member is
        /// still the hidden enumerator at DispId -4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1"+
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The returned interface pointer is wrapped as a View. As with the other collections, C#
        /// has no indexer here and must call Item explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        View Item([In] int Index);
    }
    
    /// <summary>
    /// Dispinterface IVirtualWall 
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B190ED73-E638-11D1-9D82-00A0C9251384")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IVirtualWall
    {
        /// <summary>
        /// Delete returns a VARIANT_BOOL converted to bool. IWall.Delete, by contrast, returns
        /// nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        bool Delete();

        /// <summary>
        /// The four out floats are two (x, y) pairs, written through pointers to the caller's
        /// variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        bool GetPos(out float x1, out float y1, out float x2, out float y2);

        /// <summary>
        /// Takes the two pairs in the same order GetPos returns them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        bool SetPos([In] float x1, [In] float y1, [In] float x2, [In] float y2);
    }
    
    /// <summary>
    /// Dispinterface IVirtualWallCollection 
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B190ED71-E638-11D1-9D82-00A0C9251384")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface IVirtualWallCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The hidden enumerator yields each element as object, to be cast to VirtualWall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1"+
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The returned interface pointer is wrapped as a VirtualWall, and a null pointer yields
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VirtualWall Item([In] int Index);
    }
    
    /// <summary>
    /// Dispinterface IWall 
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("6328DE90-CD37-11D1-9D47-00A0C9251384")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IWall
    {
        /// <summary>
        /// IWall's vtable slots follow declaration order (Delete, GetPos, SetPos, PlaceDoor, and so
        /// on), not the scattered DispIds 15, 18, 21, 17. This Delete returns void, so failure
        /// shows only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        void Delete();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        bool GetPos(out float x1, out float y1, out float x2, out float y2);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        bool SetPos([In] float x1, [In] float y1, [In] float x2, [In] float y2);

        /// <summary>
        /// aDoor crosses as an interface pointer, and x and y are floats, the same type that GetPos
        /// and SetPos use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        bool PlaceDoor([MarshalAs(UnmanagedType.Interface), In] Door aDoor, [In] float x, [In] float y);

        /// <summary>
        /// Two separate interface pointers are passed, the Hole and its Polygon2D, followed by the
        /// float position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        bool PlaceHole([MarshalAs(UnmanagedType.Interface), In] Hole aHole, [MarshalAs(UnmanagedType.Interface), In] Polygon2D aPolygon, [In] float x, [In] float y);

        /// <summary>
        /// Passes the window and a float position. PlaceWindow2 keeps a separate slot after
        /// PlaceHole.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        bool PlaceWindow([MarshalAs(UnmanagedType.Interface), In] Window aWindow, [In] float x, [In] float y);

        /// <summary>
        /// PlaceWindow2 extends PlaceWindow with two extra flags. It has its own DispId and vtable
        /// slot, so both methods stay callable side by side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        bool PlaceWindow2([MarshalAs(UnmanagedType.Interface), In] Window aWindow, [In] float x, [In] float y, [In] bool MitGehrungLinks, [In] bool MitGehrungRechts);

        /// <summary>
        /// The AC_Hatch_Style value is passed as its underlying integer, and HatchColor as a plain
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(33)]
        void SetHatchStyle([In] AC_Hatch_Style HatchStyle, [In] int HatchColor);

        /// <summary>
        /// The enum comes back through a pointer as a raw integer. C# accepts any underlying value,
        /// so a number not defined in AC_Hatch_Style still arrives without error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(34)]
        void GetHatchStyle(out AC_Hatch_Style HatchStyle, out int HatchColor);

        /// <summary>
        /// The colour is a plain int, the same value SetLineColor accepts, so it can be read and
        /// written back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        int GetLineColor();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        void SetLineColor([In] int col);

        /// <summary>
        /// ignoreThisObject is passed as an IDispatch pointer; a managed object gets a COM-callable
        /// wrapper, and null becomes a null pointer. The seven floats after it go by value in
        /// declaration order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        bool IsPositionFree([MarshalAs(UnmanagedType.IDispatch), In] object ignoreThisObject, [In] float x, [In] float y, [In] float width, [In] float heightLeft, [In] float heightRight, [In] float bottomLeft, [In] float bottomRight);

        /// <summary>
        /// The native VARIANT is unpacked into whatever managed type it holds; for example, a
        /// SAFEARRAY of floats becomes a float[]. Callers must check the runtime type before
        /// casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get2DContur();
    }
    
    /// <summary>
    /// Dispinterface IWallCollection 
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("6362EFB0-CD37-11D1-9D47-00A0C9251384")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface IWallCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The hidden enumerator yields each element as object, to be cast to Wall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1"+
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The returned interface pointer is wrapped as a Wall, and a null pointer yields null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Wall Item([In] int Index);
    }
    
    /// <summary>
    /// Dispinterface IWallSegment 
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("63723790-CD37-11D1-9D47-00A0C9251384")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IWallSegment
    {
        /// <summary>
        /// The HolePolygon crosses as an interface pointer. RemoveHolePolygon takes the same type,
        /// so the object that was added can be passed back to remove it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        bool AddHolePolygon([MarshalAs(UnmanagedType.Interface), In] HolePolygon thePolygon);

        /// <summary>
        /// Two (x, y) pairs come back through pointers, with the same layout as IWall.GetPos.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        bool GetPos(out float x1, out float y1, out float x2, out float y2);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        bool RemoveHolePolygon([MarshalAs(UnmanagedType.Interface), In] HolePolygon thePolygon);

        /// <summary>
        /// The line colour is a plain int, matching the value taken by SetLineColor below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        int GetLineColor();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        void SetLineColor([In] int col);

        /// <summary>
        /// Takes no arguments and returns the native VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        bool IsOutside();
    }
    
    /// <summary>
    /// Dispinterface IWallSegmentCollection 
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("637545F0-CD37-11D1-9D47-00A0C9251384")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface IWallSegmentCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The hidden enumerator yields each element as object, to be cast to WallSegment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1"+
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The returned interface pointer is wrapped as a WallSegment, and a null pointer yields
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WallSegment Item([In] int Index);
    }
}
