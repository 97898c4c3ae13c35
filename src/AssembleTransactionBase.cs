using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Inventory
{
    public interface IAssembleTransactionBase : ITransactionCore { }

	/// <summary>
	/// Defines basic behaviour and members common for all assemble transactions.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssembleTransactionBase : TransactionCore, IAssembleTransactionBase
	{
		protected static SchemaTable m_SchemaTable ;

		private static object m_SchemaTableSync = new object(); 

		private AssembleTransactionBaseData _assembleTransactionBaseData = new AssembleTransactionBaseData();

		/// <summary>
		/// Creates a new component using default values.
		/// </summary>
		public AssembleTransactionBase() : base()
		{

			// id is not a bag and not expiry support

			m_sTableName = "PRTTRNM";

			KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

			// Set default values.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Creat a new component from a serialization information.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public AssembleTransactionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			// id is not a bag and not expiry support

			m_sTableName = "PRTTRNM";

			KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
			ParentLinkages.Add(new DBParentLinkage("TRNNO", "TRNNO", "PRTSKTN"));

			// Set default values.
			this.SetDefaultValues();
		}
	
		#region Properties
		/// <summary> The Comment </summary>
		public virtual string Comments
		{
			get
			{
				if (this.CanAutoLoad("COMMENTS"))
					this.LoadByKey();
				return this._assembleTransactionBaseData.COMMENTS;
			}
			set
			{
				if (this.CanAutoLoad("COMMENTS"))
					this.LoadByKey();
				bool flag = false;
				if (this._assembleTransactionBaseData.COMMENTS != value)
				{
					this._assembleTransactionBaseData.SetDirty("COMMENTS");
					flag = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assembleTransactionBaseData.SetNull("COMMENTS");
					this._assembleTransactionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					this._assembleTransactionBaseData.SetNotNull("COMMENTS");
					this._assembleTransactionBaseData.COMMENTS = value;
				}
				if (flag)
				{
					this.InternalOnPropertyChanged("COMMENTS", _assembleTransactionBaseData.COMMENTS);
				}
			}
		}
		/// <summary> TRNNO </summary>
		public virtual int TransactionNumber
		{
			get
			{
				return this._assembleTransactionBaseData.TRNNO;
			}
			set
			{
				bool flag = false;
				bool flag2 = false;
				if (this._assembleTransactionBaseData.TRNNO != value)
				{
					this._assembleTransactionBaseData.SetDirty("TRNNO");
					flag2 = true;
					base.IsValid = false;
					base.IsLoaded = false;
					flag = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._assembleTransactionBaseData.SetNull("TRNNO");
					this._assembleTransactionBaseData.TRNNO = NullDefault.IntDefault;
				}
				else
				{
					this._assembleTransactionBaseData.SetNotNull("TRNNO");
					this._assembleTransactionBaseData.TRNNO = value;
				}
				if (flag)
				{
					base.NotifyParent();
				}
				if (flag2)
				{
					this.InternalOnPropertyChanged("TRNNO", _assembleTransactionBaseData.TRNNO);
				}
			}
		}
		/// <summary> Relationship with the record in the database known as TransactionListing, for which TransactionNumber_Reference is a foreign key to. </summary>
		public virtual ITransactionListing TransactionNumber_Reference
		{
			get
			{
				Result result = null;
				IComponent component = null;
				if (this._assembleTransactionBaseData.TRNNO == NullDefault.IntDefault)
				{
					this._assembleTransactionBaseData.TRNNO = 1;
					this._assembleTransactionBaseData.SetNotNull("TRNNO");
				}
				result = base.GetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", ref component, true);
				if (result[0].Code == ResultCodes.DBT_COMPONENT_NOT_LOADED)
				{
					((ITransactionListing) component).TransactionNumber = this._assembleTransactionBaseData.TRNNO;
				}
				else if (component != null)
				{
					this._assembleTransactionBaseData.TRNNO = ((ITransactionListing) component).TransactionNumber;
					this.InternalOnPropertyChanged("TRNNO", _assembleTransactionBaseData.TRNNO);
				}
				return (ITransactionListing) component;
			}
			set
			{
				bool flag = false;
				bool flag2 = false;
				if ((value == null && this._assembleTransactionBaseData.TRNNO != NullDefault.IntDefault) || 
					(value != null && this._assembleTransactionBaseData.TRNNO != value.TransactionNumber))
				{
					this._assembleTransactionBaseData.SetDirty("TRNNO");
					flag2 = true;
					base.IsValid = false;
					base.IsLoaded = false;
					flag = true;
				}
				if (value == null || value.TransactionNumber == 0)
				{
					base.RemoveChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference");
					this._assembleTransactionBaseData.TRNNO = 1;
				}
				else
				{
					base.SetChild("Welririx.Inventory.TransactionListing", "TransactionNumber_Reference", value);
					this._assembleTransactionBaseData.TRNNO = value.TransactionNumber;
				}
				this._assembleTransactionBaseData.SetNotNull("TRNNO");
				if (flag)
				{
					base.NotifyParent();
				}
				if (flag2)
				{
					this.InternalOnPropertyChanged("TRNNO", _assembleTransactionBaseData.TRNNO);
				}
			}
		}
		/// <summary> The license name of the system </summary>
		public override string SystemLicense
		{
			get
			{
				return "Inventory Control";
			}
		}
		#endregion

		#region UnderlyingData Property
		/// <summary>
		/// Returns the underlying object where all property values are stored.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.CannotSee)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return this._assembleTransactionBaseData; }
		}
		#endregion

		// Intrinsic data management methods.
		/// <summary> Checks whether all required fields have been filled </summary>
		protected override Result CheckAllRequired()
		{   
			Result result = Result.Success;

			/*Check Parent required fields*/
			result = base.CheckAllRequired();

			return result;
		}

		/// <summary> Checks whether all parent and its child records exist in the database </summary>
		protected override Result CheckChildrenInDatabase()
		{   
			Result result = Result.Success;
			Result failResult = Result.Success;

			/*Check Parent record*/
			result = base.CheckChildrenInDatabase();

			//nullable and not primary keys TransactionNumber_Reference
		    if (this.TransactionNumber_Reference != null)
		    {
			    failResult = this.TransactionNumber_Reference.CheckInDatabase();
			    if (!failResult.IsSuccess)
			    {
				    result = result.Add(new Result(2730001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "TransactionNumber_Reference" })));
				    result = result.Add(failResult);
			    }
			    else
			    {
					// Validate the TransactionNumber value
					if (IsDirty("TRNNO") && !TransactionNumber_Reference.IsEffective && TransactionNumber_Reference.IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "TransactionNumber_Reference" })));
					}
					else
					{
						this.TransactionNumber_Reference = this.TransactionNumber_Reference;
					}
			    }
		    }

			return result;
		}
		/// <summary>
		/// This method returns the value of the specified data member
		/// </summary>
		/// <param name="name">Name of the data member to look for</param>
		/// <returns>Value with object type of the specified data memeber</returns>
		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.ADDBY ;
					break;
				case "ADDDTTM" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.ADDDTTM ;
					break;
				case "COMMENTS" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.COMMENTS ;
					break;
				case "COMMENTS_SEARCH" :
					val = this._assembleTransactionBaseData.COMMENTS_SEARCH ;
					break;
				case "MODBY" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.MODBY ;
					break;
				case "MODDTTM" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.MODDTTM ;
					break;
				case "STKAREAKEY" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.STKAREAKEY ;
					break;
				case "STKKEY" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.STKKEY ;
					break;
				case "TRNDTTM" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.TRNDTTM ;
					break;
				case "TRNEMP" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.TRNEMP ;
					break;
				case "TRNNO" :
					val = this._assembleTransactionBaseData.TRNNO ;
					break;
				case "TRNQTY" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.TRNQTY ;
					break;
				case "UNITCST" :
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					val = this._assembleTransactionBaseData.UNITCST ;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;      
		}	

		/// <summary>
		/// Get Foreign Key Relationships
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			#region STKAREAKEY
			if (!oFKRelationships.ContainsKey("FK_PRTTRNM_STKAREAKEY1"))
			{
				CRelation STKAREAKEY = new CRelation();
				STKAREAKEY.Name = "FK_PRTTRNM_STKAREAKEY" ;
				STKAREAKEY.FromProdFamAndTable = "Inventory.PRTTRNM" ;
				STKAREAKEY.FromKey = "STKAREAKEY" ;
				STKAREAKEY.ToProdFamAndTable = "Inventory.PRTAREA";
				STKAREAKEY.ToKey = "STKAREAKEY" ;
				STKAREAKEY.CommonID = "AssembleTransactions" ;
				oFKRelationships.Add("FK_PRTTRNM_STKAREAKEY1", STKAREAKEY);
			}
			#endregion

			#region STKKEY
			if (!oFKRelationships.ContainsKey("FK_PRTTRNM_STKKEY1"))
			{
				CRelation STKKEY = new CRelation();
				STKKEY.Name = "FK_PRTTRNM_STKKEY" ;
				STKKEY.FromProdFamAndTable = "Inventory.PRTTRNM" ;
				STKKEY.FromKey = "STKKEY" ;
				STKKEY.ToProdFamAndTable = "Inventory.PRTSTK";
				STKKEY.ToKey = "STKKEY" ;
				STKKEY.CommonID = "AssembleTransactions" ;
				oFKRelationships.Add("FK_PRTTRNM_STKKEY1", STKKEY);
			}
			#endregion

			#region TRNEMP
			if (!oFKRelationships.ContainsKey("FK_PRTTRNM_TRNEMP1"))
			{
				CRelation TRNEMP = new CRelation();
				TRNEMP.Name = "FK_PRTTRNM_TRNEMP" ;
				TRNEMP.FromProdFamAndTable = "Inventory.PRTTRNM" ;
				TRNEMP.FromKey = "TRNEMP" ;
				TRNEMP.ToProdFamAndTable = "Resources.EMPLOYEE";
				TRNEMP.ToKey = "EMPID" ;
				TRNEMP.CommonID = "AssembleTransactions" ;
				oFKRelationships.Add("FK_PRTTRNM_TRNEMP1", TRNEMP);
			}
			#endregion


			return result ; 
		}


		/// <summary>
		/// Get the schema description of the table.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result=Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
		oTable = new SchemaTable();
		oTable.Name = "PRTTRNM" ;
		oTable.Owner = "Inventory" ;
		oTable.CommonID = "AssembleTransaction";
		oTable.ProductFamily = "Inventory" ;
		oTable.HasNullRec = true ;
		oTable.Moniker = "Welririx.Inventory.AssembleTransaction";

		// Define the TableType of this object.
		oTable.TableType = TableType.Fact;
		#region "Add Column ADDBY"
		SchemaColumn ADDBY = new SchemaColumn();
		ADDBY.Name = "ADDBY";
		ADDBY.CommonID = "AddedBy";


		ADDBY.DataType = "V" ;
		ADDBY.ParentObject = oTable;

		ADDBY.Length = 30;

		ADDBY.UseSearchOrder = 0;
		ADDBY.ShowSearchOrder = 0;
		ADDBY.DefaultValue = "" ;
		ADDBY.HasCheckConstraint = false ;
		
		oTable.Columns.Add("ADDBY", ADDBY);

		#endregion
		#region "Add Column ADDDTTM"
		SchemaColumn ADDDTTM = new SchemaColumn();
		ADDDTTM.Name = "ADDDTTM";
		ADDDTTM.CommonID = "AddedDateTime";


		ADDDTTM.DataType = "T" ;
		ADDDTTM.ParentObject = oTable;

		ADDDTTM.Length = 0;

		ADDDTTM.UseSearchOrder = 0;
		ADDDTTM.ShowSearchOrder = 0;
		ADDDTTM.DefaultValue = "GETDATE()" ;
		ADDDTTM.HasCheckConstraint = false ;
		
		oTable.Columns.Add("ADDDTTM", ADDDTTM);

		#endregion
		#region "Add Column COMMENTS"
		SchemaColumn COMMENTS = new SchemaColumn();
		COMMENTS.Name = "COMMENTS";
		COMMENTS.CommonID = "Comments";


		COMMENTS.DataType = "L" ;
		COMMENTS.ParentObject = oTable;

		COMMENTS.Length = 0;

		COMMENTS.UseSearchOrder = 0;
		COMMENTS.ShowSearchOrder = 0;
		COMMENTS.DefaultValue = "" ;
		COMMENTS.HasCheckConstraint = false ;
		
		oTable.Columns.Add("COMMENTS", COMMENTS);

		#endregion
		#region "Add Column COMMENTS_SEARCH"
		SchemaColumn COMMENTS_SEARCH = new SchemaColumn();
		COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
		COMMENTS_SEARCH.CommonID = "";


		COMMENTS_SEARCH.DataType = "V" ;
		COMMENTS_SEARCH.ParentObject = oTable;

		COMMENTS_SEARCH.Length = 2000;

		COMMENTS_SEARCH.UseSearchOrder = 0;
		COMMENTS_SEARCH.ShowSearchOrder = 0;
		COMMENTS_SEARCH.DefaultValue = "" ;
		COMMENTS_SEARCH.HasCheckConstraint = false ;
		
		oTable.Columns.Add("COMMENTS_SEARCH", COMMENTS_SEARCH);

		#endregion
		#region "Add Column MODBY"
		SchemaColumn MODBY = new SchemaColumn();
		MODBY.Name = "MODBY";
		MODBY.CommonID = "LastModifiedBy";


		MODBY.DataType = "V" ;
		MODBY.ParentObject = oTable;

		MODBY.Length = 30;

		MODBY.UseSearchOrder = 0;
		MODBY.ShowSearchOrder = 0;
		MODBY.DefaultValue = "" ;
		MODBY.HasCheckConstraint = false ;
		
		oTable.Columns.Add("MODBY", MODBY);

		#endregion
		#region "Add Column MODDTTM"
		SchemaColumn MODDTTM = new SchemaColumn();
		MODDTTM.Name = "MODDTTM";
		MODDTTM.CommonID = "LastModifiedDateTime";


		MODDTTM.DataType = "T" ;
		MODDTTM.ParentObject = oTable;

		MODDTTM.Length = 0;

		MODDTTM.UseSearchOrder = 0;
		MODDTTM.ShowSearchOrder = 0;
		MODDTTM.DefaultValue = "" ;
		MODDTTM.HasCheckConstraint = false ;
		
		oTable.Columns.Add("MODDTTM", MODDTTM);

		#endregion
		#region "Add Column TRNQTY"
		SchemaColumn TRNQTY = new SchemaColumn();
		TRNQTY.Name = "TRNQTY";
		TRNQTY.CommonID = "Quantity";


		TRNQTY.DataType = "F" ;
		TRNQTY.ParentObject = oTable;

		TRNQTY.Length = 0;

		TRNQTY.UseSearchOrder = 0;
		TRNQTY.ShowSearchOrder = 0;
		TRNQTY.DefaultValue = "" ;
		TRNQTY.HasCheckConstraint = false ;
		
		oTable.Columns.Add("TRNQTY", TRNQTY);

		#endregion
		#region "Add Column STKAREAKEY"
		SchemaColumn STKAREAKEY = new SchemaColumn();
		STKAREAKEY.Name = "STKAREAKEY";
		STKAREAKEY.CommonID = "StockArea";


		STKAREAKEY.DataType = "I" ;
		STKAREAKEY.ParentObject = oTable;

		STKAREAKEY.Length = 0;

		STKAREAKEY.UseSearchOrder = 0;
		STKAREAKEY.ShowSearchOrder = 0;
		STKAREAKEY.DefaultValue = "1" ;
		STKAREAKEY.HasCheckConstraint = false ;
		
		STKAREAKEY.FKey = "Inventory.PRTAREA";
		STKAREAKEY.FKeyAsCommonID = "Inventory.StockArea";
		STKAREAKEY.FKeyColName = "STKAREAKEY";

		oTable.Columns.Add("STKAREAKEY", STKAREAKEY);

		#endregion
		#region "Add Column STKKEY"
		SchemaColumn STKKEY = new SchemaColumn();
		STKKEY.Name = "STKKEY";
		STKKEY.CommonID = "StockInformation";


		STKKEY.DataType = "I" ;
		STKKEY.ParentObject = oTable;

		STKKEY.Length = 0;

		STKKEY.UseSearchOrder = 0;
		STKKEY.ShowSearchOrder = 0;
		STKKEY.DefaultValue = "1" ;
		STKKEY.HasCheckConstraint = false ;
		
		STKKEY.FKey = "Inventory.PRTSTK";
		STKKEY.FKeyAsCommonID = "Inventory.StockInformation";
		STKKEY.FKeyColName = "STKKEY";

		oTable.Columns.Add("STKKEY", STKKEY);

		#endregion
		#region "Add Column TRNEMP"
		SchemaColumn TRNEMP = new SchemaColumn();
		TRNEMP.Name = "TRNEMP";
		TRNEMP.CommonID = "TransactionBy";


		TRNEMP.DataType = "V" ;
		TRNEMP.ParentObject = oTable;

		TRNEMP.Length = 12;

		TRNEMP.UseSearchOrder = 0;
		TRNEMP.ShowSearchOrder = 0;
		TRNEMP.DefaultValue = " " ;
		TRNEMP.HasCheckConstraint = false ;
		
		TRNEMP.FKey = "Resources.EMPLOYEE";
		TRNEMP.FKeyAsCommonID = "Resources.Employee";
		TRNEMP.FKeyColName = "EMPID";

		oTable.Columns.Add("TRNEMP", TRNEMP);

		#endregion
		#region "Add Column TRNDTTM"
		SchemaColumn TRNDTTM = new SchemaColumn();
		TRNDTTM.Name = "TRNDTTM";
		TRNDTTM.CommonID = "TransactionDateTime";


		TRNDTTM.DataType = "T" ;
		TRNDTTM.ParentObject = oTable;

		TRNDTTM.Length = 0;

		TRNDTTM.UseSearchOrder = 0;
		TRNDTTM.ShowSearchOrder = 0;
		TRNDTTM.DefaultValue = "" ;
		TRNDTTM.HasCheckConstraint = false ;
		
		oTable.Columns.Add("TRNDTTM", TRNDTTM);

		#endregion
		#region "Add Column TRNNO"
		SchemaColumn TRNNO = new SchemaColumn();
		TRNNO.Name = "TRNNO";
		TRNNO.CommonID = "TransactionNumber";


		TRNNO.DataType = "I" ;
		TRNNO.ParentObject = oTable;

		TRNNO.Length = 0;

		TRNNO.UseSearchOrder = 0;
		TRNNO.ShowSearchOrder = 0;
		TRNNO.DefaultValue = "" ;
		TRNNO.HasCheckConstraint = false ;
		
		TRNNO.Key = "PRIMARY"  ;
		oTable.PrimaryKeyColl.Add("TRNNO");

		oTable.Columns.Add("TRNNO", TRNNO);

		#endregion
		#region "Add Column UNITCST"
		SchemaColumn UNITCST = new SchemaColumn();
		UNITCST.Name = "UNITCST";
		UNITCST.CommonID = "UnitCost";


		UNITCST.DataType = "C" ;
		UNITCST.ParentObject = oTable;

		UNITCST.Length = 0;

		UNITCST.UseSearchOrder = 0;
		UNITCST.ShowSearchOrder = 0;
		UNITCST.DefaultValue = "" ;
		UNITCST.HasCheckConstraint = false ;
		
		oTable.Columns.Add("UNITCST", UNITCST);

		#endregion
						// Cache the table for later calls
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result ;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		///   Helper method that builds a SchemaTable from the base class and this class.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result=Result.Success;

			oTable=null;

			result = GetSchemaTable( out oTable ) ;

			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema( ref oTable );
			}

			return result;
		}
		/// <summary>
		/// This method sets the value of the specified data member
		/// </summary>
		/// <param name="name">Name of the data member to look for</param>
		/// <param name="value">Value of the data member to set with</param> 
		/// <returns>Success, rcInvalidValue or rcDataMemberNotFound</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is string)
					{
						if ((string)value != this._assembleTransactionBaseData.ADDBY)
						{
							_assembleTransactionBaseData.SetDirty("ADDBY");
							this._assembleTransactionBaseData.ADDBY = (string) value ;
							this.InternalOnPropertyChanged("ADDBY", _assembleTransactionBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("ADDBY");
						else
							this._assembleTransactionBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) })));
					} 
					break; 
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is System.DateTime)
					{
						if ((DateTime)value != this._assembleTransactionBaseData.ADDDTTM)
						{
							_assembleTransactionBaseData.SetDirty("ADDDTTM");
							this._assembleTransactionBaseData.ADDDTTM = (System.DateTime) value ;
							this.InternalOnPropertyChanged("ADDDTTM", _assembleTransactionBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("ADDDTTM");
						else
							this._assembleTransactionBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) })));
					} 
					break; 
				case "COMMENTS":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is string)
					{
						if ((string)value != this._assembleTransactionBaseData.COMMENTS)
						{
							_assembleTransactionBaseData.SetDirty("COMMENTS");
							this._assembleTransactionBaseData.COMMENTS = (string) value ;
							this.InternalOnPropertyChanged("COMMENTS", _assembleTransactionBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("COMMENTS");
						else
							this._assembleTransactionBaseData.SetNotNull("COMMENTS");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) })));
					} 
					break; 
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != this._assembleTransactionBaseData.COMMENTS_SEARCH)
						{
							_assembleTransactionBaseData.SetDirty("COMMENTS_SEARCH");
							this._assembleTransactionBaseData.COMMENTS_SEARCH = (string) value ;
							this.InternalOnPropertyChanged("COMMENTS", _assembleTransactionBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("COMMENTS_SEARCH");
						else
							this._assembleTransactionBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) })));
					} 
					break; 
				case "MODBY":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is string)
					{
						if ((string)value != this._assembleTransactionBaseData.MODBY)
						{
							_assembleTransactionBaseData.SetDirty("MODBY");
							this._assembleTransactionBaseData.MODBY = (string) value ;
							this.InternalOnPropertyChanged("MODBY", _assembleTransactionBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("MODBY");
						else
							this._assembleTransactionBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) })));
					} 
					break; 
				case "MODDTTM":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is System.DateTime)
					{
						if ((DateTime)value != this._assembleTransactionBaseData.MODDTTM)
						{
							_assembleTransactionBaseData.SetDirty("MODDTTM");
							this._assembleTransactionBaseData.MODDTTM = (System.DateTime) value ;
							this.InternalOnPropertyChanged("MODDTTM", _assembleTransactionBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("MODDTTM");
						else
							this._assembleTransactionBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) })));
					} 
					break; 
				case "STKAREAKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is int)
					{
						if ((int)value != this._assembleTransactionBaseData.STKAREAKEY)
						{
							_assembleTransactionBaseData.SetDirty("STKAREAKEY");
							this._assembleTransactionBaseData.STKAREAKEY = (int) value ;
							this.InternalOnPropertyChanged("STKAREAKEY", _assembleTransactionBaseData.STKAREAKEY);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("STKAREAKEY");
						else
							this._assembleTransactionBaseData.SetNotNull("STKAREAKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) })));
					} 
					break; 
				case "STKKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is int)
					{
						if ((int)value != this._assembleTransactionBaseData.STKKEY)
						{
							_assembleTransactionBaseData.SetDirty("STKKEY");
							this._assembleTransactionBaseData.STKKEY = (int) value ;
							this.InternalOnPropertyChanged("STKKEY", _assembleTransactionBaseData.STKKEY);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("STKKEY");
						else
							this._assembleTransactionBaseData.SetNotNull("STKKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) })));
					} 
					break; 
				case "TRNDTTM":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is System.DateTime)
					{
						if ((DateTime)value != this._assembleTransactionBaseData.TRNDTTM)
						{
							_assembleTransactionBaseData.SetDirty("TRNDTTM");
							this._assembleTransactionBaseData.TRNDTTM = (System.DateTime) value ;
							this.InternalOnPropertyChanged("TRNDTTM", _assembleTransactionBaseData.TRNDTTM);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("TRNDTTM");
						else
							this._assembleTransactionBaseData.SetNotNull("TRNDTTM");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) })));
					} 
					break; 
				case "TRNEMP":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is string)
					{
						if ((string)value != this._assembleTransactionBaseData.TRNEMP)
						{
							_assembleTransactionBaseData.SetDirty("TRNEMP");
							this._assembleTransactionBaseData.TRNEMP = (string) value ;
							this.InternalOnPropertyChanged("TRNEMP", _assembleTransactionBaseData.TRNEMP);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("TRNEMP");
						else
							this._assembleTransactionBaseData.SetNotNull("TRNEMP");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) })));
					} 
					break; 
				case "TRNNO":
					if (value is int)
					{
						if ((int)value != this._assembleTransactionBaseData.TRNNO)
						{
							_assembleTransactionBaseData.SetDirty("TRNNO");
					base.IsValid = false;
					base.IsLoaded = false;
							this._assembleTransactionBaseData.TRNNO = (int) value ;
							base.NotifyParent();
							this.InternalOnPropertyChanged("TRNNO", _assembleTransactionBaseData.TRNNO);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("TRNNO");
						else
							this._assembleTransactionBaseData.SetNotNull("TRNNO");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) })));
					} 
					break; 
				case "TRNQTY":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is double)
					{
						if ((double)value != this._assembleTransactionBaseData.TRNQTY)
						{
							_assembleTransactionBaseData.SetDirty("TRNQTY");
							this._assembleTransactionBaseData.TRNQTY = (double) value ;
							this.InternalOnPropertyChanged("TRNQTY", _assembleTransactionBaseData.TRNQTY);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("TRNQTY");
						else
							this._assembleTransactionBaseData.SetNotNull("TRNQTY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) })));
					} 
					break; 
				case "UNITCST":
					if (this.CanAutoLoad(name)) { this.LoadByKey();}
					if (value is decimal)
					{
						if ((decimal)value != this._assembleTransactionBaseData.UNITCST)
						{
							_assembleTransactionBaseData.SetDirty("UNITCST");
							this._assembleTransactionBaseData.UNITCST = decimal.Round((decimal) value, 4) ;
							this.InternalOnPropertyChanged("UNITCST", _assembleTransactionBaseData.UNITCST);
						}
						if (Component.IsEmptyValue(value))
							this._assembleTransactionBaseData.SetNull("UNITCST");
						else
							this._assembleTransactionBaseData.SetNotNull("UNITCST");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value) })));
					} 
					break; 
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result; 
		}


        /// <summary>
        /// Sets the default values for all of the fields.
        /// </summary>
        public override void SetDefaultValues()
        { 
			_assembleTransactionBaseData.ADDBY = NullDefault.StringDefault;
			_assembleTransactionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assembleTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_assembleTransactionBaseData.MODBY = NullDefault.StringDefault;
			_assembleTransactionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assembleTransactionBaseData.STKAREAKEY = NullDefault.IntDefault;
			_assembleTransactionBaseData.STKKEY = NullDefault.IntDefault;
			_assembleTransactionBaseData.TRNDTTM = NullDefault.DateTimeDefault;
			_assembleTransactionBaseData.TRNEMP = NullDefault.StringDefault;
			_assembleTransactionBaseData.TRNNO = NullDefault.IntDefault;
			_assembleTransactionBaseData.TRNQTY = NullDefault.DoubleDefault;
			_assembleTransactionBaseData.UNITCST = NullDefault.DecimalDefault;
			base.SetDefaultValues();
        }

		/// <summary>
		/// Contains all the intrinsic data of an assemble transaction object for AssembleTransaction.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Northwind Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AssembleTransactionBaseData : ComponentData<AssembleTransactionBaseData>
		{
			public string ADDBY;

			public System.DateTime ADDDTTM;

			public string COMMENTS;

			public string COMMENTS_SEARCH;

			public string MODBY;

			public System.DateTime MODDTTM;

			public int STKAREAKEY;

			public int STKKEY;

			public System.DateTime TRNDTTM;

			public string TRNEMP;

			public int TRNNO;

			public double TRNQTY;

			public decimal UNITCST;

			public AssembleTransactionBaseData() : base(13) { }

			public override int GetColumnIndex(string name) {
				int result = -1;
				switch (name.ToUpper()) 
				{
					case "ADDBY" :
					   result = 0;
					   break;
					case "ADDDTTM" :
					   result = 1;
					   break;
					case "COMMENTS" :
					   result = 2;
					   break;
					case "COMMENTS_SEARCH" :
					   result = 3;
					   break;
					case "MODBY" :
					   result = 4;
					   break;
					case "MODDTTM" :
					   result = 5;
					   break;
					case "STKAREAKEY" :
					   result = 6;
					   break;
					case "STKKEY" :
					   result = 7;
					   break;
					case "TRNDTTM" :
					   result = 8;
					   break;
					case "TRNEMP" :
					   result = 9;
					   break;
					case "TRNNO" :
					   result = 10;
					   break;
					case "TRNQTY" :
					   result = 11;
					   break;
					case "UNITCST" :
					   result = 12;
					   break;
				}
				return result;
			}

			protected override void Copy(AssembleTransactionBaseData from, AssembleTransactionBaseData to) {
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
