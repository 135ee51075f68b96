namespace Quabenix.AutoMutfak
{
    /// <summary>
    /// One slot on a wall: a base object with the object above it (or none). Genislik is the
    /// length the slot takes on the wall.
    /// </summary>
    public class NesneGrup
    {
        public string GUID { get; set; }
        public NESNEGRUPTYPE NesneGrupType { get; set; }
        public Nesne AltNesne { get; set; }
        public Nesne UstNesne { get; set; }
        public int Derinlik { get; set; }
        public int Genislik { get; set; }
        public int Yukseklik { get; set; }
    }
}
