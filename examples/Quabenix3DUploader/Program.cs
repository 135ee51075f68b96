// Example: records a sale as a caller of the Quabenix3DUploader entity model would, and prints the resulting keys.
using System;
using System.Data.Linq;
using Quabenix._3DUploader;

static class Program
{
	static void Main()
	{
		var sale = new tSati { SiraNo = 7, Tarih = DateTime.Today, LisansNumarasi = "LIC-1", FaturaTutari = 1200m, KDV = 216m };
		sale.PropertyChanged += (s, e) => Console.WriteLine("changed: " + e.PropertyName);
		sale.tKCNedeni = new tKCNedeni { ID = 3, KCNedeni = "Hediye" };
		sale.tUrunler = new tUrunler { UrunID = 11 };
		sale.tMusteri = new tMusteri { MusteriID = 42 };
		var barcode = new tSebnemAyse { Barkod = "QX-0001" };
		sale.tSebnemAyse = barcode;
		// Prints the key columns after the links above, to show which keys the association setters
		// filled. barcode.tSatis.Count shows whether linking the barcode also added the sale on
		// the barcode's side.
		Console.WriteLine("sale {0}: KCNedeni={1} UrunID={2} MusteriID={3} Barkod={4}; barcode record has {5} sale(s)",
			sale.SiraNo, sale.KCNedeni, sale.UrunID, sale.MusteriID, sale.Barkod, barcode.tSatis.Count);

		var first = new tSatisDetail { OdemeSekli = "Taksit", Odeme1 = 600m, Odeme1Nasil = "Kart", Odeme1Onay = true };
		var second = new tSatisDetail { OdemeSekli = "Taksit", Odeme1 = 600m, Odeme1Nasil = "Havale" };
		sale.tSatisDetails.Add(first);
		// One detail is added through the sale's collection and the other by setting its own
		// reference, so the printout compares both routes.
		second.tSati = sale;
		Console.WriteLine("details: {0} -> SatisID {1}, {2}", sale.tSatisDetails.Count, first.SatisID, second.SatisID);
		var other = new tSati { SiraNo = 8 };
		// Repointing the reference moves the detail to another sale, and the two counts show
		// whether each side's collection followed.
		second.tSati = other;
		Console.WriteLine("moved: sale 7 has {0}, sale 8 has {1}, SatisID {2}", sale.tSatisDetails.Count, other.tSatisDetails.Count, second.SatisID);
		sale.tSatisDetails.Remove(first);
		Console.WriteLine("removed: SatisID {0}, sale 7 has {1}", first.SatisID, sale.tSatisDetails.Count);

		// LINQ to SQL refuses a new foreign key value while its association already holds an
		// entity, and tMusteri was set above.
		try { sale.MusteriID = 43; }
		catch (ForeignKeyReferenceAlreadyHasValueException) { Console.WriteLine("MusteriID is held by the linked customer"); }

		// Takes the sale's barcode as a plain value.
		var ret = new tIadeler { SiraNo = 1, IadeBarkod = sale.Barkod, Tarih = DateTime.Today, KimdenGeldi = "Bayi", YeniBarkod = "QX-0002" };
		Console.WriteLine("return {0}: {1} -> {2}", ret.SiraNo, ret.IadeBarkod, ret.YeniBarkod);
	}
}
