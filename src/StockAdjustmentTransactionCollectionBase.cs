namespace Welririx.Inventory 
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data.Common;
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;

    public interface IStockAdjustmentTransactionCollectionBase : ITransactionCoreCollection {
        int TransactionNumber { get; set; }
    }


  /// <summary>
  /// A generated <c>StockAdjustmentTransactionCollectionBase</c> class that is the base class for <c>StockAdjustmentTransactionCollection</c>.
  /// </summary>
  /// <remarks>
  /// The properties in this class were generated from the table <c>PRTTRNA</c>.
  /// </remarks>
  [GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class StockAdjustmentTransactionCollectionBase : TransactionCoreCollection, IStockAdjustmentTransactionCollectionBase
  {

    #region Constructors
	
    /// <summary>
    /// Initializes a new instance of a <c>StockAdjustmentTransactionCollectionBase</c> class.
    /// </summary>
    public StockAdjustmentTransactionCollectionBase() : base()
    {
		m_sTableName = "PRTTRNA";
      KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
      ParentLinkages.Add(new DBParentLinkage("TRNNO","TRNNO","PRTSKTN"));
      SetDefaultValues();
    }


    /// <summary>
    /// Initializes a new instance of a <c>StockAdjustmentTransactionCollectionBase</c> class.
    /// </summary>
    /// <param name="info">A <c>SerializationInfo</c> object that contains the information required to serialize the new StockAdjustmentTransactionCollectionBase object.</param>
    /// <param name="context">A <c>StreamingContext</c> object that contains the source and destination of the serialized stream associated with the new StockAdjustmentTransactionCollectionBase object.</param>
    public StockAdjustmentTransactionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
		m_sTableName = "PRTTRNA";
      KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
      ParentLinkages.Add(new DBParentLinkage("TRNNO","TRNNO","PRTSKTN"));
      SetDefaultValues();
    }
	

	#endregion // Constructors
	 
    #region Data

    private StockAdjustmentTransactionBase.StockAdjustmentTransactionBaseData _stockAdjustmentTransactionBaseData = new StockAdjustmentTransactionBase.StockAdjustmentTransactionBaseData();

    #endregion	//	Data


    #region Properties

    /// <summary>
    ///  Gets the moniker of the child component type held by this collection.
    /// </summary>
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.Inventory.StockAdjustmentTransaction";
      }
    }


    /// <summary>
    ///  A persistent property which gets or sets a value representing <c>DSTBGTKEY</c>.
    /// </summary>
    /// <value>
    ///  A value of type <c>System.Int32</c> representing <c>DSTBGTKEY</c>.
    /// </value>
      public virtual int DestinationBudgetKey
    {
      get
      {
        if (CanAutoLoad("DSTBGTKEY"))
          LoadByKey();

        return _stockAdjustmentTransactionBaseData.DSTBGTKEY;
      }
      set
      {
        if (CanAutoLoad("DSTBGTKEY"))
          LoadByKey();

        bool hasChanged = false;
 
        if (_stockAdjustmentTransactionBaseData.DSTBGTKEY != value)
        {
          _stockAdjustmentTransactionBaseData.SetDirty("DSTBGTKEY");
          hasChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _stockAdjustmentTransactionBaseData.SetNull("DSTBGTKEY");
          _stockAdjustmentTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
        }
        else
        {
          _stockAdjustmentTransactionBaseData.SetNotNull("DSTBGTKEY");
          _stockAdjustmentTransactionBaseData.DSTBGTKEY = value;
        }

        if (hasChanged)  
          InternalOnPropertyChanged("DSTBGTKEY", _stockAdjustmentTransactionBaseData.DSTBGTKEY);
      }
    }


    /// <summary>
    ///  A persistent property which gets or sets a value representing <c>REAS</c>.
    /// </summary>
    /// <remarks>
	///   Description: The Reason field is used to describe the reason for the transaction.
    /// </remarks>
    /// <value>
    ///  A value of type <c>System.String</c> representing <c>REAS</c>.
    /// </value>
      public virtual string Reason
    {
      get
      {
        if (CanAutoLoad("REAS"))
          LoadByKey();

        return _stockAdjustmentTransactionBaseData.REAS;
      }
      set
      {
        if (CanAutoLoad("REAS"))
          LoadByKey();

        bool hasChanged = false;
 
        if (_stockAdjustmentTransactionBaseData.REAS != value)
        {
          _stockAdjustmentTransactionBaseData.SetDirty("REAS");
          hasChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _stockAdjustmentTransactionBaseData.SetNull("REAS");
          _stockAdjustmentTransactionBaseData.REAS = NullDefault.StringDefault;
        }
        else
        {
          _stockAdjustmentTransactionBaseData.SetNotNull("REAS");
          _stockAdjustmentTransactionBaseData.REAS = value;
        }

        if (hasChanged)  
          InternalOnPropertyChanged("REAS", _stockAdjustmentTransactionBaseData.REAS);
      }
    }


    /// <summary>
    ///  A persistent property which gets or sets a value representing <c>SRCBGTKEY</c>.
    /// </summary>
    /// <value>
    ///  A value of type <c>System.Int32</c> representing <c>SRCBGTKEY</c>.
    /// </value>
      public virtual int SourceBudgetKey
    {
      get
      {
        if (CanAutoLoad("SRCBGTKEY"))
          LoadByKey();

        return _stockAdjustmentTransactionBaseData.SRCBGTKEY;
      }
      set
      {
        if (CanAutoLoad("SRCBGTKEY"))
          LoadByKey();

        bool hasChanged = false;
 
        if (_stockAdjustmentTransactionBaseData.SRCBGTKEY != value)
        {
          _stockAdjustmentTransactionBaseData.SetDirty("SRCBGTKEY");
          hasChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _stockAdjustmentTransactionBaseData.SetNull("SRCBGTKEY");
          _stockAdjustmentTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
        }
        else
        {
          _stockAdjustmentTransactionBaseData.SetNotNull("SRCBGTKEY");
          _stockAdjustmentTransactionBaseData.SRCBGTKEY = value;
        }

        if (hasChanged)  
          InternalOnPropertyChanged("SRCBGTKEY", _stockAdjustmentTransactionBaseData.SRCBGTKEY);
      }
    }


    /// <summary>
    ///  A persistent property which gets or sets a value representing <c>STKAREAKEY</c>.
    /// </summary>
    /// <value>
    ///  A value of type <c>System.Int32</c> representing <c>STKAREAKEY</c>.
    /// </value>
      public virtual int StockArea
    {
      get
      {
        if (CanAutoLoad("STKAREAKEY"))
          LoadByKey();

        return _stockAdjustmentTransactionBaseData.STKAREAKEY;
      }
      set
      {
        if (CanAutoLoad("STKAREAKEY"))
          LoadByKey();

        bool hasChanged = false;
 
        if (_stockAdjustmentTransactionBaseData.STKAREAKEY != value)
        {
          _stockAdjustmentTransactionBaseData.SetDirty("STKAREAKEY");
          hasChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _stockAdjustmentTransactionBaseData.SetNull("STKAREAKEY");
          _stockAdjustmentTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
        }
        else
        {
          _stockAdjustmentTransactionBaseData.SetNotNull("STKAREAKEY");
          _stockAdjustmentTransactionBaseData.STKAREAKEY = value;
        }

        if (hasChanged)  
          InternalOnPropertyChanged("STKAREAKEY", _stockAdjustmentTransactionBaseData.STKAREAKEY);
      }
    }


    /// <summary>
    ///  A persistent property which gets or sets a value representing <c>STKKEY</c>.
    /// </summary>
    /// <value>
    ///  A value of type <c>System.Int32</c> representing <c>STKKEY</c>.
    /// </value>
      public virtual int StockInformation
    {
      get
      {
        if (CanAutoLoad("STKKEY"))
          LoadByKey();

        return _stockAdjustmentTransactionBaseData.STKKEY;
      }
      set
      {
        if (CanAutoLoad("STKKEY"))
          LoadByKey();

        bool hasChanged = false;
 
        if (_stockAdjustmentTransactionBaseData.STKKEY != value)
        {
          _stockAdjustmentTransactionBaseData.SetDirty("STKKEY");
          hasChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _stockAdjustmentTransactionBaseData.SetNull("STKKEY");
          _stockAdjustmentTransactionBaseData.STKKEY = NullDefault.IntDefault;
        }
        else
        {
          _stockAdjustmentTransactionBaseData.SetNotNull("STKKEY");
          _stockAdjustmentTransactionBaseData.STKKEY = value;
        }

        if (hasChanged)  
          InternalOnPropertyChanged("STKKEY", _stockAdjustmentTransactionBaseData.STKKEY);
      }
    }


    /// <summary>
    ///  A persistent property which gets or sets a value representing <c>TRNEMP</c>.
    /// </summary>
    /// <value>
    ///  A value of type <c>System.String</c> representing <c>TRNEMP</c>.
    /// </value>
      public virtual string TransactionBy
    {
      get
      {
        if (CanAutoLoad("TRNEMP"))
          LoadByKey();

        return _stockAdjustmentTransactionBaseData.TRNEMP;
      }
      set
      {
        if (CanAutoLoad("TRNEMP"))
          LoadByKey();

        bool hasChanged = false;
 
        if (_stockAdjustmentTransactionBaseData.TRNEMP != value)
        {
          _stockAdjustmentTransactionBaseData.SetDirty("TRNEMP");
          hasChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _stockAdjustmentTransactionBaseData.SetNull("TRNEMP");
          _stockAdjustmentTransactionBaseData.TRNEMP = NullDefault.StringDefault;
        }
        else
        {
          _stockAdjustmentTransactionBaseData.SetNotNull("TRNEMP");
          _stockAdjustmentTransactionBaseData.TRNEMP = value;
        }

        if (hasChanged)  
          InternalOnPropertyChanged("TRNEMP", _stockAdjustmentTransactionBaseData.TRNEMP);
      }
    }


    /// <summary>
    ///  A persistent property which gets or sets a value representing <c>TRNNO</c>.
    /// </summary>
    /// <value>
    ///  A value of type <c>System.Int32</c> representing <c>TRNNO</c>.
    /// </value>
      public virtual int TransactionNumber
    {
      get
      {
        return _stockAdjustmentTransactionBaseData.TRNNO;
      }
      set
      {
        bool hasChanged = false;
		bool fireParent = false;
 
        if (_stockAdjustmentTransactionBaseData.TRNNO != value)
        {
          _stockAdjustmentTransactionBaseData.SetDirty("TRNNO");
		  fireParent = true;
		
		  IsValid = false;
	      IsLoaded = false;

          hasChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _stockAdjustmentTransactionBaseData.SetNull("TRNNO");
          _stockAdjustmentTransactionBaseData.TRNNO = NullDefault.IntDefault;
        }
        else
        {
          _stockAdjustmentTransactionBaseData.SetNotNull("TRNNO");
          _stockAdjustmentTransactionBaseData.TRNNO = value;
        }

        if (hasChanged)
		{  
		  if (fireParent) NotifyParent();
          InternalOnPropertyChanged("TRNNO", _stockAdjustmentTransactionBaseData.TRNNO);
		}
      }
    }


    /// <summary>
    ///  A read only property that return the system license.
    /// </summary>
    /// <value>
    ///  Returns the system licensing information.	 
    /// </value>
    /// 
    public override string SystemLicense 
    {
      get
      {
        return "Inventory Control"; 
      }
    }

    /// <summary>
    /// Returns the underlying data store associated with the component 
    /// </summary>
    /// <value>An IComponentData reference to the underlying data store</value> 
    [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _stockAdjustmentTransactionBaseData; }
    }

	#endregion	//	Properties	

	#region Methods

    /// <summary>
    /// Gets a single data value from the IComponentData store.
    /// </summary>
    /// <param name="name">The name of the value.</param>
    /// <returns>The value.</returns>
    public override object GetDataValue(string name)
    {
      object oDataValue = null;

      switch (name.ToUpper())
      {
        case "DSTBGTKEY":
          if (CanAutoLoad(name))
            LoadByKey();

          oDataValue = _stockAdjustmentTransactionBaseData.DSTBGTKEY;
          break;
        case "REAS":
          if (CanAutoLoad(name))
            LoadByKey();

          oDataValue = _stockAdjustmentTransactionBaseData.REAS;
          break;
        case "SRCBGTKEY":
          if (CanAutoLoad(name))
            LoadByKey();

          oDataValue = _stockAdjustmentTransactionBaseData.SRCBGTKEY;
          break;
        case "STKAREAKEY":
          if (CanAutoLoad(name))
            LoadByKey();

          oDataValue = _stockAdjustmentTransactionBaseData.STKAREAKEY;
          break;
        case "STKKEY":
          if (CanAutoLoad(name))
            LoadByKey();

          oDataValue = _stockAdjustmentTransactionBaseData.STKKEY;
          break;
        case "TRNEMP":
          if (CanAutoLoad(name))
            LoadByKey();

          oDataValue = _stockAdjustmentTransactionBaseData.TRNEMP;
          break;
        case "TRNNO":
          oDataValue = _stockAdjustmentTransactionBaseData.TRNNO;
          break;

        default:
          oDataValue = base.GetDataValue(name);
          break;
      }

      return oDataValue;
    }


    /// <summary>
    /// This is a wrapper around the protected OnlineSchemaTable method
    /// </summary>
    /// <param name="oTable">Returns the resultant schema table</param>
    /// <returns>
    /// <list type="table">
    ///  <listheader>
    ///	  <term>Value</term>
    ///	  <description>Description</description>
    ///  </listheader>
    ///  <item>
    ///	  <term><see cref="Result.SqlCode"/>: -1028</term>
    ///	  <description>Database Connection Failed.</description>
    ///  </item>
    ///  <item>
    ///	  <term><see cref="Result.SqlCode"/>: -2291</term>
    ///	  <description>Update Error: Foreign Key Violation.</description>
    ///  </item>
    ///  <item>
    ///	  <term><see cref="Result.SqlCode"/>: 100</term>
    ///	  <description>The SELECT statement failed to locate a row.</description>
    ///  </item>
    /// </list>
    /// </returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return StockAdjustmentTransactionBase.GetSchemaTable(out oTable);
    }


    /// <summary>
    /// An abstracted way of calling the static OnlineSchemaTable method
    /// </summary>
    /// <param name="oTable">Returns the resultant schema table</param>
    /// <returns>
    ///  <para>Status of Result.Succcess indicates table was returned.</para>
    /// <list type="table">
    ///  <listheader>
    ///	  <term>Value</term>
    ///	  <description>Description</description>
    ///  </listheader>
    ///  <item>
    ///	  <term><see cref="Result.SqlCode"/>: -1028</term>
    ///	  <description>Database Connection Failed.</description>
    ///  </item>
    ///  <item>
    ///	  <term><see cref="Result.SqlCode"/>: -2291</term>
    ///	  <description>Update Error: Foreign Key Violation.</description>
    ///  </item>
    ///  <item>
    ///	  <term><see cref="Result.SqlCode"/>: 100</term>
    ///	  <description>The SELECT statement failed to locate a row.</description>
    ///  </item>
    /// </list>
    /// </returns>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return StockAdjustmentTransactionBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Sets a single data value in the IComponentData store.
    /// </summary>
    /// <param name="name">The name of the value.</param>
    /// <param name="value">
    /// <para>The value.</para>
    /// <para><b>NOTE:</b> To ensure propoer data clean up to match currently saved conditions
    /// the value can be set to <c>Welririx.Core.Business.NullDefault.DataType</c>
    /// for example: to ensure a IntegerData class is cleared to match the currently saved conditions
    /// set <c>value</c> to <c>Welririx.Core.Business.NullDefault.IntDefault</c>, this will
    /// set the data clase value to <c>null</c>, <c>DBNulll.Value</c> or <c>int.MinValue</c>
	/// as appropriate.</para>
    /// <para>By taking this approach it force Reset to set <c>value</c> to correct null /// default for 
    /// data class.</para>
    /// </param>
    /// <returns>
    /// <list type="table">
    ///  <listheader>
    ///	  <term>Value</term>
    ///	  <description>Description</description>
    ///  </listheader>
    ///  <item>
    ///	  <term><see cref="Result.SqlCode"/>: 28011</term>
    ///	  <description>Attempting to set a Data class with an incompatable value type.</description>
    ///	</item>
    /// </list>
    /// </returns>
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;

      switch (name.ToUpper())
      {
        case "DSTBGTKEY":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.Int32)
          {
            if ((int)value != _stockAdjustmentTransactionBaseData.DSTBGTKEY)
            {
              _stockAdjustmentTransactionBaseData.SetDirty("DSTBGTKEY");
              _stockAdjustmentTransactionBaseData.DSTBGTKEY = (int)value;
              InternalOnPropertyChanged("DSTBGTKEY", _stockAdjustmentTransactionBaseData.DSTBGTKEY);
            }
            if (Component.IsEmptyValue(value))
              _stockAdjustmentTransactionBaseData.SetNull("DSTBGTKEY");
			else
              _stockAdjustmentTransactionBaseData.SetNotNull("DSTBGTKEY");
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }

          break;
        case "REAS":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.String)
          {
            if ((string)value != _stockAdjustmentTransactionBaseData.REAS)
            {
              _stockAdjustmentTransactionBaseData.SetDirty("REAS");
              _stockAdjustmentTransactionBaseData.REAS = (string)value;
              InternalOnPropertyChanged("REAS", _stockAdjustmentTransactionBaseData.REAS);
            }
            if (Component.IsEmptyValue(value))
              _stockAdjustmentTransactionBaseData.SetNull("REAS");
			else
              _stockAdjustmentTransactionBaseData.SetNotNull("REAS");
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }

          break;
        case "SRCBGTKEY":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.Int32)
          {
            if ((int)value != _stockAdjustmentTransactionBaseData.SRCBGTKEY)
            {
              _stockAdjustmentTransactionBaseData.SetDirty("SRCBGTKEY");
              _stockAdjustmentTransactionBaseData.SRCBGTKEY = (int)value;
              InternalOnPropertyChanged("SRCBGTKEY", _stockAdjustmentTransactionBaseData.SRCBGTKEY);
            }
            if (Component.IsEmptyValue(value))
              _stockAdjustmentTransactionBaseData.SetNull("SRCBGTKEY");
			else
              _stockAdjustmentTransactionBaseData.SetNotNull("SRCBGTKEY");
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }

          break;
        case "STKAREAKEY":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.Int32)
          {
            if ((int)value != _stockAdjustmentTransactionBaseData.STKAREAKEY)
            {
              _stockAdjustmentTransactionBaseData.SetDirty("STKAREAKEY");
              _stockAdjustmentTransactionBaseData.STKAREAKEY = (int)value;
              InternalOnPropertyChanged("STKAREAKEY", _stockAdjustmentTransactionBaseData.STKAREAKEY);
            }
            if (Component.IsEmptyValue(value))
              _stockAdjustmentTransactionBaseData.SetNull("STKAREAKEY");
			else
              _stockAdjustmentTransactionBaseData.SetNotNull("STKAREAKEY");
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }

          break;
        case "STKKEY":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.Int32)
          {
            if ((int)value != _stockAdjustmentTransactionBaseData.STKKEY)
            {
              _stockAdjustmentTransactionBaseData.SetDirty("STKKEY");
              _stockAdjustmentTransactionBaseData.STKKEY = (int)value;
              InternalOnPropertyChanged("STKKEY", _stockAdjustmentTransactionBaseData.STKKEY);
            }
            if (Component.IsEmptyValue(value))
              _stockAdjustmentTransactionBaseData.SetNull("STKKEY");
			else
              _stockAdjustmentTransactionBaseData.SetNotNull("STKKEY");
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }

          break;
        case "TRNEMP":
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is System.String)
          {
            if ((string)value != _stockAdjustmentTransactionBaseData.TRNEMP)
            {
              _stockAdjustmentTransactionBaseData.SetDirty("TRNEMP");
              _stockAdjustmentTransactionBaseData.TRNEMP = (string)value;
              InternalOnPropertyChanged("TRNEMP", _stockAdjustmentTransactionBaseData.TRNEMP);
            }
            if (Component.IsEmptyValue(value))
              _stockAdjustmentTransactionBaseData.SetNull("TRNEMP");
			else
              _stockAdjustmentTransactionBaseData.SetNotNull("TRNEMP");
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }

          break;
        case "TRNNO":
          if (value is System.Int32)
          {
            if ((int)value != _stockAdjustmentTransactionBaseData.TRNNO)
            {
              _stockAdjustmentTransactionBaseData.SetDirty("TRNNO");
              IsValid = false;
	          IsLoaded = false;
              _stockAdjustmentTransactionBaseData.TRNNO = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("TRNNO", _stockAdjustmentTransactionBaseData.TRNNO);
            }
            if (Component.IsEmptyValue(value))
              _stockAdjustmentTransactionBaseData.SetNull("TRNNO");
			else
              _stockAdjustmentTransactionBaseData.SetNotNull("TRNNO");
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }

          break;

        default:
          result = base.SetDataValue(name, value);
          break;
      }

      return result;     
    }

	/// <summary>
	/// Overridden. Sets the default values for this <c>StockAdjustmentTransactionCollectionBase</c> class and
	/// the <c>StockAdjustmentTransactionBaseData</c> class implementation.
	/// </summary>
    public override void SetDefaultValues()
	{
	
      _stockAdjustmentTransactionBaseData.ADDBY = NullDefault.StringDefault;
      _stockAdjustmentTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _stockAdjustmentTransactionBaseData.ADJCSTONLY = "N";
      _stockAdjustmentTransactionBaseData.ADJQTY = NullDefault.DoubleDefault;
      _stockAdjustmentTransactionBaseData.ADTNO = NullDefault.IntDefault;
      _stockAdjustmentTransactionBaseData.COMMENTS = NullDefault.StringDefault;
      _stockAdjustmentTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
      _stockAdjustmentTransactionBaseData.DSTBGTNO = NullDefault.StringDefault;
      _stockAdjustmentTransactionBaseData.MODBY = NullDefault.StringDefault;
      _stockAdjustmentTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _stockAdjustmentTransactionBaseData.REAS = NullDefault.StringDefault;
      _stockAdjustmentTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
      _stockAdjustmentTransactionBaseData.SRCBGTNO = NullDefault.StringDefault;
      _stockAdjustmentTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
      _stockAdjustmentTransactionBaseData.STKKEY = NullDefault.IntDefault;
      _stockAdjustmentTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
      _stockAdjustmentTransactionBaseData.TRNEMP = NullDefault.StringDefault;
      _stockAdjustmentTransactionBaseData.TRNNO = NullDefault.IntDefault;
      _stockAdjustmentTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
      _stockAdjustmentTransactionBaseData.UNITCST = NullDefault.DecimalDefault;
      base.SetDefaultValues();
	}

	
	#endregion // Methods


  }
}
