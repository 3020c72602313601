using System;

using Welririx.Core.Business;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// The internal business component for ReviewAssignment table.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class BuildingReviewAssignmentCollectionBase : ComponentCollection, IBuildingReviewAssignmentCollectionBase
	{
	    // The physical store for the component's business attribute data and state.
        private BuildingReviewAssignmentBase.BuildingReviewAssignmentBaseData _buildingReviewAssignmentBaseData = new BuildingReviewAssignmentBase.BuildingReviewAssignmentBaseData();
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public BuildingReviewAssignmentCollectionBase() : base()
		{
            m_sTableName = "BLDGRVWASSIGNMENT";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            IDColumns.Add(new DBRef(m_sTableName, "BLDGTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));
			SetDefaultValues();
		}
		
			
		/// <summary>
		/// Constructor used by for Deserialization.
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		public BuildingReviewAssignmentCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
            m_sTableName = "BLDGRVWASSIGNMENT";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            IDColumns.Add(new DBRef(m_sTableName, "BLDGTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));
			SetDefaultValues();
		}
		#endregion
						
		/// <summary>
		/// moniker of the child component
		/// </summary>
		protected override string ChildMoniker 
		{
			get
			{
				return "Welririx.CDR.Building.BuildingReviewAssignment";
			}
		}
		
		
		#region Properties
		/// <summary>
		/// Gets/Sets value of AssignmentGroup business attribute.
		/// Indicates assignment group
		/// </summary>
		public virtual int AssignmentGroup
		{
			get 
			{
				if (CanAutoLoad("ASSGNGROUP")) 
				{
					LoadByKey();
				}
				return(_buildingReviewAssignmentBaseData.ASSGNGROUP);
			}
			set 
            {
				if (CanAutoLoad("ASSGNGROUP")) 
                { 
                    LoadByKey();
                } 
                bool bPropertyChanged = false;
				if (_buildingReviewAssignmentBaseData.ASSGNGROUP != value)
                { 
                    _buildingReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
                    bPropertyChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        AssignmentKey = NullDefault.IntDefault;
                    } 
                }

				if (IsEmptyValue(value))
				{
					_buildingReviewAssignmentBaseData.SetNull("ASSGNGROUP");
					_buildingReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
				}
				else
				{
					_buildingReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");					
					_buildingReviewAssignmentBaseData.ASSGNGROUP = value;
				}
                if (bPropertyChanged)
                {
				InternalOnPropertyChanged("ASSGNGROUP", _buildingReviewAssignmentBaseData.ASSGNGROUP);
			}
			}
		}
		/// <summary>
		/// Gets/Sets value of AssignmentKey business attribute.
		/// The primary key. The unique identifier for a review assignment.
		/// </summary>
		public virtual int AssignmentKey
		{
			get 
			{
				
				return(_buildingReviewAssignmentBaseData.ASSGNKEY);
			}
			set 
			{
                bool bPropertyChanged = false;
                bool bPropertyChanged2 = false;
                if (_buildingReviewAssignmentBaseData.ASSGNKEY != value)
                { 
                    _buildingReviewAssignmentBaseData.SetDirty("ASSGNKEY");
                    bPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bPropertyChanged2 = true;
                } 
				if (IsEmptyValue(value))
				{
					_buildingReviewAssignmentBaseData.SetNull("ASSGNKEY");
					_buildingReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}
				else
				{
					_buildingReviewAssignmentBaseData.SetNotNull("ASSGNKEY");					
					_buildingReviewAssignmentBaseData.ASSGNKEY = value;
				}
				if (bPropertyChanged2)
				{
                    NotifyParent();
                }
                if (bPropertyChanged)
                {
				InternalOnPropertyChanged("ASSGNKEY", _buildingReviewAssignmentBaseData.ASSGNKEY);
			}
			}
		}
		/// <summary>
		/// Gets/Sets value of BuildingType business attribute.
		/// Indicates the building type this review assignment applies to. This is required to be set to query with the AssignmentGroup and AssignmentArea.
		/// </summary>
		public virtual int BuildingType
		{
			get 
			{
				if (CanAutoLoad("BLDGTYPEKEY")) 
				{
					LoadByKey();
				}
				return(_buildingReviewAssignmentBaseData.BLDGTYPEKEY);
			}
			set 
            {
				if (CanAutoLoad("BLDGTYPEKEY")) 
                { 
                    LoadByKey();
                } 
                bool bPropertyChanged = false;
				if (_buildingReviewAssignmentBaseData.BLDGTYPEKEY != value)
                { 
                    _buildingReviewAssignmentBaseData.SetDirty("BLDGTYPEKEY");
                    bPropertyChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        AssignmentKey = NullDefault.IntDefault;
                    } 
                }

				if (IsEmptyValue(value))
				{
					_buildingReviewAssignmentBaseData.SetNull("BLDGTYPEKEY");
					_buildingReviewAssignmentBaseData.BLDGTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_buildingReviewAssignmentBaseData.SetNotNull("BLDGTYPEKEY");					
					_buildingReviewAssignmentBaseData.BLDGTYPEKEY = value;
				}
                if (bPropertyChanged)
                {
				InternalOnPropertyChanged("BLDGTYPEKEY", _buildingReviewAssignmentBaseData.BLDGTYPEKEY);
			}
			}
		}
		/// <summary>
		/// Gets/Sets value of Reviewer business attribute.
		/// Indicates the username of the reviewer associated with this review assignment. Validates against esecurity.mwuser.username.
		/// </summary>
		public virtual string Reviewer
		{
			get 
			{
				if (CanAutoLoad("REVIEWER")) 
				{
					LoadByKey();
				}
				return(_buildingReviewAssignmentBaseData.REVIEWER);
			}
			set 
            {
				if (CanAutoLoad("REVIEWER")) 
                { 
                    LoadByKey();
                } 
                bool bPropertyChanged = false;
				if (_buildingReviewAssignmentBaseData.REVIEWER != value)
				{
                    _buildingReviewAssignmentBaseData.SetDirty("REVIEWER");
                    bPropertyChanged = true;
                }

				if (IsEmptyValue(value))
				{
					_buildingReviewAssignmentBaseData.SetNull("REVIEWER");
					_buildingReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
				}
				else
				{
					_buildingReviewAssignmentBaseData.SetNotNull("REVIEWER");					
					_buildingReviewAssignmentBaseData.REVIEWER = value;
				}
                if (bPropertyChanged)
                {
				InternalOnPropertyChanged("REVIEWER", _buildingReviewAssignmentBaseData.REVIEWER);
			}
			}
		}
		/// <summary>
		/// Gets/Sets value of ReviewType business attribute.
		/// Indicates the review type key associated with this review assignment. This is required to be set to query with the AssignmentGroup and AssignmentArea.
		/// </summary>
		public virtual int ReviewType
		{
			get 
			{
				if (CanAutoLoad("REVIEWTYPEKEY")) 
				{
					LoadByKey();
				}
				return(_buildingReviewAssignmentBaseData.REVIEWTYPEKEY);
			}
			set 
            {
				if (CanAutoLoad("REVIEWTYPEKEY")) 
                { 
                    LoadByKey();
                } 
                bool bPropertyChanged = false;
				if (_buildingReviewAssignmentBaseData.REVIEWTYPEKEY != value)
                { 
                    _buildingReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
                    bPropertyChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        AssignmentKey = NullDefault.IntDefault;
                    } 
                }

				if (IsEmptyValue(value))
				{
					_buildingReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
					_buildingReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_buildingReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");					
					_buildingReviewAssignmentBaseData.REVIEWTYPEKEY = value;
				}
                if (bPropertyChanged)
                {
				InternalOnPropertyChanged("REVIEWTYPEKEY", _buildingReviewAssignmentBaseData.REVIEWTYPEKEY);
			}
			}
		}
		/// <summary>
		/// Provides the name of the system license that the this component is licensed under.  Used by the Server to validate the session.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return("CDR Building Permits");
			}
		}
        
        /// <summary>
        /// Gets the physical data store for the component.  This data store contains the component's business attribute state and data.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ReadOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get 
            {
                return _buildingReviewAssignmentBaseData as IComponentData;
            }
        }

	    #endregion        

		#region Methods	    		
		
        /// <summary>
		/// Gets the data value of the specified business attribute.
		/// </summary>
		/// <param name="name">Business attribute name.</param>
		/// <returns>value of business attribute in case of success, null otherwise</returns>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch(name.ToUpper()) 
			{
				case "ASSGNGROUP":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					result = _buildingReviewAssignmentBaseData.ASSGNGROUP;
					break;
				case "ASSGNKEY":
					
					result = _buildingReviewAssignmentBaseData.ASSGNKEY;
					break;
				case "BLDGTYPEKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					result = _buildingReviewAssignmentBaseData.BLDGTYPEKEY;
					break;
				case "REVIEWER":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					result = _buildingReviewAssignmentBaseData.REVIEWER;
					break;
				case "REVIEWTYPEKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					result = _buildingReviewAssignmentBaseData.REVIEWTYPEKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return(result);
		}
		

		/// <summary>
		/// Gets the Table schema for this ServerComponent. 
		/// This method needs to be overridden in the extended class to provide the table schema.
		/// </summary>
		/// <param name="oTable">The Schema table</param>
		/// <returns>Success or any other error messages</returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return BuildingReviewAssignmentBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the Table schema for this ServerComponent. 
		/// This method needs to be overridden in the extended class to provide the table schema.
		/// </summary>
		/// <param name="oTable">The Schema table</param>
		/// <returns>Success or any other error messages</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return(BuildingReviewAssignmentBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		/// Sets the data value of the specified business attribute.
		/// </summary>
		/// <param name="name">Business attribute name.</param>
		/// <param name="value">Value to be set</param>
		/// <returns>SUCCESS if set is successful OR 
		/// Failure detailing error if data is invalid (invalid type, value, length) OR 
		/// Failure if business attribute is not a property</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper()) 
			{
				case "ASSGNGROUP":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					if (value is int)
					{
						if ((int)value != _buildingReviewAssignmentBaseData.ASSGNGROUP)
						{
							_buildingReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
							IsValid = false;
							_buildingReviewAssignmentBaseData.ASSGNGROUP = (int)value;
							InternalOnPropertyChanged("ASSGNGROUP", _buildingReviewAssignmentBaseData.ASSGNGROUP);

							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_buildingReviewAssignmentBaseData.SetNull("ASSGNGROUP");
						}
						else
						{
							_buildingReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");					
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "ASSGNKEY":
					
					if (value is int)
					{
						if ((int)value != _buildingReviewAssignmentBaseData.ASSGNKEY)
						{
							_buildingReviewAssignmentBaseData.SetDirty("ASSGNKEY");
							IsValid = false;
							IsLoaded = false;
							_buildingReviewAssignmentBaseData.ASSGNKEY = (int)value;
							
							NotifyParent();
							InternalOnPropertyChanged("ASSGNKEY", _buildingReviewAssignmentBaseData.ASSGNKEY);
						}
						if (IsEmptyValue(value))
						{
							_buildingReviewAssignmentBaseData.SetNull("ASSGNKEY");
						}
						else
						{
							_buildingReviewAssignmentBaseData.SetNotNull("ASSGNKEY");					
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "BLDGTYPEKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					if (value is int)
					{
						if ((int)value != _buildingReviewAssignmentBaseData.BLDGTYPEKEY)
						{
							_buildingReviewAssignmentBaseData.SetDirty("BLDGTYPEKEY");
							IsValid = false;
							_buildingReviewAssignmentBaseData.BLDGTYPEKEY = (int)value;
							InternalOnPropertyChanged("BLDGTYPEKEY", _buildingReviewAssignmentBaseData.BLDGTYPEKEY);

							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_buildingReviewAssignmentBaseData.SetNull("BLDGTYPEKEY");
						}
						else
						{
							_buildingReviewAssignmentBaseData.SetNotNull("BLDGTYPEKEY");					
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "REVIEWER":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					if (value is string)
					{
						if ((string)value != _buildingReviewAssignmentBaseData.REVIEWER)
						{
							_buildingReviewAssignmentBaseData.SetDirty("REVIEWER");
							
							_buildingReviewAssignmentBaseData.REVIEWER = (string)value;
							InternalOnPropertyChanged("REVIEWER", _buildingReviewAssignmentBaseData.REVIEWER);
						}
						if (IsEmptyValue(value))
						{
							_buildingReviewAssignmentBaseData.SetNull("REVIEWER");
						}
						else
						{
							_buildingReviewAssignmentBaseData.SetNotNull("REVIEWER");					
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "REVIEWTYPEKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					if (value is int)
					{
						if ((int)value != _buildingReviewAssignmentBaseData.REVIEWTYPEKEY)
						{
							_buildingReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
							IsValid = false;
							_buildingReviewAssignmentBaseData.REVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("REVIEWTYPEKEY", _buildingReviewAssignmentBaseData.REVIEWTYPEKEY);

							if (IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_buildingReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
						}
						else
						{
							_buildingReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");					
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return(oResult);
		}

		
		/// <summary>
		/// Sets the value of the business attribute to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_buildingReviewAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_buildingReviewAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_buildingReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_buildingReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_buildingReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_buildingReviewAssignmentBaseData.BLDGTYPEKEY = NullDefault.IntDefault;
			_buildingReviewAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_buildingReviewAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_buildingReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
			_buildingReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
			
		}
		#endregion
	}
}
