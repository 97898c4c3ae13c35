using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IInvoiceReceiptBase : Welririx.Core.Business.IComponent {
        decimal AdjustedAdditionalCost { get; set; }
        IInvoiceCost InvoiceKey { get; set; }
        double Quantity { get; set; }
        IReceiptTransaction TransactionNumber { get; set; }
        decimal UnitCost { get; set; }
    }

    /// <summary>
    /// Business class for InvoiceReceipt.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InvoiceReceiptBase : Component, IInvoiceReceiptBase
		{
			protected static SchemaTable m_SchemaTable;
        
			private InvoiceReceiptBaseData _invoiceReceiptBaseData = new InvoiceReceiptBaseData();

        
			public InvoiceReceiptBase():base()
			{
				m_sTableName = "PRTINVR";
				KeyColumns.Add(new DBRef(m_sTableName, "INVRECKEY"));
				ParentLinkages.Add(new DBParentLinkage("INVKEY", "INVKEY", "PRTINV"));
				SetDefaultValues();
			}
        
			public InvoiceReceiptBase(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				m_sTableName = "PRTINVR";
				KeyColumns.Add(new DBRef(m_sTableName, "INVRECKEY"));
				ParentLinkages.Add(new DBParentLinkage("INVKEY", "INVKEY", "PRTINV"));
				SetDefaultValues();
			}

            
        #region IInvoiceReceipt Members

#region AdjustedAdditionalCost (Property)        
    /// <summary>
    /// Gets or sets the Adjusted Additional Cost.
    /// </summary>
    public virtual decimal AdjustedAdditionalCost
    {
			get
			{
			    if (CanAutoLoad("ADDTLCST"))
				{
					LoadByKey();
				}
				return _invoiceReceiptBaseData.ADDTLCST;
			}
			set
			{
			    if (CanAutoLoad("ADDTLCST"))
				{
					LoadByKey();
				}
				bool changed = false;
			    if (_invoiceReceiptBaseData.ADDTLCST != value)
				{
					_invoiceReceiptBaseData.SetDirty("ADDTLCST");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_invoiceReceiptBaseData.SetNull("ADDTLCST");
					_invoiceReceiptBaseData.ADDTLCST = NullDefault.DecimalDefault;
				}
				else
				{
					_invoiceReceiptBaseData.SetNotNull("ADDTLCST");
					value = Math.Round(value, 4);
					_invoiceReceiptBaseData.ADDTLCST = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("ADDTLCST", _invoiceReceiptBaseData.ADDTLCST);					
				}
			}
    }
#endregion

#region InvoiceKey (ParentProperty)
    /// <summary>
    /// Gets or sets the Invoice Cost.
    /// </summary>
    public virtual IInvoiceCost InvoiceKey
    {
			get
			{
			    if (CanAutoLoad("INVKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent child = null;
			    if (_invoiceReceiptBaseData.INVKEY == NullDefault.IntDefault)
				{
					_invoiceReceiptBaseData.INVKEY = 1;
					_invoiceReceiptBaseData.SetNotNull("INVKEY");
				}
				result = GetChild("Welririx.Inventory.InvoiceCost", "InvoiceKey", ref child, true);
			    if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IInvoiceCostBase)child).InvoiceKey = _invoiceReceiptBaseData.INVKEY;
				}
				else if (child != null)
				{
					_invoiceReceiptBaseData.INVKEY = ((IInvoiceCostBase)child).InvoiceKey;
					InternalOnPropertyChanged("INVKEY", _invoiceReceiptBaseData.INVKEY);
				}
				return (IInvoiceCost)child;
			}
			set
			{
			    if (CanAutoLoad("INVKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
			    if ((value == null && _invoiceReceiptBaseData.INVKEY != NullDefault.IntDefault) ||
                    (value != null && _invoiceReceiptBaseData.INVKEY != ((IInvoiceCostBase)value).InvoiceKey))
				{
					_invoiceReceiptBaseData.SetDirty("INVKEY");
					changed = true;
				}
			    if (value == null || ((IInvoiceCostBase)value).InvoiceKey == 0)
				{
					RemoveChild("Welririx.Inventory.InvoiceCost", "InvoiceKey");
					_invoiceReceiptBaseData.INVKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.InvoiceCost", "InvoiceKey", value);
					_invoiceReceiptBaseData.INVKEY = ((IInvoiceCostBase)value).InvoiceKey;
				}
				_invoiceReceiptBaseData.SetNotNull("INVKEY");
				if (changed)
				{
					InternalOnPropertyChanged("INVKEY", _invoiceReceiptBaseData.INVKEY);					
				}
			}
    }
#endregion

#region InvoiceReceiptKey (KeyProperty)        
    /// <summary>
    /// Gets or sets the Invoice Receipt Key.
    /// </summary>
    public virtual int InvoiceReceiptKey
    {
			get
			{
				return _invoiceReceiptBaseData.INVRECKEY;
			}
			set
			{
			    bool notifyParent = false;
			    bool changed = false;
			    if (_invoiceReceiptBaseData.INVRECKEY != value)
				{
					_invoiceReceiptBaseData.SetDirty("INVRECKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_invoiceReceiptBaseData.SetNull("INVRECKEY");
					_invoiceReceiptBaseData.INVRECKEY = NullDefault.IntDefault;
				}
				else
				{
					_invoiceReceiptBaseData.SetNotNull("INVRECKEY");
					_invoiceReceiptBaseData.INVRECKEY = value;
				}
				if (notifyParent)
				{
			        NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("INVRECKEY", _invoiceReceiptBaseData.INVRECKEY);					
				}
			}
    }
#endregion

#region PackingSlipNumber (Property)        
    /// <summary>
    /// Gets or sets the Packing Slip Number.
    /// </summary>
    public virtual string PackingSlipNumber
    {
			get
			{
			    if (CanAutoLoad("PACKSLIPNO"))
				{
					LoadByKey();
				}
				return _invoiceReceiptBaseData.PACKSLIPNO;
			}
			set
			{
			    if (CanAutoLoad("PACKSLIPNO"))
				{
					LoadByKey();
				}
				bool changed = false;
			    if (_invoiceReceiptBaseData.PACKSLIPNO != value)
				{
					_invoiceReceiptBaseData.SetDirty("PACKSLIPNO");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_invoiceReceiptBaseData.SetNull("PACKSLIPNO");
					_invoiceReceiptBaseData.PACKSLIPNO = NullDefault.StringDefault;
				}
				else
				{
					_invoiceReceiptBaseData.SetNotNull("PACKSLIPNO");
					_invoiceReceiptBaseData.PACKSLIPNO = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("PACKSLIPNO", _invoiceReceiptBaseData.PACKSLIPNO);					
				}
			}
    }
#endregion

#region PartKey (ParentProperty)
    /// <summary>
    /// Gets or sets the Part.
    /// </summary>
    public virtual IPartCatalog Part
    {
			get
			{
			    if (CanAutoLoad("PRTKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent child = null;
			    if (_invoiceReceiptBaseData.PRTKEY == NullDefault.IntDefault)
				{
					_invoiceReceiptBaseData.PRTKEY = 1;
					_invoiceReceiptBaseData.SetNotNull("PRTKEY");
				}
				result = GetChild("Welririx.Inventory.PartCatalog", "Part", ref child, true);
			    if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IPartCatalogBase)child).PartKey = _invoiceReceiptBaseData.PRTKEY;
				}
				else if (child != null)
				{
					_invoiceReceiptBaseData.PRTKEY = ((IPartCatalogBase)child).PartKey;
					InternalOnPropertyChanged("PRTKEY", _invoiceReceiptBaseData.PRTKEY);
				}
				return (IPartCatalog)child;
			}
			set
			{
			    if (CanAutoLoad("PRTKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
			    if ((value == null && _invoiceReceiptBaseData.PRTKEY != NullDefault.IntDefault) ||
                    (value != null && _invoiceReceiptBaseData.PRTKEY != ((IPartCatalogBase)value).PartKey))
				{
					_invoiceReceiptBaseData.SetDirty("PRTKEY");
					changed = true;
				}
			    if (value == null || ((IPartCatalogBase)value).PartKey == 0)
				{
					RemoveChild("Welririx.Inventory.PartCatalog", "Part");
					_invoiceReceiptBaseData.PRTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.PartCatalog", "Part", value);
					_invoiceReceiptBaseData.PRTKEY = ((IPartCatalogBase)value).PartKey;
				}
				_invoiceReceiptBaseData.SetNotNull("PRTKEY");
				if (changed)
				{
					InternalOnPropertyChanged("PRTKEY", _invoiceReceiptBaseData.PRTKEY);					
				}
			}
    }
#endregion

#region Quantity (Property)        
    /// <summary>
    /// Gets or sets the Quantity.
    /// </summary>
    public virtual double Quantity
    {
			get
			{
			    if (CanAutoLoad("QUANT"))
				{
					LoadByKey();
				}
				return _invoiceReceiptBaseData.QUANT;
			}
			set
			{
			    if (CanAutoLoad("QUANT"))
				{
					LoadByKey();
				}
				bool changed = false;
			    if (_invoiceReceiptBaseData.QUANT != value)
				{
					_invoiceReceiptBaseData.SetDirty("QUANT");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_invoiceReceiptBaseData.SetNull("QUANT");
					_invoiceReceiptBaseData.QUANT = NullDefault.DoubleDefault;
				}
				else
				{
					_invoiceReceiptBaseData.SetNotNull("QUANT");
					_invoiceReceiptBaseData.QUANT = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("QUANT", _invoiceReceiptBaseData.QUANT);					
				}
			}
    }
#endregion

#region TransactionNumber (ParentProperty)
    /// <summary>
    /// Gets or sets the Receipt Transaction.
    /// </summary>
    public virtual IReceiptTransaction TransactionNumber
    {
			get
			{
			    if (CanAutoLoad("TRNNO"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent child = null;
			    if (_invoiceReceiptBaseData.TRNNO == NullDefault.IntDefault)
				{
					_invoiceReceiptBaseData.TRNNO = 1;
					_invoiceReceiptBaseData.SetNotNull("TRNNO");
				}
				result = GetChild("Welririx.Inventory.ReceiptTransaction", "TransactionNumber", ref child, true);
			    if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((IReceiptTransactionBase)child).TransactionNumber = _invoiceReceiptBaseData.TRNNO;
				}
				else if (child != null)
				{
					_invoiceReceiptBaseData.TRNNO = ((IReceiptTransactionBase)child).TransactionNumber;
					InternalOnPropertyChanged("TRNNO", _invoiceReceiptBaseData.TRNNO);
				}
				return (IReceiptTransaction)child;
			}
			set
			{
			    if (CanAutoLoad("TRNNO"))
				{
					LoadByKey();
				}
				bool changed = false;
			    if ((value == null && _invoiceReceiptBaseData.TRNNO != NullDefault.IntDefault) ||
                    (value != null && _invoiceReceiptBaseData.TRNNO != ((IReceiptTransactionBase)value).TransactionNumber))
				{
					_invoiceReceiptBaseData.SetDirty("TRNNO");
					changed = true;
				}
			    if (value == null || ((IReceiptTransactionBase)value).TransactionNumber == 0)
				{
					RemoveChild("Welririx.Inventory.ReceiptTransaction", "TransactionNumber");
					_invoiceReceiptBaseData.TRNNO = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.ReceiptTransaction", "TransactionNumber", value);
					_invoiceReceiptBaseData.TRNNO = ((IReceiptTransactionBase)value).TransactionNumber;
				}
				_invoiceReceiptBaseData.SetNotNull("TRNNO");
				if (changed)
				{
					InternalOnPropertyChanged("TRNNO", _invoiceReceiptBaseData.TRNNO);					
				}
			}
    }
#endregion

#region UnitCost (Property)        
    /// <summary>
    /// Gets or sets the Unit Cost.
    /// </summary>
    public virtual decimal UnitCost
    {
			get
			{
			    if (CanAutoLoad("UNITCST"))
				{
					LoadByKey();
				}
				return _invoiceReceiptBaseData.UNITCST;
			}
			set
			{
			    if (CanAutoLoad("UNITCST"))
				{
					LoadByKey();
				}
				bool changed = false;
			    if (_invoiceReceiptBaseData.UNITCST != value)
				{
					_invoiceReceiptBaseData.SetDirty("UNITCST");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_invoiceReceiptBaseData.SetNull("UNITCST");
					_invoiceReceiptBaseData.UNITCST = NullDefault.DecimalDefault;
				}
				else
				{
					_invoiceReceiptBaseData.SetNotNull("UNITCST");
					value = Math.Round(value, 4);
					_invoiceReceiptBaseData.UNITCST = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("UNITCST", _invoiceReceiptBaseData.UNITCST);					
				}
			}
    }
#endregion

        #endregion
     
        #region PROPERTIES

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _invoiceReceiptBaseData;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Inventory Control";
            }
        }
        #endregion

        #region OVERRIDE INTERFACE METHODS

        /// <summary> 
        /// Check if all the required data elements are set and the length of data elements are valid and construct the composite check result for empty required data and length of data 
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result trc = Result.Success;
            trc = base.CheckAllRequired();

            if (IsNull("INVRECKEY") && ComponentStatus != ComponentProcessStatus.InitializedForSearch)
            {
                trc = trc.Add(new Welririx.Core.Result(1497002L, ResultSeverity.UserReport, base.LoadLocalString("Component_ErrorRequired", new string[] { "InvoiceReceiptKey", "InvoiceReceipt" })));
            }

            return trc;
        }

        /// <summary>
        /// Checks all the data element columns FK's are set and valid in database
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result trc = Result.Success;
            Result cr = Result.Success;
            trc = base.CheckChildrenInDatabase();

            if (InvoiceKey != null)
            {                
                cr = InvoiceKey.CheckInDatabase();
                if (!cr.IsSuccess)
                {
                    trc = trc.Add(new Result(1497001L, ResultSeverity.UserReport, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InvoiceKey" })));
                    trc = trc.Add(cr);
                }
                else if (IsDirty("INVKEY") && !InvoiceKey.IsEffective && InvoiceKey.IsLoaded)
                {
                    trc = trc.Add(new Result(2029L, ResultSeverity.UserReport, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "InvoiceKey" })));
                }
                else 
                {
					InvoiceKey=InvoiceKey;
                }
            }
            if (Part != null)
            {                
                cr = Part.CheckInDatabase();
                if (!cr.IsSuccess)
                {
                    trc = trc.Add(new Result(1497003L, ResultSeverity.UserReport, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Part" })));
                    trc = trc.Add(cr);
                }
                else if (IsDirty("PRTKEY") && !Part.IsEffective && Part.IsLoaded)
                {
                    trc = trc.Add(new Result(2029L, ResultSeverity.UserReport, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "Part" })));
                }
                else 
                {
					Part=Part;
                }
            }
            if (TransactionNumber != null)
            {                
                cr = TransactionNumber.CheckInDatabase();
                if (!cr.IsSuccess)
                {
                    trc = trc.Add(new Result(1497004L, ResultSeverity.UserReport, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "TransactionNumber" })));
                    trc = trc.Add(cr);
                }
                else if (IsDirty("TRNNO") && !TransactionNumber.IsEffective && TransactionNumber.IsLoaded)
                {
                    trc = trc.Add(new Result(2029L, ResultSeverity.UserReport, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "TransactionNumber" })));
                }
                else 
                {
					TransactionNumber=TransactionNumber;
                }
            }

            return trc;
        }
       
        /// <summary>
        ///  Returns the value for the data element specified by the current column name code
        /// </summary>
        /// <param name="name"> Column name code of type string </param>
        /// <returns>An object that is the value of the column for this mapped name</returns>
		public override object GetDataValue(string name)
		{
			object obj = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.ADDDTTM;
					break;
				case "ADDTLCST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.ADDTLCST;
					break;
				case "INVKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.INVKEY;
					break;
				case "INVRECKEY":
					obj = _invoiceReceiptBaseData.INVRECKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.MODDTTM;
					break;
				case "PACKSLIPNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.PACKSLIPNO;
					break;
				case "PRTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.PRTKEY;
					break;
				case "QUANT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.QUANT;
					break;
				case "TRNNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.TRNNO;
					break;
				case "UNITCST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					obj =_invoiceReceiptBaseData.UNITCST;
					break;
				default: // this property belongs to a base class of this class
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}

        /// <summary>
        /// this method return the 1 to Many relations.The relations are obtained from schema data file
        /// </summary>
        /// <param name="oFKRelationships">An out parameter in which the resultant relations are set</param>
        /// <returns>A Result with sucess/failure code indicating success or failure of the operation.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result Result = Result.Success;


			if (!oFKRelationships.ContainsKey("FK_PRTINVR_INVKEY1"))
			{
				CRelation r = new CRelation();
				r.Name = "FK_PRTINVR_INVKEY";
				r.FromProdFamAndTable = "Inventory.PRTINVR";
				r.FromKey = "INVKEY";
				r.ToProdFamAndTable = "Inventory.PRTINV";
				r.ToKey = "INVKEY";
				r.CommonID = "InvoiceReceipt";

				oFKRelationships.Add("FK_PRTINVR_INVKEY1", r);
			}

			if (!oFKRelationships.ContainsKey("FK_PRTINVR_PRTKEY1"))
			{
				CRelation r = new CRelation();
				r.Name = "FK_PRTINVR_PRTKEY";
				r.FromProdFamAndTable = "Inventory.PRTINVR";
				r.FromKey = "PRTKEY";
				r.ToProdFamAndTable = "Inventory.PRTCAT";
				r.ToKey = "PRTKEY";
				r.CommonID = "InvoiceReceipt";

				oFKRelationships.Add("FK_PRTINVR_PRTKEY1", r);
			}

			if (!oFKRelationships.ContainsKey("FK_PRTINVR_TRNNO1"))
			{
				CRelation r = new CRelation();
				r.Name = "FK_PRTINVR_TRNNO";
				r.FromProdFamAndTable = "Inventory.PRTINVR";
				r.FromKey = "TRNNO";
				r.ToProdFamAndTable = "Inventory.PRTTRNR";
				r.ToKey = "TRNNO";
				r.CommonID = "InvoiceReceipt";

				oFKRelationships.Add("FK_PRTINVR_TRNNO1", r);
			}

            return Result;
        }

        /// <summary>
        /// get and return the system table for current object from the Schema file
        /// </summary>
        /// <param name="oTable"> Out parameter in which the resultant table instance will be returned</param>
        /// <returns>A Result with sucess/failure code indicating success or failure of the operation.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result Result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PRTINVR";
						oTable.Owner = "Inventory";
                        oTable.CommonID = "InvoiceReceipt";
                        oTable.ProductFamily = "Inventory";
                        oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.InvoiceReceipt";
						oTable.TableType = TableType.SystemAssetReference;
						SchemaColumn sColumn = null;
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "ADDBY";
						sColumn.CommonID = "AddedBy";
						sColumn.DataType = "V";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)30;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"";
						sColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "ADDDTTM";
						sColumn.CommonID = "AddedDateTime";
						sColumn.DataType = "T";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)0;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"GETDATE()";
						sColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "ADDTLCST";
						sColumn.CommonID = "AdjustedAdditionalCost";
						sColumn.DataType = "C";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)0;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"";
						sColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDTLCST",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "INVKEY";
						sColumn.CommonID = "InvoiceKey";
						sColumn.DataType = "I";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)0;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"1";
						sColumn.HasCheckConstraint = false;
						sColumn.FKey = "Inventory.PRTINV";
						sColumn.FKeyAsCommonID = "Inventory.InvoiceCost";
						sColumn.FKeyColName = "INVKEY";
						oTable.Columns.Add("INVKEY",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "INVRECKEY";
						sColumn.CommonID = "InvoiceReceiptKey";
						sColumn.DataType = "I";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)0;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"";
						sColumn.HasCheckConstraint = false;
						sColumn.Key = "PRIMARY";
						sColumn.RefTable = "ZEQ_PRTINVR";
						oTable.PrimaryKeyColl.Add("INVRECKEY");
						oTable.Columns.Add("INVRECKEY",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "MODBY";
						sColumn.CommonID = "LastModifiedBy";
						sColumn.DataType = "V";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)30;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"";
						sColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "MODDTTM";
						sColumn.CommonID = "LastModifiedDateTime";
						sColumn.DataType = "T";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)0;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"";
						sColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "PACKSLIPNO";
						sColumn.CommonID = "PackingSlipNumber";
						sColumn.DataType = "V";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)20;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"";
						sColumn.HasCheckConstraint = false;
						oTable.Columns.Add("PACKSLIPNO",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "PRTKEY";
						sColumn.CommonID = "Part";
						sColumn.DataType = "I";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)0;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"1";
						sColumn.HasCheckConstraint = false;
						sColumn.FKey = "Inventory.PRTCAT";
						sColumn.FKeyAsCommonID = "Inventory.PartCatalog";
						sColumn.FKeyColName = "PRTKEY";
						oTable.Columns.Add("PRTKEY",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "QUANT";
						sColumn.CommonID = "Quantity";
						sColumn.DataType = "F";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)0;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"";
						sColumn.HasCheckConstraint = false;
						oTable.Columns.Add("QUANT",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "TRNNO";
						sColumn.CommonID = "TransactionNumber";
						sColumn.DataType = "I";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)0;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"1";
						sColumn.HasCheckConstraint = false;
						sColumn.FKey = "Inventory.PRTTRNR";
						sColumn.FKeyAsCommonID = "Inventory.ReceiptTransaction";
						sColumn.FKeyColName = "TRNNO";
						oTable.Columns.Add("TRNNO",sColumn);
			            
						sColumn = new SchemaColumn();
						sColumn.Name = "UNITCST";
						sColumn.CommonID = "UnitCost";
						sColumn.DataType = "C";
						sColumn.ParentObject = oTable;
						sColumn.Length = (short)0;
						sColumn.UseSearchOrder = (short)0;
						sColumn.ShowSearchOrder = (short)0;
						sColumn.DefaultValue = @"";
						sColumn.HasCheckConstraint = false;
						oTable.Columns.Add("UNITCST",sColumn);
			            
                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            return Result;
        }

		private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Gets and Loads this classes schema data file
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) result = AppendParentClassColumnsToSchema(ref oTable);
            return result;
        }

        /// <summary>
        /// Sets the value for the data element specified by the current column name code
        /// </summary>
        /// <param name="name"> Column name code of type string </param>
        /// <param name="value"> value for the column of type object </param>
        /// <returns>A Result with sucess/failure code indicating success or failure of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
            
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string) value != _invoiceReceiptBaseData.ADDBY)
						{
							_invoiceReceiptBaseData.SetDirty("ADDBY");
							_invoiceReceiptBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _invoiceReceiptBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("ADDBY");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _invoiceReceiptBaseData.ADDDTTM)
						{
							_invoiceReceiptBaseData.SetDirty("ADDDTTM");
							_invoiceReceiptBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _invoiceReceiptBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ADDTLCST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is decimal)
					{
						if ((decimal) value != _invoiceReceiptBaseData.ADDTLCST)
						{
							_invoiceReceiptBaseData.SetDirty("ADDTLCST");
							_invoiceReceiptBaseData.ADDTLCST = Math.Round((decimal) value, 4);
							InternalOnPropertyChanged("ADDTLCST", _invoiceReceiptBaseData.ADDTLCST);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("ADDTLCST");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("ADDTLCST");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case "INVKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _invoiceReceiptBaseData.INVKEY)
						{
							_invoiceReceiptBaseData.SetDirty("INVKEY");
							_invoiceReceiptBaseData.INVKEY = (int) value;
							InternalOnPropertyChanged("INVKEY", _invoiceReceiptBaseData.INVKEY);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("INVKEY");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("INVKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "INVRECKEY":
					if (value is int)
					{
						if ((int) value != _invoiceReceiptBaseData.INVRECKEY)
						{
							_invoiceReceiptBaseData.SetDirty("INVRECKEY");
							IsValid = false;
							IsLoaded = false;
							_invoiceReceiptBaseData.INVRECKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("INVRECKEY", _invoiceReceiptBaseData.INVRECKEY);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("INVRECKEY");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("INVRECKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string) value != _invoiceReceiptBaseData.MODBY)
						{
							_invoiceReceiptBaseData.SetDirty("MODBY");
							_invoiceReceiptBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _invoiceReceiptBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("MODBY");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime) value != _invoiceReceiptBaseData.MODDTTM)
						{
							_invoiceReceiptBaseData.SetDirty("MODDTTM");
							_invoiceReceiptBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _invoiceReceiptBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("MODDTTM");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PACKSLIPNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is String)
					{
						if ((string) value != _invoiceReceiptBaseData.PACKSLIPNO)
						{
							_invoiceReceiptBaseData.SetDirty("PACKSLIPNO");
							_invoiceReceiptBaseData.PACKSLIPNO = (string) value;
							InternalOnPropertyChanged("PACKSLIPNO", _invoiceReceiptBaseData.PACKSLIPNO);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("PACKSLIPNO");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("PACKSLIPNO");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "PRTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _invoiceReceiptBaseData.PRTKEY)
						{
							_invoiceReceiptBaseData.SetDirty("PRTKEY");
							_invoiceReceiptBaseData.PRTKEY = (int) value;
							InternalOnPropertyChanged("PRTKEY", _invoiceReceiptBaseData.PRTKEY);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("PRTKEY");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("PRTKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "QUANT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is double)
					{
						if ((double) value != _invoiceReceiptBaseData.QUANT)
						{
							_invoiceReceiptBaseData.SetDirty("QUANT");
							_invoiceReceiptBaseData.QUANT = (double) value;
							InternalOnPropertyChanged("QUANT", _invoiceReceiptBaseData.QUANT);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("QUANT");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("QUANT");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "TRNNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _invoiceReceiptBaseData.TRNNO)
						{
							_invoiceReceiptBaseData.SetDirty("TRNNO");
							_invoiceReceiptBaseData.TRNNO = (int) value;
							InternalOnPropertyChanged("TRNNO", _invoiceReceiptBaseData.TRNNO);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("TRNNO");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("TRNNO");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "UNITCST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is decimal)
					{
						if ((decimal) value != _invoiceReceiptBaseData.UNITCST)
						{
							_invoiceReceiptBaseData.SetDirty("UNITCST");
							_invoiceReceiptBaseData.UNITCST = Math.Round((decimal) value, 4);
							InternalOnPropertyChanged("UNITCST", _invoiceReceiptBaseData.UNITCST);
						}
						if (IsEmptyValue(value))
						{
							_invoiceReceiptBaseData.SetNull("UNITCST");
						}
						else
						{
							_invoiceReceiptBaseData.SetNotNull("UNITCST");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				default: // this property belongs to a parent of this class
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion
		#region Get/Set methods

		/// <param name="sFKCommonID"> common id of the foreign key </param>
		/// <returns>null, as this class has no child collections</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}

		#endregion
		#region INIT

		/// <summary>
		/// Sets the data element values to the default defined by schema or default defined by the user
		/// </summary>
		public override void SetDefaultValues()
		{
			_invoiceReceiptBaseData.ADDBY=NullDefault.StringDefault;
			_invoiceReceiptBaseData.ADDDTTM=NullDefault.DateTimeDefault;
			_invoiceReceiptBaseData.ADDTLCST=NullDefault.DecimalDefault;
			_invoiceReceiptBaseData.INVKEY=NullDefault.IntDefault;
			_invoiceReceiptBaseData.INVRECKEY=NullDefault.IntDefault;
			_invoiceReceiptBaseData.MODBY=NullDefault.StringDefault;
			_invoiceReceiptBaseData.MODDTTM=NullDefault.DateTimeDefault;
			_invoiceReceiptBaseData.PACKSLIPNO=NullDefault.StringDefault;
			_invoiceReceiptBaseData.PRTKEY=NullDefault.IntDefault;
			_invoiceReceiptBaseData.QUANT=NullDefault.DoubleDefault;
			_invoiceReceiptBaseData.TRNNO=NullDefault.IntDefault;
			_invoiceReceiptBaseData.UNITCST=NullDefault.DecimalDefault;
			base.SetDefaultValues();
		}
		#endregion

        #region CLASSDATA
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InvoiceReceiptBaseData : ComponentData<InvoiceReceiptBaseData>
        {
			public string ADDBY;
			public DateTime ADDDTTM;
			public decimal ADDTLCST;
			public int INVKEY;
			public int INVRECKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string PACKSLIPNO;
			public int PRTKEY;
			public double QUANT;
			public int TRNNO;
			public decimal UNITCST;

			public InvoiceReceiptBaseData() : base(12)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "ADDTLCST":
						index = 2;
						break;
					case "INVKEY":
						index = 3;
						break;
					case "INVRECKEY":
						index = 4;
						break;
					case "MODBY":
						index = 5;
						break;
					case "MODDTTM":
						index = 6;
						break;
					case "PACKSLIPNO":
						index = 7;
						break;
					case "PRTKEY":
						index = 8;
						break;
					case "QUANT":
						index = 9;
						break;
					case "TRNNO":
						index = 10;
						break;
					case "UNITCST":
						index = 11;
						break;
				}
				return index;
			}
            
			protected override void Copy(InvoiceReceiptBaseData from, InvoiceReceiptBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDTLCST = from.ADDTLCST;
				to.INVKEY = from.INVKEY;
				to.INVRECKEY = from.INVRECKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PACKSLIPNO = from.PACKSLIPNO;
				to.PRTKEY = from.PRTKEY;
				to.QUANT = from.QUANT;
				to.TRNNO = from.TRNNO;
				to.UNITCST = from.UNITCST;
			}
        }


        #endregion
    }
}
