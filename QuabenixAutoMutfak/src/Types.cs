/*
 * When a MutfakEngine property has one of these types, Program turns the command-line text into a
 * member with Enum.Parse, which matches names case-sensitively.
 */
namespace Quabenix.AutoMutfak
{
    /// <summary>
    /// The number is the index of the kitchen's last wall.
    /// </summary>
    public enum MUTFAKTYPE
    {
        DuzMutfak = 0,
        LMutfak = 1,
        UMutfak = 2
    }

    public enum NESNETYPE
    {
        /// <summary>
        /// Members without explicit values number from 0 in order, so Evye is 2, and inserting a
        /// member shifts every later value.
        /// </summary>
        AltKapama, UstKapama, Evye, Ocak, Firin, Buzdolabi, Musluk, Aspirator, Davlumbaz, BulasikMakinesi, MikroDalga,
        AltDolap, KoseAltDolap, AltEvyeDolabi, AnkastreFirinDolabi, UstDolap, KoseUstDolap, BoyDolap189, BoyDolap207,
        BoyFirinDolabi, BoyDolap221, Aksesuar
    }

    public enum NESNEGRUPTYPE
    {
        BoyDolapGrup, KoseGrup, AltUstDolapGrup, EvyeDolapGrup, Evye, BulasikGrup, FirinDolapGrup, Firin, Ocak, Buzdolap, Kapama
    }
}
