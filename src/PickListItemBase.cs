namespace Welririx.Inventory
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IPickListItemBase : Welririx.Core.Business.ILinkComponent {
        IPickList PickList { get; set; }
        double QuantityNeeded { get; set; }
        IStockInformation StockInformation { get; set; }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(AssemblyInfo.CodeGeneratorName, AssemblyInfo.CodeGeneratorVersion)]
    public abstract class PickListItemBase : LinkComponent, IPickListItemBase
    {
        protected static SchemaTable m_SchemaTable;
        private PickListItemBaseData _pickListItemBaseData = new PickListItemBaseData();

        /// <summary>
        /// Initializes a new instance of the <see cref="PickListItem"/> class.
        /// </summary>
        public PickListItemBase()
        {
            m_sTableName = "PRTPLSTI";
            KeyColumns.Add(new DBRef(m_sTableName,"PICKLSTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName,"STKKEY"));
            
            ParentLinkages.Add(new DBParentLinkage("PICKLSTKEY","PICKLSTKEY","PRTPLST"));
            
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PickListItem"/> class.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        public PickListItemBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PRTPLSTI";
            KeyColumns.Add(new DBRef(m_sTableName,"PICKLSTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName,"STKKEY"));
            
            ParentLinkages.Add(new DBParentLinkage("PICKLSTKEY","PICKLSTKEY","PRTPLST"));
            
            SetDefaultValues();
        }

        /// <summary>
        /// Gets the PickList key PK, FKNN
        /// </summary>
        public virtual IPickList PickList
        {
            get
            {
                Result theResult = null;
				IComponent returnValue = null;
                
                if (_pickListItemBaseData.PICKLSTKEY == NullDefault.IntDefault)
                {
                    _pickListItemBaseData.PICKLSTKEY  = 1;
                    _pickListItemBaseData.SetNotNull("PICKLSTKEY");
                } // End if (_pickListItemBaseData.PICKLSTKEY == NullDefault.IntDefault)

                theResult = GetChild("Welririx.Inventory.PickList","PickList",
                    ref returnValue);

                  if (theResult[0].Code == (long)CoreMessages.Component_DataNotExist)
                     {
                     ((IPickList)returnValue).PickListKey = _pickListItemBaseData.PICKLSTKEY;
                  } else 
                  if (returnValue != null)
				{
					_pickListItemBaseData.PICKLSTKEY = ((IPickListBase)returnValue).PickListKey;
					InternalOnPropertyChanged("PICKLSTKEY",_pickListItemBaseData.PICKLSTKEY);
				}
				return (IPickList)returnValue;
            }
            
            set
            {   bool flag = false; bool blnInternalSet = false;
                // Check for a change in value and set the dirty bit
                if (value == null)
                {
					if (_pickListItemBaseData.PICKLSTKEY != NullDefault.IntDefault) 
					{
                        _pickListItemBaseData.SetDirty("PICKLSTKEY");
                        blnInternalSet = true;
                        IsValid = false;
                        IsLoaded = false;
						flag = true;
					} // End if (_pickListItemBaseData.PICKLSTKEY != NullDefault.IntDefault)
                }
                else 
                {
                	if (_pickListItemBaseData.PICKLSTKEY != value.PickListKey) 
                	{
                        _pickListItemBaseData.SetDirty("PICKLSTKEY");
                        blnInternalSet = true;
                        IsValid = false;
                        IsLoaded = false;
						flag = true;
                	} // End if (_pickListItemBaseData.PICKLSTKEY != value.PickListKey)
                } // End if (value == null)

                // Modify the collection fields and set the flags !!!

                if ((value == null) || (value.PickListKey==0))
                {
                    RemoveChild("Welririx.Inventory.PickList", "PickList");
                    _pickListItemBaseData.PICKLSTKEY = 1;
                }
                else 
                {
                    SetChild("Welririx.Inventory.PickList", "PickList", value);
					_pickListItemBaseData.PICKLSTKEY = value.PickListKey;
                } // End if (value == null)
                
                _pickListItemBaseData.SetNotNull("PICKLSTKEY");
				if (flag) {NotifyParent();}
				// Notify any bound controls of the change.
				// Fire the event if it is a internal call to modify.
				if (blnInternalSet) {InternalOnPropertyChanged("PICKLSTKEY",_pickListItemBaseData.PICKLSTKEY);}
            } // End set
        }

        /// <summary>
        /// Gets the PulledDate attribute. Date the pull item was pulled.
        /// Getting this attribute may load the underlying attribute value.
        /// Setting this attribute will mark the underlying attribute
        /// value as dirty for update or insert. Setting this attribute totally
        /// replaces the value with a new value.
        /// </summary>
        public virtual DateTime PulledDate
        {
            get
            {
                if (CanAutoLoad("DATEPULLED")) 
                {
                    LoadByKey();
                }
                else
                {
                } // End if (CanAutoLoad("DATEPULLED"))
                return _pickListItemBaseData.DATEPULLED;
            }
            
            set
            {
                if (CanAutoLoad("DATEPULLED")) { LoadByKey();}

                bool flag = false;

                // Check for a change in value and set the dirty bit
                if (_pickListItemBaseData.DATEPULLED != value) 
                {
                    _pickListItemBaseData.SetDirty("DATEPULLED");
                    flag = true;
                } // End if (_pickListItemBaseData.DATEPULLED != value) 
                if( Component.IsEmptyValue(value)) 
                    { 
                        _pickListItemBaseData.SetNull("DATEPULLED");
                        _pickListItemBaseData.DATEPULLED = NullDefault.DateTimeDefault; 
                    } else
                {
                    _pickListItemBaseData.SetNotNull("DATEPULLED");
                    _pickListItemBaseData.DATEPULLED = value; 
                } // End if (Component.IsEmptyValue(value))
                
                // Notify any bound controls of the change
                if (flag) InternalOnPropertyChanged("DATEPULLED",_pickListItemBaseData.DATEPULLED);
            } // End set
        }

        /// <summary>
        /// Gets the QuantityIssued attribute. Quantity issued to the line item.
        /// Getting this attribute may load the underlying attribute value.
        /// Setting this attribute will mark the underlying attribute
        /// value as dirty for update or insert. Setting this attribute totally
        /// replaces the value with a new value.
        /// </summary>
        public virtual double QuantityIssued
        {
            get
            {
                if (CanAutoLoad("QTYISS")) 
                {
                    LoadByKey();
                }
                else
                {
                } // End if (CanAutoLoad("QTYISS"))
                return _pickListItemBaseData.QTYISS;
            }
            
            set
            {
                if (CanAutoLoad("QTYISS")) { LoadByKey();}

                bool flag = false;

                // Check for a change in value and set the dirty bit
                if (_pickListItemBaseData.QTYISS != value) 
                {
                    _pickListItemBaseData.SetDirty("QTYISS");
                    flag = true;
                } // End if (_pickListItemBaseData.QTYISS != value) 
                if( Component.IsEmptyValue(value)) 
                    { 
                        _pickListItemBaseData.SetNull("QTYISS");
                        _pickListItemBaseData.QTYISS = NullDefault.DoubleDefault; 
                    } else
                {
                    _pickListItemBaseData.SetNotNull("QTYISS");
                    _pickListItemBaseData.QTYISS = value; 
                } // End if (Component.IsEmptyValue(value))
                
                // Notify any bound controls of the change
                if (flag) InternalOnPropertyChanged("QTYISS",_pickListItemBaseData.QTYISS);
            } // End set
        }

        /// <summary>
        /// Gets the QuantityNeeded attribute. Quantity needed to the line item in issue unit.
        /// Getting this attribute may load the underlying attribute value.
        /// Setting this attribute will mark the underlying attribute
        /// value as dirty for update or insert. Setting this attribute totally
        /// replaces the value with a new value.
        /// </summary>
        public virtual double QuantityNeeded
        {
            get
            {
                if (CanAutoLoad("QTYNEEDED")) 
                {
                    LoadByKey();
                }
                else
                {
                } // End if (CanAutoLoad("QTYNEEDED"))
                return _pickListItemBaseData.QTYNEEDED;
            }
            
            set
            {
                if (CanAutoLoad("QTYNEEDED")) { LoadByKey();}

                bool flag = false;

                // Check for a change in value and set the dirty bit
                if (_pickListItemBaseData.QTYNEEDED != value) 
                {
                    _pickListItemBaseData.SetDirty("QTYNEEDED");
                    flag = true;
                } // End if (_pickListItemBaseData.QTYNEEDED != value) 
                if( Component.IsEmptyValue(value)) 
                    { 
                        _pickListItemBaseData.SetNull("QTYNEEDED");
                        _pickListItemBaseData.QTYNEEDED = NullDefault.DoubleDefault; 
                    } else
                {
                    _pickListItemBaseData.SetNotNull("QTYNEEDED");
                    _pickListItemBaseData.QTYNEEDED = value; 
                } // End if (Component.IsEmptyValue(value))
                
                // Notify any bound controls of the change
                if (flag) InternalOnPropertyChanged("QTYNEEDED",_pickListItemBaseData.QTYNEEDED);
            } // End set
        }

        /// <summary>
        /// Gets the QuantityPulled attribute. Quantity pulled from stock.
        /// Getting this attribute may load the underlying attribute value.
        /// Setting this attribute will mark the underlying attribute
        /// value as dirty for update or insert. Setting this attribute totally
        /// replaces the value with a new value.
        /// </summary>
        public virtual double QuantityPulled
        {
            get
            {
                if (CanAutoLoad("QTYPULLED")) 
                {
                    LoadByKey();
                }
                else
                {
                } // End if (CanAutoLoad("QTYPULLED"))
                return _pickListItemBaseData.QTYPULLED;
            }
            
            set
            {
                if (CanAutoLoad("QTYPULLED")) { LoadByKey();}

                bool flag = false;

                // Check for a change in value and set the dirty bit
                if (_pickListItemBaseData.QTYPULLED != value) 
                {
                    _pickListItemBaseData.SetDirty("QTYPULLED");
                    flag = true;
                } // End if (_pickListItemBaseData.QTYPULLED != value) 
                if( Component.IsEmptyValue(value)) 
                    { 
                        _pickListItemBaseData.SetNull("QTYPULLED");
                        _pickListItemBaseData.QTYPULLED = NullDefault.DoubleDefault; 
                    } else
                {
                    _pickListItemBaseData.SetNotNull("QTYPULLED");
                    _pickListItemBaseData.QTYPULLED = value; 
                } // End if (Component.IsEmptyValue(value))
                
                // Notify any bound controls of the change
                if (flag) InternalOnPropertyChanged("QTYPULLED",_pickListItemBaseData.QTYPULLED);
            } // End set
        }

        /// <summary>
        /// Gets the RequisitionLineItem key LinkLoad, FKNN
        /// </summary>
        public virtual Welririx.Inventory.MaterialsManagement.ILineItemSingle RequisitionLineItem
        {
            get
            {
                if (CanAutoLoad("LINEITMSNGL"))
                    LoadByKey();

                Result theResult = null;
				IComponent returnValue = null;
                
                if (_pickListItemBaseData.LINEITMSNGL == NullDefault.IntDefault)
                {
                    _pickListItemBaseData.LINEITMSNGL  = 1;
                    _pickListItemBaseData.SetNotNull("LINEITMSNGL");
                } // End if (_pickListItemBaseData.LINEITMSNGL == NullDefault.IntDefault)

                theResult = GetChild("Welririx.Inventory.MaterialsManagement.LineItemSingle","RequisitionLineItem",
                    ref returnValue);

                  if (theResult[0].Code == (long)CoreMessages.Component_DataNotExist)
                     {
                     ((Welririx.Inventory.MaterialsManagement.ILineItemSingle)returnValue).LineItemSingleKey = _pickListItemBaseData.LINEITMSNGL;
                  } else 
                  if (returnValue != null)
				{
					_pickListItemBaseData.LINEITMSNGL = ((Welririx.Inventory.MaterialsManagement.ILineItemSingleBase)returnValue).LineItemSingleKey;
					InternalOnPropertyChanged("LINEITMSNGL",_pickListItemBaseData.LINEITMSNGL);
				}
				return (Welririx.Inventory.MaterialsManagement.ILineItemSingle)returnValue;
            }
            
            set
            {
                if (CanAutoLoad("LINEITMSNGL"))
                    LoadByKey();

                bool flag = false;

                // Check for a change in value and set the dirty bit
                if (value == null)
                {
					if (_pickListItemBaseData.LINEITMSNGL != NullDefault.IntDefault) 
					{
                        _pickListItemBaseData.SetDirty("LINEITMSNGL");
						flag = true;
					} // End if (_pickListItemBaseData.LINEITMSNGL != NullDefault.IntDefault)
                }
                else 
                {
                	if (_pickListItemBaseData.LINEITMSNGL != value.LineItemSingleKey) 
                	{
                        _pickListItemBaseData.SetDirty("LINEITMSNGL");
						flag = true;
                	} // End if (_pickListItemBaseData.LINEITMSNGL != value.LineItemSingleKey)
                } // End if (value == null)

                // Modify the collection fields and set the flags !!!

                if ((value == null) || (value.LineItemSingleKey==0))
                {
                    RemoveChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem");
                    _pickListItemBaseData.LINEITMSNGL = 1;
                }
                else 
                {
                    SetChild("Welririx.Inventory.MaterialsManagement.LineItemSingle", "RequisitionLineItem", value);
					_pickListItemBaseData.LINEITMSNGL = value.LineItemSingleKey;
                } // End if (value == null)
                
                _pickListItemBaseData.SetNotNull("LINEITMSNGL");
				// Notify any bound controls of the change
                if (flag) InternalOnPropertyChanged("LINEITMSNGL",_pickListItemBaseData.LINEITMSNGL);
            } // End set
        }

        /// <summary>
        /// Gets the StockInformation key PK, FKNN
        /// </summary>
        public virtual IStockInformation StockInformation
        {
            get
            {
                Result theResult = null;
				IComponent returnValue = null;
                
                if (_pickListItemBaseData.STKKEY == NullDefault.IntDefault)
                {
                    _pickListItemBaseData.STKKEY  = 1;
                    _pickListItemBaseData.SetNotNull("STKKEY");
                } // End if (_pickListItemBaseData.STKKEY == NullDefault.IntDefault)

                theResult = GetChild("Welririx.Inventory.StockInformation","StockInformation",
                    ref returnValue);

                  if (theResult[0].Code == (long)CoreMessages.Component_DataNotExist)
                     {
                     ((IStockInformation)returnValue).StockInformationKey = _pickListItemBaseData.STKKEY;
                  } else 
                  if (returnValue != null)
				{
					_pickListItemBaseData.STKKEY = ((IStockInformationBase)returnValue).StockInformationKey;
					InternalOnPropertyChanged("STKKEY",_pickListItemBaseData.STKKEY);
				}
				return (IStockInformation)returnValue;
            }
            
            set
            {   bool flag = false; bool blnInternalSet = false;
                // Check for a change in value and set the dirty bit
                if (value == null)
                {
					if (_pickListItemBaseData.STKKEY != NullDefault.IntDefault) 
					{
                        _pickListItemBaseData.SetDirty("STKKEY");
                        blnInternalSet = true;
                        IsValid = false;
                        IsLoaded = false;
						flag = true;
					} // End if (_pickListItemBaseData.STKKEY != NullDefault.IntDefault)
                }
                else 
                {
                	if (_pickListItemBaseData.STKKEY != value.StockInformationKey) 
                	{
                        _pickListItemBaseData.SetDirty("STKKEY");
                        blnInternalSet = true;
                        IsValid = false;
                        IsLoaded = false;
						flag = true;
                	} // End if (_pickListItemBaseData.STKKEY != value.StockInformationKey)
                } // End if (value == null)

                // Modify the collection fields and set the flags !!!

                if ((value == null) || (value.StockInformationKey==0))
                {
                    RemoveChild("Welririx.Inventory.StockInformation", "StockInformation");
                    _pickListItemBaseData.STKKEY = 1;
                }
                else 
                {
                    SetChild("Welririx.Inventory.StockInformation", "StockInformation", value);
					_pickListItemBaseData.STKKEY = value.StockInformationKey;
                } // End if (value == null)
                
                _pickListItemBaseData.SetNotNull("STKKEY");
				if (flag) {NotifyParent();}
				// Notify any bound controls of the change.
				// Fire the event if it is a internal call to modify.
				if (blnInternalSet) {InternalOnPropertyChanged("STKKEY",_pickListItemBaseData.STKKEY);}
            } // End set
        }

        /// <summary>
        /// Gets the SystemLicense for the component, which is used to enforce SystemLicenses.
        /// </summary>
        public override string SystemLicense { get {return "Inventory Control";} }

        /// <summary>
        /// Gets the underlying common data store for this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Server_Only)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _pickListItemBaseData; }
        }

        /// <summary>
        /// Perform a check that all required attributes have been set
        /// </summary>
        /// <returns>
        /// The result of the check.
        /// </returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result blockResult = Result.Success;
            result = base.CheckAllRequired();
            return result;
        } // End public override Result CheckAllRequired()

        
        protected override Result CheckChildrenInDatabase()
        {
        	Result result = Result.Success;
        	Result chkResult = Result.Success;
        	result = base.CheckChildrenInDatabase();
        
        	if (PickList != null)
			{
                chkResult = PickList.CheckInDatabase();
                // 'Restated Due to invalid record passed from ${0}'
                if (!chkResult.IsSuccess){result = result.Add(new Result(2686001L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord", "PickList")));result = result.Add(chkResult);}
                else
                {
	                // 020128: Check this child's Id against the child new parent's id,
                    if (IsDirty("PICKLSTKEY"))
                    { // If Id is changed and not being set to point to a new record.
                       // And the new record is not effective, specify a check failure.
                       // But ignore the record if it is still marked as not loaded.
                       // This will skip the check until the record has been loaded.
                       if (PickList.IsEffective == false && ((IReadOnlyComponent)PickList).IsLoaded)
                       {
                             // The parent does not exist or is not effective.
                             result = result.Add(new Result((long)CoreMessages.Component_ErrorNotEffective,ResultSeverity.Error,
                             LoadLocalString("Component_ErrorNotEffective", "PickList")));
                       } // End if (!((IComponent)PickList).IsEffective && ((IReadOnlyComponent)PickList).IsLoaded)
                    }
                    else
                    {
						// Re-set child's ID to make sure the Link Key is OK
						PickList = PickList;
                    } // End if (IsDirty("PICKLSTKEY"))
                } // End if (chkResult.IsSuccess))                
                    
			} // End if (PickList != null)
        	
        	if (RequisitionLineItem != null)
			{
                chkResult = RequisitionLineItem.CheckInDatabase();
                // 'Restated Due to invalid record passed from ${0}'
                if (!chkResult.IsSuccess){result = result.Add(new Result(2686004L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord", "RequisitionLineItem")));result = result.Add(chkResult);}
                else
                {
	                // 020128: Check this child's Id against the child new parent's id,
                    if (IsDirty("LINEITMSNGL"))
                    { // If Id is changed and not being set to point to a new record.
                       // And the new record is not effective, specify a check failure.
                       // But ignore the record if it is still marked as not loaded.
                       // This will skip the check until the record has been loaded.
                       if (RequisitionLineItem.IsEffective == false && ((IReadOnlyComponent)RequisitionLineItem).IsLoaded)
                       {
                             // The parent does not exist or is not effective.
                             result = result.Add(new Result((long)CoreMessages.Component_ErrorNotEffective,ResultSeverity.Error,
                             LoadLocalString("Component_ErrorNotEffective", "RequisitionLineItem")));
                       } // End if (!((IComponent)RequisitionLineItem).IsEffective && ((IReadOnlyComponent)RequisitionLineItem).IsLoaded)
                    }
                    else
                    {
						// Re-set child's ID to make sure the Link Key is OK
						RequisitionLineItem = RequisitionLineItem;
                    } // End if (IsDirty("LINEITMSNGL"))
                } // End if (chkResult.IsSuccess))                
                    
			} // End if (RequisitionLineItem != null)
        	
        	if (StockInformation != null)
			{
                chkResult = StockInformation.CheckInDatabase();
                // 'Restated Due to invalid record passed from ${0}'
                if (!chkResult.IsSuccess){result = result.Add(new Result(2686003L,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord", "StockInformation")));result = result.Add(chkResult);}
                else
                {
	                // 020128: Check this child's Id against the child new parent's id,
                    if (IsDirty("STKKEY"))
                    { // If Id is changed and not being set to point to a new record.
                       // And the new record is not effective, specify a check failure.
                       // But ignore the record if it is still marked as not loaded.
                       // This will skip the check until the record has been loaded.
                       if (StockInformation.IsEffective == false && ((IReadOnlyComponent)StockInformation).IsLoaded)
                       {
                             // The parent does not exist or is not effective.
                             result = result.Add(new Result((long)CoreMessages.Component_ErrorNotEffective,ResultSeverity.Error,
                             LoadLocalString("Component_ErrorNotEffective", "StockInformation")));
                       } // End if (!((IComponent)StockInformation).IsEffective && ((IReadOnlyComponent)StockInformation).IsLoaded)
                    }
                    else
                    {
						// Re-set child's ID to make sure the Link Key is OK
						StockInformation = StockInformation;
                    } // End if (IsDirty("STKKEY"))
                } // End if (chkResult.IsSuccess))                
                    
			} // End if (StockInformation != null)
        	
        	return result;
        } // End protected

        /// <summary>
        /// Gets the data value. 
        /// </summary>
        /// <remarks>
        /// The 'name' is the name of the attribute to get the value for. Only use
        /// this function if you do not know the attribute at design time.
        /// </remarks>
        /// <param name="name">The name.</param>
        /// <returns></returns> 
        public override object GetDataValue(string name)
        {
            object propValue = null;
            
            switch (name.ToUpper())
            {
				case "ADDBY":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad("ADDBY"))
                    propValue = _pickListItemBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad("ADDDTTM"))
                    propValue = _pickListItemBaseData.ADDDTTM;
					break;
				}
				case "DATEPULLED":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad("DATEPULLED"))
                    propValue = _pickListItemBaseData.DATEPULLED;
					break;
				}
				case "LINEITMSNGL":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad("LINEITMSNGL"))
                    propValue = _pickListItemBaseData.LINEITMSNGL;
					break;
				}
				case "MODBY":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad("MODBY"))
                    propValue = _pickListItemBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad("MODDTTM"))
                    propValue = _pickListItemBaseData.MODDTTM;
					break;
				}
				case "PICKLSTKEY":
				{
					propValue = _pickListItemBaseData.PICKLSTKEY;
					break;
				}
				case "QTYISS":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad("QTYISS"))
                    propValue = _pickListItemBaseData.QTYISS;
					break;
				}
				case "QTYNEEDED":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad("QTYNEEDED"))
                    propValue = _pickListItemBaseData.QTYNEEDED;
					break;
				}
				case "QTYPULLED":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad("QTYPULLED"))
                    propValue = _pickListItemBaseData.QTYPULLED;
					break;
				}
				case "STKKEY":
				{
					propValue = _pickListItemBaseData.STKKEY;
					break;
				}
                default: { return base.GetDataValue(name); }
            } // End switch (name)
            return propValue;
        } // End public override object GetDataValue(string)

      

        /// <summary>
        /// Get the FK relatioships for PickListItem.
        /// </summary>
        /// <param name="oFKRelationships">Returns the relationships.</param>
        /// <returns>
        /// The result of the load operation. 
        /// </returns> 
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result m_oResult = Result.Success;

            //  Create the relations and add them to the given relations.

            if (!oFKRelationships.ContainsKey("FK_PRTPLSTI_PICKLSTKEY1") )
            {
                CRelation CRelation_PRTPLSTI_FK_PICKLIST_PICKLSTKEY = new CRelation();
                CRelation_PRTPLSTI_FK_PICKLIST_PICKLSTKEY.Name = "FK_PRTPLSTI_PICKLSTKEY";
                CRelation_PRTPLSTI_FK_PICKLIST_PICKLSTKEY.FromProdFamAndTable = "Inventory.PRTPLSTI";
                CRelation_PRTPLSTI_FK_PICKLIST_PICKLSTKEY.FromKey = "PICKLSTKEY";
                CRelation_PRTPLSTI_FK_PICKLIST_PICKLSTKEY.ToProdFamAndTable = "Inventory.PRTPLST";
                CRelation_PRTPLSTI_FK_PICKLIST_PICKLSTKEY.ToKey = "PICKLSTKEY";
                CRelation_PRTPLSTI_FK_PICKLIST_PICKLSTKEY.CommonID = "PickListItems";

                oFKRelationships.Add("FK_PRTPLSTI_PICKLSTKEY1", CRelation_PRTPLSTI_FK_PICKLIST_PICKLSTKEY);
            } // End if (!oFKRelationships.ContainsKey("FK_PRTPLSTI_PICKLSTKEY1") )

            if (!oFKRelationships.ContainsKey("FK_PRTPLSTI_LINEITEM1") )
            {
                CRelation CRelation_PRTPLSTI_FK_LINEITEM1_LINEITEMSINGLEKEY = new CRelation();
                CRelation_PRTPLSTI_FK_LINEITEM1_LINEITEMSINGLEKEY.Name = "FK_PRTPLSTI_LINEITEM";
                CRelation_PRTPLSTI_FK_LINEITEM1_LINEITEMSINGLEKEY.FromProdFamAndTable = "Inventory.PRTPLSTI";
                CRelation_PRTPLSTI_FK_LINEITEM1_LINEITEMSINGLEKEY.FromKey = "LINEITMSNGL";
                CRelation_PRTPLSTI_FK_LINEITEM1_LINEITEMSINGLEKEY.ToProdFamAndTable = "Inventory.MaterialsManagement.LINEITEMSINGLE";
                CRelation_PRTPLSTI_FK_LINEITEM1_LINEITEMSINGLEKEY.ToKey = "LINEITEMSINGLEKEY";
                CRelation_PRTPLSTI_FK_LINEITEM1_LINEITEMSINGLEKEY.CommonID = "PickListItem";

                oFKRelationships.Add("FK_PRTPLSTI_LINEITEM1", CRelation_PRTPLSTI_FK_LINEITEM1_LINEITEMSINGLEKEY);
            } // End if (!oFKRelationships.ContainsKey("FK_PRTPLSTI_LINEITEM1") )

            if (!oFKRelationships.ContainsKey("FK_PRTPLSTI_STKKEY1") )
            {
                CRelation CRelation_PRTPLSTI_FK_STOCK_STKKEY = new CRelation();
                CRelation_PRTPLSTI_FK_STOCK_STKKEY.Name = "FK_PRTPLSTI_STKKEY";
                CRelation_PRTPLSTI_FK_STOCK_STKKEY.FromProdFamAndTable = "Inventory.PRTPLSTI";
                CRelation_PRTPLSTI_FK_STOCK_STKKEY.FromKey = "STKKEY";
                CRelation_PRTPLSTI_FK_STOCK_STKKEY.ToProdFamAndTable = "Inventory.PRTSTK";
                CRelation_PRTPLSTI_FK_STOCK_STKKEY.ToKey = "STKKEY";
                CRelation_PRTPLSTI_FK_STOCK_STKKEY.CommonID = "PickListItems";

                oFKRelationships.Add("FK_PRTPLSTI_STKKEY1", CRelation_PRTPLSTI_FK_STOCK_STKKEY);
            } // End if (!oFKRelationships.ContainsKey("FK_PRTPLSTI_STKKEY1") )

            return m_oResult;
        } // End GetFKRelationships

        static private object m_SchemaTableSync=new object();
        /// <summary>
        /// Get the schema for PickListItem.
        /// </summary>
        /// <param name="oTable">Schema Table</param>
        /// <returns>
        /// The result.
        /// </returns>
        static public Result GetSchemaTable(out SchemaTable oTable)
        {
            Result m_oResult = Result.Success;

            if (m_SchemaTable!=null) 
            {
                // then there is no need to generate this.
                oTable =m_SchemaTable;
                return m_oResult;
            } // End if (m_SchemaTable!=null)

            lock (m_SchemaTableSync)
            {
                if (m_SchemaTable!=null) 
                {
                    // then there is no need to generate this.
                    oTable =m_SchemaTable;
                    return m_oResult;
                } // End if (m_SchemaTable!=null)

                oTable = new SchemaTable();
                oTable.Name = "PRTPLSTI";
                oTable.Owner = "Inventory";
                oTable.CommonID = "PickListItem";
                oTable.ProductFamily = "Inventory";
                oTable.HasNullRec = true;
                oTable.Moniker = "Welririx.Inventory.PickListItem";
                oTable.TableType = Welririx.Core.Data.TableType.IntersectionTable;
                SchemaColumn oADDBYSCM = new SchemaColumn();
                oADDBYSCM.Name = "ADDBY";
                oADDBYSCM.CommonID = "AddedBy";
                oADDBYSCM.DataType = "V";
                oADDBYSCM.ParentObject = oTable;
                oADDBYSCM.Length = (short)30;
                oADDBYSCM.UseSearchOrder = (short)0;
                oADDBYSCM.ShowSearchOrder = (short)0;
                oADDBYSCM.DefaultValue = "";
                oADDBYSCM.HasCheckConstraint = false;
                oTable.Columns.Add("ADDBY",oADDBYSCM);
                SchemaColumn oADDDTTMSCM = new SchemaColumn();
                oADDDTTMSCM.Name = "ADDDTTM";
                oADDDTTMSCM.CommonID = "AddedDateTime";
                oADDDTTMSCM.DataType = "T";
                oADDDTTMSCM.ParentObject = oTable;
                oADDDTTMSCM.Length = (short)0;
                oADDDTTMSCM.UseSearchOrder = (short)0;
                oADDDTTMSCM.ShowSearchOrder = (short)0;
                oADDDTTMSCM.DefaultValue = "GETDATE()";
                oADDDTTMSCM.HasCheckConstraint = false;
                oTable.Columns.Add("ADDDTTM",oADDDTTMSCM);
                SchemaColumn oMODBYSCM = new SchemaColumn();
                oMODBYSCM.Name = "MODBY";
                oMODBYSCM.CommonID = "LastModifiedBy";
                oMODBYSCM.DataType = "V";
                oMODBYSCM.ParentObject = oTable;
                oMODBYSCM.Length = (short)30;
                oMODBYSCM.UseSearchOrder = (short)0;
                oMODBYSCM.ShowSearchOrder = (short)0;
                oMODBYSCM.DefaultValue = "";
                oMODBYSCM.HasCheckConstraint = false;
                oTable.Columns.Add("MODBY",oMODBYSCM);
                SchemaColumn oMODDTTMSCM = new SchemaColumn();
                oMODDTTMSCM.Name = "MODDTTM";
                oMODDTTMSCM.CommonID = "LastModifiedDateTime";
                oMODDTTMSCM.DataType = "T";
                oMODDTTMSCM.ParentObject = oTable;
                oMODDTTMSCM.Length = (short)0;
                oMODDTTMSCM.UseSearchOrder = (short)0;
                oMODDTTMSCM.ShowSearchOrder = (short)0;
                oMODDTTMSCM.DefaultValue = "";
                oMODDTTMSCM.HasCheckConstraint = false;
                oTable.Columns.Add("MODDTTM",oMODDTTMSCM);
                SchemaColumn oPICKLSTKEYSCM = new SchemaColumn();
                oPICKLSTKEYSCM.Name = "PICKLSTKEY";
                oPICKLSTKEYSCM.CommonID = "PickList";
                oPICKLSTKEYSCM.DataType = "I";
                oPICKLSTKEYSCM.ParentObject = oTable;
                oPICKLSTKEYSCM.Length = (short)0;
                oPICKLSTKEYSCM.UseSearchOrder = (short)0;
                oPICKLSTKEYSCM.ShowSearchOrder = (short)0;
                oPICKLSTKEYSCM.DefaultValue = "";
                oPICKLSTKEYSCM.HasCheckConstraint = false;
                oPICKLSTKEYSCM.FKey = "Inventory.PRTPLST";
                oPICKLSTKEYSCM.FKeyAsCommonID = "Inventory.PickList";
                oPICKLSTKEYSCM.FKeyColName = "PICKLSTKEY";
                oPICKLSTKEYSCM.Key = "PRIMARY";
                oTable.PrimaryKeyColl.Add("PICKLSTKEY");
                oTable.Columns.Add("PICKLSTKEY",oPICKLSTKEYSCM);
                SchemaColumn oDATEPULLEDSCM = new SchemaColumn();
                oDATEPULLEDSCM.Name = "DATEPULLED";
                oDATEPULLEDSCM.CommonID = "PulledDate";
                oDATEPULLEDSCM.DataType = "T";
                oDATEPULLEDSCM.ParentObject = oTable;
                oDATEPULLEDSCM.Length = (short)0;
                oDATEPULLEDSCM.UseSearchOrder = (short)0;
                oDATEPULLEDSCM.ShowSearchOrder = (short)0;
                oDATEPULLEDSCM.DefaultValue = "";
                oDATEPULLEDSCM.HasCheckConstraint = false;
                oTable.Columns.Add("DATEPULLED",oDATEPULLEDSCM);
                SchemaColumn oQTYISSSCM = new SchemaColumn();
                oQTYISSSCM.Name = "QTYISS";
                oQTYISSSCM.CommonID = "QuantityIssued";
                oQTYISSSCM.DataType = "F";
                oQTYISSSCM.ParentObject = oTable;
                oQTYISSSCM.Length = (short)0;
                oQTYISSSCM.UseSearchOrder = (short)0;
                oQTYISSSCM.ShowSearchOrder = (short)0;
                oQTYISSSCM.DefaultValue = "";
                oQTYISSSCM.HasCheckConstraint = false;
                oTable.Columns.Add("QTYISS",oQTYISSSCM);
                SchemaColumn oQTYNEEDEDSCM = new SchemaColumn();
                oQTYNEEDEDSCM.Name = "QTYNEEDED";
                oQTYNEEDEDSCM.CommonID = "QuantityNeeded";
                oQTYNEEDEDSCM.DataType = "F";
                oQTYNEEDEDSCM.ParentObject = oTable;
                oQTYNEEDEDSCM.Length = (short)0;
                oQTYNEEDEDSCM.UseSearchOrder = (short)0;
                oQTYNEEDEDSCM.ShowSearchOrder = (short)0;
                oQTYNEEDEDSCM.DefaultValue = "";
                oQTYNEEDEDSCM.HasCheckConstraint = false;
                oTable.Columns.Add("QTYNEEDED",oQTYNEEDEDSCM);
                SchemaColumn oQTYPULLEDSCM = new SchemaColumn();
                oQTYPULLEDSCM.Name = "QTYPULLED";
                oQTYPULLEDSCM.CommonID = "QuantityPulled";
                oQTYPULLEDSCM.DataType = "F";
                oQTYPULLEDSCM.ParentObject = oTable;
                oQTYPULLEDSCM.Length = (short)0;
                oQTYPULLEDSCM.UseSearchOrder = (short)0;
                oQTYPULLEDSCM.ShowSearchOrder = (short)0;
                oQTYPULLEDSCM.DefaultValue = "";
                oQTYPULLEDSCM.HasCheckConstraint = false;
                oTable.Columns.Add("QTYPULLED",oQTYPULLEDSCM);
                SchemaColumn oLINEITMSNGLSCM = new SchemaColumn();
                oLINEITMSNGLSCM.Name = "LINEITMSNGL";
                oLINEITMSNGLSCM.CommonID = "RequisitionLineItem";
                oLINEITMSNGLSCM.DataType = "I";
                oLINEITMSNGLSCM.ParentObject = oTable;
                oLINEITMSNGLSCM.Length = (short)0;
                oLINEITMSNGLSCM.UseSearchOrder = (short)0;
                oLINEITMSNGLSCM.ShowSearchOrder = (short)0;
                oLINEITMSNGLSCM.DefaultValue = "1";
                oLINEITMSNGLSCM.HasCheckConstraint = false;
                oLINEITMSNGLSCM.FKey = "Inventory.MaterialsManagement.LINEITEMSINGLE";
                oLINEITMSNGLSCM.FKeyAsCommonID = "Inventory.MaterialsManagement.LineItemSingle";
                oLINEITMSNGLSCM.FKeyColName = "LINEITEMSINGLEKEY";
                oTable.Columns.Add("LINEITMSNGL",oLINEITMSNGLSCM);
                SchemaColumn oSTKKEYSCM = new SchemaColumn();
                oSTKKEYSCM.Name = "STKKEY";
                oSTKKEYSCM.CommonID = "StockInformation";
                oSTKKEYSCM.DataType = "I";
                oSTKKEYSCM.ParentObject = oTable;
                oSTKKEYSCM.Length = (short)0;
                oSTKKEYSCM.UseSearchOrder = (short)0;
                oSTKKEYSCM.ShowSearchOrder = (short)0;
                oSTKKEYSCM.DefaultValue = "";
                oSTKKEYSCM.HasCheckConstraint = false;
                oSTKKEYSCM.FKey = "Inventory.PRTSTK";
                oSTKKEYSCM.FKeyAsCommonID = "Inventory.StockInformation";
                oSTKKEYSCM.FKeyColName = "STKKEY";
                oSTKKEYSCM.Key = "PRIMARY";
                oTable.PrimaryKeyColl.Add("STKKEY");
                oTable.Columns.Add("STKKEY",oSTKKEYSCM);
                m_SchemaTable= oTable;
            } // End lock
            return m_oResult;
        } // End GetSchemaTable

        /// <summary>
        /// Returns TableName for a given FKCommonID.
        /// Returns null if not found.
        /// </summary>
        /// <param name="sFKCommonID">The common ID of a child FK.</param>
        /// <returns>
        /// The TableName for collection referenced.
        /// </returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch(sFKCommonID)
            {
                default:
                    return null;
            } // End switch (sFKCommonID)
        } // End GetTableNameOfChildCollection


        /// <summary>
        /// Get the schema for this object.
        /// </summary>
        /// <param name="oTable">Schema Table</param>
        /// <returns>
        /// The result.
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result m_oResult = Result.Success;
            oTable = null;

            m_oResult = GetSchemaTable(out oTable);

            if (m_oResult.IsSuccess)  
            {
                m_oResult =this.AppendParentClassColumnsToSchema(ref oTable);
            } // End if  
            return m_oResult;
        } // End public Result GetTheSchemaTable

        /// <summary>
        /// Sets the data value. Similar to a set property, 
        /// but the attribute 'name' is sent instead of hard coded.
        /// </summary>
        /// <remarks>
        /// The 'name' is the name of the attribute to set the value for. Only use
        /// this function if you do not know the attribute at design time.
        /// </remarks>
        /// <param name="name">The name.</param>
        /// <param name="Value">The Value.</param>
        /// <returns>The component result.</returns> 
        public override Result SetDataValue(string name, object value)
        {
            Result m_Result = Result.Success;
            string uppername = name.ToUpper();
            switch (uppername)
            {
				case "ADDBY":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad(name) 
                    if (value is System.String )
                    {
                        // then set the new value if different then existing one.
                        if ((System.String)value != _pickListItemBaseData.ADDBY) 
                        {
                            _pickListItemBaseData.SetDirty("ADDBY");
                            _pickListItemBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY",_pickListItemBaseData.ADDBY);
                        } // End (System.String)value != _pickListItemBaseData.ADDBY

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("ADDBY");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("ADDBY");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.String",Convert.ToString(value)}));
                    } // End if (value is System.String )
					break;
				}
				case "ADDDTTM":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad(name) 
                    if (value is System.DateTime )
                    {
                        // then set the new value if different then existing one.
                        if ((System.DateTime)value != _pickListItemBaseData.ADDDTTM) 
                        {
                            _pickListItemBaseData.SetDirty("ADDDTTM");
                            _pickListItemBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM",_pickListItemBaseData.ADDDTTM);
                        } // End (System.DateTime)value != _pickListItemBaseData.ADDDTTM

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("ADDDTTM");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("ADDDTTM");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.DateTime",Convert.ToString(value)}));
                    } // End if (value is System.DateTime )
					break;
				}
				case "DATEPULLED":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad(name) 
                    if (value is System.DateTime )
                    {
                        // then set the new value if different then existing one.
                        if ((System.DateTime)value != _pickListItemBaseData.DATEPULLED) 
                        {
                            _pickListItemBaseData.SetDirty("DATEPULLED");
                            _pickListItemBaseData.DATEPULLED = (System.DateTime)value;
                            InternalOnPropertyChanged("DATEPULLED",_pickListItemBaseData.DATEPULLED);
                        } // End (System.DateTime)value != _pickListItemBaseData.DATEPULLED

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("DATEPULLED");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("DATEPULLED");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.DateTime",Convert.ToString(value)}));
                    } // End if (value is System.DateTime )
					break;
				}
				case "LINEITMSNGL":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad(name) 
                    if (value is System.Int32 )
                    {
                        // then set the new value if different then existing one.
                        if ((System.Int32)value != _pickListItemBaseData.LINEITMSNGL) 
                        {
                            _pickListItemBaseData.SetDirty("LINEITMSNGL");
                            _pickListItemBaseData.LINEITMSNGL = (System.Int32)value;
                            InternalOnPropertyChanged("LINEITMSNGL",_pickListItemBaseData.LINEITMSNGL);
                        } // End (System.Int32)value != _pickListItemBaseData.LINEITMSNGL

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("LINEITMSNGL");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("LINEITMSNGL");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.Int32",Convert.ToString(value)}));
                    } // End if (value is System.Int32 )
					break;
				}
				case "MODBY":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad(name) 
                    if (value is System.String )
                    {
                        // then set the new value if different then existing one.
                        if ((System.String)value != _pickListItemBaseData.MODBY) 
                        {
                            _pickListItemBaseData.SetDirty("MODBY");
                            _pickListItemBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY",_pickListItemBaseData.MODBY);
                        } // End (System.String)value != _pickListItemBaseData.MODBY

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("MODBY");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("MODBY");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.String",Convert.ToString(value)}));
                    } // End if (value is System.String )
					break;
				}
				case "MODDTTM":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad(name) 
                    if (value is System.DateTime )
                    {
                        // then set the new value if different then existing one.
                        if ((System.DateTime)value != _pickListItemBaseData.MODDTTM) 
                        {
                            _pickListItemBaseData.SetDirty("MODDTTM");
                            _pickListItemBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM",_pickListItemBaseData.MODDTTM);
                        } // End (System.DateTime)value != _pickListItemBaseData.MODDTTM

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("MODDTTM");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("MODDTTM");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.DateTime",Convert.ToString(value)}));
                    } // End if (value is System.DateTime )
					break;
				}
				case "PICKLSTKEY":
				{
                    if (value is System.Int32 )
                    {
                        // then set the new value if different then existing one.
                        if ((System.Int32)value != _pickListItemBaseData.PICKLSTKEY) 
                        {
                            _pickListItemBaseData.SetDirty("PICKLSTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _pickListItemBaseData.PICKLSTKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PICKLSTKEY",_pickListItemBaseData.PICKLSTKEY);
                        } // End (System.Int32)value != _pickListItemBaseData.PICKLSTKEY

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("PICKLSTKEY");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("PICKLSTKEY");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.Int32",Convert.ToString(value)}));
                    } // End if (value is System.Int32 )
					break;
				}
				case "QTYISS":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad(name) 
                    if (value is System.Double )
                    {
                        // then set the new value if different then existing one.
                        if ((System.Double)value != _pickListItemBaseData.QTYISS) 
                        {
                            _pickListItemBaseData.SetDirty("QTYISS");
                            _pickListItemBaseData.QTYISS = (System.Double)value;
                            InternalOnPropertyChanged("QTYISS",_pickListItemBaseData.QTYISS);
                        } // End (System.Double)value != _pickListItemBaseData.QTYISS

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("QTYISS");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("QTYISS");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.Double",Convert.ToString(value)}));
                    } // End if (value is System.Double )
					break;
				}
				case "QTYNEEDED":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad(name) 
                    if (value is System.Double )
                    {
                        // then set the new value if different then existing one.
                        if ((System.Double)value != _pickListItemBaseData.QTYNEEDED) 
                        {
                            _pickListItemBaseData.SetDirty("QTYNEEDED");
                            _pickListItemBaseData.QTYNEEDED = (System.Double)value;
                            InternalOnPropertyChanged("QTYNEEDED",_pickListItemBaseData.QTYNEEDED);
                        } // End (System.Double)value != _pickListItemBaseData.QTYNEEDED

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("QTYNEEDED");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("QTYNEEDED");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.Double",Convert.ToString(value)}));
                    } // End if (value is System.Double )
					break;
				}
				case "QTYPULLED":
				{
                    if (CanAutoLoad(name)) 
                    {
                        LoadByKey();
                    }
                    else
                    {
                    } // End if (CanAutoLoad(name) 
                    if (value is System.Double )
                    {
                        // then set the new value if different then existing one.
                        if ((System.Double)value != _pickListItemBaseData.QTYPULLED) 
                        {
                            _pickListItemBaseData.SetDirty("QTYPULLED");
                            _pickListItemBaseData.QTYPULLED = (System.Double)value;
                            InternalOnPropertyChanged("QTYPULLED",_pickListItemBaseData.QTYPULLED);
                        } // End (System.Double)value != _pickListItemBaseData.QTYPULLED

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("QTYPULLED");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("QTYPULLED");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.Double",Convert.ToString(value)}));
                    } // End if (value is System.Double )
					break;
				}
				case "STKKEY":
				{
                    if (value is System.Int32 )
                    {
                        // then set the new value if different then existing one.
                        if ((System.Int32)value != _pickListItemBaseData.STKKEY) 
                        {
                            _pickListItemBaseData.SetDirty("STKKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _pickListItemBaseData.STKKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("STKKEY",_pickListItemBaseData.STKKEY);
                        } // End (System.Int32)value != _pickListItemBaseData.STKKEY

                        // #1260. Check for null attribute value.
                        if (Component.IsEmptyValue(value)) 
                        { 
                            _pickListItemBaseData.SetNull("STKKEY");
                        } 
                        else
                        { 
                            _pickListItemBaseData.SetNotNull("STKKEY");
                        } // End if (Component.IsEmptyValue(value))
                    }
                    else
                    { // error case.
                        m_Result = new Result((long)CoreMessages.Component_ErrorInvalidValue,
                            LoadLocalString("Component_ErrorInvalidValue", new string[] 
                            {name,"System.Int32",Convert.ToString(value)}));
                    } // End if (value is System.Int32 )
					break;
				}
                default: { m_Result = base.SetDataValue(name, value); break; }
            } // End switch (name)
            return m_Result;
        } // End public override Result SetDataValue(string, object)

        /// <summary>
        /// Sets all attributes to their default (null) values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _pickListItemBaseData.ADDBY = NullDefault.StringDefault;
            _pickListItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _pickListItemBaseData.DATEPULLED = NullDefault.DateTimeDefault;
            _pickListItemBaseData.LINEITMSNGL = NullDefault.IntDefault;
            _pickListItemBaseData.MODBY = NullDefault.StringDefault;
            _pickListItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _pickListItemBaseData.PICKLSTKEY = NullDefault.IntDefault;
            _pickListItemBaseData.QTYISS = NullDefault.DoubleDefault;
            _pickListItemBaseData.QTYNEEDED = NullDefault.DoubleDefault;
            _pickListItemBaseData.QTYPULLED = NullDefault.DoubleDefault;
            _pickListItemBaseData.STKKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        } // End public override void SetDefaultValues()

      
        /// <summary>
        /// The inner data collection class for PickListItem.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute(AssemblyInfo.CodeGeneratorName, AssemblyInfo.CodeGeneratorVersion)]
        public class PickListItemBaseData : ComponentData<PickListItemBaseData>
        {
            
            public string ADDBY; public DateTime ADDDTTM; public DateTime DATEPULLED; public int LINEITMSNGL; public string MODBY; public DateTime MODDTTM; public int PICKLSTKEY; public double QTYISS; public double QTYNEEDED; public double QTYPULLED; public int STKKEY;
        
            public PickListItemBaseData() : base( 11 ) { }

            public override int GetColumnIndex(string name)
            {
                int intColumn = -1;
                switch (name.ToUpper())
                {
				case "ADDBY":
				    intColumn = 0;
				    break;
				case "ADDDTTM":
				    intColumn = 1;
				    break;
				case "DATEPULLED":
				    intColumn = 2;
				    break;
				case "LINEITMSNGL":
				    intColumn = 3;
				    break;
				case "MODBY":
				    intColumn = 4;
				    break;
				case "MODDTTM":
				    intColumn = 5;
				    break;
				case "PICKLSTKEY":
				    intColumn = 6;
				    break;
				case "QTYISS":
				    intColumn = 7;
				    break;
				case "QTYNEEDED":
				    intColumn = 8;
				    break;
				case "QTYPULLED":
				    intColumn = 9;
				    break;
				case "STKKEY":
				    intColumn = 10;
				    break;

				} // End switch (fieldName)
				return intColumn;
			} // End GetColumnIndex(string fieldName)

        	/// <summary>
        	/// Copy the data from one instance of data to another.
        	/// This method is used internally for performance.
        	/// This method is only available to the Internal Assembly.
        	/// </summary>
        	/// <param name="from">The source data instance.</param>
        	/// <param name="to">The target data instance.</param>
        	protected override void Copy(PickListItemBaseData from, PickListItemBaseData to)
        	{
        		to.ADDBY = from.ADDBY;
        		to.ADDDTTM = from.ADDDTTM;
        		to.DATEPULLED = from.DATEPULLED;
        		to.LINEITMSNGL = from.LINEITMSNGL;
        		to.MODBY = from.MODBY;
        		to.MODDTTM = from.MODDTTM;
        		to.PICKLSTKEY = from.PICKLSTKEY;
        		to.QTYISS = from.QTYISS;
        		to.QTYNEEDED = from.QTYNEEDED;
        		to.QTYPULLED = from.QTYPULLED;
        		to.STKKEY = from.STKKEY;
			} // End protected override void Copy
		} // End class PickListItemBaseData
    } // End public abstract class PickListItemBase
} // End namespace Welririx.Inventory
