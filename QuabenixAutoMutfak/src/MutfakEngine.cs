/*
 * Builds a randomized kitchen layout from a manufacturer's catalog database and then places the
 * chosen items into the 3D world. The constructor reads the catalog once into per-category lists
 * of Nesne. After the caller sets the layout properties, PrepareScene picks random groups (tall
 * cabinet, corners, sink, dishwasher, oven block, fridge) into EklenecekNesneler, one list per
 * wall. It then pads each wall with base/upper pairs to its length and moves groups toward the
 * water and gas points. InsertScene walks those lists in order and loads each item's .aco file,
 * and every private helper reads and rearranges EklenecekNesneler in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using CyreNia;
using System.Threading;

namespace Quabenix.AutoMutfak
{
    /// <summary>
    /// An instance holds one catalog and one layout. Widths, heights and depths are the catalog's
    /// Breite, Hoehe and Tiefe converted to integers. Every length test below (MaxBoy values,
    /// SuOlcu, GazOlcu, the 20 and 150 gap limits, the 600 and 1500 placement offsets) compares
    /// against sums of those widths, so all of them share one unit. PrepareScene appends new wall
    /// lists to EklenecekNesneler without clearing it, so a second call on the same instance keeps
    /// working on the lists from the first call.
    /// </summary>
    public class MutfakEngine
    {
        //Ayarlar
        public bool stopMe = false;
        /// <summary>
        /// Its integer value is the index of the last wall: PrepareScene creates (int)mutfakType +
        /// 1 lists and InsertScene walks indexes 0 through that value. The L and U code reads lists
        /// 1 and 2 directly, so those two types must convert to at least 1 and 2.
        /// </summary>
        MUTFAKTYPE mutfakType;
        /// <summary>
        /// Height the upper items are matched against with ==: the first corner, the sink and
        /// dishwasher uppers and every padding pair use it. The second U corner and wall 2's
        /// starting pair match by width only. Upper corners are loaded only at height 720, so L and
        /// U layouts need this value to be 720.
        /// </summary>
        private int ustDolapYukseklik;
        private int currentBoy1;
        private int currentBoy2;
        private int currentBoy3;
        /// <summary>
        /// Lengths of walls 0, 1 and 2. The lengths of walls 1 and 2 include the corner standing at
        /// the end of the previous wall. For that reason SetSceneExactLength subtracts that
        /// corner's width before filling them, and PrepareScene adds it when sizing their panels.
        /// </summary>
        private int maxBoy1;
        private int maxBoy2;
        private int maxBoy3;

        /// <summary>
        /// Appliance switches read by PrepareScene; each adds its group when true. UseAnkastre adds
        /// a whole oven block (oven cabinet with hood, oven and hob), on a different wall from the
        /// sink where the kitchen has more than one. In SetSceneExactLength it also decides whether
        /// the oven cabinet is moved to the front.
        /// </summary>
        private bool useBuzdolap;
        private bool useAnkastre;
        private bool useOcak;
        private bool useBulasikMakinesi;
        /// <summary>
        /// Index of the wall holding the water point. evyeMiddleControl uses it directly as an
        /// EklenecekNesneler index, so it must name an existing wall (0 on a straight kitchen).
        /// </summary>
        private int suListe;
        /// <summary>
        /// Index of the wall holding the gas point, used by ocakMiddleControl as a wall index in
        /// the same way suListe is used for the sink.
        /// </summary>
        private int gazList;
        /// <summary>
        /// Distance of the water point along wall suListe, in width units. SetSceneExactLength
        /// treats 0 as unset, and evyeMiddleControl only moves the sink block when the value is
        /// above 100.
        /// </summary>
        private int suOlcu;
        /// <summary>
        /// Distance of the gas point along wall gazList, handled like suOlcu: 0 counts as unset and
        /// the oven block is only moved when the value is above 100.
        /// </summary>
        private int gazOlcu;
        /// <summary>
        /// Manufacturer name. It names the catalog file (name plus .mdb) and the subfolder under
        /// the object folder where InsertScene looks for .aco files.
        /// </summary>
        string Uretici = "";

        /// <summary>
        /// Catalog lists, each filled once by its own query in the constructor. The layout code
        /// only reads them after that, drawing random items from them; an empty list makes the
        /// matching pick come back null.
        /// </summary>
        public List<Nesne> AltKapamalar = new List<Nesne>();
        public List<Nesne> UstKapamalar = new List<Nesne>();
        public List<Nesne> Evyeler = new List<Nesne>();
        public List<Nesne> Ocaklar = new List<Nesne>();
        public List<Nesne> Firinlar = new List<Nesne>();
        public List<Nesne> Buzdolaplari = new List<Nesne>();
        public List<Nesne> Musluklar = new List<Nesne>();
        public List<Nesne> Aspiratorler = new List<Nesne>();
        public List<Nesne> Davlumbazlar = new List<Nesne>();
        public List<Nesne> BulasikMakinalari = new List<Nesne>();
        public List<Nesne> Mikrodalgalar = new List<Nesne>();
        public List<Nesne> AltDolaplar = new List<Nesne>();
        public List<Nesne> AltEvyeDolaplari = new List<Nesne>();
        public List<Nesne> AnkastreFirinDolaplari = new List<Nesne>();
        public List<Nesne> UstDolaplar = new List<Nesne>();
        public List<Nesne> BoyDolap189 = new List<Nesne>();
        public List<Nesne> BoyDolap207 = new List<Nesne>();
        public List<Nesne> BoyFirinDolaplari = new List<Nesne>();
        public List<Nesne> BoyMikroveBoyDolap221FirinDolaplari = new List<Nesne>();
        public List<Nesne> BoyDolap221 = new List<Nesne>();
        public List<Nesne> KoseAltDolaplar = new List<Nesne>();
        public List<Nesne> KoseUstDolaplar = new List<Nesne>();
        public List<Nesne> Aksesuarlar = new List<Nesne>();

        /// <summary>
        /// Layout result: one list of NesneGrup per wall, wall 0 first, in the order InsertScene
        /// places them. Wall lengths are checked against the sum of group Genislik values. The
        /// sink, oven and hob groups therefore carry width 0 and take no length, while the cabinet
        /// around them does.
        /// </summary>
        public List<List<NesneGrup>> EklenecekNesneler = new List<List<NesneGrup>>();

        /// <summary>
        /// Object root folder. It stays empty until InsertScene first reads it from the registry,
        /// and the cached value is reused after that.
        /// </summary>
        private string nesneyolu = "";

        #region Constructor

        /// <summary>
        /// Loads every catalog list from the manufacturer's .mdb through the Jet OLE DB provider.
        /// The database folder is read from the current user's registry, with a built-in default.
        /// It is joined to the name without a separator, so the stored folder must end with one.
        /// All queries share one connection and run in sequence, and the layout methods need every
        /// list filled before they run.
        /// </summary>
        public MutfakEngine(string ureticiName)
        {
            string dbPfad = "";
            RegistryKey coreKey = Registry.CurrentUser;
            RegistryKey dirKey = coreKey.OpenSubKey(@"Software\planTEK\Directories");
            dbPfad = dirKey.GetValue("AmkDbPfad", @"C:\Arcon\DATEN\AMK\").ToString();

            // A '>' in the stored folder is replaced by the default root folder, so a relative
            // value written with '>' resolves under the same root as the default.
            if (dbPfad.Contains(">"))
                dbPfad = dbPfad.Replace(">", @"C:\Arcon\");

            dirKey.Close();
            coreKey.Close();

            Uretici = ureticiName;
            // The connection is never opened explicitly. Each Fill opens it for its own query and
            // closes it again, so the queries run one after another on separate open-close cycles.
            OleDbConnection katalogConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPfad + ureticiName + ".mdb");

            // Each category query joins ArtikelGuids to ArtikelHauptSatz on Type and filters on
            // EBENE, PosType, PosPartner and Grundformnummer, using values as the catalog stores
            // them. In every loop except the accessories, Hoehe becomes Yukseklik, Breite becomes
            // Genislik and Tiefe becomes Derinlik.
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 4 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 37", katalogConn);
            DataSet ds = new DataSet();
            // The rows land in ds.Tables[0], and a category without rows leaves its list empty.
            // PrepareScene turns an empty tall-cabinet, corner, sink-cabinet or sink list into a
            // message and a false result.
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // The isAltDolap and isUstDolap flags are set explicitly only in two cases.
                // Panels, sinks and hobs get both false, and dishwashers, sink cabinets and oven
                // cabinets get isAltDolap true.
                AltKapamalar.Add(new Nesne() { NesneType = NESNETYPE.AltKapama, isAltDolap = false, isUstDolap = false, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Upper panels use the base-panel filter with a different EBENE value. PrepareScene
            // pairs each base panel with an upper panel of the same width whose height equals the
            // upper height used on wall 0.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 524288 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 37", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                UstKapamalar.Add(new Nesne() { NesneType = NESNETYPE.UstKapama, isAltDolap = false, isUstDolap = false, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Sinks. PrepareScene adds one as a zero-width group on the sink cabinet's wall.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 2048 AND ArtikelGuids.PosType = 1 AND ArtikelGuids.PosPartner = 2 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Evyeler.Add(new Nesne() { NesneType = NESNETYPE.Evye, isAltDolap = false, isUstDolap = false, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Hobs. Only a hob exactly 20 narrower than the chosen oven cabinet can be picked,
            // which is 580 with the 600-wide oven cabinets loaded below.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 2048 AND ArtikelGuids.PosType = 16 AND ArtikelGuids.PosPartner = 3084 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Ocaklar.Add(new Nesne() { NesneType = NESNETYPE.Ocak, isAltDolap = false, isUstDolap = false, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Ovens are limited to 595 wide. The oven chosen for the layout must be 5 narrower
            // than the oven cabinet, and oven cabinets are limited to 600 wide, so 600 - 5 = 595
            // is the one width that can match.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 1073741824 AND ArtikelGuids.PosType = 4 AND ArtikelGuids.PosPartner = 3088 AND ArtikelHauptSatz.Grundformnummer = 1 AND ArtikelHauptSatz.Breite = 595 ", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Firinlar.Add(new Nesne() { NesneType = NESNETYPE.Firin, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Fridges. One is added when UseBuzdolap is set, and its catalog width counts toward
            // its wall's length.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 4 AND ArtikelGuids.PosType = 512 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Buzdolaplari.Add(new Nesne() { NesneType = NESNETYPE.Buzdolabi, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 2048 AND ArtikelGuids.PosType = 2 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Musluklar.Add(new Nesne() { NesneType = NESNETYPE.Musluk, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 524288 AND ArtikelGuids.PosType = 2048 AND ArtikelGuids.PosPartner = 28 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Aspiratorler.Add(new Nesne() { NesneType = NESNETYPE.Aspirator, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Same filter as the aspirators plus Hoehe >= 410, so every hood here is also in
            // Aspiratorler. A hood of the oven cabinet's width becomes that cabinet's upper item
            // and sets the group height.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 524288 AND ArtikelGuids.PosType = 2048 AND ArtikelGuids.PosPartner = 28 AND ArtikelHauptSatz.Grundformnummer = 1 AND ArtikelHauptSatz.Hoehe >= 410 ", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Davlumbazlar.Add(new Nesne() { NesneType = NESNETYPE.Davlumbaz, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Dishwashers. When UseBulasikMakinesi is set, one joins the sink's wall together with
            // an upper cabinet of its width.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 4 AND ArtikelGuids.PosType = 64 AND ArtikelGuids.PosPartner = 4096 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                BulasikMakinalari.Add(new Nesne() { NesneType = NESNETYPE.BulasikMakinesi, isAltDolap = true, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 1073741824 AND ArtikelGuids.PosType = 8 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Mikrodalgalar.Add(new Nesne() { NesneType = NESNETYPE.MikroDalga, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Plain base cabinets: the pool RastgeleDolapGrupSec draws from when padding walls,
            // and the source of wall 2's first pair on U kitchens.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 4 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                AltDolaplar.Add(new Nesne() { NesneType = NESNETYPE.AltDolap, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Corner base cabinets. This filter differs from the plain base cabinets only by
            // Grundformnummer 9.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 4 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 9", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                KoseAltDolaplar.Add(new Nesne() { NesneType = NESNETYPE.KoseAltDolap, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Sink cabinets. PrepareScene caps their width using wall 1's length: at most 600, or
            // under 1000 when MaxBoy2 is above 3000.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 4 AND ArtikelGuids.PosType = 1 AND ArtikelGuids.PosPartner = 1 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                AltEvyeDolaplari.Add(new Nesne() { NesneType = NESNETYPE.AltEvyeDolabi, isAltDolap = true, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Oven cabinets are limited to 600 wide, so the matching hood must also be 600, the
            // oven 595 and the hob 580.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 4 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 3092 AND ArtikelHauptSatz.Grundformnummer = 1 AND ArtikelHauptSatz.Breite = 600 ", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                AnkastreFirinDolaplari.Add(new Nesne() { NesneType = NESNETYPE.AnkastreFirinDolabi, isAltDolap = true, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Plain upper cabinets. Every pairing takes one of the base item's width, and most
            // also require Hoehe to equal UstDolapYukseklik.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 524288 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 1 ", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                UstDolaplar.Add(new Nesne() { NesneType = NESNETYPE.UstDolap, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Upper corners are limited to Hoehe 720. The first corner's upper must also equal
            // UstDolapYukseklik, so that pick only succeeds when UstDolapYukseklik is 720.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 524288 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 9 And ArtikelHauptSatz.Hoehe = 720 ", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                KoseUstDolaplar.Add(new Nesne() { NesneType = NESNETYPE.KoseUstDolap, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 64 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                BoyDolap189.Add(new Nesne() { NesneType = NESNETYPE.BoyDolap189, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 64 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 384 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                BoyDolap207.Add(new Nesne() { NesneType = NESNETYPE.BoyDolap207, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 16 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 8 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                BoyFirinDolaplari.Add(new Nesne() { NesneType = NESNETYPE.BoyFirinDolabi, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 16 AND ArtikelGuids.PosType = 8 AND ArtikelGuids.PosPartner = 24 AND ArtikelHauptSatz.Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
            }

            // Tall cabinets at least 2210 high. PrepareScene places one on wall 0 and stops with a
            // message when none exists.
            da = new OleDbDataAdapter("SELECT ArtikelGuids.*, ArtikelHauptSatz.Hoehe, ArtikelHauptSatz.Breite, ArtikelHauptSatz.Anschlag, ArtikelHauptSatz.Tiefe FROM ArtikelGuids inner join ArtikelHauptSatz on  ArtikelGuids.Type = ArtikelHauptSatz.Type where ArtikelGuids.EBENE = 16 AND ArtikelGuids.PosType = 0 AND ArtikelGuids.PosPartner = 0 AND ArtikelHauptSatz.Grundformnummer = 1 AND ArtikelHauptSatz.Hoehe >= 2210", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                BoyDolap221.Add(new Nesne() { NesneType = NESNETYPE.BoyDolap221, AcoName = row["Type"].ToString(), Yukseklik = Convert.ToInt32(row["Hoehe"]), Derinlik = Convert.ToInt32(row["Tiefe"]), Genislik = Convert.ToInt32(row["Breite"]) });
            }

            // Accessories come from ArtikelHauptSatz alone, selected by a Type starting with AK.
            // They carry zero sizes because InsertScene only needs their names to find their .aco
            // files, and they never enter the wall lists.
            da = new OleDbDataAdapter("SELECT * from ArtikelHauptSatz where TYPE LIKE 'AK%' and Grundformnummer = 1", katalogConn);
            ds = new DataSet();
            da.Fill(ds);
            da.Dispose();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Aksesuarlar.Add(new Nesne() { NesneType = NESNETYPE.Aksesuar, AcoName = row["Type"].ToString(), Yukseklik = 0, Derinlik = 0, Genislik = 0 });
            }

            katalogConn.Close();
            katalogConn.Dispose();
        }
        #endregion

        #region Properties
        public MUTFAKTYPE MutfakType
        {
            get { return mutfakType; }
            set { mutfakType = value; }
        }

        public int UstDolapYukseklik
        {
            get { return ustDolapYukseklik; }
            set { ustDolapYukseklik = value; }
        }

        public int CurrentBoy1
        {
            get { return currentBoy1; }
            set { currentBoy1 = value; }
        }

        public int CurrentBoy2
        {
            get { return currentBoy2; }
            set { currentBoy2 = value; }
        }

        public int CurrentBoy3
        {
            get { return currentBoy3; }
            set { currentBoy3 = value; }
        }

        public int MaxBoy1
        {
            get { return maxBoy1; }
            set { maxBoy1 = value; }
        }

        public int MaxBoy2
        {
            get { return maxBoy2; }
            set { maxBoy2 = value; }
        }

        public int MaxBoy3
        {
            get { return maxBoy3; }
            set { maxBoy3 = value; }
        }

        public bool UseBuzdolap
        {
            get { return useBuzdolap; }
            set { useBuzdolap = value; }
        }

        public bool UseAnkastre
        {
            get { return useAnkastre; }
            set { useAnkastre = value; }
        }

        public bool UseOcak
        {
            get { return useOcak; }
            set { useOcak = value; }
        }

        public bool UseBulasikMakinesi
        {
            get { return useBulasikMakinesi; }
            set { useBulasikMakinesi = value; }
        }

        public int SuListe
        {
            get { return suListe; }
            set { suListe = value; }
        }

        public int GazList
        {
            get { return gazList; }
            set { gazList = value; }
        }

        public int SuOlcu
        {
            get { return suOlcu; }
            set { suOlcu = value; }
        }

        public int GazOlcu
        {
            get { return gazOlcu; }
            set { gazOlcu = value; }
        }
        #endregion

        /// <summary>
        /// Builds the layout in EklenecekNesneler. It returns false after a message when a required
        /// tall cabinet, corner, sink cabinet or sink is missing, and true otherwise; InsertScene
        /// should only follow a true result. The steps run in a fixed order: pick groups, pad walls
        /// with SetSceneExactLength, add end panels, move oven cabinets, apply SetRulesLine per
        /// wall, place the sink and hob blocks, and finish with lastControl. Later steps rely on
        /// earlier ones, for example on the corner sitting at the end of its wall after padding.
        /// </summary>
        public bool PrepareScene()
        {
            // One empty list per wall, (int)mutfakType + 1 in all.
            for (int x = 0; x <= (int)mutfakType; x++)
            {
                EklenecekNesneler.Add(new List<NesneGrup>());
            }

            #region Boy Dolap 221 Ekle
            // Random pick: each item gets a fresh Guid as its sort key, so the order is
            // effectively random, and FirstOrDefault yields null on an empty list. The same
            // pattern, with or without a Where filter, makes every random choice in this class.
            Nesne boyDolap = BoyDolap221.OrderBy(k => Guid.NewGuid()).Select(k => new { k, GD = Guid.NewGuid() }).OrderBy(a => a.GD).Select(a => a.k).FirstOrDefault();
            if (boyDolap == null)
            {
                MessageBox.Show("Hiç 221 lik boy dolabı bulunamadı! Lütfen kataloğunuzu kontrol ediniz. Mutfak tasarımı sonlanacak!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The tall cabinet starts on wall 0. SetSceneExactLength later puts it first, or drops
            // it on straight layouts whose water or gas point is set and under 1001.
            EklenecekNesneler[0].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.BoyDolapGrup, AltNesne = boyDolap, UstNesne = null, Derinlik = boyDolap.Derinlik, Genislik = boyDolap.Genislik, Yukseklik = boyDolap.Yukseklik });
            #endregion
            if (MutfakType == MUTFAKTYPE.LMutfak || MutfakType == MUTFAKTYPE.UMutfak)
            {
                #region Alt Köşe Dolabı Ekle
                // L and U kitchens get a corner on wall 0: a random corner base plus an upper
                // corner of the same width and of height UstDolapYukseklik. The group takes its
                // width and depth from the base and its height from the upper.
                Nesne randomAltKoseNesne1 = KoseAltDolaplar.OrderBy(k => Guid.NewGuid()).Select(k => new { k, GD = Guid.NewGuid() }).OrderBy(a => a.GD).Select(a => a.k).FirstOrDefault();

                if (randomAltKoseNesne1 == null)
                {
                    MessageBox.Show("Alt köşe nesne bulunamadı. Mutfak tasarımı sonlanacak.");
                    return false;
                }
                #endregion

                #region Üst Köşe Dolabı Ekle
                Nesne ustKoseDolabi = KoseUstDolaplar.Select(k => new { k, GD = Guid.NewGuid() }).Where(a => a.k.Genislik == randomAltKoseNesne1.Genislik && a.k.Yukseklik == UstDolapYukseklik).OrderBy(a => a.GD).Select(a => a.k).FirstOrDefault();

                if (ustKoseDolabi == null)
                {
                    MessageBox.Show("L tipi veya U tipi mutfak seçildi ve " + randomAltKoseNesne1.Genislik.ToString() + " genişliğinde Alt Köşe Dolabı bulundu. Ancak aynı genişlikte üst dolap bulunamadı. Lütfen kataloğunuzu kontrol ediniz. Mutfak tasarımı sonlanacak!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                #endregion
                EklenecekNesneler[0].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.KoseGrup, AltNesne = randomAltKoseNesne1, UstNesne = ustKoseDolabi, Derinlik = randomAltKoseNesne1.Derinlik, Genislik = randomAltKoseNesne1.Genislik, Yukseklik = ustKoseDolabi.Yukseklik });
            }
            if (MutfakType == MUTFAKTYPE.UMutfak)
            {
                #region Alt Köşe Dolabı Ekle
                // The second corner, for wall 1 of a U kitchen. When MaxBoy2 is 3000 or less, the
                // corner base must be at most 850 wide. In both cases the upper corner is matched
                // by width only.
                Nesne randomAltKoseNesne2 = null;
                Nesne altDolap = null;
                Nesne ustKoseDolabi = null;
                if (MaxBoy2 <= 3000)
                {
                    randomAltKoseNesne2 = KoseAltDolaplar.OrderBy(k => Guid.NewGuid()).Select(k => new { k, GD = Guid.NewGuid() }).Where(a => a.k.Genislik <= 850).OrderBy(a => a.GD).Select(a => a.k).FirstOrDefault();

                    if (randomAltKoseNesne2 == null)
                    {
                        MessageBox.Show("U tipi mutfak seçildi ve 850 veya daha az genişlikte Alt Köşe Dolabı bulunamadı. Lütfen kataloğunuzu kontrol ediniz. Mutfak tasarımı sonlanacak!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    #region Üst Köşe Dolabı Ekle
                    ustKoseDolabi = KoseUstDolaplar.Select(k => new { k, GD = Guid.NewGuid() }).Where(a => a.k.Genislik == randomAltKoseNesne2.Genislik).OrderBy(a => a.GD).Select(a => a.k).FirstOrDefault();
                    if (ustKoseDolabi == null)
                    {
                        MessageBox.Show("U tipi mutfak seçildi ve " + randomAltKoseNesne2.Genislik.ToString() + " genişliğinde Alt Köşe Dolabı bulundu. Ancak aynı genişlikte üst dolap bulunamadı. Lütfen kataloğunuzu kontrol ediniz. Mutfak tasarımı sonlanacak!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    #endregion
                }
                else
                {
                    randomAltKoseNesne2 = KoseAltDolaplar.OrderBy(k => Guid.NewGuid()).Select(k => new { k, GD = Guid.NewGuid() }).OrderBy(a => a.GD).Select(a => a.k).FirstOrDefault();

                    if (randomAltKoseNesne2 == null)
                    {
                        MessageBox.Show("U tipi mutfak seçildi ve hiç Alt Köşe Dolabı bulunamadı. Lütfen kataloğunuzu kontrol ediniz. Mutfak tasarımı sonlanacak!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    #region Üst Köşe Dolabı Ekle
                    ustKoseDolabi = KoseUstDolaplar.Select(k => new { k, GD = Guid.NewGuid() }).Where(a => a.k.Genislik == randomAltKoseNesne2.Genislik).OrderBy(a => a.GD).Select(a => a.k).FirstOrDefault();
                    if (ustKoseDolabi == null)
                    {
                        MessageBox.Show("U tipi mutfak seçildi ve " + randomAltKoseNesne2.Genislik.ToString() + " genişliğinde Alt Köşe Dolabı bulundu. Ancak aynı genişlikte üst dolap bulunamadı. Lütfen kataloğunuzu kontrol ediniz. Mutfak tasarımı sonlanacak!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    #endregion
                }

                // Wall 1 gets the second corner. SetSceneExactLength moves it to the end of that
                // wall, where wall 2's length counts it.
                EklenecekNesneler[1].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.KoseGrup, AltNesne = randomAltKoseNesne2, UstNesne = ustKoseDolabi, Derinlik = randomAltKoseNesne2.Derinlik, Genislik = randomAltKoseNesne2.Genislik, Yukseklik = ustKoseDolabi.Yukseklik });
                #endregion
                // Wall 2 of a U kitchen starts with one random base/upper pair of equal width,
                // with no height filter on the upper.
                altDolap = AltDolaplar.Select(a => new { a, GD = Guid.NewGuid() }).OrderBy(a => a.GD).Select(a => a.a).FirstOrDefault();
                Nesne ustDolap = UstDolaplar.Select(u => new { u, GD = Guid.NewGuid() }).Where(a => a.u.Genislik == altDolap.Genislik).OrderBy(a => a.GD).Select(a => a.u).FirstOrDefault();
                EklenecekNesneler[2].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.AltUstDolapGrup, AltNesne = altDolap, UstNesne = ustDolap, Derinlik = altDolap.Derinlik, Genislik = altDolap.Genislik, Yukseklik = ustDolap.Yukseklik });
            }
            // Picks the wall for the sink block at random among all walls; Next's upper bound is
            // exclusive, so the range is 0 to (int)MutfakType. On L and U kitchens the pick is
            // forced to the longer of walls 0 and 1 when the other is at most 2600. For example,
            // MaxBoy1 3200 and MaxBoy2 2400 give wall 0, and MaxBoy1 2400 and MaxBoy2 2800 give
            // wall 1. With both walls above 2600, or equal lengths, the random pick stands, and on
            // a U kitchen that may be wall 2.
            int ekleneceklistenumarasi = (new Random()).Next(0, (int)MutfakType + 1);
            if (MutfakType != MUTFAKTYPE.DuzMutfak)
            {
                if (MaxBoy1 > MaxBoy2 && MaxBoy2 <= 2600)
                    ekleneceklistenumarasi = 0;
                if (MaxBoy2 > MaxBoy1 && MaxBoy1 <= 2600)
                    ekleneceklistenumarasi = 1;
            }
            else
                ekleneceklistenumarasi = 0;

            #region Alt Evye Dolabi Ekle

            Nesne randomEvyeDolap = null;
            Nesne ustDolap1 = null;
            // The sink cabinet's width cap depends on MaxBoy2 for every kitchen type, straight
            // included: at most 600 when MaxBoy2 is 3000 or less, and under 1000 above that. Its
            // upper must match both its width and UstDolapYukseklik, so the sink group fits the
            // same upper row as the padding pairs.
            if (MaxBoy2 <= 3000)
            {
                randomEvyeDolap = AltEvyeDolaplari.Select(ev => new { ev, GD = Guid.NewGuid() }).Where(a => a.ev.Genislik <= 600).OrderBy(a => a.GD).Select(a => a.ev).FirstOrDefault();

                if (randomEvyeDolap == null)
                {
                    MessageBox.Show("600 genişliğinden az evde yolabı bulunamadı! Katalogunuzu kontrol edin. Mutfak tasarımı sonlanacak");
                    return false;
                }
                #region Aynı genişlikte ve yükseklikte üst dolap buluyorum

                ustDolap1 = UstDolaplar.Select(ev => new { ev, GD = Guid.NewGuid() }).Where(a => a.ev.Genislik == randomEvyeDolap.Genislik && a.ev.Yukseklik == UstDolapYukseklik).OrderBy(a => a.GD).Select(a => a.ev).FirstOrDefault();

                if (ustDolap1 == null)
                {
                    MessageBox.Show(randomEvyeDolap.Genislik.ToString() + " genişliğinde Evye Dolabı bulundu. Ancak aynı genişlikte üst dolap bulunamadı. Lütfen kataloğunuzu kontrol ediniz. Mutfak tasarımı sonlanacak!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                #endregion
            }
            else
            {
                randomEvyeDolap = AltEvyeDolaplari.Select(ev => new { ev, GD = Guid.NewGuid() }).Where(a => a.ev.Genislik < 1000).OrderBy(a => a.GD).Select(a => a.ev).FirstOrDefault();

                if (randomEvyeDolap == null)
                {
                    MessageBox.Show("1000 genişliğinden az evde yolabı bulunamadı! Katalogunuzu kontrol edin. Mutfak tasarımı sonlanacak");
                    return false;
                }
                #region Aynı genişlikte ve yükseklikte üst dolap buluyorum

                ustDolap1 = UstDolaplar.Select(ev => new { ev, GD = Guid.NewGuid() }).Where(a => a.ev.Genislik == randomEvyeDolap.Genislik && a.ev.Yukseklik == UstDolapYukseklik).OrderBy(a => a.GD).Select(a => a.ev).FirstOrDefault();

                if (ustDolap1 == null)
                {
                    MessageBox.Show(randomEvyeDolap.Genislik.ToString() + " genişliğinde Evye Dolabı bulundu. Ancak aynı genişlikte üst dolap bulunamadı. Lütfen kataloğunuzu kontrol ediniz. Mutfak tasarımı sonlanacak!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                #endregion
            }
            // Width comes from the upper item, which equals the base width by the match above;
            // depth comes from the base.
            EklenecekNesneler[ekleneceklistenumarasi].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.EvyeDolapGrup, AltNesne = randomEvyeDolap, UstNesne = ustDolap1, Derinlik = randomEvyeDolap.Derinlik, Genislik = ustDolap1.Genislik, Yukseklik = ustDolap1.Yukseklik });

            #endregion

            #region Evye ekle
            Nesne randomEvye = Evyeler.OrderBy(e => Guid.NewGuid()).Select(e => new { e, GD = Guid.NewGuid() }).OrderBy(a => a.GD).Select(a => a.e).FirstOrDefault();

            if (randomEvye == null)
            {
                MessageBox.Show("Evye bulunamadı! Lütfen kataloğunuzu kontrol ediniz. Mutfak tasarımı sonlanacak!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The sink group gets width 0 because the sink sits in the sink cabinet, whose width
            // already counts; giving it a width would make every wall sum too long. The oven and
            // hob groups below follow the same rule.
            EklenecekNesneler[ekleneceklistenumarasi].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.Evye, AltNesne = randomEvye, UstNesne = null, Derinlik = randomEvye.Derinlik, Genislik = 0, Yukseklik = randomEvye.Yukseklik });

            #endregion

            #region Bulaşık makinesi ekle
            // The dishwasher goes on the sink's wall with an upper of its own width and the chosen
            // height.
            if (UseBulasikMakinesi)
            {
                Nesne randomBM = BulasikMakinalari.OrderBy(a => Guid.NewGuid()).Select(a => new { a, GD = Guid.NewGuid() }).OrderBy(a => a.GD).Select(a => a.a).FirstOrDefault();
                Nesne ustDolap2 = UstDolaplar.Select(a => new { a, GD = Guid.NewGuid() }).Where(a => a.a.Genislik == randomBM.Genislik && a.a.Yukseklik == UstDolapYukseklik).OrderBy(a => a.GD).Select(a => a.a).FirstOrDefault();
                EklenecekNesneler[ekleneceklistenumarasi].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.BulasikGrup, AltNesne = randomBM, UstNesne = ustDolap2, Derinlik = randomBM.Derinlik, Genislik = randomBM.Genislik, Yukseklik = ustDolap2.Yukseklik });
            }
            #endregion

            #region Ankastre ekle
            if (UseAnkastre)
            {
                // The oven block goes to a different wall from the sink: walls 0 and 1 swap, and
                // wall 2 maps to 0. A straight kitchen only has wall 0. For example, a sink on
                // wall 1 of an L kitchen puts the oven block on wall 0.
                if (ekleneceklistenumarasi == 0)
                    ekleneceklistenumarasi = 1;
                else if (ekleneceklistenumarasi == 1)
                    ekleneceklistenumarasi = 0;
                else if (ekleneceklistenumarasi == 2)
                    ekleneceklistenumarasi = 0;
                if (MutfakType == MUTFAKTYPE.DuzMutfak)
                    ekleneceklistenumarasi = 0;

                // The oven cabinet is paired with a hood of the same width as its upper item, and
                // the group height comes from the hood. The oven and hob follow as their own
                // zero-width groups, 5 and 20 narrower than the cabinet: 595 and 580 for a 600
                // cabinet.
                Nesne ankastreDolap = AnkastreFirinDolaplari.Select(a => new { a, GD = Guid.NewGuid() }).OrderBy(a => a.GD).Select(a => a.a).FirstOrDefault();
                Nesne davlumbaz = Davlumbazlar.Select(a => new { a, GD = Guid.NewGuid() }).Where(a => a.a.Genislik == ankastreDolap.Genislik).OrderBy(a => a.GD).Select(a => a.a).FirstOrDefault();
                EklenecekNesneler[ekleneceklistenumarasi].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.FirinDolapGrup, AltNesne = ankastreDolap, UstNesne = davlumbaz, Derinlik = ankastreDolap.Derinlik, Genislik = ankastreDolap.Genislik, Yukseklik = davlumbaz.Yukseklik });
                Nesne Firin = Firinlar.Select(a => new { a, GD = Guid.NewGuid() }).Where(a => a.a.Genislik == ankastreDolap.Genislik - 5).OrderBy(a => a.GD).Select(a => a.a).FirstOrDefault();
                EklenecekNesneler[ekleneceklistenumarasi].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.Firin, AltNesne = Firin, UstNesne = null, Genislik = 0, Yukseklik = 0, Derinlik = 0 });
                Nesne Ocak = Ocaklar.Select(a => new { a, GD = Guid.NewGuid() }).Where(a => a.a.Genislik == ankastreDolap.Genislik - 20).OrderBy(a => a.GD).Select(a => a.a).FirstOrDefault();
                EklenecekNesneler[ekleneceklistenumarasi].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.Ocak, AltNesne = Ocak, UstNesne = null, Genislik = 0, Yukseklik = Ocak.Yukseklik, Derinlik = Ocak.Derinlik });
            }
            #endregion

            #region Buzdolabı ekle
            if (UseBuzdolap)
            {
                // The fridge goes on the last wall: 0 for straight, 1 for L, 2 for U. After
                // padding, SetSceneExactLength moves it to the end of that wall.
                int buzDoalbiEklenecekIndis = 0;
                if (MutfakType == MUTFAKTYPE.DuzMutfak)
                    buzDoalbiEklenecekIndis = 0;
                if (MutfakType == MUTFAKTYPE.LMutfak)
                    buzDoalbiEklenecekIndis = 1;
                if (MutfakType == MUTFAKTYPE.UMutfak)
                    buzDoalbiEklenecekIndis = 2;

                Nesne buzDolabi = Buzdolaplari.Select(o => new { o, GD = Guid.NewGuid() }).OrderBy(a => a.GD).Select(o => new { o = o.o, GD = o.GD }).FirstOrDefault().o;

                EklenecekNesneler[buzDoalbiEklenecekIndis].Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.Buzdolap, AltNesne = buzDolabi, UstNesne = null, Genislik = buzDolabi.Genislik, Yukseklik = buzDolabi.Yukseklik, Derinlik = buzDolabi.Derinlik });
            }
            #endregion
            // Padding runs before the panels, so each panel only covers what is left after the
            // random pairs, which is typically under 150.
            SetSceneExactLength();
            int ilkToplamGenislik = EklenecekNesneler[0].Sum(r => r.Genislik);

            // A gap of 20 or more gets the widest base panel that fits. For example, wall 0 of
            // 3000 with groups summing to 2880 leaves 120, so the widest panel of 120 or less is
            // taken. A gap of 15 adds nothing, and so does a gap with no panel narrow enough.
            int ilkFark = maxBoy1 - ilkToplamGenislik;

            if (!(ilkFark < 20))
            {
                // Alt kapama ekle
                Nesne altKapama1 = AltKapamalar.Where(r => r.Genislik <= ilkFark).OrderByDescending(k => k.Genislik).FirstOrDefault();
                if (altKapama1 != null)
                {

                    int yukseklik = 0;
                    // The upper panel must match the upper height of the first base/upper pair on
                    // wall 0, so both panel halves line up with that wall's upper row. A wall 0
                    // without a pair takes UstDolapYukseklik, the height every upper is chosen with.
                    yukseklik = EklenecekNesneler[0].Where(k => k.NesneGrupType == NESNEGRUPTYPE.AltUstDolapGrup).FirstOrDefault()?.UstNesne.Yukseklik ?? UstDolapYukseklik;
                    var ustKapama = UstKapamalar.Where(r => r.Genislik == altKapama1.Genislik && r.Yukseklik == yukseklik).FirstOrDefault();
                    NesneGrup ekleme = new NesneGrup() { AltNesne = altKapama1, UstNesne = ustKapama, GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.Kapama, Genislik = altKapama1.Genislik, Yukseklik = ustKapama.Yukseklik, Derinlik = altKapama1.Derinlik };
                    // Index 1 puts the panel right after the first group. That group is the tall
                    // cabinet, or, on straight layouts without it, the sink or oven cabinet moved
                    // to the front.
                    EklenecekNesneler[0].Insert(1, ekleme);
                }
            }
            // On straight kitchens, an oven cabinet at index 1, or at index 2 behind a panel, is
            // moved further in: to index 3, or to index 4 with a panel. Either way two groups end
            // up between it and the first group or panel. The insert positions need enough groups
            // on the wall to exist.
            if (MutfakType == MUTFAKTYPE.DuzMutfak)
            {
                NesneGrup firinFind1 = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.FirinDolapGrup).FirstOrDefault();
                if (firinFind1 != null)
                {
                    int index = EklenecekNesneler[0].IndexOf(firinFind1);
                    if (index == 1)
                    {
                        EklenecekNesneler[0].Remove(firinFind1);
                        EklenecekNesneler[0].Insert(3, firinFind1);
                    }
                    else if (index == 2)
                    {
                        var kapama = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Kapama).FirstOrDefault();
                        if (kapama != null)
                        {
                            EklenecekNesneler[0].Remove(firinFind1);
                            EklenecekNesneler[0].Insert(4, firinFind1);
                        }
                    }
                }
            }
            // On L and U kitchens, wall 1's oven cabinet is kept out of the first two and last two
            // slots, but only when GazList is not 0. Otherwise wall 0's oven cabinet goes to index
            // 4 from index 1, or from index 2 when a panel exists.
            if (MutfakType == MUTFAKTYPE.LMutfak || MutfakType == MUTFAKTYPE.UMutfak)
            {
                NesneGrup firinFind1 = EklenecekNesneler[1].Where(r => r.NesneGrupType == NESNEGRUPTYPE.FirinDolapGrup).FirstOrDefault();
                if (firinFind1 != null && GazList != 0)
                {
                    int index = EklenecekNesneler[1].IndexOf(firinFind1);
                    // Example: with the oven cabinet at index 0, removing it and inserting at 2
                    // leaves two groups before it.
                    if (index == 0 || index == 1)
                    {
                        EklenecekNesneler[1].Remove(firinFind1);
                        EklenecekNesneler[1].Insert(2, firinFind1);
                    }
                    else if (index == EklenecekNesneler[1].Count - 1 || index == EklenecekNesneler[1].Count - 2)
                    {
                        EklenecekNesneler[1].Remove(firinFind1);
                        EklenecekNesneler[1].Insert(EklenecekNesneler[1].Count - 3, firinFind1);
                    }
                }
                else
                {
                    firinFind1 = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.FirinDolapGrup).FirstOrDefault();
                    if (firinFind1 != null)
                    {
                        int index = EklenecekNesneler[0].IndexOf(firinFind1);
                        if (index == 1)
                        {
                            EklenecekNesneler[0].Remove(firinFind1);
                            EklenecekNesneler[0].Insert(4, firinFind1);
                        }
                        else if (index == 2)
                        {
                            var kapama = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Kapama).FirstOrDefault();
                            if (kapama != null)
                            {
                                EklenecekNesneler[0].Remove(firinFind1);
                                EklenecekNesneler[0].Insert(4, firinFind1);
                            }
                        }
                    }
                }
                // Alt kapama ekle
                int ikinciToplamGenislik = ((EklenecekNesneler[1].Sum(r => r.Genislik)) + (EklenecekNesneler[0].Last().Genislik));
                // Wall 1's used length includes wall 0's last group, normally the corner moved
                // there by SetSceneExactLength, because that corner also takes up the start of
                // wall 1. For example, MaxBoy2 2500, wall 1 groups of 1500 and a 900 corner leave
                // 100, so a panel of at most 100 is added.
                int ikinciFark = maxBoy2 - ikinciToplamGenislik;
                if (!(ikinciFark < 20))
                {
                    int yukseklik = 0;
                    yukseklik = EklenecekNesneler[0].Where(k => k.NesneGrupType == NESNEGRUPTYPE.AltUstDolapGrup).FirstOrDefault()?.UstNesne.Yukseklik ?? UstDolapYukseklik;
                    Nesne altKapama = AltKapamalar.Where(r => r.Genislik <= ikinciFark).OrderByDescending(k => k.Genislik).FirstOrDefault();
                    if (altKapama != null)
                    {
                        var ustKapama = UstKapamalar.Where(r => r.Genislik == altKapama.Genislik && r.Yukseklik == yukseklik).FirstOrDefault();
                        NesneGrup ekleme = new NesneGrup() { AltNesne = altKapama, UstNesne = ustKapama, GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.Kapama, Genislik = altKapama.Genislik, Yukseklik = ustKapama.Yukseklik, Derinlik = altKapama.Derinlik };
                        // The panel goes before wall 1's last group. That group is the second
                        // corner on U kitchens, and on L kitchens it is the fridge when
                        // UseBuzdolap is set.
                        EklenecekNesneler[1].Insert(EklenecekNesneler[1].Count - 1, ekleme);
                    }
                }
            }
            if (MutfakType == MUTFAKTYPE.UMutfak)
            {
                // U kitchens look for the oven cabinet on wall 2, then wall 0, then wall 1, and
                // apply the rule for that wall to whichever one holds it. Example of the end case:
                // with 8 groups and the oven cabinet at index 7, it is removed and reinserted at
                // Count - 3 = 4, leaving three groups after it.
                NesneGrup firinFind1 = EklenecekNesneler[2].Where(r => r.NesneGrupType == NESNEGRUPTYPE.FirinDolapGrup).FirstOrDefault();
                if (firinFind1 != null)
                {
                    int index = EklenecekNesneler[2].IndexOf(firinFind1);
                    if (index == 0 || index == 1)
                    {
                        EklenecekNesneler[2].Remove(firinFind1);
                        EklenecekNesneler[2].Insert(2, firinFind1);
                    }
                    else if (index == EklenecekNesneler[2].Count - 1 || index == EklenecekNesneler[2].Count - 2)
                    {
                        EklenecekNesneler[2].Remove(firinFind1);
                        EklenecekNesneler[2].Insert(EklenecekNesneler[2].Count - 3, firinFind1);
                    }
                }
                else
                {
                    firinFind1 = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.FirinDolapGrup).FirstOrDefault();
                    if (firinFind1 != null)
                    {
                        int index = EklenecekNesneler[0].IndexOf(firinFind1);
                        if (index == 1)
                        {
                            EklenecekNesneler[0].Remove(firinFind1);
                            EklenecekNesneler[0].Insert(3, firinFind1);
                        }
                        else if (index == 2)
                        {
                            var kapama = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Kapama).FirstOrDefault();
                            if (kapama != null)
                            {
                                EklenecekNesneler[0].Remove(firinFind1);
                                EklenecekNesneler[0].Insert(4, firinFind1);
                            }
                        }
                    }
                    else
                    {
                        firinFind1 = EklenecekNesneler[1].Where(r => r.NesneGrupType == NESNEGRUPTYPE.FirinDolapGrup).FirstOrDefault();
                        if (firinFind1 != null)
                        {
                            int index = EklenecekNesneler[1].IndexOf(firinFind1);
                            if (index == 0 || index == 1)
                            {
                                EklenecekNesneler[1].Remove(firinFind1);
                                EklenecekNesneler[1].Insert(2, firinFind1);
                            }
                            else if (index == EklenecekNesneler[1].Count - 1 || index == EklenecekNesneler[1].Count - 2)
                            {
                                EklenecekNesneler[1].Remove(firinFind1);
                                EklenecekNesneler[1].Insert(EklenecekNesneler[1].Count - 3, firinFind1);
                            }
                        }
                    }
                }

                // Alt kapama ekle
                int ucuncuToplamGenislik = ((EklenecekNesneler[2].Sum(r => r.Genislik)) + (EklenecekNesneler[1].Last().Genislik));

                int ucuncuFark = maxBoy3 - ucuncuToplamGenislik;

                if (!(ucuncuFark < 20))
                {
                    int yukseklik = 0;
                    yukseklik = EklenecekNesneler[0].Where(k => k.NesneGrupType == NESNEGRUPTYPE.AltUstDolapGrup).FirstOrDefault()?.UstNesne.Yukseklik ?? UstDolapYukseklik;
                    Nesne altKapama3 = AltKapamalar.Where(r => r.Genislik <= ucuncuFark).OrderByDescending(k => k.Genislik).FirstOrDefault();
                    if (altKapama3 != null)
                    {
                        var ustKapama = UstKapamalar.Where(r => r.Genislik == altKapama3.Genislik && r.Yukseklik == yukseklik).FirstOrDefault();
                        NesneGrup ekleme = new NesneGrup() { AltNesne = altKapama3, UstNesne = ustKapama, GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.Kapama, Genislik = altKapama3.Genislik, Yukseklik = ustKapama.Yukseklik, Derinlik = altKapama3.Derinlik };
                        // Placed before wall 2's last group, which is the fridge when UseBuzdolap
                        // is set.
                        EklenecekNesneler[2].Insert(EklenecekNesneler[2].Count - 1, ekleme);
                    }
                }
            }
            // On each wall the oven and then the hob are moved to just before the last group,
            // leaving them side by side as oven, hob, last group. Both have width 0, so this
            // changes no wall sum.
            var firnFind = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Firin).FirstOrDefault();
            if (firnFind != null)
            {
                EklenecekNesneler[0].Remove(firnFind);
                EklenecekNesneler[0].Insert(EklenecekNesneler[0].Count - 1, firnFind);
                var ocak = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Ocak).FirstOrDefault();
                if (ocak != null)
                {
                    EklenecekNesneler[0].Remove(ocak);
                    EklenecekNesneler[0].Insert(EklenecekNesneler[0].Count - 1, ocak);
                }
            }
            // Counts lists rather than checking the kitchen type. After one PrepareScene call, 2
            // or 3 lists means an L or U layout.
            if (EklenecekNesneler.Count == 2 || EklenecekNesneler.Count == 3)
            {
                firnFind = EklenecekNesneler[1].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Firin).FirstOrDefault();
                if (firnFind != null)
                {
                    EklenecekNesneler[1].Remove(firnFind);
                    EklenecekNesneler[1].Insert(EklenecekNesneler[1].Count - 1, firnFind);
                    var ocak = EklenecekNesneler[1].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Ocak).FirstOrDefault();
                    if (ocak != null)
                    {
                        EklenecekNesneler[1].Remove(ocak);
                        EklenecekNesneler[1].Insert(EklenecekNesneler[1].Count - 1, ocak);
                    }
                }
            }
            if (EklenecekNesneler.Count == 3)
            {

                firnFind = EklenecekNesneler[2].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Firin).FirstOrDefault();
                if (firnFind != null)
                {
                    EklenecekNesneler[2].Remove(firnFind);
                    EklenecekNesneler[2].Insert(EklenecekNesneler[2].Count - 1, firnFind);
                    var ocak = EklenecekNesneler[2].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Ocak).FirstOrDefault();
                    if (ocak != null)
                    {
                        EklenecekNesneler[2].Remove(ocak);
                        EklenecekNesneler[2].Insert(EklenecekNesneler[2].Count - 1, ocak);
                    }
                }
            }
            // SetRulesLine runs on each existing wall, after the panels, so it can see a panel at
            // index 1.
            if (MutfakType == MUTFAKTYPE.DuzMutfak)
            {
                SetRulesLine(0);
            }
            else if (MutfakType == MUTFAKTYPE.LMutfak)
            {
                SetRulesLine(0);
                SetRulesLine(1);
            }
            else if (MutfakType == MUTFAKTYPE.UMutfak)
            {
                SetRulesLine(0);
                SetRulesLine(1);
                SetRulesLine(2);
            }
            // Sink placement runs before hob placement, and lastControl runs last. lastControl
            // re-pads the walls after moving pairs, so it must see the final sink and hob
            // positions.
            evyeMiddleControl();
            ocakMiddleControl();
            lastControl();
            return true;
        }

        /// <summary>
        /// Only acts on L kitchens. On a wall that holds both the hob and the sink cabinet, up to
        /// two base/upper pairs are moved to the other wall, and then SetSceneExactLength re-pads
        /// both walls. Straight and U kitchens pass through unchanged.
        /// </summary>
        private void lastControl()
        {
            if (MutfakType == MUTFAKTYPE.LMutfak)
            {
                for (int i = 0; i <= (int)MutfakType; i++)
                {
                    if (EklenecekNesneler[i].Find(delegate(NesneGrup r) { return r.NesneGrupType == NESNEGRUPTYPE.Ocak; }) != null && EklenecekNesneler[i].Find(delegate(NesneGrup r) { return r.NesneGrupType == NESNEGRUPTYPE.EvyeDolapGrup; }) != null)
                    {
                        // Each pair is taken off this wall and put on the other one, while the wall
                        // has one.
                        for (int k = 0; k < 2; k++)
                        {
                            NesneGrup tasinan = EklenecekNesneler[i].Find(delegate(NesneGrup r) { return r.NesneGrupType == NESNEGRUPTYPE.AltUstDolapGrup; });
                            EklenecekNesneler[i].Remove(tasinan);
                            if (tasinan != null)
                                EklenecekNesneler[1 - i].Insert(EklenecekNesneler[1 - i].Count - 1, tasinan);
                        }
                    }
                }
                // Re-padding refills the wall that lost pairs and trims the other one when it now
                // runs 150 or more over, using the same rules as the first pass.
                SetSceneExactLength();
            }
        }

        /// <summary>
        /// Orders the anchor groups on each wall, then pads or trims every wall to its length with
        /// base/upper pairs. It runs from PrepareScene and again from lastControl. Each step finds
        /// groups by type, removes them and reinserts them, so a second run moves the same groups
        /// again instead of adding copies.
        /// </summary>
        private void SetSceneExactLength()
        {
            int toplamUzunluk = maxBoy1;
            if (MutfakType == MUTFAKTYPE.LMutfak || MutfakType == MUTFAKTYPE.UMutfak)
            {
                // The corner goes to the end of wall 0 (Insert at Count appends) because the
                // lengths of walls 1 and 2 count the previous wall's corner as their shared start.
                if (EklenecekNesneler[0].Count > 1)
                {
                    NesneGrup kosedizim1 = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.KoseGrup).FirstOrDefault();
                    EklenecekNesneler[0].Remove(kosedizim1);
                    EklenecekNesneler[0].Insert(EklenecekNesneler[0].Count, kosedizim1);
                }
            }
            if (MutfakType == MUTFAKTYPE.UMutfak)
            {
                if (EklenecekNesneler[1].Count > 1)
                {
                    NesneGrup kosedizim2 = EklenecekNesneler[1].Where(r => r.NesneGrupType == NESNEGRUPTYPE.KoseGrup).FirstOrDefault();
                    EklenecekNesneler[1].Remove(kosedizim2);
                    EklenecekNesneler[1].Insert(EklenecekNesneler[1].Count, kosedizim2);
                }
            }

            #region Ocak Sinki Guncelleme

            // Applies to straight kitchens only, when at least one of suOlcu and gazOlcu is set
            // and either value is under 1001 (a zero value counts). The sink cabinet group and
            // then the oven cabinet group (when UseAnkastre) are moved to the front, so with both
            // set the oven cabinet ends up first. In this branch the tall cabinet leaves the
            // layout instead of being put first.
            if ((suOlcu < 1001 || gazOlcu < 1001) && (suOlcu != 0 || gazOlcu != 0) && MUTFAKTYPE.DuzMutfak == mutfakType)
            {
                if (suOlcu != 0)
                {
                    NesneGrup evyeDolap = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.EvyeDolapGrup).FirstOrDefault();
                    EklenecekNesneler[0].Remove(evyeDolap);
                    EklenecekNesneler[0].Insert(0, evyeDolap);
                }
                if (gazOlcu != 0 && UseAnkastre)
                {
                    NesneGrup firinDolap = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.FirinDolapGrup).FirstOrDefault();
                    EklenecekNesneler[0].Remove(firinDolap);
                    EklenecekNesneler[0].Insert(0, firinDolap);
                }

                NesneGrup boy1 = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.BoyDolapGrup).FirstOrDefault();
                EklenecekNesneler[0].Remove(boy1);
            }
            else
            {
                // Otherwise the tall cabinet goes to the front of wall 0.
                NesneGrup boy1 = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.BoyDolapGrup).FirstOrDefault();
                EklenecekNesneler[0].Remove(boy1);
                EklenecekNesneler[0].Insert(0, boy1);
            }
            #endregion



            // Each wall is filled to its own target: MaxBoy1 for wall 0, and for walls 1 and 2 the
            // wall length minus the previous wall's corner width. For example, MaxBoy2 3000 with a
            // 900 corner on wall 0 leaves 2100 to fill on wall 1.
            for (int x = 0; x <= (int)MutfakType; x++)
            {

                List<NesneGrup> newEklenecekNesneler = new List<NesneGrup>();

                if (x == 0)
                {
                    toplamUzunluk = maxBoy1;
                }
                else if (x == 1)
                {
                    NesneGrup kosenesnesi = EklenecekNesneler[0].Where(r => r.NesneGrupType == NESNEGRUPTYPE.KoseGrup).FirstOrDefault();
                    toplamUzunluk = maxBoy2 - kosenesnesi.Genislik;
                }
                else if (x == 2)
                {
                    NesneGrup kosenesn = EklenecekNesneler[1].Where(r => r.NesneGrupType == NESNEGRUPTYPE.KoseGrup).FirstOrDefault();
                    toplamUzunluk = maxBoy3 - kosenesn.Genislik;
                }

                // This is the wall's own list, not a copy, so every change below edits
                // EklenecekNesneler[x] directly.
                newEklenecekNesneler = EklenecekNesneler[x];

                int toplamGenislikMevcut = newEklenecekNesneler.Sum(r => r.Genislik);

                if (toplamGenislikMevcut < toplamUzunluk)
                {
                    int fark = toplamUzunluk - toplamGenislikMevcut;
                    // A gap under 150 is left alone. Otherwise random pairs are added one at a
                    // time, each no wider than the current gap, until the gap falls below 150 or a
                    // call adds nothing. For example, a target of 2100 with groups of 600 leaves a
                    // gap of 1500; an 800 pair leaves 700, then a 600 pair leaves 100 and the loop
                    // stops.
                    if (!(fark < 150))
                    {
                        do
                        {
                            int oncekiGenislik = toplamGenislikMevcut;
                            RastgeleDolapGrupSec(fark, newEklenecekNesneler);
                            toplamGenislikMevcut = newEklenecekNesneler.Sum(r => r.Genislik);

                            fark = toplamUzunluk - toplamGenislikMevcut;

                            if (fark < 150)
                            {
                                break;
                            }

                            // RastgeleDolapGrupSec adds nothing when the catalog has no fitting
                            // pair. An unchanged total is how the loop notices this and stops
                            // instead of repeating the same call.
                            if (toplamGenislikMevcut == oncekiGenislik)
                            {
                                break;
                            }
                        } while (!(toplamGenislikMevcut > toplamUzunluk));
                    }
                }

                toplamGenislikMevcut = newEklenecekNesneler.Sum(r => r.Genislik);

                #region Normalize Dolaplar
                // fark2 is the overrun, positive when the groups are longer than the target. An
                // overrun of 150 or more removes the narrowest base/upper pair at least as wide as
                // the overrun. For example, an overrun of 400 with pairs of 300 and 600 removes
                // the 600 pair, leaving a 200 gap that is then refilled with a pair of at most
                // 200.
                int fark2 = toplamGenislikMevcut - toplamUzunluk;
                while (true)
                {
                    if (fark2 > 0 && fark2 >= 150)
                    {
                        if (toplamGenislikMevcut > toplamUzunluk)
                        {
                            var r = newEklenecekNesneler.OrderBy(k => k.Genislik).Where(k => k.Genislik >= fark2 && k.NesneGrupType == NESNEGRUPTYPE.AltUstDolapGrup).FirstOrDefault();
                            if (r == null)
                            {
                                // When no pair is wide enough, the target shrinks by 50 and the
                                // search repeats. For example, an overrun of 400 with only
                                // 300-wide pairs tries 350, then 300, and removes a 300 pair. If
                                // the total is still over, the search continues with the 300
                                // target.
                                fark2 = fark2 - 50;
                                if (fark2 > 0)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                newEklenecekNesneler.Remove(r);
                                toplamGenislikMevcut = newEklenecekNesneler.Sum(k => k.Genislik);
                                if (toplamGenislikMevcut > toplamUzunluk)
                                {
                                    continue;
                                }
                            }
                        }
                        toplamGenislikMevcut = newEklenecekNesneler.Sum(k => k.Genislik);
                        if (toplamUzunluk - toplamGenislikMevcut >= 150)
                        {
                            fark2 = toplamUzunluk - toplamGenislikMevcut;
                            if (!(fark2 < 150))
                                RastgeleDolapGrupSec(fark2, newEklenecekNesneler);
                            toplamGenislikMevcut = newEklenecekNesneler.Sum(k => k.Genislik);
                        }
                    }
                    else
                    {
                        // With an overrun under 150, or a shortfall, at most one more pair is
                        // added, and only when the shortfall is 150 or more; a small overrun stays
                        // as it is.
                        toplamGenislikMevcut = newEklenecekNesneler.Sum(k => k.Genislik);
                        fark2 = toplamUzunluk - toplamGenislikMevcut;
                        if (!(fark2 < 150))
                            RastgeleDolapGrupSec(fark2, newEklenecekNesneler);
                        toplamGenislikMevcut = newEklenecekNesneler.Sum(k => k.Genislik);
                    }
                    // The loop runs once, except when the overrun branch uses continue to retry
                    // after a removal or with a smaller target.
                    break;
                }
                #endregion
                EklenecekNesneler[x] = newEklenecekNesneler;
            }
            #region Buzdolabını en sona al
            // Padding appends pairs after the fridge on walls without a corner, so the fridge is
            // moved back to the end afterwards.
            if (this.UseBuzdolap)
            {
                int buzDoalbiEklenecekIndis = 0;
                if (MutfakType == MUTFAKTYPE.DuzMutfak)
                    buzDoalbiEklenecekIndis = 0;
                if (MutfakType == MUTFAKTYPE.LMutfak)
                    buzDoalbiEklenecekIndis = 1;
                if (MutfakType == MUTFAKTYPE.UMutfak)
                    buzDoalbiEklenecekIndis = 2;

                NesneGrup buzDolabi = EklenecekNesneler[buzDoalbiEklenecekIndis].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Buzdolap).FirstOrDefault();
                EklenecekNesneler[buzDoalbiEklenecekIndis].Remove(buzDolabi);
                EklenecekNesneler[buzDoalbiEklenecekIndis].Insert(EklenecekNesneler[buzDoalbiEklenecekIndis].Count, buzDolabi);
            }
            #endregion
        }

        /// <summary>
        /// Moves the sink block (sink cabinet, sink, dishwasher) so that it lands near the water
        /// point suOlcu along wall suListe. Only straight and L kitchens are handled; U kitchens
        /// keep the order from PrepareScene.
        /// </summary>
        private void evyeMiddleControl()
        {
            #region Düz Mutfak
            if (MutfakType == MUTFAKTYPE.DuzMutfak)
            {
                if (suOlcu != 0 && suOlcu > 100)
                {
                    // suListe is used directly as a wall index, so on a straight kitchen it must
                    // be 0. Missing groups come back null, and removing null changes nothing.
                    NesneGrup evyeDolap = EklenecekNesneler[suListe].Where(r => r.NesneGrupType == NESNEGRUPTYPE.EvyeDolapGrup).FirstOrDefault();
                    NesneGrup evye = EklenecekNesneler[suListe].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Evye).FirstOrDefault();
                    NesneGrup bulasik = EklenecekNesneler[suListe].Where(r => r.NesneGrupType == NESNEGRUPTYPE.BulasikGrup).FirstOrDefault();

                    EklenecekNesneler[suListe].Remove(evyeDolap);
                    EklenecekNesneler[suListe].Remove(evye);
                    EklenecekNesneler[suListe].Remove(bulasik);
                    int top = 0;
                    int ind = 0;
                    foreach (NesneGrup r in EklenecekNesneler[suListe])
                    {
                        // Inserts before the first group whose start offset top is above suOlcu
                        // minus 600, so the sink cabinet starts at most 600 before the water
                        // point. Example: suOlcu 1500 with 600-wide groups. Top 0 and 600 fail,
                        // top 1200 passes (1500 < 1800), so the block goes to index 2. If none
                        // passes, the block goes before the wall's last group, as on an L kitchen.
                        // A missing dishwasher is left out of the block.
                        if (suOlcu < top + 600 || ind == EklenecekNesneler[suListe].Count - 1)
                        {
                            EklenecekNesneler[suListe].InsertRange(ind, new[] { evyeDolap, evye, bulasik }.Where(g => g != null));
                            // Breaking right after InsertRange matters. The list was changed
                            // inside its own foreach, and List<T>'s enumerator throws if iteration
                            // continues after a change.
                            break;
                        }
                        top = top + r.Genislik;
                        ind++;
                    }
                }
            }
            #endregion

            #region L tip Mutfak
            else if (MutfakType == MUTFAKTYPE.LMutfak)
            {
                if (suOlcu != 0 && suOlcu > 100)
                {
                    // On an L kitchen the sink block may sit on either wall, so FindRemoveGet
                    // pulls each part from whichever of walls 0 and 1 holds it before the block is
                    // reinserted on wall suListe.
                    NesneGrup evyeDolap = null, evye = null, bulasik = null;
                    for (int i = 0; i <= 1; i++)
                    {
                        FindRemoveGet(NESNEGRUPTYPE.EvyeDolapGrup, out evyeDolap);
                        FindRemoveGet(NESNEGRUPTYPE.Evye, out evye);
                        FindRemoveGet(NESNEGRUPTYPE.BulasikGrup, out bulasik);

                        // Finding both the sink cabinet and the sink ends the search. The
                        // dishwasher may be absent when UseBulasikMakinesi is off, and null
                        // entries are filtered out on reinsertion.
                        if (evye != null && evyeDolap != null)
                        {
                            break;
                        }
                    }
                    int top = 0;
                    int ind = 0;
                    // Wall 0 uses the same 600 offset as a straight kitchen, while wall 1 lets the
                    // block start up to 1500 before the water point. For example, with suOlcu 2000
                    // and 600-wide groups, top 0 fails (2000 < 1500 is false) and top 600 passes
                    // (2000 < 2100), so the block goes to index 1. Without a passing position it
                    // lands before whatever ends the wall.
                    foreach (NesneGrup r in EklenecekNesneler[suListe])
                    {
                        if (suListe == 0)
                        {
                            if (suOlcu < top + 600)
                            {
                                EklenecekNesneler[suListe].InsertRange(ind, new[] { evyeDolap, evye, bulasik }.Where(g => g != null));
                                break;
                            }
                            if (ind == EklenecekNesneler[suListe].Count - 1)
                            {
                                EklenecekNesneler[suListe].InsertRange(ind, new[] { evyeDolap, evye, bulasik }.Where(g => g != null));
                                break;
                            }
                            top = top + r.Genislik;
                            ind++;
                        }
                        else if (suListe == 1)
                        {
                            if (suOlcu < top + 1500)
                            {
                                EklenecekNesneler[suListe].InsertRange(ind, new[] { evyeDolap, evye, bulasik }.Where(g => g != null));
                                break;
                            }
                            if (ind == EklenecekNesneler[suListe].Count - 1)
                            {
                                EklenecekNesneler[suListe].InsertRange(ind, new[] { evyeDolap, evye, bulasik }.Where(g => g != null));
                                break;
                            }
                            top = top + r.Genislik;
                            ind++;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Moves the oven block (oven cabinet, hob, oven) toward the gas point gazOlcu on wall
        /// gazList, the way evyeMiddleControl places the sink block. It runs after sink placement,
        /// so the sink block's new position counts in the running offsets. U kitchens are left
        /// unchanged.
        /// </summary>
        private void ocakMiddleControl()
        {
            #region DüzMutfak
            if (MutfakType == MUTFAKTYPE.DuzMutfak)
            {
                if (gazOlcu != 0 && gazOlcu > 100)
                {
                    NesneGrup ocak = null, firn = null, firinDolap = null;
                    for (int i = 0; i <= 1; i++)
                    {
                        // The reinsert order is oven cabinet, hob, oven. The loop repeats only
                        // while no Ocak group has been found.
                        firinDolap = EklenecekNesneler[gazList].Where(r => r.NesneGrupType == NESNEGRUPTYPE.FirinDolapGrup).FirstOrDefault();
                        ocak = EklenecekNesneler[gazList].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Ocak).FirstOrDefault();
                        firn = EklenecekNesneler[gazList].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Firin).FirstOrDefault();

                        EklenecekNesneler[gazList].Remove(ocak);
                        EklenecekNesneler[gazList].Remove(firinDolap);
                        EklenecekNesneler[gazList].Remove(firn);

                        if (ocak != null) break;

                    }
                    int top2 = 0;
                    int ind2 = 0;
                    foreach (NesneGrup r in EklenecekNesneler[gazList])
                    {
                        // Uses the same placement rule as the sink: the oven cabinet starts at
                        // most 600 before gazOlcu, else before the wall's last group.
                        if (gazOlcu < top2 + 600 || ind2 == EklenecekNesneler[gazList].Count - 1)
                        {
                            EklenecekNesneler[gazList].InsertRange(ind2, new[] { firinDolap, ocak, firn }.Where(g => g != null));
                            break;
                        }
                        top2 = top2 + r.Genislik;
                        ind2++;
                    }
                }
            }
            #endregion

            #region L tipi mutfak
            else if (MutfakType == MUTFAKTYPE.LMutfak)
            {
                if (gazOlcu != 0 && gazOlcu > 100)
                {
                    NesneGrup ocak = null, firn = null, firinDolap = null;

                    // As for the sink, each part is pulled from whichever of walls 0 and 1 holds
                    // it. The block counts as found once the hob and the oven cabinet are present.
                    for (int i = 0; i <= 1; i++)
                    {
                        FindRemoveGet(NESNEGRUPTYPE.FirinDolapGrup, out firinDolap);
                        FindRemoveGet(NESNEGRUPTYPE.Ocak, out ocak);
                        FindRemoveGet(NESNEGRUPTYPE.Firin, out firn);

                        if (ocak != null && ocak != null && firinDolap != null)
                        {
                            if (!(i == 1))
                            {
                                EklenecekNesneler[gazList].Remove(firinDolap);
                                EklenecekNesneler[gazList].Remove(ocak);
                                EklenecekNesneler[gazList].Remove(firn);
                            }
                            break;
                        }
                    }
                    int top2 = 0;
                    int ind2 = 0;
                    // The offsets match evyeMiddleControl: 600 on wall 0 and 1500 on wall 1.
                    // Without a passing position, the block goes before the wall's last group.
                    foreach (NesneGrup r in EklenecekNesneler[gazList])
                    {
                        if (gazList == 0)
                        {
                            if (gazOlcu < top2 + 600)
                            {
                                EklenecekNesneler[gazList].InsertRange(ind2, new[] { firinDolap, ocak, firn }.Where(g => g != null));
                                break;
                            }
                            if (ind2 == EklenecekNesneler[gazList].Count - 1)
                            {
                                EklenecekNesneler[gazList].InsertRange(ind2, new[] { firinDolap, ocak, firn }.Where(g => g != null));
                                // On the sink's own wall the group found is the sink or the hob just placed; both stay.
                                if (suListe != gazList)
                                    EklenecekNesneler[suListe].Remove(EklenecekNesneler[gazList].Where(k => k.Genislik == ocak?.Genislik).FirstOrDefault());
                                break;
                            }
                            top2 = top2 + r.Genislik;
                            ind2++;
                        }
                        else if (gazList == 1)
                        {
                            if (gazOlcu < top2 + 1500)
                            {
                                EklenecekNesneler[gazList].InsertRange(ind2, new[] { firinDolap, ocak, firn }.Where(g => g != null));
                                break;
                            }
                            if (ind2 == EklenecekNesneler[gazList].Count - 1)
                            {
                                EklenecekNesneler[gazList].InsertRange(ind2, new[] { firinDolap, ocak, firn }.Where(g => g != null));
                                // On the sink's own wall the group found is the sink or the hob just placed; both stay.
                                if (suListe != gazList)
                                    EklenecekNesneler[suListe].Remove(EklenecekNesneler[gazList].Where(k => k.Genislik == ocak?.Genislik).FirstOrDefault());
                                break;
                            }
                            top2 = top2 + r.Genislik;
                            ind2++;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Arananı bulur ve listeden çıkarır
        /// </summary>
        private void FindRemoveGet(NESNEGRUPTYPE type, out NesneGrup nesneGrubu)
        {
            nesneGrubu = null;
            // Walls 0 and 1 are searched in order, and a match on wall 1 replaces one on wall 0.
            // The result is therefore the first group of that type on wall 1 if there is one, else
            // on wall 0, else null.
            for (int i = 0; i <= 1; i++)
            {
                NesneGrup f = EklenecekNesneler[i].Where(r => r.NesneGrupType == type).FirstOrDefault();
                if (f != null)
                {
                    nesneGrubu = f;
                }
            }

            // The chosen group is removed from both walls. Remove with null or an absent item
            // returns false and changes nothing.
            for (int i = 0; i <= 1; i++)
            {
                EklenecekNesneler[i].Remove(nesneGrubu);
            }
        }

        /// <summary>
        /// Belirtilen uzunlukta rastgele dolap bulur
        /// </summary>
        private void RastgeleDolapGrupSec(int length, List<NesneGrup> liste)
        {
            // length is the widest pair allowed, so each added pair keeps the wall within its
            // target. On a catalog miss a message is shown and nothing is added, and callers see
            // the unchanged total.
            var altDolap = AltDolaplar.Select(a => new { a, GD = Guid.NewGuid() }).Where(a => a.a.Genislik <= length).OrderBy(a => a.GD).Select(a => a.a).FirstOrDefault();
            if (altDolap == null)
            {
                MessageBox.Show(length + " değerinden daha dar genişlikte alt dolap bulunamadı. Mutfak tasarımı sonlanacak. Lütfen kataloğunuzu kontrol edin!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var ustDolap = UstDolaplar.Select(a => new { a, GD = Guid.NewGuid() }).Where(a => a.a.Genislik == altDolap.Genislik && a.a.Yukseklik == UstDolapYukseklik).OrderBy(a => a.GD).Select(a => a.a).FirstOrDefault();
                // A wall holding a corner gets the new pair before its final element, where
                // SetSceneExactLength put the corner, so the corner stays last. Walls without a
                // corner get the pair appended.
                int koseDizimleri = liste.Where(k => k.NesneGrupType == NESNEGRUPTYPE.KoseGrup).Count();
                if (ustDolap == null)
                {
                    MessageBox.Show(length + " genişliğinde ve/veya " + UstDolapYukseklik.ToString() + " yüksekliğine eşit üst dolap bulunamadı. Mutfak tasarımı sonlanacak. Lütfen kataloğunuzu kontrol edin!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (koseDizimleri == 0)
                {
                    liste.Add(new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.AltUstDolapGrup, AltNesne = altDolap, UstNesne = ustDolap, Genislik = altDolap.Genislik, Yukseklik = ustDolap.Yukseklik, Derinlik = altDolap.Derinlik });
                }
                else
                {
                    liste.Insert(liste.Count - 1, new NesneGrup() { GUID = Guid.NewGuid().ToString(), NesneGrupType = NESNEGRUPTYPE.AltUstDolapGrup, AltNesne = altDolap, UstNesne = ustDolap, Genislik = altDolap.Genislik, Yukseklik = ustDolap.Yukseklik, Derinlik = altDolap.Derinlik });
                }
            }
        }

        /// <summary>
        /// Hesaplanan listelerde uygunluk düzeni sağlar
        /// </summary>
        private void SetRulesLine(int index)
        {
            // When the wall holds the tall cabinet and the oven cabinet sits at index 1, or at
            // index 2 behind a panel, the oven cabinet moves to index 4. For example, [tall,
            // panel, oven cabinet, A, B, C, D] becomes [tall, panel, A, B, oven cabinet, C, D]
            // before the oven and hob move.
            NesneGrup boyDolap = EklenecekNesneler[index].Where(r => r.NesneGrupType == NESNEGRUPTYPE.BoyDolapGrup).FirstOrDefault();
            if (boyDolap != null)
            {
                NesneGrup firin = EklenecekNesneler[index].Where(r => r.NesneGrupType == NESNEGRUPTYPE.FirinDolapGrup).FirstOrDefault();
                if (firin != null)
                {
                    int findIndex = EklenecekNesneler[index].IndexOf(firin);
                    if (findIndex == 1 || (findIndex == 2 && EklenecekNesneler[index][1].NesneGrupType == NESNEGRUPTYPE.Kapama))
                    {
                        NesneGrup firn = EklenecekNesneler[index].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Firin).FirstOrDefault();
                        NesneGrup ocak = EklenecekNesneler[index].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Ocak).FirstOrDefault();
                        EklenecekNesneler[index].Remove(firin);
                        EklenecekNesneler[index].Insert(4, firin);
                        if (firn != null)
                        {
                            EklenecekNesneler[index].Remove(firn);
                            EklenecekNesneler[index].Insert(EklenecekNesneler[index].Count - 1, firn);
                        }
                        if (ocak != null)
                        {
                            EklenecekNesneler[index].Remove(ocak);
                            EklenecekNesneler[index].Insert(EklenecekNesneler[index].Count - 1, ocak);
                        }
                    }
                }
            }
            // Inserting the Firin and then the Ocak group at Count - 1 leaves the order: ..., oven,
            // hob, last group.
            NesneGrup firinGrubu = EklenecekNesneler[index].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Firin).FirstOrDefault();
            NesneGrup ocakGrubu = EklenecekNesneler[index].Where(r => r.NesneGrupType == NESNEGRUPTYPE.Ocak).FirstOrDefault();

            if (firinGrubu != null)
            {
                EklenecekNesneler[index].Remove(firinGrubu);
                EklenecekNesneler[index].Insert(EklenecekNesneler[index].Count - 1, firinGrubu);

            }
            if (ocakGrubu != null)
            {
                EklenecekNesneler[index].Remove(ocakGrubu);
                EklenecekNesneler[index].Insert(EklenecekNesneler[index].Count - 1, ocakGrubu);

            }
        }

        /// <summary>
        /// Creates the 3D objects for the prepared layout. It goes wall by wall and group by group,
        /// with each base item first and its upper second, then adds up to four random accessories.
        /// Each object's .aco file is looked up under the object folder plus the manufacturer name.
        /// </summary>
        public void InsertScene()
        {
            // The object folder is read from the current user's registry once per engine and
            // cached in nesneyolu. It is joined to Uretici without a separator, so the stored
            // folder must end with one.
            if (nesneyolu == "")
            {
                RegistryKey coreKey = Registry.CurrentUser;
                RegistryKey dirKey = coreKey.OpenSubKey(@"Software\planTEK\QuabenixMutfak");
                nesneyolu = dirKey.GetValue("NesneYolu", @"c:\arcon\nesneler\").ToString();
                dirKey.Close();
                coreKey.Close();
            }
            bool firstClick = false;
            for (int i = 0; i <= (int)MutfakType; i++)
            {
                foreach (NesneGrup r in EklenecekNesneler[i])
                {
                    string acofile = r.AltNesne.AcoName;
                    string acoyolu = FindAco(nesneyolu + Uretici, acofile + ".aco");
                    if (acoyolu != "")
                    {

                        // Each item is built from its .aco file: load its constructor, create the
                        // object with the constructor's textures, then insert it into the world.
                        ObjectConstructor Konstruk = (ObjectConstructor)Program.arcon.LoadObjectConstructor(acoyolu, 0);
                        Object3D Obj3D = (Object3D)Konstruk.Create(Konstruk.GetTextureCollection(), true);
                        Obj3D.InsertIntoWorld(true);
                        // The information message appears once, after the first object is
                        // inserted. It is modal, so the loop waits until the user closes it.
                        if (!firstClick)
                        {
                            MessageBox.Show("Lütfen duvar köşesini seçtikten sonra 'Tamam' tuşuna basarak bu pencereyi kapatın", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            firstClick = true;
                        }
                        // DoEvents lets queued UI events run, and that is where stopMe can be set.
                        // A set flag ends the group loop before this group's upper item, then ends
                        // the wall loop, and skips the accessories.
                        Application.DoEvents();
                        if (stopMe)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // A missing .aco for any item ends InsertScene at once. Objects already
                        // inserted stay in the world, and later groups and accessories are not
                        // placed.
                        MessageBox.Show(acoyolu + " Aco dosyası bulunamadı! AcoName: " + r.AltNesne.AcoName + " Tipi: " + r.AltNesne.NesneType.ToString() + "... Lütfen kataloğunuzu kontrol edin!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (r.UstNesne != null)
                    {
                        // One-second pauses separate the base and upper items and follow every
                        // group. The whole insertion runs on the calling thread, so these sleeps
                        // hold that thread.
                        System.Threading.Thread.Sleep(1000);
                        string acofile1 = r.UstNesne.AcoName;
                        string acoyolu1 = FindAco(nesneyolu + Uretici, acofile1 + ".aco");
                        if (acoyolu1 != "")
                        {
                            ObjectConstructor Konstruk1 = (ObjectConstructor)Program.arcon.LoadObjectConstructor(acoyolu1, 0);
                            Object3D Obj3D1 = (Object3D)Konstruk1.Create(Konstruk1.GetTextureCollection(), true);
                            Obj3D1.InsertIntoWorld(true);
                        }
                        else
                        {
                            MessageBox.Show(acoyolu1 + " Aco dosyası bulunamadı! AcoName: " + r.UstNesne.AcoName + " Tipi: " + r.UstNesne.NesneType.ToString() + "... Lütfen kataloğunuzu kontrol edin!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    System.Threading.Thread.Sleep(1000);
                }
                if (stopMe)
                {
                    break;
                }
            }

            if (stopMe)
                return;

            #region Ilave Mutfak ekle
            List<Nesne> secilenAksesuarlar = new List<Nesne>();
            // Up to four accessories are chosen at random, with no item taken twice; fewer are
            // chosen when the catalog has fewer than four.
            secilenAksesuarlar = Aksesuarlar.Select(a => new { a, GD = Guid.NewGuid() }).OrderBy(a => a.GD).Select(a => a.a).Take(4).ToList();

            foreach (Nesne aksesuar in secilenAksesuarlar)
            {
                System.Threading.Thread.Sleep(1000);
                string acofile = aksesuar.AcoName;
                string acoyolu = FindAco(nesneyolu + Uretici, acofile + ".aco");

                if (acoyolu != "")
                {
                    ObjectConstructor Konstruk = (ObjectConstructor)Program.arcon.LoadObjectConstructor(acoyolu, 0);
                    Object3D Obj3D = (Object3D)Konstruk.Create(Konstruk.GetTextureCollection(), true);
                    Obj3D.InsertIntoWorld(true);
                }
                else
                {
                    // As with the groups, a missing accessory file stops the remaining
                    // accessories.
                    MessageBox.Show(acoyolu + " Aco dosyası bulunamadı! AcoName: " + aksesuar.AcoName + " Tipi: " + aksesuar.NesneType.ToString() + "... Lütfen kataloğunuzu kontrol edin!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (stopMe)
                    return;
            }
            #endregion

        }

        /// <summary>
        /// Returns the first file named acoName directly in folder. Otherwise it searches
        /// subfolders depth first through FindAcoInSubFolder, in GetDirectories order, and returns
        /// the first hit, or an empty string when nothing matches. A match deep in an early
        /// subfolder wins over one near the top of a later subfolder.
        /// </summary>
        private string FindAco(string folder, string acoName)
        {
            string dosyayolu = "";
            // acoName contains no wildcard characters, so GetFiles matches only that exact file
            // name.
            string[] dosyaIcindeAcolar = Directory.GetFiles(folder, acoName);
            if (dosyaIcindeAcolar.Length > 0)
            {
                dosyayolu = dosyaIcindeAcolar[0];
            }
            else
            {
                string[] altDosyalar = Directory.GetDirectories(folder);
                foreach (string path in altDosyalar)
                {
                    dosyayolu = FindAcoInSubFolder(path, acoName);
                    if (dosyayolu != "")
                        break;
                }
            }
            return dosyayolu;
        }

        /// <summary>
        /// Same search one level down: checks this folder's files, then recurses into each child
        /// folder in turn and stops at the first non-empty result.
        /// </summary>
        private string FindAcoInSubFolder(string folder, string acoName)
        {
            string dosyayolu = "";
            string[] dosyaIcindeAcolar = Directory.GetFiles(folder, acoName);
            if (dosyaIcindeAcolar.Length > 0)
            {
                dosyayolu = dosyaIcindeAcolar[0];
            }
            else
            {
                string[] altDosyalar = Directory.GetDirectories(folder);
                foreach (string path in altDosyalar)
                {
                    dosyayolu = FindAcoInSubFolder(path, acoName);
                    if (dosyayolu != "")
                        break;
                }
            }
            return dosyayolu;
        }
    }
}
