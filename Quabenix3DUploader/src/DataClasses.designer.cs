#pragma warning disable 1591

namespace Quabenix._3DUploader
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tIadeler")]
	public partial class tIadeler : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SiraNo;
		
		private string _IadeBarkod;
		
		private System.Nullable<System.DateTime> _Tarih;
		
		private string _KimdenGeldi;
		
		private string _YeniBarkod;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnSiraNoChanging(int value);
    partial void OnSiraNoChanged();
    partial void OnIadeBarkodChanging(string value);
    partial void OnIadeBarkodChanged();
    partial void OnTarihChanging(System.Nullable<System.DateTime> value);
    partial void OnTarihChanged();
    partial void OnKimdenGeldiChanging(string value);
    partial void OnKimdenGeldiChanged();
    partial void OnYeniBarkodChanging(string value);
    partial void OnYeniBarkodChanged();
    #endregion
		
		public tIadeler()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiraNo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SiraNo
		{
			get
			{
				return this._SiraNo;
			}
			set
			{
				if ((this._SiraNo != value))
				{
					this.OnSiraNoChanging(value);
					this.SendPropertyChanging();
					this._SiraNo = value;
					this.SendPropertyChanged("SiraNo");
					this.OnSiraNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IadeBarkod", DbType="NVarChar(50)")]
		public string IadeBarkod
		{
			get
			{
				return this._IadeBarkod;
			}
			set
			{
				if ((this._IadeBarkod != value))
				{
					this.OnIadeBarkodChanging(value);
					this.SendPropertyChanging();
					this._IadeBarkod = value;
					this.SendPropertyChanged("IadeBarkod");
					this.OnIadeBarkodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tarih", DbType="Date")]
		public System.Nullable<System.DateTime> Tarih
		{
			get
			{
				return this._Tarih;
			}
			set
			{
				if ((this._Tarih != value))
				{
					this.OnTarihChanging(value);
					this.SendPropertyChanging();
					this._Tarih = value;
					this.SendPropertyChanged("Tarih");
					this.OnTarihChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KimdenGeldi", DbType="NVarChar(50)")]
		public string KimdenGeldi
		{
			get
			{
				return this._KimdenGeldi;
			}
			set
			{
				if ((this._KimdenGeldi != value))
				{
					this.OnKimdenGeldiChanging(value);
					this.SendPropertyChanging();
					this._KimdenGeldi = value;
					this.SendPropertyChanged("KimdenGeldi");
					this.OnKimdenGeldiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YeniBarkod", DbType="NVarChar(50)")]
		public string YeniBarkod
		{
			get
			{
				return this._YeniBarkod;
			}
			set
			{
				if ((this._YeniBarkod != value))
				{
					this.OnYeniBarkodChanging(value);
					this.SendPropertyChanging();
					this._YeniBarkod = value;
					this.SendPropertyChanged("YeniBarkod");
					this.OnYeniBarkodChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tKCNedeni")]
	public partial class tKCNedeni : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _KCNedeni;
		
		private EntitySet<tSati> _tSatis;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnKCNedeniChanging(string value);
    partial void OnKCNedeniChanged();
    #endregion
		
		public tKCNedeni()
		{
			this._tSatis = new EntitySet<tSati>(new Action<tSati>(this.attach_tSatis), new Action<tSati>(this.detach_tSatis));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCNedeni", DbType="NVarChar(20)")]
		public string KCNedeni
		{
			get
			{
				return this._KCNedeni;
			}
			set
			{
				if ((this._KCNedeni != value))
				{
					this.OnKCNedeniChanging(value);
					this.SendPropertyChanging();
					this._KCNedeni = value;
					this.SendPropertyChanged("KCNedeni");
					this.OnKCNedeniChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tKCNedeni_tSati", Storage="_tSatis", ThisKey="ID", OtherKey="KCNedeni")]
		public EntitySet<tSati> tSatis
		{
			get
			{
				return this._tSatis;
			}
			set
			{
				this._tSatis.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_tSatis(tSati entity)
		{
			this.SendPropertyChanging();
			entity.tKCNedeni = this;
		}
		
		private void detach_tSatis(tSati entity)
		{
			this.SendPropertyChanging();
			entity.tKCNedeni = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSatis")]
	public partial class tSati : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SiraNo;
		
		private string _Barkod;
		
		private System.DateTime _Tarih;
		
		private string _LisansNumarasi;
		
		private int _MusteriID;
		
		private System.Nullable<int> _UrunID;
		
		private System.Nullable<decimal> _FaturaTutari;
		
		private System.Nullable<decimal> _KDV;
		
		private System.Nullable<int> _KCNedeni;
		
		private string _GeriAlinicakKilitKodu;
		
		private System.Nullable<bool> _GeriAlindi;
		
		private EntitySet<tSatisDetail> _tSatisDetails;

		private EntityRef<tKCNedeni> _tKCNedeni;
		
		private EntityRef<tUrunler> _tUrunler;
		
		private EntityRef<tSebnemAyse> _tSebnemAyse;
		
		private EntityRef<tMusteri> _tMusteri;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnSiraNoChanging(int value);
    partial void OnSiraNoChanged();
    partial void OnBarkodChanging(string value);
    partial void OnBarkodChanged();
    partial void OnTarihChanging(System.DateTime value);
    partial void OnTarihChanged();
    partial void OnLisansNumarasiChanging(string value);
    partial void OnLisansNumarasiChanged();
    partial void OnMusteriIDChanging(int value);
    partial void OnMusteriIDChanged();
    partial void OnUrunIDChanging(System.Nullable<int> value);
    partial void OnUrunIDChanged();
    partial void OnFaturaTutariChanging(System.Nullable<decimal> value);
    partial void OnFaturaTutariChanged();
    partial void OnKDVChanging(System.Nullable<decimal> value);
    partial void OnKDVChanged();
    partial void OnKCNedeniChanging(System.Nullable<int> value);
    partial void OnKCNedeniChanged();
    partial void OnGeriAlinicakKilitKoduChanging(string value);
    partial void OnGeriAlinicakKilitKoduChanged();
    partial void OnGeriAlindiChanging(System.Nullable<bool> value);
    partial void OnGeriAlindiChanged();
    #endregion
		
		public tSati()
		{
			this._tSatisDetails = new EntitySet<tSatisDetail>(new Action<tSatisDetail>(this.attach_tSatisDetails), new Action<tSatisDetail>(this.detach_tSatisDetails));
			this._tKCNedeni = default(EntityRef<tKCNedeni>);
			this._tUrunler = default(EntityRef<tUrunler>);
			this._tSebnemAyse = default(EntityRef<tSebnemAyse>);
			this._tMusteri = default(EntityRef<tMusteri>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiraNo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SiraNo
		{
			get
			{
				return this._SiraNo;
			}
			set
			{
				if ((this._SiraNo != value))
				{
					this.OnSiraNoChanging(value);
					this.SendPropertyChanging();
					this._SiraNo = value;
					this.SendPropertyChanged("SiraNo");
					this.OnSiraNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barkod", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Barkod
		{
			get
			{
				return this._Barkod;
			}
			set
			{
				if ((this._Barkod != value))
				{
					if (this._tSebnemAyse.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBarkodChanging(value);
					this.SendPropertyChanging();
					this._Barkod = value;
					this.SendPropertyChanged("Barkod");
					this.OnBarkodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tarih", DbType="Date NOT NULL")]
		public System.DateTime Tarih
		{
			get
			{
				return this._Tarih;
			}
			set
			{
				if ((this._Tarih != value))
				{
					this.OnTarihChanging(value);
					this.SendPropertyChanging();
					this._Tarih = value;
					this.SendPropertyChanged("Tarih");
					this.OnTarihChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LisansNumarasi", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string LisansNumarasi
		{
			get
			{
				return this._LisansNumarasi;
			}
			set
			{
				if ((this._LisansNumarasi != value))
				{
					this.OnLisansNumarasiChanging(value);
					this.SendPropertyChanging();
					this._LisansNumarasi = value;
					this.SendPropertyChanged("LisansNumarasi");
					this.OnLisansNumarasiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MusteriID", DbType="Int NOT NULL")]
		public int MusteriID
		{
			get
			{
				return this._MusteriID;
			}
			set
			{
				if ((this._MusteriID != value))
				{
					if (this._tMusteri.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMusteriIDChanging(value);
					this.SendPropertyChanging();
					this._MusteriID = value;
					this.SendPropertyChanged("MusteriID");
					this.OnMusteriIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UrunID", DbType="Int")]
		public System.Nullable<int> UrunID
		{
			get
			{
				return this._UrunID;
			}
			set
			{
				if ((this._UrunID != value))
				{
					if (this._tUrunler.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUrunIDChanging(value);
					this.SendPropertyChanging();
					this._UrunID = value;
					this.SendPropertyChanged("UrunID");
					this.OnUrunIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaturaTutari", DbType="Money")]
		public System.Nullable<decimal> FaturaTutari
		{
			get
			{
				return this._FaturaTutari;
			}
			set
			{
				if ((this._FaturaTutari != value))
				{
					this.OnFaturaTutariChanging(value);
					this.SendPropertyChanging();
					this._FaturaTutari = value;
					this.SendPropertyChanged("FaturaTutari");
					this.OnFaturaTutariChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KDV", DbType="Money")]
		public System.Nullable<decimal> KDV
		{
			get
			{
				return this._KDV;
			}
			set
			{
				if ((this._KDV != value))
				{
					this.OnKDVChanging(value);
					this.SendPropertyChanging();
					this._KDV = value;
					this.SendPropertyChanged("KDV");
					this.OnKDVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCNedeni", DbType="Int")]
		public System.Nullable<int> KCNedeni
		{
			get
			{
				return this._KCNedeni;
			}
			set
			{
				if ((this._KCNedeni != value))
				{
					if (this._tKCNedeni.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnKCNedeniChanging(value);
					this.SendPropertyChanging();
					this._KCNedeni = value;
					this.SendPropertyChanged("KCNedeni");
					this.OnKCNedeniChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeriAlinicakKilitKodu", DbType="NVarChar(50)")]
		public string GeriAlinicakKilitKodu
		{
			get
			{
				return this._GeriAlinicakKilitKodu;
			}
			set
			{
				if ((this._GeriAlinicakKilitKodu != value))
				{
					this.OnGeriAlinicakKilitKoduChanging(value);
					this.SendPropertyChanging();
					this._GeriAlinicakKilitKodu = value;
					this.SendPropertyChanged("GeriAlinicakKilitKodu");
					this.OnGeriAlinicakKilitKoduChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeriAlindi", DbType="Bit")]
		public System.Nullable<bool> GeriAlindi
		{
			get
			{
				return this._GeriAlindi;
			}
			set
			{
				if ((this._GeriAlindi != value))
				{
					this.OnGeriAlindiChanging(value);
					this.SendPropertyChanging();
					this._GeriAlindi = value;
					this.SendPropertyChanged("GeriAlindi");
					this.OnGeriAlindiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSati_tSatisDetail", Storage="_tSatisDetails", ThisKey="SiraNo", OtherKey="SatisID")]
		public EntitySet<tSatisDetail> tSatisDetails
		{
			get
			{
				return this._tSatisDetails;
			}
			set
			{
				this._tSatisDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tKCNedeni_tSati", Storage="_tKCNedeni", ThisKey="KCNedeni", OtherKey="ID", IsForeignKey=true)]
		public tKCNedeni tKCNedeni
		{
			get
			{
				return this._tKCNedeni.Entity;
			}
			set
			{
				tKCNedeni previousValue = this._tKCNedeni.Entity;
				if (((previousValue != value) 
							|| (this._tKCNedeni.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tKCNedeni.Entity = null;
						previousValue.tSatis.Remove(this);
					}
					this._tKCNedeni.Entity = value;
					if ((value != null))
					{
						value.tSatis.Add(this);
						this._KCNedeni = value.ID;
					}
					else
					{
						this._KCNedeni = default(Nullable<int>);
					}
					this.SendPropertyChanged("tKCNedeni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tUrunler_tSati", Storage="_tUrunler", ThisKey="UrunID", OtherKey="UrunID", IsForeignKey=true)]
		public tUrunler tUrunler
		{
			get
			{
				return this._tUrunler.Entity;
			}
			set
			{
				tUrunler previousValue = this._tUrunler.Entity;
				if (((previousValue != value) 
							|| (this._tUrunler.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tUrunler.Entity = null;
						previousValue.tSatis.Remove(this);
					}
					this._tUrunler.Entity = value;
					if ((value != null))
					{
						value.tSatis.Add(this);
						this._UrunID = value.UrunID;
					}
					else
					{
						this._UrunID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tUrunler");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSebnemAyse_tSati", Storage="_tSebnemAyse", ThisKey="Barkod", OtherKey="Barkod", IsForeignKey=true)]
		public tSebnemAyse tSebnemAyse
		{
			get
			{
				return this._tSebnemAyse.Entity;
			}
			set
			{
				tSebnemAyse previousValue = this._tSebnemAyse.Entity;
				if (((previousValue != value) 
							|| (this._tSebnemAyse.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tSebnemAyse.Entity = null;
						previousValue.tSatis.Remove(this);
					}
					this._tSebnemAyse.Entity = value;
					if ((value != null))
					{
						value.tSatis.Add(this);
						this._Barkod = value.Barkod;
					}
					else
					{
						this._Barkod = default(string);
					}
					this.SendPropertyChanged("tSebnemAyse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tMusteri_tSati", Storage="_tMusteri", ThisKey="MusteriID", OtherKey="MusteriID", IsForeignKey=true)]
		public tMusteri tMusteri
		{
			get
			{
				return this._tMusteri.Entity;
			}
			set
			{
				tMusteri previousValue = this._tMusteri.Entity;
				if (((previousValue != value) 
							|| (this._tMusteri.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tMusteri.Entity = null;
						previousValue.tSatis.Remove(this);
					}
					this._tMusteri.Entity = value;
					if ((value != null))
					{
						value.tSatis.Add(this);
						this._MusteriID = value.MusteriID;
					}
					else
					{
						this._MusteriID = default(int);
					}
					this.SendPropertyChanged("tMusteri");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_tSatisDetails(tSatisDetail entity)
		{
			this.SendPropertyChanging();
			entity.tSati = this;
		}
		
		private void detach_tSatisDetails(tSatisDetail entity)
		{
			this.SendPropertyChanging();
			entity.tSati = null;
		}
	}
}
#pragma warning restore 1591
