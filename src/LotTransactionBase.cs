namespace Welririx.Inventory
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Utils;
	using Welririx.Core.Attributes;

	using System.ComponentModel;
	using System.Runtime.Serialization;

    public interface ILotTransactionBase : Welririx.Core.Business.ILinkComponent {
        double Quantity { get; set; }
        double QuantityReturned { get; set; }
        IStockInformation StockInformation { get; set; }
        IPartLotInfo StockLotKey { get; set; }
        int TransactionNumber { get; set; }
        string Type { get; set; }
    }

	#region Summary of the PRTLTTN database table

/// <summary>
/// <para> Lot Transaction</para>
/// <para> This table stores the lot/expiry information in a transactional view. The lot quatity
/// 	received for each part transaction instance is recorded within this transactional view to keep
/// 	track of incoming and outgoing lot quantity.</para>
/// <para>This class is the auto-generated base class of the <see cref= "Welririx.Inventory.LotTransaction"/>
/// class. </para>
/// <para><b>Remarks</b> </para>
/// <para> Inheriting from this class is not possible. Use the <see cref= "Welririx.Inventory.LotTransaction"/>
/// class which derives from this class to extend this component. This base class is provided to 
/// allow an inheritor to override some of the properties and methods of the final class, without 
/// overriding its constructors. No objects of this base type can be created.</para> 
/// </summary>
/// <include file='LotTransactionBase.xml' path='LotTransactionBase/class[@name="LotTransactionBase"]/docsummary/summary'/>
/// <threadsafety static="true" instance="false"/>
[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LotTransactionBase : Welririx.Core.Business.LinkComponent, ILotTransactionBase
	{

		protected static SchemaTable m_SchemaTable;
	
		public LotTransactionBase() : base() {
			m_sTableName = "PRTLTTN";

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STKKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STKLOTKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));
			this.ParentLinkages.Add (new DBParentLinkage("STKKEY", "STKKEY", "PRTSTK"));
			this.ParentLinkages.Add (new DBParentLinkage("STKLOTKEY", "STKLOTKEY", "PRTLOT"));
			
			// set default values for all non-calculated/Non-CompositeKeyPart fields
			SetDefaultValues();

		} // constructor

		/// <summary>
		/// This constructor is here to support the serialization of components. See the .Net framework SDK documentation for more information. 
		/// </summary>
		/// <param name="info"> </param>
		/// <param name="context"> </param>
		///<Exclude/>
		///
		public LotTransactionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "PRTLTTN";

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STKKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STKLOTKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TRNNO"));
			this.ParentLinkages.Add (new DBParentLinkage("STKKEY", "STKKEY", "PRTSTK"));
			this.ParentLinkages.Add (new DBParentLinkage("STKLOTKEY", "STKLOTKEY", "PRTLOT"));
			// set default values for all non-calculated/Non-CompositeKeyPart fields
			SetDefaultValues();

		} // serialization constructor

		#region Definition of the embedded data class. All data members are stored in the data class


	/// <summary>
		/// The embedded data store for this component. This class holds all of the data fields for this
		/// component. This class relies on the helper methods in <see cref="Welririx.Core.Business.Component"/> 
		/// to extract data from the datastore.
		/// </summary>
		[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class LotTransactionBaseData : ComponentData<LotTransactionBaseData> {

			
			public LotTransactionBaseData() : base(11) {
			
			} // constructor
			
			public override int GetColumnIndex(string name) {
				int iIndex = -1;
				switch (name.ToUpper()) {
				case "ADDBY":
						iIndex = 0;
					break;
				case "ADDDTTM":
						iIndex = 1;
					break;
				case "EXPDATE":
						iIndex = 2;
					break;
				case "MODBY":
						iIndex = 3;
					break;
				case "MODDTTM":
						iIndex = 4;
					break;
				case "QTY":
						iIndex = 5;
					break;
				case "QTYRETURN":
						iIndex = 6;
					break;
				case "STKKEY":
						iIndex = 7;
					break;
				case "STKLOTKEY":
						iIndex = 8;
					break;
				case "TRNNO":
						iIndex = 9;
					break;
				case "TRNTYPE":
						iIndex = 10;
					break;
				}
			
				return iIndex;

			} // GetColumnIndex(string)

			public string ADDBY;
			public DateTime ADDDTTM;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public double QTY;
			public double QTYRETURN;
			public int STKKEY;
			public int STKLOTKEY;
			public int TRNNO;
			public string TRNTYPE;
			
			protected override void Copy(LotTransactionBaseData from, LotTransactionBaseData to) {
				to.ADDBY = from.ADDBY;	
				to.ADDDTTM = from.ADDDTTM;	
				to.EXPDATE = from.EXPDATE;	
				to.MODBY = from.MODBY;	
				to.MODDTTM = from.MODDTTM;	
				to.QTY = from.QTY;	
				to.QTYRETURN = from.QTYRETURN;	
				to.STKKEY = from.STKKEY;	
				to.STKLOTKEY = from.STKLOTKEY;	
				to.TRNNO = from.TRNNO;	
				to.TRNTYPE = from.TRNTYPE;	
			} // SetFrom
			
		} // LotTransactionBaseData
		private LotTransactionBaseData _lotTransactionBaseData = new LotTransactionBaseData();
		#endregion

	#region Component Data Member Assessor Properties



		/// <summary>
		/// 
		/// </summary>
		/// <returns> The value contained by the <c>ExpireDate</c> field of type DateTime.</returns>
		/// <include file='../../../../CommentsTables/DetailedDataResources.xml' path='DataResources/Comments[@table-id="PRTLTTN"]/Column[@name="EXPDATE"]/doc/*'/>
		/// <include file='LotTransactionBase.xml' path='LotTransactionBase/class[@name="LotTransactionBase"]/Column[@name="EXPDATE"]/docproperty/summary/*'/>
		/// <category>Property Assessors</category>	
		public virtual DateTime ExpireDate {
			get {
				if (CanAutoLoad("EXPDATE"))	LoadByKey();

				return _lotTransactionBaseData.EXPDATE;
			} // get

			set {
				if (CanAutoLoad("EXPDATE")) LoadByKey();

				bool bDataChanged = false;

				if (_lotTransactionBaseData.EXPDATE != value) {
					_lotTransactionBaseData.SetDirty("EXPDATE");
					bDataChanged = true;
				}

				if (IsEmptyValue(value)) {
					 _lotTransactionBaseData.SetNull("EXPDATE");
					_lotTransactionBaseData.EXPDATE = NullDefault.DateTimeDefault;
				} else {
			_lotTransactionBaseData.SetNotNull("EXPDATE");
					_lotTransactionBaseData.EXPDATE = value;
				} // if/else
				if (bDataChanged) {
					InternalOnPropertyChanged("EXPDATE", _lotTransactionBaseData.EXPDATE);
				} // if
			} // set

		} // ExpireDate property

		/// <summary>
		/// 
		/// </summary>
		/// <returns> The value contained by the <c>Quantity</c> field of type double.</returns>
		/// <include file='../../../../CommentsTables/DetailedDataResources.xml' path='DataResources/Comments[@table-id="PRTLTTN"]/Column[@name="QTY"]/doc/*'/>
		/// <include file='LotTransactionBase.xml' path='LotTransactionBase/class[@name="LotTransactionBase"]/Column[@name="QTY"]/docproperty/summary/*'/>
		/// <category>Property Assessors</category>	
		public virtual double Quantity {
			get {
				if (CanAutoLoad("QTY"))	LoadByKey();

				return _lotTransactionBaseData.QTY;
			} // get

			set {
				if (CanAutoLoad("QTY")) LoadByKey();

				bool bDataChanged = false;

				if (_lotTransactionBaseData.QTY != value) {
					_lotTransactionBaseData.SetDirty("QTY");
					bDataChanged = true;
				}

				if (IsEmptyValue(value)) {
					 _lotTransactionBaseData.SetNull("QTY");
					_lotTransactionBaseData.QTY = NullDefault.DoubleDefault;
				} else {
			_lotTransactionBaseData.SetNotNull("QTY");
					_lotTransactionBaseData.QTY = value;
				} // if/else
				if (bDataChanged) {
					InternalOnPropertyChanged("QTY", _lotTransactionBaseData.QTY);
				} // if
			} // set

		} // Quantity property

		/// <summary>
		/// 
		/// </summary>
		/// <returns> The value contained by the <c>QuantityReturned</c> field of type double.</returns>
		/// <include file='../../../../CommentsTables/DetailedDataResources.xml' path='DataResources/Comments[@table-id="PRTLTTN"]/Column[@name="QTYRETURN"]/doc/*'/>
		/// <include file='LotTransactionBase.xml' path='LotTransactionBase/class[@name="LotTransactionBase"]/Column[@name="QTYRETURN"]/docproperty/summary/*'/>
		/// <category>Property Assessors</category>	
		public virtual double QuantityReturned {
			get {
				if (CanAutoLoad("QTYRETURN"))	LoadByKey();

				return _lotTransactionBaseData.QTYRETURN;
			} // get

			set {
				if (CanAutoLoad("QTYRETURN")) LoadByKey();

				bool bDataChanged = false;

				if (_lotTransactionBaseData.QTYRETURN != value) {
					_lotTransactionBaseData.SetDirty("QTYRETURN");
					bDataChanged = true;
				}

				if (IsEmptyValue(value)) {
					 _lotTransactionBaseData.SetNull("QTYRETURN");
					_lotTransactionBaseData.QTYRETURN = NullDefault.DoubleDefault;
				} else {
			_lotTransactionBaseData.SetNotNull("QTYRETURN");
					_lotTransactionBaseData.QTYRETURN = value;
				} // if/else
				if (bDataChanged) {
					InternalOnPropertyChanged("QTYRETURN", _lotTransactionBaseData.QTYRETURN);
				} // if
			} // set

		} // QuantityReturned property

		/// <summary>
		/// 
		/// </summary>
		/// <returns> The value contained by the embedded component <c>StockInformation</c> of type IStockInformation.</returns>
		/// <include file='LotTransactionBase.xml' path='LotTransactionBase/class[@name="LotTransactionBase"]/Column[@name="STKKEY"]/docproperty/summary/*'/>
		/// <category>Property Assessors</category>	
		public virtual IStockInformation StockInformation {
			get {
				Result oResult = null;
				Welririx.Core.Business.IComponent oComponent = null;

                // Default a valid key value so the transaction does not fail the database constraint "FK_CNTLINK_MOD_PRTLTTN2".
				if (_lotTransactionBaseData.STKKEY == NullDefault.IntDefault)
				{
					_lotTransactionBaseData.STKKEY = 1;
					_lotTransactionBaseData.SetNotNull("STKKEY");
				}

				oResult = GetChild("Welririx.Inventory.StockInformation", "StockInformation", ref oComponent, true);

				if (oResult[0].Code == 30L) { //Cannot load component
					((IStockInformationBase) (IStockInformation) oComponent).StockInformationKey = _lotTransactionBaseData.STKKEY;
				} else if (oComponent != null) {
					_lotTransactionBaseData.STKKEY = ((IStockInformationBase) (IStockInformation) oComponent).StockInformationKey;
					InternalOnPropertyChanged("STKKEY", _lotTransactionBaseData.STKKEY);
				} // if/else
				return (IStockInformation) oComponent;
			} // get
			set {
				bool bNotifyParent = false;
				bool bPropertyChanged = false;

				if ((value == null && _lotTransactionBaseData.STKKEY != NullDefault.IntDefault) ||
					(value != null && _lotTransactionBaseData.STKKEY != ((IStockInformationBase) value).StockInformationKey)) {

					_lotTransactionBaseData.SetDirty("STKKEY");
					bPropertyChanged = true;

					//Mark this object to get validated if it is left with this dirty status prior to being written to the database or explicitly validated by GetValidationResult
					IsValid = false;
					IsLoaded = false;
					
					bNotifyParent = true;
				}

				if (value == null ||((IStockInformationBase) value).StockInformationKey == 0) {
					RemoveChild("Welririx.Inventory.StockInformation", "StockInformation");
					_lotTransactionBaseData.STKKEY = 1;
				} else {
					SetChild("Welririx.Inventory.StockInformation", "StockInformation", (Welririx.Core.Business.IComponent) value);
					_lotTransactionBaseData.STKKEY = ((IStockInformationBase) value).StockInformationKey;
				} // if/else
				_lotTransactionBaseData.SetNotNull("STKKEY");

				if (bNotifyParent) {
					NotifyParent();
				} // if
				if (bPropertyChanged) {
					InternalOnPropertyChanged("STKKEY", _lotTransactionBaseData.STKKEY);
				} // if
			}

		} // StockInformation property
		/// <summary>
		/// 
		/// </summary>
		/// <returns> The value contained by the embedded component <c>StockLotKey</c> of type IPartLotInfo.</returns>
		/// <include file='LotTransactionBase.xml' path='LotTransactionBase/class[@name="LotTransactionBase"]/Column[@name="STKLOTKEY"]/docproperty/summary/*'/>
		/// <category>Property Assessors</category>	
		public virtual IPartLotInfo StockLotKey {
			get {
				Result oResult = null;
				Welririx.Core.Business.IComponent oComponent = null;

                // Default a valid key value so the transaction does not fail the database constraint "FK_CNTLINK_MOD_PRTLTTN3".
				if (_lotTransactionBaseData.STKLOTKEY == NullDefault.IntDefault)
				{
					_lotTransactionBaseData.STKLOTKEY = 1;
					_lotTransactionBaseData.SetNotNull("STKLOTKEY");
				}

				oResult = GetChild("Welririx.Inventory.PartLotInfo", "StockLotKey", ref oComponent, true);

				if (oResult[0].Code == 30L) { //Cannot load component
					((IPartLotInfoBase) (IPartLotInfo) oComponent).StockLotKey = _lotTransactionBaseData.STKLOTKEY;
				} else if (oComponent != null) {
					_lotTransactionBaseData.STKLOTKEY = ((IPartLotInfoBase) (IPartLotInfo) oComponent).StockLotKey;
					InternalOnPropertyChanged("STKLOTKEY", _lotTransactionBaseData.STKLOTKEY);
				} // if/else
				return (IPartLotInfo) oComponent;
			} // get
			set {
				bool bNotifyParent = false;
				bool bPropertyChanged = false;

				if ((value == null && _lotTransactionBaseData.STKLOTKEY != NullDefault.IntDefault) ||
					(value != null && _lotTransactionBaseData.STKLOTKEY != ((IPartLotInfoBase) value).StockLotKey)) {

					_lotTransactionBaseData.SetDirty("STKLOTKEY");
					bPropertyChanged = true;

					//Mark this object to get validated if it is left with this dirty status prior to being written to the database or explicitly validated by GetValidationResult
					IsValid = false;
					IsLoaded = false;
					
					bNotifyParent = true;
				}

				if (value == null ||((IPartLotInfoBase) value).StockLotKey == 0) {
					RemoveChild("Welririx.Inventory.PartLotInfo", "StockLotKey");
					_lotTransactionBaseData.STKLOTKEY = 1;
				} else {
					SetChild("Welririx.Inventory.PartLotInfo", "StockLotKey", (Welririx.Core.Business.IComponent) value);
					_lotTransactionBaseData.STKLOTKEY = ((IPartLotInfoBase) value).StockLotKey;
				} // if/else
				_lotTransactionBaseData.SetNotNull("STKLOTKEY");

				if (bNotifyParent) {
					NotifyParent();
				} // if
				if (bPropertyChanged) {
					InternalOnPropertyChanged("STKLOTKEY", _lotTransactionBaseData.STKLOTKEY);
				} // if
			}

		} // StockLotKey property

		/// <summary>
		/// 
		/// </summary>
		/// <returns> The value contained by the <c>TransactionNumber</c> field of type int.</returns>
		/// <include file='../../../../CommentsTables/DetailedDataResources.xml' path='DataResources/Comments[@table-id="PRTLTTN"]/Column[@name="TRNNO"]/doc/*'/>
		/// <include file='LotTransactionBase.xml' path='LotTransactionBase/class[@name="LotTransactionBase"]/Column[@name="TRNNO"]/docproperty/summary/*'/>
		/// <category>Properties</category>
		/// <category>Property Assessors</category>	
		public virtual int TransactionNumber {
			get {
				return _lotTransactionBaseData.TRNNO;
			} // get
			set {
				bool bNotifyParent = false;
				bool bPropertyChanged = false;
				bool bDataChanged = false;

				if (_lotTransactionBaseData.TRNNO != value) {
					_lotTransactionBaseData.SetDirty("TRNNO");
					bPropertyChanged = true;
					bDataChanged = true;

					//Mark this object to get validated if it is left with this dirty status prior to being written to the database or explicitly validated by GetValidationResult
					IsValid = false;
					IsLoaded = false;
					
					bNotifyParent = true;
				}

				if (IsEmptyValue(value)) {
					 _lotTransactionBaseData.SetNull("TRNNO");
					_lotTransactionBaseData.TRNNO = NullDefault.IntDefault;
				} else {
			_lotTransactionBaseData.SetNotNull("TRNNO");
					_lotTransactionBaseData.TRNNO = value;
				} // if/else
				if (bNotifyParent) {
					NotifyParent();
				} // if
				if (bDataChanged) {
					InternalOnPropertyChanged("TRNNO", _lotTransactionBaseData.TRNNO);
				} // if
			} // set

		} // TransactionNumber property

		/// <summary>
		/// 
		/// </summary>
		/// <returns> The value contained by the <c>Type</c> field of type string.</returns>
		/// <include file='../../../../CommentsTables/DetailedDataResources.xml' path='DataResources/Comments[@table-id="PRTLTTN"]/Column[@name="TRNTYPE"]/doc/*'/>
		/// <include file='LotTransactionBase.xml' path='LotTransactionBase/class[@name="LotTransactionBase"]/Column[@name="TRNTYPE"]/docproperty/summary/*'/>
		/// <category>Property Assessors</category>	
		public virtual string Type {
			get {
				if (CanAutoLoad("TRNTYPE"))	LoadByKey();

				return _lotTransactionBaseData.TRNTYPE;
			} // get

			set {
				if (CanAutoLoad("TRNTYPE")) LoadByKey();

				bool bDataChanged = false;

				if (_lotTransactionBaseData.TRNTYPE != value) {
					_lotTransactionBaseData.SetDirty("TRNTYPE");
					bDataChanged = true;
				}

				if (IsEmptyValue(value)) {
					 _lotTransactionBaseData.SetNull("TRNTYPE");
					_lotTransactionBaseData.TRNTYPE = NullDefault.StringDefault;
				} else {
			_lotTransactionBaseData.SetNotNull("TRNTYPE");
					_lotTransactionBaseData.TRNTYPE = value;
				} // if/else
				if (bDataChanged) {
					InternalOnPropertyChanged("TRNTYPE", _lotTransactionBaseData.TRNTYPE);
				} // if
			} // set

		} // Type property
	#endregion

		#region Default Values and Non-Updatable Methods
		
		
		/// <summary>
		/// Set default values for the class
		/// </summary>
		public override void SetDefaultValues() {
			_lotTransactionBaseData.ADDBY = NullDefault.StringDefault;	
			_lotTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;	
			_lotTransactionBaseData.EXPDATE = NullDefault.DateTimeDefault;	
			_lotTransactionBaseData.MODBY = NullDefault.StringDefault;	
			_lotTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;	
			_lotTransactionBaseData.QTY = NullDefault.DoubleDefault;	
			_lotTransactionBaseData.QTYRETURN = NullDefault.DoubleDefault;	
			_lotTransactionBaseData.STKKEY = NullDefault.IntDefault;	
			_lotTransactionBaseData.STKLOTKEY = NullDefault.IntDefault;	
			_lotTransactionBaseData.TRNNO = NullDefault.IntDefault;	
			_lotTransactionBaseData.TRNTYPE = NullDefault.StringDefault;	
			base.SetDefaultValues();
		} // SetDefaultValues
		
		
		/// <summary>
		/// This method will create a <c>Result</c> object with information on any required fields 
		/// that are missing from this component. 
		/// </summary>
		/// <returns>
		/// This method returns an empty <c>Result</c> object with a status of
		/// <c>Result.Status.SUCCESS</c>
		/// if the method is successful. If problems are encountered the <c>Result</c> object
		/// will  describe the problem and the <c>Component</c> is not  returned in a valid state. 
		/// </returns>
		///
		protected override Result CheckAllRequired () {

			Result oResult = Result.Success;
			To.Info (MT.InventoryAPI, "---------------------------");
			To.Info (MT.InventoryAPI, "LotTransactionBase.Check()- Obtaining Result "+
			         "object to see if any required fields are missing from the instance " +
			         "of the LotTransaction component...");
			        
			oResult = base.CheckAllRequired ();

				
			if (this.IsNull("TRNNO")) {
				// The field 'TransactionNumber' cannot be empty.
				oResult = oResult.Add (new Result (1079004L, ResultSeverity.Error, LoadLocalString ("Component_ErrorRequired", new string [] {"TransactionNumber", "LotTransaction"})));
			} // if
			if (this.IsNull("TRNTYPE")) {
				// The field 'Type' cannot be empty.
				oResult = oResult.Add (new Result (1079005L, ResultSeverity.Error, LoadLocalString ("Component_ErrorRequired", new string [] {"Type", "LotTransaction"})));
			} // if

			return oResult;

		} // CheckAllRequired() 

		/// <summary>
        /// This method will create a <c>Result</c> object containing information about the children of this component that do not exist in the database.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
			Result oResult = Result.Success;
			Result oTempResult = Result.Success;
			To.Info (MT.InventoryAPI, "LotTransactionBase.CheckChildrenInDatabase() - Iterating through the non-invasive embedded children, if any...");
			oResult = base.CheckChildrenInDatabase();
			
			if (StockInformation != null) {
				oTempResult = StockInformation.CheckInDatabase(); 
				if (!oTempResult.IsSuccess) {
					oResult = oResult.Add (new Result (1079001L, ResultSeverity.Error, LoadLocalString ("Component_ErrorInvalidRecord", new string [] {
						"StockInformation"})));
					oResult = oResult.Add (oTempResult);
				} else if (IsDirty ("STKKEY") && !StockInformation.IsEffective && StockInformation.IsLoaded) {
					/* The field ’{0}’ has a value that is not effective */
					oResult = oResult.Add (new Result (2029L, ResultSeverity.Error, LoadLocalString ("Component_ErrorNotEffective", new string [] {
						"StockInformation"})));
				} else {
					StockInformation = StockInformation;
				} // if
			} // if
			if (StockLotKey != null) {
				oTempResult = StockLotKey.CheckInDatabase(); 
				if (!oTempResult.IsSuccess) {
					oResult = oResult.Add (new Result (1079003L, ResultSeverity.Error, LoadLocalString ("Component_ErrorInvalidRecord", new string [] {
						"StockLotKey"})));
					oResult = oResult.Add (oTempResult);
				} else if (IsDirty ("STKLOTKEY") && !StockLotKey.IsEffective && StockLotKey.IsLoaded) {
					/* The field ’{0}’ has a value that is not effective */
					oResult = oResult.Add (new Result (2029L, ResultSeverity.Error, LoadLocalString ("Component_ErrorNotEffective", new string [] {
						"StockLotKey"})));
				} else {
					StockLotKey = StockLotKey;
				} // if
			} // if
			
			return oResult;

		} // CheckChildrenInDatabase ()

		/// <summary>
		/// Returns the value of the requested field (by name)
		/// </summary>
		/// <param name="name"> A <c>string</c> containing the name of
		/// a valid field within this <c>Component</c> </param>
		/// <return> An object containing the field specified, <c>null</c> if not found.
		/// <p class="body">For numeric datatypes, this function will return data through an object
		/// of the corresponding System type.  For example, the TINYINT datatype returns a <c>System.SByte</c> 
		/// type object whereas the INT datatype returns a <c>System.Int32</c> type object.</p></return> 
		/// <remarks>
		/// Note that if this export is the first query executed after initializing the class, it
		/// will iterate through the record set to retrieve data.
		/// </remarks>
		
		public override object GetDataValue(string name) {

			object oProperty = null;
			switch (name.ToUpper()) {
				case "ADDBY" :
					if (CanAutoLoad(name)) LoadByKey();
					oProperty = _lotTransactionBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name)) LoadByKey();
					oProperty = _lotTransactionBaseData.ADDDTTM;
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name)) LoadByKey();
					oProperty = _lotTransactionBaseData.EXPDATE;
					break;
				case "MODBY" :
					if (CanAutoLoad(name)) LoadByKey();
					oProperty = _lotTransactionBaseData.MODBY;
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name)) LoadByKey();
					oProperty = _lotTransactionBaseData.MODDTTM;
					break;
				case "QTY" :
					if (CanAutoLoad(name)) LoadByKey();
					oProperty = _lotTransactionBaseData.QTY;
					break;
				case "QTYRETURN" :
					if (CanAutoLoad(name)) LoadByKey();
					oProperty = _lotTransactionBaseData.QTYRETURN;
					break;
				case "STKKEY" :
					oProperty = _lotTransactionBaseData.STKKEY;
					break;
				case "STKLOTKEY" :
					oProperty = _lotTransactionBaseData.STKLOTKEY;
					break;
				case "TRNNO" :
					oProperty = _lotTransactionBaseData.TRNNO;
					break;
				case "TRNTYPE" :
					if (CanAutoLoad(name)) LoadByKey();
					oProperty = _lotTransactionBaseData.TRNTYPE;
					break;
				default :
					oProperty = base.GetDataValue(name);
					break;
			} //switch

			return oProperty;
		} // GetDataValue(string)
	

#endregion
	#region Relationship methods
		//---------------------------------------------
		//All methods below involve relationships
		//---------------------------------------------		

	public static Result GetFKRelationships (ref RelationPool oFKRelationships) {

		Result oResult = Result.Success;
		
		if (!oFKRelationships.ContainsKey ("FK_PRTLTTN_STKKEY1")) {
			CRelation oRelation = new CRelation();
			oRelation.Name = "FK_PRTLTTN_STKKEY";
			oRelation.FromProdFamAndTable = "Inventory.PRTLTTN";
			oRelation.FromKey = "STKKEY";
			oRelation.ToProdFamAndTable = "Inventory.PRTSTK";
			oRelation.ToKey = "STKKEY";
			oRelation.CommonID = "LotStockInformation";
			oFKRelationships.Add ("FK_PRTLTTN_STKKEY1", oRelation);
		} //RelationPool.ContainsKey()
		if (!oFKRelationships.ContainsKey ("FK_PRTLTTN_STKLOTKEY1")) {
			CRelation oRelation = new CRelation();
			oRelation.Name = "FK_PRTLTTN_STKLOTKEY";
			oRelation.FromProdFamAndTable = "Inventory.PRTLTTN";
			oRelation.FromKey = "STKLOTKEY";
			oRelation.ToProdFamAndTable = "Inventory.PRTLOT";
			oRelation.ToKey = "STKLOTKEY";
			oRelation.CommonID = "PartLots";
			oFKRelationships.Add ("FK_PRTLTTN_STKLOTKEY1", oRelation);
		} //RelationPool.ContainsKey()

		
		return oResult;
	} // GetFKRelationships

	#endregion
	#region Schema Object
		//---------------------------------------------
		//All methods below involve schema objects
		//---------------------------------------------		

	private static readonly object m_SchemaTableSync = new object();
	public static Result GetSchemaTable (out SchemaTable oTable) {

		Result oResult = Result.Success;

		if (m_SchemaTable == null)
		{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "PRTLTTN";
					oTable.Owner = "Inventory";
					oTable.CommonID = "LotTransaction";
					oTable.ProductFamily = "Inventory";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Inventory.LotTransaction";
					oTable.TableType = TableType.RMA_CONTROLLED;
			
					SchemaColumn oSchemaColumn0 = new SchemaColumn();
					oSchemaColumn0.Name = "ADDBY";
					oSchemaColumn0.CommonID = "AddedBy";
					oSchemaColumn0.DataType = "V";
					oSchemaColumn0.ParentObject = oTable;
					oSchemaColumn0.Length = 30;
					oSchemaColumn0.UseSearchOrder = 0;
					oSchemaColumn0.ShowSearchOrder = 0;
					oSchemaColumn0.DefaultValue = "";
					oSchemaColumn0.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oSchemaColumn0);

					SchemaColumn oSchemaColumn1 = new SchemaColumn();
					oSchemaColumn1.Name = "ADDDTTM";
					oSchemaColumn1.CommonID = "AddedDateTime";
					oSchemaColumn1.DataType = "T";
					oSchemaColumn1.ParentObject = oTable;
					oSchemaColumn1.Length = 0;
					oSchemaColumn1.UseSearchOrder = 0;
					oSchemaColumn1.ShowSearchOrder = 0;
					oSchemaColumn1.DefaultValue = "GETDATE()";
					oSchemaColumn1.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oSchemaColumn1);

					SchemaColumn oSchemaColumn2 = new SchemaColumn();
					oSchemaColumn2.Name = "EXPDATE";
					oSchemaColumn2.CommonID = "ExpireDate";
					oSchemaColumn2.DataType = "T";
					oSchemaColumn2.ParentObject = oTable;
					oSchemaColumn2.Length = 0;
					oSchemaColumn2.UseSearchOrder = 0;
					oSchemaColumn2.ShowSearchOrder = 0;
					oSchemaColumn2.DefaultValue = "";
					oSchemaColumn2.HasCheckConstraint = false;
					oTable.Columns.Add("EXPDATE", oSchemaColumn2);

					SchemaColumn oSchemaColumn3 = new SchemaColumn();
					oSchemaColumn3.Name = "MODBY";
					oSchemaColumn3.CommonID = "LastModifiedBy";
					oSchemaColumn3.DataType = "V";
					oSchemaColumn3.ParentObject = oTable;
					oSchemaColumn3.Length = 30;
					oSchemaColumn3.UseSearchOrder = 0;
					oSchemaColumn3.ShowSearchOrder = 0;
					oSchemaColumn3.DefaultValue = "";
					oSchemaColumn3.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oSchemaColumn3);

					SchemaColumn oSchemaColumn4 = new SchemaColumn();
					oSchemaColumn4.Name = "MODDTTM";
					oSchemaColumn4.CommonID = "LastModifiedDateTime";
					oSchemaColumn4.DataType = "T";
					oSchemaColumn4.ParentObject = oTable;
					oSchemaColumn4.Length = 0;
					oSchemaColumn4.UseSearchOrder = 0;
					oSchemaColumn4.ShowSearchOrder = 0;
					oSchemaColumn4.DefaultValue = "";
					oSchemaColumn4.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oSchemaColumn4);

					SchemaColumn oSchemaColumn5 = new SchemaColumn();
					oSchemaColumn5.Name = "QTY";
					oSchemaColumn5.CommonID = "Quantity";
					oSchemaColumn5.DataType = "F";
					oSchemaColumn5.ParentObject = oTable;
					oSchemaColumn5.Length = 0;
					oSchemaColumn5.UseSearchOrder = 0;
					oSchemaColumn5.ShowSearchOrder = 0;
					oSchemaColumn5.DefaultValue = "";
					oSchemaColumn5.HasCheckConstraint = false;
					oTable.Columns.Add("QTY", oSchemaColumn5);

					SchemaColumn oSchemaColumn6 = new SchemaColumn();
					oSchemaColumn6.Name = "QTYRETURN";
					oSchemaColumn6.CommonID = "QuantityReturned";
					oSchemaColumn6.DataType = "F";
					oSchemaColumn6.ParentObject = oTable;
					oSchemaColumn6.Length = 0;
					oSchemaColumn6.UseSearchOrder = 0;
					oSchemaColumn6.ShowSearchOrder = 0;
					oSchemaColumn6.DefaultValue = "";
					oSchemaColumn6.HasCheckConstraint = false;
					oTable.Columns.Add("QTYRETURN", oSchemaColumn6);

					SchemaColumn oSchemaColumn7 = new SchemaColumn();
					oSchemaColumn7.Name = "STKKEY";
					oSchemaColumn7.CommonID = "StockInformation";
					oSchemaColumn7.DataType = "I";
					oSchemaColumn7.ParentObject = oTable;
					oSchemaColumn7.Length = 0;
					oSchemaColumn7.UseSearchOrder = 0;
					oSchemaColumn7.ShowSearchOrder = 0;
					oSchemaColumn7.DefaultValue = "";
					oSchemaColumn7.HasCheckConstraint = false;
					oSchemaColumn7.FKey = "Inventory.PRTSTK";
					oSchemaColumn7.FKeyAsCommonID = "Inventory.StockInformation";
					oSchemaColumn7.FKeyColName = "STKKEY";
					oSchemaColumn7.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("STKKEY");
					oTable.Columns.Add("STKKEY", oSchemaColumn7);

					SchemaColumn oSchemaColumn8 = new SchemaColumn();
					oSchemaColumn8.Name = "STKLOTKEY";
					oSchemaColumn8.CommonID = "StockLotKey";
					oSchemaColumn8.DataType = "I";
					oSchemaColumn8.ParentObject = oTable;
					oSchemaColumn8.Length = 0;
					oSchemaColumn8.UseSearchOrder = 0;
					oSchemaColumn8.ShowSearchOrder = 0;
					oSchemaColumn8.DefaultValue = "";
					oSchemaColumn8.HasCheckConstraint = false;
					oSchemaColumn8.FKey = "Inventory.PRTLOT";
					oSchemaColumn8.FKeyAsCommonID = "Inventory.PartLotInfo";
					oSchemaColumn8.FKeyColName = "STKLOTKEY";
					oSchemaColumn8.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("STKLOTKEY");
					oTable.Columns.Add("STKLOTKEY", oSchemaColumn8);

					SchemaColumn oSchemaColumn9 = new SchemaColumn();
					oSchemaColumn9.Name = "TRNNO";
					oSchemaColumn9.CommonID = "TransactionNumber";
					oSchemaColumn9.DataType = "I";
					oSchemaColumn9.ParentObject = oTable;
					oSchemaColumn9.Length = 0;
					oSchemaColumn9.UseSearchOrder = 0;
					oSchemaColumn9.ShowSearchOrder = 0;
					oSchemaColumn9.DefaultValue = "";
					oSchemaColumn9.HasCheckConstraint = false;
					oSchemaColumn9.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("TRNNO");
					oTable.Columns.Add("TRNNO", oSchemaColumn9);

					SchemaColumn oSchemaColumn10 = new SchemaColumn();
					oSchemaColumn10.Name = "TRNTYPE";
					oSchemaColumn10.CommonID = "Type";
					oSchemaColumn10.DataType = "V";
					oSchemaColumn10.ParentObject = oTable;
					oSchemaColumn10.Length = 3;
					oSchemaColumn10.UseSearchOrder = 0;
					oSchemaColumn10.ShowSearchOrder = 0;
					oSchemaColumn10.DefaultValue = "";
					oSchemaColumn10.HasCheckConstraint = false;
					oTable.Columns.Add("TRNTYPE", oSchemaColumn10);

					// We do this here so if it does not get disposed in the
					// middle of setting up this SchemaTable.
					m_SchemaTable = oTable;
				}
			} //lock
		} // if

		oTable = m_SchemaTable;

		return oResult;
	} // GetSchemaTable


		
		
	#endregion
	#region Collections

	public static string GetTableNameOfChildCollection(string sFKCommonID) {
		// There are no collections so simply return null
		return null;
	} // TableNameOfChildCollection
#endregion
		#region Overrides
		//---------------------------------------------
		//All methods below involve overrides
		//---------------------------------------------		

		protected override Result GetTheSchemaTable (out SchemaTable oTable) {
			Result oResult = Result.Success;
			oTable = null;
	
			oResult = GetSchemaTable (out oTable);
			if (oResult.IsSuccess) {
				oResult = AppendParentClassColumnsToSchema (ref oTable);
			} // if
			
			return oResult;
		} // GetSchemaTable

		/// <summary>
		/// A lot transaction is effective while its expiry date is empty or not yet passed.
		/// </summary>
		public override bool IsEffective {
			get {
				if (ExpireDate != NullDefault.DateTimeDefault) {
					return ExpireDate.Date >= DateTime.Now.Date;
				} // if
				return true;
			} // get
		} // IsEffective property

		/// <summary>
		/// The license required to use this component.
		/// </summary>
		public override string SystemLicense {
			get {
				return "Inventory Control";
			} // get
		} // SystemLicense property

		/// <summary>
		/// The embedded data store of this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _lotTransactionBaseData;
			} // get
		} // UnderlyingDataStore property

#endregion
	#region Security Methods
	
	/// <summary>
	/// Given a field name, set its actual value to the specified value.  This method will also validate whether
	/// the value will work when set into the field (by checking datatype. length, nulls and permissibility).
	/// </summary>
	/// <param name="name"> A <c>string</c> representing the name of the field to set. </param>
	/// <param name="value"> An <c>object</c> representing the new value for the field.  Generally, anything
	/// can be passed into this function, but it will be type checked to make sure that it conforms to the 
	/// required type formats for that field. </param>
		
		public override Result SetDataValue(string name, object value) {

			Result oResult = Result.Success;

			switch (name.ToUpper()) {
				case "ADDBY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string) value != _lotTransactionBaseData.ADDBY) {
							_lotTransactionBaseData.SetDirty("ADDBY");
							_lotTransactionBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _lotTransactionBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("ADDBY");
						}
						else {
					_lotTransactionBaseData.SetNotNull("ADDBY");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					} // if/else
					break;			
				case "ADDDTTM" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime) {
						if ((DateTime) value != _lotTransactionBaseData.ADDDTTM) {
							_lotTransactionBaseData.SetDirty("ADDDTTM");
							_lotTransactionBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _lotTransactionBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("ADDDTTM");
						}
						else {
					_lotTransactionBaseData.SetNotNull("ADDDTTM");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					} // if/else
					break;			
				case "EXPDATE" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime) {
						if ((DateTime) value != _lotTransactionBaseData.EXPDATE) {
							_lotTransactionBaseData.SetDirty("EXPDATE");
							_lotTransactionBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _lotTransactionBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("EXPDATE");
						}
						else {
					_lotTransactionBaseData.SetNotNull("EXPDATE");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					} // if/else
					break;			
				case "MODBY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string) value != _lotTransactionBaseData.MODBY) {
							_lotTransactionBaseData.SetDirty("MODBY");
							_lotTransactionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _lotTransactionBaseData.MODBY);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("MODBY");
						}
						else {
					_lotTransactionBaseData.SetNotNull("MODBY");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					} // if/else
					break;			
				case "MODDTTM" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime) {
						if ((DateTime) value != _lotTransactionBaseData.MODDTTM) {
							_lotTransactionBaseData.SetDirty("MODDTTM");
							_lotTransactionBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _lotTransactionBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("MODDTTM");
						}
						else {
					_lotTransactionBaseData.SetNotNull("MODDTTM");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					} // if/else
					break;			
				case "QTY" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double) {
						if ((double) value != _lotTransactionBaseData.QTY) {
							_lotTransactionBaseData.SetDirty("QTY");
							_lotTransactionBaseData.QTY = (double)value;
							InternalOnPropertyChanged("QTY", _lotTransactionBaseData.QTY);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("QTY");
						}
						else {
					_lotTransactionBaseData.SetNotNull("QTY");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					} // if/else
					break;			
				case "QTYRETURN" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is double) {
						if ((double) value != _lotTransactionBaseData.QTYRETURN) {
							_lotTransactionBaseData.SetDirty("QTYRETURN");
							_lotTransactionBaseData.QTYRETURN = (double)value;
							InternalOnPropertyChanged("QTYRETURN", _lotTransactionBaseData.QTYRETURN);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("QTYRETURN");
						}
						else {
					_lotTransactionBaseData.SetNotNull("QTYRETURN");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					} // if/else
					break;			
				case "STKKEY" :
					if (value is int) {
						if ((int) value != _lotTransactionBaseData.STKKEY){
							_lotTransactionBaseData.SetDirty("STKKEY");
							//Mark this object to get validated if it is left with this dirty status prior to being written to the database or explicitly validated by GetValidationResult
							IsValid = false;
							IsLoaded = false;
							
							_lotTransactionBaseData.STKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("STKKEY", _lotTransactionBaseData.STKKEY);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("STKKEY");
						}
						else {
					_lotTransactionBaseData.SetNotNull("STKKEY");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					} // if/else
					break;			
				case "STKLOTKEY" :
					if (value is int) {
						if ((int) value != _lotTransactionBaseData.STKLOTKEY){
							_lotTransactionBaseData.SetDirty("STKLOTKEY");
							//Mark this object to get validated if it is left with this dirty status prior to being written to the database or explicitly validated by GetValidationResult
							IsValid = false;
							IsLoaded = false;
							
							_lotTransactionBaseData.STKLOTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("STKLOTKEY", _lotTransactionBaseData.STKLOTKEY);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("STKLOTKEY");
						}
						else {
					_lotTransactionBaseData.SetNotNull("STKLOTKEY");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					} // if/else
					break;			
				case "TRNNO" :
					if (value is int) {
						if ((int) value != _lotTransactionBaseData.TRNNO){
							_lotTransactionBaseData.SetDirty("TRNNO");
							//Mark this object to get validated if it is left with this dirty status prior to being written to the database or explicitly validated by GetValidationResult
							IsValid = false;
							IsLoaded = false;
							
							_lotTransactionBaseData.TRNNO = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TRNNO", _lotTransactionBaseData.TRNNO);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("TRNNO");
						}
						else {
					_lotTransactionBaseData.SetNotNull("TRNNO");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					} // if/else
					break;			
				case "TRNTYPE" :
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string) value != _lotTransactionBaseData.TRNTYPE) {
							_lotTransactionBaseData.SetDirty("TRNTYPE");
							_lotTransactionBaseData.TRNTYPE = (string)value;
							InternalOnPropertyChanged("TRNTYPE", _lotTransactionBaseData.TRNTYPE);
						}
						if (IsEmptyValue(value)) {
							 _lotTransactionBaseData.SetNull("TRNTYPE");
						}
						else {
					_lotTransactionBaseData.SetNotNull("TRNTYPE");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					} // if/else
					break;			
				default :
					oResult = base.SetDataValue(name, value);
					break;
			
			} // switch
			
			return oResult;

		} // SetDataValue()
		#endregion
	#endregion

	}
} 
