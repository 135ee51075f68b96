/*
 * Maps three tables through LINQ to SQL attributes: dbo.tUrunler keyed by a database-generated
 * UrunID, dbo.tMusteri keyed by a generated MusteriID, and dbo.tSebnemAyse keyed by a Barkod
 * string. Each class owns an EntitySet of tSati rows joined on its key. The set's attach and
 * detach callbacks point each tSati's back reference at the owner or clear it. Setters raise
 * PropertyChanging before they write and PropertyChanged after, which is what a change-tracking
 * DataContext listens to. The three classes differ only in their key.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tUrunler")]
	public partial class tUrunler : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name serves every PropertyChanging event; it is
		/// static, so all tUrunler instances share it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UrunID;
		
		private EntitySet<tSati> _tSatis;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial methods with no implementing declaration in another part of the class vanish
    /// together with their calls, so these hooks cost nothing unless a body is supplied.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnUrunIDChanging(int value);
    partial void OnUrunIDChanged();
    #endregion
		
		public tUrunler()
		{
			// The set is built with attach_tSatis and detach_tSatis, so every tSati added to or
			// removed from it runs those callbacks.
			this._tSatis = new EntitySet<tSati>(new Action<tSati>(this.attach_tSatis), new Action<tSati>(this.detach_tSatis));
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns UrunID on insert, and
		/// LINQ to SQL reads the new value back into _UrunID after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UrunID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int UrunID
		{
			get
			{
				return this._UrunID;
			}
			set
			{
				// Assigning the current value returns without a hook or event, so an unchanged id
				// does not mark the row as changed.
				if ((this._UrunID != value))
				{
					this.OnUrunIDChanging(value);
					// PropertyChanging goes out before _UrunID is overwritten, so a listener can
					// still read the old value; OnUrunIDChanging has already run with the new one.
					this.SendPropertyChanging();
					this._UrunID = value;
					this.SendPropertyChanged("UrunID");
					this.OnUrunIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tUrunler_tSati", Storage="_tSatis", ThisKey="UrunID", OtherKey="UrunID")]
		public EntitySet<tSati> tSatis
		{
			get
			{
				return this._tSatis;
			}
			set
			{
				// Assign keeps the same set object and swaps its contents: it removes the current
				// entities and adds those of value, and detach and attach run for each.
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
			// The owner raises PropertyChanging before the child's tUrunler is set, so the tracker
			// sees the owner as changing even though none of its own columns moves.
			this.SendPropertyChanging();
			entity.tUrunler = this;
		}
		
		private void detach_tSatis(tSati entity)
		{
			this.SendPropertyChanging();
			entity.tUrunler = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tMusteri")]
	public partial class tMusteri : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MusteriID;
		
		private EntitySet<tSati> _tSatis;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnMusteriIDChanging(int value);
    partial void OnMusteriIDChanged();
    #endregion
		
		public tMusteri()
		{
			this._tSatis = new EntitySet<tSati>(new Action<tSati>(this.attach_tSatis), new Action<tSati>(this.detach_tSatis));
			OnCreated();
		}
		
		/// <summary>
		/// MusteriID follows the same rules as UrunID: the database generates it and its value is
		/// read back on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MusteriID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnMusteriIDChanging(value);
					this.SendPropertyChanging();
					this._MusteriID = value;
					this.SendPropertyChanged("MusteriID");
					this.OnMusteriIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tMusteri_tSati", Storage="_tSatis", ThisKey="MusteriID", OtherKey="MusteriID")]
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
			entity.tMusteri = this;
		}
		
		private void detach_tSatis(tSati entity)
		{
			this.SendPropertyChanging();
			entity.tMusteri = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSebnemAyse")]
	public partial class tSebnemAyse : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Barkod;
		
		private EntitySet<tSati> _tSatis;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnBarkodChanging(string value);
    partial void OnBarkodChanged();
    #endregion
		
		public tSebnemAyse()
		{
			this._tSatis = new EntitySet<tSati>(new Action<tSati>(this.attach_tSatis), new Action<tSati>(this.detach_tSatis));
			OnCreated();
		}
		
		/// <summary>
		/// Barkod is neither generated nor nullable, so it must hold a non-null value before an
		/// insert. The setter's != compares string text, so assigning equal text in another
		/// instance raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barkod", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnBarkodChanging(value);
					this.SendPropertyChanging();
					this._Barkod = value;
					this.SendPropertyChanged("Barkod");
					this.OnBarkodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSebnemAyse_tSati", Storage="_tSatis", ThisKey="Barkod", OtherKey="Barkod")]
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
			// These callbacks set the child's tSebnemAyse reference, to this on attach and to null
			// on detach.
			entity.tSebnemAyse = this;
		}
		
		private void detach_tSatis(tSati entity)
		{
			this.SendPropertyChanging();
			entity.tSebnemAyse = null;
		}
	}
}
#pragma warning restore 1591
