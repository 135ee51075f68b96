/*
 * Maps each row of the dbo.tSatisDetail table to an object that LINQ to SQL can track and save.
 * Every column setter follows the same order: it returns if the value is unchanged, then calls the
 * partial Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged with
 * the property name and calls the Changed hook. Twelve numbered column groups share one layout: a
 * nullable Money amount, an NVarChar(50) text and a nullable Bit flag. SatisID and the tSati
 * reference share state. Assigning tSati keeps SatisID equal to the parent's SiraNo and keeps the
 * parent's tSatisDetails collection in step, and SatisID can't be set directly once that reference
 * is loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tSatisDetail")]
	public partial class tSatisDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging raise, so no setter allocates for that
		/// event. Its property name is empty, so listeners learn only that this object is about to
		/// change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The table's identity key. The database supplies it on insert, and the mapping on
		/// DetailID reads it back into this field.
		/// </summary>
		private int _DetailID;
		
		/// <summary>
		/// Foreign key value. When _tSati holds a parent, the tSati setter keeps this equal to that
		/// parent's SiraNo.
		/// </summary>
		private int _SatisID;
		
		private string _OdemeSekli;
		
		/// <summary>
		/// Odeme1 through Odeme12 each have three backing fields of the same kinds. All start as
		/// null, so a new instance holds database NULL in every one of them until a value is set.
		/// </summary>
		private System.Nullable<decimal> _Odeme1;
		
		private string _Odeme1Nasil;
		
		private System.Nullable<bool> _Odeme1Onay;
		
		private System.Nullable<decimal> _Odeme2;
		
		private string _Odeme2Nasil;
		
		private System.Nullable<bool> _Odeme2Onay;
		
		private System.Nullable<decimal> _Odeme3;
		
		private string _Odeme3Nasil;
		
		private System.Nullable<bool> _Odeme3Onay;
		
		private System.Nullable<decimal> _Odeme4;
		
		private string _Odeme4Nasil;
		
		private System.Nullable<bool> _Odeme4Onay;
		
		private System.Nullable<decimal> _Odeme5;
		
		private string _Odeme5Nasil;
		
		private System.Nullable<bool> _Odeme5Onay;
		
		private System.Nullable<decimal> _Odeme6;
		
		private string _Odeme6Nasil;
		
		private System.Nullable<bool> _Odeme6Onay;
		
		private System.Nullable<decimal> _Odeme7;
		
		private string _Odeme7Nasil;
		
		private System.Nullable<bool> _Odeme7Onay;
		
		private System.Nullable<decimal> _Odeme8;
		
		private string _Odeme8Nasil;
		
		private System.Nullable<bool> _Odeme8Onay;
		
		private System.Nullable<decimal> _Odeme9;
		
		private string _Odeme9Nasil;
		
		private System.Nullable<bool> _Odeme9Onay;
		
		private System.Nullable<decimal> _Odeme10;
		
		private string _Odeme10Nasil;
		
		private System.Nullable<bool> _Odeme10Onay;
		
		private System.Nullable<decimal> _Odeme11;
		
		private string _Odeme11Nasil;
		
		private System.Nullable<bool> _Odeme11Onay;
		
		private System.Nullable<decimal> _Odeme12;
		
		private string _Odeme12Nasil;
		
		private System.Nullable<bool> _Odeme12Onay;
		
		/// <summary>
		/// Holds the parent row reference and its load state. In its default state nothing is
		/// loaded or assigned, and that is what lets SatisID be set freely on a new instance.
		/// </summary>
		private EntityRef<tSati> _tSati;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no implementing declaration is removed together with its calls, so
    /// these hooks cost nothing unless another part of this partial class implements them.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the proposed value while the field still holds the old one. The
    /// matching Changed hook runs only after the store and both events.
    /// </summary>
    partial void OnDetailIDChanging(int value);
    partial void OnDetailIDChanged();
    partial void OnSatisIDChanging(int value);
    partial void OnSatisIDChanged();
    partial void OnOdemeSekliChanging(string value);
    partial void OnOdemeSekliChanged();
    partial void OnOdeme1Changing(System.Nullable<decimal> value);
    partial void OnOdeme1Changed();
    partial void OnOdeme1NasilChanging(string value);
    partial void OnOdeme1NasilChanged();
    partial void OnOdeme1OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme1OnayChanged();
    partial void OnOdeme2Changing(System.Nullable<decimal> value);
    partial void OnOdeme2Changed();
    partial void OnOdeme2NasilChanging(string value);
    partial void OnOdeme2NasilChanged();
    partial void OnOdeme2OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme2OnayChanged();
    partial void OnOdeme3Changing(System.Nullable<decimal> value);
    partial void OnOdeme3Changed();
    partial void OnOdeme3NasilChanging(string value);
    partial void OnOdeme3NasilChanged();
    partial void OnOdeme3OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme3OnayChanged();
    partial void OnOdeme4Changing(System.Nullable<decimal> value);
    partial void OnOdeme4Changed();
    partial void OnOdeme4NasilChanging(string value);
    partial void OnOdeme4NasilChanged();
    partial void OnOdeme4OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme4OnayChanged();
    partial void OnOdeme5Changing(System.Nullable<decimal> value);
    partial void OnOdeme5Changed();
    partial void OnOdeme5NasilChanging(string value);
    partial void OnOdeme5NasilChanged();
    partial void OnOdeme5OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme5OnayChanged();
    partial void OnOdeme6Changing(System.Nullable<decimal> value);
    partial void OnOdeme6Changed();
    partial void OnOdeme6NasilChanging(string value);
    partial void OnOdeme6NasilChanged();
    partial void OnOdeme6OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme6OnayChanged();
    partial void OnOdeme7Changing(System.Nullable<decimal> value);
    partial void OnOdeme7Changed();
    partial void OnOdeme7NasilChanging(string value);
    partial void OnOdeme7NasilChanged();
    partial void OnOdeme7OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme7OnayChanged();
    partial void OnOdeme8Changing(System.Nullable<decimal> value);
    partial void OnOdeme8Changed();
    partial void OnOdeme8NasilChanging(string value);
    partial void OnOdeme8NasilChanged();
    partial void OnOdeme8OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme8OnayChanged();
    partial void OnOdeme9Changing(System.Nullable<decimal> value);
    partial void OnOdeme9Changed();
    partial void OnOdeme9NasilChanging(string value);
    partial void OnOdeme9NasilChanged();
    partial void OnOdeme9OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme9OnayChanged();
    partial void OnOdeme10Changing(System.Nullable<decimal> value);
    partial void OnOdeme10Changed();
    partial void OnOdeme10NasilChanging(string value);
    partial void OnOdeme10NasilChanged();
    partial void OnOdeme10OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme10OnayChanged();
    partial void OnOdeme11Changing(System.Nullable<decimal> value);
    partial void OnOdeme11Changed();
    partial void OnOdeme11NasilChanging(string value);
    partial void OnOdeme11NasilChanged();
    partial void OnOdeme11OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme11OnayChanged();
    partial void OnOdeme12Changing(System.Nullable<decimal> value);
    partial void OnOdeme12Changed();
    partial void OnOdeme12NasilChanging(string value);
    partial void OnOdeme12NasilChanged();
    partial void OnOdeme12OnayChanging(System.Nullable<bool> value);
    partial void OnOdeme12OnayChanged();
    #endregion

		/// <summary>
		/// Creates a detail with no parent and every column at its default. Rows read from the
		/// database are filled in through the mapped storage fields.
		/// </summary>
		public tSatisDetail()
		{
			// Resets the association to its empty state, so HasLoadedOrAssignedValue is false and
			// the SatisID guard does not fire on a fresh object.
			this._tSati = default(EntityRef<tSati>);
			// Called last, so an implementation sees the association already reset.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated means the database produces this value. AutoSync.OnInsert copies it back
		/// into _DetailID after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DetailID
		{
			get
			{
				return this._DetailID;
			}
			set
			{
				// Without this guard, assigning the current value would still raise both events
				// and could mark the entity modified. For example, if DetailID is 5, setting it to
				// 5 does nothing at all.
				if ((this._DetailID != value))
				{
					this.OnDetailIDChanging(value);
					// Raised before the store, so a change tracker that listens to
					// PropertyChanging can record the original state before it is overwritten.
					this.SendPropertyChanging();
					this._DetailID = value;
					this.SendPropertyChanged("DetailID");
					this.OnDetailIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Value of the foreign key behind the tSati association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SatisID", DbType="Int NOT NULL")]
		public int SatisID
		{
			get
			{
				return this._SatisID;
			}
			set
			{
				if ((this._SatisID != value))
				{
					// Once the parent reference is loaded or assigned, changing the key alone
					// would leave it disagreeing with that reference, so the setter throws before
					// any hook or event runs and the field stays as it was. The equality check
					// runs first, so rewriting the same value does not throw. For example, with
					// SatisID 7 and a loaded parent, setting 7 is a no-op while setting 8 throws;
					// change the parent through tSati instead.
					if (this._tSati.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSatisIDChanging(value);
					this.SendPropertyChanging();
					this._SatisID = value;
					this.SendPropertyChanged("SatisID");
					this.OnSatisIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter stores any string. The 50-character limit of the column is not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdemeSekli", DbType="NVarChar(50)")]
		public string OdemeSekli
		{
			get
			{
				return this._OdemeSekli;
			}
			set
			{
				// The string operator compares contents, so assigning an equal string held in
				// another instance is a no-op. Null and the empty string count as different
				// values.
				if ((this._OdemeSekli != value))
				{
					this.OnOdemeSekliChanging(value);
					this.SendPropertyChanging();
					this._OdemeSekli = value;
					this.SendPropertyChanged("OdemeSekli");
					this.OnOdemeSekliChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps a Money column to a nullable decimal. Null stands for database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme1", DbType="Money")]
		public System.Nullable<decimal> Odeme1
		{
			get
			{
				return this._Odeme1;
			}
			set
			{
				// The comparison is lifted over nullables. Going from null to 0 counts as a change
				// (null != 0 is true), while going from 0 to 0.00 does not, because decimal
				// equality ignores scale.
				if ((this._Odeme1 != value))
				{
					this.OnOdeme1Changing(value);
					this.SendPropertyChanging();
					this._Odeme1 = value;
					this.SendPropertyChanged("Odeme1");
					this.OnOdeme1Changed();
				}
			}
		}
		
		/// <summary>
		/// The same NVarChar(50) pattern as OdemeSekli: any string is stored and the length is not
		/// checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme1Nasil", DbType="NVarChar(50)")]
		public string Odeme1Nasil
		{
			get
			{
				return this._Odeme1Nasil;
			}
			set
			{
				if ((this._Odeme1Nasil != value))
				{
					this.OnOdeme1NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme1Nasil = value;
					this.SendPropertyChanged("Odeme1Nasil");
					this.OnOdeme1NasilChanged();
				}
			}
		}
		
		/// <summary>
		/// A Bit column kept as a three-state value: null, false or true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme1Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme1Onay
		{
			get
			{
				return this._Odeme1Onay;
			}
			set
			{
				// Null and false are different here, so clearing a false flag to null raises both
				// events.
				if ((this._Odeme1Onay != value))
				{
					this.OnOdeme1OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme1Onay = value;
					this.SendPropertyChanged("Odeme1Onay");
					this.OnOdeme1OnayChanged();
				}
			}
		}
		
		/// <summary>
		/// The second group repeats the first group's mapping and setter order exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme2", DbType="Money")]
		public System.Nullable<decimal> Odeme2
		{
			get
			{
				return this._Odeme2;
			}
			set
			{
				if ((this._Odeme2 != value))
				{
					this.OnOdeme2Changing(value);
					this.SendPropertyChanging();
					this._Odeme2 = value;
					this.SendPropertyChanged("Odeme2");
					this.OnOdeme2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme2Nasil", DbType="NVarChar(50)")]
		public string Odeme2Nasil
		{
			get
			{
				return this._Odeme2Nasil;
			}
			set
			{
				if ((this._Odeme2Nasil != value))
				{
					this.OnOdeme2NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme2Nasil = value;
					this.SendPropertyChanged("Odeme2Nasil");
					this.OnOdeme2NasilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme2Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme2Onay
		{
			get
			{
				return this._Odeme2Onay;
			}
			set
			{
				if ((this._Odeme2Onay != value))
				{
					this.OnOdeme2OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme2Onay = value;
					this.SendPropertyChanged("Odeme2Onay");
					this.OnOdeme2OnayChanged();
				}
			}
		}
		
		/// <summary>
		/// The third group follows the same Money, NVarChar(50) and Bit pattern as the first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme3", DbType="Money")]
		public System.Nullable<decimal> Odeme3
		{
			get
			{
				return this._Odeme3;
			}
			set
			{
				if ((this._Odeme3 != value))
				{
					this.OnOdeme3Changing(value);
					this.SendPropertyChanging();
					this._Odeme3 = value;
					this.SendPropertyChanged("Odeme3");
					this.OnOdeme3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme3Nasil", DbType="NVarChar(50)")]
		public string Odeme3Nasil
		{
			get
			{
				return this._Odeme3Nasil;
			}
			set
			{
				if ((this._Odeme3Nasil != value))
				{
					this.OnOdeme3NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme3Nasil = value;
					this.SendPropertyChanged("Odeme3Nasil");
					this.OnOdeme3NasilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme3Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme3Onay
		{
			get
			{
				return this._Odeme3Onay;
			}
			set
			{
				if ((this._Odeme3Onay != value))
				{
					this.OnOdeme3OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme3Onay = value;
					this.SendPropertyChanged("Odeme3Onay");
					this.OnOdeme3OnayChanged();
				}
			}
		}
		
		/// <summary>
		/// The fourth group has the same pattern. Each numbered property raises PropertyChanged
		/// with its own name, so bound listeners can tell the groups apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme4", DbType="Money")]
		public System.Nullable<decimal> Odeme4
		{
			get
			{
				return this._Odeme4;
			}
			set
			{
				if ((this._Odeme4 != value))
				{
					this.OnOdeme4Changing(value);
					this.SendPropertyChanging();
					this._Odeme4 = value;
					this.SendPropertyChanged("Odeme4");
					this.OnOdeme4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme4Nasil", DbType="NVarChar(50)")]
		public string Odeme4Nasil
		{
			get
			{
				return this._Odeme4Nasil;
			}
			set
			{
				if ((this._Odeme4Nasil != value))
				{
					this.OnOdeme4NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme4Nasil = value;
					this.SendPropertyChanged("Odeme4Nasil");
					this.OnOdeme4NasilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme4Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme4Onay
		{
			get
			{
				return this._Odeme4Onay;
			}
			set
			{
				if ((this._Odeme4Onay != value))
				{
					this.OnOdeme4OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme4Onay = value;
					this.SendPropertyChanged("Odeme4Onay");
					this.OnOdeme4OnayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme5", DbType="Money")]
		public System.Nullable<decimal> Odeme5
		{
			get
			{
				return this._Odeme5;
			}
			set
			{
				if ((this._Odeme5 != value))
				{
					this.OnOdeme5Changing(value);
					this.SendPropertyChanging();
					this._Odeme5 = value;
					this.SendPropertyChanged("Odeme5");
					this.OnOdeme5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme5Nasil", DbType="NVarChar(50)")]
		public string Odeme5Nasil
		{
			get
			{
				return this._Odeme5Nasil;
			}
			set
			{
				if ((this._Odeme5Nasil != value))
				{
					this.OnOdeme5NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme5Nasil = value;
					this.SendPropertyChanged("Odeme5Nasil");
					this.OnOdeme5NasilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme5Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme5Onay
		{
			get
			{
				return this._Odeme5Onay;
			}
			set
			{
				if ((this._Odeme5Onay != value))
				{
					this.OnOdeme5OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme5Onay = value;
					this.SendPropertyChanged("Odeme5Onay");
					this.OnOdeme5OnayChanged();
				}
			}
		}
		
		/// <summary>
		/// The sixth group has the same pattern. Its hooks are the OnOdeme6 family declared above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme6", DbType="Money")]
		public System.Nullable<decimal> Odeme6
		{
			get
			{
				return this._Odeme6;
			}
			set
			{
				if ((this._Odeme6 != value))
				{
					this.OnOdeme6Changing(value);
					this.SendPropertyChanging();
					this._Odeme6 = value;
					this.SendPropertyChanged("Odeme6");
					this.OnOdeme6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme6Nasil", DbType="NVarChar(50)")]
		public string Odeme6Nasil
		{
			get
			{
				return this._Odeme6Nasil;
			}
			set
			{
				if ((this._Odeme6Nasil != value))
				{
					this.OnOdeme6NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme6Nasil = value;
					this.SendPropertyChanged("Odeme6Nasil");
					this.OnOdeme6NasilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme6Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme6Onay
		{
			get
			{
				return this._Odeme6Onay;
			}
			set
			{
				if ((this._Odeme6Onay != value))
				{
					this.OnOdeme6OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme6Onay = value;
					this.SendPropertyChanged("Odeme6Onay");
					this.OnOdeme6OnayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme7", DbType="Money")]
		public System.Nullable<decimal> Odeme7
		{
			get
			{
				return this._Odeme7;
			}
			set
			{
				if ((this._Odeme7 != value))
				{
					this.OnOdeme7Changing(value);
					this.SendPropertyChanging();
					this._Odeme7 = value;
					this.SendPropertyChanged("Odeme7");
					this.OnOdeme7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme7Nasil", DbType="NVarChar(50)")]
		public string Odeme7Nasil
		{
			get
			{
				return this._Odeme7Nasil;
			}
			set
			{
				if ((this._Odeme7Nasil != value))
				{
					this.OnOdeme7NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme7Nasil = value;
					this.SendPropertyChanged("Odeme7Nasil");
					this.OnOdeme7NasilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme7Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme7Onay
		{
			get
			{
				return this._Odeme7Onay;
			}
			set
			{
				if ((this._Odeme7Onay != value))
				{
					this.OnOdeme7OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme7Onay = value;
					this.SendPropertyChanged("Odeme7Onay");
					this.OnOdeme7OnayChanged();
				}
			}
		}
		
		/// <summary>
		/// The eighth group has the same pattern and the same lifted null comparisons.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme8", DbType="Money")]
		public System.Nullable<decimal> Odeme8
		{
			get
			{
				return this._Odeme8;
			}
			set
			{
				if ((this._Odeme8 != value))
				{
					this.OnOdeme8Changing(value);
					this.SendPropertyChanging();
					this._Odeme8 = value;
					this.SendPropertyChanged("Odeme8");
					this.OnOdeme8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme8Nasil", DbType="NVarChar(50)")]
		public string Odeme8Nasil
		{
			get
			{
				return this._Odeme8Nasil;
			}
			set
			{
				if ((this._Odeme8Nasil != value))
				{
					this.OnOdeme8NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme8Nasil = value;
					this.SendPropertyChanged("Odeme8Nasil");
					this.OnOdeme8NasilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme8Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme8Onay
		{
			get
			{
				return this._Odeme8Onay;
			}
			set
			{
				if ((this._Odeme8Onay != value))
				{
					this.OnOdeme8OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme8Onay = value;
					this.SendPropertyChanged("Odeme8Onay");
					this.OnOdeme8OnayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme9", DbType="Money")]
		public System.Nullable<decimal> Odeme9
		{
			get
			{
				return this._Odeme9;
			}
			set
			{
				if ((this._Odeme9 != value))
				{
					this.OnOdeme9Changing(value);
					this.SendPropertyChanging();
					this._Odeme9 = value;
					this.SendPropertyChanged("Odeme9");
					this.OnOdeme9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme9Nasil", DbType="NVarChar(50)")]
		public string Odeme9Nasil
		{
			get
			{
				return this._Odeme9Nasil;
			}
			set
			{
				if ((this._Odeme9Nasil != value))
				{
					this.OnOdeme9NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme9Nasil = value;
					this.SendPropertyChanged("Odeme9Nasil");
					this.OnOdeme9NasilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme9Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme9Onay
		{
			get
			{
				return this._Odeme9Onay;
			}
			set
			{
				if ((this._Odeme9Onay != value))
				{
					this.OnOdeme9OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme9Onay = value;
					this.SendPropertyChanged("Odeme9Onay");
					this.OnOdeme9OnayChanged();
				}
			}
		}
		
		/// <summary>
		/// The tenth group has the same pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme10", DbType="Money")]
		public System.Nullable<decimal> Odeme10
		{
			get
			{
				return this._Odeme10;
			}
			set
			{
				if ((this._Odeme10 != value))
				{
					this.OnOdeme10Changing(value);
					this.SendPropertyChanging();
					this._Odeme10 = value;
					this.SendPropertyChanged("Odeme10");
					this.OnOdeme10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme10Nasil", DbType="NVarChar(50)")]
		public string Odeme10Nasil
		{
			get
			{
				return this._Odeme10Nasil;
			}
			set
			{
				if ((this._Odeme10Nasil != value))
				{
					this.OnOdeme10NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme10Nasil = value;
					this.SendPropertyChanged("Odeme10Nasil");
					this.OnOdeme10NasilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme10Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme10Onay
		{
			get
			{
				return this._Odeme10Onay;
			}
			set
			{
				if ((this._Odeme10Onay != value))
				{
					this.OnOdeme10OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme10Onay = value;
					this.SendPropertyChanged("Odeme10Onay");
					this.OnOdeme10OnayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme11", DbType="Money")]
		public System.Nullable<decimal> Odeme11
		{
			get
			{
				return this._Odeme11;
			}
			set
			{
				if ((this._Odeme11 != value))
				{
					this.OnOdeme11Changing(value);
					this.SendPropertyChanging();
					this._Odeme11 = value;
					this.SendPropertyChanged("Odeme11");
					this.OnOdeme11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme11Nasil", DbType="NVarChar(50)")]
		public string Odeme11Nasil
		{
			get
			{
				return this._Odeme11Nasil;
			}
			set
			{
				if ((this._Odeme11Nasil != value))
				{
					this.OnOdeme11NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme11Nasil = value;
					this.SendPropertyChanged("Odeme11Nasil");
					this.OnOdeme11NasilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme11Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme11Onay
		{
			get
			{
				return this._Odeme11Onay;
			}
			set
			{
				if ((this._Odeme11Onay != value))
				{
					this.OnOdeme11OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme11Onay = value;
					this.SendPropertyChanged("Odeme11Onay");
					this.OnOdeme11OnayChanged();
				}
			}
		}
		
		/// <summary>
		/// The last numbered amount column has the same Money mapping and setter order as Odeme1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme12", DbType="Money")]
		public System.Nullable<decimal> Odeme12
		{
			get
			{
				return this._Odeme12;
			}
			set
			{
				if ((this._Odeme12 != value))
				{
					this.OnOdeme12Changing(value);
					this.SendPropertyChanging();
					this._Odeme12 = value;
					this.SendPropertyChanged("Odeme12");
					this.OnOdeme12Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme12Nasil", DbType="NVarChar(50)")]
		public string Odeme12Nasil
		{
			get
			{
				return this._Odeme12Nasil;
			}
			set
			{
				if ((this._Odeme12Nasil != value))
				{
					this.OnOdeme12NasilChanging(value);
					this.SendPropertyChanging();
					this._Odeme12Nasil = value;
					this.SendPropertyChanged("Odeme12Nasil");
					this.OnOdeme12NasilChanged();
				}
			}
		}
		
		/// <summary>
		/// The last flag column. Like the others it is null until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odeme12Onay", DbType="Bit")]
		public System.Nullable<bool> Odeme12Onay
		{
			get
			{
				return this._Odeme12Onay;
			}
			set
			{
				if ((this._Odeme12Onay != value))
				{
					this.OnOdeme12OnayChanging(value);
					this.SendPropertyChanging();
					this._Odeme12Onay = value;
					this.SendPropertyChanged("Odeme12Onay");
					this.OnOdeme12OnayChanged();
				}
			}
		}
		
		/// <summary>
		/// Joins this row's SatisID to SiraNo on tSati. IsForeignKey marks this side as the one
		/// that holds the key, which is why the setter below writes _SatisID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tSati_tSatisDetail", Storage="_tSati", ThisKey="SatisID", OtherKey="SiraNo", IsForeignKey=true)]
		public tSati tSati
		{
			get
			{
				// The EntityRef returns whatever it has loaded or been assigned, and null when
				// there is no parent.
				return this._tSati.Entity;
			}
			set
			{
				// The old parent is captured first, because it has to be detached from after the
				// reference is replaced.
				tSati previousValue = this._tSati.Entity;
				// The second test lets an assignment go ahead even when the value equals the
				// current one if nothing was loaded or assigned yet. For example, setting null on
				// a new detail still runs, records an assignment and sets SatisID to 0.
				if (((previousValue != value) 
							|| (this._tSati.HasLoadedOrAssignedValue == false)))
				{
					// A single Changing event covers both the reference and the key, before either
					// of them changes.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is touched.
						// If that Remove calls back into this setter with null, the nested call
						// finds the reference already null, sees it as loaded or assigned, and
						// does nothing.
						this._tSati.Entity = null;
						// Keeps the old parent's tSatisDetails collection consistent, so this
						// detail no longer appears under two parents.
						previousValue.tSatisDetails.Remove(this);
					}
					// The new reference is stored before Add. A callback from Add that assigns
					// this same parent then finds previousValue equal to value and stops.
					this._tSati.Entity = value;
					if ((value != null))
					{
						value.tSatisDetails.Add(this);
						// Writes the field directly, bypassing the SatisID setter, which would
						// throw now that the reference is assigned. No SatisID events are raised.
						// For example, a parent with SiraNo 42 leaves SatisID at 42.
						this._SatisID = value.SiraNo;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._SatisID = default(int);
					}
					// Only a "tSati" change is announced. Listeners watching SatisID get no event
					// for the key that changed with it.
					this.SendPropertyChanged("tSati");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can change how the pre-change notice is raised. Every setter
		/// above goes through it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// When there are no subscribers, nothing is raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after each store with the exact property name, which lets bound listeners refresh
		/// only that member.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new event argument is made on each call, because the name varies from one
				// property to another.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
