using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

using Welririx.Core.Business;


namespace Welririx.Inventory
{
    public interface IPartReserveTransactionCollectionBase : ITransactionCoreCollection {
        int TransactionNumber { get; set; }
    }

  [Serializable()]
  [GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public class PartReserveTransactionCollectionBase :TransactionCoreCollection, IPartReserveTransactionCollectionBase
  {
	  /// <summary>
	  /// Storage Class instance for the data in the component
	  /// </summary>
	  private PartReserveTransactionBase.PartReserveTransactionBaseData _partReserveTransactionBaseData = new PartReserveTransactionBase.PartReserveTransactionBaseData();

	  /// <summary>
	  /// Initializes a new instance of the <see cref="PartReserveTransactionCollectionBase">PartReserveTransactionCollectionBase</see>
	  /// </summary>
	  public PartReserveTransactionCollectionBase()
	  {
		  m_sTableName = "PRTTRNV";

		  KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));

		  ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

		  SetDefaultValues();
	  }

	  /// <summary>
	  /// Initializes a new instance of the <see cref="PartReserveTransactionCollectionBase">PartReserveTransactionCollectionBase</see>
	  /// </summary>
	  /// <param name="info">SerializationInfo object</param>
	  /// <param name="context">StreamingContext object</param>
	  public PartReserveTransactionCollectionBase(SerializationInfo info, StreamingContext context ) : base(info, context)
	  {
		  m_sTableName = "PRTTRNV";

		  KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));

		  ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

		  SetDefaultValues();
	  }

	  /// <summary>
	  /// Gets the component moniker.
	  /// </summary>
	  protected override string ChildMoniker
      {
          get {
              return "Welririx.Inventory.PartReserveTransaction";
          }
      }
	  /// <summary>Gets or sets the value of the GRPPROJKEY field.</summary>
	  public virtual int GroupProject
	  {
			get {
				if ( CanAutoLoad("GRPPROJKEY") ) LoadByKey();
				return _partReserveTransactionBaseData.GRPPROJKEY;
			}
			set {
				if ( CanAutoLoad("GRPPROJKEY") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.GRPPROJKEY != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("GRPPROJKEY");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("GRPPROJKEY");
					_partReserveTransactionBaseData.GRPPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("GRPPROJKEY");
					_partReserveTransactionBaseData.GRPPROJKEY = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("GRPPROJKEY", _partReserveTransactionBaseData.GRPPROJKEY);
			}
	  }

	  /// <summary>Gets or sets the value of the PRTKEY field.</summary>
	  public virtual int Part
	  {
			get {
				if ( CanAutoLoad("PRTKEY") ) LoadByKey();
				return _partReserveTransactionBaseData.PRTKEY;
			}
			set {
				if ( CanAutoLoad("PRTKEY") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.PRTKEY != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("PRTKEY");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("PRTKEY");
					_partReserveTransactionBaseData.PRTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("PRTKEY");
					_partReserveTransactionBaseData.PRTKEY = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("PRTKEY", _partReserveTransactionBaseData.PRTKEY);
			}
	  }

	  /// <summary>Gets or sets the value of the PRI field.</summary>
	  public virtual string Priority
	  {
			get {
				if ( CanAutoLoad("PRI") ) LoadByKey();
				return _partReserveTransactionBaseData.PRI;
			}
			set {
				if ( CanAutoLoad("PRI") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.PRI != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("PRI");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("PRI");
					_partReserveTransactionBaseData.PRI = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("PRI");
					_partReserveTransactionBaseData.PRI = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("PRI", _partReserveTransactionBaseData.PRI);
			}
	  }

	  /// <summary>Gets or sets the value of the REQLINEITEM field.</summary>
	  public virtual int RequisitionLineItem
	  {
			get {
				if ( CanAutoLoad("REQLINEITEM") ) LoadByKey();
				return _partReserveTransactionBaseData.REQLINEITEM;
			}
			set {
				if ( CanAutoLoad("REQLINEITEM") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.REQLINEITEM != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("REQLINEITEM");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("REQLINEITEM");
					_partReserveTransactionBaseData.REQLINEITEM = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("REQLINEITEM");
					_partReserveTransactionBaseData.REQLINEITEM = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("REQLINEITEM", _partReserveTransactionBaseData.REQLINEITEM);
			}
	  }

	  /// <summary>Gets or sets the value of the RESRVEMP field.</summary>
	  public virtual string ReservedBy
	  {
			get {
				if ( CanAutoLoad("RESRVEMP") ) LoadByKey();
				return _partReserveTransactionBaseData.RESRVEMP;
			}
			set {
				if ( CanAutoLoad("RESRVEMP") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.RESRVEMP != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("RESRVEMP");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("RESRVEMP");
					_partReserveTransactionBaseData.RESRVEMP = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("RESRVEMP");
					_partReserveTransactionBaseData.RESRVEMP = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("RESRVEMP", _partReserveTransactionBaseData.RESRVEMP);
			}
	  }

	  /// <summary>Gets or sets the value of the SERVNO field.</summary>
	  public virtual int ServiceRequestNumber
	  {
			get {
				if ( CanAutoLoad("SERVNO") ) LoadByKey();
				return _partReserveTransactionBaseData.SERVNO;
			}
			set {
				if ( CanAutoLoad("SERVNO") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.SERVNO != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("SERVNO");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("SERVNO");
					_partReserveTransactionBaseData.SERVNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("SERVNO");
					_partReserveTransactionBaseData.SERVNO = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("SERVNO", _partReserveTransactionBaseData.SERVNO);
			}
	  }

	  /// <summary>Gets or sets the value of the STKAREAKEY field.</summary>
	  public virtual int StockArea
	  {
			get {
				if ( CanAutoLoad("STKAREAKEY") ) LoadByKey();
				return _partReserveTransactionBaseData.STKAREAKEY;
			}
			set {
				if ( CanAutoLoad("STKAREAKEY") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.STKAREAKEY != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("STKAREAKEY");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("STKAREAKEY");
					_partReserveTransactionBaseData.STKAREAKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("STKAREAKEY");
					_partReserveTransactionBaseData.STKAREAKEY = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("STKAREAKEY", _partReserveTransactionBaseData.STKAREAKEY);
			}
	  }

	  /// <summary>Gets or sets the value of the STKKEY field.</summary>
	  public virtual int StockInformation
	  {
			get {
				if ( CanAutoLoad("STKKEY") ) LoadByKey();
				return _partReserveTransactionBaseData.STKKEY;
			}
			set {
				if ( CanAutoLoad("STKKEY") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.STKKEY != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("STKKEY");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("STKKEY");
					_partReserveTransactionBaseData.STKKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("STKKEY");
					_partReserveTransactionBaseData.STKKEY = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("STKKEY", _partReserveTransactionBaseData.STKKEY);
			}
	  }

	  /// <summary>Gets or sets the value of the TRNEMP field.</summary>
	  public virtual string TransactionBy
	  {
			get {
				if ( CanAutoLoad("TRNEMP") ) LoadByKey();
				return _partReserveTransactionBaseData.TRNEMP;
			}
			set {
				if ( CanAutoLoad("TRNEMP") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.TRNEMP != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("TRNEMP");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("TRNEMP");
					_partReserveTransactionBaseData.TRNEMP = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("TRNEMP");
					_partReserveTransactionBaseData.TRNEMP = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("TRNEMP", _partReserveTransactionBaseData.TRNEMP);
			}
	  }

	  /// <summary>Gets or sets the value of the TRNLOC field.</summary>
	  public virtual string TransactionLocation
	  {
			get {
				if ( CanAutoLoad("TRNLOC") ) LoadByKey();
				return _partReserveTransactionBaseData.TRNLOC;
			}
			set {
				if ( CanAutoLoad("TRNLOC") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.TRNLOC != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("TRNLOC");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("TRNLOC");
					_partReserveTransactionBaseData.TRNLOC = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("TRNLOC");
					_partReserveTransactionBaseData.TRNLOC = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("TRNLOC", _partReserveTransactionBaseData.TRNLOC);
			}
	  }

	  /// <summary>Gets or sets the value of the TRNNO field.</summary>
	  public virtual int TransactionNumber
	  {
			get {
				return _partReserveTransactionBaseData.TRNNO;
			}
			set {
				bool bNotifyParent = false;
				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.TRNNO != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("TRNNO");
					bValueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("TRNNO");
					_partReserveTransactionBaseData.TRNNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("TRNNO");
					_partReserveTransactionBaseData.TRNNO = value;
				}
				if ( bNotifyParent ) NotifyParent();
				if ( bValueChanged ) InternalOnPropertyChanged("TRNNO", _partReserveTransactionBaseData.TRNNO);
			}
	  }

	  /// <summary>Gets or sets the value of the HISTKEY field.</summary>
	  public virtual int WorkOrder
	  {
			get {
				if ( CanAutoLoad("HISTKEY") ) LoadByKey();
				return _partReserveTransactionBaseData.HISTKEY;
			}
			set {
				if ( CanAutoLoad("HISTKEY") ) LoadByKey();

				bool bValueChanged = false;
				if ( this._partReserveTransactionBaseData.HISTKEY != value ) 
				{
					_partReserveTransactionBaseData.SetDirty("HISTKEY");
					bValueChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_partReserveTransactionBaseData.SetNull("HISTKEY");
					_partReserveTransactionBaseData.HISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_partReserveTransactionBaseData.SetNotNull("HISTKEY");
					_partReserveTransactionBaseData.HISTKEY = value;
				}
				if ( bValueChanged ) InternalOnPropertyChanged("HISTKEY", _partReserveTransactionBaseData.HISTKEY);
			}
	  }

    public override string SystemLicense
    {
      get { return "Inventory Control"; }
    }

    /// <summary>
    /// Gets the underlying data.
    /// </summary>
    /// <value>The underlying data.</value>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _partReserveTransactionBaseData;
			}
		}

		/// <summary>
		/// Gets a value from the IComponent.
		/// </summary>
		/// <param name="name">The column name of the field to get.</param>
		/// <returns>Returns a value from the field specified, or the base component's value for other column names</returns>
		public override object GetDataValue(string name)
		{
			object _oRET = null;
			switch(name.ToUpper())
			{
				case "GRPPROJKEY" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.GRPPROJKEY;
					break;
				}
				case "HISTKEY" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.HISTKEY;
					break;
				}
				case "PRI" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.PRI;
					break;
				}
				case "PRTKEY" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.PRTKEY;
					break;
				}
				case "REQLINEITEM" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.REQLINEITEM;
					break;
				}
				case "RESRVEMP" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.RESRVEMP;
					break;
				}
				case "SERVNO" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.SERVNO;
					break;
				}
				case "STKAREAKEY" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.STKAREAKEY;
					break;
				}
				case "STKKEY" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.STKKEY;
					break;
				}
				case "TRNEMP" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.TRNEMP;
					break;
				}
				case "TRNLOC" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					_oRET = _partReserveTransactionBaseData.TRNLOC;
					break;
				}
				case "TRNNO" :
				{
					_oRET = _partReserveTransactionBaseData.TRNNO;
					break;
				}
				default:
				{
					_oRET = base.GetDataValue(name);
					break;
				}
			}
			return _oRET;
	  }

  /// <summary>
  /// Gets the component schema table.
  /// </summary>
  /// <param name="oTable"></param>
  /// <returns></returns>
	public static Result GetSchemaTable(out SchemaTable oTable)
	{
		return PartReserveTransactionBase.GetSchemaTable(out oTable);
	}

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
        oTable = null;
        Result oResult = Result.Success;
        oResult = PartReserveTransactionBase.GetSchemaTable(out oTable);
        return oResult;
    }

    /// <summary>
  /// Sets a value in this instance.
  /// </summary>
  /// <param name="name">The column name of the field to set.</param>
  /// <param name="value">Value that you wish to set for this field.</param>
  /// <returns>Returns a Result.Success if the Value was set for the field specified, or an error Result if the value was invalid</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "GRPPROJKEY" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.Int32 )
					{
						if ((int)value != _partReserveTransactionBaseData.GRPPROJKEY)
						{
							_partReserveTransactionBaseData.SetDirty("GRPPROJKEY");
							_partReserveTransactionBaseData.GRPPROJKEY = (int)value;
							InternalOnPropertyChanged("GRPPROJKEY", _partReserveTransactionBaseData.GRPPROJKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("GRPPROJKEY");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("GRPPROJKEY");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "HISTKEY" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.Int32 )
					{
						if ((int)value != _partReserveTransactionBaseData.HISTKEY)
						{
							_partReserveTransactionBaseData.SetDirty("HISTKEY");
							_partReserveTransactionBaseData.HISTKEY = (int)value;
							InternalOnPropertyChanged("HISTKEY", _partReserveTransactionBaseData.HISTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("HISTKEY");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("HISTKEY");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "PRI" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.String )
					{
						if ((string)value != _partReserveTransactionBaseData.PRI)
						{
							_partReserveTransactionBaseData.SetDirty("PRI");
							_partReserveTransactionBaseData.PRI = (string)value;
							InternalOnPropertyChanged("PRI", _partReserveTransactionBaseData.PRI);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("PRI");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("PRI");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "PRTKEY" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.Int32 )
					{
						if ((int)value != _partReserveTransactionBaseData.PRTKEY)
						{
							_partReserveTransactionBaseData.SetDirty("PRTKEY");
							_partReserveTransactionBaseData.PRTKEY = (int)value;
							InternalOnPropertyChanged("PRTKEY", _partReserveTransactionBaseData.PRTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("PRTKEY");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("PRTKEY");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "REQLINEITEM" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.Int32 )
					{
						if ((int)value != _partReserveTransactionBaseData.REQLINEITEM)
						{
							_partReserveTransactionBaseData.SetDirty("REQLINEITEM");
							_partReserveTransactionBaseData.REQLINEITEM = (int)value;
							InternalOnPropertyChanged("REQLINEITEM", _partReserveTransactionBaseData.REQLINEITEM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("REQLINEITEM");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("REQLINEITEM");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "RESRVEMP" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.String )
					{
						if ((string)value != _partReserveTransactionBaseData.RESRVEMP)
						{
							_partReserveTransactionBaseData.SetDirty("RESRVEMP");
							_partReserveTransactionBaseData.RESRVEMP = (string)value;
							InternalOnPropertyChanged("RESRVEMP", _partReserveTransactionBaseData.RESRVEMP);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("RESRVEMP");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("RESRVEMP");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "SERVNO" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.Int32 )
					{
						if ((int)value != _partReserveTransactionBaseData.SERVNO)
						{
							_partReserveTransactionBaseData.SetDirty("SERVNO");
							_partReserveTransactionBaseData.SERVNO = (int)value;
							InternalOnPropertyChanged("SERVNO", _partReserveTransactionBaseData.SERVNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("SERVNO");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "STKAREAKEY" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.Int32 )
					{
						if ((int)value != _partReserveTransactionBaseData.STKAREAKEY)
						{
							_partReserveTransactionBaseData.SetDirty("STKAREAKEY");
							_partReserveTransactionBaseData.STKAREAKEY = (int)value;
							InternalOnPropertyChanged("STKAREAKEY", _partReserveTransactionBaseData.STKAREAKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("STKAREAKEY");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("STKAREAKEY");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "STKKEY" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.Int32 )
					{
						if ((int)value != _partReserveTransactionBaseData.STKKEY)
						{
							_partReserveTransactionBaseData.SetDirty("STKKEY");
							_partReserveTransactionBaseData.STKKEY = (int)value;
							InternalOnPropertyChanged("STKKEY", _partReserveTransactionBaseData.STKKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("STKKEY");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("STKKEY");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "TRNEMP" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.String )
					{
						if ((string)value != _partReserveTransactionBaseData.TRNEMP)
						{
							_partReserveTransactionBaseData.SetDirty("TRNEMP");
							_partReserveTransactionBaseData.TRNEMP = (string)value;
							InternalOnPropertyChanged("TRNEMP", _partReserveTransactionBaseData.TRNEMP);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("TRNEMP");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("TRNEMP");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "TRNLOC" :
				{
					if ( CanAutoLoad(name) ) LoadByKey();
					if ( value is System.String )
					{
						if ((string)value != _partReserveTransactionBaseData.TRNLOC)
						{
							_partReserveTransactionBaseData.SetDirty("TRNLOC");
							_partReserveTransactionBaseData.TRNLOC = (string)value;
							InternalOnPropertyChanged("TRNLOC", _partReserveTransactionBaseData.TRNLOC);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("TRNLOC");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("TRNLOC");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), Convert.ToString(value)));
					}
					break;
				}
				case "TRNNO" :
				{
					if ( value is System.Int32 )
					{
						if ((int)value != _partReserveTransactionBaseData.TRNNO)
						{
							_partReserveTransactionBaseData.SetDirty("TRNNO");
							this.IsValid = false;
							this.IsLoaded = false;
							_partReserveTransactionBaseData.TRNNO = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TRNNO", _partReserveTransactionBaseData.TRNNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value) ) 
						{
							_partReserveTransactionBaseData.SetNull("TRNNO");
						}
						else
						{
							_partReserveTransactionBaseData.SetNotNull("TRNNO");
						}
					}
					else
					{
						oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Set the default values 
		/// </summary>
		public override void SetDefaultValues()
		{
			_partReserveTransactionBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_partReserveTransactionBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_partReserveTransactionBaseData.CANCELLED = Welririx.Core.Business.NullDefault.StringDefault;
			_partReserveTransactionBaseData.CMPLDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_partReserveTransactionBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_partReserveTransactionBaseData.GRPPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_partReserveTransactionBaseData.HISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_partReserveTransactionBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_partReserveTransactionBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_partReserveTransactionBaseData.NEEDDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_partReserveTransactionBaseData.PRI = Welririx.Core.Business.NullDefault.StringDefault;
			_partReserveTransactionBaseData.PRTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_partReserveTransactionBaseData.QTYISS = 0;
			_partReserveTransactionBaseData.QTYRET = 0;
			_partReserveTransactionBaseData.REQLINEITEM = Welririx.Core.Business.NullDefault.IntDefault;
			_partReserveTransactionBaseData.RESRVEMP = Welririx.Core.Business.NullDefault.StringDefault;
			_partReserveTransactionBaseData.SERVNO = Welririx.Core.Business.NullDefault.IntDefault;
			_partReserveTransactionBaseData.STKAREAKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_partReserveTransactionBaseData.STKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_partReserveTransactionBaseData.TRNDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_partReserveTransactionBaseData.TRNEMP = Welririx.Core.Business.NullDefault.StringDefault;
			_partReserveTransactionBaseData.TRNLOC = Welririx.Core.Business.NullDefault.StringDefault;
			_partReserveTransactionBaseData.TRNNO = Welririx.Core.Business.NullDefault.IntDefault;
			_partReserveTransactionBaseData.TRNQTY = Welririx.Core.Business.NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
  }
}
