using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Inventory
{
    public interface IPartSubstituteCollectionBase : Welririx.Core.Business.ILinkComponentCollection {
        int Part { get; set; }
        int Substitute { get; set; }
    }

    public interface IPartSubstituteCollection : IPartSubstituteCollectionBase {
        Result RemoveParentLinkage(string columnToRemove);
    }

[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PartSubstituteCollectionBase : LinkComponentCollection,
		IPartSubstituteCollectionBase
	{
		#region Definitions
		
		private PartSubstituteBase.PartSubstituteBaseData _partSubstituteBaseData = new PartSubstituteBase.PartSubstituteBaseData();
		#endregion
		#region Constructors
		public PartSubstituteCollectionBase() : base()
		{
			m_sTableName = "PRTSUB";
				
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"PRTKEY"));
			
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"SUBPRTKEY"));
			
			
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PRTKEY","PRTKEY","PRTCAT"));
			
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SUBPRTKEY","PRTKEY","PRTCAT"));
			

			SetDefaultValues();
		}

		public PartSubstituteCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRTSUB";
				
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"PRTKEY"));
			
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"SUBPRTKEY"));
			
			
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PRTKEY","PRTKEY","PRTCAT"));
			
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SUBPRTKEY","PRTKEY","PRTCAT"));
			

			SetDefaultValues();
		}
		#endregion
		
		protected override string ChildMoniker
		{
			get { return "Welririx.Inventory.PartSubstitute"; }
		}
					
					
		#region Properties
		
		// Start Properties for Columns
			

		public virtual int Part
		{
			get { return _partSubstituteBaseData.PRTKEY; }
			set
			{
				bool notifyParent = false;
				bool notifyPropChange = false;

				if (_partSubstituteBaseData.PRTKEY != value)
				{
					_partSubstituteBaseData.SetDirty("PRTKEY");
					notifyPropChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_partSubstituteBaseData.SetNull("PRTKEY");
					_partSubstituteBaseData.PRTKEY = NullDefault.IntDefault;
				}
				else
				{
					_partSubstituteBaseData.SetNotNull("PRTKEY");
					_partSubstituteBaseData.PRTKEY = value;
				}

				if (notifyParent)
					this.NotifyParent();

				if (notifyPropChange)
					InternalOnPropertyChanged("PRTKEY", _partSubstituteBaseData.PRTKEY);
			}
		}

		public virtual int Substitute
		{
			get { return _partSubstituteBaseData.SUBPRTKEY; }
			set
			{
				bool notifyParent = false;
				bool notifyPropChange = false;

				if (_partSubstituteBaseData.SUBPRTKEY != value)
				{
					_partSubstituteBaseData.SetDirty("SUBPRTKEY");
					notifyPropChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_partSubstituteBaseData.SetNull("SUBPRTKEY");
					_partSubstituteBaseData.SUBPRTKEY = NullDefault.IntDefault;
				}
				else
				{
					_partSubstituteBaseData.SetNotNull("SUBPRTKEY");
					_partSubstituteBaseData.SUBPRTKEY = value;
				}

				if (notifyParent)
					this.NotifyParent();

				if (notifyPropChange)
					InternalOnPropertyChanged("SUBPRTKEY", _partSubstituteBaseData.SUBPRTKEY);
			}
		}

		#endregion

			#region PropertyOverrides
		/// <summary>
		/// This property holds a parseable list of feature IDs for Welririx licensing purposes.
		/// </summary>
		public override System.String SystemLicense
		{
			get { return  "Work Management" + "|" +  "Inventory Control"; }
		}

			#endregion

			#region General Overrides

		[ClientVisibility(ClientVisibility.VisibilityLevel.ServerOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _partSubstituteBaseData;
			}
		}
		#endregion

		
		#region Methods
		public override object GetDataValue(string name)
		{
			object oValue;
			oValue = null;
			
			switch (name.ToUpper())
			{
				case "PRTKEY":
					oValue = _partSubstituteBaseData.PRTKEY;
					break;
				case "SUBPRTKEY":
					oValue = _partSubstituteBaseData.SUBPRTKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PartSubstituteBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PartSubstituteBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "PRTKEY":
					if (value is int)
					{
						
						if ((int)value != _partSubstituteBaseData.PRTKEY)
						{
							_partSubstituteBaseData.SetDirty("PRTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_partSubstituteBaseData.PRTKEY = (System.Int32)value;
							this.NotifyParent();
							InternalOnPropertyChanged("PRTKEY", _partSubstituteBaseData.PRTKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_partSubstituteBaseData.SetNull("PRTKEY");
						}
						else
						{
							_partSubstituteBaseData.SetNotNull("PRTKEY");
						}

					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
							name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "SUBPRTKEY":
					if (value is int)
					{
						
						if ((int)value != _partSubstituteBaseData.SUBPRTKEY)
						{
							_partSubstituteBaseData.SetDirty("SUBPRTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_partSubstituteBaseData.SUBPRTKEY = (System.Int32)value;
							this.NotifyParent();
							InternalOnPropertyChanged("SUBPRTKEY", _partSubstituteBaseData.SUBPRTKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_partSubstituteBaseData.SetNull("SUBPRTKEY");
						}
						else
						{
							_partSubstituteBaseData.SetNotNull("SUBPRTKEY");
						}

					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
							name,"System.Int32",Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()			
		{
			
				{
					_partSubstituteBaseData.ADDBY= NullDefault.StringDefault;
				}
				
				{
					_partSubstituteBaseData.ADDDTTM= NullDefault.DateTimeDefault;
				}
				
				{
					_partSubstituteBaseData.MODBY= NullDefault.StringDefault;
				}
				
				{
					_partSubstituteBaseData.MODDTTM= NullDefault.DateTimeDefault;
				}
				
				_partSubstituteBaseData.PRTKEY = NullDefault.IntDefault;

				
				_partSubstituteBaseData.SUBPRTKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		
		#endregion
	}

	// ************************************************************
	/// <summary>
	/// PartSubstitute : Interface to collection of PartSubstituteBase 
	/// </summary>
	[Serializable()]
	public class PartSubstituteCollection : PartSubstituteCollectionBase, IPartSubstituteCollection
	{
		#region Constructors

		public PartSubstituteCollection() : base()
		{
			this.UseParentLineage = false;
		}

		public PartSubstituteCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
		#endregion

		
		public Result ValidateAndAdd(Welririx.Inventory.IPartSubstitute CurrObj,string Type)
		{
			Result results = Result.Success;
			
			bool addIt = true;
			foreach (IPartSubstitute inpPrtSub in this)
			{
				if (Type == "sub")
				{
					if (inpPrtSub.Substitute.PartKey != CurrObj.Substitute.PartKey)
					{	
						continue;
					}
					
					addIt = false;
					break;
				}
				if (inpPrtSub.Part.PartKey == CurrObj.Part.PartKey)
				{
					addIt = false;
					break;
				}
			}
	
			if (addIt)
			{
				results = Add(CurrObj);
			}

			return results;
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.DenyAll)]
		public Result RemoveParentLinkage(string columnToRemove)
		{
			Result result = Result.Success;
			foreach (IPartSubstitute prtsub in this)
			{
				result += prtsub.RemoveParentLinkage(columnToRemove);
			}
			return result;
		}

	}
}
