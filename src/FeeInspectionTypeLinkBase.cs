using System;
using System.Runtime.Serialization;
using System.Linq;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// This is the abstract base class on which the FeeInspectionTypeLink objects are based.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeInspectionTypeLinkBase : Welririx.Core.Business.LinkComponent, IFeeInspectionTypeLinkBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		
		/// <summary>
		/// This structure holds the data for all the properties that are available
		///    on the FeeInspectionTypeLink object. A copy of the actual data that this component
		///    is using to store its state. An objects state is every property, whether that property
		///    is part of the object itself or linked to a component, regardless of the depth.
		///    The FeeInspectionTypeLinkData is itself a flat list of all the property values. 
		///    
		/// FeeInspectionTypeLinkData structure is stores all the simple properties on the object, where the object can be
		/// loaded and saved in one hit. Properties link to child components are not part of this structure
		/// because they require multiple saves and loads. This structure gives a significant advantage
		/// when doing rollback routines for example as its possible to rollback the state of an entire object
		/// structure by just taking a copy of the data at a appropriate time and then resetting it when
		/// the rollback is required. As this data is stored in a flat structure, it also saves hurting
		/// the brains getting it correct.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FeeInspectionTypeLinkBaseData : Welririx.Core.Business.ComponentData<FeeInspectionTypeLinkBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APBLDGFEETYPEKEY;
			public System.Int32 APBLDGINSPTYPEKEY;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			
			/// <summary>
			/// Constructor that takes the number of data members held in the data structure.
			/// </summary>
			public FeeInspectionTypeLinkBaseData() : base(6)
			{
			}
			
			protected override void Copy(FeeInspectionTypeLinkBaseData from, FeeInspectionTypeLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGFEETYPEKEY = from.APBLDGFEETYPEKEY;
				to.APBLDGINSPTYPEKEY = from.APBLDGINSPTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			
			/// <summary>
			/// This overridden method will return the index of the field with the name passed in.
			/// </summary>
			/// <param name="name">The name of the field for which the index is required.</param>
			/// <returns>The index of array of the field specified or -1 if not found.</returns>
			public override int GetColumnIndex(string name)
			{
				int iRetval = -1;
				
				switch(name.ToUpper())
				{
					case "ADDBY" :
						iRetval = 0;
						break;
					case "ADDDTTM" :
						iRetval = 1;
						break;
					case "APBLDGFEETYPEKEY" :
						iRetval = 2;
						break;
					case "APBLDGINSPTYPEKEY" :
						iRetval = 3;
						break;
					case "MODBY" :
						iRetval = 4;
						break;
					case "MODDTTM" :
						iRetval = 5;
						break;
				}

				return iRetval;
			}
		}
		
		private FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new FeeInspectionTypeLinkBaseData();
		
		/// <summary>
		/// This abstract class is an auto generated base for the component. It gives the
		///    designers the chance to create their own implementation of the component. As
		///    this class will always be regenerated (see warnings elsewhere) it cannot hold
		///    user code.
		/// </summary>
		public FeeInspectionTypeLinkBase()
			: base()
		{
			m_sTableName = "BLDGFEEINSPTYPELINK";
			
			// primary key(s)
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"APBLDGFEETYPEKEY"));
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"APBLDGINSPTYPEKEY"));
			
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGFEETYPEKEY", "APBLDGFEETYPEKEY", "BLDGFEETYPE"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGINSPTYPEKEY", "APBLDGINSPTYPEKEY", "BLDGINSPTYPE"));
			
			SetDefaultValues();
		}
		
        /// <summary>
        /// This is an alternate constructor that can be use passing in the serialized version
		/// </summary>
		public FeeInspectionTypeLinkBase(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
			m_sTableName = "BLDGFEEINSPTYPELINK";
			
			// primary key(s)
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"APBLDGFEETYPEKEY"));
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"APBLDGINSPTYPEKEY"));
			
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGFEETYPEKEY", "APBLDGFEETYPEKEY", "BLDGFEETYPE"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGINSPTYPEKEY", "APBLDGINSPTYPEKEY", "BLDGINSPTYPE"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// This contains all readonly data about the component in a hashtable like structure.
		///    It can be retrieved before the component is instantiated (although for composite
		///    links, both ends must be known to retrieve the information through this method).
		///    
		/// It does not include any information relating to foreign keys or constraints as these are available
		/// in different schema structures.
		/// 
		/// This is the definitive schema for the object anyway, as a view or union may have constructed the real structure
		/// although this object has the only durable primary and foreign key definitions.
		/// </summary>
		/// <returns>Result indication success or failure, which if succesful, returns the schema information through the parameter oTable.</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
				lock( m_SchemaTableSync )
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						
						// table description
						oTable.Name = @"BLDGFEEINSPTYPELINK";
						oTable.Owner = @"CDR_Building";
						oTable.CommonID = @"FeeInspectionTypeLink";
						oTable.ProductFamily = @"CDR.Building";
						oTable.HasNullRec = false;
						oTable.Moniker = @"Welririx.CDR.Building.FeeInspectionTypeLink";
						oTable.TableType = TableType.LinkTable;
						
						
						// table columns
						Welririx.Core.Data.SchemaColumn sc;
						
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = @"ADDBY";
						sc.CommonID = @"AddedBy";
						sc.DataType = @"V";
						sc.ParentObject = oTable;
						sc.Length = (short)30;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", sc); 

						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = @"ADDDTTM";
						sc.CommonID = @"AddedDateTime";
						sc.DataType = @"T";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"GETDATE()";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", sc); 

						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = @"APBLDGFEETYPEKEY";
						sc.CommonID = @"FeeType";
						sc.DataType = @"I";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						sc.FKey = @"CDR.Building.BLDGFEETYPE";
						sc.FKeyAsCommonID = @"CDR.Building.FeeType";
						sc.FKeyColName = @"APBLDGFEETYPEKEY";
						sc.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add("APBLDGFEETYPEKEY");
						oTable.Columns.Add("APBLDGFEETYPEKEY", sc); 

						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = @"APBLDGINSPTYPEKEY";
						sc.CommonID = @"InspectionType";
						sc.DataType = @"I";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						sc.FKey = @"CDR.Building.BLDGINSPTYPE";
						sc.FKeyAsCommonID = @"CDR.Building.InspectionType";
						sc.FKeyColName = @"APBLDGINSPTYPEKEY";
						sc.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add("APBLDGINSPTYPEKEY");
						oTable.Columns.Add("APBLDGINSPTYPEKEY", sc); 

						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = @"MODBY";
						sc.CommonID = @"LastModifiedBy";
						sc.DataType = @"V";
						sc.ParentObject = oTable;
						sc.Length = (short)30;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", sc); 

						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = @"MODDTTM";
						sc.CommonID = @"LastModifiedDateTime";
						sc.DataType = @"T";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", sc); 

						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			return oResult;
		}
		
		private static object m_SchemaTableSync = new object();
		
		/// <summary>
		/// Returns a valid tableName, given a fKey CommonID, that refers to a
		///    child table in a relationship with this component.
		/// </summary>
		/// <param name="sFKCommonID">The FK CommonID string we wish to match.</param>
		/// <returns>A valid tableName if the value is found, null if not found.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		/// <summary>
		/// This class method is used to provide help in building any relationships
		///    that involve this object. The relationship pool is filled with definitions
		///    about all foreign key relationships that this object	may be involved in, keyed by
		///    the name of the relationship. This definition contains the table and columns in
		///    both tables that relate to each other (from key/to key), the name of the relationship
		///    and the field that is being joined together. Each definition instance can only represent
		///    a single combination of parent/child table (as well as a single field join). Where
		///    a field join goes across multiple columns, this is handled by adding more than one Join
		///    to the Joins list.
		/// </summary>
		/// <param name="oFKRelationships">
		///    The pool of all relationships keyed by relationship name.
		/// </param>
		/// <returns>A success or failure</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			// Make sure we add to whatever we were passed
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// Add the reverse relationship if it doesn't exist
			if(!oFKRelationships.ContainsKey("FK_BLDGFEEINSPTYPELINK_FEETYPE1"))
			{
				Welririx.Core.Data.CRelation relFKR = new Welririx.Core.Data.CRelation();
				relFKR.Name = @"FK_BLDGFEEINSPTYPELINK_FEETYPE";
				relFKR.FromProdFamAndTable = @"CDR.Building.BLDGFEEINSPTYPELINK";
				relFKR.FromKey = @"APBLDGFEETYPEKEY";
				relFKR.ToProdFamAndTable = @"CDR.Building.BLDGFEETYPE";
				relFKR.ToKey = @"APBLDGFEETYPEKEY";
				relFKR.CommonID = @"InspectionTypes";
				oFKRelationships.Add("FK_BLDGFEEINSPTYPELINK_FEETYPE1", relFKR);
			}
			// Add the reverse relationship if it doesn't exist
			if(!oFKRelationships.ContainsKey("FK_BLDGFEEINSPTYPELINK_INSTYPE1"))
			{
				Welririx.Core.Data.CRelation relFKR = new Welririx.Core.Data.CRelation();
				relFKR.Name = @"FK_BLDGFEEINSPTYPELINK_INSTYPE";
				relFKR.FromProdFamAndTable = @"CDR.Building.BLDGFEEINSPTYPELINK";
				relFKR.FromKey = @"APBLDGINSPTYPEKEY";
				relFKR.ToProdFamAndTable = @"CDR.Building.BLDGINSPTYPE";
				relFKR.ToKey = @"APBLDGINSPTYPEKEY";
				relFKR.CommonID = @"FeeTypes";
				oFKRelationships.Add("FK_BLDGFEEINSPTYPELINK_INSTYPE1", relFKR);
			}
			return oResult;
			
		}
		
		/// <summary>
		/// Helper for constructors.
		/// </summary>
		/// <param name="oTable">
		/// Virgin schema table.
		/// </param>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		
		public virtual IFeeType FeeType
		{
			get
			{
				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent foundVal = null;
				
				// special, we don't leave the child in limbo, so ensure the key is set
				if(this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY = 1;
					this._feeInspectionTypeLinkBaseData.SetNotNull("APBLDGFEETYPEKEY");
				}
				
				// if there was no instance of the object, we have to get it
				res = GetChild("Welririx.CDR.Building.FeeType", "FeeType", ref foundVal, true);
				
				if ( res[0].Code == 30 )
				{
					// no record found, so put the key on the instance
					((IFeeType)foundVal).FeeTypeKey = this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY;
				}
				else if (foundVal != null)
				{
					// if the object was found, update the key to the actual found value
					this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY = ((IFeeType)foundVal).FeeTypeKey;
					InternalOnPropertyChanged("APBLDGFEETYPEKEY", this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY);
				}
				
				return ((IFeeType)foundVal);
			}
				
			set
			{
				bool bWasDirty = false;
				bool bIsNotifyNeeded = false;
				
				// check if it's different, dirty or new is easy!
				if((value == null && this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
				   (value != null && this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY != ((IFeeType)value).FeeTypeKey))
				{
					this._feeInspectionTypeLinkBaseData.SetDirty("APBLDGFEETYPEKEY");
					bIsNotifyNeeded = true;

					// force the next load of this object to retrieve complete data				
					this.IsValid = false;
					this.IsLoaded = false;

					bWasDirty = true;	
				}
				
				if(value == null || ((IFeeType)value).FeeTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Building.FeeType", "FeeType");
					this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY = 1;
				}
				else
				{					
					SetChild("Welririx.CDR.Building.FeeType", "FeeType", value);
					this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY = ((IFeeType)value).FeeTypeKey;
				}
				
				// special, we don't leave the child in limbo, so ensure the key is set
				this._feeInspectionTypeLinkBaseData.SetNotNull("APBLDGFEETYPEKEY");

				if(bWasDirty)
				{
					NotifyParent();
				}
				
				if(bIsNotifyNeeded)
				{
					InternalOnPropertyChanged("APBLDGFEETYPEKEY", this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY);
				}
			}
		}
		
		public virtual IInspectionType InspectionType
		{
			get
			{
				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent foundVal = null;
				
				// special, we don't leave the child in limbo, so ensure the key is set
				if(this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY = 1;
					this._feeInspectionTypeLinkBaseData.SetNotNull("APBLDGINSPTYPEKEY");
				}
				
				// if there was no instance of the object, we have to get it
				res = GetChild("Welririx.CDR.Building.InspectionType", "InspectionType", ref foundVal, true);
				
				if ( res[0].Code == 30 )
				{
					// no record found, so put the key on the instance
					((IInspectionType)foundVal).InspectionTypeKey = this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY;
				}
				else if (foundVal != null)
				{
					// if the object was found, update the key to the actual found value
					this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY = ((IInspectionType)foundVal).InspectionTypeKey;
					InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY);
				}
				
				return ((IInspectionType)foundVal);
			}
				
			set
			{
				bool bWasDirty = false;
				bool bIsNotifyNeeded = false;
				
				// check if it's different, dirty or new is easy!
				if((value == null && this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
				   (value != null && this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY != ((IInspectionType)value).InspectionTypeKey))
				{
					this._feeInspectionTypeLinkBaseData.SetDirty("APBLDGINSPTYPEKEY");
					bIsNotifyNeeded = true;

					// force the next load of this object to retrieve complete data				
					this.IsValid = false;
					this.IsLoaded = false;

					bWasDirty = true;	
				}
				
				if(value == null || ((IInspectionType)value).InspectionTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Building.InspectionType", "InspectionType");
					this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY = 1;
				}
				else
				{					
					SetChild("Welririx.CDR.Building.InspectionType", "InspectionType", value);
					this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY = ((IInspectionType)value).InspectionTypeKey;
				}
				
				// special, we don't leave the child in limbo, so ensure the key is set
				this._feeInspectionTypeLinkBaseData.SetNotNull("APBLDGINSPTYPEKEY");

				if(bWasDirty)
				{
					NotifyParent();
				}
				
				if(bIsNotifyNeeded)
				{
					InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY);
				}
			}
		}
		
		/// <summary>
		/// This property returns the underlying data for the current values
		///    of this instance.
		///    
		/// This is the definitive state of the component and can be stored or manipulated as required
		/// without having to get in the way of how the component implements its state. It also allows for complete component
		/// state to be persisted by using the ComponentData hierarchy.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.NotVisible)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _feeInspectionTypeLinkBaseData;
			}
		}
		
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oAllRequired = Welririx.Core.Result.Success;

			// the result of these two checks
			Welririx.Core.Result oCheckResult = Welririx.Core.Result.Success;

			oAllRequired = base.CheckAllRequired();

			// Object FeeType Property FeeType is required
			if (this.FeeType != null)
			{
				oCheckResult = this.FeeType.CheckRequiredIDs();			
			}
			
			if ( FeeType == null || FeeType.IsNullRec || IsNull("APBLDGFEETYPEKEY") || !oCheckResult.IsSuccess)
			{
				oAllRequired = oAllRequired.Add(oCheckResult);
				
				// add on the failure for this object at this level
				oAllRequired = oAllRequired.Add(new Welririx.Core.Result(6659000, ResultSeverity.Critical,
					// local string for: 'Component_ErrorRequired {0} is required in {1}
					base.LoadLocalString("Component_ErrorRequired", new string[] { "FeeType", "FeeInspectionTypeLink" })));
			}

			// Object InspectionType Property InspectionType is required
			if (this.InspectionType != null)
			{
				oCheckResult = this.InspectionType.CheckRequiredIDs();			
			}
			
			if ( InspectionType == null || InspectionType.IsNullRec || IsNull("APBLDGINSPTYPEKEY") || !oCheckResult.IsSuccess)
			{
				oAllRequired = oAllRequired.Add(oCheckResult);
				
				// add on the failure for this object at this level
				oAllRequired = oAllRequired.Add(new Welririx.Core.Result(6659002, ResultSeverity.Critical,
					// local string for: 'Component_ErrorRequired {0} is required in {1}
					base.LoadLocalString("Component_ErrorRequired", new string[] { "InspectionType", "FeeInspectionTypeLink" })));
			}		

			return oAllRequired;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oChildrenInDB = Welririx.Core.Result.Success;

			// the result of these two checks
			Welririx.Core.Result oCheckResult = Welririx.Core.Result.Success;

			oChildrenInDB = base.CheckChildrenInDatabase();

			// Object FeeType Property FeeType is defined, so check that it is correct
			if(FeeType != null)
			{
				oCheckResult = this.FeeType.CheckInDatabase();
				
				// if something wrong with child
				if (!oCheckResult.IsSuccess)
				{
					
					// add on the failure for this object at this level
					oChildrenInDB = oChildrenInDB.Add(new Welririx.Core.Result(6659001, ResultSeverity.Critical,
						// local string for: 'Component_ErrorInvalidRecord {0} is invalid
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FeeType" })));
					oChildrenInDB = oChildrenInDB.Add(oCheckResult);

				}
				// if key values have changed, but record is not effective
				else if(IsDirty("APBLDGFEETYPEKEY") && !FeeType.IsEffective && ((IReadOnlyComponent)FeeType).IsLoaded)
				{
					
					// add on the failure for this object at this level
					oChildrenInDB = oChildrenInDB.Add(new Welririx.Core.Result(2029, ResultSeverity.Critical,
						// local string for: 'Component_ErrorNotEffective {0} effective dates are not valid for the current date
						base.LoadLocalString("Component_ErrorNotEffective", new string[] { "FeeType" })));
				}
				// to force the row to be recached in context
				else
				{
					FeeType = FeeType;
				}
			}

			// Object InspectionType Property InspectionType is defined, so check that it is correct
			if(InspectionType != null)
			{
				oCheckResult = this.InspectionType.CheckInDatabase();
				
				// if something wrong with child
				if (!oCheckResult.IsSuccess)
				{
					
					// add on the failure for this object at this level
					oChildrenInDB = oChildrenInDB.Add(new Welririx.Core.Result(6659003, ResultSeverity.Critical,
						// local string for: 'Component_ErrorInvalidRecord {0} is invalid
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InspectionType" })));
					oChildrenInDB = oChildrenInDB.Add(oCheckResult);

				}
				// if key values have changed, but record is not effective
				else if(IsDirty("APBLDGINSPTYPEKEY") && !InspectionType.IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded)
				{
					
					// add on the failure for this object at this level
					oChildrenInDB = oChildrenInDB.Add(new Welririx.Core.Result(2029, ResultSeverity.Critical,
						// local string for: 'Component_ErrorNotEffective {0} effective dates are not valid for the current date
						base.LoadLocalString("Component_ErrorNotEffective", new string[] { "InspectionType" })));
				}
				// to force the row to be recached in context
				else
				{
					InspectionType = InspectionType;
				}
			}

			return oChildrenInDB;
		}

		/// <summary>
		/// This method will return the value of the field specified. If it has a parent
		///    value that the user of this component would rather use, then the parent value
		///    is returned. The ComponentData structure that contains the data is a flat structure
		///    that is designed for speed rather than representing how the component looks in
		///    database terms. This method enables the underlying data mechanism to be changed
		///    without affecting the interface of the component.
		/// </summary>
		/// <param name="name">The name of the field for which the data is required eg. ADDBY</param>
		/// <returns>The data value for the field requested.</returns>
		public override object GetDataValue(string name)
		{
			object objRetVal = null;
			
				switch(name.ToUpper())
				{
					// Name: ADDBY
					// AddedBy
					// FeeInspectionTypeLink is the parent
					case "ADDBY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						objRetVal = this._feeInspectionTypeLinkBaseData.ADDBY;
						break;
					// Name: ADDDTTM
					// AddedDateTime
					// FeeInspectionTypeLink is the parent
					case "ADDDTTM":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						objRetVal = this._feeInspectionTypeLinkBaseData.ADDDTTM;
						break;
					// Name: APBLDGFEETYPEKEY
					// FeeType
					// FeeInspectionTypeLink is the parent
					case "APBLDGFEETYPEKEY":
						objRetVal = this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY;
						break;
					// Name: APBLDGINSPTYPEKEY
					// InspectionType
					// FeeInspectionTypeLink is the parent
					case "APBLDGINSPTYPEKEY":
						objRetVal = this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY;
						break;
					// Name: MODBY
					// LastModifiedBy
					// FeeInspectionTypeLink is the parent
					case "MODBY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						objRetVal = this._feeInspectionTypeLinkBaseData.MODBY;
						break;
					// Name: MODDTTM
					// LastModifiedDateTime
					// FeeInspectionTypeLink is the parent
					case "MODDTTM":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						objRetVal = this._feeInspectionTypeLinkBaseData.MODDTTM;
						break;
					default:
					{
						objRetVal = base.GetDataValue(name);
						break;
					}
				}
						
			return objRetVal;
		}
		
		/// <summary>
		/// This method is called from the framework to set the value for the field
		///    passed in. This allows the underlying structures to be changed without
		///    affecting the user of the method.
		/// </summary>
		/// <param name="name">The name of the field for which the data is to be set eg. ADDBY</param>
		/// <param name="value">The value to be set for the field</param>
		/// <returns>A result indicating success or failure of the set operation</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result objRetVal = Welririx.Core.Result.Success;
			string name_upper = name.ToUpper();
			
				switch(name_upper)
				{
					// Name: ADDBY
					// AddedBy
					// FeeInspectionTypeLink is the parent
					case "ADDBY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if (value is System.String)
						{
							if ((string)value != this._feeInspectionTypeLinkBaseData.ADDBY)
							{
								this._feeInspectionTypeLinkBaseData.SetDirty("ADDBY");
								this._feeInspectionTypeLinkBaseData.ADDBY = (System.String)value;
								InternalOnPropertyChanged("ADDBY", this._feeInspectionTypeLinkBaseData.ADDBY);
							}
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._feeInspectionTypeLinkBaseData.SetNull("ADDBY");
							}
							else
							{
								this._feeInspectionTypeLinkBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							objRetVal = new Welririx.Core.Result(28011, ResultSeverity.Error,
							// local string for: 'Component_ErrorInvalidValue [{0}] expected type [{1}] with value [{2}]
								base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
						break;

					// Name: ADDDTTM
					// AddedDateTime
					// FeeInspectionTypeLink is the parent
					case "ADDDTTM":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((DateTime)value != this._feeInspectionTypeLinkBaseData.ADDDTTM)
							{
								this._feeInspectionTypeLinkBaseData.SetDirty("ADDDTTM");
								this._feeInspectionTypeLinkBaseData.ADDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", this._feeInspectionTypeLinkBaseData.ADDDTTM);
							}
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._feeInspectionTypeLinkBaseData.SetNull("ADDDTTM");
							}
							else
							{
								this._feeInspectionTypeLinkBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							objRetVal = new Welririx.Core.Result(28011, ResultSeverity.Error,
							// local string for: 'Component_ErrorInvalidValue [{0}] expected type [{1}] with value [{2}]
								base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
						break;

					// Name: APBLDGFEETYPEKEY
					// FeeType
					// FeeInspectionTypeLink is the parent
					case "APBLDGFEETYPEKEY":
						if (value is System.Int32)
						{
							if ((int)value != this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY)
							{
								this._feeInspectionTypeLinkBaseData.SetDirty("APBLDGFEETYPEKEY");
								
								// force the next load of this object to retrieve complete data				
								this.IsValid = false;
								this.IsLoaded = false;
								
								this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY = (System.Int32)value;
								
								NotifyParent();
								
								InternalOnPropertyChanged("APBLDGFEETYPEKEY", this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY);		
							}
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._feeInspectionTypeLinkBaseData.SetNull("APBLDGFEETYPEKEY");
							}
							else
							{
								this._feeInspectionTypeLinkBaseData.SetNotNull("APBLDGFEETYPEKEY");
							}
						}
						else
						{
							objRetVal = new Welririx.Core.Result(28011, ResultSeverity.Error,
							// local string for: 'Component_ErrorInvalidValue [{0}] expected type [{1}] with value [{2}]
								base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
						break;

					// Name: APBLDGINSPTYPEKEY
					// InspectionType
					// FeeInspectionTypeLink is the parent
					case "APBLDGINSPTYPEKEY":
						if (value is System.Int32)
						{
							if ((int)value != this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY)
							{
								this._feeInspectionTypeLinkBaseData.SetDirty("APBLDGINSPTYPEKEY");
								
								// force the next load of this object to retrieve complete data				
								this.IsValid = false;
								this.IsLoaded = false;
								
								this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY = (System.Int32)value;
								
								NotifyParent();
								
								InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY);		
							}
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._feeInspectionTypeLinkBaseData.SetNull("APBLDGINSPTYPEKEY");
							}
							else
							{
								this._feeInspectionTypeLinkBaseData.SetNotNull("APBLDGINSPTYPEKEY");
							}
						}
						else
						{
							objRetVal = new Welririx.Core.Result(28011, ResultSeverity.Error,
							// local string for: 'Component_ErrorInvalidValue [{0}] expected type [{1}] with value [{2}]
								base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
						break;

					// Name: MODBY
					// LastModifiedBy
					// FeeInspectionTypeLink is the parent
					case "MODBY":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if (value is System.String)
						{
							if ((string)value != this._feeInspectionTypeLinkBaseData.MODBY)
							{
								this._feeInspectionTypeLinkBaseData.SetDirty("MODBY");
								this._feeInspectionTypeLinkBaseData.MODBY = (System.String)value;
								InternalOnPropertyChanged("MODBY", this._feeInspectionTypeLinkBaseData.MODBY);
							}
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._feeInspectionTypeLinkBaseData.SetNull("MODBY");
							}
							else
							{
								this._feeInspectionTypeLinkBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							objRetVal = new Welririx.Core.Result(28011, ResultSeverity.Error,
							// local string for: 'Component_ErrorInvalidValue [{0}] expected type [{1}] with value [{2}]
								base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
						break;

					// Name: MODDTTM
					// LastModifiedDateTime
					// FeeInspectionTypeLink is the parent
					case "MODDTTM":
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						if (value is System.DateTime)
						{
							if ((DateTime)value != this._feeInspectionTypeLinkBaseData.MODDTTM)
							{
								this._feeInspectionTypeLinkBaseData.SetDirty("MODDTTM");
								this._feeInspectionTypeLinkBaseData.MODDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MODDTTM", this._feeInspectionTypeLinkBaseData.MODDTTM);
							}
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this._feeInspectionTypeLinkBaseData.SetNull("MODDTTM");
							}
							else
							{
								this._feeInspectionTypeLinkBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							objRetVal = new Welririx.Core.Result(28011, ResultSeverity.Error,
							// local string for: 'Component_ErrorInvalidValue [{0}] expected type [{1}] with value [{2}]
								base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
						break;

					default:
					{
						objRetVal = base.SetDataValue(name, value);
						break;
					}
				}
				
			return objRetVal;
		}

		/// <summary>
		/// This method will set the properties on the component to their default (null)
		///    values. It has to exist for the constructor. The data store set here
		///    is what it is like after its first load, immediately after a move new or has never been
		///    saved (never had a record created for it).
		/// </summary>
		public override void SetDefaultValues()
		{
			this._feeInspectionTypeLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._feeInspectionTypeLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._feeInspectionTypeLinkBaseData.APBLDGFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._feeInspectionTypeLinkBaseData.APBLDGINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._feeInspectionTypeLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._feeInspectionTypeLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
