namespace EvveTor
{
    // A light's bounding box, as GetLightMatrix fills it.
    public class BBox
    {
        public int SellerixId, type, ptLight;
        public float maxX, maxY, maxZ, minX, minY, minZ;
    }
}
