using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;
namespace Welririx.Inventory
{
    public interface IInvoiceCostBase : Welririx.Core.Business.IComponent {
        int InvoiceKey { get; set; }
        Welririx.Inventory.IAdditionalInvoiceCostCollection AdditionalInvoiceCosts { get; }
        string InvoiceNumber { get; set; }
        Welririx.Inventory.IInvoiceReceiptCollection InvoiceReceipt { get; }
        bool IsDistributed { get; set; }
        Welririx.Resources.IVendor Vendor { get; set; }
    }

	[GeneratedCode("Business Component Generator Rev 8.4.0.0","8.4.0.0")]public abstract class InvoiceCostBase : Welririx.Core.Business.Component, Welririx.Inventory.IInvoiceCostBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		
		private static object m_SchemaTableSync = new object();
		
		private InvoiceCostBase.InvoiceCostBaseData _invoiceCostBaseData = new InvoiceCostBase.InvoiceCostBaseData();
		
		public InvoiceCostBase()
		{
			m_sTableName = "PRTINV";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INVKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));
			SetDefaultValues();
		}
		public InvoiceCostBase (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info, context)
 {
			m_sTableName = "PRTINV";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INVKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));
			SetDefaultValues();
		}
[GeneratedCode("Business Component Generator Rev 8.4.0.0","8.4.0.0")]public class InvoiceCostBaseData : Welririx.Core.Business.ComponentData<InvoiceCostBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string DISTFLAG;
			public int INVKEY;
			public string INVNO;
			public System.DateTime INVRECDT;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int VENDKEY;
			public InvoiceCostBaseData() : base(11)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": iIndex = 0; break;
					case "ADDDTTM": iIndex = 1; break;
					case "COMMENTS": iIndex = 2; break;
					case "COMMENTS_SEARCH": iIndex = 3; break;
					case "DISTFLAG": iIndex = 4; break;
					case "INVKEY": iIndex = 5; break;
					case "INVNO": iIndex = 6; break;
					case "INVRECDT": iIndex = 7; break;
					case "MODBY": iIndex = 8; break;
					case "MODDTTM": iIndex = 9; break;
					case "VENDKEY": iIndex = 10; break;
				}
				return iIndex;
			}
			
			///<summary>
			///Copies all the values from the From object to the To object.
			///</summary>
			protected override void Copy(InvoiceCostBase.InvoiceCostBaseData from, InvoiceCostBase.InvoiceCostBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DISTFLAG = from.DISTFLAG;
				to.INVKEY = from.INVKEY;
				to.INVNO = from.INVNO;
				to.INVRECDT = from.INVRECDT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.VENDKEY = from.VENDKEY;
			}
		}
		public virtual Welririx.Inventory.IAdditionalInvoiceCostCollection AdditionalInvoiceCosts
		{
			get 
			{
					Welririx.Core.Business.IComponent oComponent = null;
					Welririx.Core.Result oResult = GetChild("Welririx.Inventory.AdditionalInvoiceCostCollection", "AdditionalInvoiceCosts", out oComponent);
					if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) {
					(( Welririx.Inventory.IAdditionalInvoiceCostCollectionBase )oComponent).InvoiceKey = _invoiceCostBaseData.INVKEY;
					}
				return (Welririx.Inventory.IAdditionalInvoiceCostCollection) oComponent;
			}
		}
		public virtual string Comments
		{
			get 
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _invoiceCostBaseData.COMMENTS;
			}
			set 
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool bChangedValue = false;
				if (_invoiceCostBaseData.COMMENTS != value)
				{
					_invoiceCostBaseData.SetDirty("COMMENTS");
					bChangedValue = true;
				}
				if (IsEmptyValue(value))
				{
					_invoiceCostBaseData.SetNull("COMMENTS");
					_invoiceCostBaseData.COMMENTS = NullDefault.StringDefault;					
				}
				else
				{
					_invoiceCostBaseData.SetNotNull("COMMENTS");
					_invoiceCostBaseData.COMMENTS = value;
				}
				if (bChangedValue)
				{
					InternalOnPropertyChanged( "COMMENTS", _invoiceCostBaseData.COMMENTS);
				}
			}
		}
		public virtual int InvoiceKey
		{
			get 
			{
				return _invoiceCostBaseData.INVKEY;
			}
			set 
			{
				bool bChangedValue = false;
				bool bChangedDirty = false;
				if (_invoiceCostBaseData.INVKEY != value)
				{
					_invoiceCostBaseData.SetDirty("INVKEY");
					bChangedDirty = true;
					IsValid = false;
					IsLoaded = false;
					bChangedValue = true;
				}
				if (IsEmptyValue(value))
				{
					_invoiceCostBaseData.SetNull("INVKEY");
					_invoiceCostBaseData.INVKEY = NullDefault.IntDefault;					
				}
				else
				{
					_invoiceCostBaseData.SetNotNull("INVKEY");
					_invoiceCostBaseData.INVKEY = value;
				}
				if (bChangedValue)
				{
					NotifyParent();
				}
				if (bChangedDirty)
				{
					InternalOnPropertyChanged( "INVKEY", _invoiceCostBaseData.INVKEY);
				}
			}
		}
		public virtual string InvoiceNumber
		{
			get 
			{
				if (CanAutoLoad("INVNO"))
				{
					LoadByKey();
				}
				return _invoiceCostBaseData.INVNO;
			}
			set 
			{
				if (CanAutoLoad("INVNO"))
				{
					LoadByKey();
				}
				bool bChangedValue = false;
				if (_invoiceCostBaseData.INVNO != value)
				{
					_invoiceCostBaseData.SetDirty("INVNO");
					bChangedValue = true;
				}
				if (IsEmptyValue(value))
				{
					_invoiceCostBaseData.SetNull("INVNO");
					_invoiceCostBaseData.INVNO = NullDefault.StringDefault;					
				}
				else
				{
					_invoiceCostBaseData.SetNotNull("INVNO");
					_invoiceCostBaseData.INVNO = value;
				}
				if (bChangedValue)
				{
					InternalOnPropertyChanged( "INVNO", _invoiceCostBaseData.INVNO);
				}
			}
		}
		public virtual Welririx.Inventory.IInvoiceReceiptCollection InvoiceReceipt
		{
			get 
			{
					Welririx.Core.Business.IComponent oComponent = null;
					Welririx.Core.Result oResult = GetChild("Welririx.Inventory.InvoiceReceiptCollection", "InvoiceReceipt", out oComponent);
					if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED) {
					(( Welririx.Inventory.IInvoiceReceiptCollectionBase )oComponent).InvoiceKey = _invoiceCostBaseData.INVKEY;
					}
				return (Welririx.Inventory.IInvoiceReceiptCollection) oComponent;
			}
		}
		public virtual System.DateTime InvoiceReceivedDate
		{
			get 
			{
				if (CanAutoLoad("INVRECDT"))
				{
					LoadByKey();
				}
				return _invoiceCostBaseData.INVRECDT;
			}
			set 
			{
				if (CanAutoLoad("INVRECDT"))
				{
					LoadByKey();
				}
				bool bChangedValue = false;
				if (_invoiceCostBaseData.INVRECDT != value)
				{
					_invoiceCostBaseData.SetDirty("INVRECDT");
					bChangedValue = true;
				}
				if (IsEmptyValue(value))
				{
					_invoiceCostBaseData.SetNull("INVRECDT");
					_invoiceCostBaseData.INVRECDT = NullDefault.DateTimeDefault;					
				}
				else
				{
					_invoiceCostBaseData.SetNotNull("INVRECDT");
					_invoiceCostBaseData.INVRECDT = value;
				}
				if (bChangedValue)
				{
					InternalOnPropertyChanged( "INVRECDT", _invoiceCostBaseData.INVRECDT);
				}
			}
		}
		public virtual bool IsDistributed
		{
			get 
			{
				if (CanAutoLoad("DISTFLAG"))
				{
					LoadByKey();
				}
				return _invoiceCostBaseData.DISTFLAG == "Y";
			}
			set 
			{
				if (CanAutoLoad("DISTFLAG"))
				{
					LoadByKey();
				}
				bool bChangedValue = false;
				if (_invoiceCostBaseData.DISTFLAG != (value? "Y" : "N"))
				{
					_invoiceCostBaseData.SetDirty("DISTFLAG");
					bChangedValue = true;
				}
				if (IsEmptyValue(value))
				{
					_invoiceCostBaseData.SetNull("DISTFLAG");
					_invoiceCostBaseData.DISTFLAG = "N";					
				}
				else
				{
					_invoiceCostBaseData.SetNotNull("DISTFLAG");
					_invoiceCostBaseData.DISTFLAG = value ? "Y" : "N";
				}
				if (bChangedValue)
				{
					InternalOnPropertyChanged( "DISTFLAG", _invoiceCostBaseData.DISTFLAG);
				}
			}
		}
		public virtual Welririx.Resources.IVendor Vendor
		{
			get 
			{
				if (CanAutoLoad("VENDKEY"))
				{
					LoadByKey();
				}
				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oComponent = null;
				if (_invoiceCostBaseData.VENDKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_invoiceCostBaseData.VENDKEY = 1;
					_invoiceCostBaseData.SetNotNull("VENDKEY");
				}
				oResult = GetChild("Welririx.Resources.Vendor", "Vendor", ref oComponent, true);
				if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED ) {
					(( Welririx.Resources.IVendorBase ) oComponent).VendorKey = _invoiceCostBaseData.VENDKEY;
				}
				else if ( oComponent != null) {
					_invoiceCostBaseData.VENDKEY = ((Welririx.Resources.IVendorBase)oComponent).VendorKey;
					InternalOnPropertyChanged( "VENDKEY", _invoiceCostBaseData.VENDKEY);
				}
				return (Welririx.Resources.IVendor) oComponent;
			}
			set 
			{
				if (CanAutoLoad("VENDKEY"))
				{
					LoadByKey();
				}
				bool bChangedValue = false;
				if ((value == null && _invoiceCostBaseData.VENDKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _invoiceCostBaseData.VENDKEY != value.VendorKey))
				{
					_invoiceCostBaseData.SetDirty("VENDKEY");
					bChangedValue = true;
				}
				if (value == null || value.VendorKey == 0)
				{
					RemoveChild("Welririx.Resources.Vendor", "Vendor");
					_invoiceCostBaseData.VENDKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Vendor", "Vendor", value);
					_invoiceCostBaseData.VENDKEY = value.VendorKey;
				}
				_invoiceCostBaseData.SetNotNull("VENDKEY");
				if (bChangedValue)
				{
					InternalOnPropertyChanged( "VENDKEY", _invoiceCostBaseData.VENDKEY);
				}
			}
		}
  		public override string SystemLicense
		{
			get 
			{
				return "Inventory Control";
			}
		}
  		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]		
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _invoiceCostBaseData;
			}
		}
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Result.Success;
			Result obResult2 = Result.Success;
			oResult = base.CheckAllRequired();
			if (IsNull("INVKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.StatusNew ) {
				oResult = oResult.Add(new Welririx.Core.Result(1498000L,ResultSeverity.Error,this.LoadLocalString("Component_ErrorRequired", new string[]{"InvoiceKey","InvoiceCost"})));
			}
			if (IsNull("INVNO")) {
				oResult = oResult.Add(new Welririx.Core.Result(1498001L,ResultSeverity.Error,this.LoadLocalString("Component_ErrorRequired", new string[]{"InvoiceNumber","InvoiceCost"})));
			}
			return oResult;
		}
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Result.Success;
			Result obResult2 = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (Vendor  != null) {
				Result obResult = Vendor.CheckInDatabase();
				if (!obResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(1498003L,ResultSeverity.Error,this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Vendor"})));
					oResult = oResult.Add(obResult);
				}
				else if(IsDirty("VENDKEY") && !Vendor.IsEffective && Vendor.IsLoaded) {
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Vendor"}))); 
				}
				else
				{
					this.Vendor = Vendor;
				}
			}
			return oResult;
		}
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY": if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _invoiceCostBaseData.ADDBY;
					break;
				case "ADDDTTM": if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _invoiceCostBaseData.ADDDTTM;
					break;
				case "COMMENTS": if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _invoiceCostBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH": oReturnValue = _invoiceCostBaseData.COMMENTS_SEARCH;
					break;
				case "DISTFLAG": if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _invoiceCostBaseData.DISTFLAG;
					break;
				case "INVKEY": oReturnValue = _invoiceCostBaseData.INVKEY;
					break;
				case "INVNO": if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _invoiceCostBaseData.INVNO;
					break;
				case "INVRECDT": if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _invoiceCostBaseData.INVRECDT;
					break;
				case "MODBY": if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _invoiceCostBaseData.MODBY;
					break;
				case "MODDTTM": if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _invoiceCostBaseData.MODDTTM;
					break;
				case "VENDKEY": if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturnValue = _invoiceCostBaseData.VENDKEY;
					break;
				default: oReturnValue = base.GetDataValue(name); break;
			}
			return oReturnValue;
		}
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Result.Success;
			if ( !oFKRelationships.ContainsKey( "FK_PRTINV_VENDKEY1" ) )
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PRTINV_VENDKEY";
				oRelation.FromProdFamAndTable = "Inventory.PRTINV";
				oRelation.FromKey = "VENDKEY";
				oRelation.ToProdFamAndTable = "Resources.VEND";
				oRelation.ToKey = "VENDKEY";
				oRelation.CommonID = "InvoiceCosts";
				oFKRelationships.Add("FK_PRTINV_VENDKEY1",oRelation);
			}
			return oResult;
		}
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "PRTINV";
						oTable.Owner = "Inventory";
						oTable.CommonID = "InvoiceCost";
						oTable.ProductFamily = "Inventory";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.InvoiceCost";
						oTable.TableType = Welririx.Core.Data.TableType.Default;
						Welririx.Core.Data.SchemaColumn oColumn;
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS",oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH",oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "INVKEY";
						oColumn.CommonID = "InvoiceKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_PRTINV";
						oTable.PrimaryKeyColl.Add("INVKEY");
						oTable.Columns.Add("INVKEY",oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "INVNO";
						oColumn.CommonID = "InvoiceNumber";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("INVNO",oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "INVRECDT";
						oColumn.CommonID = "InvoiceReceivedDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("INVRECDT",oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "DISTFLAG";
						oColumn.CommonID = "IsDistributed";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("DISTFLAG",oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",oColumn);
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "VENDKEY";
						oColumn.CommonID = "Vendor";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Resources.VEND";
						oColumn.FKeyAsCommonID = "Resources.Vendor";
						oColumn.FKeyColName = "VENDKEY";
						oTable.Columns.Add("VENDKEY",oColumn);
						m_SchemaTable = oTable;
					}
				}
			 }
			oTable = m_SchemaTable;
			return oResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("AdditionalInvoiceCosts") == 0)
			{
				return "Inventory.AdditionalInvoiceCost";
			}
			if (sFKCommonID.CompareTo("InvoiceReceipt") == 0)
			{
				return "Inventory.InvoiceReceipt";
			}
			return null;
		}
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Result.Success;
			oTable = null;
			oResult = InvoiceCostBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String) {
					if ((System.String)value != _invoiceCostBaseData.ADDBY)
					{
						_invoiceCostBaseData.SetDirty("ADDBY");
						_invoiceCostBaseData.ADDBY = (System.String)value;
						InternalOnPropertyChanged( "ADDBY", _invoiceCostBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("ADDBY");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("ADDBY");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
				}
					break;
				case "ADDDTTM": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime) {
					if ((System.DateTime)value != _invoiceCostBaseData.ADDDTTM)
					{
						_invoiceCostBaseData.SetDirty("ADDDTTM");
						_invoiceCostBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged( "ADDDTTM", _invoiceCostBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("ADDDTTM");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("ADDDTTM");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
				}
					break;
				case "COMMENTS": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String) {
					if ((System.String)value != _invoiceCostBaseData.COMMENTS)
					{
						_invoiceCostBaseData.SetDirty("COMMENTS");
						_invoiceCostBaseData.COMMENTS = (System.String)value;
						InternalOnPropertyChanged( "COMMENTS", _invoiceCostBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("COMMENTS");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("COMMENTS");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
				}
					break;
				case "COMMENTS_SEARCH": 
				if (value is System.String) {
					if ((System.String)value != _invoiceCostBaseData.COMMENTS_SEARCH)
					{
						_invoiceCostBaseData.SetDirty("COMMENTS_SEARCH");
						_invoiceCostBaseData.COMMENTS_SEARCH = (System.String)value;
						InternalOnPropertyChanged( "COMMENTS", _invoiceCostBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("COMMENTS_SEARCH");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("COMMENTS_SEARCH");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
				}
					break;
				case "DISTFLAG": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String) {
					if ((System.String)value != _invoiceCostBaseData.DISTFLAG)
					{
						_invoiceCostBaseData.SetDirty("DISTFLAG");
						_invoiceCostBaseData.DISTFLAG = (System.String)value;
						InternalOnPropertyChanged( "DISTFLAG", _invoiceCostBaseData.DISTFLAG);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("DISTFLAG");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("DISTFLAG");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
				}
					break;
				case "INVKEY": 
				if (value is System.Int32) {
					if ((System.Int32)value != _invoiceCostBaseData.INVKEY)
					{
						_invoiceCostBaseData.SetDirty("INVKEY");
						IsValid = false;
						IsLoaded = false;
						_invoiceCostBaseData.INVKEY = (System.Int32)value;
						NotifyParent();
						InternalOnPropertyChanged( "INVKEY", _invoiceCostBaseData.INVKEY);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("INVKEY");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("INVKEY");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})); 
				}
					break;
				case "INVNO": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String) {
					if ((System.String)value != _invoiceCostBaseData.INVNO)
					{
						_invoiceCostBaseData.SetDirty("INVNO");
						_invoiceCostBaseData.INVNO = (System.String)value;
						InternalOnPropertyChanged( "INVNO", _invoiceCostBaseData.INVNO);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("INVNO");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("INVNO");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
				}
					break;
				case "INVRECDT": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime) {
					if ((System.DateTime)value != _invoiceCostBaseData.INVRECDT)
					{
						_invoiceCostBaseData.SetDirty("INVRECDT");
						_invoiceCostBaseData.INVRECDT = (System.DateTime)value;
						InternalOnPropertyChanged( "INVRECDT", _invoiceCostBaseData.INVRECDT);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("INVRECDT");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("INVRECDT");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
				}
					break;
				case "MODBY": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String) {
					if ((System.String)value != _invoiceCostBaseData.MODBY)
					{
						_invoiceCostBaseData.SetDirty("MODBY");
						_invoiceCostBaseData.MODBY = (System.String)value;
						InternalOnPropertyChanged( "MODBY", _invoiceCostBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("MODBY");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("MODBY");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})); 
				}
					break;
				case "MODDTTM": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime) {
					if ((System.DateTime)value != _invoiceCostBaseData.MODDTTM)
					{
						_invoiceCostBaseData.SetDirty("MODDTTM");
						_invoiceCostBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged( "MODDTTM", _invoiceCostBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("MODDTTM");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("MODDTTM");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)})); 
				}
					break;
				case "VENDKEY": 
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.Int32) {
					if ((System.Int32)value != _invoiceCostBaseData.VENDKEY)
					{
						_invoiceCostBaseData.SetDirty("VENDKEY");
						_invoiceCostBaseData.VENDKEY = (System.Int32)value;
						InternalOnPropertyChanged( "VENDKEY", _invoiceCostBaseData.VENDKEY);
					}
					if (IsEmptyValue(value))
					{
						_invoiceCostBaseData.SetNull("VENDKEY");					
					}
					else
					{
						_invoiceCostBaseData.SetNotNull("VENDKEY");
					}
				}
				else {
					oResult = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})); 
				}
					break;
				default: oResult = base.SetDataValue(name, value); break;
			}
			return oResult;
		}
		public override void SetDefaultValues()
		{
			_invoiceCostBaseData.ADDBY = NullDefault.StringDefault;
			_invoiceCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_invoiceCostBaseData.COMMENTS = NullDefault.StringDefault;
			_invoiceCostBaseData.DISTFLAG = "N";
			_invoiceCostBaseData.INVKEY = NullDefault.IntDefault;
			_invoiceCostBaseData.INVNO = NullDefault.StringDefault;
			_invoiceCostBaseData.INVRECDT = NullDefault.DateTimeDefault;
			_invoiceCostBaseData.MODBY = NullDefault.StringDefault;
			_invoiceCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_invoiceCostBaseData.VENDKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
 	}
}
