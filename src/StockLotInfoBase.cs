using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IStockLotInfoBase : Welririx.Core.Business.ILinkComponent {
        double Quantity { get; set; }
        IStockInformation StockInformation { get; set; }
        IPartLotInfo StockLot { get; set; }
    }

    #region StockLotInfoBase Class

    /// <summary>
    /// This is an abstract class, which provides basic functionality (such as properties, constructors, and core methods) 
    /// for the style specific sibling class StockLotInfo.
    /// This class represents each tuple in 'PRTLTSK' table.
    /// Define a new class that inherits from this class (StockLotInfo) and add class specific business logic there.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0","8.4.0.0")]
	public abstract class StockLotInfoBase: Welririx.Core.Business.LinkComponent,
        Welririx.Inventory.IStockLotInfoBase
	{
		#region Constructors

		public StockLotInfoBase()
		{
      			m_sTableName = "PRTLTSK";
      			KeyColumns.Add(new DBRef(m_sTableName, "STKKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "STKLOTKEY"));
      			ParentLinkages.Add(new DBParentLinkage("STKKEY", "STKKEY", "PRTSTK"));
			ParentLinkages.Add(new DBParentLinkage("STKLOTKEY", "STKLOTKEY", "PRTLOT"));
      			SetDefaultValues();
		}

        public StockLotInfoBase(System.Runtime.Serialization.SerializationInfo info , StreamingContext context) : base(info, context)
        {
      			m_sTableName = "PRTLTSK";
            KeyColumns.Add(new DBRef(m_sTableName, "STKKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "STKLOTKEY"));
            ParentLinkages.Add(new DBParentLinkage("STKKEY", "STKKEY", "PRTSTK"));
			ParentLinkages.Add(new DBParentLinkage("STKLOTKEY", "STKLOTKEY", "PRTLOT"));
      			SetDefaultValues();
        }

		#endregion // End of Constructors

		#region Public Properties

        /// <summary>
        /// Expire Date. Maps to database column PRTLTSK.EXPDATE. Nullable
        /// </summary>
        public virtual System.DateTime ExpireDate
        {
            get 
            {
                if(CanAutoLoad("EXPDATE")) LoadByKey();
                return _stockLotInfoBaseData.EXPDATE;
            }
            set
            {
                if(CanAutoLoad("EXPDATE")) LoadByKey();
                bool bValueHasChanged = false;
                if (_stockLotInfoBaseData.EXPDATE != value)
                {
                    _stockLotInfoBaseData.SetDirty("EXPDATE");
                    bValueHasChanged = true;
                }
                if(Component.IsEmptyValue(value))
                {
                    _stockLotInfoBaseData.SetNull("EXPDATE");
                    _stockLotInfoBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _stockLotInfoBaseData.SetNotNull("EXPDATE");
                    _stockLotInfoBaseData.EXPDATE = value;
                }
                if (bValueHasChanged) InternalOnPropertyChanged("EXPDATE", _stockLotInfoBaseData.EXPDATE);
            }
        }
        /// <summary>
        /// Quantity. Maps to database column PRTLTSK.QTY. Nullable
        /// </summary>
        public virtual double Quantity
        {
            get 
            {
                if(CanAutoLoad("QTY")) LoadByKey();
                return _stockLotInfoBaseData.QTY;
            }
            set
            {
                if(CanAutoLoad("QTY")) LoadByKey();
                bool bValueHasChanged = false;
                if (_stockLotInfoBaseData.QTY != value)
                {
                    _stockLotInfoBaseData.SetDirty("QTY");
                    bValueHasChanged = true;
                }
                if(Component.IsEmptyValue(value))
                {
                    _stockLotInfoBaseData.SetNull("QTY");
                    _stockLotInfoBaseData.QTY = NullDefault.DoubleDefault;
                }
                else
                {
                    _stockLotInfoBaseData.SetNotNull("QTY");
                    _stockLotInfoBaseData.QTY = value;
                }
                if (bValueHasChanged) InternalOnPropertyChanged("QTY", _stockLotInfoBaseData.QTY);
            }
        }
        /// <summary>
        /// StockInformation. Maps to database column PRTLTSK.STKKEY. Not Nullable
        /// </summary>
        public virtual IStockInformation StockInformation
        {
            get 
            {
                Result oResult = null;
                IComponent oReferencedobj = null;
	if(_stockLotInfoBaseData.STKKEY == NullDefault.IntDefault) {_stockLotInfoBaseData.STKKEY = 1; _stockLotInfoBaseData.SetNotNull("STKKEY");}
                oResult = GetChild("Welririx.Inventory.StockInformation", "StockInformation", ref oReferencedobj, true);

			if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                ((IStockInformation)oReferencedobj).StockInformationKey = _stockLotInfoBaseData.STKKEY;
			else
                if (oReferencedobj != null)
                {
               		_stockLotInfoBaseData.STKKEY = ((IStockInformation)oReferencedobj).StockInformationKey;
        	    	this.InternalOnPropertyChanged("STKKEY", _stockLotInfoBaseData.STKKEY);
                }
                return (IStockInformation) oReferencedobj;
            }
            set
            {
                bool bChangeData = false;
                bool bChangeState = false;
	if ((value == null && _stockLotInfoBaseData.STKKEY != NullDefault.IntDefault)  ||	(value != null && _stockLotInfoBaseData.STKKEY != ((IStockInformation)value).StockInformationKey))
                {
                    _stockLotInfoBaseData.SetDirty("STKKEY");
                    bChangeState = true;
                    IsValid = false;
                    IsLoaded = false; 
                    bChangeData = true;
                }
                if (value == null || ((Welririx.Inventory.IStockInformation)value).StockInformationKey == 0)
                {
		    RemoveChild("Welririx.Inventory.StockInformation", "StockInformation");
		    _stockLotInfoBaseData.STKKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.StockInformation", "StockInformation", (IComponent) value);
                    _stockLotInfoBaseData.STKKEY = ((Welririx.Inventory.IStockInformation)value).StockInformationKey;
                }
		_stockLotInfoBaseData.SetNotNull("STKKEY");
                if (bChangeData) NotifyParent();
                if (bChangeState)
                    this.InternalOnPropertyChanged("STKKEY", _stockLotInfoBaseData.STKKEY);
            }
        }
        /// <summary>
        /// StockLot. Maps to database column PRTLTSK.STKLOTKEY. Not Nullable
        /// </summary>
        public virtual IPartLotInfo StockLot
        {
            get 
            {
                Result oResult = null;
                IComponent oReferencedobj = null;
	if(_stockLotInfoBaseData.STKLOTKEY == NullDefault.IntDefault) {_stockLotInfoBaseData.STKLOTKEY = 1; _stockLotInfoBaseData.SetNotNull("STKLOTKEY");}
                oResult = GetChild("Welririx.Inventory.PartLotInfo", "StockLot", ref oReferencedobj, true);

			if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                ((IPartLotInfo)oReferencedobj).StockLotKey = _stockLotInfoBaseData.STKLOTKEY;
			else
                if (oReferencedobj != null)
                {
               		_stockLotInfoBaseData.STKLOTKEY = ((IPartLotInfo)oReferencedobj).StockLotKey;
        	    	this.InternalOnPropertyChanged("STKLOTKEY", _stockLotInfoBaseData.STKLOTKEY);
                }
                return (IPartLotInfo) oReferencedobj;
            }
            set
            {
                bool bChangeData = false;
                bool bChangeState = false;
	if ((value == null && _stockLotInfoBaseData.STKLOTKEY != NullDefault.IntDefault)  ||	(value != null && _stockLotInfoBaseData.STKLOTKEY != ((IPartLotInfo)value).StockLotKey))
                {
                    _stockLotInfoBaseData.SetDirty("STKLOTKEY");
                    bChangeState = true;
                    IsValid = false;
                    IsLoaded = false; 
                    bChangeData = true;
                }
                if (value == null || ((Welririx.Inventory.IPartLotInfo)value).StockLotKey == 0)
                {
		    RemoveChild("Welririx.Inventory.PartLotInfo", "StockLot");
		    _stockLotInfoBaseData.STKLOTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.PartLotInfo", "StockLot", (IComponent) value);
                    _stockLotInfoBaseData.STKLOTKEY = ((Welririx.Inventory.IPartLotInfo)value).StockLotKey;
                }
		_stockLotInfoBaseData.SetNotNull("STKLOTKEY");
                if (bChangeData) NotifyParent();
                if (bChangeState)
                    this.InternalOnPropertyChanged("STKLOTKEY", _stockLotInfoBaseData.STKLOTKEY);
            }
        }

		#endregion // End of Public Properties

		#region Others Properties

        public override bool IsEffective
        {
            get
            {
                return ((this.ExpireDate == NullDefault.DateTimeDefault) || (((System.DateTime)ExpireDate).Date >= System.DateTime.Now.Date));
            }
        }

        public override string SystemLicense
        {
            get { return "Inventory Control";}
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Privileged)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return (Welririx.Core.Business.IComponentData) _stockLotInfoBaseData;
            }
        }

		#endregion // End of Others Properties

        #region Required Fields Checking

		/// <summary>
		/// Check that the session has enough information to allow the child to be saved.
		/// </summary>
        /// <returns></returns>
        protected override Result CheckAllRequired()
        {
        	Result oRes = Result.Success;
            
	        oRes = base.CheckAllRequired();

        	return oRes;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oRes = Result.Success;
	        Result oResChild = Result.Success;
	        oRes = base.CheckChildrenInDatabase();
  	if (this.StockInformation != null)
            
	    {
      		oResChild = this.StockInformation.CheckInDatabase();
	        if (! oResChild.IsSuccess)
        	{
                    oRes = oRes.Add(new Result(1078001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "StockInformation" })));
	        	oRes = oRes.Add(oResChild);
        	}
                else if (IsDirty("STKKEY") && !this.StockInformation.IsEffective && this.StockInformation.IsLoaded)
                {
                    oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "StockInformation" })));
                }
                else
                {
		    this.StockInformation = this.StockInformation;
                }
            }

  	if (this.StockLot != null)
            
	    {
      		oResChild = this.StockLot.CheckInDatabase();
	        if (! oResChild.IsSuccess)
        	{
                    oRes = oRes.Add(new Result(1078003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "StockLot" })));
	        	oRes = oRes.Add(oResChild);
        	}
                else if (IsDirty("STKLOTKEY") && !this.StockLot.IsEffective && this.StockLot.IsLoaded)
                {
                    oRes = oRes.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "StockLot" })));
                }
                else
                {
		    this.StockLot = this.StockLot;
                }
            }
            return oRes;
        }

        #endregion // End of Required Fields Checking

	#region IComponent and non-Generated Methods

        public override object GetDataValue(string name)
        {
            object value = null;

            switch(name.ToUpper())
            {
                case "ADDBY":   if(CanAutoLoad(name)) LoadByKey();
                                value = _stockLotInfoBaseData.ADDBY;
                                break;
                case "ADDDTTM":   if(CanAutoLoad(name)) LoadByKey();
                                value = _stockLotInfoBaseData.ADDDTTM;
                                break;
                case "EXPDATE":   if(CanAutoLoad(name)) LoadByKey();
                                value = _stockLotInfoBaseData.EXPDATE;
                                break;
                case "MODBY":   if(CanAutoLoad(name)) LoadByKey();
                                value = _stockLotInfoBaseData.MODBY;
                                break;
                case "MODDTTM":   if(CanAutoLoad(name)) LoadByKey();
                                value = _stockLotInfoBaseData.MODDTTM;
                                break;
                case "QTY":   if(CanAutoLoad(name)) LoadByKey();
                                value = _stockLotInfoBaseData.QTY;
                                break;
                case "STKKEY":
                                value = _stockLotInfoBaseData.STKKEY;
                                break;
                case "STKLOTKEY":
                                value = _stockLotInfoBaseData.STKLOTKEY;
                                break;
                default:
                                value = base.GetDataValue(name);
                                break;
            }

            return value;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oRes = Result.Success;
                if(!oFKRelationships.ContainsKey("FK_PRTLTSK_STKKEY1"))
                {
                    CRelation oStockRelation = new CRelation();
                    oStockRelation.Name = "FK_PRTLTSK_STKKEY";
                    oStockRelation.FromProdFamAndTable = "Inventory.PRTLTSK";
                    oStockRelation.FromKey = "STKKEY";
                    oStockRelation.ToProdFamAndTable = "Inventory.PRTSTK";
                    oStockRelation.ToKey = "STKKEY";
                    oStockRelation.CommonID = "LocationLotStockInformation";
                    oFKRelationships.Add("FK_PRTLTSK_STKKEY1", oStockRelation);
                }
                if(!oFKRelationships.ContainsKey("FK_PRTLTSK_STKLOTKEY1"))
                {
                    CRelation oLotRelation = new CRelation();
                    oLotRelation.Name = "FK_PRTLTSK_STKLOTKEY";
                    oLotRelation.FromProdFamAndTable = "Inventory.PRTLTSK";
                    oLotRelation.FromKey = "STKLOTKEY";
                    oLotRelation.ToProdFamAndTable = "Inventory.PRTLOT";
                    oLotRelation.ToKey = "STKLOTKEY";
                    oLotRelation.CommonID = "LocationPartLots";
                    oFKRelationships.Add("FK_PRTLTSK_STKLOTKEY1", oLotRelation);
                }
            return oRes;
        }
        
        /// <summary>
	/// Provides access to the schema definition for this table/component.
	/// </summary>
	/// <param name="oTable">The schema table containing all the metadata about the table and columns that this component is designed to access.</param>
	/// <returns>A result object indicating success or failure.</returns>
	public static Result GetSchemaTable(out SchemaTable oTable)
	{
  		Result oResult = Result.Success;
		if (m_SchemaTable == null) 
    			lock(m_SchemaTableSync)
        		if (m_SchemaTable == null) 
			{ 
				oTable = new SchemaTable();
				oTable.Name = "PRTLTSK";
				oTable.Owner = "Inventory";
				oTable.CommonID = "StockLotInfo";
				oTable.ProductFamily = "Inventory";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.Inventory.StockLotInfo";
				oTable.TableType = TableType.LinkTable;

    			SchemaColumn sc_ADDBY = new SchemaColumn();
    			sc_ADDBY.Name = "ADDBY";
    			sc_ADDBY.CommonID = "AddedBy";
    			sc_ADDBY.DataType = "V";
    			sc_ADDBY.ParentObject = oTable;
    			sc_ADDBY.Length = 30;
    			sc_ADDBY.UseSearchOrder = 0;
    			sc_ADDBY.ShowSearchOrder = 0;
    			sc_ADDBY.DefaultValue = "";
    			sc_ADDBY.HasCheckConstraint = false;
    			oTable.Columns.Add("ADDBY", sc_ADDBY);

    			SchemaColumn sc_ADDDTTM = new SchemaColumn();
    			sc_ADDDTTM.Name = "ADDDTTM";
    			sc_ADDDTTM.CommonID = "AddedDateTime";
    			sc_ADDDTTM.DataType = "T";
    			sc_ADDDTTM.ParentObject = oTable;
    			sc_ADDDTTM.Length = 0;
    			sc_ADDDTTM.UseSearchOrder = 0;
    			sc_ADDDTTM.ShowSearchOrder = 0;
    			sc_ADDDTTM.DefaultValue = "GETDATE()";
    			sc_ADDDTTM.HasCheckConstraint = false;
    			oTable.Columns.Add("ADDDTTM", sc_ADDDTTM);

    			SchemaColumn sc_EXPDATE = new SchemaColumn();
    			sc_EXPDATE.Name = "EXPDATE";
    			sc_EXPDATE.CommonID = "ExpireDate";
    			sc_EXPDATE.DataType = "T";
    			sc_EXPDATE.ParentObject = oTable;
    			sc_EXPDATE.Length = 0;
    			sc_EXPDATE.UseSearchOrder = 0;
    			sc_EXPDATE.ShowSearchOrder = 0;
    			sc_EXPDATE.DefaultValue = "";
    			sc_EXPDATE.HasCheckConstraint = false;
    			oTable.Columns.Add("EXPDATE", sc_EXPDATE);

    			SchemaColumn sc_MODBY = new SchemaColumn();
    			sc_MODBY.Name = "MODBY";
    			sc_MODBY.CommonID = "LastModifiedBy";
    			sc_MODBY.DataType = "V";
    			sc_MODBY.ParentObject = oTable;
    			sc_MODBY.Length = 30;
    			sc_MODBY.UseSearchOrder = 0;
    			sc_MODBY.ShowSearchOrder = 0;
    			sc_MODBY.DefaultValue = "";
    			sc_MODBY.HasCheckConstraint = false;
    			oTable.Columns.Add("MODBY", sc_MODBY);

    			SchemaColumn sc_MODDTTM = new SchemaColumn();
    			sc_MODDTTM.Name = "MODDTTM";
    			sc_MODDTTM.CommonID = "LastModifiedDateTime";
    			sc_MODDTTM.DataType = "T";
    			sc_MODDTTM.ParentObject = oTable;
    			sc_MODDTTM.Length = 0;
    			sc_MODDTTM.UseSearchOrder = 0;
    			sc_MODDTTM.ShowSearchOrder = 0;
    			sc_MODDTTM.DefaultValue = "";
    			sc_MODDTTM.HasCheckConstraint = false;
    			oTable.Columns.Add("MODDTTM", sc_MODDTTM);

    			SchemaColumn sc_QTY = new SchemaColumn();
    			sc_QTY.Name = "QTY";
    			sc_QTY.CommonID = "Quantity";
    			sc_QTY.DataType = "F";
    			sc_QTY.ParentObject = oTable;
    			sc_QTY.Length = 0;
    			sc_QTY.UseSearchOrder = 0;
    			sc_QTY.ShowSearchOrder = 0;
    			sc_QTY.DefaultValue = "";
    			sc_QTY.HasCheckConstraint = false;
    			oTable.Columns.Add("QTY", sc_QTY);

    			SchemaColumn sc_STKKEY = new SchemaColumn();
    			sc_STKKEY.Name = "STKKEY";
    			sc_STKKEY.CommonID = "StockInformation";
    			sc_STKKEY.DataType = "I";
    			sc_STKKEY.ParentObject = oTable;
    			sc_STKKEY.Length = 0;
    			sc_STKKEY.UseSearchOrder = 0;
    			sc_STKKEY.ShowSearchOrder = 0;
    			sc_STKKEY.DefaultValue = "";
    			sc_STKKEY.HasCheckConstraint = false;
                                	sc_STKKEY.FKey = "Inventory.PRTSTK";
    			sc_STKKEY.FKeyAsCommonID = "Inventory.StockInformation";
    			sc_STKKEY.FKeyColName = "STKKEY";
    			sc_STKKEY.Key = "PRIMARY";
	oTable.PrimaryKeyColl.Add("STKKEY");
    			oTable.Columns.Add("STKKEY", sc_STKKEY);

    			SchemaColumn sc_STKLOTKEY = new SchemaColumn();
    			sc_STKLOTKEY.Name = "STKLOTKEY";
    			sc_STKLOTKEY.CommonID = "StockLot";
    			sc_STKLOTKEY.DataType = "I";
    			sc_STKLOTKEY.ParentObject = oTable;
    			sc_STKLOTKEY.Length = 0;
    			sc_STKLOTKEY.UseSearchOrder = 0;
    			sc_STKLOTKEY.ShowSearchOrder = 0;
    			sc_STKLOTKEY.DefaultValue = "";
    			sc_STKLOTKEY.HasCheckConstraint = false;
                                	sc_STKLOTKEY.FKey = "Inventory.PRTLOT";
    			sc_STKLOTKEY.FKeyAsCommonID = "Inventory.PartLotInfo";
    			sc_STKLOTKEY.FKeyColName = "STKLOTKEY";
    			sc_STKLOTKEY.Key = "PRIMARY";
	oTable.PrimaryKeyColl.Add("STKLOTKEY");
    			oTable.Columns.Add("STKLOTKEY", sc_STKLOTKEY);
			
				m_SchemaTable = oTable;
		}
		oTable = m_SchemaTable; 
  		return oResult;
	}

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
	        return null;
        }

        /// <summary>
        /// Provides access to the schema definition for this table/component.
        /// </summary>
        /// <param name="oTable">The schema table containing all the metadata about the table and columns that this component is designed to access.</param>
        /// <returns>A result object indicating success or failure.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)  oResult = AppendParentClassColumnsToSchema(ref oTable);
            return oResult;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":   if(CanAutoLoad(name)) LoadByKey();
                                if (value is System.String)
                                {
                                    if((string)value != _stockLotInfoBaseData.ADDBY)
									{
										_stockLotInfoBaseData.SetDirty("ADDBY");
                                    	_stockLotInfoBaseData.ADDBY = (string)value;
                                    	InternalOnPropertyChanged("ADDBY", _stockLotInfoBaseData.ADDBY);
									}
                            		if(Component.IsEmptyValue(value))
                                        _stockLotInfoBaseData.SetNull("ADDBY");
                                    else
                                        _stockLotInfoBaseData.SetNotNull("ADDBY");
                        		}
                        		else
                            	oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                                break;
                case "ADDDTTM":   if(CanAutoLoad(name)) LoadByKey();
                                if (value is DateTime)
                                {
                                    if((DateTime)value != _stockLotInfoBaseData.ADDDTTM)
									{
										_stockLotInfoBaseData.SetDirty("ADDDTTM");
                                    	_stockLotInfoBaseData.ADDDTTM = (DateTime)value;
                                    	InternalOnPropertyChanged("ADDDTTM", _stockLotInfoBaseData.ADDDTTM);
									}
                            		if(Component.IsEmptyValue(value))
                                        _stockLotInfoBaseData.SetNull("ADDDTTM");
                                    else
                                        _stockLotInfoBaseData.SetNotNull("ADDDTTM");
                        		}
                        		else
                            	oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                                break;
                case "EXPDATE":   if(CanAutoLoad(name)) LoadByKey();
                                if (value is DateTime)
                                {
                                    if((DateTime)value != _stockLotInfoBaseData.EXPDATE)
									{
										_stockLotInfoBaseData.SetDirty("EXPDATE");
                                    	_stockLotInfoBaseData.EXPDATE = (DateTime)value;
                                    	InternalOnPropertyChanged("EXPDATE", _stockLotInfoBaseData.EXPDATE);
									}
                            		if(Component.IsEmptyValue(value))
                                        _stockLotInfoBaseData.SetNull("EXPDATE");
                                    else
                                        _stockLotInfoBaseData.SetNotNull("EXPDATE");
                        		}
                        		else
                            	oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                                break;
                case "MODBY":   if(CanAutoLoad(name)) LoadByKey();
                                if (value is System.String)
                                {
                                    if((string)value != _stockLotInfoBaseData.MODBY)
									{
										_stockLotInfoBaseData.SetDirty("MODBY");
                                    	_stockLotInfoBaseData.MODBY = (string)value;
                                    	InternalOnPropertyChanged("MODBY", _stockLotInfoBaseData.MODBY);
									}
                            		if(Component.IsEmptyValue(value))
                                        _stockLotInfoBaseData.SetNull("MODBY");
                                    else
                                        _stockLotInfoBaseData.SetNotNull("MODBY");
                        		}
                        		else
                            	oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                                break;
                case "MODDTTM":   if(CanAutoLoad(name)) LoadByKey();
                                if (value is DateTime)
                                {
                                    if((DateTime)value != _stockLotInfoBaseData.MODDTTM)
									{
										_stockLotInfoBaseData.SetDirty("MODDTTM");
                                    	_stockLotInfoBaseData.MODDTTM = (DateTime)value;
                                    	InternalOnPropertyChanged("MODDTTM", _stockLotInfoBaseData.MODDTTM);
									}
                            		if(Component.IsEmptyValue(value))
                                        _stockLotInfoBaseData.SetNull("MODDTTM");
                                    else
                                        _stockLotInfoBaseData.SetNotNull("MODDTTM");
                        		}
                        		else
                            	oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                                break;
                case "QTY":   if(CanAutoLoad(name)) LoadByKey();
                                if (value is double)
                                {
                                    if((double)value != _stockLotInfoBaseData.QTY)
									{
										_stockLotInfoBaseData.SetDirty("QTY");
                                    	_stockLotInfoBaseData.QTY = (double)value;
                                    	InternalOnPropertyChanged("QTY", _stockLotInfoBaseData.QTY);
									}
                            		if(Component.IsEmptyValue(value))
                                        _stockLotInfoBaseData.SetNull("QTY");
                                    else
                                        _stockLotInfoBaseData.SetNotNull("QTY");
                        		}
                        		else
                            	oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
                                break;
                case "STKKEY":
                                if (value is System.Int32)
                                {
                                    if((System.Int32)value != _stockLotInfoBaseData.STKKEY)
									{
									_stockLotInfoBaseData.SetDirty("STKKEY");
									IsValid = false; // Can only categorize this component if valid -> forcing re-validation
                                    IsLoaded = false; // Using the underlying database data can only categorize this component if loaded -> forcing re-load from database
                                    _stockLotInfoBaseData.STKKEY = (System.Int32) value;
									NotifyParent();
                                    	InternalOnPropertyChanged("STKKEY", _stockLotInfoBaseData.STKKEY);
									}
                            		if(Component.IsEmptyValue(value))
                                        _stockLotInfoBaseData.SetNull("STKKEY");
                                    else
                                        _stockLotInfoBaseData.SetNotNull("STKKEY");
                        		}
                        		else
                            	oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                                break;
                case "STKLOTKEY":
                                if (value is System.Int32)
                                {
                                    if((System.Int32)value != _stockLotInfoBaseData.STKLOTKEY)
									{
									_stockLotInfoBaseData.SetDirty("STKLOTKEY");
									IsValid = false; // Can only categorize this component if valid -> forcing re-validation
                                    IsLoaded = false; // Using the underlying database data can only categorize this component if loaded -> forcing re-load from database
                                    _stockLotInfoBaseData.STKLOTKEY = (System.Int32) value;
									NotifyParent();
                                    	InternalOnPropertyChanged("STKLOTKEY", _stockLotInfoBaseData.STKLOTKEY);
									}
                            		if(Component.IsEmptyValue(value))
                                        _stockLotInfoBaseData.SetNull("STKLOTKEY");
                                    else
                                        _stockLotInfoBaseData.SetNotNull("STKLOTKEY");
                        		}
                        		else
                            	oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                                break;
                default:        oResult = base.SetDataValue(name, value);
                                break;
            }

            return oResult;
        }

        /// <summary>
		/// Sets every column to its null default.
		/// </summary>
		public override void SetDefaultValues()
		{
						_stockLotInfoBaseData.ADDBY = NullDefault.StringDefault;
						_stockLotInfoBaseData.ADDDTTM = NullDefault.DateTimeDefault;
						_stockLotInfoBaseData.EXPDATE = NullDefault.DateTimeDefault;
						_stockLotInfoBaseData.MODBY = NullDefault.StringDefault;
						_stockLotInfoBaseData.MODDTTM = NullDefault.DateTimeDefault;
						_stockLotInfoBaseData.QTY = NullDefault.DoubleDefault;
						_stockLotInfoBaseData.STKKEY = NullDefault.IntDefault;
						_stockLotInfoBaseData.STKLOTKEY = NullDefault.IntDefault;
    		base.SetDefaultValues();
		}

	#endregion // End of IComponent and non-Generated Methods
	#region Data class

	[System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0","8.4.0.0")]
    public class StockLotInfoBaseData : ComponentData<StockLotInfoBaseData>
    {
	public string ADDBY;
	public System.DateTime ADDDTTM;
	public System.DateTime EXPDATE;
	public string MODBY;
	public System.DateTime MODDTTM;
	public double QTY;
	public int STKKEY;
	public int STKLOTKEY;

	public StockLotInfoBaseData() : base (8) {}

        public override int GetColumnIndex(string name)
        {
            int iColIndex = -1;
            switch (name.ToUpper()) 
            {
                case "ADDBY" : iColIndex = 0; break;
                case "ADDDTTM" : iColIndex = 1; break;
                case "EXPDATE" : iColIndex = 2; break;
                case "MODBY" : iColIndex = 3; break;
                case "MODDTTM" : iColIndex = 4; break;
                case "QTY" : iColIndex = 5; break;
                case "STKKEY" : iColIndex = 6; break;
                case "STKLOTKEY" : iColIndex = 7; break;
            }
            return iColIndex;
        }

        protected override void Copy(StockLotInfoBaseData from, StockLotInfoBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.EXPDATE = from.EXPDATE;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.QTY = from.QTY;
            to.STKKEY = from.STKKEY;
            to.STKLOTKEY = from.STKLOTKEY;
        }
    }
	#endregion //Data class
	#region Schema Variables

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

	#endregion // End of Schema Variables

	#region Child Table Access

	#endregion // End of Child Table Access

	#region Instance Variables

        private StockLotInfoBaseData _stockLotInfoBaseData = new StockLotInfoBaseData();

	#endregion // End of Instance Variables
	}

	#endregion // StockLotInfo Class
}
