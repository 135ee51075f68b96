/*
 * Checks that the sale entity and its linked records keep both ends of each link in step.
 * Assigning a reference or adding to a collection updates the other side and copies the parent's
 * key into the child's key field, and moving or removing a child updates both collections. Also
 * checks that a key is locked once its reference is assigned, and the order and names of change
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using Quabenix._3DUploader;
using Xunit;

namespace Tests.Quabenix3DUploader
{
	public class SalesModelTests
	{
		[Fact]
		public void SaleTakesPaymentDetails()
		{
			// SiraNo is the key every linked detail copies into its SatisID, so 7 shows up on both
			// details below.
			var sale = new tSati { SiraNo = 7 };
			var byList = new tSatisDetail { Odeme1 = 100m };
			// byList is linked from the collection side and byRef from the reference side; both
			// routes must give the same result, with the collection kept in insertion order.
			var byRef = new tSatisDetail { Odeme1 = 50m };
			sale.tSatisDetails.Add(byList);
			byRef.tSati = sale;
			Assert.Equal(new[] { byList, byRef }, sale.tSatisDetails);
			Assert.Same(sale, byList.tSati);
			Assert.Equal(7, byList.SatisID);
			Assert.Equal(7, byRef.SatisID);
		}

		[Fact]
		public void DetailMovesBetweenSalesAndRemovalClearsIt()
		{
			var a = new tSati { SiraNo = 1 };
			var b = new tSati { SiraNo = 2 };
			var d = new tSatisDetail { tSati = a };
			b.tSatisDetails.Add(d);
			// Adding d to b's collection first detaches it from a, so a ends empty and d's key
			// follows b, giving 2.
			Assert.Empty(a.tSatisDetails);
			Assert.Equal(2, d.SatisID);
			b.tSatisDetails.Remove(d);
			Assert.Null(d.tSati);
			// Unlinking resets SatisID to 0, whereas the UrunID key in the next test becomes null.
			Assert.Equal(0, d.SatisID);
		}

		[Fact]
		public void SaleLinksToReasonProductCustomerAndBarcode()
		{
			var reason = new tKCNedeni { ID = 3 };
			var product = new tUrunler { UrunID = 11 };
			var customer = new tMusteri { MusteriID = 42 };
			var barcode = new tSebnemAyse { Barkod = "QX-1" };
			var sale = new tSati { tKCNedeni = reason, tUrunler = product, tMusteri = customer };
			// Linking from the barcode's collection side sets the sale's reference and copies
			// Barkod, just like the three references set in the initializer.
			barcode.tSatis.Add(sale);
			Assert.Equal(3, sale.KCNedeni);
			Assert.Equal(11, sale.UrunID);
			Assert.Equal(42, sale.MusteriID);
			Assert.Equal("QX-1", sale.Barkod);
			Assert.Same(barcode, sale.tSebnemAyse);
			Assert.Contains(sale, reason.tSatis);
			Assert.Contains(sale, product.tSatis);
			Assert.Contains(sale, customer.tSatis);
		}

		[Fact]
		public void RelinkingMovesSaleAndUnlinkingClearsKey()
		{
			var first = new tMusteri { MusteriID = 1 };
			var second = new tMusteri { MusteriID = 2 };
			var product = new tUrunler { UrunID = 5 };
			var sale = new tSati { tMusteri = first, tUrunler = product };
			// Reassigning the customer moves the sale out of first's collection and copies 2 into
			// MusteriID.
			sale.tMusteri = second;
			Assert.Empty(first.tSatis);
			Assert.Equal(2, sale.MusteriID);
			product.tSatis.Remove(sale);
			Assert.Null(sale.tUrunler);
			Assert.Null(sale.UrunID);
		}

		[Fact]
		public void KeyOfLinkedRecordCannotBeSetDirectly()
		{
			// The keys are set in the initializer before any reference is assigned, so none of
			// these assignments throw.
			var sale = new tSati { MusteriID = 9, UrunID = 4, KCNedeni = 2, Barkod = "B" };
			sale.tMusteri = new tMusteri { MusteriID = 1 };
			// Assigning null still counts as an assigned reference, so UrunID is locked below as
			// well.
			sale.tUrunler = null;
			sale.tKCNedeni = new tKCNedeni { ID = 1 };
			sale.tSebnemAyse = new tSebnemAyse { Barkod = "A" };
			// SatisID 5 is replaced by the new sale's SiraNo when tSati is assigned; after that, 6
			// differs and throws.
			var detail = new tSatisDetail { SatisID = 5, tSati = new tSati() };
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => sale.MusteriID = 2);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => sale.UrunID = 2);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => sale.KCNedeni = 2);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => sale.Barkod = "C");
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => detail.SatisID = 6);
			// Setting a key to the value it already holds does not throw; here that is the linked
			// customer's 1.
			sale.MusteriID = 1;
		}

		[Fact]
		public void ReturnIsRecordedWithNamedNotifications()
		{
			var ret = new tIadeler();
			var names = new List<string>();
			int changing = 0;
			// Each PropertyChanging must come after the previous PropertyChanged and before its
			// own, so changing equals names.Count at every call.
			ret.PropertyChanging += (s, e) => Assert.Equal(changing++, names.Count);
			ret.PropertyChanged += (s, e) => names.Add(e.PropertyName);
			ret.IadeBarkod = "QX-1";
			ret.KimdenGeldi = "Bayi";
			ret.Tarih = new DateTime(2024, 5, 1);
			// Setting the same barcode again raises neither event, which keeps three names and
			// three changing calls.
			ret.IadeBarkod = "QX-1";
			Assert.Equal(new[] { "IadeBarkod", "KimdenGeldi", "Tarih" }, names);
			Assert.Equal(3, changing);
		}

		[Fact]
		public void LinkingNotifiesSaleAndRecord()
		{
			var product = new tUrunler { UrunID = 3 };
			var sale = new tSati();
			var saleNames = new List<string>();
			int productChanging = 0;
			sale.PropertyChanged += (s, e) => saleNames.Add(e.PropertyName);
			product.PropertyChanging += (s, e) => productChanging++;
			sale.tUrunler = product;
			// For the sale, only the reference's name is reported, not UrunID; the product raises
			// PropertyChanging once as its sales collection takes the sale.
			Assert.Equal(new[] { "tUrunler" }, saleNames);
			Assert.Equal(1, productChanging);
		}
	}
}
