/*
 * Runs MutfakEngine against the MutfakData databases in two ways. The first is whole, through its
 * entry point with command-line arguments, checking the message boxes shown and the object names
 * the host ends up with. The second is PrepareScene alone, checking the planned groups in
 * EklenecekNesneler wall by wall. Scene checks rely on paired objects sharing their last two name
 * characters and on the run closing with four accessories. The theories cover wall counts and
 * fill, where the sink and oven blocks go relative to the water and gas points, and which blocks
 * remain with appliances off.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Quabenix.AutoMutfak;
using Xunit;

namespace Tests.QuabenixAutoMutfak
{
    /// <summary>
    /// The fixture is built once and shared by every test in this class, so all runs use the same
    /// databases and host setup.
    /// </summary>
    public class MutfakEngineTests : IClassFixture<MutfakData>
    {
        const string CornerPrompt = "Bilgi: Lütfen duvar köşesini seçtikten sonra 'Tamam' tuşuna basarak bu pencereyi kapatın";

        // Starts the program as its user does; returns its messages and the host's scene (object names).
        static List<string> Start(out List<string> scene, params string[] args)
        {
            // The host's scene is static and shared, so it is cleared before each run to hold only
            // this run's objects.
            CadHost.HostApplication.Scene.Clear();
            // The entry point receives the arguments as one string[]; any message box it opens is
            // answered with its first button and recorded.
            List<string> messages = MutfakData.AnsweringMessages(() => typeof(MutfakEngine).Assembly.EntryPoint.Invoke(null, new object[] { args }));
            // Scene entries are cut to file names without extension, so a path ending in AD60 plus
            // an extension becomes AD60.
            scene = CadHost.HostApplication.Scene.Select(Path.GetFileNameWithoutExtension).ToList();
            return messages;
        }

        // Every base is followed by the object above it, of the same width; four accessories close the run.
        static void AssertInsertedByGroups(List<string> scene)
        {
            string[] bases = { "AD", "AED", "BM", "AFD", "KAD", "KP" }, uppers = { "UD", "DV", "KUD", "UKP" };
            // Only entries before the final four are checked. A name is matched with its trailing
            // digits dropped: AD60 gives AD, a base, so the next name, such as UD60, must strip to
            // an upper and end in the same two characters, 60.
            for (int i = 0; i < scene.Count - 4; i++)
                if (bases.Contains(scene[i].TrimEnd("0123456789".ToCharArray())))
                {
                    Assert.Contains(scene[i + 1].TrimEnd("0123456789".ToCharArray()), uppers);
                    // The left side reads scene[i] before ++i runs. The right side then uses the
                    // upper's index, and the increment makes the loop skip the upper.
                    Assert.Equal(scene[i].Substring(scene[i].Length - 2), scene[++i].Substring(scene[i].Length - 2));
                }
            // The last four names must all start with AK and all differ.
            Assert.Equal(4, scene.Skip(scene.Count - 4).Where(n => n.StartsWith("AK")).Distinct().Count());
        }

        static MutfakEngine Laid(MUTFAKTYPE type, int boy1, int boy2, int boy3, int suOlcu = 0, int gazOlcu = 0, bool buzdolap = true, bool ankastre = true, bool bulasik = true, int suListe = 0)
        {
            // Every engine here is built for the Ornek database with upper height 720, which
            // WallsAreFilled checks on each upper.
            MutfakEngine engine = new MutfakEngine("Ornek") { MutfakType = type, MaxBoy1 = boy1, MaxBoy2 = boy2, MaxBoy3 = boy3, UstDolapYukseklik = 720, UseBuzdolap = buzdolap, UseAnkastre = ankastre, UseBulasikMakinesi = bulasik, SuOlcu = suOlcu, GazOlcu = gazOlcu, SuListe = suListe };
            // PrepareScene must succeed without opening a single message box.
            Assert.Empty(MutfakData.AnsweringMessages(() => Assert.True(engine.PrepareScene())));
            return engine;
        }

        [Fact]
        public void StraightKitchenWithAllOptionsIsInserted()
        {
            List<string> scene;
            // Only the corner prompt may appear; any extra warning fails here.
            Assert.Equal(new[] { CornerPrompt }, Start(out scene, "Ornek", "MutfakType=DuzMutfak", "MaxBoy1=3600", "UstDolapYukseklik=720", "UseBuzdolap=true", "UseAnkastre=true", "UseBulasikMakinesi=true", "SuOlcu=1500", "GazOlcu=2000"));
            AssertInsertedByGroups(scene);
            Assert.Equal("BD221", scene[0]);
            // Count - 5 is the entry just before the four accessories, so BZ60 must be the last
            // object inserted before them.
            Assert.Equal("BZ60", scene[scene.Count - 5]);
            foreach (string item in new[] { "AED60", "EV86", "BM60", "AFD60", "FR60", "OC58" })
                Assert.Single(scene, item);
        }

        [Fact]
        public void LKitchenWithoutOptionsIsInserted()
        {
            List<string> scene;
            Assert.Equal(new[] { CornerPrompt }, Start(out scene, "Ornek", "MutfakType=LMutfak", "MaxBoy1=3600", "MaxBoy2=2800", "UstDolapYukseklik=720"));
            AssertInsertedByGroups(scene);
            Assert.Single(scene, n => n.StartsWith("KAD"));
            // None of these objects may appear when the Use options are not given.
            Assert.Empty(scene.Intersect(new[] { "BZ60", "BM60", "AFD60", "FR60", "OC58" }));
        }

        [Fact]
        public void UKitchenIsInsertedWithANarrowSecondCorner()
        {
            List<string> scene;
            Assert.Equal(new[] { CornerPrompt }, Start(out scene, "Ornek", "MutfakType=UMutfak", "MaxBoy1=3000", "MaxBoy2=2800", "MaxBoy3=3000", "UstDolapYukseklik=720", "UseBuzdolap=true"));
            AssertInsertedByGroups(scene);
            // In insertion order, the second KAD object must be KAD85.
            Assert.Equal("KAD85", scene.Where(n => n.StartsWith("KAD")).ElementAt(1));
            Assert.Equal("BZ60", scene[scene.Count - 5]);
        }

        [Fact]
        public void EmptyRequiredCategoryShowsItsMessageAndStops()
        {
            List<string> scene;
            // Bos lacks the BD221 rows, so its warning is the only message. It comes before the
            // corner prompt would, and nothing is inserted.
            Assert.Equal(new[] { "Uyarı: Hiç 221 lik boy dolabı bulunamadı! Lütfen kataloğunuzu kontrol ediniz. Mutfak tasarımı sonlanacak!" }, Start(out scene, "Bos", "MaxBoy1=3000", "UstDolapYukseklik=720"));
            Assert.Empty(scene);
        }

        [Fact]
        public void MissingAcoShowsItsMessageAndStops()
        {
            List<string> scene;
            // Eksik lacks EV86.aco, so the run shows the corner prompt and then the missing-file
            // warning, and the scene ends with the AED60 and UD60 pair.
            List<string> messages = Start(out scene, "Eksik", "MaxBoy1=2400", "UstDolapYukseklik=720");
            Assert.Equal(new[] { CornerPrompt, "Uyarı:  Aco dosyası bulunamadı! AcoName: EV86 Tipi: Evye... Lütfen kataloğunuzu kontrol edin!" }, messages);
            Assert.Equal(new[] { "AED60", "UD60" }, scene.Skip(scene.Count - 2));
        }

        [Theory]
        [InlineData(MUTFAKTYPE.DuzMutfak)]
        [InlineData(MUTFAKTYPE.LMutfak)]
        [InlineData(MUTFAKTYPE.UMutfak)]
        public void WallsAreFilledToTheirLengthsWithCornersAndFridgeAtTheEnds(MUTFAKTYPE type)
        {
            int[] lengths = { 3600, 3400, 3600 };
            List<List<NesneGrup>> walls = Laid(type, lengths[0], lengths[1], lengths[2]).EklenecekNesneler;
            // One list per wall, (int)type + 1 of them. The first wall starts with BoyDolapGrup
            // and the last wall ends with Buzdolap.
            Assert.Equal((int)type + 1, walls.Count);
            Assert.Equal(NESNEGRUPTYPE.BoyDolapGrup, walls[0][0].NesneGrupType);
            Assert.Equal(NESNEGRUPTYPE.Buzdolap, walls.Last().Last().NesneGrupType);
            for (int w = 0; w < walls.Count; w++)
            {
                // Every wall but the last ends with a KoseGrup.
                if (w < walls.Count - 1)
                    Assert.Equal(NESNEGRUPTYPE.KoseGrup, walls[w].Last().NesneGrupType);
                // The corner closing the previous wall also takes part of this wall, so its width
                // is subtracted. If wall 1 of 3400 followed a corner 900 wide and its groups
                // summed to 2450, 50 would be left, inside the ±149 allowed.
                int free = lengths[w] - (w == 0 ? 0 : walls[w - 1].Last().Genislik) - walls[w].Sum(g => g.Genislik);
                Assert.InRange(free, -149, 149);
                // Each AltUstDolapGrup pairs a lower and an upper of equal width, with the upper
                // at the 720 height set in Laid.
                Assert.All(walls[w].Where(g => g.NesneGrupType == NESNEGRUPTYPE.AltUstDolapGrup), g => Assert.True(g.AltNesne.Genislik == g.UstNesne.Genislik && g.UstNesne.Yukseklik == 720));
            }
        }

        [Theory]
        [InlineData(3400, 2400, 0)]
        [InlineData(2400, 3400, 1)]
        [InlineData(2750, 2500, 0)]
        public void SinkGoesOnTheLongerWallAndOvenOnTheOther(int boy1, int boy2, int sinkWall)
        {
            // The fridge is off, so only the sink and oven blocks decide placement. The cases are
            // a longer first wall, a longer second wall, and the closer pair 2750 against 2500,
            // which still puts the sink on the first wall.
            List<List<NesneGrup>> walls = Laid(MUTFAKTYPE.LMutfak, boy1, boy2, 0, buzdolap: false).EklenecekNesneler;
            Assert.Contains(walls[sinkWall], g => g.NesneGrupType == NESNEGRUPTYPE.EvyeDolapGrup);
            Assert.Contains(walls[sinkWall], g => g.NesneGrupType == NESNEGRUPTYPE.BulasikGrup);
            Assert.Contains(walls[1 - sinkWall], g => g.NesneGrupType == NESNEGRUPTYPE.FirinDolapGrup);
        }

        [Theory]
        [InlineData(1500, 0, NESNEGRUPTYPE.EvyeDolapGrup, NESNEGRUPTYPE.Evye, NESNEGRUPTYPE.BulasikGrup)]
        [InlineData(0, 2000, NESNEGRUPTYPE.FirinDolapGrup, NESNEGRUPTYPE.Ocak, NESNEGRUPTYPE.Firin)]
        public void WaterOrGasPointGetsItsBlockWithin600Before(int suOlcu, int gazOlcu, NESNEGRUPTYPE first, NESNEGRUPTYPE second, NESNEGRUPTYPE third)
        {
            List<NesneGrup> wall = Laid(MUTFAKTYPE.DuzMutfak, 3600, 0, 0, suOlcu, gazOlcu).EklenecekNesneler[0];
            int at = wall.FindIndex(g => g.NesneGrupType == first);
            // The block's three groups must be consecutive and in this order.
            Assert.Equal(new[] { first, second, third }, wall.Skip(at).Take(3).Select(g => g.NesneGrupType).ToArray());
            // One of suOlcu and gazOlcu is zero, so their sum is the point in use, and the groups
            // before the block must reach at most 599 short of it. With suOlcu 1500 they total
            // between 901 and 1500.
            Assert.InRange(wall.Take(at).Sum(g => g.Genislik), suOlcu + gazOlcu - 599, suOlcu + gazOlcu);
        }

        // Without a dishwasher or oven, and with the water or gas point past the wall's last place,
        // the sink and oven blocks are laid out whole, less the appliance that is off; also when the
        // oven block falls to the end of an L wall.
        [Theory]
        [InlineData(MUTFAKTYPE.DuzMutfak, 4200, 0, 1500, 0, 0, true, false)]
        [InlineData(MUTFAKTYPE.LMutfak, 3600, 2800, 1200, 1, 0, true, false)]
        [InlineData(MUTFAKTYPE.LMutfak, 3600, 2800, 0, 0, 1800, false, true)]
        [InlineData(MUTFAKTYPE.LMutfak, 3600, 2800, 0, 0, 3500, false, true)]
        [InlineData(MUTFAKTYPE.LMutfak, 3600, 2800, 0, 0, 3500, true, true)]
        [InlineData(MUTFAKTYPE.DuzMutfak, 4200, 0, 0, 0, 2000, false, true)]
        [InlineData(MUTFAKTYPE.DuzMutfak, 3000, 0, 0, 0, 2900, true, true)]
        [InlineData(MUTFAKTYPE.DuzMutfak, 3000, 0, 2900, 0, 0, true, true)]
        public void SinkAndOvenBlocksStayWholeWithoutAnApplianceAndNearTheWallsEnd(MUTFAKTYPE type, int boy1, int boy2, int suOlcu, int suListe, int gazOlcu, bool ankastre, bool bulasik)
        {
            // The walls are flattened because the blocks may land on either wall.
            List<NesneGrup> all = Laid(type, boy1, boy2, 0, suOlcu, gazOlcu, ankastre: ankastre, bulasik: bulasik, suListe: suListe).EklenecekNesneler.SelectMany(w => w).ToList();
            // No wall may hold a null group.
            Assert.DoesNotContain(null, all);
            // Expected counts: BulasikGrup once only with bulasik on; EvyeDolapGrup and Evye
            // always once; FirinDolapGrup, Ocak and Firin once only with ankastre on.
            foreach (NESNEGRUPTYPE block in new[] { NESNEGRUPTYPE.EvyeDolapGrup, NESNEGRUPTYPE.Evye, NESNEGRUPTYPE.BulasikGrup, NESNEGRUPTYPE.FirinDolapGrup, NESNEGRUPTYPE.Ocak, NESNEGRUPTYPE.Firin })
                Assert.Equal(block == NESNEGRUPTYPE.BulasikGrup ? (bulasik ? 1 : 0) : block == NESNEGRUPTYPE.EvyeDolapGrup || block == NESNEGRUPTYPE.Evye ? 1 : (ankastre ? 1 : 0), all.Count(g => g.NesneGrupType == block));
        }

        [Fact]
        public void LKitchenWithSinkAndHobOnOneWallMovesPairsToTheOtherOnce()
        {
            // Both points, 1500 and 2500, lie within the 3600 first wall.
            List<List<NesneGrup>> walls = Laid(MUTFAKTYPE.LMutfak, 3600, 2800, 0, 1500, 2500).EklenecekNesneler;
            List<NesneGrup> all = walls.SelectMany(w => w).ToList();
            // No group object may be placed twice; a pair moved more than once would show up as a
            // duplicate.
            Assert.Equal(all.Count, all.Distinct().Count());
            // The second wall, 2800 less the first wall's closing corner, must still be filled to
            // within 149.
            Assert.InRange(2800 - walls[1].Sum(g => g.Genislik) - walls[0].Last().Genislik, -149, 149);
        }
    }
}
