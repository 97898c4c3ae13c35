using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Inventory
{
    public interface IVendorDiscountBase : Welririx.Core.Business.IComponent {
        decimal CostPerPurchaseUnitOfMeasurement { get; set; }
        double MinimumQuantityForDiscount { get; set; }
        IVendorCatalog VendorCatalog { get; set; }
        int VendorDiscountKey { get; set; }
    }

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class VendorDiscountBase : Welririx.Core.Business.Component, IVendorDiscountBase
	{
		static protected Welririx.Core.Data.SchemaTable m_SchemaTable;

		private static Object m_SchemaTableSync = new Object();
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class VendorDiscountBaseData : Welririx.Core.Business.ComponentData<VendorDiscountBase.VendorDiscountBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public decimal CSTPERPUM;
			public double MINQTY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int VENDCATKEY;
			public int VENDORDISCOUNTKEY;

			public VendorDiscountBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":               index = 0;  break;
					case "ADDDTTM":             index = 1;  break;
					case "CSTPERPUM":           index = 2;  break;
					case "MINQTY":              index = 3;  break;
					case "MODBY":               index = 4;  break;
					case "MODDTTM":             index = 5;  break;
					case "VENDCATKEY":          index = 6;  break;
					case "VENDORDISCOUNTKEY":   index = 7;  break;
				}
				return index;
			}

			protected override void Copy(VendorDiscountBaseData @from, VendorDiscountBaseData to)
			{
				to.ADDBY = @from.ADDBY;
				to.ADDDTTM = @from.ADDDTTM;
				to.CSTPERPUM = @from.CSTPERPUM;
				to.MINQTY = @from.MINQTY;
				to.MODBY = @from.MODBY;
				to.MODDTTM = @from.MODDTTM;
				to.VENDCATKEY = @from.VENDCATKEY;
				to.VENDORDISCOUNTKEY = @from.VENDORDISCOUNTKEY;
			}
		}

		VendorDiscountBaseData _vendorDiscountBaseData = new VendorDiscountBaseData();

		public VendorDiscountBase()
		{
			m_sTableName = "PRTVNDSC";
			KeyColumns.Add( new DBRef(m_sTableName, "VENDORDISCOUNTKEY") );
			ParentLinkages.Add(new DBParentLinkage("VENDCATKEY","VENDCATKEY","PRTVENCT"));
			SetDefaultValues();
		}

		public VendorDiscountBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTVNDSC";
			KeyColumns.Add( new DBRef(m_sTableName,"VENDORDISCOUNTKEY") );
			ParentLinkages.Add(new DBParentLinkage("VENDCATKEY","VENDCATKEY","PRTVENCT"));
			SetDefaultValues();
		}

		public virtual decimal CostPerPurchaseUnitOfMeasurement
		{
			get 
			{
				if (CanAutoLoad("CSTPERPUM"))
					LoadByKey();

				return _vendorDiscountBaseData.CSTPERPUM;
			}
			set
			{
				if (CanAutoLoad("CSTPERPUM"))
					LoadByKey();

				bool changed = false;
				if (_vendorDiscountBaseData.CSTPERPUM != value)
				{
					_vendorDiscountBaseData.SetDirty("CSTPERPUM");
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vendorDiscountBaseData.SetNull("CSTPERPUM");
					_vendorDiscountBaseData.CSTPERPUM = NullDefault.DecimalDefault;
				}
				else
				{
					_vendorDiscountBaseData.SetNotNull("CSTPERPUM");
					_vendorDiscountBaseData.CSTPERPUM = System.Math.Round(value, 4);
				}
				if (changed)
					InternalOnPropertyChanged("CSTPERPUM", _vendorDiscountBaseData.CSTPERPUM);
			}
		}
		public virtual double MinimumQuantityForDiscount
		{
			get 
			{
				if (CanAutoLoad("MINQTY"))
					LoadByKey();

				return _vendorDiscountBaseData.MINQTY;
			}
			set
			{
				if (CanAutoLoad("MINQTY"))
					LoadByKey();

				bool changed = false;
				if (_vendorDiscountBaseData.MINQTY != value)
				{
					_vendorDiscountBaseData.SetDirty("MINQTY");
					changed = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vendorDiscountBaseData.SetNull("MINQTY");
					_vendorDiscountBaseData.MINQTY = NullDefault.DoubleDefault;
				}
				else
				{
					_vendorDiscountBaseData.SetNotNull("MINQTY");
					_vendorDiscountBaseData.MINQTY = value;
				}
				if (changed)
					InternalOnPropertyChanged("MINQTY", _vendorDiscountBaseData.MINQTY);
			}
		}
		public virtual IVendorCatalog VendorCatalog
		{
			get 
			{
				if (CanAutoLoad("VENDCATKEY"))
					LoadByKey();

				Result result = null;
				IComponent vendorCatalog = null;

				//used to auto-create a child object if the column is null
				if (_vendorDiscountBaseData.VENDCATKEY == NullDefault.IntDefault)
				{
					_vendorDiscountBaseData.VENDCATKEY = 1;
					_vendorDiscountBaseData.SetNotNull("VENDCATKEY");
				}

				result = GetChild("Welririx.Inventory.VendorCatalog", "VendorCatalog", ref vendorCatalog, true);
				if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
					((IVendorCatalogBase) vendorCatalog).VendorCatalogKey = _vendorDiscountBaseData.VENDCATKEY;
				else if ( vendorCatalog != null)
				{
					_vendorDiscountBaseData.VENDCATKEY = ((IVendorCatalogBase) vendorCatalog).VendorCatalogKey;
					InternalOnPropertyChanged("VENDCATKEY", _vendorDiscountBaseData.VENDCATKEY);
				}
				return (IVendorCatalog) vendorCatalog;
			}
			set 
			{
				if (CanAutoLoad("VENDCATKEY"))
					LoadByKey();

				bool changed = false;
				if (
						(value == null && _vendorDiscountBaseData.VENDCATKEY != NullDefault.IntDefault) ||
						(value != null && _vendorDiscountBaseData.VENDCATKEY != ((IVendorCatalogBase) value).VendorCatalogKey)
					)
				{
					_vendorDiscountBaseData.SetDirty("VENDCATKEY");
					changed = true;
				}

				if (value == null || ((IVendorCatalogBase) value).VendorCatalogKey == 0)
				{
					RemoveChild( "Welririx.Inventory.VendorCatalog", "VendorCatalog" );
					_vendorDiscountBaseData.VENDCATKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.VendorCatalog", "VendorCatalog", (Welririx.Core.Business.IComponent)value);
					_vendorDiscountBaseData.VENDCATKEY = ((IVendorCatalogBase) value).VendorCatalogKey;
				}
				_vendorDiscountBaseData.SetNotNull("VENDCATKEY");
				if (changed)
					InternalOnPropertyChanged("VENDCATKEY", _vendorDiscountBaseData.VENDCATKEY);
			}
		}
		public virtual int VendorDiscountKey
		{
			get 
			{
				return _vendorDiscountBaseData.VENDORDISCOUNTKEY;
			}
			set
			{
				bool keyChanged = false;
				bool changed = false;
				if (_vendorDiscountBaseData.VENDORDISCOUNTKEY != value)
				{
					_vendorDiscountBaseData.SetDirty("VENDORDISCOUNTKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					keyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vendorDiscountBaseData.SetNull("VENDORDISCOUNTKEY");
					_vendorDiscountBaseData.VENDORDISCOUNTKEY = NullDefault.IntDefault;
				}
				else
				{
					_vendorDiscountBaseData.SetNotNull("VENDORDISCOUNTKEY");
					_vendorDiscountBaseData.VENDORDISCOUNTKEY = value;
				}
				if (keyChanged)
					NotifyParent();
				if (changed)
					InternalOnPropertyChanged("VENDORDISCOUNTKEY", _vendorDiscountBaseData.VENDORDISCOUNTKEY);
			}
		}
		public override string SystemLicense
		{
			get { return "Inventory Control"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.All)]
		public override IComponentData UnderlyingDataStore { get { return _vendorDiscountBaseData; } }

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckAllRequired();
			if (IsNull("VENDORDISCOUNTKEY") && ComponentStatus != ComponentProcessStatus.Deleted)
				result = result.Add(new Result(4410001, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new[]{"VendorDiscountKey", "VendorDiscount"})));

			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (this.VendorCatalog != null)
			{
				childResult = (this.VendorCatalog).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4410000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new[]{"VendorCatalog"})));
					result = result.Add(childResult);
				} 
				else if (IsDirty("VENDCATKEY") && !((IVendorCatalog) this.VendorCatalog).IsEffective && ((IVendorCatalogBase) this.VendorCatalog).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new[]{"VendorCatalog"})));
				}
				else
				{
					VendorCatalog = VendorCatalog;
				}
			}
			return result;
		}

		public override object GetDataValue(string name)
		{
			object dataValue = null;

 			switch (name.ToUpper())
			{
				case "ADDBY":               if (CanAutoLoad(name)) LoadByKey(); dataValue = _vendorDiscountBaseData.ADDBY;                break;
				case "ADDDTTM":             if (CanAutoLoad(name)) LoadByKey(); dataValue = _vendorDiscountBaseData.ADDDTTM;              break;
				case "CSTPERPUM":           if (CanAutoLoad(name)) LoadByKey(); dataValue = _vendorDiscountBaseData.CSTPERPUM;            break;
				case "MINQTY":              if (CanAutoLoad(name)) LoadByKey(); dataValue = _vendorDiscountBaseData.MINQTY;               break;
				case "MODBY":               if (CanAutoLoad(name)) LoadByKey(); dataValue = _vendorDiscountBaseData.MODBY;                break;
				case "MODDTTM":             if (CanAutoLoad(name)) LoadByKey(); dataValue = _vendorDiscountBaseData.MODDTTM;              break;
				case "VENDCATKEY":          if (CanAutoLoad(name)) LoadByKey(); dataValue = _vendorDiscountBaseData.VENDCATKEY;           break;
				case "VENDORDISCOUNTKEY":   dataValue = _vendorDiscountBaseData.VENDORDISCOUNTKEY;                                            break;
				default:                    dataValue = base.GetDataValue(name);                                                              break;
			}
			return dataValue;
		}

		static public Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (oFKRelationships.ContainsKey("FK_PRTVNDSC_VENDCATKEY1") == false)
			{
				CRelation _FKVendorCatalogVendorDiscounts = new CRelation();
				_FKVendorCatalogVendorDiscounts.Name = "FK_PRTVNDSC_VENDCATKEY";
				_FKVendorCatalogVendorDiscounts.FromProdFamAndTable = "Inventory.PRTVNDSC";
				_FKVendorCatalogVendorDiscounts.FromKey = "VENDCATKEY";
				_FKVendorCatalogVendorDiscounts.ToProdFamAndTable = "Inventory.PRTVENCT";
				_FKVendorCatalogVendorDiscounts.ToKey = "VENDCATKEY";
				_FKVendorCatalogVendorDiscounts.CommonID = "VendorDiscounts";
				oFKRelationships.Add("FK_PRTVNDSC_VENDCATKEY1", _FKVendorCatalogVendorDiscounts);
			}
			return result;
		}

		static public Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;

			if(m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PRTVNDSC";
						oTable.Owner = "Inventory";
						oTable.CommonID = "VendorDiscount";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.VendorDiscount";
						oTable.TableType = TableType.Table;
						SchemaColumn sc; 
						sc = new SchemaColumn();
						sc.Name = "ADDBY";
						sc.CommonID = "AddedBy";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = 30;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", sc);
						sc = new SchemaColumn();
						sc.Name = "ADDDTTM";
						sc.CommonID = "AddedDateTime";
						sc.DataType = "T";
						sc.ParentObject = oTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = "GETDATE()";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", sc);
						sc = new SchemaColumn();
						sc.Name = "CSTPERPUM";
						sc.CommonID = "CostPerPurchaseUnitOfMeasurement";
						sc.DataType = "C";
						sc.ParentObject = oTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("CSTPERPUM", sc);
						sc = new SchemaColumn();
						sc.Name = "MODBY";
						sc.CommonID = "LastModifiedBy";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = 30;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", sc);
						sc = new SchemaColumn();
						sc.Name = "MODDTTM";
						sc.CommonID = "LastModifiedDateTime";
						sc.DataType = "T";
						sc.ParentObject = oTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", sc);
						sc = new SchemaColumn();
						sc.Name = "MINQTY";
						sc.CommonID = "MinimumQuantityForDiscount";
						sc.DataType = "F";
						sc.ParentObject = oTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("MINQTY", sc);
						sc = new SchemaColumn();
						sc.Name = "VENDCATKEY";
						sc.CommonID = "VendorCatalog";
						sc.DataType = "I";
						sc.ParentObject = oTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = "1";
						sc.HasCheckConstraint = false;
						sc.FKey = "Inventory.PRTVENCT";
						sc.FKeyAsCommonID = "Inventory.VendorCatalog";
						sc.FKeyColName = "VENDCATKEY";
						oTable.Columns.Add("VENDCATKEY", sc);
						sc = new SchemaColumn();
						sc.Name = "VENDORDISCOUNTKEY";
						sc.CommonID = "VendorDiscountKey";
						sc.DataType = "I";
						sc.ParentObject = oTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = "1";
						sc.HasCheckConstraint = false;
						sc.Key = "PRIMARY";
						sc.RefTable = "ZEQ_PRTVNDSC";
						oTable.PrimaryKeyColl.Add("VENDORDISCOUNTKEY");
						oTable.Columns.Add("VENDORDISCOUNTKEY", sc);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		static public string GetTableNameOfChildCollection (string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string) value != _vendorDiscountBaseData.ADDBY)
						{
							_vendorDiscountBaseData.SetDirty("ADDBY");
							_vendorDiscountBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _vendorDiscountBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_vendorDiscountBaseData.SetNull("ADDBY");
						else
							_vendorDiscountBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new[]{name,"System.String",System.Convert.ToString(value)}));
						break;
					}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != _vendorDiscountBaseData.ADDDTTM)
						{
							_vendorDiscountBaseData.SetDirty("ADDDTTM");
							_vendorDiscountBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _vendorDiscountBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_vendorDiscountBaseData.SetNull("ADDDTTM");
						else
							_vendorDiscountBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new[]{name,"System.DateTime",System.Convert.ToString(value)}));
						break;
					}
				case "CSTPERPUM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is decimal)
					{
						if ((decimal) value != _vendorDiscountBaseData.CSTPERPUM)
						{
							_vendorDiscountBaseData.SetDirty("CSTPERPUM");
							_vendorDiscountBaseData.CSTPERPUM = System.Math.Round((decimal) value, 4);
							InternalOnPropertyChanged("CSTPERPUM", _vendorDiscountBaseData.CSTPERPUM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_vendorDiscountBaseData.SetNull("CSTPERPUM");
						else
							_vendorDiscountBaseData.SetNotNull("CSTPERPUM");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new[]{name,"System.Decimal",System.Convert.ToString(value)}));
						break;
					}
				case "MINQTY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double)
					{
						if ((double) value != _vendorDiscountBaseData.MINQTY)
						{
							_vendorDiscountBaseData.SetDirty("MINQTY");
							_vendorDiscountBaseData.MINQTY = (double) value;
							InternalOnPropertyChanged("MINQTY", _vendorDiscountBaseData.MINQTY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_vendorDiscountBaseData.SetNull("MINQTY");
						else
							_vendorDiscountBaseData.SetNotNull("MINQTY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new[]{name,"System.Double",System.Convert.ToString(value)}));
						break;
					}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string) value != _vendorDiscountBaseData.MODBY)
						{
							_vendorDiscountBaseData.SetDirty("MODBY");
							_vendorDiscountBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _vendorDiscountBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_vendorDiscountBaseData.SetNull("MODBY");
						else
							_vendorDiscountBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new[]{name,"System.String",System.Convert.ToString(value)}));
						break;
					}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime) value != _vendorDiscountBaseData.MODDTTM)
						{
							_vendorDiscountBaseData.SetDirty("MODDTTM");
							_vendorDiscountBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _vendorDiscountBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_vendorDiscountBaseData.SetNull("MODDTTM");
						else
							_vendorDiscountBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new[]{name,"System.DateTime",System.Convert.ToString(value)}));
						break;
					}
				case "VENDCATKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int) value != _vendorDiscountBaseData.VENDCATKEY)
						{
							_vendorDiscountBaseData.SetDirty("VENDCATKEY");
							_vendorDiscountBaseData.VENDCATKEY = (int) value;
							InternalOnPropertyChanged("VENDCATKEY", _vendorDiscountBaseData.VENDCATKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_vendorDiscountBaseData.SetNull("VENDCATKEY");
						else
							_vendorDiscountBaseData.SetNotNull("VENDCATKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new[]{name,"System.Int32",System.Convert.ToString(value)}));
						break;
					}
				case "VENDORDISCOUNTKEY":
				{
					if (value is int)
					{
						if ((int) value != _vendorDiscountBaseData.VENDORDISCOUNTKEY)
						{
							_vendorDiscountBaseData.SetDirty("VENDORDISCOUNTKEY");
							IsValid = false;
							IsLoaded = false;
							_vendorDiscountBaseData.VENDORDISCOUNTKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("VENDORDISCOUNTKEY", _vendorDiscountBaseData.VENDORDISCOUNTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_vendorDiscountBaseData.SetNull("VENDORDISCOUNTKEY");
						else
							_vendorDiscountBaseData.SetNotNull("VENDORDISCOUNTKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new[]{name,"System.Int32",System.Convert.ToString(value)}));
						break;
					}
			default:
				result = base.SetDataValue(name,value);
				break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_vendorDiscountBaseData.ADDBY = NullDefault.StringDefault;
			_vendorDiscountBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_vendorDiscountBaseData.CSTPERPUM = NullDefault.DecimalDefault;
			_vendorDiscountBaseData.MINQTY = NullDefault.DoubleDefault;
			_vendorDiscountBaseData.MODBY = NullDefault.StringDefault;
			_vendorDiscountBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_vendorDiscountBaseData.VENDCATKEY = NullDefault.IntDefault;
			_vendorDiscountBaseData.VENDORDISCOUNTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
