namespace Quabenix.AutoMutfak
{
    /// <summary>
    /// One catalogue item as MutfakEngine loads it: its category, its .aco name (the catalogue's
    /// Type) and its size in the catalogue's unit.
    /// </summary>
    public class Nesne
    {
        public NESNETYPE NesneType { get; set; }
        public bool isAltDolap { get; set; }
        public bool isUstDolap { get; set; }
        public string AcoName { get; set; }
        public int Yukseklik { get; set; }
        public int Derinlik { get; set; }
        public int Genislik { get; set; }
    }
}
