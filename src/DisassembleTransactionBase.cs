namespace Welririx.Inventory
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IDisassembleTransactionBase : ITransactionCore { }
 
    /// <summary>
    /// Base class for all business logic classes. This is a generated class, 
    /// do not add your modification here; it will be overwritten by the next generation.
    /// Please declare your customized business log class as follows:
    ///[Serializable]
    ///public class %SpecificClassName% : DisassembleTransactionBase
    ///{
    ///}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class DisassembleTransactionBase : TransactionCore, IDisassembleTransactionBase
    {
        /// <summary>
        /// Table schema of the table this business class supports.
        /// </summary>
        
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// Sync object for schema thread access
        /// </summary>

        private static object m_SchemaTableSync = new Object();
        
        /// <summary>
        /// Database values of this object
        /// </summary>
        private DisassembleTransactionBaseData _disassembleTransactionBaseData = new DisassembleTransactionBaseData();
        public DisassembleTransactionBase()
        {
            m_sTableName = "PRTTRND";
			KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

            SetDefaultValues();
        }
        
        public DisassembleTransactionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "PRTTRND";
			KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

            SetDefaultValues();
        }
        /// <summary>
        /// User comments
        /// </summary>
        public virtual String Comments
        {
            get {
                if(CanAutoLoad("COMMENTS")) { LoadByKey(); } 
                return _disassembleTransactionBaseData.COMMENTS; 
            }

            set 
            {
                 if(CanAutoLoad("COMMENTS")) { LoadByKey(); }
                 bool ___changed = false;
                if (_disassembleTransactionBaseData.COMMENTS != value)
                {
                    _disassembleTransactionBaseData.SetDirty("COMMENTS");
                    ___changed = true;
                }

                if (IsEmptyValue(value))
                {
                    _disassembleTransactionBaseData.SetNull("COMMENTS");
                    _disassembleTransactionBaseData.COMMENTS = NullDefault.StringDefault;
                    
                }
                else
                {
                     _disassembleTransactionBaseData.SetNotNull("COMMENTS");
                    _disassembleTransactionBaseData.COMMENTS = value;
                    
                }
                
                if (___changed) { InternalOnPropertyChanged("COMMENTS", _disassembleTransactionBaseData.COMMENTS); }
                 
            }
        }


        /// <summary>
        /// Transaction #
        /// </summary>
        public virtual int TransactionNumber
        {
            get {
                return _disassembleTransactionBaseData.TRNNO; 
            }

            set 
            {
                 bool ___changed = false;
                 bool ___IsDirty = false;
                if (_disassembleTransactionBaseData.TRNNO != value)
                {
                    _disassembleTransactionBaseData.SetDirty("TRNNO");
                    ___changed = true;
                    IsValid = false;
                    IsLoaded = false;
                    ___IsDirty = true;
                }

                if (IsEmptyValue(value))
                {
                    _disassembleTransactionBaseData.SetNull("TRNNO");
                    _disassembleTransactionBaseData.TRNNO = NullDefault.IntDefault;
                    
                }
                else
                {
                     _disassembleTransactionBaseData.SetNotNull("TRNNO");
                    _disassembleTransactionBaseData.TRNNO = value;
                    
                }
                
                if (___IsDirty) { NotifyParent(); }
                 
                if (___changed) { InternalOnPropertyChanged("TRNNO", _disassembleTransactionBaseData.TRNNO); }
                 
            }
        }



        public virtual ITransactionListing TransactionNumber_Reference
        {
            get {
                Welririx.Core.Result ___retVal = null;
                IComponent ___Val = null;
                if (_disassembleTransactionBaseData.TRNNO == NullDefault.IntDefault)
                {
                    _disassembleTransactionBaseData.TRNNO = 1;
                    _disassembleTransactionBaseData.SetNotNull("TRNNO");
                }

				___retVal = GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", ref ___Val, true);
                if (___retVal[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {
                    ((ITransactionListingBase)___Val).TransactionNumber = _disassembleTransactionBaseData.TRNNO;
                }
                else if (___Val != null)
                {
                    _disassembleTransactionBaseData.TRNNO = ((ITransactionListingBase)___Val).TransactionNumber;
                    InternalOnPropertyChanged("TRNNO", _disassembleTransactionBaseData.TRNNO);
                }
                return (ITransactionListing)___Val; 
            }

            set 
            {
                bool ___changed = false;
                bool ___IsDirty = false;
                
                if ((value == null && _disassembleTransactionBaseData.TRNNO != NullDefault.IntDefault) || (value != null && _disassembleTransactionBaseData.TRNNO != ((ITransactionListingBase)value).TransactionNumber))
                {
                    _disassembleTransactionBaseData.SetDirty("TRNNO");
                    ___changed = true;
                    IsValid = false;
                    IsLoaded = false;
                    ___IsDirty = true;
                }

                if (value == null || ((ITransactionListingBase)value).TransactionNumber == 0 )

                {
                    RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");
                    _disassembleTransactionBaseData.TRNNO = 1;
                }
                else
                {
                    SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", (IComponent)value);
                    _disassembleTransactionBaseData.TRNNO = ((ITransactionListingBase)value).TransactionNumber;
                }
                _disassembleTransactionBaseData.SetNotNull("TRNNO");
                
                if (___IsDirty) { NotifyParent(); }
                if (___changed) { InternalOnPropertyChanged("TRNNO", _disassembleTransactionBaseData.TRNNO); }
                
                  
            }
        }
        public override String SystemLicense 
        { 
            get 
            { 
                return "Inventory Control"; 
            }
        }
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _disassembleTransactionBaseData; }
        }
        protected override Result CheckAllRequired()
        {
            Result ___checkResult = Result.Success;
            Result ___localCheckResult = Result.Success;
            ___checkResult = base.CheckAllRequired();
            return ___checkResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result ___checkResult = Result.Success;
            Result ___localCheckResult = Result.Success;
            ___checkResult = base.CheckChildrenInDatabase();
            if (TransactionNumber_Reference != null)
            {
                ___localCheckResult = ((IComponent)TransactionNumber_Reference).CheckInDatabase();

                if (!___localCheckResult.IsSuccess)
                {
                    ___checkResult = ___checkResult.Add(new Result(2761001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TransactionNumber_Reference"})));
                    ___checkResult = ___checkResult.Add(___localCheckResult);
                }
                else if (IsDirty("TRNNO") && !((IComponent)TransactionNumber_Reference).IsEffective && ((IReadOnlyComponent)TransactionNumber_Reference).IsLoaded)
                {
                    ___checkResult = ___checkResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"TransactionNumber_Reference"})));
                }
                else
                {
                    TransactionNumber_Reference = TransactionNumber_Reference;
                }
            }
            return ___checkResult;
        }
        
        public override Object GetDataValue(String name)
        {
            Object retVal = null;
                switch (name.ToUpper())
                {
                    case "ADDBY": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.ADDBY; break;
                    case "ADDDTTM": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.ADDDTTM; break;
                    case "COMMENTS": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.COMMENTS; break;
                    case "COMMENTS_SEARCH": retVal = _disassembleTransactionBaseData.COMMENTS_SEARCH; break;
                    case "MODBY": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.MODBY; break;
                    case "MODDTTM": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.MODDTTM; break;
                    case "STKAREAKEY": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.STKAREAKEY; break;
                    case "STKKEY": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.STKKEY; break;
                    case "TRNDTTM": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.TRNDTTM; break;
                    case "TRNEMP": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.TRNEMP; break;
                    case "TRNNO": retVal = _disassembleTransactionBaseData.TRNNO; break;
                    case "TRNQTY": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.TRNQTY; break;
                    case "UNITCST": if(CanAutoLoad(name)) { LoadByKey(); }
 retVal = _disassembleTransactionBaseData.UNITCST; break;
                    default:
                        retVal = base.GetDataValue(name);
                        break;
                    }
         return retVal;
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
             
            Result retCode = Result.Success;

                if (!oFKRelationships.ContainsKey("FK_PRTTRND_STKAREAKEY1"))
                {
                    CRelation _THISRELATION = new CRelation();
                    _THISRELATION.Name = "FK_PRTTRND_STKAREAKEY";
                    _THISRELATION.FromProdFamAndTable = @"Inventory.PRTTRND";
                    _THISRELATION.FromKey = @"STKAREAKEY";
                    _THISRELATION.ToProdFamAndTable = @"Inventory.PRTAREA";
                    _THISRELATION.ToKey = @"STKAREAKEY";
                    _THISRELATION.CommonID = @"DisassembleTransactions";
                    oFKRelationships.Add("FK_PRTTRND_STKAREAKEY1", _THISRELATION);
                }
                if (!oFKRelationships.ContainsKey("FK_PRTTRND_STKKEY1"))
                {
                    CRelation _THISRELATION = new CRelation();
                    _THISRELATION.Name = "FK_PRTTRND_STKKEY";
                    _THISRELATION.FromProdFamAndTable = @"Inventory.PRTTRND";
                    _THISRELATION.FromKey = @"STKKEY";
                    _THISRELATION.ToProdFamAndTable = @"Inventory.PRTSTK";
                    _THISRELATION.ToKey = @"STKKEY";
                    _THISRELATION.CommonID = @"DisassembleTransactions";
                    oFKRelationships.Add("FK_PRTTRND_STKKEY1", _THISRELATION);
                }
                if (!oFKRelationships.ContainsKey("FK_PRTTRND_TRNEMP1"))
                {
                    CRelation _THISRELATION = new CRelation();
                    _THISRELATION.Name = "FK_PRTTRND_TRNEMP";
                    _THISRELATION.FromProdFamAndTable = @"Inventory.PRTTRND";
                    _THISRELATION.FromKey = @"TRNEMP";
                    _THISRELATION.ToProdFamAndTable = @"Resources.EMPLOYEE";
                    _THISRELATION.ToKey = @"EMPID";
                    _THISRELATION.CommonID = @"DisassembleTransactions";
                    oFKRelationships.Add("FK_PRTTRND_TRNEMP1", _THISRELATION);
                }
            return retCode;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result retCode = Result.Success;
             
            //THREADSAFE
            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PRTTRND";
                        oTable.Owner = "Inventory";
                        oTable.CommonID = "DisassembleTransaction";
                        oTable.ProductFamily = "Inventory";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.DisassembleTransaction";
                        oTable.TableType = Welririx.Core.Data.TableType.Component;SchemaColumn  _ADDBY = new SchemaColumn();
                        _ADDBY.Name = @"ADDBY";
                        _ADDBY.CommonID = @"AddedBy";
                        _ADDBY.DataType = @"V";
                        _ADDBY.ParentObject = oTable;
                        _ADDBY.Length = Convert.ToInt16(30);
                        
                        _ADDBY.UseSearchOrder = Convert.ToInt16(0);
                        
                        _ADDBY.ShowSearchOrder = Convert.ToInt16(0);
                        _ADDBY.DefaultValue = @"";
                        _ADDBY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("ADDBY", _ADDBY);
                        SchemaColumn  _ADDDTTM = new SchemaColumn();
                        _ADDDTTM.Name = @"ADDDTTM";
                        _ADDDTTM.CommonID = @"AddedDateTime";
                        _ADDDTTM.DataType = @"T";
                        _ADDDTTM.ParentObject = oTable;
                        _ADDDTTM.Length = Convert.ToInt16(0);
                        
                        _ADDDTTM.UseSearchOrder = Convert.ToInt16(0);
                        
                        _ADDDTTM.ShowSearchOrder = Convert.ToInt16(0);
                        _ADDDTTM.DefaultValue = @"GETDATE()";
                        _ADDDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("ADDDTTM", _ADDDTTM);
                        SchemaColumn  _COMMENTS = new SchemaColumn();
                        _COMMENTS.Name = @"COMMENTS";
                        _COMMENTS.CommonID = @"Comments";
                        _COMMENTS.DataType = @"L";
                        _COMMENTS.ParentObject = oTable;
                        _COMMENTS.Length = Convert.ToInt16(0);
                        
                        _COMMENTS.UseSearchOrder = Convert.ToInt16(0);
                        
                        _COMMENTS.ShowSearchOrder = Convert.ToInt16(0);
                        _COMMENTS.DefaultValue = @"";
                        _COMMENTS.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("COMMENTS", _COMMENTS);
                        SchemaColumn  _COMMENTS_SEARCH = new SchemaColumn();
                        _COMMENTS_SEARCH.Name = @"COMMENTS_SEARCH";
                        _COMMENTS_SEARCH.CommonID = @"";
                        _COMMENTS_SEARCH.DataType = @"V";
                        _COMMENTS_SEARCH.ParentObject = oTable;
                        _COMMENTS_SEARCH.Length = Convert.ToInt16(2000);
                        
                        _COMMENTS_SEARCH.UseSearchOrder = Convert.ToInt16(0);
                        
                        _COMMENTS_SEARCH.ShowSearchOrder = Convert.ToInt16(0);
                        _COMMENTS_SEARCH.DefaultValue = @"";
                        _COMMENTS_SEARCH.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("COMMENTS_SEARCH", _COMMENTS_SEARCH);
                        SchemaColumn  _MODBY = new SchemaColumn();
                        _MODBY.Name = @"MODBY";
                        _MODBY.CommonID = @"LastModifiedBy";
                        _MODBY.DataType = @"V";
                        _MODBY.ParentObject = oTable;
                        _MODBY.Length = Convert.ToInt16(30);
                        
                        _MODBY.UseSearchOrder = Convert.ToInt16(0);
                        
                        _MODBY.ShowSearchOrder = Convert.ToInt16(0);
                        _MODBY.DefaultValue = @"";
                        _MODBY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("MODBY", _MODBY);
                        SchemaColumn  _MODDTTM = new SchemaColumn();
                        _MODDTTM.Name = @"MODDTTM";
                        _MODDTTM.CommonID = @"LastModifiedDateTime";
                        _MODDTTM.DataType = @"T";
                        _MODDTTM.ParentObject = oTable;
                        _MODDTTM.Length = Convert.ToInt16(0);
                        
                        _MODDTTM.UseSearchOrder = Convert.ToInt16(0);
                        
                        _MODDTTM.ShowSearchOrder = Convert.ToInt16(0);
                        _MODDTTM.DefaultValue = @"";
                        _MODDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("MODDTTM", _MODDTTM);
                        SchemaColumn  _TRNQTY = new SchemaColumn();
                        _TRNQTY.Name = @"TRNQTY";
                        _TRNQTY.CommonID = @"Quantity";
                        _TRNQTY.DataType = @"F";
                        _TRNQTY.ParentObject = oTable;
                        _TRNQTY.Length = Convert.ToInt16(0);
                        
                        _TRNQTY.UseSearchOrder = Convert.ToInt16(0);
                        
                        _TRNQTY.ShowSearchOrder = Convert.ToInt16(0);
                        _TRNQTY.DefaultValue = @"";
                        _TRNQTY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("TRNQTY", _TRNQTY);
                        SchemaColumn  _STKAREAKEY = new SchemaColumn();
                        _STKAREAKEY.Name = @"STKAREAKEY";
                        _STKAREAKEY.CommonID = @"StockArea";
                        _STKAREAKEY.DataType = @"I";
                        _STKAREAKEY.ParentObject = oTable;
                        _STKAREAKEY.Length = Convert.ToInt16(0);
                        
                        _STKAREAKEY.UseSearchOrder = Convert.ToInt16(0);
                        
                        _STKAREAKEY.ShowSearchOrder = Convert.ToInt16(0);
                        _STKAREAKEY.DefaultValue = @"1";
                        _STKAREAKEY.HasCheckConstraint = false;
                        _STKAREAKEY.FKey = @"Inventory.PRTAREA";
                        _STKAREAKEY.FKeyAsCommonID = @"Inventory.StockArea";
                        _STKAREAKEY.FKeyColName = @"STKAREAKEY";
                        oTable.Columns.Add("STKAREAKEY", _STKAREAKEY);
                        SchemaColumn  _STKKEY = new SchemaColumn();
                        _STKKEY.Name = @"STKKEY";
                        _STKKEY.CommonID = @"StockInformation";
                        _STKKEY.DataType = @"I";
                        _STKKEY.ParentObject = oTable;
                        _STKKEY.Length = Convert.ToInt16(0);
                        
                        _STKKEY.UseSearchOrder = Convert.ToInt16(0);
                        
                        _STKKEY.ShowSearchOrder = Convert.ToInt16(0);
                        _STKKEY.DefaultValue = @"1";
                        _STKKEY.HasCheckConstraint = false;
                        _STKKEY.FKey = @"Inventory.PRTSTK";
                        _STKKEY.FKeyAsCommonID = @"Inventory.StockInformation";
                        _STKKEY.FKeyColName = @"STKKEY";
                        oTable.Columns.Add("STKKEY", _STKKEY);
                        SchemaColumn  _TRNEMP = new SchemaColumn();
                        _TRNEMP.Name = @"TRNEMP";
                        _TRNEMP.CommonID = @"TransactionBy";
                        _TRNEMP.DataType = @"V";
                        _TRNEMP.ParentObject = oTable;
                        _TRNEMP.Length = Convert.ToInt16(12);
                        
                        _TRNEMP.UseSearchOrder = Convert.ToInt16(0);
                        
                        _TRNEMP.ShowSearchOrder = Convert.ToInt16(0);
                        _TRNEMP.DefaultValue = @" ";
                        _TRNEMP.HasCheckConstraint = false;
                        _TRNEMP.FKey = @"Resources.EMPLOYEE";
                        _TRNEMP.FKeyAsCommonID = @"Resources.Employee";
                        _TRNEMP.FKeyColName = @"EMPID";
                        oTable.Columns.Add("TRNEMP", _TRNEMP);
                        SchemaColumn  _TRNDTTM = new SchemaColumn();
                        _TRNDTTM.Name = @"TRNDTTM";
                        _TRNDTTM.CommonID = @"TransactionDateTime";
                        _TRNDTTM.DataType = @"T";
                        _TRNDTTM.ParentObject = oTable;
                        _TRNDTTM.Length = Convert.ToInt16(0);
                        
                        _TRNDTTM.UseSearchOrder = Convert.ToInt16(0);
                        
                        _TRNDTTM.ShowSearchOrder = Convert.ToInt16(0);
                        _TRNDTTM.DefaultValue = @"";
                        _TRNDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("TRNDTTM", _TRNDTTM);
                        SchemaColumn  _TRNNO = new SchemaColumn();
                        _TRNNO.Name = @"TRNNO";
                        _TRNNO.CommonID = @"TransactionNumber";
                        _TRNNO.DataType = @"I";
                        _TRNNO.ParentObject = oTable;
                        _TRNNO.Length = Convert.ToInt16(0);
                        
                        _TRNNO.UseSearchOrder = Convert.ToInt16(0);
                        
                        _TRNNO.ShowSearchOrder = Convert.ToInt16(0);
                        _TRNNO.DefaultValue = @"";
                        _TRNNO.HasCheckConstraint = false;
                        _TRNNO.Key = @"PRIMARY";
                        
                        oTable.PrimaryKeyColl.Add("TRNNO");
                        oTable.Columns.Add("TRNNO", _TRNNO);
                        SchemaColumn  _UNITCST = new SchemaColumn();
                        _UNITCST.Name = @"UNITCST";
                        _UNITCST.CommonID = @"UnitCost";
                        _UNITCST.DataType = @"C";
                        _UNITCST.ParentObject = oTable;
                        _UNITCST.Length = Convert.ToInt16(0);
                        
                        _UNITCST.UseSearchOrder = Convert.ToInt16(0);
                        
                        _UNITCST.ShowSearchOrder = Convert.ToInt16(0);
                        _UNITCST.DefaultValue = @"";
                        _UNITCST.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("UNITCST", _UNITCST);
                        m_SchemaTable = oTable;
                     }
                }
            }
                 oTable = m_SchemaTable;
            return retCode;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
             Result retCode = Result.Success;

             oTable = null;
             retCode = GetSchemaTable(out oTable);
             if (retCode.IsSuccess)
             {
                 retCode = AppendParentClassColumnsToSchema(ref oTable);
             }
             return retCode;
        }
        public override Result SetDataValue(String name, Object value)
        {
            Result retCode = Result.Success;
            String upperName = name.ToUpper();
                switch (upperName)
                {
                    case "ADDBY":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is String)
                        {
                            if ((String)value != _disassembleTransactionBaseData.ADDBY)
                            {
                                _disassembleTransactionBaseData.SetDirty("ADDBY");
                                _disassembleTransactionBaseData.ADDBY = (String)value;
                                InternalOnPropertyChanged("ADDBY", _disassembleTransactionBaseData.ADDBY);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "ADDDTTM":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _disassembleTransactionBaseData.ADDDTTM)
                            {
                                _disassembleTransactionBaseData.SetDirty("ADDDTTM");
                                _disassembleTransactionBaseData.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _disassembleTransactionBaseData.ADDDTTM);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "COMMENTS":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is String)
                        {
                            if ((String)value != _disassembleTransactionBaseData.COMMENTS)
                            {
                                _disassembleTransactionBaseData.SetDirty("COMMENTS");
                                _disassembleTransactionBaseData.COMMENTS = (String)value;
                                InternalOnPropertyChanged("COMMENTS", _disassembleTransactionBaseData.COMMENTS);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("COMMENTS");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("COMMENTS");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "COMMENTS_SEARCH":
                        if (value is String)
                        {
                            if ((String)value != _disassembleTransactionBaseData.COMMENTS_SEARCH)
                            {
                                _disassembleTransactionBaseData.SetDirty("COMMENTS_SEARCH");
                                _disassembleTransactionBaseData.COMMENTS_SEARCH = (String)value;
                                InternalOnPropertyChanged("COMMENTS", _disassembleTransactionBaseData.COMMENTS);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("COMMENTS_SEARCH");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "MODBY":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is String)
                        {
                            if ((String)value != _disassembleTransactionBaseData.MODBY)
                            {
                                _disassembleTransactionBaseData.SetDirty("MODBY");
                                _disassembleTransactionBaseData.MODBY = (String)value;
                                InternalOnPropertyChanged("MODBY", _disassembleTransactionBaseData.MODBY);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "MODDTTM":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _disassembleTransactionBaseData.MODDTTM)
                            {
                                _disassembleTransactionBaseData.SetDirty("MODDTTM");
                                _disassembleTransactionBaseData.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _disassembleTransactionBaseData.MODDTTM);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "STKAREAKEY":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is Int32)
                        {
                            if ((Int32)value != _disassembleTransactionBaseData.STKAREAKEY)
                            {
                                _disassembleTransactionBaseData.SetDirty("STKAREAKEY");
                                _disassembleTransactionBaseData.STKAREAKEY = (Int32)value;
                                InternalOnPropertyChanged("STKAREAKEY", _disassembleTransactionBaseData.STKAREAKEY);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("STKAREAKEY");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("STKAREAKEY");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "STKKEY":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is Int32)
                        {
                            if ((Int32)value != _disassembleTransactionBaseData.STKKEY)
                            {
                                _disassembleTransactionBaseData.SetDirty("STKKEY");
                                _disassembleTransactionBaseData.STKKEY = (Int32)value;
                                InternalOnPropertyChanged("STKKEY", _disassembleTransactionBaseData.STKKEY);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("STKKEY");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("STKKEY");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "TRNDTTM":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _disassembleTransactionBaseData.TRNDTTM)
                            {
                                _disassembleTransactionBaseData.SetDirty("TRNDTTM");
                                _disassembleTransactionBaseData.TRNDTTM = (DateTime)value;
                                InternalOnPropertyChanged("TRNDTTM", _disassembleTransactionBaseData.TRNDTTM);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("TRNDTTM");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("TRNDTTM");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "TRNEMP":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is String)
                        {
                            if ((String)value != _disassembleTransactionBaseData.TRNEMP)
                            {
                                _disassembleTransactionBaseData.SetDirty("TRNEMP");
                                _disassembleTransactionBaseData.TRNEMP = (String)value;
                                InternalOnPropertyChanged("TRNEMP", _disassembleTransactionBaseData.TRNEMP);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("TRNEMP");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("TRNEMP");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "TRNNO":
                        if (value is Int32)
                        {
                            if ((Int32)value != _disassembleTransactionBaseData.TRNNO)
                            {
                                _disassembleTransactionBaseData.SetDirty("TRNNO");
                                IsValid = false;
                                IsLoaded = false;
                                _disassembleTransactionBaseData.TRNNO = (Int32)value;
                                NotifyParent();
                                InternalOnPropertyChanged("TRNNO", _disassembleTransactionBaseData.TRNNO);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("TRNNO");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("TRNNO");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "TRNQTY":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is Double)
                        {
                            if ((Double)value != _disassembleTransactionBaseData.TRNQTY)
                            {
                                _disassembleTransactionBaseData.SetDirty("TRNQTY");
                                _disassembleTransactionBaseData.TRNQTY = (Double)value;
                                InternalOnPropertyChanged("TRNQTY", _disassembleTransactionBaseData.TRNQTY);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("TRNQTY");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("TRNQTY");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
                        }
                    
                        break;
                    case "UNITCST":
                        if(CanAutoLoad(name)) { LoadByKey(); } 
                        if (value is Decimal)
                        {
                            if ((Decimal)value != _disassembleTransactionBaseData.UNITCST)
                            {
                                _disassembleTransactionBaseData.SetDirty("UNITCST");
                                _disassembleTransactionBaseData.UNITCST = Math.Round((Decimal)value, 4);
                                InternalOnPropertyChanged("UNITCST", _disassembleTransactionBaseData.UNITCST);
                            }

                            if (IsEmptyValue(value))
                            {
                                _disassembleTransactionBaseData.SetNull("UNITCST");
                            }
                            else
                            {
                                _disassembleTransactionBaseData.SetNotNull("UNITCST");
                            }
                        }
                        else
                        {
                            retCode = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Decimal", Convert.ToString(value)}));
                        }
                    
                        break;
                    default:
                        retCode = base.SetDataValue(name, value);
                        break;
                }
                return retCode;
        }
        
        /// <summary>
        /// Set defaults retrieved from the Underlying data store.
        /// </summary>
        public override void SetDefaultValues()
        {
            // set defaults
            _disassembleTransactionBaseData.ADDBY = NullDefault.StringDefault;
            _disassembleTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _disassembleTransactionBaseData.COMMENTS = NullDefault.StringDefault;
            _disassembleTransactionBaseData.MODBY = NullDefault.StringDefault;
            _disassembleTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _disassembleTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
            _disassembleTransactionBaseData.STKKEY = NullDefault.IntDefault;
            _disassembleTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
            _disassembleTransactionBaseData.TRNEMP = NullDefault.StringDefault;
            _disassembleTransactionBaseData.TRNNO = NullDefault.IntDefault;
            _disassembleTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
            _disassembleTransactionBaseData.UNITCST = NullDefault.DecimalDefault;
            base.SetDefaultValues();
        }

        /// <summary>
        /// Data methods and members
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class DisassembleTransactionBaseData : Welririx.Core.Business.ComponentData<DisassembleTransactionBaseData>
        {
            public String ADDBY;
            public DateTime ADDDTTM;
            public String COMMENTS;
            public String COMMENTS_SEARCH;
            public String MODBY;
            public DateTime MODDTTM;
            public Int32 STKAREAKEY;
            public Int32 STKKEY;
            public DateTime TRNDTTM;
            public String TRNEMP;
            public Int32 TRNNO;
            public Double TRNQTY;
            public Decimal UNITCST;

            public DisassembleTransactionBaseData() : base(13)
            {
            }
            
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY": index = 0; break;
                    case "ADDDTTM": index = 1; break;
                    case "COMMENTS": index = 2; break;
                    case "COMMENTS_SEARCH": index = 3; break;
                    case "MODBY": index = 4; break;
                    case "MODDTTM": index = 5; break;
                    case "STKAREAKEY": index = 6; break;
                    case "STKKEY": index = 7; break;
                    case "TRNDTTM": index = 8; break;
                    case "TRNEMP": index = 9; break;
                    case "TRNNO": index = 10; break;
                    case "TRNQTY": index = 11; break;
                    case "UNITCST": index = 12; break;
                }
                return index;
            }
            protected override void Copy(DisassembleTransactionBaseData from, DisassembleTransactionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STKAREAKEY = from.STKAREAKEY;
                to.STKKEY = from.STKKEY;
                to.TRNDTTM = from.TRNDTTM;
                to.TRNEMP = from.TRNEMP;
                to.TRNNO = from.TRNNO;
                to.TRNQTY = from.TRNQTY;
                to.UNITCST = from.UNITCST;
            }
        }
    }
}
