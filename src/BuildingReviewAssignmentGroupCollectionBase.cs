using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class BuildingReviewAssignmentGroupCollectionBase : ComponentCollection, IBuildingReviewAssignmentGroupCollectionBase
	{
		private BuildingReviewAssignmentGroupBase.BuildingReviewAssignmentGroupBaseData _buildingReviewAssignmentGroupBaseData = new BuildingReviewAssignmentGroupBase.BuildingReviewAssignmentGroupBaseData();


		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public BuildingReviewAssignmentGroupCollectionBase() : base()
		{
			m_sTableName = "BLDGRVWASSGNGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName ,"ASSGNGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName ,"ASSGNGROUP"));
		

			SetDefaultValues();
		}

		/// <summary>
		/// Used in .Net serialization.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public BuildingReviewAssignmentGroupCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context) 
		{
			m_sTableName = "BLDGRVWASSGNGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName ,"ASSGNGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName ,"ASSGNGROUP"));
		

			SetDefaultValues();
		}

		#endregion

		#region Child Moniker
		/// <summary>
		/// The Moniker of the child component.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Building.BuildingReviewAssignmentGroup"; }
		}
		#endregion

		#region Property AssignmentGroupKey (int)
		/// <summary>
		/// This property is tied to the database column ASSGNGRPKEY in the schema.
		/// </summary> 
		public virtual int AssignmentGroupKey
		{
			get { return this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY; }
			set
			{

				bool bNotifyParent = false;
				bool bNotifyProperty = false;
				if (this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY != value)
				{
					this._buildingReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
					bNotifyProperty = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}		
				if (IsEmptyValue(value))
				{
					this._buildingReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
					this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._buildingReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bNotifyProperty)
				{
					InternalOnPropertyChanged("ASSGNGRPKEY", this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY);
				}
				
			}
		}
		#endregion

		#region Property SystemLicense (string)
		/// <summary>
		/// System license string for product
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}
		#endregion
		#region Property UnderlyingDataStore (IComponentData)
		/// <summary>
		/// The underlying data store for this component.
		/// </summary> 
		[Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ServerOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _buildingReviewAssignmentGroupBaseData; }
		}
		#endregion

		#region GetDataValue
		/// <summary>
		/// This method is used to get data from the component using the name of a property.
		/// </summary>
		/// <param name="name">The name of the propery whos value you wish to access.</param>
		/// <returns>The data value requested.</returns>
		public override object GetDataValue(string name)
		{
			object data = null;
			switch(name.ToUpper())
			{
				case "ASSGNGRPKEY":
					data = this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY;
					break;
				default:
					data = base.GetDataValue(name);
					break;
			}
			return data;
		}
		#endregion
		#region GetSchemaTable
		/// <summary>
		/// Static method that will return the DataStore schema table using the class types metaAttributes.
		/// </summary>
		/// <param name="oTable">The DataStore schema table.</param>
		/// <returns>Result, Success if successful, Error if not.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return BuildingReviewAssignmentGroupBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// This method will return the DataStore schema table.
		/// </summary>
		/// <param name="oTable">The DataStore schema table as a datatable.</param>
		/// <returns>Result, Success if successful, Error if not.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return BuildingReviewAssignmentGroupBase.GetSchemaTable(out oTable);
		}
		#endregion
		#region SetDataValue
		/// <summary>
		/// This method is used to set a data value on this component.
		/// </summary>
		/// <param name="name">The name of the property whos value you wish to set.</param>
		/// <param name="value">The data that you wish to set.</param>
		/// <returns>Result, Success if successful, Error if not.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case  "ASSGNGRPKEY":
					if (value is int)
					{
						if ((int)value != this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY)
						{
							this._buildingReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
							IsValid = false;
							IsLoaded = false;
							this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNGRPKEY", this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY);
						}
						if (IsEmptyValue(value))
						{
							this._buildingReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
						}
						else
						{
							this._buildingReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion
		#region SetDefaultValues
		/// <summary>
		/// Used to set the default values in this component.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._buildingReviewAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
			this._buildingReviewAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
			this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
			this._buildingReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._buildingReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._buildingReviewAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
			this._buildingReviewAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._buildingReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
			this._buildingReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

	}

}
