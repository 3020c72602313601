using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	/// <summary>
	///INTERNAL USE ONLY. External developers are advised not to rely on this class.  They should rely on its derivatives instead.
	/// 
	///No description available for <code>InspectionCodeViolation</code>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionCodeViolationBase : Welririx.Core.Business.Component, IInspectionCodeViolationBase
	{
		#region Construction / Destruction
		/// <summary>
		/// Constructor
		/// </summary>
		public InspectionCodeViolationBase() : base()
		{
			// Initialize all class fields
			m_sTableName = "BLDGFAILED";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGFAILKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));
			SetDefaultValues();
		}

		public InspectionCodeViolationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Initialize all class fields
			m_sTableName = "BLDGFAILED";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGFAILKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));
			SetDefaultValues();
		}

		#endregion

		#region Child Accessors
		/// <summary>
		/// Property to set the child reference
		/// </summary>
		public virtual ICodeViolation CodeViolation
		{
			get
			{
		    	if (CanAutoLoad("FAILED"))
				  LoadByKey();
				Result result = null;
				IComponent component = null;
				if(_inspectionCodeViolationBaseData.FAILED == NullDefault.StringDefault)
				{
					_inspectionCodeViolationBaseData.FAILED = " ";
					_inspectionCodeViolationBaseData.SetNotNull("FAILED");
				}
				result = GetChild(@"Welririx.CDR.Building.CodeViolation", "CodeViolation", ref component, true /*bLoadDataIfForeignKeyReferenceIsEmpty*/);
				if (result[0].Code == 30)
					((ICodeViolationBase)(ICodeViolation)component).Code = _inspectionCodeViolationBaseData.FAILED;
				else if(component!=null)
				{
					_inspectionCodeViolationBaseData.FAILED = ((ICodeViolationBase)(ICodeViolation)component).Code;
					InternalOnPropertyChanged("FAILED",_inspectionCodeViolationBaseData.FAILED);
				}
				return (ICodeViolation)component;
			}
			set
			{
		    	if (CanAutoLoad("FAILED"))
				  LoadByKey();
				bool propertyChanged = false;
		
				if((value == null && _inspectionCodeViolationBaseData.FAILED != NullDefault.StringDefault) ||
						 (value != null && _inspectionCodeViolationBaseData.FAILED != ((ICodeViolationBase)value).Code))
				{
					_inspectionCodeViolationBaseData.SetDirty("FAILED");
					propertyChanged=true;
				}
				if (value == null || ((ICodeViolationBase)value).Code == "")
				{
					RemoveChild(@"Welririx.CDR.Building.CodeViolation", "CodeViolation");
					_inspectionCodeViolationBaseData.FAILED = " ";
				}
				else
				{
					SetChild(@"Welririx.CDR.Building.CodeViolation", "CodeViolation", value);
					_inspectionCodeViolationBaseData.FAILED = ((ICodeViolationBase)value).Code;
				}

				_inspectionCodeViolationBaseData.SetNotNull("FAILED");
				if (propertyChanged) InternalOnPropertyChanged("FAILED",_inspectionCodeViolationBaseData.FAILED);
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Property manipulating field BLDGFAILED.COMMENTS
		/// </summary>
		public virtual string Comments
		{
			get 
			{
		    	if (CanAutoLoad("COMMENTS"))
				  LoadByKey();
				return _inspectionCodeViolationBaseData.COMMENTS; 
			}
			set
			{
		    	if (CanAutoLoad("COMMENTS"))
				  LoadByKey();
				bool propertyChanged = false;
				if(_inspectionCodeViolationBaseData.COMMENTS != value)
				{
					_inspectionCodeViolationBaseData.SetDirty("COMMENTS");
					propertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionCodeViolationBaseData.SetNull("COMMENTS");
					_inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull("COMMENTS");
					_inspectionCodeViolationBaseData.COMMENTS = value;
				}
				if (propertyChanged) InternalOnPropertyChanged("COMMENTS",_inspectionCodeViolationBaseData.COMMENTS);
			}
		}

		/// <summary>
		/// Property to set the child reference
		/// </summary>
		public virtual IInspection Inspection
		{
			get
			{
		    	if (CanAutoLoad("APBLDGINSPKEY"))
				  LoadByKey();
				Result result = null;
				IComponent component = null;
				if(_inspectionCodeViolationBaseData.APBLDGINSPKEY == NullDefault.IntDefault)
				{
					_inspectionCodeViolationBaseData.APBLDGINSPKEY = 1;
					_inspectionCodeViolationBaseData.SetNotNull("APBLDGINSPKEY");
				}
				result = GetChild(@"Welririx.CDR.Building.Inspection", "Inspection", ref component, true /*bLoadDataIfForeignKeyReferenceIsEmpty*/);
				if (result[0].Code == 30)
					((IInspectionBase)(IInspection)component).InspectionKey = _inspectionCodeViolationBaseData.APBLDGINSPKEY;
				else if(component!=null)
				{
					_inspectionCodeViolationBaseData.APBLDGINSPKEY = ((IInspectionBase)(IInspection)component).InspectionKey;
					InternalOnPropertyChanged("APBLDGINSPKEY",_inspectionCodeViolationBaseData.APBLDGINSPKEY);
				}
				return (IInspection)component;
			}
			set
			{
		    	if (CanAutoLoad("APBLDGINSPKEY"))
				  LoadByKey();
				bool propertyChanged = false;
		
				if((value == null && _inspectionCodeViolationBaseData.APBLDGINSPKEY != NullDefault.IntDefault) ||
						 (value != null && _inspectionCodeViolationBaseData.APBLDGINSPKEY != ((IInspectionBase)value).InspectionKey))
				{
					_inspectionCodeViolationBaseData.SetDirty("APBLDGINSPKEY");
					propertyChanged=true;
				}
				if (value == null || ((IInspectionBase)value).InspectionKey == 0)
				{
					RemoveChild(@"Welririx.CDR.Building.Inspection", "Inspection");
					_inspectionCodeViolationBaseData.APBLDGINSPKEY = 1;
				}
				else
				{
					SetChild(@"Welririx.CDR.Building.Inspection", "Inspection", value);
					_inspectionCodeViolationBaseData.APBLDGINSPKEY = ((IInspectionBase)value).InspectionKey;
				}

				_inspectionCodeViolationBaseData.SetNotNull("APBLDGINSPKEY");
				if (propertyChanged) InternalOnPropertyChanged("APBLDGINSPKEY",_inspectionCodeViolationBaseData.APBLDGINSPKEY);
			}
		}

		/// <summary>
		/// Property manipulating field BLDGFAILED.APBLDGFAILKEY
		/// </summary>
		public virtual int InspectionCodeViolationKey
		{
			get 
			{
				return _inspectionCodeViolationBaseData.APBLDGFAILKEY; 
			}
			set
			{
				bool needNotifyParent = false;
				bool propertyChanged = false;
				if(_inspectionCodeViolationBaseData.APBLDGFAILKEY != value)
				{
					_inspectionCodeViolationBaseData.SetDirty("APBLDGFAILKEY");
					propertyChanged = true;
				
				// Dirty bit affects cached data, need to invalidate
					IsValid = false;
				IsLoaded = false;
					needNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionCodeViolationBaseData.SetNull("APBLDGFAILKEY");
					_inspectionCodeViolationBaseData.APBLDGFAILKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull("APBLDGFAILKEY");
					_inspectionCodeViolationBaseData.APBLDGFAILKEY = value;
				}
				if (needNotifyParent)NotifyParent();
				if (propertyChanged) InternalOnPropertyChanged("APBLDGFAILKEY",_inspectionCodeViolationBaseData.APBLDGFAILKEY);
			}
		}
		/// <summary>
		/// Property manipulating field BLDGFAILED.LOC
		/// </summary>
		public virtual string Location
		{
			get 
			{
		    	if (CanAutoLoad("LOC"))
				  LoadByKey();
				return _inspectionCodeViolationBaseData.LOC; 
			}
			set
			{
		    	if (CanAutoLoad("LOC"))
				  LoadByKey();
				bool propertyChanged = false;
				if(_inspectionCodeViolationBaseData.LOC != value)
				{
					_inspectionCodeViolationBaseData.SetDirty("LOC");
					propertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionCodeViolationBaseData.SetNull("LOC");
					_inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull("LOC");
					_inspectionCodeViolationBaseData.LOC = value;
				}
				if (propertyChanged) InternalOnPropertyChanged("LOC",_inspectionCodeViolationBaseData.LOC);
			}
		}

		/// <summary>
		/// Property manipulating field BLDGFAILED.CMPLDTTM
		/// </summary>
		public virtual System.DateTime StatusDateTime
		{
			get 
			{
		    	if (CanAutoLoad("CMPLDTTM"))
				  LoadByKey();
				return _inspectionCodeViolationBaseData.CMPLDTTM; 
			}
			set
			{
		    	if (CanAutoLoad("CMPLDTTM"))
				  LoadByKey();
				bool propertyChanged = false;
				if(_inspectionCodeViolationBaseData.CMPLDTTM != value)
				{
					_inspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
					propertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionCodeViolationBaseData.SetNull("CMPLDTTM");
					_inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
					_inspectionCodeViolationBaseData.CMPLDTTM = value;
				}
				if (propertyChanged) InternalOnPropertyChanged("CMPLDTTM",_inspectionCodeViolationBaseData.CMPLDTTM);
			}
		}

		/// <summary>
		/// Property manipulating field BLDGFAILED.VIOLDTTM
		/// </summary>
		public virtual System.DateTime ViolationDateTime
		{
			get 
			{
		    	if (CanAutoLoad("VIOLDTTM"))
				  LoadByKey();
				return _inspectionCodeViolationBaseData.VIOLDTTM; 
			}
			set
			{
		    	if (CanAutoLoad("VIOLDTTM"))
				  LoadByKey();
				bool propertyChanged = false;
				if(_inspectionCodeViolationBaseData.VIOLDTTM != value)
				{
					_inspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
					propertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionCodeViolationBaseData.SetNull("VIOLDTTM");
					_inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
					_inspectionCodeViolationBaseData.VIOLDTTM = value;
				}
				if (propertyChanged) InternalOnPropertyChanged("VIOLDTTM",_inspectionCodeViolationBaseData.VIOLDTTM);
			}
		}
	
		/// <summary>
		/// Property to set the child reference
		/// </summary>
		public virtual ICodeViolationStatus ViolationStatus
		{
			get
			{
		    	if (CanAutoLoad("STATUS"))
				  LoadByKey();
				Result result = null;
				IComponent component = null;
				if(_inspectionCodeViolationBaseData.STATUS == NullDefault.StringDefault)
				{
					_inspectionCodeViolationBaseData.STATUS = " ";
					_inspectionCodeViolationBaseData.SetNotNull("STATUS");
				}
				result = GetChild(@"Welririx.CDR.Building.CodeViolationStatus", "ViolationStatus", ref component, true /*bLoadDataIfForeignKeyReferenceIsEmpty*/);
				if (result[0].Code == 30)
					((IComponentCode)(ICodeViolationStatus)component).Code = _inspectionCodeViolationBaseData.STATUS;
				else if(component!=null)
				{
					_inspectionCodeViolationBaseData.STATUS = ((IComponentCode)(ICodeViolationStatus)component).Code;
					InternalOnPropertyChanged("STATUS",_inspectionCodeViolationBaseData.STATUS);
				}
				return (ICodeViolationStatus)component;
			}
			set
			{
		    	if (CanAutoLoad("STATUS"))
				  LoadByKey();
				bool propertyChanged = false;
		
				if((value == null && _inspectionCodeViolationBaseData.STATUS != NullDefault.StringDefault) ||
						 (value != null && _inspectionCodeViolationBaseData.STATUS != ((IComponentCode)value).Code))
				{
					_inspectionCodeViolationBaseData.SetDirty("STATUS");
					propertyChanged=true;
				}
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild(@"Welririx.CDR.Building.CodeViolationStatus", "ViolationStatus");
					_inspectionCodeViolationBaseData.STATUS = " ";
				}
				else
				{
					SetChild(@"Welririx.CDR.Building.CodeViolationStatus", "ViolationStatus", value);
					_inspectionCodeViolationBaseData.STATUS = ((IComponentCode)value).Code;
				}

				_inspectionCodeViolationBaseData.SetNotNull("STATUS");
				if (propertyChanged) InternalOnPropertyChanged("STATUS",_inspectionCodeViolationBaseData.STATUS);
			}
		}
		#endregion

		#region Component Overrides

		/// <summary>
		/// Gets the license of the component's underlying storage as specified by the component
		/// developer.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}

		#endregion

		/// <summary>
		/// The storage for underlying data in BLDGFAILED.
		/// </summary>
		/// <value>The underlying data storage of the component.</value>
#region Generated Field Property

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ExplicitAllow)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionCodeViolationBaseData;
			}
		}

#endregion

#region Public Overriden Methods

		/// <summary>
		/// Checks to ensure that all the required fields for the instance are populated.
		/// </summary>
		/// <returns>Returns a success result if all the required fields for the instance are populated. 
		/// Otherwise, a failure.</returns>
#region Generated Required Checking Code BLDGFAILED.BLDGFAILED

		protected override Result CheckAllRequired()
		{
			Result aResult = Result.Success;

			Result childResult = Result.Success;

			aResult = base.CheckAllRequired();

			if (CodeViolation != null)
			{
				childResult = CodeViolation.CheckRequiredIDs();
			}
			
			if(CodeViolation == null || CodeViolation.IsNullRec || IsNull("FAILED") || !childResult.IsSuccess)
			{
				aResult = aResult.Add(childResult);

				aResult = aResult.Add(new Result(2945003, ResultSeverity.Critical, LoadLocalString(@"Component_ErrorRequired", new string[] {"CodeViolation", "InspectionCodeViolation"})));
			}
			if (Inspection != null)
			{
				childResult = Inspection.CheckRequiredIDs();
			}
			
			if(Inspection == null || Inspection.IsNullRec || IsNull("APBLDGINSPKEY") || !childResult.IsSuccess)
			{
				aResult = aResult.Add(childResult);

				aResult = aResult.Add(new Result(2945001, ResultSeverity.Critical, LoadLocalString(@"Component_ErrorRequired", new string[] {"Inspection", "InspectionCodeViolation"})));
			}
			if(IsNull("APBLDGFAILKEY") && ComponentStatus != ComponentProcessStatus.New)
				aResult = aResult.Add(new Result(2945000, ResultSeverity.Critical, LoadLocalString(@"Component_ErrorRequired", new string[] {"InspectionCodeViolationKey", "InspectionCodeViolation"})));

			return aResult;
		}
#endregion

		/// <summary>
		/// Checks to ensure that all children reference is correct.  For example, if the 
		/// instance has child A, it will check to make sure that A exists in the database.
		/// 
		/// This method is used by CheckInDatabase() to identify any errors.
		/// 
		/// Derived class should override this method to check for its child if any, and
		/// remember to call the base implementation to verify the base's children.
		/// </summary>
		/// <returns>A success result if everything is correct; Otherwise, a failure.</returns>
#region Generated Foreign Key Checking Code BLDGFAILED.BLDGFAILED

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (CodeViolation != null)
			{
				childResult = CodeViolation.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(2945004, ResultSeverity.Critical, LoadLocalString(@"Component_ErrorInvalidRecord", new string[] {"CodeViolation"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("FAILED") && !CodeViolation.IsEffective && CodeViolation.IsLoaded)
				{
			 		result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString(@"Component_ErrorNotEffective", new string[] {"CodeViolation"})));
				}
				else
				{
					CodeViolation = CodeViolation; 
				}
			}

			if (Inspection != null)
			{
				childResult = Inspection.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(2945002, ResultSeverity.Critical, LoadLocalString(@"Component_ErrorInvalidRecord", new string[] {"Inspection"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("APBLDGINSPKEY") && !Inspection.IsEffective && Inspection.IsLoaded)
				{
			 		result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString(@"Component_ErrorNotEffective", new string[] {"Inspection"})));
				}
				else
				{
					Inspection = Inspection; 
				}
			}

			if (ViolationStatus != null)
			{
				childResult = ViolationStatus.CheckInDatabase();

				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(2945005, ResultSeverity.Critical, LoadLocalString(@"Component_ErrorInvalidRecord", new string[] {"ViolationStatus"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("STATUS") && !ViolationStatus.IsEffective && ViolationStatus.IsLoaded)
				{
			 		result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString(@"Component_ErrorNotEffective", new string[] {"ViolationStatus"})));
				}
				else
				{
					ViolationStatus = ViolationStatus; 
				}
			}

			return result;
		}
#endregion

		#endregion

		#region Public Non-Overriden Methods

#region Generated Get Data Method BLDGFAILED.BLDGFAILED

		public override object GetDataValue(string name)
		{
			object result = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.ADDBY;
					break;
				case "ADDDTTM":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.ADDDTTM;
					break;
				case "APBLDGFAILKEY":
					result = _inspectionCodeViolationBaseData.APBLDGFAILKEY;
					break;
				case "APBLDGINSPKEY":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.APBLDGINSPKEY;
					break;
				case "CMPLDTTM":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.CMPLDTTM;
					break;
				case "COMMENTS":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
				    result = _inspectionCodeViolationBaseData.COMMENTS_SEARCH;
				    break;
				case "FAILED":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.FAILED;
					break;
				case "LOC":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.LOC;
					break;
				case "MODBY":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.MODBY;
					break;
				case "MODDTTM":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.MODDTTM;
					break;
				case "STATUS":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.STATUS;
					break;
				case "VIOLDTTM":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					result = _inspectionCodeViolationBaseData.VIOLDTTM;
					break;
				default:
					{
						result = base.GetDataValue(name);
					}
					break;
			}
			return result;
		}
#endregion
#endregion

		/// <summary>
		/// Get the relationship info
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
		
			if (!oFKRelationships.ContainsKey(@"FK_BLDGFAILED_FAILED1"))
			{
				CRelation relation = new CRelation();
				relation.Name = @"FK_BLDGFAILED_FAILED";
				relation.FromProdFamAndTable = @"CDR.Building.BLDGFAILED";
				relation.FromKey = "FAILED";
				relation.ToProdFamAndTable = @"CDR.Building.BLDGCODEVIOL";
				relation.ToKey = "CODE";
				relation.CommonID = @"InspectionCodeViolations"; //the Child CommonID in 1:M relationship
				oFKRelationships.Add(@"FK_BLDGFAILED_FAILED1",relation);
			}
			if (!oFKRelationships.ContainsKey(@"FK_BLDGFAILED_APBLDGINSPKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = @"FK_BLDGFAILED_APBLDGINSPKEY";
				relation.FromProdFamAndTable = @"CDR.Building.BLDGFAILED";
				relation.FromKey = "APBLDGINSPKEY";
				relation.ToProdFamAndTable = @"CDR.Building.BLDGINSP";
				relation.ToKey = "APBLDGINSPKEY";
				relation.CommonID = @"InspectionCodeViolations"; //the Child CommonID in 1:M relationship
				oFKRelationships.Add(@"FK_BLDGFAILED_APBLDGINSPKEY1",relation);
			}
			if (!oFKRelationships.ContainsKey(@"FK_BLDGFAILED_STATUS1"))
			{
				CRelation relation = new CRelation();
				relation.Name = @"FK_BLDGFAILED_STATUS";
				relation.FromProdFamAndTable = @"CDR.Building.BLDGFAILED";
				relation.FromKey = "STATUS";
				relation.ToProdFamAndTable = @"CDR.Building.BLDGCODEVIOLSTATUS";
				relation.ToKey = "CODE";
				relation.CommonID = @"InspectionCodeViolations"; //the Child CommonID in 1:M relationship
				oFKRelationships.Add(@"FK_BLDGFAILED_STATUS1",relation);
			}
			return result;
		}

		/// <summary>
		/// Get the SchemaTable
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
		
			if (m_SchemaTable == null)
			{
			    lock (m_SchemaTableSync)
			    {
    				if (m_SchemaTable == null)
    				{
    				    oTable = new SchemaTable();
    					oTable.Name = @"BLDGFAILED";
    					oTable.Owner = @"CDR_Building";
    					oTable.CommonID = @"InspectionCodeViolation";
    					oTable.ProductFamily = @"CDR.Building";
    					oTable.HasNullRec = true;
    					oTable.Moniker = "Welririx.CDR.Building.InspectionCodeViolation";
    					oTable.TableType = TableType.RegularTable;
    					SchemaColumn schema;
    					schema = new SchemaColumn();
    					schema.Name = @"ADDBY";
    					schema.CommonID = @"AddedBy";
    					schema.DataType = @"V";
    					schema.ParentObject = oTable;
    					schema.Length = 30;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "";
    					schema.HasCheckConstraint = false;
    					oTable.Columns.Add(@"ADDBY", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"ADDDTTM";
    					schema.CommonID = @"AddedDateTime";
    					schema.DataType = @"T";
    					schema.ParentObject = oTable;
    					schema.Length = 0;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "GETDATE()";
    					schema.HasCheckConstraint = false;
    					oTable.Columns.Add(@"ADDDTTM", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"FAILED";
    					schema.CommonID = @"CodeViolation";
    					schema.DataType = @"V";
    					schema.ParentObject = oTable;
    					schema.Length = 30;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = @" ";
    					schema.HasCheckConstraint = false;
    					schema.FKey = @"CDR.Building.BLDGCODEVIOL";
    					schema.FKeyAsCommonID = @"CDR.Building.CodeViolation";
    					schema.FKeyColName = "CODE";
    					oTable.Columns.Add(@"FAILED", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"COMMENTS";
    					schema.CommonID = @"Comments";
    					schema.DataType = @"L";
    					schema.ParentObject = oTable;
    					schema.Length = 0;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "";
    					schema.HasCheckConstraint = false;
    					oTable.Columns.Add(@"COMMENTS", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"COMMENTS_SEARCH";
    					schema.CommonID = @"";
    					schema.DataType = @"V";
    					schema.ParentObject = oTable;
    					schema.Length = 2000;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "";
    					schema.HasCheckConstraint = false;
    					oTable.Columns.Add(@"COMMENTS_SEARCH", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"APBLDGINSPKEY";
    					schema.CommonID = @"Inspection";
    					schema.DataType = @"I";
    					schema.ParentObject = oTable;
    					schema.Length = 0;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "1";
    					schema.HasCheckConstraint = false;
    					schema.FKey = @"CDR.Building.BLDGINSP";
    					schema.FKeyAsCommonID = @"CDR.Building.Inspection";
    					schema.FKeyColName = "APBLDGINSPKEY";
    					oTable.Columns.Add(@"APBLDGINSPKEY", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"APBLDGFAILKEY";
    					schema.CommonID = @"InspectionCodeViolationKey";
    					schema.DataType = @"I";
    					schema.ParentObject = oTable;
    					schema.Length = 0;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "";
    					schema.HasCheckConstraint = false;
    					schema.Key = "PRIMARY";
    					schema.RefTable = "ZEQ_BLDGFAILED";
    					oTable.PrimaryKeyColl.Add(@"APBLDGFAILKEY");
    					oTable.Columns.Add(@"APBLDGFAILKEY", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"MODBY";
    					schema.CommonID = @"LastModifiedBy";
    					schema.DataType = @"V";
    					schema.ParentObject = oTable;
    					schema.Length = 30;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "";
    					schema.HasCheckConstraint = false;
    					oTable.Columns.Add(@"MODBY", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"MODDTTM";
    					schema.CommonID = @"LastModifiedDateTime";
    					schema.DataType = @"T";
    					schema.ParentObject = oTable;
    					schema.Length = 0;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "";
    					schema.HasCheckConstraint = false;
    					oTable.Columns.Add(@"MODDTTM", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"LOC";
    					schema.CommonID = @"Location";
    					schema.DataType = @"V";
    					schema.ParentObject = oTable;
    					schema.Length = 300;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "";
    					schema.HasCheckConstraint = false;
    					oTable.Columns.Add(@"LOC", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"CMPLDTTM";
    					schema.CommonID = @"StatusDateTime";
    					schema.DataType = @"T";
    					schema.ParentObject = oTable;
    					schema.Length = 0;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "";
    					schema.HasCheckConstraint = false;
    					oTable.Columns.Add(@"CMPLDTTM", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"VIOLDTTM";
    					schema.CommonID = @"ViolationDateTime";
    					schema.DataType = @"T";
    					schema.ParentObject = oTable;
    					schema.Length = 0;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = "";
    					schema.HasCheckConstraint = false;
    					oTable.Columns.Add(@"VIOLDTTM", schema);
    					schema = new SchemaColumn();
    					schema.Name = @"STATUS";
    					schema.CommonID = @"ViolationStatus";
    					schema.DataType = @"V";
    					schema.ParentObject = oTable;
    					schema.Length = 10;
    					schema.UseSearchOrder = 0;
    					schema.ShowSearchOrder = 0;
    					schema.DefaultValue = @" ";
    					schema.HasCheckConstraint = false;
    					schema.FKey = @"CDR.Building.BLDGCODEVIOLSTATUS";
    					schema.FKeyAsCommonID = @"CDR.Building.CodeViolationStatus";
    					schema.FKeyColName = "CODE";
    					oTable.Columns.Add(@"STATUS", schema);
    					m_SchemaTable = oTable;
    				}
    			}
    		}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
		
			return null;
		}

	    		/// <summary>
		/// Get the SchemaTable
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		/// <summary>
		/// Sets the value of a field with specified name to the the value passed in. If the field name is
		/// not valid or the value to set is invalid, a result object will be returned describing the problem.
		/// </summary>
#region Generated Set Data Method BLDGFAILED.BLDGFAILED

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.String)
					{
					    if(((System.String)value) != _inspectionCodeViolationBaseData.ADDBY)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", this._inspectionCodeViolationBaseData.ADDBY);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.DateTime)
					{
					    if(((System.DateTime)value) != _inspectionCodeViolationBaseData.ADDDTTM)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._inspectionCodeViolationBaseData.ADDDTTM);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.DateTime" , System.Convert.ToString(value)}));
					}
					break;
				case "APBLDGFAILKEY":
					if (value is System.Int32)
					{
					    if(((System.Int32)value) != this._inspectionCodeViolationBaseData.APBLDGFAILKEY)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							IsValid=false;
							IsLoaded=false;
							_inspectionCodeViolationBaseData.APBLDGFAILKEY = (System.Int32)value;
							NotifyParent();

							InternalOnPropertyChanged("APBLDGFAILKEY", _inspectionCodeViolationBaseData.APBLDGFAILKEY);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.Int32" , System.Convert.ToString(value)}));
					}
					break;
				case "APBLDGINSPKEY":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.Int32)
					{
					    if(((System.Int32)value) != _inspectionCodeViolationBaseData.APBLDGINSPKEY)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.APBLDGINSPKEY = (System.Int32)value;
							InternalOnPropertyChanged("APBLDGINSPKEY", this._inspectionCodeViolationBaseData.APBLDGINSPKEY);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.Int32" , System.Convert.ToString(value)}));
					}
					break;
				case "CMPLDTTM":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.DateTime)
					{
					    if(((System.DateTime)value) != _inspectionCodeViolationBaseData.CMPLDTTM)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.CMPLDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("CMPLDTTM", this._inspectionCodeViolationBaseData.CMPLDTTM);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.DateTime" , System.Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.String)
					{
					    if(((System.String)value) != _inspectionCodeViolationBaseData.COMMENTS)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", this._inspectionCodeViolationBaseData.COMMENTS);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is System.String)
					{
					    if(((System.String)value) != _inspectionCodeViolationBaseData.COMMENTS_SEARCH)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", this._inspectionCodeViolationBaseData.COMMENTS);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}));
					}
					break;
				case "FAILED":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.String)
					{
					    if(((System.String)value) != _inspectionCodeViolationBaseData.FAILED)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.FAILED = (System.String)value;
							InternalOnPropertyChanged("FAILED", this._inspectionCodeViolationBaseData.FAILED);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}));
					}
					break;
				case "LOC":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.String)
					{
					    if(((System.String)value) != _inspectionCodeViolationBaseData.LOC)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.LOC = (System.String)value;
							InternalOnPropertyChanged("LOC", this._inspectionCodeViolationBaseData.LOC);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}));
					}
					break;
				case "MODBY":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.String)
					{
					    if(((System.String)value) != _inspectionCodeViolationBaseData.MODBY)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", this._inspectionCodeViolationBaseData.MODBY);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.DateTime)
					{
					    if(((System.DateTime)value) != _inspectionCodeViolationBaseData.MODDTTM)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._inspectionCodeViolationBaseData.MODDTTM);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.DateTime" , System.Convert.ToString(value)}));
					}
					break;
				case "STATUS":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.String)
					{
					    if(((System.String)value) != _inspectionCodeViolationBaseData.STATUS)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.STATUS = (System.String)value;
							InternalOnPropertyChanged("STATUS", this._inspectionCodeViolationBaseData.STATUS);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}));
					}
					break;
				case "VIOLDTTM":
				    if(CanAutoLoad(name))
					    LoadByKey();
				
					if (value is System.DateTime)
					{
					    if(((System.DateTime)value) != _inspectionCodeViolationBaseData.VIOLDTTM)
						{
							_inspectionCodeViolationBaseData.SetDirty(name);
							_inspectionCodeViolationBaseData.VIOLDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("VIOLDTTM", this._inspectionCodeViolationBaseData.VIOLDTTM);
						}
					
						if (IsEmptyValue(value))
							_inspectionCodeViolationBaseData.SetNull(name);
						else
						    _inspectionCodeViolationBaseData.SetNotNull(name);
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", new string[] {name , "System.DateTime" , System.Convert.ToString(value)}));
					}
					break;
				default:
					{
						result = base.SetDataValue(name, value);
					}
					break;
			}
			
			return result;
		}
#endregion

#region Generated Set Component Default Implementation BLDGFAILED.BLDGFAILED

		public override void SetDefaultValues() 
		{
			_inspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.APBLDGFAILKEY = NullDefault.IntDefault;
			_inspectionCodeViolationBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
			_inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
#endregion
		
#region Private Fields
		/// <summary>
		/// Cached schema of the underlying table.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock guarding the creation of the cached schema.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The underlying data of this instance.
		/// </summary>
		private InspectionCodeViolationBaseData _inspectionCodeViolationBaseData = new InspectionCodeViolationBaseData();

		/// <summary>
		/// This is the storage for the component's public properties.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionCodeViolationBaseData : ComponentData<InspectionCodeViolationBaseData>
		{
			/// <summary>
			/// This is the underlying data field corresponding to property Who created the record.
			/// </summary>
			public string ADDBY;

			/// <summary>
			/// This is the underlying data field corresponding to property When the record was created.
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			/// This is the underlying data field corresponding to property The internal ID used to identify the instance of Code.
			/// </summary>
			public int APBLDGFAILKEY;

			/// <summary>
			/// This is the underlying data field corresponding to property The internal ID used to identify the instance of Inspection.
			/// </summary>
			public int APBLDGINSPKEY;

			/// <summary>
			/// This is the underlying data field corresponding to property The Date and Time the Code was completed.
			/// </summary>
			public System.DateTime CMPLDTTM;

			/// <summary>
			/// This is the underlying data field corresponding to property Comments about what was done when specific code was completed.
			/// </summary>
			public string COMMENTS;

			/// <summary>
			/// This is the underlying data field corresponding to property Comments Search field.
			/// </summary>
			public string COMMENTS_SEARCH;

			/// <summary>
			/// This is the underlying data field corresponding to property The specific code violation.
			/// </summary>
			public string FAILED;

			/// <summary>
			/// This is the underlying data field corresponding to property Location of the code.
			/// </summary>
			public string LOC;

			/// <summary>
			/// This is the underlying data field corresponding to property Who last modified the record.
			/// </summary>
			public string MODBY;

			/// <summary>
			/// This is the underlying data field corresponding to property When the record was last modified.
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			/// This is the underlying data field corresponding to property The current status of the specific code.
			/// </summary>
			public string STATUS;

			/// <summary>
			/// This is the underlying data field corresponding to property The date that the Code was created.
			/// </summary>
			public System.DateTime VIOLDTTM;

			/// <summary>
			/// Constructor
			/// </summary>
			public InspectionCodeViolationBaseData():base(13)
			{
			}
			
			/// <summary>
			/// Gets the array index of the specified column of this table.
			/// </summary>
			/// <param name="name">Name of the column.</param>
			/// <returns>Array index of the column.</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
			
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						index = 0;
						break;
					}
					case "ADDDTTM":
					{
						index = 1;
						break;
					}
					case "APBLDGFAILKEY":
					{
						index = 2;
						break;
					}
					case "APBLDGINSPKEY":
					{
						index = 3;
						break;
					}
					case "CMPLDTTM":
					{
						index = 4;
						break;
					}
					case "COMMENTS":
					{
						index = 5;
						break;
					}
					case "COMMENTS_SEARCH":
					{
						index = 6;
						break;
					}
					case "FAILED":
					{
						index = 7;
						break;
					}
					case "LOC":
					{
						index = 8;
						break;
					}
					case "MODBY":
					{
						index = 9;
						break;
					}
					case "MODDTTM":
					{
						index = 10;
						break;
					}
					case "STATUS":
					{
						index = 11;
						break;
					}
					case "VIOLDTTM":
					{
						index = 12;
						break;
					}
				}
				return index;
				
			}	//end of GetColumnIndex()

			/// <summary>
			/// Method deep copying from another data object to this data object.
			/// </summary>
			/// <param name="from">Data container to copy from.</param>
			/// <param name="to">Data container to copy to.</param>
			protected override void Copy(InspectionCodeViolationBaseData from, InspectionCodeViolationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGFAILKEY = from.APBLDGFAILKEY;
				to.APBLDGINSPKEY = from.APBLDGINSPKEY;
				to.CMPLDTTM = from.CMPLDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.FAILED = from.FAILED;
				to.LOC = from.LOC;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STATUS = from.STATUS;
				to.VIOLDTTM = from.VIOLDTTM;
			}
		}
#endregion
	};

};
