#pragma warning disable 1591

namespace CyreNia
{
    using System.Runtime.InteropServices;

    // What a program on the host calls to place an object: the host's application object loads an
    // object constructor from an .aco file, the constructor creates the 3D object with its
    // textures, and the object is inserted into the world.

    /// <summary>
    /// Dispinterface IApplication: the running host's application object. It is not named
    /// Application, which callers using System.Windows.Forms would find ambiguous.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A3E60541-399A-4F3D-8F9C-1CB75280C246")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IApplication
    {
        /// <summary>
        /// Returns the constructor over IDispatch; the caller casts it to ObjectConstructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object LoadObjectConstructor([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int flags);
    }

    /// <summary>
    /// Dispinterface IObjectConstructor
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("6CE17F43-EAD0-4F5B-94A1-BCE7242D81CD")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IObjectConstructor
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextureCollection GetTextureCollection();

        /// <summary>
        /// Returns the new object over IDispatch; the caller casts it to Object3D.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Create([MarshalAs(UnmanagedType.Interface), In] TextureCollection textures, [In] bool flag);
    }

    [ComImportAttribute()]
    [GuidAttribute("6CE17F43-EAD0-4F5B-94A1-BCE7242D81CD")]
    public interface ObjectConstructor : IObjectConstructor
    {
    }

    /// <summary>
    /// Dispinterface IObject3D
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("19C07655-8715-4CBE-BE46-0285D6E5F65C")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface IObject3D
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertIntoWorld([In] bool flag);
    }

    [ComImportAttribute()]
    [GuidAttribute("19C07655-8715-4CBE-BE46-0285D6E5F65C")]
    public interface Object3D : IObject3D
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("63D58AC0-CD37-11D1-9D47-00A0C9251384")]
    public interface TextureCollection : ITextureCollection
    {
    }
}
