using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Inventory
{
    public interface IReturnFromIssueTransactionBase : ITransactionCore {
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        IIssueTransaction FromTransactionNumber { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        int TransactionNumber { get; set; }
    }

    /// <summary>
    /// This class represents the properties and methods of a basic ReturnFromIssueTransaction.
    /// </summary>
    /// <remarks>
    /// System Framework Version: 8.4.0.1510
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Builder Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReturnFromIssueTransactionBase : TransactionCore, IReturnFromIssueTransactionBase
    {
        #region Member Variables

        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        private ReturnFromIssueTransactionBaseData _returnFromIssueTransactionBaseData = new ReturnFromIssueTransactionBaseData();

        #endregion

        #region Contructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnFromIssueTransactionBase"/> class.
        /// </summary>
        /// <remarks>
        /// Three primary data members are initialized through this method.
        /// SetDefaultValues() is a method that initializes all of the columns in the _returnFromIssueTransactionBaseData structure to their default values.
        /// KeyColumns.Add() is a method that specifies which columns are in the primary key for the table that the component represents.
        /// ParentLinkages.Add() is a method that specifies the parent child relationships between databse tables.
        /// </remarks>
        public ReturnFromIssueTransactionBase() : base()
        {
            m_sTableName = "PRTTRNRI";

            KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));

            ParentLinkages.Add(new DBParentLinkage("FRTRNNO", "TRNNO", "PRTTRNI"));
            ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
            SetDefaultValues();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnFromIssueTransactionBase"/> class.
        /// </summary>
        /// <remarks>
        /// Three primary data members are initialized through this method.
        /// SetDefaultValues() is a method that initializes all of the columns in the _returnFromIssueTransactionBaseData structure to their default values.
        /// KeyColumns.Add() is a method that specifies which columns are in the primary key for the table that the component represents.
        /// ParentLinkages.Add() is a method that specifies the parent child relationships between databse tables.
        /// </remarks>
        public ReturnFromIssueTransactionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
        {
            m_sTableName = "PRTTRNRI";

            KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));

            ParentLinkages.Add(new DBParentLinkage("FRTRNNO", "TRNNO", "PRTTRNI"));
            ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));
            SetDefaultValues();
        }
        #endregion

        #region Properties

        public virtual string Comments
        {
            get
            {
        
                // Check to see if this component should trigger the load
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                // Returns the requested property to the caller
                return _returnFromIssueTransactionBaseData.COMMENTS;
            }
            set
            {
        
                // Check to see if this component should trigger the load        
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                bool valueChanged = false;

                // Determines whether the state of the column is in the dirty dirty columns collection and if so, sets is accordingly
                if (_returnFromIssueTransactionBaseData.COMMENTS != value)
                {
                    _returnFromIssueTransactionBaseData.SetDirty("COMMENTS");
                    valueChanged = true;
                }

                // Determines whether the state of the column is in the collection and if so, sets is accordingly 
                if (Component.IsEmptyValue(value))
                {
                    _returnFromIssueTransactionBaseData.SetNull("COMMENTS");
                    _returnFromIssueTransactionBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _returnFromIssueTransactionBaseData.SetNotNull("COMMENTS");
                    _returnFromIssueTransactionBaseData.COMMENTS = value;
                }

                // Cause the OnPropertyChanged event to be raised, if necessary.
                if (valueChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", _returnFromIssueTransactionBaseData.COMMENTS);
                }
            }
        }

        public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
        {
            get
            {
        
                // Check to see if this component should trigger the load
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;

                // Check if the value of the column equals the null default, which indicates the user hasn't set the value
                if(_returnFromIssueTransactionBaseData.DSTBGTKEY == NullDefault.IntDefault)

                {                    
                    _returnFromIssueTransactionBaseData.DSTBGTKEY = 1;
                    _returnFromIssueTransactionBaseData.SetNotNull("DSTBGTKEY");
                 }

                // Retrieves the child component         
                oResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oChild, true);

                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {                    
                    ((Welririx.Resources.IBudgetNumber)oChild).BudgetNumberKey = _returnFromIssueTransactionBaseData.DSTBGTKEY;
                }
                else
                {
                    if (oChild != null)
                    {
                        _returnFromIssueTransactionBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumber)oChild).BudgetNumberKey;
                         InternalOnPropertyChanged("DSTBGTKEY", _returnFromIssueTransactionBaseData.DSTBGTKEY);
                     }
                }

                // Returns the requested property to the caller
                return (Welririx.Resources.IBudgetNumber) oChild;
            }
            set
            {
        
                // Check to see if this component should trigger the load        
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;

                // Determines whether the column's state is dirty, if so sets it accordingly
                if ((value == null && _returnFromIssueTransactionBaseData.DSTBGTKEY != NullDefault.IntDefault) || ((value != null) && _returnFromIssueTransactionBaseData.DSTBGTKEY != (((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey)))
                {
                    _returnFromIssueTransactionBaseData.SetDirty("DSTBGTKEY");
                    valueChanged = true;
                }
                
                // Sets or removes the child component as necessary
                if (value == null || ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey == 0)  
                { 
                    RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");             
                    _returnFromIssueTransactionBaseData.DSTBGTKEY = 1;
                }   
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (IComponent)value);                   
                    _returnFromIssueTransactionBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey;
                }
                  
                _returnFromIssueTransactionBaseData.SetNotNull("DSTBGTKEY");

                // Cause the OnPropertyChanged event to be raised, if necessary.
                if (valueChanged)
                {
                    InternalOnPropertyChanged("DSTBGTKEY", _returnFromIssueTransactionBaseData.DSTBGTKEY);
                }
             }
        }

        public virtual IIssueTransaction FromTransactionNumber
        {
            get
            {
        
                // Check to see if this component should trigger the load
                if (CanAutoLoad("FRTRNNO"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;

                // Check if the value of the column equals the null default, which indicates the user hasn't set the value
                if(_returnFromIssueTransactionBaseData.FRTRNNO == NullDefault.IntDefault)

                {                    
                    _returnFromIssueTransactionBaseData.FRTRNNO = 1;
                    _returnFromIssueTransactionBaseData.SetNotNull("FRTRNNO");
                 }

                // Retrieves the child component         
                oResult = GetChild("Welririx.Inventory.IssueTransaction", "FromTransactionNumber", ref oChild, true);

                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {                    
                    ((IIssueTransaction)oChild).TransactionNumber = _returnFromIssueTransactionBaseData.FRTRNNO;
                }
                else
                {
                    if (oChild != null)
                    {
                        _returnFromIssueTransactionBaseData.FRTRNNO = ((IIssueTransaction)oChild).TransactionNumber;
                         InternalOnPropertyChanged("FRTRNNO", _returnFromIssueTransactionBaseData.FRTRNNO);
                     }
                }

                // Returns the requested property to the caller
                return (IIssueTransaction) oChild;
            }
            set
            {
        
                // Check to see if this component should trigger the load        
                if (CanAutoLoad("FRTRNNO"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;

                // Determines whether the column's state is dirty, if so sets it accordingly
                if ((value == null && _returnFromIssueTransactionBaseData.FRTRNNO != NullDefault.IntDefault) || ((value != null) && _returnFromIssueTransactionBaseData.FRTRNNO != (((IIssueTransaction)value).TransactionNumber)))
                {
                    _returnFromIssueTransactionBaseData.SetDirty("FRTRNNO");
                    valueChanged = true;
                }
                
                // Sets or removes the child component as necessary
                if (value == null || ((IIssueTransaction)value).TransactionNumber == 0)  
                { 
                    RemoveChild("Welririx.Inventory.IssueTransaction", "FromTransactionNumber");             
                    _returnFromIssueTransactionBaseData.FRTRNNO = 1;
                }   
                else
                {
                    SetChild("Welririx.Inventory.IssueTransaction", "FromTransactionNumber", (IComponent)value);                   
                    _returnFromIssueTransactionBaseData.FRTRNNO = ((IIssueTransaction)value).TransactionNumber;
                }
                  
                _returnFromIssueTransactionBaseData.SetNotNull("FRTRNNO");

                // Cause the OnPropertyChanged event to be raised, if necessary.
                if (valueChanged)
                {
                    InternalOnPropertyChanged("FRTRNNO", _returnFromIssueTransactionBaseData.FRTRNNO);
                }
             }
        }

        public virtual double NumberReturned
        {
            get
            {
        
                // Check to see if this component should trigger the load
                if (CanAutoLoad("PRTSRET"))
                {
                    LoadByKey();
                }

                // Returns the requested property to the caller
                return _returnFromIssueTransactionBaseData.PRTSRET;
            }
            set
            {
        
                // Check to see if this component should trigger the load        
                if (CanAutoLoad("PRTSRET"))
                {
                    LoadByKey();
                }

                bool valueChanged = false;

                // Determines whether the state of the column is in the dirty dirty columns collection and if so, sets is accordingly
                if (_returnFromIssueTransactionBaseData.PRTSRET != value)
                {
                    _returnFromIssueTransactionBaseData.SetDirty("PRTSRET");
                    valueChanged = true;
                }

                // Determines whether the state of the column is in the collection and if so, sets is accordingly 
                if (Component.IsEmptyValue(value))
                {
                    _returnFromIssueTransactionBaseData.SetNull("PRTSRET");
                    _returnFromIssueTransactionBaseData.PRTSRET = NullDefault.DoubleDefault;
                }
                else
                {
                    _returnFromIssueTransactionBaseData.SetNotNull("PRTSRET");
                    _returnFromIssueTransactionBaseData.PRTSRET = value;
                }

                // Cause the OnPropertyChanged event to be raised, if necessary.
                if (valueChanged)
                {
                    InternalOnPropertyChanged("PRTSRET", _returnFromIssueTransactionBaseData.PRTSRET);
                }
            }
        }

        public virtual Welririx.Resources.IEmployee ReturnedBy
        {
            get
            {
        
                // Check to see if this component should trigger the load
                if (CanAutoLoad("RETEMP"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;

                // Check if the value of the column equals the null default, which indicates the user hasn't set the value
                if(_returnFromIssueTransactionBaseData.RETEMP == NullDefault.StringDefault)

                {                    
                    _returnFromIssueTransactionBaseData.RETEMP = " ";
                    _returnFromIssueTransactionBaseData.SetNotNull("RETEMP");
                 }

                // Retrieves the child component         
                oResult = GetChild("Welririx.Resources.Employee", "ReturnedBy", ref oChild, true);

                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {                    
                    ((Welririx.Resources.IEmployee)oChild).EmployeeID = _returnFromIssueTransactionBaseData.RETEMP;
                }
                else
                {
                    if (oChild != null)
                    {
                        _returnFromIssueTransactionBaseData.RETEMP = ((Welririx.Resources.IEmployee)oChild).EmployeeID;
                         InternalOnPropertyChanged("RETEMP", _returnFromIssueTransactionBaseData.RETEMP);
                     }
                }

                // Returns the requested property to the caller
                return (Welririx.Resources.IEmployee) oChild;
            }
            set
            {
        
                // Check to see if this component should trigger the load        
                if (CanAutoLoad("RETEMP"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;

                // Determines whether the column's state is dirty, if so sets it accordingly
                if ((value == null && _returnFromIssueTransactionBaseData.RETEMP != NullDefault.StringDefault) || ((value != null) && _returnFromIssueTransactionBaseData.RETEMP != (((Welririx.Resources.IEmployee)value).EmployeeID)))
                {
                    _returnFromIssueTransactionBaseData.SetDirty("RETEMP");
                    valueChanged = true;
                }
                
                // Sets or removes the child component as necessary
                if (value == null || ((Welririx.Resources.IEmployee)value).EmployeeID == "")  
                { 
                    RemoveChild("Welririx.Resources.Employee", "ReturnedBy");             
                    _returnFromIssueTransactionBaseData.RETEMP = " ";
                }   
                else
                {
                    SetChild("Welririx.Resources.Employee", "ReturnedBy", (IComponent)value);                   
                    _returnFromIssueTransactionBaseData.RETEMP = ((Welririx.Resources.IEmployee)value).EmployeeID;
                }
                  
                _returnFromIssueTransactionBaseData.SetNotNull("RETEMP");

                // Cause the OnPropertyChanged event to be raised, if necessary.
                if (valueChanged)
                {
                    InternalOnPropertyChanged("RETEMP", _returnFromIssueTransactionBaseData.RETEMP);
                }
             }
        }

        public virtual IPartTransReason ReturnReason
        {
            get
            {
        
                // Check to see if this component should trigger the load
                if (CanAutoLoad("REASON"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;

                // Check if the value of the column equals the null default, which indicates the user hasn't set the value
                if(_returnFromIssueTransactionBaseData.REASON == NullDefault.StringDefault)

                {                    
                    _returnFromIssueTransactionBaseData.REASON = " ";
                    _returnFromIssueTransactionBaseData.SetNotNull("REASON");
                 }

                // Retrieves the child component         
                oResult = GetChild("Welririx.Inventory.PartTransReason", "ReturnReason", ref oChild, true);

                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {                    
                    ((Welririx.Core.Business.IComponentCode)oChild).Code = _returnFromIssueTransactionBaseData.REASON;
                }
                else
                {
                    if (oChild != null)
                    {
                        _returnFromIssueTransactionBaseData.REASON = ((Welririx.Core.Business.IComponentCode)oChild).Code;
                         InternalOnPropertyChanged("REASON", _returnFromIssueTransactionBaseData.REASON);
                     }
                }

                // Returns the requested property to the caller
                return (IPartTransReason) oChild;
            }
            set
            {
        
                // Check to see if this component should trigger the load        
                if (CanAutoLoad("REASON"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;

                // Determines whether the column's state is dirty, if so sets it accordingly
                if ((value == null && _returnFromIssueTransactionBaseData.REASON != NullDefault.StringDefault) || ((value != null) && _returnFromIssueTransactionBaseData.REASON != (((Welririx.Core.Business.IComponentCode)value).Code)))
                {
                    _returnFromIssueTransactionBaseData.SetDirty("REASON");
                    valueChanged = true;
                }
                
                // Sets or removes the child component as necessary
                if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")  
                { 
                    RemoveChild("Welririx.Inventory.PartTransReason", "ReturnReason");             
                    _returnFromIssueTransactionBaseData.REASON = " ";
                }   
                else
                {
                    SetChild("Welririx.Inventory.PartTransReason", "ReturnReason", (IComponent)value);                   
                    _returnFromIssueTransactionBaseData.REASON = ((Welririx.Core.Business.IComponentCode)value).Code;
                }
                  
                _returnFromIssueTransactionBaseData.SetNotNull("REASON");

                // Cause the OnPropertyChanged event to be raised, if necessary.
                if (valueChanged)
                {
                    InternalOnPropertyChanged("REASON", _returnFromIssueTransactionBaseData.REASON);
                }
             }
        }

        public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
        {
            get
            {
        
                // Check to see if this component should trigger the load
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;

                // Check if the value of the column equals the null default, which indicates the user hasn't set the value
                if(_returnFromIssueTransactionBaseData.SRCBGTKEY == NullDefault.IntDefault)

                {                    
                    _returnFromIssueTransactionBaseData.SRCBGTKEY = 1;
                    _returnFromIssueTransactionBaseData.SetNotNull("SRCBGTKEY");
                 }

                // Retrieves the child component         
                oResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oChild, true);

                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {                    
                    ((Welririx.Resources.IBudgetNumber)oChild).BudgetNumberKey = _returnFromIssueTransactionBaseData.SRCBGTKEY;
                }
                else
                {
                    if (oChild != null)
                    {
                        _returnFromIssueTransactionBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumber)oChild).BudgetNumberKey;
                         InternalOnPropertyChanged("SRCBGTKEY", _returnFromIssueTransactionBaseData.SRCBGTKEY);
                     }
                }

                // Returns the requested property to the caller
                return (Welririx.Resources.IBudgetNumber) oChild;
            }
            set
            {
        
                // Check to see if this component should trigger the load        
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;

                // Determines whether the column's state is dirty, if so sets it accordingly
                if ((value == null && _returnFromIssueTransactionBaseData.SRCBGTKEY != NullDefault.IntDefault) || ((value != null) && _returnFromIssueTransactionBaseData.SRCBGTKEY != (((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey)))
                {
                    _returnFromIssueTransactionBaseData.SetDirty("SRCBGTKEY");
                    valueChanged = true;
                }
                
                // Sets or removes the child component as necessary
                if (value == null || ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey == 0)  
                { 
                    RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");             
                    _returnFromIssueTransactionBaseData.SRCBGTKEY = 1;
                }   
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (IComponent)value);                   
                    _returnFromIssueTransactionBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumber)value).BudgetNumberKey;
                }
                  
                _returnFromIssueTransactionBaseData.SetNotNull("SRCBGTKEY");

                // Cause the OnPropertyChanged event to be raised, if necessary.
                if (valueChanged)
                {
                    InternalOnPropertyChanged("SRCBGTKEY", _returnFromIssueTransactionBaseData.SRCBGTKEY);
                }
             }
        }

        public virtual int TransactionNumber
        {
            get
            {
        
                // Returns the requested property to the caller
                return _returnFromIssueTransactionBaseData.TRNNO;
            }
            set
            {
        

                bool valueChanged = false;
                bool columnChanged = false;

                // Determines whether the state of the column is in the dirty dirty columns collection and if so, sets is accordingly
                if (_returnFromIssueTransactionBaseData.TRNNO != value)
                {
                    _returnFromIssueTransactionBaseData.SetDirty("TRNNO");
                    columnChanged = true;
                    IsValid = false;
                    IsLoaded = false;  
                    valueChanged = true;
                }

                // Determines whether the state of the column is in the collection and if so, sets is accordingly 
                if (Component.IsEmptyValue(value))
                {
                    _returnFromIssueTransactionBaseData.SetNull("TRNNO");
                    _returnFromIssueTransactionBaseData.TRNNO = NullDefault.IntDefault;
                }
                else
                {
                    _returnFromIssueTransactionBaseData.SetNotNull("TRNNO");
                    _returnFromIssueTransactionBaseData.TRNNO = value;
                }

                // Cause the OnPropertyChanged event to be raised, if necessary.
                if (valueChanged)
                {
                    NotifyParent();
                }
                if (columnChanged)
                {
                    InternalOnPropertyChanged("TRNNO", _returnFromIssueTransactionBaseData.TRNNO);
                }
            }
        }

        public virtual ITransactionListing TransactionNumber_Reference
        {
            get
            {
                Result oResult = null;
                IComponent oChild = null;

                // Check if the value of the column equals the null default, which indicates the user hasn't set the value
                if(_returnFromIssueTransactionBaseData.TRNNO == NullDefault.IntDefault)

                {                    
                    _returnFromIssueTransactionBaseData.TRNNO = 1;
                    _returnFromIssueTransactionBaseData.SetNotNull("TRNNO");
                 }

                // Retrieves the child component         
                oResult = GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", ref oChild, true);

                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {                    
                    ((ITransactionListing)oChild).TransactionNumber = _returnFromIssueTransactionBaseData.TRNNO;
                }
                else
                {
                    if (oChild != null)
                    {
                        _returnFromIssueTransactionBaseData.TRNNO = ((ITransactionListing)oChild).TransactionNumber;
                         InternalOnPropertyChanged("TRNNO", _returnFromIssueTransactionBaseData.TRNNO);
                     }
                }

                // Returns the requested property to the caller
                return (ITransactionListing) oChild;
            }
            set
            {
                bool valueChanged = false;
                bool columnChanged = false;

                // Determines whether the state of the column is dirty, if so sets it accordingly
                if ((value == null && _returnFromIssueTransactionBaseData.TRNNO != NullDefault.IntDefault) || ((value != null) && _returnFromIssueTransactionBaseData.TRNNO != (((ITransactionListing)value).TransactionNumber)))
                {
                    _returnFromIssueTransactionBaseData.SetDirty("TRNNO");
                    columnChanged = true;
                    IsValid = false;
                    IsLoaded = false;  
                    valueChanged = true;
                }
                
                // Sets or removes the child component as necessary
                if (value == null || ((ITransactionListing)value).TransactionNumber == 0)  
                { 
                    RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");             
                    _returnFromIssueTransactionBaseData.TRNNO = 1;
                }   
                else
                {
                    SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", (IComponent)value);                   
                    _returnFromIssueTransactionBaseData.TRNNO = ((ITransactionListing)value).TransactionNumber;
                }
                  
                _returnFromIssueTransactionBaseData.SetNotNull("TRNNO");

                // Cause the OnPropertyChanged event to be raised, if necessary.
                if (valueChanged)
                {
                    NotifyParent();
                }
                if (columnChanged)
                {
                    InternalOnPropertyChanged("TRNNO", _returnFromIssueTransactionBaseData.TRNNO);
                }
             }
        }

        public virtual IUnitOfMeasure UnitOfIssue
        {
            get
            {
        
                // Check to see if this component should trigger the load
                if (CanAutoLoad("UI"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oChild = null;

                // Check if the value of the column equals the null default, which indicates the user hasn't set the value
                if(_returnFromIssueTransactionBaseData.UI == NullDefault.StringDefault)

                {                    
                    _returnFromIssueTransactionBaseData.UI = " ";
                    _returnFromIssueTransactionBaseData.SetNotNull("UI");
                 }

                // Retrieves the child component         
                oResult = GetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfIssue", ref oChild, true);

                if (oResult[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
                {                    
                    ((Welririx.Core.Business.IComponentCode)oChild).Code = _returnFromIssueTransactionBaseData.UI;
                }
                else
                {
                    if (oChild != null)
                    {
                        _returnFromIssueTransactionBaseData.UI = ((Welririx.Core.Business.IComponentCode)oChild).Code;
                         InternalOnPropertyChanged("UI", _returnFromIssueTransactionBaseData.UI);
                     }
                }

                // Returns the requested property to the caller
                return (IUnitOfMeasure) oChild;
            }
            set
            {
        
                // Check to see if this component should trigger the load        
                if (CanAutoLoad("UI"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;

                // Determines whether the column's state is dirty, if so sets it accordingly
                if ((value == null && _returnFromIssueTransactionBaseData.UI != NullDefault.StringDefault) || ((value != null) && _returnFromIssueTransactionBaseData.UI != (((Welririx.Core.Business.IComponentCode)value).Code)))
                {
                    _returnFromIssueTransactionBaseData.SetDirty("UI");
                    valueChanged = true;
                }
                
                // Sets or removes the child component as necessary
                if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")  
                { 
                    RemoveChild("Welririx.Inventory.UnitOfMeasure", "UnitOfIssue");             
                    _returnFromIssueTransactionBaseData.UI = " ";
                }   
                else
                {
                    SetChild("Welririx.Inventory.UnitOfMeasure", "UnitOfIssue", (IComponent)value);                   
                    _returnFromIssueTransactionBaseData.UI = ((Welririx.Core.Business.IComponentCode)value).Code;
                }
                  
                _returnFromIssueTransactionBaseData.SetNotNull("UI");

                // Cause the OnPropertyChanged event to be raised, if necessary.
                if (valueChanged)
                {
                    InternalOnPropertyChanged("UI", _returnFromIssueTransactionBaseData.UI);
                }
             }
        }

        #endregion

        /// <summary>
        /// Gets the license key associated with this component to use in license checking.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Inventory Control";
            }
        }

        /// <summary>
        /// Gets a reference to the underlying data structure that holds this component's data.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Advanced)]
        public override IComponentData UnderlyingDataStore
        {
            get 
            { 
                return _returnFromIssueTransactionBaseData; 
            }
        }

        #region Operational Methods

        /// <summary>
        /// This method checks whether all the required data is set in order to add the component to the database.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            oResult = base.CheckAllRequired();
            return oResult;
        }


        /// <summary>
        /// This method ensures that the connected child objects exist separately in the database.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();

            // Check the DestinationBudgetKey child.
            if (DestinationBudgetKey != null)
            {
                oChildResult = ((IComponent)DestinationBudgetKey).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {   
                    oResult = oResult.Add(new Result(2712000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
                    oResult = oResult.Add(oChildResult);  
                }  
                else if (IsDirty("DSTBGTKEY") && !((IComponent)DestinationBudgetKey).IsEffective && ((IReadOnlyComponent)DestinationBudgetKey).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
                }
                else
                {
                    DestinationBudgetKey = DestinationBudgetKey;
                }
            }

            // Check the FromTransactionNumber child.
            if (FromTransactionNumber != null)
            {
                oChildResult = ((IComponent)FromTransactionNumber).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {   
                    oResult = oResult.Add(new Result(2712001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "FromTransactionNumber")));
                    oResult = oResult.Add(oChildResult);  
                }  
                else if (IsDirty("FRTRNNO") && !((IComponent)FromTransactionNumber).IsEffective && ((IReadOnlyComponent)FromTransactionNumber).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "FromTransactionNumber")));
                }
                else
                {
                    FromTransactionNumber = FromTransactionNumber;
                }
            }

            // Check the ReturnedBy child.
            if (ReturnedBy != null)
            {
                oChildResult = ((IComponent)ReturnedBy).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {   
                    oResult = oResult.Add(new Result(2712003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ReturnedBy")));
                    oResult = oResult.Add(oChildResult);  
                }  
                else if (IsDirty("RETEMP") && !((IComponent)ReturnedBy).IsEffective && ((IReadOnlyComponent)ReturnedBy).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ReturnedBy")));
                }
                else
                {
                    ReturnedBy = ReturnedBy;
                }
            }

            // Check the ReturnReason child.
            if (ReturnReason != null)
            {
                oChildResult = ((IComponent)ReturnReason).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {   
                    oResult = oResult.Add(new Result(2712002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ReturnReason")));
                    oResult = oResult.Add(oChildResult);  
                }  
                else if (IsDirty("REASON") && !((IComponent)ReturnReason).IsEffective && ((IReadOnlyComponent)ReturnReason).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ReturnReason")));
                }
                else
                {
                    ReturnReason = ReturnReason;
                }
            }

            // Check the SourceBudgetKey child.
            if (SourceBudgetKey != null)
            {
                oChildResult = ((IComponent)SourceBudgetKey).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {   
                    oResult = oResult.Add(new Result(2712004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
                    oResult = oResult.Add(oChildResult);  
                }  
                else if (IsDirty("SRCBGTKEY") && !((IComponent)SourceBudgetKey).IsEffective && ((IReadOnlyComponent)SourceBudgetKey).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
                }
                else
                {
                    SourceBudgetKey = SourceBudgetKey;
                }
            }

            // Check the TransactionNumber_Reference child.
            if (TransactionNumber_Reference != null)
            {
                oChildResult = ((IComponent)TransactionNumber_Reference).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {   
                    oResult = oResult.Add(new Result(2712006, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "TransactionNumber_Reference")));
                    oResult = oResult.Add(oChildResult);  
                }  
                else if (IsDirty("TRNNO") && !((IComponent)TransactionNumber_Reference).IsEffective && ((IReadOnlyComponent)TransactionNumber_Reference).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "TransactionNumber_Reference")));
                }
                else
                {
                    TransactionNumber_Reference = TransactionNumber_Reference;
                }
            }

            // Check the UnitOfIssue child.
            if (UnitOfIssue != null)
            {
                oChildResult = ((IComponent)UnitOfIssue).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {   
                    oResult = oResult.Add(new Result(2712008, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "UnitOfIssue")));
                    oResult = oResult.Add(oChildResult);  
                }  
                else if (IsDirty("UI") && !((IComponent)UnitOfIssue).IsEffective && ((IReadOnlyComponent)UnitOfIssue).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "UnitOfIssue")));
                }
                else
                {
                    UnitOfIssue = UnitOfIssue;
                }
            }
            return oResult;
        }

        #endregion Operational Methods

        #region Functional Methods
        /// <summary>
        /// Gets the property value corresponding to the specified property name.
        /// </summary>
        /// <param name="name">The name of the property for which to retrieve the value.</param>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;

            // Does case-insensitive compare to find the data value.
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.ADDDTTM;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    oReturnValue = _returnFromIssueTransactionBaseData.COMMENTS_SEARCH;
                    break;
                case "DSTBGTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.DSTBGTKEY;
                    break;
                case "DSTBGTNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.DSTBGTNO;
                    break;
                case "FRTRNNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.FRTRNNO;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.MODDTTM;
                    break;
                case "PRTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.PRTKEY;
                    break;
                case "PRTSRET":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.PRTSRET;
                    break;
                case "REASON":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.REASON;
                    break;
                case "RETEMP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.RETEMP;
                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.SRCBGTKEY;
                    break;
                case "SRCBGTNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.SRCBGTNO;
                    break;
                case "STKAREAKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.STKAREAKEY;
                    break;
                case "STKKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.STKKEY;
                    break;
                case "TRNDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.TRNDTTM;
                    break;
                case "TRNEMP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.TRNEMP;
                    break;
                case "TRNLOC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.TRNLOC;
                    break;
                case "TRNNO":
                    oReturnValue = _returnFromIssueTransactionBaseData.TRNNO;
                    break;
                case "TRNQTY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.TRNQTY;
                    break;
                case "UI":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.UI;
                    break;
                case "UNITCST":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturnValue = _returnFromIssueTransactionBaseData.UNITCST;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }

        /// <summary>
        /// Creates relationships amongst tables through a database query.
        /// </summary>        
        /// <returns>The resultant result will indicate success or failure.</returns>
        /// <seealso cref="Result"/>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_DSTBGTKEY1"))
            {
                 CRelation oRelation1 = new CRelation();
                 oRelation1.Name = "FK_PRTTRNRI_DSTBGTKEY";
                 oRelation1.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation1.FromKey ="DSTBGTKEY";
                 oRelation1.ToProdFamAndTable ="Resources.BUDGETNUMBER";
                 oRelation1.ToKey ="BUDGETNUMBERKEY";
                 oRelation1.CommonID = "ReturnFromIssueTransactions";
                 oFKRelationships.Add("FK_PRTTRNRI_DSTBGTKEY1", oRelation1);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_FRTRNNO1"))
            {
                 CRelation oRelation2 = new CRelation();
                 oRelation2.Name = "FK_PRTTRNRI_FRTRNNO";
                 oRelation2.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation2.FromKey ="FRTRNNO";
                 oRelation2.ToProdFamAndTable ="Inventory.PRTTRNI";
                 oRelation2.ToKey ="TRNNO";
                 oRelation2.CommonID = "ReturnFromIssueTransaction";
                 oFKRelationships.Add("FK_PRTTRNRI_FRTRNNO1", oRelation2);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_PRTKEY1"))
            {
                 CRelation oRelation3 = new CRelation();
                 oRelation3.Name = "FK_PRTTRNRI_PRTKEY";
                 oRelation3.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation3.FromKey ="PRTKEY";
                 oRelation3.ToProdFamAndTable ="Inventory.PRTCAT";
                 oRelation3.ToKey ="PRTKEY";
                 oRelation3.CommonID = "ReturnFromIssueTransactions";
                 oFKRelationships.Add("FK_PRTTRNRI_PRTKEY1", oRelation3);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_RETEMP1"))
            {
                 CRelation oRelation4 = new CRelation();
                 oRelation4.Name = "FK_PRTTRNRI_RETEMP";
                 oRelation4.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation4.FromKey ="RETEMP";
                 oRelation4.ToProdFamAndTable ="Resources.EMPLOYEE";
                 oRelation4.ToKey ="EMPID";
                 oRelation4.CommonID = "ReturnFromIssueTransactions";
                 oFKRelationships.Add("FK_PRTTRNRI_RETEMP1", oRelation4);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_REASON1"))
            {
                 CRelation oRelation5 = new CRelation();
                 oRelation5.Name = "FK_PRTTRNRI_REASON";
                 oRelation5.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation5.FromKey ="REASON";
                 oRelation5.ToProdFamAndTable ="Inventory.PRTTRREAS";
                 oRelation5.ToKey ="CODE";
                 oRelation5.CommonID = "ReturnFromIssueTransactions";
                 oFKRelationships.Add("FK_PRTTRNRI_REASON1", oRelation5);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_SRCBGTKEY1"))
            {
                 CRelation oRelation6 = new CRelation();
                 oRelation6.Name = "FK_PRTTRNRI_SRCBGTKEY";
                 oRelation6.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation6.FromKey ="SRCBGTKEY";
                 oRelation6.ToProdFamAndTable ="Resources.BUDGETNUMBER";
                 oRelation6.ToKey ="BUDGETNUMBERKEY";
                 oRelation6.CommonID = "ReturnFromIssueTransactions";
                 oFKRelationships.Add("FK_PRTTRNRI_SRCBGTKEY1", oRelation6);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_STKAREAKEY1"))
            {
                 CRelation oRelation7 = new CRelation();
                 oRelation7.Name = "FK_PRTTRNRI_STKAREAKEY";
                 oRelation7.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation7.FromKey ="STKAREAKEY";
                 oRelation7.ToProdFamAndTable ="Inventory.PRTAREA";
                 oRelation7.ToKey ="STKAREAKEY";
                 oRelation7.CommonID = "ReturnFromIssueTransactions";
                 oFKRelationships.Add("FK_PRTTRNRI_STKAREAKEY1", oRelation7);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_STKKEY1"))
            {
                 CRelation oRelation8 = new CRelation();
                 oRelation8.Name = "FK_PRTTRNRI_STKKEY";
                 oRelation8.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation8.FromKey ="STKKEY";
                 oRelation8.ToProdFamAndTable ="Inventory.PRTSTK";
                 oRelation8.ToKey ="STKKEY";
                 oRelation8.CommonID = "ReturnFromIssueTransactions";
                 oFKRelationships.Add("FK_PRTTRNRI_STKKEY1", oRelation8);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_TRNEMP1"))
            {
                 CRelation oRelation9 = new CRelation();
                 oRelation9.Name = "FK_PRTTRNRI_TRNEMP";
                 oRelation9.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation9.FromKey ="TRNEMP";
                 oRelation9.ToProdFamAndTable ="Resources.EMPLOYEE";
                 oRelation9.ToKey ="EMPID";
                 oRelation9.CommonID = "ReturnFromIssueTransactions";
                 oFKRelationships.Add("FK_PRTTRNRI_TRNEMP1", oRelation9);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_TRNLOC1"))
            {
                 CRelation oRelation10 = new CRelation();
                 oRelation10.Name = "FK_PRTTRNRI_TRNLOC";
                 oRelation10.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation10.FromKey ="TRNLOC";
                 oRelation10.ToProdFamAndTable ="Inventory.PRTTRLOC";
                 oRelation10.ToKey ="CODE";
                 oRelation10.CommonID = "ReturnFromIssueTransactions";
                 oFKRelationships.Add("FK_PRTTRNRI_TRNLOC1", oRelation10);
            }
            if (!oFKRelationships.ContainsKey("FK_PRTTRNRI_UI1"))
            {
                 CRelation oRelation11 = new CRelation();
                 oRelation11.Name = "FK_PRTTRNRI_UI";
                 oRelation11.FromProdFamAndTable = "Inventory.PRTTRNRI";
                 oRelation11.FromKey ="UI";
                 oRelation11.ToProdFamAndTable ="Inventory.INVENTORYUOM";
                 oRelation11.ToKey ="CODE";
                 oRelation11.CommonID = "ReturnFromIssueTransactions";
                 oFKRelationships.Add("FK_PRTTRNRI_UI1", oRelation11);
            }
            return oResult;
        } 

        /// <summary>
        /// Gets the detailed schema of the database table that this component class represents. It indicates name of the row, its data type and various other details.
        /// </summary>        
        /// <param name="oTable">This is an out parameter which returns the schema of table that this component represents.</param>
        /// <returns>The resultant result will indicate success or failure.</returns>
        /// <seealso cref="SchemaTable"/>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PRTTRNRI";
                        oTable.Owner = "Inventory";
                        oTable.CommonID = "ReturnFromIssueTransaction";
                        oTable.ProductFamily = "Inventory";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Inventory.ReturnFromIssueTransaction";
                        oTable.TableType = TableType.Multirow;

                        SchemaColumn oColADDBY = new SchemaColumn();
                        oColADDBY.Name = "ADDBY";
                        oColADDBY.CommonID = "AddedBy";
                        oColADDBY.DataType = "V";
                        oColADDBY.ParentObject = oTable;
                        oColADDBY.Length = 30;
                        oColADDBY.UseSearchOrder = 0;
                        oColADDBY.ShowSearchOrder = 0;
                        oColADDBY.DefaultValue = "";
                        oColADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColADDBY);
                        SchemaColumn oColADDDTTM = new SchemaColumn();
                        oColADDDTTM.Name = "ADDDTTM";
                        oColADDDTTM.CommonID = "AddedDateTime";
                        oColADDDTTM.DataType = "T";
                        oColADDDTTM.ParentObject = oTable;
                        oColADDDTTM.Length = 0;
                        oColADDDTTM.UseSearchOrder = 0;
                        oColADDDTTM.ShowSearchOrder = 0;
                        oColADDDTTM.DefaultValue = "GETDATE()";
                        oColADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColADDDTTM);
                        SchemaColumn oColCOMMENTS = new SchemaColumn();
                        oColCOMMENTS.Name = "COMMENTS";
                        oColCOMMENTS.CommonID = "Comments";
                        oColCOMMENTS.DataType = "L";
                        oColCOMMENTS.ParentObject = oTable;
                        oColCOMMENTS.Length = 0;
                        oColCOMMENTS.UseSearchOrder = 0;
                        oColCOMMENTS.ShowSearchOrder = 0;
                        oColCOMMENTS.DefaultValue = "";
                        oColCOMMENTS.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColCOMMENTS);
                        SchemaColumn oColCOMMENTS_SEARCH = new SchemaColumn();
                        oColCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
                        oColCOMMENTS_SEARCH.CommonID = "";
                        oColCOMMENTS_SEARCH.DataType = "V";
                        oColCOMMENTS_SEARCH.ParentObject = oTable;
                        oColCOMMENTS_SEARCH.Length = 2000;
                        oColCOMMENTS_SEARCH.UseSearchOrder = 0;
                        oColCOMMENTS_SEARCH.ShowSearchOrder = 0;
                        oColCOMMENTS_SEARCH.DefaultValue = "";
                        oColCOMMENTS_SEARCH.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oColCOMMENTS_SEARCH);
                        SchemaColumn oColDSTBGTKEY = new SchemaColumn();
                        oColDSTBGTKEY.Name = "DSTBGTKEY";
                        oColDSTBGTKEY.CommonID = "DestinationBudgetKey";
                        oColDSTBGTKEY.DataType = "I";
                        oColDSTBGTKEY.ParentObject = oTable;
                        oColDSTBGTKEY.Length = 0;
                        oColDSTBGTKEY.UseSearchOrder = 0;
                        oColDSTBGTKEY.ShowSearchOrder = 0;
                        oColDSTBGTKEY.DefaultValue = "1";
                        oColDSTBGTKEY.HasCheckConstraint = false;
                        oColDSTBGTKEY.FKey = "Resources.BUDGETNUMBER";
                        oColDSTBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
                        oColDSTBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add("DSTBGTKEY", oColDSTBGTKEY);
                        SchemaColumn oColDSTBGTNO = new SchemaColumn();
                        oColDSTBGTNO.Name = "DSTBGTNO";
                        oColDSTBGTNO.CommonID = "DestinationBudgetNumber";
                        oColDSTBGTNO.DataType = "V";
                        oColDSTBGTNO.ParentObject = oTable;
                        oColDSTBGTNO.Length = 24;
                        oColDSTBGTNO.UseSearchOrder = 0;
                        oColDSTBGTNO.ShowSearchOrder = 0;
                        oColDSTBGTNO.DefaultValue = "";
                        oColDSTBGTNO.HasCheckConstraint = false;
                        oTable.Columns.Add("DSTBGTNO", oColDSTBGTNO);
                        SchemaColumn oColFRTRNNO = new SchemaColumn();
                        oColFRTRNNO.Name = "FRTRNNO";
                        oColFRTRNNO.CommonID = "FromTransactionNumber";
                        oColFRTRNNO.DataType = "I";
                        oColFRTRNNO.ParentObject = oTable;
                        oColFRTRNNO.Length = 0;
                        oColFRTRNNO.UseSearchOrder = 0;
                        oColFRTRNNO.ShowSearchOrder = 0;
                        oColFRTRNNO.DefaultValue = "1";
                        oColFRTRNNO.HasCheckConstraint = false;
                        oColFRTRNNO.FKey = "Inventory.PRTTRNI";
                        oColFRTRNNO.FKeyAsCommonID = "Inventory.IssueTransaction";
                        oColFRTRNNO.FKeyColName = "TRNNO";
                        oTable.Columns.Add("FRTRNNO", oColFRTRNNO);
                        SchemaColumn oColMODBY = new SchemaColumn();
                        oColMODBY.Name = "MODBY";
                        oColMODBY.CommonID = "LastModifiedBy";
                        oColMODBY.DataType = "V";
                        oColMODBY.ParentObject = oTable;
                        oColMODBY.Length = 30;
                        oColMODBY.UseSearchOrder = 0;
                        oColMODBY.ShowSearchOrder = 0;
                        oColMODBY.DefaultValue = "";
                        oColMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColMODBY);
                        SchemaColumn oColMODDTTM = new SchemaColumn();
                        oColMODDTTM.Name = "MODDTTM";
                        oColMODDTTM.CommonID = "LastModifiedDateTime";
                        oColMODDTTM.DataType = "T";
                        oColMODDTTM.ParentObject = oTable;
                        oColMODDTTM.Length = 0;
                        oColMODDTTM.UseSearchOrder = 0;
                        oColMODDTTM.ShowSearchOrder = 0;
                        oColMODDTTM.DefaultValue = "";
                        oColMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColMODDTTM);
                        SchemaColumn oColPRTSRET = new SchemaColumn();
                        oColPRTSRET.Name = "PRTSRET";
                        oColPRTSRET.CommonID = "NumberReturned";
                        oColPRTSRET.DataType = "F";
                        oColPRTSRET.ParentObject = oTable;
                        oColPRTSRET.Length = 0;
                        oColPRTSRET.UseSearchOrder = 0;
                        oColPRTSRET.ShowSearchOrder = 0;
                        oColPRTSRET.DefaultValue = "";
                        oColPRTSRET.HasCheckConstraint = false;
                        oTable.Columns.Add("PRTSRET", oColPRTSRET);
                        SchemaColumn oColPRTKEY = new SchemaColumn();
                        oColPRTKEY.Name = "PRTKEY";
                        oColPRTKEY.CommonID = "Part";
                        oColPRTKEY.DataType = "I";
                        oColPRTKEY.ParentObject = oTable;
                        oColPRTKEY.Length = 0;
                        oColPRTKEY.UseSearchOrder = 0;
                        oColPRTKEY.ShowSearchOrder = 0;
                        oColPRTKEY.DefaultValue = "1";
                        oColPRTKEY.HasCheckConstraint = false;
                        oColPRTKEY.FKey = "Inventory.PRTCAT";
                        oColPRTKEY.FKeyAsCommonID = "Inventory.PartCatalog";
                        oColPRTKEY.FKeyColName = "PRTKEY";
                        oTable.Columns.Add("PRTKEY", oColPRTKEY);
                        SchemaColumn oColTRNQTY = new SchemaColumn();
                        oColTRNQTY.Name = "TRNQTY";
                        oColTRNQTY.CommonID = "Quantity";
                        oColTRNQTY.DataType = "F";
                        oColTRNQTY.ParentObject = oTable;
                        oColTRNQTY.Length = 0;
                        oColTRNQTY.UseSearchOrder = 0;
                        oColTRNQTY.ShowSearchOrder = 0;
                        oColTRNQTY.DefaultValue = "";
                        oColTRNQTY.HasCheckConstraint = false;
                        oTable.Columns.Add("TRNQTY", oColTRNQTY);
                        SchemaColumn oColRETEMP = new SchemaColumn();
                        oColRETEMP.Name = "RETEMP";
                        oColRETEMP.CommonID = "ReturnedBy";
                        oColRETEMP.DataType = "V";
                        oColRETEMP.ParentObject = oTable;
                        oColRETEMP.Length = 12;
                        oColRETEMP.UseSearchOrder = 0;
                        oColRETEMP.ShowSearchOrder = 0;
                        oColRETEMP.DefaultValue = " ";
                        oColRETEMP.HasCheckConstraint = false;
                        oColRETEMP.FKey = "Resources.EMPLOYEE";
                        oColRETEMP.FKeyAsCommonID = "Resources.Employee";
                        oColRETEMP.FKeyColName = "EMPID";
                        oTable.Columns.Add("RETEMP", oColRETEMP);
                        SchemaColumn oColREASON = new SchemaColumn();
                        oColREASON.Name = "REASON";
                        oColREASON.CommonID = "ReturnReason";
                        oColREASON.DataType = "V";
                        oColREASON.ParentObject = oTable;
                        oColREASON.Length = 10;
                        oColREASON.UseSearchOrder = 0;
                        oColREASON.ShowSearchOrder = 0;
                        oColREASON.DefaultValue = " ";
                        oColREASON.HasCheckConstraint = false;
                        oColREASON.FKey = "Inventory.PRTTRREAS";
                        oColREASON.FKeyAsCommonID = "Inventory.PartTransReason";
                        oColREASON.FKeyColName = "CODE";
                        oTable.Columns.Add("REASON", oColREASON);
                        SchemaColumn oColSRCBGTKEY = new SchemaColumn();
                        oColSRCBGTKEY.Name = "SRCBGTKEY";
                        oColSRCBGTKEY.CommonID = "SourceBudgetKey";
                        oColSRCBGTKEY.DataType = "I";
                        oColSRCBGTKEY.ParentObject = oTable;
                        oColSRCBGTKEY.Length = 0;
                        oColSRCBGTKEY.UseSearchOrder = 0;
                        oColSRCBGTKEY.ShowSearchOrder = 0;
                        oColSRCBGTKEY.DefaultValue = "1";
                        oColSRCBGTKEY.HasCheckConstraint = false;
                        oColSRCBGTKEY.FKey = "Resources.BUDGETNUMBER";
                        oColSRCBGTKEY.FKeyAsCommonID = "Resources.BudgetNumber";
                        oColSRCBGTKEY.FKeyColName = "BUDGETNUMBERKEY";
                        oTable.Columns.Add("SRCBGTKEY", oColSRCBGTKEY);
                        SchemaColumn oColSRCBGTNO = new SchemaColumn();
                        oColSRCBGTNO.Name = "SRCBGTNO";
                        oColSRCBGTNO.CommonID = "SourceBudgetNumber";
                        oColSRCBGTNO.DataType = "V";
                        oColSRCBGTNO.ParentObject = oTable;
                        oColSRCBGTNO.Length = 24;
                        oColSRCBGTNO.UseSearchOrder = 0;
                        oColSRCBGTNO.ShowSearchOrder = 0;
                        oColSRCBGTNO.DefaultValue = "";
                        oColSRCBGTNO.HasCheckConstraint = false;
                        oTable.Columns.Add("SRCBGTNO", oColSRCBGTNO);
                        SchemaColumn oColSTKAREAKEY = new SchemaColumn();
                        oColSTKAREAKEY.Name = "STKAREAKEY";
                        oColSTKAREAKEY.CommonID = "StockArea";
                        oColSTKAREAKEY.DataType = "I";
                        oColSTKAREAKEY.ParentObject = oTable;
                        oColSTKAREAKEY.Length = 0;
                        oColSTKAREAKEY.UseSearchOrder = 0;
                        oColSTKAREAKEY.ShowSearchOrder = 0;
                        oColSTKAREAKEY.DefaultValue = "1";
                        oColSTKAREAKEY.HasCheckConstraint = false;
                        oColSTKAREAKEY.FKey = "Inventory.PRTAREA";
                        oColSTKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
                        oColSTKAREAKEY.FKeyColName = "STKAREAKEY";
                        oTable.Columns.Add("STKAREAKEY", oColSTKAREAKEY);
                        SchemaColumn oColSTKKEY = new SchemaColumn();
                        oColSTKKEY.Name = "STKKEY";
                        oColSTKKEY.CommonID = "StockInformation";
                        oColSTKKEY.DataType = "I";
                        oColSTKKEY.ParentObject = oTable;
                        oColSTKKEY.Length = 0;
                        oColSTKKEY.UseSearchOrder = 0;
                        oColSTKKEY.ShowSearchOrder = 0;
                        oColSTKKEY.DefaultValue = "1";
                        oColSTKKEY.HasCheckConstraint = false;
                        oColSTKKEY.FKey = "Inventory.PRTSTK";
                        oColSTKKEY.FKeyAsCommonID = "Inventory.StockInformation";
                        oColSTKKEY.FKeyColName = "STKKEY";
                        oTable.Columns.Add("STKKEY", oColSTKKEY);
                        SchemaColumn oColTRNEMP = new SchemaColumn();
                        oColTRNEMP.Name = "TRNEMP";
                        oColTRNEMP.CommonID = "TransactionBy";
                        oColTRNEMP.DataType = "V";
                        oColTRNEMP.ParentObject = oTable;
                        oColTRNEMP.Length = 12;
                        oColTRNEMP.UseSearchOrder = 0;
                        oColTRNEMP.ShowSearchOrder = 0;
                        oColTRNEMP.DefaultValue = " ";
                        oColTRNEMP.HasCheckConstraint = false;
                        oColTRNEMP.FKey = "Resources.EMPLOYEE";
                        oColTRNEMP.FKeyAsCommonID = "Resources.Employee";
                        oColTRNEMP.FKeyColName = "EMPID";
                        oTable.Columns.Add("TRNEMP", oColTRNEMP);
                        SchemaColumn oColTRNDTTM = new SchemaColumn();
                        oColTRNDTTM.Name = "TRNDTTM";
                        oColTRNDTTM.CommonID = "TransactionDateTime";
                        oColTRNDTTM.DataType = "T";
                        oColTRNDTTM.ParentObject = oTable;
                        oColTRNDTTM.Length = 0;
                        oColTRNDTTM.UseSearchOrder = 0;
                        oColTRNDTTM.ShowSearchOrder = 0;
                        oColTRNDTTM.DefaultValue = "";
                        oColTRNDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("TRNDTTM", oColTRNDTTM);
                        SchemaColumn oColTRNLOC = new SchemaColumn();
                        oColTRNLOC.Name = "TRNLOC";
                        oColTRNLOC.CommonID = "TransactionLocation";
                        oColTRNLOC.DataType = "V";
                        oColTRNLOC.ParentObject = oTable;
                        oColTRNLOC.Length = 10;
                        oColTRNLOC.UseSearchOrder = 0;
                        oColTRNLOC.ShowSearchOrder = 0;
                        oColTRNLOC.DefaultValue = " ";
                        oColTRNLOC.HasCheckConstraint = false;
                        oColTRNLOC.FKey = "Inventory.PRTTRLOC";
                        oColTRNLOC.FKeyAsCommonID = "Inventory.PartTransLocation";
                        oColTRNLOC.FKeyColName = "CODE";
                        oTable.Columns.Add("TRNLOC", oColTRNLOC);
                        SchemaColumn oColTRNNO = new SchemaColumn();
                        oColTRNNO.Name = "TRNNO";
                        oColTRNNO.CommonID = "TransactionNumber";
                        oColTRNNO.DataType = "I";
                        oColTRNNO.ParentObject = oTable;
                        oColTRNNO.Length = 0;
                        oColTRNNO.UseSearchOrder = 0;
                        oColTRNNO.ShowSearchOrder = 0;
                        oColTRNNO.DefaultValue = "";
                        oColTRNNO.HasCheckConstraint = false;
                        oColTRNNO.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("TRNNO");
                        oTable.Columns.Add("TRNNO", oColTRNNO);
                        SchemaColumn oColUNITCST = new SchemaColumn();
                        oColUNITCST.Name = "UNITCST";
                        oColUNITCST.CommonID = "UnitCost";
                        oColUNITCST.DataType = "C";
                        oColUNITCST.ParentObject = oTable;
                        oColUNITCST.Length = 0;
                        oColUNITCST.UseSearchOrder = 0;
                        oColUNITCST.ShowSearchOrder = 0;
                        oColUNITCST.DefaultValue = "";
                        oColUNITCST.HasCheckConstraint = false;
                        oTable.Columns.Add("UNITCST", oColUNITCST);
                        SchemaColumn oColUI = new SchemaColumn();
                        oColUI.Name = "UI";
                        oColUI.CommonID = "UnitOfIssue";
                        oColUI.DataType = "V";
                        oColUI.ParentObject = oTable;
                        oColUI.Length = 10;
                        oColUI.UseSearchOrder = 0;
                        oColUI.ShowSearchOrder = 0;
                        oColUI.DefaultValue = " ";
                        oColUI.HasCheckConstraint = false;
                        oColUI.FKey = "Inventory.INVENTORYUOM";
                        oColUI.FKeyAsCommonID = "Inventory.UnitOfMeasure";
                        oColUI.FKeyColName = "CODE";
                        oTable.Columns.Add("UI", oColUI);

                        // Add _SchemaTable
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        } 

        /// <summary>
        /// Returns the name of the table that a child collection represents.
        /// </summary>
        /// <param name="sFKCommonID">A string value representing the FKRelation CommonId of the child collection value</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /// <summary>
        /// Gets the detailed schema of the database table that this component class represents along with respective parent class columns. It indicates name of the row, its data type and various other details.
        /// </summary>
        /// <param name="oTable">This is an out parameter which returns the schema of table that this component represents.</param>        
        /// <returns>The resultant result will indicate success or failure.</returns>
        /// <seealso cref="SchemaTable"/>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }


        /// <summary>
        /// Sets a new value for the property corresponding to the specified property name.
        /// </summary>
        /// <param name="name">The name of the property for which to retrieve the value.</param>
        /// <param name="value">The new value for the property.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            // Does case-insensitive compare to set the data value.
            switch (name.ToUpper())
            {
                case "ADDBY":
                
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.ADDBY)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("ADDBY");
                            _returnFromIssueTransactionBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _returnFromIssueTransactionBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _returnFromIssueTransactionBaseData.ADDDTTM)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("ADDDTTM");
                            _returnFromIssueTransactionBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _returnFromIssueTransactionBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS":
                
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.COMMENTS)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("COMMENTS");
                            _returnFromIssueTransactionBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _returnFromIssueTransactionBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS_SEARCH":
                
                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.COMMENTS_SEARCH)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("COMMENTS_SEARCH");
                            _returnFromIssueTransactionBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _returnFromIssueTransactionBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "DSTBGTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is int)
                    {
                        if ((int)value != _returnFromIssueTransactionBaseData.DSTBGTKEY)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("DSTBGTKEY");
                            _returnFromIssueTransactionBaseData.DSTBGTKEY = (int)value;
                            InternalOnPropertyChanged("DSTBGTKEY", _returnFromIssueTransactionBaseData.DSTBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("DSTBGTKEY");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "DSTBGTNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.DSTBGTNO)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("DSTBGTNO");
                            _returnFromIssueTransactionBaseData.DSTBGTNO = (string)value;
                            InternalOnPropertyChanged("DSTBGTNO", _returnFromIssueTransactionBaseData.DSTBGTNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("DSTBGTNO");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("DSTBGTNO");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "FRTRNNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is int)
                    {
                        if ((int)value != _returnFromIssueTransactionBaseData.FRTRNNO)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("FRTRNNO");
                            _returnFromIssueTransactionBaseData.FRTRNNO = (int)value;
                            InternalOnPropertyChanged("FRTRNNO", _returnFromIssueTransactionBaseData.FRTRNNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("FRTRNNO");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("FRTRNNO");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.MODBY)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("MODBY");
                            _returnFromIssueTransactionBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _returnFromIssueTransactionBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _returnFromIssueTransactionBaseData.MODDTTM)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("MODDTTM");
                            _returnFromIssueTransactionBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _returnFromIssueTransactionBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "PRTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is int)
                    {
                        if ((int)value != _returnFromIssueTransactionBaseData.PRTKEY)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("PRTKEY");
                            _returnFromIssueTransactionBaseData.PRTKEY = (int)value;
                            InternalOnPropertyChanged("PRTKEY", _returnFromIssueTransactionBaseData.PRTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("PRTKEY");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("PRTKEY");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "PRTSRET":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is double)
                    {
                        if ((double)value != _returnFromIssueTransactionBaseData.PRTSRET)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("PRTSRET");
                            _returnFromIssueTransactionBaseData.PRTSRET = (double)value;
                            InternalOnPropertyChanged("PRTSRET", _returnFromIssueTransactionBaseData.PRTSRET);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("PRTSRET");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("PRTSRET");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                case "REASON":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.REASON)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("REASON");
                            _returnFromIssueTransactionBaseData.REASON = (string)value;
                            InternalOnPropertyChanged("REASON", _returnFromIssueTransactionBaseData.REASON);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("REASON");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("REASON");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "RETEMP":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.RETEMP)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("RETEMP");
                            _returnFromIssueTransactionBaseData.RETEMP = (string)value;
                            InternalOnPropertyChanged("RETEMP", _returnFromIssueTransactionBaseData.RETEMP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("RETEMP");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("RETEMP");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is int)
                    {
                        if ((int)value != _returnFromIssueTransactionBaseData.SRCBGTKEY)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("SRCBGTKEY");
                            _returnFromIssueTransactionBaseData.SRCBGTKEY = (int)value;
                            InternalOnPropertyChanged("SRCBGTKEY", _returnFromIssueTransactionBaseData.SRCBGTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("SRCBGTKEY");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "SRCBGTNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.SRCBGTNO)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("SRCBGTNO");
                            _returnFromIssueTransactionBaseData.SRCBGTNO = (string)value;
                            InternalOnPropertyChanged("SRCBGTNO", _returnFromIssueTransactionBaseData.SRCBGTNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("SRCBGTNO");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("SRCBGTNO");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "STKAREAKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is int)
                    {
                        if ((int)value != _returnFromIssueTransactionBaseData.STKAREAKEY)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("STKAREAKEY");
                            _returnFromIssueTransactionBaseData.STKAREAKEY = (int)value;
                            InternalOnPropertyChanged("STKAREAKEY", _returnFromIssueTransactionBaseData.STKAREAKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("STKAREAKEY");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("STKAREAKEY");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "STKKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is int)
                    {
                        if ((int)value != _returnFromIssueTransactionBaseData.STKKEY)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("STKKEY");
                            _returnFromIssueTransactionBaseData.STKKEY = (int)value;
                            InternalOnPropertyChanged("STKKEY", _returnFromIssueTransactionBaseData.STKKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("STKKEY");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("STKKEY");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "TRNDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _returnFromIssueTransactionBaseData.TRNDTTM)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("TRNDTTM");
                            _returnFromIssueTransactionBaseData.TRNDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("TRNDTTM", _returnFromIssueTransactionBaseData.TRNDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("TRNDTTM");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("TRNDTTM");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "TRNEMP":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.TRNEMP)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("TRNEMP");
                            _returnFromIssueTransactionBaseData.TRNEMP = (string)value;
                            InternalOnPropertyChanged("TRNEMP", _returnFromIssueTransactionBaseData.TRNEMP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("TRNEMP");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("TRNEMP");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "TRNLOC":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.TRNLOC)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("TRNLOC");
                            _returnFromIssueTransactionBaseData.TRNLOC = (string)value;
                            InternalOnPropertyChanged("TRNLOC", _returnFromIssueTransactionBaseData.TRNLOC);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("TRNLOC");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("TRNLOC");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "TRNNO":
                    if (value is int)
                    {
                        if ((int)value != _returnFromIssueTransactionBaseData.TRNNO)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("TRNNO");
                            IsValid = false;
                            IsLoaded = false;  
                            _returnFromIssueTransactionBaseData.TRNNO = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("TRNNO", _returnFromIssueTransactionBaseData.TRNNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("TRNNO");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("TRNNO");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "TRNQTY":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is double)
                    {
                        if ((double)value != _returnFromIssueTransactionBaseData.TRNQTY)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("TRNQTY");
                            _returnFromIssueTransactionBaseData.TRNQTY = (double)value;
                            InternalOnPropertyChanged("TRNQTY", _returnFromIssueTransactionBaseData.TRNQTY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("TRNQTY");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("TRNQTY");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                    }
                    break;
                case "UI":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is string)
                    {
                        if ((string)value != _returnFromIssueTransactionBaseData.UI)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("UI");
                            _returnFromIssueTransactionBaseData.UI = (string)value;
                            InternalOnPropertyChanged("UI", _returnFromIssueTransactionBaseData.UI);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("UI");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("UI");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "UNITCST":
                    if (CanAutoLoad(name)) { LoadByKey(); }

                    if (value is decimal)
                    {
                        if ((decimal)value != _returnFromIssueTransactionBaseData.UNITCST)
                        {
                            _returnFromIssueTransactionBaseData.SetDirty("UNITCST");
                            _returnFromIssueTransactionBaseData.UNITCST = Math.Round((decimal)value, 4);
                            InternalOnPropertyChanged("UNITCST", _returnFromIssueTransactionBaseData.UNITCST);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _returnFromIssueTransactionBaseData.SetNull("UNITCST");
                        }
                        else
                        {
                            _returnFromIssueTransactionBaseData.SetNotNull("UNITCST");
                        }
                    }
                    else
                    {
                       oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break; 
            }
            return oResult;
        }

        /// <summary>
        /// Sets the default values for each column in the underlying data structure.
        /// </summary>
        public override void SetDefaultValues()
        {      
            _returnFromIssueTransactionBaseData.ADDBY = NullDefault.StringDefault;
            _returnFromIssueTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _returnFromIssueTransactionBaseData.COMMENTS = NullDefault.StringDefault;
            _returnFromIssueTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
            _returnFromIssueTransactionBaseData.DSTBGTNO = NullDefault.StringDefault;
            _returnFromIssueTransactionBaseData.FRTRNNO = NullDefault.IntDefault;
            _returnFromIssueTransactionBaseData.MODBY = NullDefault.StringDefault;
            _returnFromIssueTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _returnFromIssueTransactionBaseData.PRTKEY = NullDefault.IntDefault;
            _returnFromIssueTransactionBaseData.PRTSRET = NullDefault.DoubleDefault;
            _returnFromIssueTransactionBaseData.REASON = NullDefault.StringDefault;
            _returnFromIssueTransactionBaseData.RETEMP = NullDefault.StringDefault;
            _returnFromIssueTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
            _returnFromIssueTransactionBaseData.SRCBGTNO = NullDefault.StringDefault;
            _returnFromIssueTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
            _returnFromIssueTransactionBaseData.STKKEY = NullDefault.IntDefault;
            _returnFromIssueTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
            _returnFromIssueTransactionBaseData.TRNEMP = NullDefault.StringDefault;
            _returnFromIssueTransactionBaseData.TRNLOC = NullDefault.StringDefault;
            _returnFromIssueTransactionBaseData.TRNNO = NullDefault.IntDefault;
            _returnFromIssueTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
            _returnFromIssueTransactionBaseData.UI = NullDefault.StringDefault;
            _returnFromIssueTransactionBaseData.UNITCST = NullDefault.DecimalDefault;
            base.SetDefaultValues();
        }

        #endregion Functional Methods

        #region Data Structure

        /// <summary>
        /// Holds the column values of a ReturnFromIssueTransaction.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Builder Rev 8.4.0.0", "8.4.0.0")]
        public class ReturnFromIssueTransactionBaseData : ComponentData<ReturnFromIssueTransactionBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public int DSTBGTKEY;
            public string DSTBGTNO;
            public int FRTRNNO;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int PRTKEY;
            public double PRTSRET;
            public string REASON;
            public string RETEMP;
            public int SRCBGTKEY;
            public string SRCBGTNO;
            public int STKAREAKEY;
            public int STKKEY;
            public System.DateTime TRNDTTM;
            public string TRNEMP;
            public string TRNLOC;
            public int TRNNO;
            public double TRNQTY;
            public string UI;
            public decimal UNITCST;

            /// <summary>
            /// Initializes a new instance of the <see cref="ReturnFromIssueTransactionBaseData"/> class with room for all 24 columns.
            /// </summary>
            public ReturnFromIssueTransactionBaseData() : base(24)
            {
            }

            /// <summary>
            /// Returns the position of the specified column, or -1 if the column is unknown.
            /// </summary>
            /// <param name="name">The name of the column.</param>
            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;

                // Does case-insensitive compare to find the column.
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        columnIndex = 0;
                        break;
                    case "ADDDTTM":
                        columnIndex = 1;
                        break;
                    case "COMMENTS":
                        columnIndex = 2;
                        break;
                    case "COMMENTS_SEARCH":
                        columnIndex = 3;
                        break;
                    case "DSTBGTKEY":
                        columnIndex = 4;
                        break;
                    case "DSTBGTNO":
                        columnIndex = 5;
                        break;
                    case "FRTRNNO":
                        columnIndex = 6;
                        break;
                    case "MODBY":
                        columnIndex = 7;
                        break;
                    case "MODDTTM":
                        columnIndex = 8;
                        break;
                    case "PRTKEY":
                        columnIndex = 9;
                        break;
                    case "PRTSRET":
                        columnIndex = 10;
                        break;
                    case "REASON":
                        columnIndex = 11;
                        break;
                    case "RETEMP":
                        columnIndex = 12;
                        break;
                    case "SRCBGTKEY":
                        columnIndex = 13;
                        break;
                    case "SRCBGTNO":
                        columnIndex = 14;
                        break;
                    case "STKAREAKEY":
                        columnIndex = 15;
                        break;
                    case "STKKEY":
                        columnIndex = 16;
                        break;
                    case "TRNDTTM":
                        columnIndex = 17;
                        break;
                    case "TRNEMP":
                        columnIndex = 18;
                        break;
                    case "TRNLOC":
                        columnIndex = 19;
                        break;
                    case "TRNNO":
                        columnIndex = 20;
                        break;
                    case "TRNQTY":
                        columnIndex = 21;
                        break;
                    case "UI":
                        columnIndex = 22;
                        break;
                    case "UNITCST":
                        columnIndex = 23;
                        break;
                }
                return columnIndex;
            }

            /// <summary>
            /// Copies every column value from one data structure to another.
            /// </summary>
            /// <param name="from">The data structure to copy from.</param>
            /// <param name="to">The data structure to copy to.</param>
            protected override void Copy(ReturnFromIssueTransactionBaseData from, ReturnFromIssueTransactionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.DSTBGTKEY = from.DSTBGTKEY;
                to.DSTBGTNO = from.DSTBGTNO;
                to.FRTRNNO = from.FRTRNNO;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PRTKEY = from.PRTKEY;
                to.PRTSRET = from.PRTSRET;
                to.REASON = from.REASON;
                to.RETEMP = from.RETEMP;
                to.SRCBGTKEY = from.SRCBGTKEY;
                to.SRCBGTNO = from.SRCBGTNO;
                to.STKAREAKEY = from.STKAREAKEY;
                to.STKKEY = from.STKKEY;
                to.TRNDTTM = from.TRNDTTM;
                to.TRNEMP = from.TRNEMP;
                to.TRNLOC = from.TRNLOC;
                to.TRNNO = from.TRNNO;
                to.TRNQTY = from.TRNQTY;
                to.UI = from.UI;
                to.UNITCST = from.UNITCST;
            }
        }

        #endregion Data Structure
    }
}
