using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Inventory
{
    public interface IReturnToVendorTransactionCollectionBase : ITransactionCoreCollection {
        int DirectShipmentTransactionNumber { get; set; }
        int TransactionNumber { get; set; }
    }

	//No Global variabes allowed

	/// <summary>
    /// <para>A collection of ReturnToVendorTransaction objects representing the 'PRTTRNRM' table.</para>
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ReturnToVendorTransactionCollectionBase : TransactionCoreCollection, IReturnToVendorTransactionCollectionBase
    {
        private ReturnToVendorTransactionBase.ReturnToVendorTransactionBaseData _returnToVendorTransactionBaseData = new ReturnToVendorTransactionBase.ReturnToVendorTransactionBaseData();

		#region Public Constructors

        public ReturnToVendorTransactionCollectionBase()
            : base()
        {
            this.m_sTableName = "PRTTRNRM";
                // Pka colums
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRNNO"));

            // Set up default parent link information.
            this.ParentLinkages.Add(new DBParentLinkage("DIRTRNNO", "TRNNO", "PRTSKTN"));
            this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

            this.SetDefaultValues();
        }

        public ReturnToVendorTransactionCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "PRTTRNRM";
                // Pka colums
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRNNO"));

            // Set up default parent link information.
            this.ParentLinkages.Add(new DBParentLinkage("DIRTRNNO", "TRNNO", "PRTSKTN"));
            this.ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

            this.SetDefaultValues();
        }

		#endregion Public Constructors
        
        #region Public Properties

        protected override string ChildMoniker
        {
            get 
            {
                return "Welririx.Inventory.ReturnToVendorTransaction";
            }
        }

		/// <summary>
        /// <para><see cref="System.Int32"/> DestinationBudgetKey.</para><para>
        /// </para>
        /// </summary>
        public virtual int DestinationBudgetKey
        {
            get
            {
                if (this.CanAutoLoad("DSTBGTKEY"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.DSTBGTKEY;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("DSTBGTKEY"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.DSTBGTKEY != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("DSTBGTKEY");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("DSTBGTKEY");
                    this._returnToVendorTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("DSTBGTKEY");
                    this._returnToVendorTransactionBaseData.DSTBGTKEY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("DSTBGTKEY", this._returnToVendorTransactionBaseData.DSTBGTKEY);
                }
            }
        }
        
        
		/// <summary>
        /// <para><see cref="System.Int32"/> DirectShipmentTransactionNumber.</para><para>
        /// </para>
        /// </summary>
        public virtual int DirectShipmentTransactionNumber
        {
            get
            {
                if (this.CanAutoLoad("DIRTRNNO"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.DIRTRNNO;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("DIRTRNNO"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.DIRTRNNO != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("DIRTRNNO");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("DIRTRNNO");
                    this._returnToVendorTransactionBaseData.DIRTRNNO = NullDefault.IntDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("DIRTRNNO");
                    this._returnToVendorTransactionBaseData.DIRTRNNO = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("DIRTRNNO", this._returnToVendorTransactionBaseData.DIRTRNNO);
                }
            }
        }
        
        
		/// <summary>
        /// <para><see cref="System.Int32"/> Part.</para><para>
        /// </para>
        /// </summary>
        public virtual int Part
        {
            get
            {
                if (this.CanAutoLoad("PRTKEY"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.PRTKEY;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("PRTKEY"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.PRTKEY != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("PRTKEY");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("PRTKEY");
                    this._returnToVendorTransactionBaseData.PRTKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("PRTKEY");
                    this._returnToVendorTransactionBaseData.PRTKEY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("PRTKEY", this._returnToVendorTransactionBaseData.PRTKEY);
                }
            }
        }
        
        
		/// <summary>
        /// <para><see cref="System.Int32"/> PurchaseOrder.</para><para>
        /// </para>
        /// </summary>
        public virtual int PurchaseOrder
        {
            get
            {
                if (this.CanAutoLoad("POKEY"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.POKEY;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("POKEY"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.POKEY != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("POKEY");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("POKEY");
                    this._returnToVendorTransactionBaseData.POKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("POKEY");
                    this._returnToVendorTransactionBaseData.POKEY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("POKEY", this._returnToVendorTransactionBaseData.POKEY);
                }
            }
        }
        
        
		/// <summary>
        /// <para><see cref="System.Int32"/> PurchaseOrderDelivery.</para><para>
        /// </para>
        /// </summary>
        public virtual int PurchaseOrderDelivery
        {
            get
            {
                if (this.CanAutoLoad("PODELIVERY"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.PODELIVERY;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("PODELIVERY"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.PODELIVERY != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("PODELIVERY");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("PODELIVERY");
                    this._returnToVendorTransactionBaseData.PODELIVERY = NullDefault.IntDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("PODELIVERY");
                    this._returnToVendorTransactionBaseData.PODELIVERY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("PODELIVERY", this._returnToVendorTransactionBaseData.PODELIVERY);
                }
            }
        }
        
        
		/// <summary>
        /// <para><see cref="System.Int32"/> PurchaseOrderItem.</para><para>
        /// </para>
        /// </summary>
        public virtual int PurchaseOrderItem
        {
            get
            {
                if (this.CanAutoLoad("POITEMKEY"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.POITEMKEY;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("POITEMKEY"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.POITEMKEY != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("POITEMKEY");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("POITEMKEY");
                    this._returnToVendorTransactionBaseData.POITEMKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("POITEMKEY");
                    this._returnToVendorTransactionBaseData.POITEMKEY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("POITEMKEY", this._returnToVendorTransactionBaseData.POITEMKEY);
                }
            }
        }
        
        
		/// <summary>
        /// <para><see cref="System.String"/> ReturnReason.</para><para>(max.
        /// length=30)</para><para>
        /// </para>
        /// </summary>
        public virtual string ReturnReason
        {
            get
            {
                if (this.CanAutoLoad("REASON"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.REASON;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("REASON"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.REASON != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("REASON");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("REASON");
                    this._returnToVendorTransactionBaseData.REASON = NullDefault.StringDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("REASON");
                    this._returnToVendorTransactionBaseData.REASON = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("REASON", this._returnToVendorTransactionBaseData.REASON);
                }
            }
        }
        
        
		/// <summary>
        /// <para><see cref="System.Int32"/> SourceBudgetKey.</para><para>
        /// </para>
        /// </summary>
        public virtual int SourceBudgetKey
        {
            get
            {
                if (this.CanAutoLoad("SRCBGTKEY"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.SRCBGTKEY;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("SRCBGTKEY"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.SRCBGTKEY != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("SRCBGTKEY");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("SRCBGTKEY");
                    this._returnToVendorTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("SRCBGTKEY");
                    this._returnToVendorTransactionBaseData.SRCBGTKEY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("SRCBGTKEY", this._returnToVendorTransactionBaseData.SRCBGTKEY);
                }
            }
        }
        
        
		/// <summary>
        /// <para><see cref="System.Int32"/> StockArea.</para><para>
        /// </para>
        /// </summary>
        public virtual int StockArea
        {
            get
            {
                if (this.CanAutoLoad("STKAREAKEY"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.STKAREAKEY;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("STKAREAKEY"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.STKAREAKEY != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("STKAREAKEY");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("STKAREAKEY");
                    this._returnToVendorTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("STKAREAKEY");
                    this._returnToVendorTransactionBaseData.STKAREAKEY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("STKAREAKEY", this._returnToVendorTransactionBaseData.STKAREAKEY);
                }
            }
        }
        
        
		/// <summary>
        /// <para><see cref="System.Int32"/> StockInformation.</para><para>
        /// </para>
        /// </summary>
        public virtual int StockInformation
        {
            get
            {
                if (this.CanAutoLoad("STKKEY"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.STKKEY;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("STKKEY"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.STKKEY != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("STKKEY");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("STKKEY");
                    this._returnToVendorTransactionBaseData.STKKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("STKKEY");
                    this._returnToVendorTransactionBaseData.STKKEY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("STKKEY", this._returnToVendorTransactionBaseData.STKKEY);
                }
            }
        }
        
		/// <summary>
        /// <para><see cref="System.String"/> TransactionBy.</para><para>(max.
        /// length=30)</para><para>
        /// </para>
        /// </summary>
        public virtual string TransactionBy
        {
            get
            {
                if (this.CanAutoLoad("TRNEMP"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.TRNEMP;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("TRNEMP"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.TRNEMP != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("TRNEMP");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("TRNEMP");
                    this._returnToVendorTransactionBaseData.TRNEMP = NullDefault.StringDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("TRNEMP");
                    this._returnToVendorTransactionBaseData.TRNEMP = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("TRNEMP", this._returnToVendorTransactionBaseData.TRNEMP);
                }
            }
        }

		/// <summary>
        /// <para><see cref="System.String"/> TransactionLocation.</para><para>(max.
        /// length=30)</para><para>
        /// </para>
        /// </summary>
        public virtual string TransactionLocation
        {
            get
            {
                if (this.CanAutoLoad("TRNLOC"))
                {
                    this.LoadByKey();
                }
                return this._returnToVendorTransactionBaseData.TRNLOC;
            }
            set
            {
                bool changed = false;

                // If this is null, load first before setting the data
                if (this.CanAutoLoad("TRNLOC"))
                {
                    this.LoadByKey();
                }

                if (this._returnToVendorTransactionBaseData.TRNLOC != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("TRNLOC");
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("TRNLOC");
                    this._returnToVendorTransactionBaseData.TRNLOC = NullDefault.StringDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("TRNLOC");
                    this._returnToVendorTransactionBaseData.TRNLOC = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("TRNLOC", this._returnToVendorTransactionBaseData.TRNLOC);
                }
            }
        }
        
        
		/// <summary>
        /// <para><see cref="System.Int32"/> TransactionNumber.</para><para>Part
        /// of the primary key</para><para>
        /// </para>
        /// </summary>
        public virtual int TransactionNumber
        {
            get
            {
                return this._returnToVendorTransactionBaseData.TRNNO;
            }
            set
            {
                bool changed = false;
                bool primaryKeyChanged = false;

                if (this._returnToVendorTransactionBaseData.TRNNO != value)
                {
                    this._returnToVendorTransactionBaseData.SetDirty("TRNNO");
                    primaryKeyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    changed = true;
                }

				if (Component.IsEmptyValue(value))
                {
                    this._returnToVendorTransactionBaseData.SetNull("TRNNO");
                    this._returnToVendorTransactionBaseData.TRNNO = NullDefault.IntDefault;
                }
                else
                {
                    this._returnToVendorTransactionBaseData.SetNotNull("TRNNO");
                    this._returnToVendorTransactionBaseData.TRNNO = value;
                }

                if (changed)
                {
                    this.NotifyParent();
                }

                if (primaryKeyChanged)
                {
                    this.InternalOnPropertyChanged("TRNNO", this._returnToVendorTransactionBaseData.TRNNO);
                }
            }
        }

		// System license controls whether components are read only or not.
        public override String SystemLicense
        {
            get
            {
                return "Inventory Control";
            }
        }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
        public override IComponentData UnderlyingDataStore 
        { 
            get 
            { 
                return this._returnToVendorTransactionBaseData; 
            } 
        }

        #endregion Public Properties

		#region Public Methods

        public override object GetDataValue(string name)
        {
            object data = null;

            switch (name.ToUpper())
            {
				case "DIRTRNNO":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.DIRTRNNO;
					break;
				case "DSTBGTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.DSTBGTKEY;
					break;
				case "PODELIVERY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.PODELIVERY;
					break;
				case "POITEMKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.POITEMKEY;
					break;
				case "POKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.POKEY;
					break;
				case "PRTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.PRTKEY;
					break;
				case "REASON":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.REASON;
					break;
				case "SRCBGTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.SRCBGTKEY;
					break;
				case "STKAREAKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.STKAREAKEY;
					break;
				case "STKKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.STKKEY;
					break;
				case "TRNEMP":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.TRNEMP;
					break;
				case "TRNLOC":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					data = this._returnToVendorTransactionBaseData.TRNLOC;
					break;
				case "TRNNO":
					data = this._returnToVendorTransactionBaseData.TRNNO;
					break;
                default:
                    data = base.GetDataValue(name);
                    break;
            }

            return data;
        }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReturnToVendorTransactionBase.GetSchemaTable(out oTable);
		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;

            return ReturnToVendorTransactionBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "DIRTRNNO":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.Int32)
                    {
                        if ((int)value != this._returnToVendorTransactionBaseData.DIRTRNNO)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.DIRTRNNO = (System.Int32)value;
                            this.InternalOnPropertyChanged("DIRTRNNO", this._returnToVendorTransactionBaseData.DIRTRNNO);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "DSTBGTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.Int32)
                    {
                        if ((int)value != this._returnToVendorTransactionBaseData.DSTBGTKEY)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.DSTBGTKEY = (System.Int32)value;
                            this.InternalOnPropertyChanged("DSTBGTKEY", this._returnToVendorTransactionBaseData.DSTBGTKEY);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "PODELIVERY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.Int32)
                    {
                        if ((int)value != this._returnToVendorTransactionBaseData.PODELIVERY)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.PODELIVERY = (System.Int32)value;
                            this.InternalOnPropertyChanged("PODELIVERY", this._returnToVendorTransactionBaseData.PODELIVERY);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "POITEMKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.Int32)
                    {
                        if ((int)value != this._returnToVendorTransactionBaseData.POITEMKEY)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.POITEMKEY = (System.Int32)value;
                            this.InternalOnPropertyChanged("POITEMKEY", this._returnToVendorTransactionBaseData.POITEMKEY);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "POKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.Int32)
                    {
                        if ((int)value != this._returnToVendorTransactionBaseData.POKEY)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.POKEY = (System.Int32)value;
                            this.InternalOnPropertyChanged("POKEY", this._returnToVendorTransactionBaseData.POKEY);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "PRTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.Int32)
                    {
                        if ((int)value != this._returnToVendorTransactionBaseData.PRTKEY)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.PRTKEY = (System.Int32)value;
                            this.InternalOnPropertyChanged("PRTKEY", this._returnToVendorTransactionBaseData.PRTKEY);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "REASON":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.String)
                    {
                        if ((string)value != this._returnToVendorTransactionBaseData.REASON)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.REASON = (System.String)value;
                            this.InternalOnPropertyChanged("REASON", this._returnToVendorTransactionBaseData.REASON);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "SRCBGTKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.Int32)
                    {
                        if ((int)value != this._returnToVendorTransactionBaseData.SRCBGTKEY)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.SRCBGTKEY = (System.Int32)value;
                            this.InternalOnPropertyChanged("SRCBGTKEY", this._returnToVendorTransactionBaseData.SRCBGTKEY);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "STKAREAKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.Int32)
                    {
                        if ((int)value != this._returnToVendorTransactionBaseData.STKAREAKEY)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.STKAREAKEY = (System.Int32)value;
                            this.InternalOnPropertyChanged("STKAREAKEY", this._returnToVendorTransactionBaseData.STKAREAKEY);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "STKKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.Int32)
                    {
                        if ((int)value != this._returnToVendorTransactionBaseData.STKKEY)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.STKKEY = (System.Int32)value;
                            this.InternalOnPropertyChanged("STKKEY", this._returnToVendorTransactionBaseData.STKKEY);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "TRNEMP":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.String)
                    {
                        if ((string)value != this._returnToVendorTransactionBaseData.TRNEMP)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.TRNEMP = (System.String)value;
                            this.InternalOnPropertyChanged("TRNEMP", this._returnToVendorTransactionBaseData.TRNEMP);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "TRNLOC":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

                    if (value is System.String)
                    {
                        if ((string)value != this._returnToVendorTransactionBaseData.TRNLOC)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this._returnToVendorTransactionBaseData.TRNLOC = (System.String)value;
                            this.InternalOnPropertyChanged("TRNLOC", this._returnToVendorTransactionBaseData.TRNLOC);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "TRNNO":
                    if (value is System.Int32)
                    {
                        if ((int)value != this._returnToVendorTransactionBaseData.TRNNO)
                        {
                            this._returnToVendorTransactionBaseData.SetDirty(name.ToUpper());
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._returnToVendorTransactionBaseData.TRNNO = (System.Int32)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("TRNNO", this._returnToVendorTransactionBaseData.TRNNO);
                        }

					    if(Component.IsEmptyValue(value))
						{
							this._returnToVendorTransactionBaseData.SetNull(name.ToUpper());
						}
						else
						{
							this._returnToVendorTransactionBaseData.SetNotNull(name.ToUpper());
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
			this._returnToVendorTransactionBaseData.ADDBY = NullDefault.StringDefault;
			this._returnToVendorTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._returnToVendorTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			this._returnToVendorTransactionBaseData.DIRTRNNO = NullDefault.IntDefault;
			this._returnToVendorTransactionBaseData.DSTBGTKEY = NullDefault.IntDefault;
			this._returnToVendorTransactionBaseData.DSTBGTNO = NullDefault.StringDefault;
			this._returnToVendorTransactionBaseData.MODBY = NullDefault.StringDefault;
			this._returnToVendorTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._returnToVendorTransactionBaseData.PODELIVERY = NullDefault.IntDefault;
			this._returnToVendorTransactionBaseData.POITEMKEY = NullDefault.IntDefault;
			this._returnToVendorTransactionBaseData.POKEY = NullDefault.IntDefault;
			this._returnToVendorTransactionBaseData.PRTKEY = NullDefault.IntDefault;
			this._returnToVendorTransactionBaseData.PRTSRET = NullDefault.DoubleDefault;
			this._returnToVendorTransactionBaseData.REASON = NullDefault.StringDefault;
			this._returnToVendorTransactionBaseData.RMANO = NullDefault.StringDefault;
			this._returnToVendorTransactionBaseData.SRCBGTKEY = NullDefault.IntDefault;
			this._returnToVendorTransactionBaseData.SRCBGTNO = NullDefault.StringDefault;
			this._returnToVendorTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
			this._returnToVendorTransactionBaseData.STKKEY = NullDefault.IntDefault;
			this._returnToVendorTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			this._returnToVendorTransactionBaseData.TRNEMP = NullDefault.StringDefault;
			this._returnToVendorTransactionBaseData.TRNLOC = NullDefault.StringDefault;
			this._returnToVendorTransactionBaseData.TRNNO = NullDefault.IntDefault;
			this._returnToVendorTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
			this._returnToVendorTransactionBaseData.UNITCST = NullDefault.DecimalDefault;
        
            base.SetDefaultValues();
        }
		#endregion Public Methods
	} // End of  Class ReturnToVendorTransactionCollectionBase
} // End of rootspace
