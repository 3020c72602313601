using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Base class for the FeeReviewTypeLink.
	/// </summary>
	/// <remarks>
	/// <para>Added on: 12/3/2018 7:22:50 PM</para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeReviewTypeLinkBase : Welririx.Core.Business.LinkComponent, IFeeReviewTypeLinkBase
	{
		/// <summary>
		/// The cached schema of the data store for this component.
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		// Synchronizes the creation of the cached schema.
		private static object m_SchemaTableSync = new object();

		// The underlying data values of this component.
		private FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData();

		///<summary>
		///Default constructor for FeeReviewTypeLinkBase. Called by GetNewRecord.
		///</summary>
		public FeeReviewTypeLinkBase()
		{
			m_sTableName = "BLDGFEEREVIEWTYPELINK";

			// Setup the key columns.
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGFEETYPEKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGREVIEWTYPEKEY"));
		
			// Setup the Parent Linkage.
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGFEETYPEKEY", "APBLDGFEETYPEKEY", "BLDGFEETYPE"));			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGREVIEWTYPEKEY", "APBLDGREVIEWTYPEKEY", "BLDGREVIEWTYPE"));							
			// Set the Default Values.
			SetDefaultValues();
		}

		///<summary>
		///Constructor for FeeReviewTypeLinkBase used during serialization.
		///</summary>
		public FeeReviewTypeLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGFEEREVIEWTYPELINK";

			// Setup the key columns.
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGFEETYPEKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGREVIEWTYPEKEY"));
		
			// Setup the Parent Linkage.
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGFEETYPEKEY", "APBLDGFEETYPEKEY", "BLDGFEETYPE"));			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGREVIEWTYPEKEY", "APBLDGREVIEWTYPEKEY", "BLDGREVIEWTYPE"));							
			// Set the Default Values.
			SetDefaultValues();
		}

		///<summary>
		///The parent business object FeeType.
		///</summary>
		public virtual Welririx.CDR.Building.IFeeType FeeType	
		{
			get
			{
				Result oResult = null;
				IComponent rComponent = null;

				if (_feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY == NullDefault.IntDefault  )
				{
					_feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY = 1;
					_feeReviewTypeLinkBaseData.SetNotNull("APBLDGFEETYPEKEY");
				}
					
				// Load the child component. 
				oResult = this.GetChild("Welririx.CDR.Building.FeeType", "FeeType", ref rComponent, true);
				
				if (oResult[0].Code == 30)   // Component does not exist in database
				{
					// The reason the load failed was because the component doesn't exist in the database. Set the new
					// Primary Key in the child component's ComponentData object.
					((IFeeTypeBase)(IFeeType)rComponent).FeeTypeKey = _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY;
				}
				else if (rComponent != null)  // successfully loaded
				{
					// Add the foreign keys to the current record if an actual record was found in the database
					_feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY = ((IFeeTypeBase)(IFeeType)rComponent).FeeTypeKey;
	
					// Raise property changed events
					this.InternalOnPropertyChanged("APBLDGFEETYPEKEY", _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY);
				}
			
				// Return the component.
				return (IFeeType)rComponent;
			}
			set
			{
				bool bForcePropChanged = false;
				bool bPKeyChanged = false;

				// Check to see if the parent has changed.
				if ( (value == null && _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY != Welririx.Core.Business.NullDefault.IntDefault )
					|| (value != null && _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY != ((IFeeTypeBase)value).FeeTypeKey ) )
				{
					// Primary key is dirty.
					_feeReviewTypeLinkBaseData.SetDirty("APBLDGFEETYPEKEY");
					bPKeyChanged = true; // The Primary key has been changed.
					this.IsValid = false;  // This component must be validated.
					this.IsLoaded = false; // This component must be loaded.
					bForcePropChanged = true;
				}
	
				// Check to see if the child component going to be removed.
				if (value == null || ((IFeeTypeBase)value).FeeTypeKey == 0)
				{
					// Remove the child.
					RemoveChild("Welririx.CDR.Building.FeeType", "FeeType");
					
					// Reset the Primary Key.
					_feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY = 1;
				}
				else
				{
					// Add the child using the preferred method.
					this.SetChild("Welririx.CDR.Building.FeeType", "FeeType", (IComponent)value);
					
					// Set the foreign keys of this.
					_feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY = ((IFeeTypeBase)value).FeeTypeKey;
				}
				
				_feeReviewTypeLinkBaseData.SetNotNull("APBLDGFEETYPEKEY");
				
				// Notify the parent component of the change.
				if (bForcePropChanged) 
				{
					this.NotifyParent();
				}
				
				// Raise the property changed events.
				if (bPKeyChanged) 
				{
					this.InternalOnPropertyChanged("APBLDGFEETYPEKEY", _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY);
				}		
			}
		}

		///<summary>
		///The parent business object ReviewType.
		///</summary>
		public virtual Welririx.CDR.Building.IReviewType ReviewType	
		{
			get
			{
				Result oResult = null;
				IComponent rComponent = null;

				if (_feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY == NullDefault.IntDefault  )
				{
					_feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY = 1;
					_feeReviewTypeLinkBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
				}
					
				// Load the child component. 
				oResult = this.GetChild("Welririx.CDR.Building.ReviewType", "ReviewType", ref rComponent, true);
				
				if (oResult[0].Code == 30)   // Component does not exist in database
				{
					// The reason the load failed was because the component doesn't exist in the database. Set the new
					// Primary Key in the child component's ComponentData object.
					((IReviewTypeBase)(IReviewType)rComponent).ReviewTypeKey = _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY;
				}
				else if (rComponent != null)  // successfully loaded
				{
					// Add the foreign keys to the current record if an actual record was found in the database
					_feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY = ((IReviewTypeBase)(IReviewType)rComponent).ReviewTypeKey;
	
					// Raise property changed events
					this.InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY);
				}
			
				// Return the component.
				return (IReviewType)rComponent;
			}
			set
			{
				bool bForcePropChanged = false;
				bool bPKeyChanged = false;

				// Check to see if the parent has changed.
				if ( (value == null && _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault )
					|| (value != null && _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey ) )
				{
					// Primary key is dirty.
					_feeReviewTypeLinkBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
					bPKeyChanged = true; // The Primary key has been changed.
					this.IsValid = false;  // This component must be validated.
					this.IsLoaded = false; // This component must be loaded.
					bForcePropChanged = true;
				}
	
				// Check to see if the child component going to be removed.
				if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					// Remove the child.
					RemoveChild("Welririx.CDR.Building.ReviewType", "ReviewType");
					
					// Reset the Primary Key.
					_feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY = 1;
				}
				else
				{
					// Add the child using the preferred method.
					this.SetChild("Welririx.CDR.Building.ReviewType", "ReviewType", (IComponent)value);
					
					// Set the foreign keys of this.
					_feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}
				
				_feeReviewTypeLinkBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
				
				// Notify the parent component of the change.
				if (bForcePropChanged) 
				{
					this.NotifyParent();
				}
				
				// Raise the property changed events.
				if (bPKeyChanged) 
				{
					this.InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY);
				}		
			}
		}

        /// <summary>
        /// Associates the component to a module.
        /// </summary>
        /// <returns>string</returns>
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits"; 
            }
        }

		/// <summary>
		/// Read-Only access to the underlying ComponentData class for this component. This is used by the client side caching and serialization.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ViaRestrictedProperty)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _feeReviewTypeLinkBaseData; }
		}

		/// <summary>
		/// Checks that all required properties in the component are set.
		/// </summary>
		/// <returns>A Result object containing any error details.</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			// Check the required IDs of the parents too.
			Result oIDCheckResult = Result.Success;
			
			// Call the base class CheckAllRequired.
			oResult = base.CheckAllRequired();
			
			// Check the parent FeeType's IDs
			if (this.FeeType != null)
			{
				oIDCheckResult = this.FeeType.CheckRequiredIDs();
			}

			// Check each property to see if it is null or empty.
			if (this.FeeType == null || this.FeeType.IsNullRec || this.IsNull("APBLDGFEETYPEKEY") || !oIDCheckResult.IsSuccess)
			{
				// Check to see if there was more then one error generated from the parent component.	
				oResult = oResult.Add(oIDCheckResult);
				oResult = oResult.Add(new Result(6663000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "FeeType", "FeeReviewTypeLink" }) ));
			}		
			
			// Check the parent ReviewType's IDs
			if (this.ReviewType != null)
			{
				oIDCheckResult = this.ReviewType.CheckRequiredIDs();
			}

			// Check each property to see if it is null or empty.
			if (this.ReviewType == null || this.ReviewType.IsNullRec || this.IsNull("APBLDGREVIEWTYPEKEY") || !oIDCheckResult.IsSuccess)
			{
				// Check to see if there was more then one error generated from the parent component.	
				oResult = oResult.Add(oIDCheckResult);
				oResult = oResult.Add(new Result(6663002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ReviewType", "FeeReviewTypeLink" }) ));
			}		
			
			// Return the results of the processing.
			return oResult;
		}
		
		/// <summary>
		/// Checks that the parents are still valid primary keys to the database.
		/// </summary>
		/// <returns>A Result object containing error details.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			
			Result oResult = Result.Success;
			Result oParentResult = Result.Success;
			
			
			// Call the base class CheckChildrenInDatabase.
			oResult = base.CheckChildrenInDatabase();

			// Check the foreign keys to see if it exists in the database.
			if (this.FeeType != null)
			{
				oParentResult = this.FeeType.CheckInDatabase();
			
				if (!oParentResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6663001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FeeType" }) ));
						
					// Add the result from the called object.
					oResult = oResult.Add(oParentResult);
				}
				else if (this.IsDirty("APBLDGFEETYPEKEY") && !this.FeeType.IsEffective && ((IReadOnlyComponent)this.FeeType).IsLoaded)	// IsEffective not effective
				{
					// If a change occurred and the IsEffective is not effective
					oResult = oResult.Add(new Result(02029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"FeeType"})));
				}
				else  // Mark the parent object to be saved as well.
				{
					this.FeeType = this.FeeType;
				}
			}
			
			// Check the foreign keys to see if it exists in the database.
			if (this.ReviewType != null)
			{
				oParentResult = this.ReviewType.CheckInDatabase();
			
				if (!oParentResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6663003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReviewType" }) ));
						
					// Add the result from the called object.
					oResult = oResult.Add(oParentResult);
				}
				else if (this.IsDirty("APBLDGREVIEWTYPEKEY") && !this.ReviewType.IsEffective && ((IReadOnlyComponent)this.ReviewType).IsLoaded)	// IsEffective not effective
				{
					// If a change occurred and the IsEffective is not effective
					oResult = oResult.Add(new Result(02029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewType"})));
				}
				else  // Mark the parent object to be saved as well.
				{
					this.ReviewType = this.ReviewType;
				}
			}
			
			// Return the results of the processing.
			return oResult;
		}

		/// <summary>
		/// Used by the client caching mechanism and serialization to retrieve the value of a property.
		/// </summary>
		/// <param name="name">The property name to get the value for.</param>
		/// <returns>An object containing the property value.</returns>
		public override object GetDataValue(string name)
		{
			object oPropValue = null;

			// A switch/case statement is usually faster then reflection.
			switch (name.ToUpper())
			{
				
				
				
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					
					oPropValue = _feeReviewTypeLinkBaseData.ADDBY;						
					break;
				}
				
				
				
				
				
				
				
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					
					oPropValue = _feeReviewTypeLinkBaseData.ADDDTTM;						
					break;
				}
				
				
				
				
				
				
				
				
				case "APBLDGFEETYPEKEY":
				{
					
					oPropValue = _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY;						
					break;
				}
				
				
				
				
				
				
				
				
				case "APBLDGREVIEWTYPEKEY":
				{
					
					oPropValue = _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY;						
					break;
				}
				
				
				
				
				
				
				
				
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					
					oPropValue = _feeReviewTypeLinkBaseData.MODBY;						
					break;
				}
				
				
				
				
				
				
				
				
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					
					oPropValue = _feeReviewTypeLinkBaseData.MODDTTM;						
					break;
				}
				
				
				
				

				default:
					oPropValue = base.GetDataValue(name);
					break;
			}
			return oPropValue;
		}
		
		///<summary>
		///Used by the server data access object to retrieve the child components of this component.
		///</summary>
		///<returns>Returns the collection of child foreign key relationships.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oFKResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLDGFEEREVIEWTYPELINK_FEETY1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_BLDGFEEREVIEWTYPELINK_FEETY";
				oFKRelation.FromProdFamAndTable = "CDR.Building.BLDGFEEREVIEWTYPELINK";
				oFKRelation.FromKey = "APBLDGFEETYPEKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Building.BLDGFEETYPE";
				oFKRelation.ToKey = "APBLDGFEETYPEKEY";
				oFKRelation.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_BLDGFEEREVIEWTYPELINK_FEETY1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGFEEREVIEWTYPELINK_RVFEE1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_BLDGFEEREVIEWTYPELINK_RVFEE";
				oFKRelation.FromProdFamAndTable = "CDR.Building.BLDGFEEREVIEWTYPELINK";
				oFKRelation.FromKey = "APBLDGREVIEWTYPEKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				oFKRelation.ToKey = "APBLDGREVIEWTYPEKEY";
				oFKRelation.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_BLDGFEEREVIEWTYPELINK_RVFEE1", oFKRelation);
			}
			return oFKResult;
		}
		
		/// <summary>
	 	/// GetSchemaTable
	 	/// </summary>
		/// <returns>Returns the schema of the data store for this component.</returns>
	 	public static Result GetSchemaTable(out SchemaTable oTable)
	 	{
			Result oSchemaTableResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// Do the work that needs to be done if another thread hasn't done it already.
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "BLDGFEEREVIEWTYPELINK";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "FeeReviewTypeLink";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Building.FeeReviewTypeLink";
						oTable.TableType = TableType.LinkTable | TableType.ParentLinkage;
						
						// AddedBy
						Welririx.Core.Data.SchemaColumn oColADDBY = new Welririx.Core.Data.SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDBY", oColADDBY);		
						
						// AddedDateTime
						Welririx.Core.Data.SchemaColumn oColADDDTTM = new Welririx.Core.Data.SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDDTTM", oColADDDTTM);		
						
						// FeeType
						Welririx.Core.Data.SchemaColumn oColAPBLDGFEETYPEKEY = new Welririx.Core.Data.SchemaColumn();
						oColAPBLDGFEETYPEKEY.Name = "APBLDGFEETYPEKEY";
						oColAPBLDGFEETYPEKEY.CommonID = "FeeType";
						oColAPBLDGFEETYPEKEY.DataType = "I";
						oColAPBLDGFEETYPEKEY.ParentObject = oTable;
						oColAPBLDGFEETYPEKEY.Length = 0;
						oColAPBLDGFEETYPEKEY.UseSearchOrder = 0;
						oColAPBLDGFEETYPEKEY.ShowSearchOrder = 0;
						oColAPBLDGFEETYPEKEY.DefaultValue = "";
						oColAPBLDGFEETYPEKEY.HasCheckConstraint = false;
						oColAPBLDGFEETYPEKEY.FKey = "CDR.Building.BLDGFEETYPE";
						oColAPBLDGFEETYPEKEY.FKeyAsCommonID = "CDR.Building.FeeType";
						oColAPBLDGFEETYPEKEY.FKeyColName = "APBLDGFEETYPEKEY";
						oColAPBLDGFEETYPEKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APBLDGFEETYPEKEY");
						oTable.Columns.Add( "APBLDGFEETYPEKEY", oColAPBLDGFEETYPEKEY);		
						
						// LastModifiedBy
						Welririx.Core.Data.SchemaColumn oColMODBY = new Welririx.Core.Data.SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add( "MODBY", oColMODBY);		
						
						// LastModifiedDateTime
						Welririx.Core.Data.SchemaColumn oColMODDTTM = new Welririx.Core.Data.SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add( "MODDTTM", oColMODDTTM);		
						
						// ReviewType
						Welririx.Core.Data.SchemaColumn oColAPBLDGREVIEWTYPEKEY = new Welririx.Core.Data.SchemaColumn();
						oColAPBLDGREVIEWTYPEKEY.Name = "APBLDGREVIEWTYPEKEY";
						oColAPBLDGREVIEWTYPEKEY.CommonID = "ReviewType";
						oColAPBLDGREVIEWTYPEKEY.DataType = "I";
						oColAPBLDGREVIEWTYPEKEY.ParentObject = oTable;
						oColAPBLDGREVIEWTYPEKEY.Length = 0;
						oColAPBLDGREVIEWTYPEKEY.UseSearchOrder = 0;
						oColAPBLDGREVIEWTYPEKEY.ShowSearchOrder = 0;
						oColAPBLDGREVIEWTYPEKEY.DefaultValue = "";
						oColAPBLDGREVIEWTYPEKEY.HasCheckConstraint = false;
						oColAPBLDGREVIEWTYPEKEY.FKey = "CDR.Building.BLDGREVIEWTYPE";
						oColAPBLDGREVIEWTYPEKEY.FKeyAsCommonID = "CDR.Building.ReviewType";
						oColAPBLDGREVIEWTYPEKEY.FKeyColName = "APBLDGREVIEWTYPEKEY";
						oColAPBLDGREVIEWTYPEKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APBLDGREVIEWTYPEKEY");
						oTable.Columns.Add( "APBLDGREVIEWTYPEKEY", oColAPBLDGREVIEWTYPEKEY);		

						
						m_SchemaTable = oTable;
					}
				}
			}
	 	
			oTable = m_SchemaTable;
			return oSchemaTableResult;
		}

		/// <summary>
		/// GetTableNameOfChildCollection
		/// </summary>
		/// <returns>The name of the table for the collection.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
	 	{
			Result oSchemaTableResult = Result.Success;
			oTable = null;

			oSchemaTableResult = GetSchemaTable(out oTable);

			if (oSchemaTableResult.IsSuccess)
			{
				oSchemaTableResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return oSchemaTableResult;
		}
		
		/// <summary>
		/// Used by the client caching mechanism and serialization to set the value of a specific property.
		/// </summary>
		/// <param name="name">The property name to set the value for.</param>
		/// <param name="value">The object value to set the property to.</param>
		/// <returns>Success if property value is set successfully, otherwise an error result.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			// A switch/case statement is usually faster then reflection.
			switch (name.ToUpper())
			{
				
				
				
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					
					if (value is String) 
					{
						if ((String)value != _feeReviewTypeLinkBaseData.ADDBY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("ADDBY");								
							_feeReviewTypeLinkBaseData.ADDBY = (String)value;
							this.InternalOnPropertyChanged("ADDBY", _feeReviewTypeLinkBaseData.ADDBY);
						}
										
						if (IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("ADDBY");						
						}
					}
					else
					{	
						// Invalid cast to the correct type, return an error result
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				}
				
				
				
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					
					if (value is DateTime) 
					{
						if ((DateTime)value != _feeReviewTypeLinkBaseData.ADDDTTM)
						{
							_feeReviewTypeLinkBaseData.SetDirty("ADDDTTM");								
							_feeReviewTypeLinkBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _feeReviewTypeLinkBaseData.ADDDTTM);
						}
										
						if (IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("ADDDTTM");						
						}
					}
					else
					{	
						// Invalid cast to the correct type, return an error result
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					
					break;
				}
				
				
				
				case "APBLDGFEETYPEKEY":
				{
					
					if (value is int) 
					{
						if ((int)value != _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("APBLDGFEETYPEKEY");								
							this.IsValid = false;
							this.IsLoaded = false;						
							_feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY = (int)value;
							this.NotifyParent();						
							this.InternalOnPropertyChanged("APBLDGFEETYPEKEY", _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY);
						}
										
						if (IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("APBLDGFEETYPEKEY");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("APBLDGFEETYPEKEY");						
						}
					}
					else
					{	
						// Invalid cast to the correct type, return an error result
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				}
				
				
				
				case "APBLDGREVIEWTYPEKEY":
				{
					
					if (value is int) 
					{
						if ((int)value != _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("APBLDGREVIEWTYPEKEY");								
							this.IsValid = false;
							this.IsLoaded = false;						
							_feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY = (int)value;
							this.NotifyParent();						
							this.InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY);
						}
										
						if (IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("APBLDGREVIEWTYPEKEY");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");						
						}
					}
					else
					{	
						// Invalid cast to the correct type, return an error result
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					
					break;
				}
				
				
				
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					
					if (value is String) 
					{
						if ((String)value != _feeReviewTypeLinkBaseData.MODBY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("MODBY");								
							_feeReviewTypeLinkBaseData.MODBY = (String)value;
							this.InternalOnPropertyChanged("MODBY", _feeReviewTypeLinkBaseData.MODBY);
						}
										
						if (IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("MODBY");						
						}
					}
					else
					{	
						// Invalid cast to the correct type, return an error result
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					
					break;
				}
				
				
				
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					
					if (value is DateTime) 
					{
						if ((DateTime)value != _feeReviewTypeLinkBaseData.MODDTTM)
						{
							_feeReviewTypeLinkBaseData.SetDirty("MODDTTM");								
							_feeReviewTypeLinkBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _feeReviewTypeLinkBaseData.MODDTTM);
						}
										
						if (IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_feeReviewTypeLinkBaseData.SetNotNull("MODDTTM");						
						}
					}
					else
					{	
						// Invalid cast to the correct type, return an error result
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					
					break;
				}
				
				
				
				
			
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			
			return oResult;
		}
		
		///<summary>
		///Sets the default values of the component's properties.
		///</summary>
		public override void SetDefaultValues()
		{
			_feeReviewTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeReviewTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY = NullDefault.IntDefault;
			_feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
			_feeReviewTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeReviewTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}	
		
		///<summary>
		///Storage class for all data values associated with a FeeReviewTypeLink.
		///</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FeeReviewTypeLinkBaseData : ComponentData<FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData> 
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APBLDGFEETYPEKEY;
			public int APBLDGREVIEWTYPEKEY;
			public string MODBY;
			public DateTime MODDTTM;
		
			public FeeReviewTypeLinkBaseData() : base(6) {}

			/// <summary>
			/// GetColumnIndex
			/// </summary>
			/// <param name="name"></param>
			/// <returns></returns>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;

				switch (name.ToUpper())
				{
					
					
					case "ADDBY": 
					{
						iIndex = 0;
						break;
					}
					
					
					case "ADDDTTM": 
					{
						iIndex = 1;
						break;
					}
					
					
					case "APBLDGFEETYPEKEY": 
					{
						iIndex = 2;
						break;
					}
					
					
					case "APBLDGREVIEWTYPEKEY": 
					{
						iIndex = 3;
						break;
					}
					
					
					case "MODBY": 
					{
						iIndex = 4;
						break;
					}
					
					
					case "MODDTTM": 
					{
						iIndex = 5;
						break;
					}
					
				}
				
				return iIndex;
			}

			/// <summary>
			/// Copies a FeeReviewTypeLinkBaseData
			/// </summary>
			/// <param name="from"></param>
			/// <param name="to"></param>
			protected override void Copy(FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData from, FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData to)
			{
				to.ADDBY	=	from.ADDBY;
				to.ADDDTTM	=	from.ADDDTTM;
				to.APBLDGFEETYPEKEY	=	from.APBLDGFEETYPEKEY;
				to.APBLDGREVIEWTYPEKEY	=	from.APBLDGREVIEWTYPEKEY;
				to.MODBY	=	from.MODBY;
				to.MODDTTM	=	from.MODDTTM;
			}	
		}
	}
}
