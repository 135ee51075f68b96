#pragma warning disable 1591

namespace CyreNia
{
    using System.Runtime.InteropServices;

    // Coclass interfaces that the interop only uses as parameter or return types. As in a type
    // library import, one that has its dispinterface here derives from it and shares its GUID;
    // the others carry no member, because nothing here calls one, and a GUID of their own.

    // Hatch style of a wall (IWall.SetHatchStyle, GetHatchStyle). No value of it is named here;
    // the values pass through as their integers.
    public enum AC_Hatch_Style
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("00C6D1CB-98C7-467C-A999-A9F7978EF61A")]
    public interface Terrain
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("A2D64422-2E4E-4425-B8BD-6688CCD1A7BB")]
    public interface TextureName
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("63CDE6D0-CD37-11D1-9D47-00A0C9251384")]
    public interface UnterUeberzug : IUnterUeberzug
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("FF029010-5A8D-41E7-9774-013449EDD7AC")]
    public interface PrintSettings
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("F6695B51-AC66-4C15-A8C8-0C6D8ACFD154")]
    public interface SavePictureSettings
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("C512021C-EE8B-4472-8080-6A9407474AE4")]
    public interface Viewing
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("F4973D0F-B103-11D2-9F89-00A0C9251384")]
    public interface View : IView
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("B190ED73-E638-11D1-9D82-00A0C9251384")]
    public interface VirtualWall : IVirtualWall
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("9A38E5F3-90D2-4734-8EC0-020E47475E76")]
    public interface Door
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("D5AA6748-D4CB-4725-8E5A-E7A0584EB25F")]
    public interface Hole
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("9C21D1C3-8DCD-4B05-9EA5-EA1B253B9ABA")]
    public interface Polygon2D
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("62FF9C80-CD37-11D1-9D47-00A0C9251384")]
    public interface Window : IWindow
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("6328DE90-CD37-11D1-9D47-00A0C9251384")]
    public interface Wall : IWall
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("001FF072-1DAC-4BF9-98A8-41D9F6CFF949")]
    public interface HolePolygon
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("63723790-CD37-11D1-9D47-00A0C9251384")]
    public interface WallSegment : IWallSegment
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("67759F05-36E0-45B6-A37A-160C5818322D")]
    public interface Point2DCollection
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("25DAAB71-71E3-4FCD-92C7-0964CD35D69F")]
    public interface WindowConstruction
    {
    }

    [ComImportAttribute()]
    [GuidAttribute("931D50CC-B835-4295-9AE4-B1D987BC2188")]
    public interface LambdaH
    {
    }
}
