using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationDetailLogBase
		: Welririx.Core.Business.Component // PROD
		, IApplicationDetailLogBase
	{
		/// <summary>
		///     The data container for the properties of IApplicationDetailLogBase Data.
		///     Generated from Business.Component.Template.BaseClass.ClassData.cs
		/// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationDetailLogBaseData
			: Welririx.Core.Business.ComponentData<ApplicationDetailLogBaseData> // PROD
		{
		
			public string ADDBY;
		    
			public DateTime ADDDTTM;
		    
			public int APBLDGAPPLDTLKEY;
		    
			public int BLDGAPPLDETAILLOGKEY;
		    
			public string DTLMODBY;
		    
			public DateTime DTLMODDTTM;
		    
			public string MODBY;
		    
			public DateTime MODDTTM;

			/// constructor for a brand new collection.
			public ApplicationDetailLogBaseData()
				: base(8)
			{
			}

			/// <summary>
			///
			///	Returns the index of a column (the position that a column is in w.r.t. the
			///	order that the Columns were read from the database).
			///
			/// Generated from Business.Component.Template.BaseClass.ClassData.cs
			/// </summary>
			///
			/// <param name="name">the common id of the column of interest</param>
			///
			/// <returns>the position (index) of the column as it was returned from the database.</returns>
			public override int GetColumnIndex(string name)
			{
				int theIndex = -1;
				switch (name.ToUpper())
				{
		            case "ADDBY": // PROD
			            theIndex = 0;
			            break;
				            
		            case "ADDDTTM": // PROD
			            theIndex = 1;
			            break;
				            
		            case "APBLDGAPPLDTLKEY": // PROD
			            theIndex = 2;
			            break;
				            
		            case "BLDGAPPLDETAILLOGKEY": // PROD
			            theIndex = 3;
			            break;
				            
		            case "DTLMODBY": // PROD
			            theIndex = 4;
			            break;
				            
		            case "DTLMODDTTM": // PROD
			            theIndex = 5;
			            break;
				            
		            case "MODBY": // PROD
			            theIndex = 6;
			            break;
				            
		            case "MODDTTM": // PROD
			            theIndex = 7;
			            break;
				}
				return theIndex;
			}

			protected override void Copy(ApplicationDetailLogBaseData from, ApplicationDetailLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGAPPLDTLKEY = from.APBLDGAPPLDTLKEY;
				to.BLDGAPPLDETAILLOGKEY = from.BLDGAPPLDETAILLOGKEY;
				to.DTLMODBY = from.DTLMODBY;
				to.DTLMODDTTM = from.DTLMODDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private ApplicationDetailLogBaseData _applicationDetailLogBaseData = new ApplicationDetailLogBaseData();

		/// <summary>
		///     Default Constructor for this class
		///     Generated from Business.Component.Template.BaseClass.Code.cs
		/// </summary>
		public ApplicationDetailLogBase()
		{
			m_sTableName = "BLDGAPPLDETAILLOG";
			KeyColumns.Add(new DBRef( m_sTableName, "BLDGAPPLDETAILLOGKEY" ));
			ParentLinkages.Add(new DBParentLinkage("APBLDGAPPLDTLKEY", "APBLDGAPPLDTLKEY", "BLDGAPPLDETAIL"));
			SetDefaultValues();
		}

		public ApplicationDetailLogBase( SerializationInfo info, StreamingContext context )
			: base(info, context)
		{
			m_sTableName = "BLDGAPPLDETAILLOG";
			KeyColumns.Add(new DBRef( m_sTableName, "BLDGAPPLDETAILLOGKEY" ));
			ParentLinkages.Add(new DBParentLinkage("APBLDGAPPLDTLKEY", "APBLDGAPPLDTLKEY", "BLDGAPPLDETAIL"));
			SetDefaultValues();
		}

		///<summary>
		///     Property ApplicationDetail
		/// Generated from Business.Component.Template.BaseClass.Child.cs
		///</summary>
		public virtual IApplicationDetail ApplicationDetail // PROD
		{
			get 
			{
				if( this.CanAutoLoad("APBLDGAPPLDTLKEY"))  { this.LoadByKey(); }
				
				Result result = null;
				Welririx.Core.Business.IComponent childInterface = null;
				
				if (this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY = 1;
					this._applicationDetailLogBaseData.SetNotNull("APBLDGAPPLDTLKEY");
				}
				
				result = GetChild("Welririx.CDR.Building.ApplicationDetail", "ApplicationDetail", ref childInterface, true);
                
				if ( result[0].Code == 30 )
				{
					((IApplicationDetailBase)(IApplicationDetail)childInterface).ApplicationDetailKey = this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY;
				}
				else if ( childInterface != null )
				{
					this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY = ((IApplicationDetailBase)(IApplicationDetail)childInterface).ApplicationDetailKey;
					this.InternalOnPropertyChanged("APBLDGAPPLDTLKEY", this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY);
				}
				
				return (IApplicationDetail)childInterface;
			}
			set 
			{
				if( this.CanAutoLoad("APBLDGAPPLDTLKEY"))  { this.LoadByKey(); }

				bool dirtied = false;
				if((null == value && this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(null != value && this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY != ((IApplicationDetailBase)value).ApplicationDetailKey))
				{
					this._applicationDetailLogBaseData.SetDirty("APBLDGAPPLDTLKEY");
					dirtied = true;
				}
				
				if ( null == value || ((IApplicationDetailBase)value).ApplicationDetailKey == 0 )
				{
				    this.RemoveChild("Welririx.CDR.Building.ApplicationDetail", "ApplicationDetail");
					
					this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY = 1;
				}
				else
				{ 
				    this.SetChild("Welririx.CDR.Building.ApplicationDetail", "ApplicationDetail", (Welririx.Core.Business.IComponent)value); 
					
					this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY = ((IApplicationDetailBase)value).ApplicationDetailKey;
				} 
                
				this._applicationDetailLogBaseData.SetNotNull("APBLDGAPPLDTLKEY");
					
                if(dirtied)
                {
                    this.InternalOnPropertyChanged("APBLDGAPPLDTLKEY", this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY);
                }
			}
		}

	    /// <summary>
	    /// 	Database backing for ApplicationDetailLogKey
	    /// </summary>
		public virtual int ApplicationDetailLogKey
	    {
	    	get 
	    	{ 
				return this._applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY;
			}
	    	
	    	set 
	    	{
				bool dirtyNotify = false;
				bool dirtied = false;
			    if (this._applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY != value) 
			    {
			        this._applicationDetailLogBaseData.SetDirty("BLDGAPPLDETAILLOGKEY");
                    dirtied = true;
                    
                    this.IsValid = false;
                    this.IsLoaded = false;
                    
                    dirtyNotify = true;
			    }
			    
				if(IsEmptyValue(value))
				{
				    this._applicationDetailLogBaseData.SetNull("BLDGAPPLDETAILLOGKEY");
					this._applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
				    this._applicationDetailLogBaseData.SetNotNull("BLDGAPPLDETAILLOGKEY");
					this._applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY = (int) value; 
				}
				
				if( dirtyNotify )
				    this.NotifyParent();
				    
				if(dirtied)
				{
				    this.InternalOnPropertyChanged("BLDGAPPLDETAILLOGKEY", this._applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY);
				}
			}
		}
		
        /// <summary>
        /// 	Database backing for DetailLastModifiedBy
        /// </summary>
		public virtual string DetailLastModifiedBy
        {
        	get 
        	{ 
				if( this.CanAutoLoad("DTLMODBY") )  { this.LoadByKey(); }
				
				return this._applicationDetailLogBaseData.DTLMODBY;
			}
        	
        	set 
        	{
				if( this.CanAutoLoad("DTLMODBY") )  { this.LoadByKey(); }

				bool dirtied = false;
			    if (this._applicationDetailLogBaseData.DTLMODBY != value)
			    {
			        this._applicationDetailLogBaseData.SetDirty("DTLMODBY");
			        dirtied = true;
			    }
			    
				if(IsEmptyValue(value))
				{
				    this._applicationDetailLogBaseData.SetNull("DTLMODBY");
					this._applicationDetailLogBaseData.DTLMODBY = NullDefault.StringDefault; 
				}
				else
				{
				    this._applicationDetailLogBaseData.SetNotNull("DTLMODBY");
					this._applicationDetailLogBaseData.DTLMODBY = (string) value; 
				}
				
				if(dirtied)
				{
				    this.InternalOnPropertyChanged("DTLMODBY", this._applicationDetailLogBaseData.DTLMODBY);
				}
			}
		}
		
        /// <summary>
        /// 	Database backing for DetailLastModifiedDateTime
        /// </summary>
		public virtual DateTime DetailLastModifiedDateTime
        {
        	get 
        	{ 
				if( this.CanAutoLoad("DTLMODDTTM") )  { this.LoadByKey(); }
				
				return this._applicationDetailLogBaseData.DTLMODDTTM;
			}
        	
        	set 
        	{
				if( this.CanAutoLoad("DTLMODDTTM") )  { this.LoadByKey(); }

				bool dirtied = false;
			    if (this._applicationDetailLogBaseData.DTLMODDTTM != value)
			    {
			        this._applicationDetailLogBaseData.SetDirty("DTLMODDTTM");
			        dirtied = true;
			    }
			    
				if(IsEmptyValue(value))
				{
				    this._applicationDetailLogBaseData.SetNull("DTLMODDTTM");
					this._applicationDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault; 
				}
				else
				{
				    this._applicationDetailLogBaseData.SetNotNull("DTLMODDTTM");
					this._applicationDetailLogBaseData.DTLMODDTTM = (DateTime) value; 
				}
				
				if(dirtied)
				{
				    this.InternalOnPropertyChanged("DTLMODDTTM", this._applicationDetailLogBaseData.DTLMODDTTM);
				}
			}
		}
		
		/// <summary>
		/// Indicates the license under which the this class is available.
		/// </summary>
		public override string SystemLicense 
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// Gets a data container with the properties of this component.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.VISIBLE_INTERNAL )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._applicationDetailLogBaseData;
			}
		}
		
		/// <summary>
		/// This snippet checks for null fields where it shouldn't be null.
		/// </summary>
		protected override Result CheckAllRequired() 
		{
		    Result result = Result.Success;
		    Result localResult = Result.Success;
	  		 
			result = base.CheckAllRequired();
			    
			if( this.IsNull("BLDGAPPLDETAILLOGKEY") && (this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Inserted)	)
			{
				result = result.Add( new Result(3779001, ResultSeverity.Warning, LoadLocalString("Component_ErrorRequired", new string[] {"ApplicationDetailLogKey", "ApplicationDetailLog"})));
	    	}
		    return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
		
			result = base.CheckChildrenInDatabase();
			
			if ( null != this.ApplicationDetail )
			{
				childResult = this.ApplicationDetail.CheckInDatabase();
				if(!childResult.IsSuccess)
                {
				    result = result.Add(new Result(3779000, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ApplicationDetail"})));
					result = result.Add(childResult);
				}
				else if(IsDirty("APBLDGAPPLDTLKEY") && (!this.ApplicationDetail.IsEffective && ((IReadOnlyComponent)this.ApplicationDetail).IsLoaded))
				{
					// WARNING: required component ApplicationDetail is not effective
					result = result.Add(new Result(2029, ResultSeverity.Warning, LoadLocalString("Component_ErrorNotEffective", new string[] {"ApplicationDetail"})));
				}
				else
				{
					this.ApplicationDetail = this.ApplicationDetail;
                }
			} 
			return result;			
		}

		/// <summary>
		///     Get the value of a property by it's name
		/// Generated from Business.Component.Template.BaseClass.PropertyValues.cs
		/// </summary>
		///
		/// <remarks>
		///     This method is neccessary to provide backwards compatiblity with the older
		///     version of DataBus.
		/// </remarks>
		///
		/// <param name="name">
		///     the name of the poperty to get.
		/// </param>
		///
		/// <returns>
		///     The value of the specified property on success.
		/// </returns>
		public override object GetDataValue( string name )
		{
			object theValue = null;

			switch (name.ToUpper())
			{
                case "ADDBY":
			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						theValue = this._applicationDetailLogBaseData.ADDBY; // PROD
					break;
                
                case "ADDDTTM":
			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						theValue = this._applicationDetailLogBaseData.ADDDTTM; // PROD
					break;
                
                case "APBLDGAPPLDTLKEY":
			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						theValue = this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY; // PROD
					break;
                
                case "BLDGAPPLDETAILLOGKEY":
			        theValue = this._applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY; // PROD
					break;
                
                case "DTLMODBY":
			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						theValue = this._applicationDetailLogBaseData.DTLMODBY; // PROD
					break;
                
                case "DTLMODDTTM":
			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						theValue = this._applicationDetailLogBaseData.DTLMODDTTM; // PROD
					break;
                
                case "MODBY":
			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						theValue = this._applicationDetailLogBaseData.MODBY; // PROD
					break;
                
                case "MODDTTM":
			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						theValue = this._applicationDetailLogBaseData.MODDTTM; // PROD
					break;
			    
				default:
					theValue = base.GetDataValue( name );
					break;
			}
			return theValue;
		}

		/// <summary>
		/// Build and return the FK relationships.
		/// </summary>
		/// <param name="oFKRelationships">Collection to hold the relationships.</param>
		/// <returns>Result indicating the success/failure of this retrieval.</returns>
		/// <remarks>
		/// Generated from: Business.Component.Template.BaseClass.GetFKRelationships.cs
		/// </remarks>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			// Insert new relationships into sorted pool
			if( !oFKRelationships.ContainsKey("FK_BLDGAPPLDETAILLOG_DTLKEY1") )
		    {
		        CRelation fkRelationship = new CRelation();
				fkRelationship.Name = "FK_BLDGAPPLDETAILLOG_DTLKEY";
				fkRelationship.FromProdFamAndTable = "CDR.Building.BLDGAPPLDETAILLOG";
				fkRelationship.FromKey = "APBLDGAPPLDTLKEY";
				fkRelationship.ToProdFamAndTable = "CDR.Building.BLDGAPPLDETAIL";
				fkRelationship.ToKey = "APBLDGAPPLDTLKEY";
				fkRelationship.CommonID = "ApplicationDetail";
				
                oFKRelationships.Add( "FK_BLDGAPPLDETAILLOG_DTLKEY1", fkRelationship );
		    }
		    
			return result;
		}

		/// <summary>
		/// Returns metadata GetSchemaTable.
		/// </summary>
		/// <remarks>
		/// Describes the underlying database table.
		/// </remarks>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			if(null == m_SchemaTable)
			{
				lock(m_SchemaTableSync)
				{
					if(null == m_SchemaTable)
					{
                        oTable = new SchemaTable();
                        
				        oTable.Name = "BLDGAPPLDETAILLOG";
				        oTable.Owner = "CDR_Building";

				        oTable.CommonID = "ApplicationDetailLog";
				        oTable.ProductFamily = "CDR.Building";
				        oTable.HasNullRec = true;
				        oTable.Moniker = "Welririx.CDR.Building.ApplicationDetailLog";
				        oTable.TableType = TableType.Entity;

				        SchemaColumn col0 = new SchemaColumn();
						col0.Name = "ADDBY";
						col0.CommonID = "AddedBy";
						col0.DataType = "V";
						col0.ParentObject = oTable;
						col0.Length = 30;
						col0.UseSearchOrder = 0;
						col0.ShowSearchOrder = 0;
						col0.DefaultValue = "";
						col0.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", col0);
					    
				        SchemaColumn col1 = new SchemaColumn();
						col1.Name = "ADDDTTM";
						col1.CommonID = "AddedDateTime";
						col1.DataType = "T";
						col1.ParentObject = oTable;
						col1.Length = 0;
						col1.UseSearchOrder = 0;
						col1.ShowSearchOrder = 0;
						col1.DefaultValue = "GETDATE()";
						col1.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", col1);
					    
				        SchemaColumn col2 = new SchemaColumn();
						col2.Name = "APBLDGAPPLDTLKEY";
						col2.CommonID = "ApplicationDetail";
						col2.DataType = "I";
						col2.ParentObject = oTable;
						col2.Length = 0;
						col2.UseSearchOrder = 0;
						col2.ShowSearchOrder = 0;
						col2.DefaultValue = "1";
						col2.HasCheckConstraint = false;
						
						col2.FKey = "CDR.Building.BLDGAPPLDETAIL";
						col2.FKeyAsCommonID = "CDR.Building.ApplicationDetail";
						col2.FKeyColName = "APBLDGAPPLDTLKEY";
						
						oTable.Columns.Add("APBLDGAPPLDTLKEY", col2);
					    
				        SchemaColumn col3 = new SchemaColumn();
						col3.Name = "BLDGAPPLDETAILLOGKEY";
						col3.CommonID = "ApplicationDetailLogKey";
						col3.DataType = "I";
						col3.ParentObject = oTable;
						col3.Length = 0;
						col3.UseSearchOrder = 0;
						col3.ShowSearchOrder = 0;
						col3.DefaultValue = "";
						col3.HasCheckConstraint = false;
						
						col3.Key = "PRIMARY";
						col3.RefTable = "ZEQ_BLDGAPPLDETAILLOG";
						oTable.PrimaryKeyColl.Add("BLDGAPPLDETAILLOGKEY");
					
						oTable.Columns.Add("BLDGAPPLDETAILLOGKEY", col3);
					    
				        SchemaColumn col4 = new SchemaColumn();
						col4.Name = "DTLMODBY";
						col4.CommonID = "DetailLastModifiedBy";
						col4.DataType = "V";
						col4.ParentObject = oTable;
						col4.Length = 30;
						col4.UseSearchOrder = 0;
						col4.ShowSearchOrder = 0;
						col4.DefaultValue = "";
						col4.HasCheckConstraint = false;
						
						oTable.Columns.Add("DTLMODBY", col4);
					    
				        SchemaColumn col5 = new SchemaColumn();
						col5.Name = "DTLMODDTTM";
						col5.CommonID = "DetailLastModifiedDateTime";
						col5.DataType = "T";
						col5.ParentObject = oTable;
						col5.Length = 0;
						col5.UseSearchOrder = 0;
						col5.ShowSearchOrder = 0;
						col5.DefaultValue = "";
						col5.HasCheckConstraint = false;
						
						oTable.Columns.Add("DTLMODDTTM", col5);
					    
				        SchemaColumn col6 = new SchemaColumn();
						col6.Name = "MODBY";
						col6.CommonID = "LastModifiedBy";
						col6.DataType = "V";
						col6.ParentObject = oTable;
						col6.Length = 30;
						col6.UseSearchOrder = 0;
						col6.ShowSearchOrder = 0;
						col6.DefaultValue = "";
						col6.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", col6);
					    
				        SchemaColumn col7 = new SchemaColumn();
						col7.Name = "MODDTTM";
						col7.CommonID = "LastModifiedDateTime";
						col7.DataType = "T";
						col7.ParentObject = oTable;
						col7.Length = 0;
						col7.UseSearchOrder = 0;
						col7.ShowSearchOrder = 0;
						col7.DefaultValue = "";
						col7.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", col7);
					
						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			return Result.Success;
		}

        /// <summary>
        /// Get the name of the underlying table for the specified child.
        /// </summary>
        /// <param name="sFKCommonID">The name of the child property in this class.</param>
        /// <returns>The table name of the specified child.</returns>
        /// <remarks>
        /// Generated from: Business.Component.Template.BaseClass.GetTableNameOfChildCollection.cs
        /// </remarks>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		///		Internal helper function to retrieve SchemaTable's associated with this
		///     class.
		/// 
		/// Generated from Business.Component.Template.BaseClass.GetTheSchemaTable.cs
		/// </summary>
		/// <param name="oTable">
		///		Reference to retrieve the SchemaTable.
		/// </param>
		/// <returns>
		///		Result object indicating the success/failure of the method.
		/// </returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		///     Set the value of a property by it's name
		/// Generated from Business.Component.Template.BaseClass.PropertyValues.cs
		/// </summary>
		///
		/// <remarks>
		///     This method is neccessary to provide backwards compatiblity with the older
		///     version of DataBus.
		/// </remarks>
		///
		/// <param name="name">
		///     the name of the poperty to set.
		/// </param>
		///
		/// <param name="value">
		///     the value that the specified property is to be set to.
		/// </param>
		///
		/// <returns>
		///     The result of setting the value of the specified property.
		/// </returns>
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;
			
			string propertyName = name.ToUpper();
			switch (propertyName)
			{
                case "ADDBY": // PROD

			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						if (value is string)
						{
							if ((string) value != this._applicationDetailLogBaseData.ADDBY)
					        {
					            this._applicationDetailLogBaseData.SetDirty("ADDBY");
								this._applicationDetailLogBaseData.ADDBY = (string) value;
								this.InternalOnPropertyChanged("ADDBY", this._applicationDetailLogBaseData.ADDBY);
				        	}
						    
							if(IsEmptyValue(value))
							{
							    this._applicationDetailLogBaseData.SetNull("ADDBY");
							}
							else
							{
							    this._applicationDetailLogBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
						
					break;
                 
                case "ADDDTTM": // PROD

			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						if (value is DateTime)
						{
							if ((DateTime) value != this._applicationDetailLogBaseData.ADDDTTM)
					        {
					            this._applicationDetailLogBaseData.SetDirty("ADDDTTM");
								this._applicationDetailLogBaseData.ADDDTTM = (DateTime) value;
								this.InternalOnPropertyChanged("ADDDTTM", this._applicationDetailLogBaseData.ADDDTTM);
				        	}
						    
							if(IsEmptyValue(value))
							{
							    this._applicationDetailLogBaseData.SetNull("ADDDTTM");
							}
							else
							{
							    this._applicationDetailLogBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
						
					break;
                 
                case "APBLDGAPPLDTLKEY": // PROD

			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						if (value is int)
						{
							if ((int) value != this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY)
					        {
					            this._applicationDetailLogBaseData.SetDirty("APBLDGAPPLDTLKEY");
								this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY = (int) value;
								this.InternalOnPropertyChanged("APBLDGAPPLDTLKEY", this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY);
				        	}
						    
							if(IsEmptyValue(value))
							{
							    this._applicationDetailLogBaseData.SetNull("APBLDGAPPLDTLKEY");
							}
							else
							{
							    this._applicationDetailLogBaseData.SetNotNull("APBLDGAPPLDTLKEY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
						
					break;
                 
                case "BLDGAPPLDETAILLOGKEY": // PROD

					if (value is int)
					{
						if ((int) value != this._applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY)
				        {
				            this._applicationDetailLogBaseData.SetDirty("BLDGAPPLDETAILLOGKEY");

                            this.IsValid = false;
                            this.IsLoaded = false;
                            
							this._applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY = (int) value;
                            this.NotifyParent();
							this.InternalOnPropertyChanged("BLDGAPPLDETAILLOGKEY", this._applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY);
			        	}
						    
						if(IsEmptyValue(value))
						{
						    this._applicationDetailLogBaseData.SetNull("BLDGAPPLDETAILLOGKEY");
						}
						else
						{
						    this._applicationDetailLogBaseData.SetNotNull("BLDGAPPLDETAILLOGKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					
					break;
                 
                case "DTLMODBY": // PROD

			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						if (value is string)
						{
							if ((string) value != this._applicationDetailLogBaseData.DTLMODBY)
					        {
					            this._applicationDetailLogBaseData.SetDirty("DTLMODBY");
								this._applicationDetailLogBaseData.DTLMODBY = (string) value;
								this.InternalOnPropertyChanged("DTLMODBY", this._applicationDetailLogBaseData.DTLMODBY);
				        	}
						    
							if(IsEmptyValue(value))
							{
							    this._applicationDetailLogBaseData.SetNull("DTLMODBY");
							}
							else
							{
							    this._applicationDetailLogBaseData.SetNotNull("DTLMODBY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
						
					break;
                 
                case "DTLMODDTTM": // PROD

			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						if (value is DateTime)
						{
							if ((DateTime) value != this._applicationDetailLogBaseData.DTLMODDTTM)
					        {
					            this._applicationDetailLogBaseData.SetDirty("DTLMODDTTM");
								this._applicationDetailLogBaseData.DTLMODDTTM = (DateTime) value;
								this.InternalOnPropertyChanged("DTLMODDTTM", this._applicationDetailLogBaseData.DTLMODDTTM);
				        	}
						    
							if(IsEmptyValue(value))
							{
							    this._applicationDetailLogBaseData.SetNull("DTLMODDTTM");
							}
							else
							{
							    this._applicationDetailLogBaseData.SetNotNull("DTLMODDTTM");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
						
					break;
                 
                case "MODBY": // PROD

			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						if (value is string)
						{
							if ((string) value != this._applicationDetailLogBaseData.MODBY)
					        {
					            this._applicationDetailLogBaseData.SetDirty("MODBY");
								this._applicationDetailLogBaseData.MODBY = (string) value;
								this.InternalOnPropertyChanged("MODBY", this._applicationDetailLogBaseData.MODBY);
				        	}
						    
							if(IsEmptyValue(value))
							{
							    this._applicationDetailLogBaseData.SetNull("MODBY");
							}
							else
							{
							    this._applicationDetailLogBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
						
					break;
                 
                case "MODDTTM": // PROD

			                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
    				            
						if (value is DateTime)
						{
							if ((DateTime) value != this._applicationDetailLogBaseData.MODDTTM)
					        {
					            this._applicationDetailLogBaseData.SetDirty("MODDTTM");
								this._applicationDetailLogBaseData.MODDTTM = (DateTime) value;
								this.InternalOnPropertyChanged("MODDTTM", this._applicationDetailLogBaseData.MODDTTM);
				        	}
						    
							if(IsEmptyValue(value))
							{
							    this._applicationDetailLogBaseData.SetNull("MODDTTM");
							}
							else
							{
							    this._applicationDetailLogBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
						
					break;
				
				default:
					result = base.SetDataValue( name, value );
					break;
			}
			return result;
		}
		
		/// <summary>
		///
		///		Method SetDefaultValues
		///	    Generated from Business.Component.Template.BaseClass.InitializeDefaults.cs
		///
		/// </summary>
		public override void SetDefaultValues()
		{
			this._applicationDetailLogBaseData.ADDBY = NullDefault.StringDefault;
		    
			this._applicationDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		    
			this._applicationDetailLogBaseData.APBLDGAPPLDTLKEY = NullDefault.IntDefault;
		    
			this._applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY = NullDefault.IntDefault;
		    
			this._applicationDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
		    
			this._applicationDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
		    
			this._applicationDetailLogBaseData.MODBY = NullDefault.StringDefault;
		    
			this._applicationDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
					
			base.SetDefaultValues();
		}
	}
}
