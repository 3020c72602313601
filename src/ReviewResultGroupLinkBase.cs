using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

#pragma warning disable

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Provides data access to base components from which components having ID fields of Welririx.CDR.Building.ReviewResultGroupLinkBase derive
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewResultGroupLinkBase : LinkComponent, IReviewResultGroupLinkBase
    {
        #region Private and internal vars

        /// <summary>The cached schema definition of the table referred to by this particular component</summary>
        protected static SchemaTable m_SchemaTable = null;

		private static object m_SchemaTableSync = new object();




        /// <summary>
  /// This class is used internally to hold the variables for this type of component
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewResultGroupLinkBaseData : ComponentData<ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData>
        {
        // declare class vars to hold the values of each field on the database
            /// <summary>Field for the ADDBY field.</summary>
            public string ADDBY;

            /// <summary>Field for the ADDDTTM field.</summary>
            public System.DateTime ADDDTTM;

            /// <summary>Field for the FILTERGRP field.</summary>
            public int FILTERGRP;

            /// <summary>Field for the MODBY field.</summary>
            public string MODBY;

            /// <summary>Field for the MODDTTM field.</summary>
            public System.DateTime MODDTTM;

            /// <summary>Field for the REVRES field.</summary>
            public string REVRES;

            /// <summary>
            /// The constructor
            /// </summary>
            public ReviewResultGroupLinkBaseData() : base(6)
            {
                // This constructor left empty
            }

            /// <summary>
            /// Returns the array position of the specified field.
            /// </summary>
            /// <param name="name">The name of the column for which to find the array position.</param>
            /// <returns>An int representing the specified column's index, or -1 if the column cannot be found</returns>
            public override int GetColumnIndex(string name)
            {
                int index = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "FILTERGRP":
                        index = 2;
                        break;
                    case "MODBY":
                        index = 3;
                        break;
                    case "MODDTTM":
                        index = 4;
                        break;
                    case "REVRES":
                        index = 5;
                        break;
                } // switch

                return index;
			} // method


			/// <summary>
			/// Copies the data from one ReviewResultGroupLinkBaseData class to another efficiently
			/// </summary>
			/// <param name="from">The object from which we are copying data</param>
			/// <param name="to">The object to which we are copying data</param>
			protected override void Copy(ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData from, ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData to)
        {
// populate each field in non-inheritted class
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.REVRES = from.REVRES;
			} // method
        } // class ReviewResultGroupLinkBaseData

        private ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData _reviewResultGroupLinkBaseData = new ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData();
		#endregion


		#region Constructors

		/// <summary>
		/// Default constructor for ReviewResultGroupLinkBase
		/// </summary>
		public ReviewResultGroupLinkBase() 
		{
		      m_sTableName = "BLDGREVRESGRPLINK";
            // build the Key Columns array
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));

	
            // build the Parent Linkage Array
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "BLDGREVIEWRESULT"));

			SetDefaultValues();
		} //ReviewResultGroupLinkBase


		/// <summary>
		/// Deserializing constructor for ReviewResultGroupLinkBase
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReviewResultGroupLinkBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		      m_sTableName = "BLDGREVRESGRPLINK";
            // build the Key Columns array
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));

	
            // build the Parent Linkage Array
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "BLDGREVIEWRESULT"));

			SetDefaultValues();
		} // ReviewResultGroupLinkBase


        #endregion

        #region Public Properties
		#region Relationships
		/// <summary>
			/// Gets or sets the <see cref="IFilterGroup">FilterGroup</see> property.
		/// </summary>
		/// <value>The <see cref="IFilterGroup">FilterGroup</see>.</value>
		/// <returns>The corresponding <see cref="Welririx.CDR.Building.IFilterGroup">FilterGroup</see> object.</returns>
		public virtual IFilterGroup FilterGroup
		{
			get
			{
					//create the return code and the instance of the child
					Result results = null;
					IComponent instFilterGroup = null;

					//Make sure there is a value in the foreign key local property
					if (_reviewResultGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
					{
						_reviewResultGroupLinkBaseData.FILTERGRP = 1;
						_reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
					}

					//Retrieve the child component through GetChild
					results = GetChild
					( 
						"Welririx.CDR.Building.FilterGroup", 
						"FilterGroup",
						ref instFilterGroup,
						true 
					);

					//Determine if it was found
					if (results[0].Code == 30)
					{
						//Fill this private member field
						((IFilterGroupBase)(IFilterGroup)instFilterGroup).FilterGroupKey = _reviewResultGroupLinkBaseData.FILTERGRP;
					}
					else if (instFilterGroup != null)
					{
						//Get the value of the PK for the child and set the value of the FK local member variable
						_reviewResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)(IFilterGroup)instFilterGroup).FilterGroupKey;
					
						//advise the client application that an update has been done on the FK property in case the fk is on any forms.
						InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
					}

					//return the child component that was obtain through the call to GetChild
					return (IFilterGroup)instFilterGroup;

			}
			set 
			{
					bool notify = false;
					bool keyPropertyChanged = false;

					if (value as object == null && _reviewResultGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault || 
							value as object != null && _reviewResultGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey)
					{
						//Make the local column is dirty and has a value - need 
						//to set this up front because the SetChild might clear it!
						_reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
						keyPropertyChanged = true;

						//Whenever the foreign key changes the component needs to mark itself as invalid and
						//also mark itself as not loaded.
						IsValid = false;
						IsLoaded = false;
						//Make sure to notify the parent at the end
						notify = true;
					}

					//check to see if the component is null or not
					if (value as object == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
					{
						RemoveChild("Welririx.CDR.Building.FilterGroup", "FilterGroup");
						//Since the component was removed set the FK local member field to null - since the ID can
						// not be null set it to its default value
						_reviewResultGroupLinkBaseData.FILTERGRP = 1;
					}
					else
					{
						SetChild
						(
							"Welririx.CDR.Building.FilterGroup",
							"FilterGroup",
							(IComponent)value
						);

						_reviewResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
					}


					_reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");

					if (notify)
					{
						NotifyParent();
					}
					if (keyPropertyChanged)
					{
						InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
						
					}
			}

		} // ReviewResultGroupLinkBaseDataClass.FilterGroup
		/// <summary>
			/// Gets or sets the <see cref="IReviewResult">ReviewResult</see> property.
		/// </summary>
		/// <value>The <see cref="IReviewResult">ReviewResult</see>.</value>
		/// <returns>The corresponding <see cref="Welririx.CDR.Building.IReviewResult">ReviewResult</see> object.</returns>
		public virtual IReviewResult ReviewResult
		{
			get
			{
					//create the return code and the instance of the child
					Result results = null;
					IComponent instReviewResult = null;

					//Make sure there is a value in the foreign key local property
					if (_reviewResultGroupLinkBaseData.REVRES == NullDefault.StringDefault)
					{
						_reviewResultGroupLinkBaseData.REVRES = " ";
						_reviewResultGroupLinkBaseData.SetNotNull("REVRES");
					}

					//Retrieve the child component through GetChild
					results = GetChild
					( 
						"Welririx.CDR.Building.ReviewResult", 
						"ReviewResult",
						ref instReviewResult,
						true 
					);

					//Determine if it was found
					if (results[0].Code == 30)
					{
						//Fill this private member field
						((IComponentCode)(IReviewResult)instReviewResult).Code = _reviewResultGroupLinkBaseData.REVRES;
					}
					else if (instReviewResult != null)
					{
						//Get the value of the PK for the child and set the value of the FK local member variable
						_reviewResultGroupLinkBaseData.REVRES = ((IComponentCode)(IReviewResult)instReviewResult).Code;
					
						//advise the client application that an update has been done on the FK property in case the fk is on any forms.
						InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
					}

					//return the child component that was obtain through the call to GetChild
					return (IReviewResult)instReviewResult;

			}
			set 
			{
					bool notify = false;
					bool keyPropertyChanged = false;

					if (value as object == null && _reviewResultGroupLinkBaseData.REVRES != NullDefault.StringDefault || 
							value as object != null && _reviewResultGroupLinkBaseData.REVRES != ((IComponentCode)value).Code)
					{
						//Make the local column is dirty and has a value - need 
						//to set this up front because the SetChild might clear it!
						_reviewResultGroupLinkBaseData.SetDirty("REVRES");
						keyPropertyChanged = true;

						//Whenever the foreign key changes the component needs to mark itself as invalid and
						//also mark itself as not loaded.
						IsValid = false;
						IsLoaded = false;
						//Make sure to notify the parent at the end
						notify = true;
					}

					//check to see if the component is null or not
					if (value as object == null || ((IComponentCode)value).Code == "")
					{
						RemoveChild("Welririx.CDR.Building.ReviewResult", "ReviewResult");
						//Since the component was removed set the FK local member field to null - since the ID can
						// not be null set it to its default value
						_reviewResultGroupLinkBaseData.REVRES = " ";
					}
					else
					{
						SetChild
						(
							"Welririx.CDR.Building.ReviewResult",
							"ReviewResult",
							(IComponent)value
						);

						_reviewResultGroupLinkBaseData.REVRES = ((IComponentCode)value).Code;
					}


					_reviewResultGroupLinkBaseData.SetNotNull("REVRES");

					if (notify)
					{
						NotifyParent();
					}
					if (keyPropertyChanged)
					{
						InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
						
					}
			}

		} // ReviewResultGroupLinkBaseDataClass.ReviewResult
		#endregion

		#region Data Item Properties

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublicExtendedInternal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
		    get { return _reviewResultGroupLinkBaseData; }
        }
		#endregion
		#region Other Properties
		/// <summary>
		/// Override of base SystemLicense.
		/// Used for CDR Licensing
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}
        #endregion

        #endregion

        #region Protected methods


        /// <summary>
        /// Checks for the required fields at the child level
        /// </summary>
        /// <returns>A Result object containing the information of the success or failure of the check</returns>
        protected override Result CheckAllRequired()
        {
            Result rslts = Result.Success;
			Result rsltsChildren = Result.Success;

            rslts = base.CheckAllRequired();
			if (FilterGroup != null)
			{
				rsltsChildren = ((IComponent)FilterGroup).CheckRequiredIDs();			
			}
            if (FilterGroup == null || ((IComponent)FilterGroup).IsNullRec || IsNull("FILTERGRP") || !rsltsChildren.IsSuccess)
            {
                rslts = rslts.Add(rsltsChildren);
                rslts = rslts.Add(new Result(4567000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[]{"FilterGroup", "ReviewResultGroupLink"})));
            }
			if (ReviewResult != null)
			{
				rsltsChildren = ((IComponent)ReviewResult).CheckRequiredIDs();			
			}
            if (ReviewResult == null || ((IComponent)ReviewResult).IsNullRec || IsNull("REVRES") || !rsltsChildren.IsSuccess)
            {
                rslts = rslts.Add(rsltsChildren);
                rslts = rslts.Add(new Result(4567002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[]{"ReviewResult", "ReviewResultGroupLink"})));
            }
            return rslts;
		}

		/// <summary>
		/// Checks children for existence in the database
		/// </summary>
		/// <returns>A Result object containing the information of the success or failure of the check</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result rslts = Result.Success;
			Result rsltsChildren;

			rslts = base.CheckChildrenInDatabase();
			if (FilterGroup != null)
			{
				rsltsChildren = ((IComponent)FilterGroup).CheckInDatabase();
				if (!rsltsChildren.IsSuccess)
				{
					rslts = rslts.Add(new Result(4567001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"FilterGroup"})));
					rslts = rslts.Add(rsltsChildren);
				}
				else if (this.IsDirty("FILTERGRP") && !((IComponent)FilterGroup).IsEffective && ((IReadOnlyComponent)FilterGroup).IsLoaded)
				{
					rslts = rslts.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[]{"FilterGroup"})));
				}
				else
				{
					FilterGroup = FilterGroup;
				}
			}
			if (ReviewResult != null)
			{
				rsltsChildren = ((IComponent)ReviewResult).CheckInDatabase();
				if (!rsltsChildren.IsSuccess)
				{
					rslts = rslts.Add(new Result(4567003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReviewResult"})));
					rslts = rslts.Add(rsltsChildren);
				}
				else if (this.IsDirty("REVRES") && !((IComponent)ReviewResult).IsEffective && ((IReadOnlyComponent)ReviewResult).IsLoaded)
				{
					rslts = rslts.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewResult"})));
				}
				else
				{
					ReviewResult = ReviewResult;
				}
			}
			return rslts;
		}

		#endregion


		#region Base Class Overrides

		/// <summary>
		/// Gets the value stored within the data bag at the specified field
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object retVal = null;

			switch (name.ToUpper())
			{
            case "ADDBY":
                if (CanAutoLoad(name)) LoadByKey();
                retVal = _reviewResultGroupLinkBaseData.ADDBY;
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name)) LoadByKey();
                retVal = _reviewResultGroupLinkBaseData.ADDDTTM;
                break;
            case "FILTERGRP":
                retVal = _reviewResultGroupLinkBaseData.FILTERGRP;
                break;
            case "MODBY":
                if (CanAutoLoad(name)) LoadByKey();
                retVal = _reviewResultGroupLinkBaseData.MODBY;
                break;
            case "MODDTTM":
                if (CanAutoLoad(name)) LoadByKey();
                retVal = _reviewResultGroupLinkBaseData.MODDTTM;
                break;
            case "REVRES":
                retVal = _reviewResultGroupLinkBaseData.REVRES;
                break;
				default:
					retVal = base.GetDataValue(name);
					break;
			} // switch
			return retVal;
		} // GetDataValue


	
	/// <summary>
		/// This method is the source of FK relationship information for the CDR.Building.ReviewResultGroupLinkBase class 
		/// </summary>
		public static Result GetFKRelationships (ref RelationPool oFKRelationships)
		{
            Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_REVRESGRP_FILTERGRP1"))
			{
				CRelation oRel_FK_REVRESGRP_FILTERGRP1 = new CRelation();
				
                    oRel_FK_REVRESGRP_FILTERGRP1.Name = "FK_REVRESGRP_FILTERGRP";
                    oRel_FK_REVRESGRP_FILTERGRP1.FromProdFamAndTable = "CDR.Building.BLDGREVRESGRPLINK";
                    oRel_FK_REVRESGRP_FILTERGRP1.FromKey = "FILTERGRP";
                    oRel_FK_REVRESGRP_FILTERGRP1.ToProdFamAndTable = "CDR.Building.BLDGFILTERGRP";
                    oRel_FK_REVRESGRP_FILTERGRP1.ToKey = "BLDGFILTERGRPKEY";
                    oRel_FK_REVRESGRP_FILTERGRP1.CommonID = "ReviewResultLinks";
					
					oFKRelationships.Add("FK_REVRESGRP_FILTERGRP1", oRel_FK_REVRESGRP_FILTERGRP1);
			}
			if (!oFKRelationships.ContainsKey("FK_REVRESGRP_REVRES1"))
			{
				CRelation oRel_FK_REVRESGRP_REVRES1 = new CRelation();
				
                    oRel_FK_REVRESGRP_REVRES1.Name = "FK_REVRESGRP_REVRES";
                    oRel_FK_REVRESGRP_REVRES1.FromProdFamAndTable = "CDR.Building.BLDGREVRESGRPLINK";
                    oRel_FK_REVRESGRP_REVRES1.FromKey = "REVRES";
                    oRel_FK_REVRESGRP_REVRES1.ToProdFamAndTable = "CDR.Building.BLDGREVIEWRESULT";
                    oRel_FK_REVRESGRP_REVRES1.ToKey = "CODE";
                    oRel_FK_REVRESGRP_REVRES1.CommonID = "FilterGroupLinks";
					
					oFKRelationships.Add("FK_REVRESGRP_REVRES1", oRel_FK_REVRESGRP_REVRES1);
			}

            return result;
		} // GetFKRelationships 

        /// <summary>
        /// Gets the SchemaTable definition of the this component's table.
        /// </summary>
        /// <returns>The schema definition for the table</returns>
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
            Result result = Result.Success;

            // See if the schematable has been loaded
            if (m_SchemaTable == null)		 // Avoid locking overhead once the metadata is available.
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)	  // Another thread may have loaded it while this one waited for the lock
                    {
                    oTable = new SchemaTable();
                    oTable.Name = "BLDGREVRESGRPLINK";
                    oTable.Owner = "CDR_Building";
                    oTable.CommonID = "ReviewResultGroupLink";
                    oTable.ProductFamily = "CDR.Building";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.CDR.Building.ReviewResultGroupLink";
                    oTable.TableType = TableType.Collection;

                    // Define the table column "ADDBY"
                    SchemaColumn lADDBY = new SchemaColumn();
                    lADDBY.Name = "ADDBY";
                    lADDBY.CommonID = "AddedBy";
                    lADDBY.DataType = "V";
                    lADDBY.ParentObject = oTable;
                    lADDBY.Length = 30;
                    lADDBY.UseSearchOrder = 0;
                    lADDBY.ShowSearchOrder = 0;
                    lADDBY.DefaultValue = "";
                    lADDBY.HasCheckConstraint = false;
                    // add the SchemaColumn to the SchemaCollection
                    oTable.Columns.Add("ADDBY", lADDBY);

                    // Define the table column "ADDDTTM"
                    SchemaColumn lADDDTTM = new SchemaColumn();
                    lADDDTTM.Name = "ADDDTTM";
                    lADDDTTM.CommonID = "AddedDateTime";
                    lADDDTTM.DataType = "T";
                    lADDDTTM.ParentObject = oTable;
                    lADDDTTM.Length = 0;
                    lADDDTTM.UseSearchOrder = 0;
                    lADDDTTM.ShowSearchOrder = 0;
                    lADDDTTM.DefaultValue = "GETDATE()";
                    lADDDTTM.HasCheckConstraint = false;
                    // add the SchemaColumn to the SchemaCollection
                    oTable.Columns.Add("ADDDTTM", lADDDTTM);

                    // Define the table column "FILTERGRP"
                    SchemaColumn lFILTERGRP = new SchemaColumn();
                    lFILTERGRP.Name = "FILTERGRP";
                    lFILTERGRP.CommonID = "FilterGroup";
                    lFILTERGRP.DataType = "I";
                    lFILTERGRP.ParentObject = oTable;
                    lFILTERGRP.Length = 0;
                    lFILTERGRP.UseSearchOrder = 0;
                    lFILTERGRP.ShowSearchOrder = 0;
                    lFILTERGRP.DefaultValue = "1";
                    lFILTERGRP.HasCheckConstraint = false;
                    lFILTERGRP.FKey = "CDR.Building.BLDGFILTERGRP";
                    lFILTERGRP.FKeyAsCommonID = "CDR.Building.FilterGroup";
                    lFILTERGRP.FKeyColName = "BLDGFILTERGRPKEY";
                    lFILTERGRP.Key = "PRIMARY";
                    oTable.PrimaryKeyColl.Add("FILTERGRP");
                    // add the SchemaColumn to the SchemaCollection
                    oTable.Columns.Add("FILTERGRP", lFILTERGRP);

                    // Define the table column "MODBY"
                    SchemaColumn lMODBY = new SchemaColumn();
                    lMODBY.Name = "MODBY";
                    lMODBY.CommonID = "LastModifiedBy";
                    lMODBY.DataType = "V";
                    lMODBY.ParentObject = oTable;
                    lMODBY.Length = 30;
                    lMODBY.UseSearchOrder = 0;
                    lMODBY.ShowSearchOrder = 0;
                    lMODBY.DefaultValue = "";
                    lMODBY.HasCheckConstraint = false;
                    // add the SchemaColumn to the SchemaCollection
                    oTable.Columns.Add("MODBY", lMODBY);

                    // Define the table column "MODDTTM"
                    SchemaColumn lMODDTTM = new SchemaColumn();
                    lMODDTTM.Name = "MODDTTM";
                    lMODDTTM.CommonID = "LastModifiedDateTime";
                    lMODDTTM.DataType = "T";
                    lMODDTTM.ParentObject = oTable;
                    lMODDTTM.Length = 0;
                    lMODDTTM.UseSearchOrder = 0;
                    lMODDTTM.ShowSearchOrder = 0;
                    lMODDTTM.DefaultValue = "";
                    lMODDTTM.HasCheckConstraint = false;
                    // add the SchemaColumn to the SchemaCollection
                    oTable.Columns.Add("MODDTTM", lMODDTTM);

                    // Define the table column "REVRES"
                    SchemaColumn lREVRES = new SchemaColumn();
                    lREVRES.Name = "REVRES";
                    lREVRES.CommonID = "ReviewResult";
                    lREVRES.DataType = "V";
                    lREVRES.ParentObject = oTable;
                    lREVRES.Length = 10;
                    lREVRES.UseSearchOrder = 0;
                    lREVRES.ShowSearchOrder = 0;
                    lREVRES.DefaultValue = " ";
                    lREVRES.HasCheckConstraint = false;
                    lREVRES.FKey = "CDR.Building.BLDGREVIEWRESULT";
                    lREVRES.FKeyAsCommonID = "CDR.Building.ReviewResult";
                    lREVRES.FKeyColName = "CODE";
                    lREVRES.Key = "PRIMARY";
                    oTable.PrimaryKeyColl.Add("REVRES");
                    // add the SchemaColumn to the SchemaCollection
                    oTable.Columns.Add("REVRES", lREVRES);
                        // The table is built on the local variable and only then published to the static cache
                       m_SchemaTable = oTable;
                    } // if not loaded
            } // lock
            }
            // Now get the static into the local variable
            oTable = m_SchemaTable;

                        return result;
		} // GetSchemaTable 

		/// <summary>
		/// Gets the table name of the child collection based on the FKCommonID, this will be the table name based on the CommonID in the BAP.
		/// If it can not locate the name, it will return null, this method is primarily used when deleting a parent component.
		/// </summary>
		public static string GetTableNameOfChildCollection (string sFKCommonID)
		{
			return null;
		}


		/// <summary>
		/// Gets the Schema Table definition from the database.
		/// </summary>
		/// <returns>A schematable</returns>
		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			
			// Get the schema information for me
			result = ReviewResultGroupLinkBase.GetSchemaTable(out oTable);

			// Append parent schema info to myself
			if (result.IsSuccess) result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}


		/// <summary>
		/// This virtual function is called when a data item is modified, and should call a common
		/// database update procedure
		/// </summary>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                    case "ADDBY":
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is string)
                        {
                            // If our value is different then the old one, update
                            if ((string)value != _reviewResultGroupLinkBaseData.ADDBY) 
                            {
								_reviewResultGroupLinkBaseData.SetDirty("ADDBY");
                                _reviewResultGroupLinkBaseData.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", _reviewResultGroupLinkBaseData.ADDBY);
                            }
                            if (Component.IsEmptyValue(value))
                                _reviewResultGroupLinkBaseData.SetNull("ADDBY");
                            else
                                _reviewResultGroupLinkBaseData.SetNotNull("ADDBY");
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
                        } // If value instanceof string
                    break;
                    case "ADDDTTM":
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.DateTime)
                        {
                            // If our value is different then the old one, update
                            if ((System.DateTime)value != _reviewResultGroupLinkBaseData.ADDDTTM) 
                            {
								_reviewResultGroupLinkBaseData.SetDirty("ADDDTTM");
                                _reviewResultGroupLinkBaseData.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _reviewResultGroupLinkBaseData.ADDDTTM);
                            }
                            if (Component.IsEmptyValue(value))
                                _reviewResultGroupLinkBaseData.SetNull("ADDDTTM");
                            else
                                _reviewResultGroupLinkBaseData.SetNotNull("ADDDTTM");
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));
                        } // If value instanceof System.DateTime
                    break;
                    case "FILTERGRP":
                        if (value is System.Int32)
                        {
                            // If our value is different then the old one, update
                            if ((int)value != _reviewResultGroupLinkBaseData.FILTERGRP) 
                            {
								_reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
                                IsValid = false;
                                IsLoaded = false;
                                _reviewResultGroupLinkBaseData.FILTERGRP = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
                            }
                            if (Component.IsEmptyValue(value))
                                _reviewResultGroupLinkBaseData.SetNull("FILTERGRP");
                            else
                                _reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));
                        } // If value instanceof System.Int32
                    break;
                    case "MODBY":
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is string)
                        {
                            // If our value is different then the old one, update
                            if ((string)value != _reviewResultGroupLinkBaseData.MODBY) 
                            {
								_reviewResultGroupLinkBaseData.SetDirty("MODBY");
                                _reviewResultGroupLinkBaseData.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", _reviewResultGroupLinkBaseData.MODBY);
                            }
                            if (Component.IsEmptyValue(value))
                                _reviewResultGroupLinkBaseData.SetNull("MODBY");
                            else
                                _reviewResultGroupLinkBaseData.SetNotNull("MODBY");
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
                        } // If value instanceof string
                    break;
                    case "MODDTTM":
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.DateTime)
                        {
                            // If our value is different then the old one, update
                            if ((System.DateTime)value != _reviewResultGroupLinkBaseData.MODDTTM) 
                            {
								_reviewResultGroupLinkBaseData.SetDirty("MODDTTM");
                                _reviewResultGroupLinkBaseData.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _reviewResultGroupLinkBaseData.MODDTTM);
                            }
                            if (Component.IsEmptyValue(value))
                                _reviewResultGroupLinkBaseData.SetNull("MODDTTM");
                            else
                                _reviewResultGroupLinkBaseData.SetNotNull("MODDTTM");
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));
                        } // If value instanceof System.DateTime
                    break;
                    case "REVRES":
                        if (value is System.String)
                        {
                            // If our value is different then the old one, update
                            if ((string)value != _reviewResultGroupLinkBaseData.REVRES) 
                            {
								_reviewResultGroupLinkBaseData.SetDirty("REVRES");
                                IsValid = false;
                                IsLoaded = false;
                                _reviewResultGroupLinkBaseData.REVRES = (string)value;
                                NotifyParent();
                                InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
                            }
                            if (Component.IsEmptyValue(value))
                                _reviewResultGroupLinkBaseData.SetNull("REVRES");
                            else
                                _reviewResultGroupLinkBaseData.SetNotNull("REVRES");
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
                        } // If value instanceof System.String
                    break;
				default:
					result = base.SetDataValue(name, value);
					break;
			} // switch
			return result;
		} // SetDataValue

		/// <summary>
		/// Sets the default values for the object.  This does not pull from a database, only from 
		/// the hard-coded defaults in the .net code
		/// </summary>
		public override void SetDefaultValues()
		{
            _reviewResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            _reviewResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            _reviewResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            _reviewResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewResultGroupLinkBaseData.REVRES = NullDefault.StringDefault;
			base.SetDefaultValues();
		} // SetDefaultValues

		#endregion

	} // class ReviewResultGroupLinkBase
} // namespace
