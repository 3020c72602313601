namespace Welririx.CDR.Building
{

using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

	/// <summary>
	/// 
	/// This is the generated base class for <see cref="BuildingPlanningApplicationCollection"/>. Do not modify... <br />
	/// 
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class BuildingPlanningApplicationCollectionBase : LinkComponentCollection, IBuildingPlanningApplicationCollectionBase
	{

    	  private BuildingPlanningApplicationBase.BuildingPlanningApplicationBaseData _buildingPlanningApplicationBaseData = 
            new BuildingPlanningApplicationBase.BuildingPlanningApplicationBaseData();

		public BuildingPlanningApplicationCollectionBase() : base()
		{
			 m_sTableName = "BLDGPLANAPPL";

			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName,"APBLDGPLANAPPLKEY") );
			this.IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName,"APBLDGKEY") );
			this.IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName,"APPLANKEY") );

			this.ParentLinkages.Add( new DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL") );
			this.ParentLinkages.Add( new DBParentLinkage("APPLANKEY","APPLANKEY","PLANAPPL") );


		   SetDefaultValues();
		}

		public BuildingPlanningApplicationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			 m_sTableName = "BLDGPLANAPPL";

			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName,"APBLDGPLANAPPLKEY") );
			this.IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName,"APBLDGKEY") );
			this.IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName,"APPLANKEY") );

			this.ParentLinkages.Add( new DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL") );
			this.ParentLinkages.Add( new DBParentLinkage("APPLANKEY","APPLANKEY","PLANAPPL") );


		   SetDefaultValues();
		}



        /// <summary>
        /// Returns the class name of the <see cref="BuildingPlanningApplication"/> which is being managed by this collection.
        /// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Building.BuildingPlanningApplication"; }
		}


		// BuildingApplication

		public virtual int BuildingApplication
		{
		 	get 
			{				
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}
				
				return _buildingPlanningApplicationBaseData.APBLDGKEY;
				
			}
			set 
			{
			 	
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}			
				
				bool Changed = false;


				if (_buildingPlanningApplicationBaseData.APBLDGKEY != value) 
				{
					_buildingPlanningApplicationBaseData.SetDirty("APBLDGKEY");
					Changed = true;

					IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						BuildingPlanningApplicationKey = Welririx.Core.Business.NullDefault.IntDefault;	
					}
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_buildingPlanningApplicationBaseData.SetNull("APBLDGKEY");
					_buildingPlanningApplicationBaseData.APBLDGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_buildingPlanningApplicationBaseData.SetNotNull("APBLDGKEY");
					_buildingPlanningApplicationBaseData.APBLDGKEY = value;
				}

				if (Changed)
				{
					InternalOnPropertyChanged("APBLDGKEY",_buildingPlanningApplicationBaseData.APBLDGKEY);
				}
			}
		}

		// BuildingPlanningApplicationKey

		public virtual int BuildingPlanningApplicationKey
		{
		 	get 
			{
				return _buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY;
			}
			set 
			{
				
				bool Refresh = false;
				bool Changed = false;


				if (_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY != value) 
				{
					_buildingPlanningApplicationBaseData.SetDirty("APBLDGPLANAPPLKEY");
					Changed = true;

					IsValid = false;
					IsLoaded = false;
					Refresh = true; 
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_buildingPlanningApplicationBaseData.SetNull("APBLDGPLANAPPLKEY");
					_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_buildingPlanningApplicationBaseData.SetNotNull("APBLDGPLANAPPLKEY");
					_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY = value;
				}

				if (Refresh)
				{
					NotifyParent();
				}

				if (Changed)
				{
					InternalOnPropertyChanged("APBLDGPLANAPPLKEY",_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY);
				}
			}
		}

		// PlanningApplication

		public virtual int PlanningApplication
		{
		 	get 
			{				
				if (CanAutoLoad("APPLANKEY"))
				{
					LoadByKey();
				}
				
				return _buildingPlanningApplicationBaseData.APPLANKEY;
				
			}
			set 
			{
			 	
				if (CanAutoLoad("APPLANKEY"))
				{
					LoadByKey();
				}			
				
				bool Changed = false;


				if (_buildingPlanningApplicationBaseData.APPLANKEY != value) 
				{
					_buildingPlanningApplicationBaseData.SetDirty("APPLANKEY");
					Changed = true;

					IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						BuildingPlanningApplicationKey = Welririx.Core.Business.NullDefault.IntDefault;	
					}
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_buildingPlanningApplicationBaseData.SetNull("APPLANKEY");
					_buildingPlanningApplicationBaseData.APPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_buildingPlanningApplicationBaseData.SetNotNull("APPLANKEY");
					_buildingPlanningApplicationBaseData.APPLANKEY = value;
				}

				if (Changed)
				{
					InternalOnPropertyChanged("APPLANKEY",_buildingPlanningApplicationBaseData.APPLANKEY);
				}
			}
		}

		/// <summary>
		/// Returns the license details for this object.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR|CDR Building Permits"; }
		}

		///<summary>
		/// Extracts the underlying data for the collection. Is used in serialization and diff contexts. 
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.InstanceMember)]	
		public override IComponentData UnderlyingDataStore
		{
			get { return _buildingPlanningApplicationBaseData; }
		}

		///<summary>
		/// Gets the value of a data member. 
		/// </summary>
		public override object GetDataValue(string name)
		{
	        object value = null;
	
	          	switch( name.ToUpper() )
	    	{

				case "APBLDGKEY":
				{
				
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					value = _buildingPlanningApplicationBaseData.APBLDGKEY;

					break;
				}

				case "APBLDGPLANAPPLKEY":
				{
					value = _buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY;
					break;
				}

				case "APPLANKEY":
				{
				
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					value = _buildingPlanningApplicationBaseData.APPLANKEY;

					break;
				}

				default:
				{
					value = base.GetDataValue(name);
					break;
				}


		}

		return value;

		}

		/// <summary>
		/// Returns details about the schema of this component
		/// </summary>
	   new public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return  BuildingPlanningApplicationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns details about the schema of this component
		/// </summary>
	   protected override Result GetTheSchemaTable(out SchemaTable oTable)
	   {
			oTable = null;
			return BuildingPlanningApplicationCollection.GetSchemaTable(out oTable);
	   }

		///<summary>
		/// Sets the value of a data member. 
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
		 	Result rResult = Result.Success;

        	switch( name.ToUpper() )
	    	{


		// BuildingApplication		    	
	    	case "APBLDGKEY":
			{
			    if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
        		if (value is Int32)
                {
					if ((Int32)value != _buildingPlanningApplicationBaseData.APBLDGKEY)
					{
					    _buildingPlanningApplicationBaseData.SetDirty("APBLDGKEY");
					    IsValid = false;
			            _buildingPlanningApplicationBaseData.APBLDGKEY = (Int32)value;
  						InternalOnPropertyChanged("APBLDGKEY",_buildingPlanningApplicationBaseData.APBLDGKEY);



						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							SetDataValue("APBLDGPLANAPPLKEY", Welririx.Core.Business.NullDefault.IntDefault);
						}
					}

					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_buildingPlanningApplicationBaseData.SetNull("APBLDGKEY");
					}
					else
					{
						_buildingPlanningApplicationBaseData.SetNotNull("APBLDGKEY");
					}

                }
				else
				{
					rResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
	  			}
			break;
			}


		// BuildingPlanningApplicationKey		    	
	    	case "APBLDGPLANAPPLKEY":
			{
        		if (value is Int32)
                {
					if ((Int32)value != _buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY)
					{
					    _buildingPlanningApplicationBaseData.SetDirty("APBLDGPLANAPPLKEY");
					    IsValid = false;
					    IsLoaded = false;
			            _buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY = (Int32)value;
  						NotifyParent();
						InternalOnPropertyChanged("APBLDGPLANAPPLKEY",_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY);
					}

					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_buildingPlanningApplicationBaseData.SetNull("APBLDGPLANAPPLKEY");
					}
					else
					{
						_buildingPlanningApplicationBaseData.SetNotNull("APBLDGPLANAPPLKEY");
					}

                }
				else
				{
					rResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
	  			}
			break;
			}


		// PlanningApplication		    	
	    	case "APPLANKEY":
			{
			    if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				
        		if (value is Int32)
                {
					if ((Int32)value != _buildingPlanningApplicationBaseData.APPLANKEY)
					{
					    _buildingPlanningApplicationBaseData.SetDirty("APPLANKEY");
					    IsValid = false;
			            _buildingPlanningApplicationBaseData.APPLANKEY = (Int32)value;
  						InternalOnPropertyChanged("APPLANKEY",_buildingPlanningApplicationBaseData.APPLANKEY);



						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							SetDataValue("APBLDGPLANAPPLKEY", Welririx.Core.Business.NullDefault.IntDefault);
						}
					}

					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_buildingPlanningApplicationBaseData.SetNull("APPLANKEY");
					}
					else
					{
						_buildingPlanningApplicationBaseData.SetNotNull("APPLANKEY");
					}

                }
				else
				{
					rResult = new Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
	  			}
			break;
			}

			default:
			{
				rResult = base.SetDataValue(name,value);
				break;
			}

			}; // switch

			return rResult;			

		}

		/// <summary>
		/// Set fields to default values
		/// </summary>
		public override void SetDefaultValues()
		{

			// Explicitly set the null defaults to remove any values loaded/defaulted from subordinate components
			_buildingPlanningApplicationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_buildingPlanningApplicationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_buildingPlanningApplicationBaseData.APBLDGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_buildingPlanningApplicationBaseData.APPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_buildingPlanningApplicationBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_buildingPlanningApplicationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_buildingPlanningApplicationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
	}
}
