/*
 * Declares the COM contracts for eight creatable host objects: Image, Label, Labeling, Line and
 * Material, and the collections of Labeling, LambdaH and Material objects. Each coclass interface
 * adds no members of its own. Its CoClassAttribute lets C# code write new Image() and get an
 * instance of the named class, typed as that interface. Calls then go through the dispinterface it
 * derives from. The three collections derive from IEnumerable, so foreach over one uses its DispId
 * -4 enumerator, while single elements come from Item. A member's DispIdAttribute value is the id
 * a late-bound call carries, so changing one sends the call elsewhere.
 */
#pragma warning disable 1591

namespace CyreNia
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    // The interface pairs that the creatable coclasses implement: each dispinterface declares the
    // members in the order and with the DispIds that its class shows, and the coclass interface
    // derives from it and shares its GUID. These GUIDs are this file's own.

    /// <summary>
    /// Dispinterface IImage
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("D78EBEFF-79A2-4869-9EC4-1D78A2DE5EBA")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IImage
    {
        /// <summary>
        /// EnableUpdate through ZOrder carry ids 12 to 17 here and the same ids in ILabel and
        /// ILine, so the six shared names map to the same six ids in all three drawing interfaces;
        /// a member added to one of them needs an id that does not clash with these.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        void EnableUpdate([In] bool enabled);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        int GetLayer();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        void Refresh();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        bool SetLayer([In] int newLayer);

        /// <summary>
        /// The short parameters of SetMarks and ZOrder are 16-bit, so a C# caller holding an int
        /// value must cast it explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        void SetMarks([In] short markerType, [In] bool withLines);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        void ZOrder([In] short pos);
    }

    /// <summary>
    /// Image shares IImage's GUID, so casting a COM object to either asks for the same interface
    /// id, and both casts succeed or fail together.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("D78EBEFF-79A2-4869-9EC4-1D78A2DE5EBA")]
    [CoClassAttribute(typeof(ImageClass))]
    public interface Image : IImage
    {
    }

    /// <summary>
    /// Dispinterface ILabel
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A981F670-5209-4EF7-8D47-0146B5E0DF75")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface ILabel
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        void EnableUpdate([In] bool enabled);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        int GetLayer();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        void Refresh();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        bool SetLayer([In] int newLayer);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        void SetMarks([In] short markerType, [In] bool withLines);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        void ZOrder([In] short pos);

        /// <summary>
        /// Disable sits at id 32 here but at 26 in ILine, while the six shared members keep the
        /// same ids in both; code that dispatches by id rather than by name must use the id of the
        /// object's own interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        void Disable([In] bool dimAndDisable);
    }

    [ComImportAttribute()]
    [GuidAttribute("A981F670-5209-4EF7-8D47-0146B5E0DF75")]
    [CoClassAttribute(typeof(LabelClass))]
    public interface Label : ILabel
    {
    }

    /// <summary>
    /// Dispinterface ILabeling
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B52E4B6E-768D-4E67-92CE-E9CCAA80154E")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface ILabeling
    {
        /// <summary>
        /// ILabeling has its own id range, 9 to 11, and none of the drawing members above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        void Delete();

        /// <summary>
        /// GetPos passes x1 and y1 by reference and the callee fills them; SetPos takes the same
        /// pair by value, and each returns its outcome as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        bool GetPos(out float x1, out float y1);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        bool SetPos([In] float x1, [In] float y1);
    }

    /// <summary>
    /// Labeling is the element type that ILabelingCollection.Item returns.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B52E4B6E-768D-4E67-92CE-E9CCAA80154E")]
    [CoClassAttribute(typeof(LabelingClass))]
    public interface Labeling : ILabeling
    {
    }

    /// <summary>
    /// Dispinterface ILabelingCollection
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0073BF8E-3E70-4857-B3B5-42EB9885B5CE")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface ILabelingCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM id for a collection's enumerator, and
        /// TypeLibFunc 64 is the hidden flag. The custom marshaler wraps the COM IEnumVARIANT the
        /// host returns as a .NET IEnumerator. The new modifier hides IEnumerable.GetEnumerator, so
        /// foreach on this interface uses this member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1"+
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Item has DispId 0, the default-member id, matching DefaultMemberAttribute("Item"); the
        /// element comes back typed as the Labeling coclass interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Labeling Item([In] int Index);
    }

    /// <summary>
    /// LabelingCollection is the creatable face of ILabelingCollection, so new LabelingCollection()
    /// builds the class named in its CoClassAttribute.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0073BF8E-3E70-4857-B3B5-42EB9885B5CE")]
    [CoClassAttribute(typeof(LabelingCollectionClass))]
    public interface LabelingCollection : ILabelingCollection
    {
    }

    /// <summary>
    /// Dispinterface ILambdaHCollection
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("F16A8D3D-D9B2-497D-BBBF-9CBFFE7BBAF6")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface ILambdaHCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// This follows the same enumerator and Item pattern as ILabelingCollection; only the
        /// element type differs, with Item returning LambdaH.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1"+
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LambdaH Item([In] int Index);
    }

    [ComImportAttribute()]
    [GuidAttribute("F16A8D3D-D9B2-497D-BBBF-9CBFFE7BBAF6")]
    [CoClassAttribute(typeof(LambdaHCollectionClass))]
    public interface LambdaHCollection : ILambdaHCollection
    {
    }

    /// <summary>
    /// Dispinterface ILine
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("7B910688-6BEA-4E66-961B-DF2E895AE29D")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface ILine
    {
        /// <summary>
        /// ILine repeats IImage's six shared members with the same ids.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        void EnableUpdate([In] bool enabled);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        int GetLayer();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        void Refresh();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        bool SetLayer([In] int newLayer);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        void SetMarks([In] short markerType, [In] bool withLines);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        void ZOrder([In] short pos);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        void Disable([In] bool dimAndDisable);
    }

    [ComImportAttribute()]
    [GuidAttribute("7B910688-6BEA-4E66-961B-DF2E895AE29D")]
    [CoClassAttribute(typeof(LineClass))]
    public interface Line : ILine
    {
    }

    /// <summary>
    /// Dispinterface IMaterial
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A6EB1326-1148-41B5-A875-8BE9A8C391DF")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IMaterial
    {
        /// <summary>
        /// IMaterial's ids start at 10, and EnableUpdate sits at 11 here rather than 12 as in the
        /// drawing interfaces, so the same name does not mean the same id across every interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        bool DragStart();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        void EnableUpdate([In] bool enabled);
    }

    [ComImportAttribute()]
    [GuidAttribute("A6EB1326-1148-41B5-A875-8BE9A8C391DF")]
    [CoClassAttribute(typeof(MaterialClass))]
    public interface Material : IMaterial
    {
    }

    /// <summary>
    /// Dispinterface IMaterialCollection
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("F2C4B91E-339E-4DCB-BBF6-DAF0212CD02B")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface IMaterialCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// IMaterialCollection uses the same enumerator and Item layout, with elements typed as
        /// Material.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler"+
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1"+
            "1d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Material Item([In] int Index);
    }

    [ComImportAttribute()]
    [GuidAttribute("F2C4B91E-339E-4DCB-BBF6-DAF0212CD02B")]
    [CoClassAttribute(typeof(MaterialCollectionClass))]
    public interface MaterialCollection : IMaterialCollection
    {
    }
}
