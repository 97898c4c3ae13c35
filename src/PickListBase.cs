using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core.Data;
using Welririx.Core.Attributes;
namespace Welririx.Inventory
{
    public interface IPickListBase : Welririx.Core.Business.IComponent {
        int PickListKey { get; set; }
        string Description { get; set; }
        Welririx.Inventory.IPickListItemCollection PickListItems { get; }
        Welririx.Inventory.IStockArea StockArea { get; set; }
    }

    // The base type which all PickList types derive from,
    // and which contains all PickList specific implementation
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PickListBase : Welririx.Core.Business.Component, Welririx.Inventory.IPickListBase
    {
        // SchemaTable which holds the details about this table
        #region --Schema Info--
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        
                        oTable.Name = "PRTPLST"; // Table name
                        oTable.Owner = "Inventory"; // Name of owning product
                        oTable.CommonID = "PickList";
                        oTable.ProductFamily = "Inventory";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.PickList";
                        
                        oTable.TableType = Welririx.Core.Data.TableType.TopLevel; // Top-level object
                        
                        //Creating column 'ACTKEY'...
                        Welririx.Core.Data.SchemaColumn oACTKEY = new SchemaColumn();
                        oACTKEY.Name = "ACTKEY";
                        oACTKEY.CommonID = "Activity";
                        oACTKEY.DataType = "I";
                        oACTKEY.ParentObject = oTable;
                        oACTKEY.Length = 0;
                        oACTKEY.UseSearchOrder = 0;
                        oACTKEY.ShowSearchOrder = 0;
                        oACTKEY.DefaultValue = "1";
                        oACTKEY.HasCheckConstraint = false;
                        oACTKEY.FKey = "WorkManagement.ACTDEFN";
                        oACTKEY.FKeyAsCommonID = "WorkManagement.ActivityDefinition";
                        oACTKEY.FKeyColName = "ACTKEY";
                        oTable.Columns.Add("ACTKEY", oACTKEY);
                        
                        //Creating column 'ADDBY'...
                        Welririx.Core.Data.SchemaColumn oADDBY = new SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy";
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = 30;
                        oADDBY.UseSearchOrder = 0;
                        oADDBY.ShowSearchOrder = 0;
                        oADDBY.DefaultValue = "";
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBY);
                        
                        //Creating column 'ADDDTTM'...
                        Welririx.Core.Data.SchemaColumn oADDDTTM = new SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime";
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = 0;
                        oADDDTTM.UseSearchOrder = 0;
                        oADDDTTM.ShowSearchOrder = 0;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);
                        
                        //Creating column 'CLOSEDATE'...
                        Welririx.Core.Data.SchemaColumn oCLOSEDATE = new SchemaColumn();
                        oCLOSEDATE.Name = "CLOSEDATE";
                        oCLOSEDATE.CommonID = "CloseDate";
                        oCLOSEDATE.DataType = "T";
                        oCLOSEDATE.ParentObject = oTable;
                        oCLOSEDATE.Length = 0;
                        oCLOSEDATE.UseSearchOrder = 0;
                        oCLOSEDATE.ShowSearchOrder = 0;
                        oCLOSEDATE.DefaultValue = "";
                        oCLOSEDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("CLOSEDATE", oCLOSEDATE);
                        
                        //Creating column 'EMP'...
                        Welririx.Core.Data.SchemaColumn oEMP = new SchemaColumn();
                        oEMP.Name = "EMP";
                        oEMP.CommonID = "CreatedBy";
                        oEMP.DataType = "V";
                        oEMP.ParentObject = oTable;
                        oEMP.Length = 12;
                        oEMP.UseSearchOrder = 0;
                        oEMP.ShowSearchOrder = 3;
                        oEMP.DefaultValue = " ";
                        oEMP.HasCheckConstraint = false;
                        oEMP.FKey = "Resources.EMPLOYEE";
                        oEMP.FKeyAsCommonID = "Resources.Employee";
                        oEMP.FKeyColName = "EMPID";
                        oTable.Columns.Add("EMP", oEMP);
                        
                        //Creating column 'PLSTDESC'...
                        Welririx.Core.Data.SchemaColumn oPLSTDESC = new SchemaColumn();
                        oPLSTDESC.Name = "PLSTDESC";
                        oPLSTDESC.CommonID = "Description";
                        oPLSTDESC.DataType = "V";
                        oPLSTDESC.ParentObject = oTable;
                        oPLSTDESC.Length = 300;
                        oPLSTDESC.UseSearchOrder = 2;
                        oPLSTDESC.ShowSearchOrder = 0;
                        oPLSTDESC.DefaultValue = "";
                        oPLSTDESC.HasCheckConstraint = false;
                        oTable.Columns.Add("PLSTDESC", oPLSTDESC);
                        
                        //Creating column 'MODBY'...
                        Welririx.Core.Data.SchemaColumn oMODBY = new SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy";
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = 30;
                        oMODBY.UseSearchOrder = 0;
                        oMODBY.ShowSearchOrder = 0;
                        oMODBY.DefaultValue = "";
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBY);
                        
                        //Creating column 'MODDTTM'...
                        Welririx.Core.Data.SchemaColumn oMODDTTM = new SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime";
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = 0;
                        oMODDTTM.UseSearchOrder = 0;
                        oMODDTTM.ShowSearchOrder = 0;
                        oMODDTTM.DefaultValue = "";
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTM);
                        
                        //Creating column 'PICKLSTKEY'...
                        Welririx.Core.Data.SchemaColumn oPICKLSTKEY = new SchemaColumn();
                        oPICKLSTKEY.Name = "PICKLSTKEY";
                        oPICKLSTKEY.CommonID = "PickListKey";
                        oPICKLSTKEY.DataType = "I";
                        oPICKLSTKEY.ParentObject = oTable;
                        oPICKLSTKEY.Length = 0;
                        oPICKLSTKEY.UseSearchOrder = 1;
                        oPICKLSTKEY.ShowSearchOrder = 1;
                        oPICKLSTKEY.DefaultValue = "";
                        oPICKLSTKEY.HasCheckConstraint = false;
                        oPICKLSTKEY.Key = "PRIMARY";
                        oPICKLSTKEY.RefTable = "ZEQ_PRTPLST";
                        oTable.PrimaryKeyColl.Add("PICKLSTKEY");
                        oTable.Columns.Add("PICKLSTKEY", oPICKLSTKEY);
                        
                        //Creating column 'REQUISITIONKEY'...
                        Welririx.Core.Data.SchemaColumn oREQUISITIONKEY = new SchemaColumn();
                        oREQUISITIONKEY.Name = "REQUISITIONKEY";
                        oREQUISITIONKEY.CommonID = "Requisition";
                        oREQUISITIONKEY.DataType = "I";
                        oREQUISITIONKEY.ParentObject = oTable;
                        oREQUISITIONKEY.Length = 0;
                        oREQUISITIONKEY.UseSearchOrder = 0;
                        oREQUISITIONKEY.ShowSearchOrder = 0;
                        oREQUISITIONKEY.DefaultValue = "1";
                        oREQUISITIONKEY.HasCheckConstraint = false;
                        oREQUISITIONKEY.FKey = "Inventory.MaterialsManagement.REQUISITION";
                        oREQUISITIONKEY.FKeyAsCommonID = "Inventory.MaterialsManagement.Requisition";
                        oREQUISITIONKEY.FKeyColName = "REQUISITIONKEY";
                        oTable.Columns.Add("REQUISITIONKEY", oREQUISITIONKEY);
                        
                        //Creating column 'STKAREAKEY'...
                        Welririx.Core.Data.SchemaColumn oSTKAREAKEY = new SchemaColumn();
                        oSTKAREAKEY.Name = "STKAREAKEY";
                        oSTKAREAKEY.CommonID = "StockArea";
                        oSTKAREAKEY.DataType = "I";
                        oSTKAREAKEY.ParentObject = oTable;
                        oSTKAREAKEY.Length = 0;
                        oSTKAREAKEY.UseSearchOrder = 0;
                        oSTKAREAKEY.ShowSearchOrder = 2;
                        oSTKAREAKEY.DefaultValue = "1";
                        oSTKAREAKEY.HasCheckConstraint = false;
                        oSTKAREAKEY.FKey = "Inventory.PRTAREA";
                        oSTKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
                        oSTKAREAKEY.FKeyColName = "STKAREAKEY";
                        oTable.Columns.Add("STKAREAKEY", oSTKAREAKEY);
                        
                        //Creating column 'HISTKEY'...
                        Welririx.Core.Data.SchemaColumn oHISTKEY = new SchemaColumn();
                        oHISTKEY.Name = "HISTKEY";
                        oHISTKEY.CommonID = "WorkOrder";
                        oHISTKEY.DataType = "I";
                        oHISTKEY.ParentObject = oTable;
                        oHISTKEY.Length = 0;
                        oHISTKEY.UseSearchOrder = 0;
                        oHISTKEY.ShowSearchOrder = 0;
                        oHISTKEY.DefaultValue = "1";
                        oHISTKEY.HasCheckConstraint = false;
                        oHISTKEY.FKey = "WorkManagement.HISTORY";
                        oHISTKEY.FKeyAsCommonID = "WorkManagement.WorkOrder";
                        oHISTKEY.FKeyColName = "HISTKEY";
                        oTable.Columns.Add("HISTKEY", oHISTKEY);
                        
                        m_SchemaTable = oTable;
                    }
               }
            }
            oTable = m_SchemaTable;
           
            return oResult;
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            oTable = null;
            oResult = GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();
        #endregion
        
        #region --FK Relationships Info--
        public static Welririx.Core.Result GetFKRelationships(
            ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            
            if (!(oFKRelationships.ContainsKey("FK_PRTPLST_ACTKEY1")))
            {
                Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
                newRel.Name = "FK_PRTPLST_ACTKEY";
                newRel.FromProdFamAndTable = "Inventory.PRTPLST";
                newRel.FromKey = "ACTKEY";
                newRel.ToProdFamAndTable = "WorkManagement.ACTDEFN";
                newRel.ToKey = "ACTKEY";
                newRel.CommonID = "PickLists";
                oFKRelationships.Add("FK_PRTPLST_ACTKEY1", newRel);
            }
            if (!(oFKRelationships.ContainsKey("FK_PRTPLST_EMP1")))
            {
                Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
                newRel.Name = "FK_PRTPLST_EMP";
                newRel.FromProdFamAndTable = "Inventory.PRTPLST";
                newRel.FromKey = "EMP";
                newRel.ToProdFamAndTable = "Resources.EMPLOYEE";
                newRel.ToKey = "EMPID";
                newRel.CommonID = "PickLists";
                oFKRelationships.Add("FK_PRTPLST_EMP1", newRel);
            }
            if (!(oFKRelationships.ContainsKey("FK_PRTPLST_REQKEY1")))
            {
                Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
                newRel.Name = "FK_PRTPLST_REQKEY";
                newRel.FromProdFamAndTable = "Inventory.PRTPLST";
                newRel.FromKey = "REQUISITIONKEY";
                newRel.ToProdFamAndTable = "Inventory.MaterialsManagement.REQUISITION";
                newRel.ToKey = "REQUISITIONKEY";
                newRel.CommonID = "PickLists";
                oFKRelationships.Add("FK_PRTPLST_REQKEY1", newRel);
            }
            if (!(oFKRelationships.ContainsKey("FK_PRTPLST_STKAREAKEY1")))
            {
                Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
                newRel.Name = "FK_PRTPLST_STKAREAKEY";
                newRel.FromProdFamAndTable = "Inventory.PRTPLST";
                newRel.FromKey = "STKAREAKEY";
                newRel.ToProdFamAndTable = "Inventory.PRTAREA";
                newRel.ToKey = "STKAREAKEY";
                newRel.CommonID = "PickLists";
                oFKRelationships.Add("FK_PRTPLST_STKAREAKEY1", newRel);
            }
            if (!(oFKRelationships.ContainsKey("FK_PRTPLST_HISTKEY1")))
            {
                Welririx.Core.Data.CRelation newRel = new Welririx.Core.Data.CRelation();
                newRel.Name = "FK_PRTPLST_HISTKEY";
                newRel.FromProdFamAndTable = "Inventory.PRTPLST";
                newRel.FromKey = "HISTKEY";
                newRel.ToProdFamAndTable = "WorkManagement.HISTORY";
                newRel.ToKey = "HISTKEY";
                newRel.CommonID = "PickLists";
                oFKRelationships.Add("FK_PRTPLST_HISTKEY1", newRel);
            }
            return oResult;
        }
        #endregion
                
        #region --Member Variables--
        
        private PickListBaseData _pickListBaseData = new PickListBaseData();
       
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PickListBaseData : Welririx.Core.Business.ComponentData<PickListBaseData>
        {
            // The public data type contains all of the typed instance variables which
            // correspond to the columns in PRTPLST.
            public int ACTKEY;
            public string ADDBY;
            public DateTime ADDDTTM;
            public DateTime CLOSEDATE;
            public string EMP;
            public int HISTKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public int PICKLSTKEY;
            public string PLSTDESC;
            public int REQUISITIONKEY;
            public int STKAREAKEY;

            // Default constructor sets up the compressed flag array and sets the initial state
            public PickListBaseData() : base(12) { }

            // This function looks up the array index by its string name
            public override int GetColumnIndex(string name)
            {
                int ret = -1;
                switch (name.ToUpper())
                {
                    case "ACTKEY":
                        ret = 0;
                        break;
                    case "ADDBY":
                        ret = 1;
                        break;
                    case "ADDDTTM":
                        ret = 2;
                        break;
                    case "CLOSEDATE":
                        ret = 3;
                        break;
                    case "EMP":
                        ret = 4;
                        break;
                    case "HISTKEY":
                        ret = 5;
                        break;
                    case "MODBY":
                        ret = 6;
                        break;
                    case "MODDTTM":
                        ret = 7;
                        break;
                    case "PICKLSTKEY":
                        ret = 8;
                        break;
                    case "PLSTDESC":
                        ret = 9;
                        break;
                    case "REQUISITIONKEY":
                        ret = 10;
                        break;
                    case "STKAREAKEY":
                        ret = 11;
                        break;
                }
                return ret;
            }

            // Copy the values of this instance onto another
            protected override void Copy(PickListBaseData from, PickListBaseData to)
            {
                to.ACTKEY = from.ACTKEY;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CLOSEDATE = from.CLOSEDATE;
                to.EMP = from.EMP;
                to.HISTKEY = from.HISTKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PICKLSTKEY = from.PICKLSTKEY;
                to.PLSTDESC = from.PLSTDESC;
                to.REQUISITIONKEY = from.REQUISITIONKEY;
                to.STKAREAKEY = from.STKAREAKEY;
            }
        }
        #endregion
        
        #region --Constructors--

        // Default constructor
        public PickListBase()
        {
            m_sTableName = "PRTPLST";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PICKLSTKEY"));
            
            // Call SetDefaultValues to initialize the rest
            SetDefaultValues();
        }
        // Serialization constructor
        public PickListBase(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PRTPLST";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PICKLSTKEY"));
            
            // Call SetDefaultValues to initialize the rest
            SetDefaultValues();
        }
        #endregion
        
        #region --Public Properties--
        
        // The underlying C# data type name is Activity, and its associated
        // .Net namespace is PickList.
        public virtual Welririx.WorkManagement.IActivityDefinition Activity
        {
            get
            {
                if (this.CanAutoLoad("ACTKEY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oTemp = null;
                
                if (_pickListBaseData.ACTKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _pickListBaseData.ACTKEY = 1;
                    _pickListBaseData.SetNotNull("ACTKEY");
                }
                oResult = GetChild("Welririx.WorkManagement.ActivityDefinition", "Activity",
                    out oTemp);
                
                if (oResult[0].Code == -536870874)
                {
                    ((Welririx.WorkManagement.IActivityDefinitionBase)oTemp).ActivityDefinitionKey = _pickListBaseData.ACTKEY;
                }
                else if (oTemp != null)
                {
                    _pickListBaseData.ACTKEY = ((Welririx.WorkManagement.IActivityDefinitionBase)oTemp).ActivityDefinitionKey;
                    this.InternalOnPropertyChanged("ACTKEY", _pickListBaseData.ACTKEY);
                }
                return (Welririx.WorkManagement.IActivityDefinition)oTemp;
            }
            set
            {
                if (this.CanAutoLoad("ACTKEY"))
                {
                    LoadByKey();
                }
                bool isPropertyChange = false;
                
                if (((value == null) &&
                        (_pickListBaseData.ACTKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
                        ((value != null) &&
                        (_pickListBaseData.ACTKEY != ((Welririx.WorkManagement.IActivityDefinitionBase)value).ActivityDefinitionKey)))
                {
                    _pickListBaseData.SetDirty("ACTKEY");
                    isPropertyChange = true;
                }
                if (value == null || ((Welririx.WorkManagement.IActivityDefinitionBase)value).ActivityDefinitionKey == 0)
                {
                    this.RemoveChild("Welririx.WorkManagement.ActivityDefinition", "Activity");
                    _pickListBaseData.ACTKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", (Welririx.Core.Business.IComponent)value);
                    _pickListBaseData.ACTKEY = ((Welririx.WorkManagement.IActivityDefinitionBase)value).ActivityDefinitionKey;
                }
                _pickListBaseData.SetNotNull("ACTKEY");
                if (isPropertyChange)
                {
                    this.InternalOnPropertyChanged("ACTKEY", _pickListBaseData.ACTKEY);
                }
            }
        }
        
        // The underlying C# data type name is CloseDate, and its associated
        // .Net namespace is PickList.
        public virtual System.DateTime CloseDate
        {
            get
            {
                if (this.CanAutoLoad("CLOSEDATE"))
                {
                    LoadByKey();
                }
                return _pickListBaseData.CLOSEDATE;
            }
            set
            {
                if (this.CanAutoLoad("CLOSEDATE"))
                {
                    LoadByKey();
                }
                bool isPropertyChange = false;
                
                if (_pickListBaseData.CLOSEDATE != value)
                {
                    _pickListBaseData.SetDirty("CLOSEDATE");
                    isPropertyChange = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _pickListBaseData.SetNull("CLOSEDATE");
                    _pickListBaseData.CLOSEDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else
                {
                    _pickListBaseData.SetNotNull("CLOSEDATE");
                    _pickListBaseData.CLOSEDATE = value;
                }
                if (isPropertyChange)
                {
                    this.InternalOnPropertyChanged("CLOSEDATE", _pickListBaseData.CLOSEDATE);
                }
            }
        }
        
        // The underlying C# data type name is CreatedBy, and its associated
        // .Net namespace is PickList.
        public virtual Welririx.Resources.IEmployee CreatedBy
        {
            get
            {
                if (this.CanAutoLoad("EMP"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oTemp = null;
                
                if (_pickListBaseData.EMP == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _pickListBaseData.EMP = " ";
                    _pickListBaseData.SetNotNull("EMP");
                }
                oResult = GetChild("Welririx.Resources.Employee", "CreatedBy",
                    out oTemp);
                
                if (oResult[0].Code == -536870874)
                {
                    ((Welririx.Resources.IEmployeeBase)oTemp).EmployeeID = _pickListBaseData.EMP;
                }
                else if (oTemp != null)
                {
                    _pickListBaseData.EMP = ((Welririx.Resources.IEmployeeBase)oTemp).EmployeeID;
                    this.InternalOnPropertyChanged("EMP", _pickListBaseData.EMP);
                }
                return (Welririx.Resources.IEmployee)oTemp;
            }
            set
            {
                if (this.CanAutoLoad("EMP"))
                {
                    LoadByKey();
                }
                bool isPropertyChange = false;
                
                if (((value == null) &&
                        (_pickListBaseData.EMP != Welririx.Core.Business.NullDefault.StringDefault)) ||
                        ((value != null) &&
                        (_pickListBaseData.EMP != ((Welririx.Resources.IEmployeeBase)value).EmployeeID)))
                {
                    _pickListBaseData.SetDirty("EMP");
                    isPropertyChange = true;
                }
                if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
                {
                    this.RemoveChild("Welririx.Resources.Employee", "CreatedBy");
                    _pickListBaseData.EMP = " ";
                }
                else
                {
                    this.SetChild("Welririx.Resources.Employee", "CreatedBy", (Welririx.Core.Business.IComponent)value);
                    _pickListBaseData.EMP = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                _pickListBaseData.SetNotNull("EMP");
                if (isPropertyChange)
                {
                    this.InternalOnPropertyChanged("EMP", _pickListBaseData.EMP);
                }
            }
        }
        
        // The underlying C# data type name is Description, and its associated
        // .Net namespace is PickList.
        public virtual string Description
        {
            get
            {
                if (this.CanAutoLoad("PLSTDESC"))
                {
                    LoadByKey();
                }
                return _pickListBaseData.PLSTDESC;
            }
            set
            {
                if (this.CanAutoLoad("PLSTDESC"))
                {
                    LoadByKey();
                }
                bool isPropertyChange = false;
                
                if (_pickListBaseData.PLSTDESC != value)
                {
                    _pickListBaseData.SetDirty("PLSTDESC");
                    isPropertyChange = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _pickListBaseData.SetNull("PLSTDESC");
                    _pickListBaseData.PLSTDESC = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _pickListBaseData.SetNotNull("PLSTDESC");
                    _pickListBaseData.PLSTDESC = value;
                }
                if (isPropertyChange)
                {
                    this.InternalOnPropertyChanged("PLSTDESC", _pickListBaseData.PLSTDESC);
                }
            }
        }
        
        // The underlying C# data type name is Welririx.Inventory.IssueTransactionCollection, and its associated
        // .Net namespace is PickList.
        public virtual Welririx.Inventory.IIssueTransactionCollection IssueTransactions
        {
            get
            {
                Welririx.Core.Business.IComponent oComp;
                Welririx.Core.Result oResult = this.GetChild("Welririx.Inventory.IssueTransactionCollection", "IssueTransactions", out oComp);
                if (oResult[0].Code == Welririx.Core.ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((Welririx.Inventory.IIssueTransactionCollectionBase)oComp).PicklistNumber = _pickListBaseData.PICKLSTKEY;
                }

                return (Welririx.Inventory.IIssueTransactionCollection)oComp;
            }
        }
        
        // The underlying C# data type name is Welririx.Inventory.PickListItemCollection, and its associated
        // .Net namespace is PickList.
        public virtual Welririx.Inventory.IPickListItemCollection PickListItems
        {
            get
            {
                Welririx.Core.Business.IComponent oComp;
                Welririx.Core.Result oResult = this.GetChild("Welririx.Inventory.PickListItemCollection", "PickListItems", out oComp);
                if (oResult[0].Code == Welririx.Core.ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((Welririx.Inventory.IPickListItemCollectionBase)oComp).PickList = _pickListBaseData.PICKLSTKEY;
                }

                return (Welririx.Inventory.IPickListItemCollection)oComp;
            }
        }
        
        // The underlying C# data type name is PickListKey, and its associated
        // .Net namespace is PickList.
        public virtual int PickListKey
        {
            get
            {
                return _pickListBaseData.PICKLSTKEY;
            }
            set
            {
                bool notifyParent = false;
                bool propertyChanged = false;
                
                if (_pickListBaseData.PICKLSTKEY != value)
                {
                    _pickListBaseData.SetDirty("PICKLSTKEY");
                    propertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _pickListBaseData.SetNull("PICKLSTKEY");
                    _pickListBaseData.PICKLSTKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _pickListBaseData.SetNotNull("PICKLSTKEY");
                    _pickListBaseData.PICKLSTKEY = value;
                }
                if (notifyParent)
                {
                    this.NotifyParent();
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("PICKLSTKEY", _pickListBaseData.PICKLSTKEY);
                }
            }
        }
        
        // The underlying C# data type name is Welririx.Inventory.MaterialsManagement.Requisition, and its associated
        // .Net namespace is PickList.
        public virtual Welririx.Inventory.MaterialsManagement.IRequisition Requisition
        {
            get
            {
                if (this.CanAutoLoad("REQUISITIONKEY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oTemp = null;
                
                if (_pickListBaseData.REQUISITIONKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _pickListBaseData.REQUISITIONKEY = 1;
                    _pickListBaseData.SetNotNull("REQUISITIONKEY");
                }
                oResult = GetChild("Welririx.Inventory.MaterialsManagement.Requisition", "Requisition",
                    out oTemp);
                
                if (oResult[0].Code == -536870874)
                {
                    ((Welririx.Inventory.MaterialsManagement.IRequisitionBase)oTemp).RequisitionKey = _pickListBaseData.REQUISITIONKEY;
                }
                else if (oTemp != null)
                {
                    _pickListBaseData.REQUISITIONKEY = ((Welririx.Inventory.MaterialsManagement.IRequisitionBase)oTemp).RequisitionKey;
                    this.InternalOnPropertyChanged("REQUISITIONKEY", _pickListBaseData.REQUISITIONKEY);
                }
                return (Welririx.Inventory.MaterialsManagement.IRequisition)oTemp;
            }
            set
            {
                if (this.CanAutoLoad("REQUISITIONKEY"))
                {
                    LoadByKey();
                }
                bool isPropertyChange = false;
                
                if (((value == null) &&
                        (_pickListBaseData.REQUISITIONKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
                        ((value != null) &&
                        (_pickListBaseData.REQUISITIONKEY != ((Welririx.Inventory.MaterialsManagement.IRequisitionBase)value).RequisitionKey)))
                {
                    _pickListBaseData.SetDirty("REQUISITIONKEY");
                    isPropertyChange = true;
                }
                if (value == null || ((Welririx.Inventory.MaterialsManagement.IRequisitionBase)value).RequisitionKey == 0)
                {
                    this.RemoveChild("Welririx.Inventory.MaterialsManagement.Requisition", "Requisition");
                    _pickListBaseData.REQUISITIONKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Inventory.MaterialsManagement.Requisition", "Requisition", (Welririx.Core.Business.IComponent)value);
                    _pickListBaseData.REQUISITIONKEY = ((Welririx.Inventory.MaterialsManagement.IRequisitionBase)value).RequisitionKey;
                }
                _pickListBaseData.SetNotNull("REQUISITIONKEY");
                if (isPropertyChange)
                {
                    this.InternalOnPropertyChanged("REQUISITIONKEY", _pickListBaseData.REQUISITIONKEY);
                }
            }
        }
        
        // The underlying C# data type name is Welririx.Inventory.StockArea, and its associated
        // .Net namespace is PickList.
        public virtual Welririx.Inventory.IStockArea StockArea
        {
            get
            {
                if (this.CanAutoLoad("STKAREAKEY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oTemp = null;
                
                if (_pickListBaseData.STKAREAKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _pickListBaseData.STKAREAKEY = 1;
                    _pickListBaseData.SetNotNull("STKAREAKEY");
                }
                oResult = GetChild("Welririx.Inventory.StockArea", "StockArea",
                    out oTemp);
                
                if (oResult[0].Code == -536870874)
                {
                    ((Welririx.Inventory.IStockAreaBase)oTemp).StockAreaKey = _pickListBaseData.STKAREAKEY;
                }
                else if (oTemp != null)
                {
                    _pickListBaseData.STKAREAKEY = ((Welririx.Inventory.IStockAreaBase)oTemp).StockAreaKey;
                    this.InternalOnPropertyChanged("STKAREAKEY", _pickListBaseData.STKAREAKEY);
                }
                return (Welririx.Inventory.IStockArea)oTemp;
            }
            set
            {
                if (this.CanAutoLoad("STKAREAKEY"))
                {
                    LoadByKey();
                }
                bool isPropertyChange = false;
                
                if (((value == null) &&
                        (_pickListBaseData.STKAREAKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
                        ((value != null) &&
                        (_pickListBaseData.STKAREAKEY != ((Welririx.Inventory.IStockAreaBase)value).StockAreaKey)))
                {
                    _pickListBaseData.SetDirty("STKAREAKEY");
                    isPropertyChange = true;
                }
                if (value == null || ((Welririx.Inventory.IStockAreaBase)value).StockAreaKey == 0)
                {
                    this.RemoveChild("Welririx.Inventory.StockArea", "StockArea");
                    _pickListBaseData.STKAREAKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.Inventory.StockArea", "StockArea", (Welririx.Core.Business.IComponent)value);
                    _pickListBaseData.STKAREAKEY = ((Welririx.Inventory.IStockAreaBase)value).StockAreaKey;
                }
                _pickListBaseData.SetNotNull("STKAREAKEY");
                if (isPropertyChange)
                {
                    this.InternalOnPropertyChanged("STKAREAKEY", _pickListBaseData.STKAREAKEY);
                }
            }
        }
        
        // The underlying C# data type name is Welririx.WorkManagement.WorkOrder, and its associated
        // .Net namespace is PickList.
        public virtual Welririx.WorkManagement.IWorkOrder WorkOrder
        {
            get
            {
                if (this.CanAutoLoad("HISTKEY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oTemp = null;
                
                if (_pickListBaseData.HISTKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _pickListBaseData.HISTKEY = 1;
                    _pickListBaseData.SetNotNull("HISTKEY");
                }
                oResult = GetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder",
                    out oTemp);
                
                if (oResult[0].Code == -536870874)
                {
                    ((Welririx.WorkManagement.IWorkOrderBase)oTemp).WorkOrderNumber = _pickListBaseData.HISTKEY;
                }
                else if (oTemp != null)
                {
                    _pickListBaseData.HISTKEY = ((Welririx.WorkManagement.IWorkOrderBase)oTemp).WorkOrderNumber;
                    this.InternalOnPropertyChanged("HISTKEY", _pickListBaseData.HISTKEY);
                }
                return (Welririx.WorkManagement.IWorkOrder)oTemp;
            }
            set
            {
                if (this.CanAutoLoad("HISTKEY"))
                {
                    LoadByKey();
                }
                bool isPropertyChange = false;
                
                if (((value == null) &&
                        (_pickListBaseData.HISTKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
                        ((value != null) &&
                        (_pickListBaseData.HISTKEY != ((Welririx.WorkManagement.IWorkOrderBase)value).WorkOrderNumber)))
                {
                    _pickListBaseData.SetDirty("HISTKEY");
                    isPropertyChange = true;
                }
                if (value == null || ((Welririx.WorkManagement.IWorkOrderBase)value).WorkOrderNumber == 0)
                {
                    this.RemoveChild("Welririx.WorkManagement.WorkOrder", "WorkOrder");
                    _pickListBaseData.HISTKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", (Welririx.Core.Business.IComponent)value);
                    _pickListBaseData.HISTKEY = ((Welririx.WorkManagement.IWorkOrderBase)value).WorkOrderNumber;
                }
                _pickListBaseData.SetNotNull("HISTKEY");
                if (isPropertyChange)
                {
                    this.InternalOnPropertyChanged("HISTKEY", _pickListBaseData.HISTKEY);
                }
            }
        }
       
        // Override core SystemLicense to return the license required to modify this component.
        public override string SystemLicense
        {
            get
            {
                return "Inventory Control";
            }
        }
        
        // UnderlyingDataStore is used for tunnelling into the contained data.  Client code should not
        // use it.
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Rule)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _pickListBaseData;
            }
        }
        #endregion

        #region --Protected Methods--

        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oOtherResult = Welririx.Core.Result.Success;//do not remove this
            
            oResult = base.CheckAllRequired();
            if (IsNull("PICKLSTKEY") && (this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.AddNew))
            {
                oResult = oResult.Add(new Welririx.Core.Result(-536866101, 
                    Welririx.Core.ResultSeverity.Error, 
                    this.LoadLocalString("Component_ErrorRequired",
                    new string[] { "PickListKey", "PickList" })));
            }
            return oResult;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oTempResult;
            
            oResult = base.CheckChildrenInDatabase();
            if (this.Activity != null)
            {
                oTempResult = this.Activity.CheckInDatabase();
                if (!oTempResult.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(-536866098, 
                        Welririx.Core.ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", 
                        new string[] { "Activity" })));
                    oResult = oResult.Add(oTempResult);
                }
                else  if (IsDirty("ACTKEY") && (!this.Activity.IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)this.Activity).IsLoaded))
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029, 
                                Welririx.Core.ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorNotEffective", 
                                new string[] { "Activity" })));
                }
                else
                {
                    this.Activity = this.Activity;
                }
            }
            if (this.CreatedBy != null)
            {
                oTempResult = this.CreatedBy.CheckInDatabase();
                if (!oTempResult.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(-536866099, 
                        Welririx.Core.ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", 
                        new string[] { "CreatedBy" })));
                    oResult = oResult.Add(oTempResult);
                }
                else  if (IsDirty("EMP") && (!this.CreatedBy.IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)this.CreatedBy).IsLoaded))
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029, 
                                Welririx.Core.ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorNotEffective", 
                                new string[] { "CreatedBy" })));
                }
                else
                {
                    this.CreatedBy = this.CreatedBy;
                }
            }
            if (this.Requisition != null)
            {
                oTempResult = this.Requisition.CheckInDatabase();
                if (!oTempResult.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(-536866094,
                        Welririx.Core.ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorInvalidRecord",
                        new string[] { "Requisition" })));
                    oResult = oResult.Add(oTempResult);
                }
                else  if (IsDirty("REQUISITIONKEY") && (!this.Requisition.IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)this.Requisition).IsLoaded))
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029, 
                                Welririx.Core.ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorNotEffective", 
                                new string[] { "Requisition" })));
                }
                else
                {
                    this.Requisition = this.Requisition;
                }
            }
            if (this.StockArea != null)
            {
                oTempResult = this.StockArea.CheckInDatabase();
                if (!oTempResult.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(-536866095, 
                        Welririx.Core.ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", 
                        new string[] { "StockArea" })));
                    oResult = oResult.Add(oTempResult);
                }
                else  if (IsDirty("STKAREAKEY") && (!this.StockArea.IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)this.StockArea).IsLoaded))
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029, 
                                Welririx.Core.ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorNotEffective", 
                                new string[] { "StockArea" })));
                }
                else
                {
                    this.StockArea = this.StockArea;
                }
            }
            if (this.WorkOrder != null)
            {
                oTempResult = this.WorkOrder.CheckInDatabase();
                if (!oTempResult.IsSuccess)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(-536866097,
                        Welririx.Core.ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorInvalidRecord",
                        new string[] { "WorkOrder" })));
                    oResult = oResult.Add(oTempResult);
                }
                else  if (IsDirty("HISTKEY") && (!this.WorkOrder.IsEffective) && (((Welririx.Core.Business.IReadOnlyComponent)this.WorkOrder).IsLoaded))
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029, 
                                Welririx.Core.ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorNotEffective", 
                                new string[] { "WorkOrder" })));
                }
                else
                {
                    this.WorkOrder = this.WorkOrder;
                }
            }
            return oResult;
        }

        // Reset variables to default values
        public override void SetDefaultValues()
        {
            _pickListBaseData.ACTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _pickListBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _pickListBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _pickListBaseData.CLOSEDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _pickListBaseData.EMP = Welririx.Core.Business.NullDefault.StringDefault;
            _pickListBaseData.HISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _pickListBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _pickListBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _pickListBaseData.PICKLSTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _pickListBaseData.PLSTDESC = Welririx.Core.Business.NullDefault.StringDefault;
            _pickListBaseData.REQUISITIONKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _pickListBaseData.STKAREAKEY = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion

        #region --NotSupported--

        // Returns the table name of a child collection
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("IssueTransactions") == 0)
            {
                return "Inventory.IssueTransaction";
            }
            if (sFKCommonID.CompareTo("PickListItems") == 0)
            {
                return "Inventory.PickListItem";
            }
            return null;
        }
        #endregion
        
        #region --IDataLoader implementation--
        
        // GetDataValue returns the value of a particular column/property.
        public override object GetDataValue(string name)
        {
            object oData = null;
            switch (name.ToUpper())
            {
                case "ACTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.ACTKEY;
                    break;
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.ADDDTTM;
                    break;
                case "CLOSEDATE":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.CLOSEDATE;
                    break;
                case "EMP":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.EMP;
                    break;
                case "HISTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.HISTKEY;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.MODDTTM;
                    break;
                case "PICKLSTKEY":
                    oData = _pickListBaseData.PICKLSTKEY;
                    break;
                case "PLSTDESC":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.PLSTDESC;
                    break;
                case "REQUISITIONKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.REQUISITIONKEY;
                    break;
                case "STKAREAKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    oData = _pickListBaseData.STKAREAKEY;
                    break;
                default:
                    oData = base.GetDataValue(name);
                    break;
            }
            return oData;
        }

        // SetDataValue updates the value of a particular column/property.
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {
                case "ACTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if (((int)value != _pickListBaseData.ACTKEY))
                        {
                            _pickListBaseData.SetDirty("ACTKEY");
                            _pickListBaseData.ACTKEY = (int)value;
                            this.InternalOnPropertyChanged("ACTKEY", _pickListBaseData.ACTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("ACTKEY");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("ACTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string != false)
                    {
                        if (((string)value != _pickListBaseData.ADDBY))
                        {
                            _pickListBaseData.SetDirty("ADDBY");
                            _pickListBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", _pickListBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if (((DateTime)value != _pickListBaseData.ADDDTTM))
                        {
                            _pickListBaseData.SetDirty("ADDDTTM");
                            _pickListBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", _pickListBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    }
                    break;
                case "CLOSEDATE":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if (((DateTime)value != _pickListBaseData.CLOSEDATE))
                        {
                            _pickListBaseData.SetDirty("CLOSEDATE");
                            _pickListBaseData.CLOSEDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("CLOSEDATE", _pickListBaseData.CLOSEDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("CLOSEDATE");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("CLOSEDATE");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    }
                    break;
                case "EMP":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string != false)
                    {
                        if (((string)value != _pickListBaseData.EMP))
                        {
                            _pickListBaseData.SetDirty("EMP");
                            _pickListBaseData.EMP = (string)value;
                            this.InternalOnPropertyChanged("EMP", _pickListBaseData.EMP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("EMP");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("EMP");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;
                case "HISTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if (((int)value != _pickListBaseData.HISTKEY))
                        {
                            _pickListBaseData.SetDirty("HISTKEY");
                            _pickListBaseData.HISTKEY = (int)value;
                            this.InternalOnPropertyChanged("HISTKEY", _pickListBaseData.HISTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("HISTKEY");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("HISTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string != false)
                    {
                        if (((string)value != _pickListBaseData.MODBY))
                        {
                            _pickListBaseData.SetDirty("MODBY");
                            _pickListBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", _pickListBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if (((DateTime)value != _pickListBaseData.MODDTTM))
                        {
                            _pickListBaseData.SetDirty("MODDTTM");
                            _pickListBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", _pickListBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    }
                    break;
                case "PICKLSTKEY":
                    if (value is int)
                    {
                        if (((int)value != _pickListBaseData.PICKLSTKEY))
                        {
                            _pickListBaseData.SetDirty("PICKLSTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _pickListBaseData.PICKLSTKEY = (int)value;
                            NotifyParent();
                            this.InternalOnPropertyChanged("PICKLSTKEY", _pickListBaseData.PICKLSTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("PICKLSTKEY");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("PICKLSTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "PLSTDESC":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string != false)
                    {
                        if (((string)value != _pickListBaseData.PLSTDESC))
                        {
                            _pickListBaseData.SetDirty("PLSTDESC");
                            _pickListBaseData.PLSTDESC = (string)value;
                            this.InternalOnPropertyChanged("PLSTDESC", _pickListBaseData.PLSTDESC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("PLSTDESC");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("PLSTDESC");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;
                case "REQUISITIONKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if (((int)value != _pickListBaseData.REQUISITIONKEY))
                        {
                            _pickListBaseData.SetDirty("REQUISITIONKEY");
                            _pickListBaseData.REQUISITIONKEY = (int)value;
                            this.InternalOnPropertyChanged("REQUISITIONKEY", _pickListBaseData.REQUISITIONKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("REQUISITIONKEY");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("REQUISITIONKEY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "STKAREAKEY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if (((int)value != _pickListBaseData.STKAREAKEY))
                        {
                            _pickListBaseData.SetDirty("STKAREAKEY");
                            _pickListBaseData.STKAREAKEY = (int)value;
                            this.InternalOnPropertyChanged("STKAREAKEY", _pickListBaseData.STKAREAKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _pickListBaseData.SetNull("STKAREAKEY");
                        }
                        else
                        {
                            _pickListBaseData.SetNotNull("STKAREAKEY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011,
                            Welririx.Core.ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
       
        #endregion 
    }
}
