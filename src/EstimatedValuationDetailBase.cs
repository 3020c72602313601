using System;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using System.CodeDom.Compiler;
using Welririx.CDR;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// <P> Schema type Database table.</P>   
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class EstimatedValuationDetailBase : Component, IEstimatedValuationDetailBase
	{
		#region Data Store
		private EstimatedValuationDetailBaseData _estimatedValuationDetailBaseData = new 
			EstimatedValuationDetailBaseData();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class EstimatedValuationDetailBaseData: ComponentData<EstimatedValuationDetailBaseData>
		{
			#region Variables

            /// <summary>
            /// <p>Added By<br /></p>
            /// <P>Data Type: CommonID - Min Len: 0 Max Len: 30 Default: ""</P> 
            /// </summary>
			public string ADDBY;

            /// <summary>
            /// <p>When the record was added<br /></p>
            /// <P>Data Type: DateTime - Min Len: 0 Max Len: 0</P> 
            /// </summary>
			public DateTime ADDDTTM;

            /// <summary>
            /// <p>Total Building Area<br /></p>
            /// <P>Data Type: Double - Min Len: 0 Max Len: 0</P> 
            /// </summary>
			public double BLDGAREA;

            /// <summary>
            /// <p>Estimated Valuation Detail Key<br /></p>
            /// <P>Data Type: ID - Min Len: 0 Max Len: 0 Primary Key</P> 
            /// </summary>
			public int BLDGESTVLTNDTLKEY;

            /// <summary>
            /// <p>Estimated Valuation<br /></p>
            /// <P>Data Type: ID - Min Len: 0 Max Len: 0 Default: 1</P> 
            /// </summary>
			public int BLDGESTVLTNKEY;

            /// <summary>
            /// <p>Calculated Valuation<br /></p>
            /// <P>Data Type: Currency - Min Len: 0 Max Len: 0</P> 
            /// </summary>
			public decimal CALCVLTN;

            /// <summary>
            /// <p>Comments<br /></p>
            /// <P>Data Type: LongDescription - Min Len: 0 Max Len: 0</P> 
            /// </summary>
			public string COMMENTS;

            /// <summary>
            /// <p>COMMENTS_SEARCH<br /></p>
            /// <P>Data Type: Description - Min Len: 0 Max Len: 2000</P> 
            /// </summary>
			public string COMMENTS_SEARCH;

            /// <summary>
            /// <p>Description<br /></p>
            /// <P>Data Type: Description - Min Len: 0 Max Len: 300</P> 
            /// </summary>
			public string DESCRIPT;

            /// <summary>
            /// <p>Modified By<br /></p>
            /// <P>Data Type: CommonID - Min Len: 0 Max Len: 30</P> 
            /// </summary>
			public string MODBY;

            /// <summary>
            /// <p>Modified Date Time<br /></p>
            /// <P>Data Type: DateTime - Min Len: 0 Max Len: 0</P> 
            /// </summary>
			public DateTime MODDTTM;

            /// <summary>
            /// <p>FK to APSUVLTN.<br /></p>
            /// <P>Data Type: ID - Min Len: 0 Max Len: 0 Default: 1</P> 
            /// </summary>
			public int SUVLTNKEY;
			#endregion

			public EstimatedValuationDetailBaseData()
				: base(12)
			{}

			public override int GetColumnIndex(string name)
			{
                int col = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        col = 0;
                        break;
                    case "ADDDTTM":
                        col = 1;
                        break;
                    case "BLDGAREA":
                        col = 2;
                        break;
                    case "BLDGESTVLTNDTLKEY":
                        col = 3;
                        break;
                    case "BLDGESTVLTNKEY":
                        col = 4;
                        break;
                    case "CALCVLTN":
                        col = 5;
                        break;
                    case "COMMENTS":
                        col = 6;
                        break;
                    case "COMMENTS_SEARCH":
                        col = 7;
                        break;
                    case "DESCRIPT":
                        col = 8;
                        break;
                    case "MODBY":
                        col = 9;
                        break;
                    case "MODDTTM":
                        col = 10;
                        break;
                    case "SUVLTNKEY":
                        col = 11;
                        break;
                }
				return col;
			}


			protected override void Copy(EstimatedValuationDetailBaseData @from, EstimatedValuationDetailBaseData to)
			{
			    to.ADDBY = @from.ADDBY;
			    to.ADDDTTM = @from.ADDDTTM;
			    to.BLDGAREA = @from.BLDGAREA;
			    to.BLDGESTVLTNDTLKEY = @from.BLDGESTVLTNDTLKEY;
			    to.BLDGESTVLTNKEY = @from.BLDGESTVLTNKEY;
			    to.CALCVLTN = @from.CALCVLTN;
			    to.COMMENTS = @from.COMMENTS;
			    to.COMMENTS_SEARCH = @from.COMMENTS_SEARCH;
			    to.DESCRIPT = @from.DESCRIPT;
			    to.MODBY = @from.MODBY;
			    to.MODDTTM = @from.MODDTTM;
			    to.SUVLTNKEY = @from.SUVLTNKEY;
			}
		}
		#endregion

		#region Print Code

        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		/// <summary>
		/// Constructor for EstimatedValuationDetailBase
		/// </summary>
        public EstimatedValuationDetailBase()
		{
			m_sTableName = "BLDGESTVLTNDTL";
            KeyColumns.Add( new DBRef( m_sTableName, "BLDGESTVLTNDTLKEY" ) );
            ParentLinkages.Add( new DBParentLinkage( "BLDGESTVLTNKEY", "BLDGESTVLTNKEY", "BLDGESTVLTN" ) );  
            SetDefaultValues();
		}

		/// <summary>
		/// Constructor for EstimatedValuationDetail serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
        public EstimatedValuationDetailBase(SerializationInfo info, StreamingContext context)
			: base( info, context )
		{
 			m_sTableName = "BLDGESTVLTNDTL";
            KeyColumns.Add( new DBRef( m_sTableName, "BLDGESTVLTNDTLKEY" ) );
            ParentLinkages.Add( new DBParentLinkage( "BLDGESTVLTNKEY", "BLDGESTVLTNKEY", "BLDGESTVLTN" ) );  
            SetDefaultValues();
		}

		#region System Default Overrides

        /// <summary>
        /// Direct access to the underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.AvailableToTheWindowsClient)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _estimatedValuationDetailBaseData; }
        }


		/// <summary>
		/// Finds FK Relationships for this table specifically.
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
		    if (!oFKRelationships.ContainsKey("FK_BLDGESTVLTNDTL_ESTVLTN1"))
		    {
		        CRelation oFKRelation = new CRelation();
		        oFKRelation.Name = "FK_BLDGESTVLTNDTL_ESTVLTN";
		        oFKRelation.FromProdFamAndTable = "CDR.Building.BLDGESTVLTNDTL";
		        oFKRelation.FromKey = "BLDGESTVLTNKEY";
		        oFKRelation.ToProdFamAndTable = "CDR.Building.BLDGESTVLTN";
		        oFKRelation.ToKey = "BLDGESTVLTNKEY";
                oFKRelation.CommonID = "EstimatedValuationDetails";
		        oFKRelationships.Add("FK_BLDGESTVLTNDTL_ESTVLTN1", oFKRelation);
		    }
		    if (!oFKRelationships.ContainsKey("FK_BLDGESTVLTNDTL_SUVLTNKEY1"))
		    {
		        CRelation oFKRelation = new CRelation();
		        oFKRelation.Name = "FK_BLDGESTVLTNDTL_SUVLTNKEY";
		        oFKRelation.FromProdFamAndTable = "CDR.Building.BLDGESTVLTNDTL";
		        oFKRelation.FromKey = "SUVLTNKEY";
		        oFKRelation.ToProdFamAndTable = "CDR.APSUVLTN";
		        oFKRelation.ToKey = "SUVLTNKEY";
                oFKRelation.CommonID = "EstimatedValuationSetup";
		        oFKRelationships.Add("FK_BLDGESTVLTNDTL_SUVLTNKEY1", oFKRelation);
		    }
		    return oResult;
		}

            /// <summary>
            /// Get and lazily create the schema information for this table.
            /// </summary>
		    /// <param name="oTable"> The schema information for this table. </param>
            /// <returns> Result - Success or Failure </returns>
		    public static Result GetSchemaTable(out SchemaTable oTable)
		    {
		        Result oResult = Result.Success;

                if (m_SchemaTable == null)
                {
                  // Double-checked locking so the schema is only built once.
                  lock (m_SchemaTableSync)
                  {
                    if (m_SchemaTable == null)
                    {
                      oTable = new SchemaTable();

                      oTable.Name = "BLDGESTVLTNDTL";
                      oTable.Owner = "CDR_Building";
                      oTable.CommonID = "EstimatedValuationDetail";
                      oTable.ProductFamily = "CDR.Building";
                      oTable.HasNullRec = true;
                      oTable.Moniker = "Welririx.CDR.Building.EstimatedValuationDetail";
                      oTable.TableType = Welririx.Core.Data.TableType.Transaction;

                        SchemaColumn oBLDGESTVLTNDTLTable0;
                        oBLDGESTVLTNDTLTable0 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable0.Name = "ADDBY";
                        oBLDGESTVLTNDTLTable0.CommonID = "AddedBy";
                        oBLDGESTVLTNDTLTable0.DataType = "V";
                        oBLDGESTVLTNDTLTable0.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable0.Length = 30;
                        oBLDGESTVLTNDTLTable0.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable0.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable0.DefaultValue = "";
                        oBLDGESTVLTNDTLTable0.HasCheckConstraint = false;
                      oTable.Columns.Add("ADDBY", oBLDGESTVLTNDTLTable0);

                        SchemaColumn oBLDGESTVLTNDTLTable1;
                        oBLDGESTVLTNDTLTable1 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable1.Name = "ADDDTTM";
                        oBLDGESTVLTNDTLTable1.CommonID = "AddedDateTime";
                        oBLDGESTVLTNDTLTable1.DataType = "T";
                        oBLDGESTVLTNDTLTable1.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable1.Length = 0;
                        oBLDGESTVLTNDTLTable1.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable1.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable1.DefaultValue = "GETDATE()";
                        oBLDGESTVLTNDTLTable1.HasCheckConstraint = false;
                      oTable.Columns.Add("ADDDTTM", oBLDGESTVLTNDTLTable1);

                        SchemaColumn oBLDGESTVLTNDTLTable2;
                        oBLDGESTVLTNDTLTable2 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable2.Name = "BLDGAREA";
                        oBLDGESTVLTNDTLTable2.CommonID = "BuildingArea";
                        oBLDGESTVLTNDTLTable2.DataType = "F";
                        oBLDGESTVLTNDTLTable2.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable2.Length = 0;
                        oBLDGESTVLTNDTLTable2.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable2.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable2.DefaultValue = "";
                        oBLDGESTVLTNDTLTable2.HasCheckConstraint = false;
                      oTable.Columns.Add("BLDGAREA", oBLDGESTVLTNDTLTable2);

                        SchemaColumn oBLDGESTVLTNDTLTable3;
                        oBLDGESTVLTNDTLTable3 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable3.Name = "CALCVLTN";
                        oBLDGESTVLTNDTLTable3.CommonID = "CalculatedValuation";
                        oBLDGESTVLTNDTLTable3.DataType = "C";
                        oBLDGESTVLTNDTLTable3.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable3.Length = 0;
                        oBLDGESTVLTNDTLTable3.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable3.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable3.DefaultValue = "";
                        oBLDGESTVLTNDTLTable3.HasCheckConstraint = false;
                      oTable.Columns.Add("CALCVLTN", oBLDGESTVLTNDTLTable3);

                        SchemaColumn oBLDGESTVLTNDTLTable4;
                        oBLDGESTVLTNDTLTable4 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable4.Name = "COMMENTS";
                        oBLDGESTVLTNDTLTable4.CommonID = "Comments";
                        oBLDGESTVLTNDTLTable4.DataType = "L";
                        oBLDGESTVLTNDTLTable4.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable4.Length = 0;
                        oBLDGESTVLTNDTLTable4.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable4.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable4.DefaultValue = "";
                        oBLDGESTVLTNDTLTable4.HasCheckConstraint = false;
                      oTable.Columns.Add("COMMENTS", oBLDGESTVLTNDTLTable4);

                        SchemaColumn oBLDGESTVLTNDTLTable5;
                        oBLDGESTVLTNDTLTable5 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable5.Name = "COMMENTS_SEARCH";
                        oBLDGESTVLTNDTLTable5.CommonID = "";
                        oBLDGESTVLTNDTLTable5.DataType = "V";
                        oBLDGESTVLTNDTLTable5.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable5.Length = 2000;
                        oBLDGESTVLTNDTLTable5.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable5.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable5.DefaultValue = "";
                        oBLDGESTVLTNDTLTable5.HasCheckConstraint = false;
                      oTable.Columns.Add("COMMENTS_SEARCH", oBLDGESTVLTNDTLTable5);

                        SchemaColumn oBLDGESTVLTNDTLTable6;
                        oBLDGESTVLTNDTLTable6 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable6.Name = "DESCRIPT";
                        oBLDGESTVLTNDTLTable6.CommonID = "Description";
                        oBLDGESTVLTNDTLTable6.DataType = "V";
                        oBLDGESTVLTNDTLTable6.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable6.Length = 300;
                        oBLDGESTVLTNDTLTable6.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable6.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable6.DefaultValue = "";
                        oBLDGESTVLTNDTLTable6.HasCheckConstraint = false;
                      oTable.Columns.Add("DESCRIPT", oBLDGESTVLTNDTLTable6);

                        SchemaColumn oBLDGESTVLTNDTLTable7;
                        oBLDGESTVLTNDTLTable7 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable7.Name = "BLDGESTVLTNKEY";
                        oBLDGESTVLTNDTLTable7.CommonID = "EstimatedValuation";
                        oBLDGESTVLTNDTLTable7.DataType = "I";
                        oBLDGESTVLTNDTLTable7.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable7.Length = 0;
                        oBLDGESTVLTNDTLTable7.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable7.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable7.DefaultValue = "1";
                        oBLDGESTVLTNDTLTable7.FKey = "CDR.Building.BLDGESTVLTN";
                        oBLDGESTVLTNDTLTable7.FKeyAsCommonID = "CDR.Building.EstimatedValuation";
                        oBLDGESTVLTNDTLTable7.FKeyColName = "BLDGESTVLTNKEY";
                        oBLDGESTVLTNDTLTable7.HasCheckConstraint = false;
                        oTable.Columns.Add("BLDGESTVLTNKEY", oBLDGESTVLTNDTLTable7);

                        SchemaColumn oBLDGESTVLTNDTLTable8;
                        oBLDGESTVLTNDTLTable8 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable8.Name = "BLDGESTVLTNDTLKEY";
                        oBLDGESTVLTNDTLTable8.CommonID = "EstimatedValuationDetailKey";
                        oBLDGESTVLTNDTLTable8.DataType = "I";
                        oBLDGESTVLTNDTLTable8.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable8.Length = 0;
                        oBLDGESTVLTNDTLTable8.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable8.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable8.DefaultValue = "";
                        oBLDGESTVLTNDTLTable8.Key = "PRIMARY";
                        oBLDGESTVLTNDTLTable8.RefTable = "ZEQ_BLDGESTVLTNDTL";
                        oBLDGESTVLTNDTLTable8.HasCheckConstraint = false;
                          oTable.PrimaryKeyColl.Add("BLDGESTVLTNDTLKEY");
                        oTable.Columns.Add("BLDGESTVLTNDTLKEY", oBLDGESTVLTNDTLTable8);

                        SchemaColumn oBLDGESTVLTNDTLTable9;
                        oBLDGESTVLTNDTLTable9 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable9.Name = "MODBY";
                        oBLDGESTVLTNDTLTable9.CommonID = "LastModifiedBy";
                        oBLDGESTVLTNDTLTable9.DataType = "V";
                        oBLDGESTVLTNDTLTable9.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable9.Length = 30;
                        oBLDGESTVLTNDTLTable9.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable9.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable9.DefaultValue = "";
                        oBLDGESTVLTNDTLTable9.HasCheckConstraint = false;
                      oTable.Columns.Add("MODBY", oBLDGESTVLTNDTLTable9);

                        SchemaColumn oBLDGESTVLTNDTLTable10;
                        oBLDGESTVLTNDTLTable10 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable10.Name = "MODDTTM";
                        oBLDGESTVLTNDTLTable10.CommonID = "LastModifiedDateTime";
                        oBLDGESTVLTNDTLTable10.DataType = "T";
                        oBLDGESTVLTNDTLTable10.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable10.Length = 0;
                        oBLDGESTVLTNDTLTable10.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable10.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable10.DefaultValue = "";
                        oBLDGESTVLTNDTLTable10.HasCheckConstraint = false;
                      oTable.Columns.Add("MODDTTM", oBLDGESTVLTNDTLTable10);

                        SchemaColumn oBLDGESTVLTNDTLTable11;
                        oBLDGESTVLTNDTLTable11 = new SchemaColumn();
                        oBLDGESTVLTNDTLTable11.Name = "SUVLTNKEY";
                        oBLDGESTVLTNDTLTable11.CommonID = "ValuationSetup";
                        oBLDGESTVLTNDTLTable11.DataType = "I";
                        oBLDGESTVLTNDTLTable11.ParentObject = oTable;
                        oBLDGESTVLTNDTLTable11.Length = 0;
                        oBLDGESTVLTNDTLTable11.UseSearchOrder = 0;             
                        oBLDGESTVLTNDTLTable11.ShowSearchOrder = 0;
                        oBLDGESTVLTNDTLTable11.DefaultValue = "1";
                        oBLDGESTVLTNDTLTable11.FKey = "CDR.APSUVLTN";
                        oBLDGESTVLTNDTLTable11.FKeyAsCommonID = "CDR.ValuationSetup";
                        oBLDGESTVLTNDTLTable11.FKeyColName = "SUVLTNKEY";
                        oBLDGESTVLTNDTLTable11.HasCheckConstraint = false;
                        oTable.Columns.Add("SUVLTNKEY", oBLDGESTVLTNDTLTable11);
                        m_SchemaTable = oTable;
                      }
                    }
                }

                oTable = m_SchemaTable;

                return oResult;
		    }

	        static object m_SchemaTableSync = new Object();

            public static string GetTableNameOfChildCollection(string sFKCommonID)
            {
                return null;
            }

			///<summary>
			/// Returns the schema definition
			///</summary>
			protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
			{
				Result oResult = Result.Success;
				oTable = null;
				oResult = EstimatedValuationDetailBase.GetSchemaTable(out oTable);
				if(oResult.IsSuccess)
				{
					// Append the colums from the base class to this schema.
					oResult = base.AppendParentClassColumnsToSchema( ref oTable );
				}
				return oResult;
			}

		#endregion System Default Overrides

		#region Public Properties

		/// <summary>
		/// Get/Set the Total Building Area for this EstimatedValuationDetail.
		/// </summary>
		/// <value>Property of type double</value>
		public virtual double BuildingArea
		{
			get
			{
                if( CanAutoLoad( "BLDGAREA" ) )
                {
                    LoadByKey();
                }
			    return _estimatedValuationDetailBaseData.BLDGAREA;
			}
			set
			{
                if( CanAutoLoad( "BLDGAREA" ) )
                {
                    LoadByKey();
                }

			    bool bValueChangedFlag = false;
				if (_estimatedValuationDetailBaseData.BLDGAREA != value)
				{
					_estimatedValuationDetailBaseData.SetDirty( "BLDGAREA");
					bValueChangedFlag = true;
				}

				// Check if the value is empty
				if (Component.IsEmptyValue( value ) )
				{
					_estimatedValuationDetailBaseData.SetNull("BLDGAREA");
					_estimatedValuationDetailBaseData.BLDGAREA = NullDefault.DoubleDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("BLDGAREA");
					_estimatedValuationDetailBaseData.BLDGAREA = value;
				}
				// Notify the form object that the DataPropertyChanged					
				if (bValueChangedFlag)
				{
					InternalOnPropertyChanged("BLDGAREA",_estimatedValuationDetailBaseData.BLDGAREA);
				}
			}
		}

		/// <summary>
		/// Get/Set the Calculated Valuation for this EstimatedValuationDetail.
		/// </summary>
		/// <value>Property of type decimal</value>
		public virtual decimal CalculatedValuation
		{
			get
			{
                if( CanAutoLoad( "CALCVLTN" ) )
                {
                    LoadByKey();
                }
			    return _estimatedValuationDetailBaseData.CALCVLTN;
			}
			set
			{
                if( CanAutoLoad( "CALCVLTN" ) )
                {
                    LoadByKey();
                }

			    bool bValueChangedFlag = false;
				if (_estimatedValuationDetailBaseData.CALCVLTN != value)
				{
					_estimatedValuationDetailBaseData.SetDirty( "CALCVLTN");
					bValueChangedFlag = true;
				}

				// Check if the value is empty
				if (Component.IsEmptyValue( value ) )
				{
					_estimatedValuationDetailBaseData.SetNull("CALCVLTN");
					_estimatedValuationDetailBaseData.CALCVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("CALCVLTN");
					_estimatedValuationDetailBaseData.CALCVLTN = Math.Round(value, 4);
				}
				// Notify the form object that the DataPropertyChanged					
				if (bValueChangedFlag)
				{
					InternalOnPropertyChanged("CALCVLTN",_estimatedValuationDetailBaseData.CALCVLTN);
				}
			}
		}

		/// <summary>
		/// Get/Set the Comments for this EstimatedValuationDetail.
		/// </summary>
		/// <value>Property of type string</value>
		public virtual string Comments
		{
			get
			{
                if( CanAutoLoad( "COMMENTS" ) )
                {
                    LoadByKey();
                }
			    return _estimatedValuationDetailBaseData.COMMENTS;
			}
			set
			{
                if( CanAutoLoad( "COMMENTS" ) )
                {
                    LoadByKey();
                }

			    bool bValueChangedFlag = false;
				if (_estimatedValuationDetailBaseData.COMMENTS != value)
				{
					_estimatedValuationDetailBaseData.SetDirty( "COMMENTS");
					bValueChangedFlag = true;
				}

				// Check if the value is empty
				if (Component.IsEmptyValue( value ) )
				{
					_estimatedValuationDetailBaseData.SetNull("COMMENTS");
					_estimatedValuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("COMMENTS");
					_estimatedValuationDetailBaseData.COMMENTS = value;
				}
				// Notify the form object that the DataPropertyChanged					
				if (bValueChangedFlag)
				{
					InternalOnPropertyChanged("COMMENTS",_estimatedValuationDetailBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// Get/Set the Description for this EstimatedValuationDetail.
		/// </summary>
		/// <value>Property of type string</value>
		public virtual string Description
		{
			get
			{
                if( CanAutoLoad( "DESCRIPT" ) )
                {
                    LoadByKey();
                }
			    return _estimatedValuationDetailBaseData.DESCRIPT;
			}
			set
			{
                if( CanAutoLoad( "DESCRIPT" ) )
                {
                    LoadByKey();
                }

			    bool bValueChangedFlag = false;
				if (_estimatedValuationDetailBaseData.DESCRIPT != value)
				{
					_estimatedValuationDetailBaseData.SetDirty( "DESCRIPT");
					bValueChangedFlag = true;
				}

				// Check if the value is empty
				if (Component.IsEmptyValue( value ) )
				{
					_estimatedValuationDetailBaseData.SetNull("DESCRIPT");
					_estimatedValuationDetailBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("DESCRIPT");
					_estimatedValuationDetailBaseData.DESCRIPT = value;
				}
				// Notify the form object that the DataPropertyChanged					
				if (bValueChangedFlag)
				{
					InternalOnPropertyChanged("DESCRIPT",_estimatedValuationDetailBaseData.DESCRIPT);
				}
			}
		}

		/// <summary>
		/// Get the EstimatedValuation object for this EstimatedValuationDetail.
		/// </summary>
		/// <value>IEstimatedValuation object</value>
		public virtual IEstimatedValuation EstimatedValuation
		{
			get
			{
                if( CanAutoLoad( "BLDGESTVLTNKEY" ) )
                {
                    LoadByKey();
                }
			    Result oResult = null;
			    IComponent oTemp = null;
				if( _estimatedValuationDetailBaseData.BLDGESTVLTNKEY == NullDefault.IntDefault )
				{
				    _estimatedValuationDetailBaseData.BLDGESTVLTNKEY = 1;
					_estimatedValuationDetailBaseData.SetNotNull("BLDGESTVLTNKEY");				}
				oResult = GetChild("Welririx.CDR.Building.EstimatedValuation", "EstimatedValuation", ref oTemp, true);
				if (oResult[0].Code == 30)
				{
					((IEstimatedValuation)oTemp).EstimatedValuationKey = _estimatedValuationDetailBaseData.BLDGESTVLTNKEY;
				}
				else if (oTemp != null)
				{
					_estimatedValuationDetailBaseData.BLDGESTVLTNKEY = ((IEstimatedValuation)oTemp).EstimatedValuationKey;
					InternalOnPropertyChanged("BLDGESTVLTNKEY",_estimatedValuationDetailBaseData.BLDGESTVLTNKEY);
				}
				return (IEstimatedValuation)oTemp;
			}
			set
			{
                if( CanAutoLoad( "BLDGESTVLTNKEY" ) )
                {
                    LoadByKey();
                }
			    bool bValueChangedFlag = false;
				// Check if we have a new value or a new record
				if( (value == null && _estimatedValuationDetailBaseData.BLDGESTVLTNKEY != NullDefault.IntDefault) ||
				    (value != null && _estimatedValuationDetailBaseData.BLDGESTVLTNKEY != value.EstimatedValuationKey) )
				{
					_estimatedValuationDetailBaseData.SetDirty("BLDGESTVLTNKEY");
					bValueChangedFlag = true;
				}
				// If not new and not null, add the new child component
				if (value == null || ((IEstimatedValuation)value).EstimatedValuationKey == 0 ) 
				{
					RemoveChild("Welririx.CDR.Building.EstimatedValuation", "EstimatedValuation");
					_estimatedValuationDetailBaseData.BLDGESTVLTNKEY = 1;
 				}
				else 
				{
					SetChild("Welririx.CDR.Building.EstimatedValuation", "EstimatedValuation", value);
					_estimatedValuationDetailBaseData.BLDGESTVLTNKEY = ((IEstimatedValuation)value).EstimatedValuationKey;
				}
				_estimatedValuationDetailBaseData.SetNotNull("BLDGESTVLTNKEY");
				// Notify the form object that the DataPropertyChanged					
				if (bValueChangedFlag)
				{
					InternalOnPropertyChanged("BLDGESTVLTNKEY",_estimatedValuationDetailBaseData.BLDGESTVLTNKEY);
				}
			}
		}


		/// <summary>
		/// Get/Set the Estimated Valuation Detail Key for this EstimatedValuationDetail.
		/// </summary>
		/// <value>Property of type int</value>
		public virtual int EstimatedValuationDetailKey
		{
			get 
			{
			    return _estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY;
			}
			set
			{
		        bool bInterfaceValueChanged = false;
				bool bValueChangedFlag = false;
				if (_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("BLDGESTVLTNDTLKEY");
					bValueChangedFlag = true;
					IsValid = false;
					IsLoaded = false;
					bInterfaceValueChanged = true;
				}

				// Check if the value is empty
				if (Component.IsEmptyValue( value ) )
				{
					_estimatedValuationDetailBaseData.SetNull("BLDGESTVLTNDTLKEY");
					_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("BLDGESTVLTNDTLKEY");
					_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY = value;
				}
				// Notify the form object that the DataPropertyChanged					
				if (bInterfaceValueChanged)
				{
					NotifyParent();
				}
				if (bValueChangedFlag)
				{
					InternalOnPropertyChanged("BLDGESTVLTNDTLKEY",_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY);
				}
			}
		}

		/// <summary>
		/// Get the ValuationSetup object for this EstimatedValuationDetail.
		/// </summary>
		/// <value>IValuationSetup object</value>
		public virtual IValuationSetup ValuationSetup
		{
			get
			{
                if( CanAutoLoad( "SUVLTNKEY" ) )
                {
                    LoadByKey();
                }
			    Result oResult = null;
			    IComponent oTemp = null;
				if( _estimatedValuationDetailBaseData.SUVLTNKEY == NullDefault.IntDefault )
				{
				    _estimatedValuationDetailBaseData.SUVLTNKEY = 1;
					_estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");				}
				oResult = GetChild("Welririx.CDR.ValuationSetup", "ValuationSetup", ref oTemp, true);
				if (oResult[0].Code == 30)
				{
					((IValuationSetup)oTemp).ValuationSetupKey = _estimatedValuationDetailBaseData.SUVLTNKEY;
				}
				else if (oTemp != null)
				{
					_estimatedValuationDetailBaseData.SUVLTNKEY = ((IValuationSetup)oTemp).ValuationSetupKey;
					InternalOnPropertyChanged("SUVLTNKEY",_estimatedValuationDetailBaseData.SUVLTNKEY);
				}
				return (IValuationSetup)oTemp;
			}
			set
			{
                if( CanAutoLoad( "SUVLTNKEY" ) )
                {
                    LoadByKey();
                }
			    bool bValueChangedFlag = false;
				// Check if we have a new value or a new record
				if( (value == null && _estimatedValuationDetailBaseData.SUVLTNKEY != NullDefault.IntDefault) ||
				    (value != null && _estimatedValuationDetailBaseData.SUVLTNKEY != value.ValuationSetupKey) )
				{
					_estimatedValuationDetailBaseData.SetDirty("SUVLTNKEY");
					bValueChangedFlag = true;
				}
				// If not new and not null, add the new child component
				if (value == null || ((IValuationSetup)value).ValuationSetupKey == 0 ) 
				{
					RemoveChild("Welririx.CDR.ValuationSetup", "ValuationSetup");
					_estimatedValuationDetailBaseData.SUVLTNKEY = 1;
 				}
				else 
				{
					SetChild("Welririx.CDR.ValuationSetup", "ValuationSetup", value);
					_estimatedValuationDetailBaseData.SUVLTNKEY = ((IValuationSetup)value).ValuationSetupKey;
				}
				_estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
				// Notify the form object that the DataPropertyChanged					
				if (bValueChangedFlag)
				{
					InternalOnPropertyChanged("SUVLTNKEY",_estimatedValuationDetailBaseData.SUVLTNKEY);
				}
			}
		}


		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Gets the values of the data columns and returns it as a
		/// collection of objects. To be used for internal only.
		/// </summary>
		/// <param name="name"></param>
		/// <returns>An object whose data value is identified by the column name</returns>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch(name.ToUpper())
			{
			case "ADDBY":
			    if( this.CanAutoLoad(name))
			    {
			        LoadByKey();
			    }
				retVal = _estimatedValuationDetailBaseData.ADDBY;
				break;
			case "ADDDTTM":
			    if( this.CanAutoLoad(name))
			    {
			        LoadByKey();
			    }
				retVal = _estimatedValuationDetailBaseData.ADDDTTM;
				break;
			case "BLDGAREA":
			    if( this.CanAutoLoad(name))
			    {
			        LoadByKey();
			    }
				retVal = _estimatedValuationDetailBaseData.BLDGAREA;
				break;
			case "BLDGESTVLTNDTLKEY":
				retVal = _estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY;
				break;
			case "BLDGESTVLTNKEY":
			    if( this.CanAutoLoad(name))
			    {
			        LoadByKey();
			    }
				retVal = _estimatedValuationDetailBaseData.BLDGESTVLTNKEY;
				break;
			case "CALCVLTN":
			    if( this.CanAutoLoad(name))
			    {
			        LoadByKey();
			    }
				retVal = _estimatedValuationDetailBaseData.CALCVLTN;
				break;
			case "COMMENTS":
			    if( this.CanAutoLoad(name))
			    {
			        LoadByKey();
			    }
				retVal = _estimatedValuationDetailBaseData.COMMENTS;
				break;
			case "COMMENTS_SEARCH":
				retVal = _estimatedValuationDetailBaseData.COMMENTS_SEARCH;
				break;
			case "DESCRIPT":
			    if( this.CanAutoLoad(name))
			    {
			        LoadByKey();
			    }
				retVal = _estimatedValuationDetailBaseData.DESCRIPT;
				break;
			case "MODBY":
			    if( this.CanAutoLoad(name))
			    {
			        LoadByKey();
			    }
				retVal = _estimatedValuationDetailBaseData.MODBY;
				break;
			case "MODDTTM":
			    if( this.CanAutoLoad(name))
			    {
			        LoadByKey();
			    }
				retVal = _estimatedValuationDetailBaseData.MODDTTM;
				break;
			case "SUVLTNKEY":
			    if( this.CanAutoLoad(name))
			    {
			        LoadByKey();
			    }
				retVal = _estimatedValuationDetailBaseData.SUVLTNKEY;
				break;
				default:
				retVal = base.GetDataValue( name );
				break;
			}
			return retVal;
		}


		/// <summary>
		/// Sets the value of the static properties of the Component via the columnname string.
		/// To be used for internal only.
		/// </summary>
		/// <param name="name"></param>
        /// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result functionReturnValue = Result.Success;
			switch(name.ToUpper())
			{
			case "ADDBY":
				if( this.CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ( (string)value != _estimatedValuationDetailBaseData.ADDBY )
					{
						_estimatedValuationDetailBaseData.SetDirty("ADDBY");
						_estimatedValuationDetailBaseData.ADDBY = (string)value;
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("ADDBY",_estimatedValuationDetailBaseData.ADDBY);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("ADDBY");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if( this.CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ( (System.DateTime)value != _estimatedValuationDetailBaseData.ADDDTTM )
					{
						_estimatedValuationDetailBaseData.SetDirty("ADDDTTM");
						_estimatedValuationDetailBaseData.ADDDTTM = (System.DateTime)value;
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("ADDDTTM",_estimatedValuationDetailBaseData.ADDDTTM);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "BLDGAREA":
				if( this.CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is double)
				{
					if ( (double)value != _estimatedValuationDetailBaseData.BLDGAREA )
					{
						_estimatedValuationDetailBaseData.SetDirty("BLDGAREA");
						_estimatedValuationDetailBaseData.BLDGAREA = (double)value;
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("BLDGAREA",_estimatedValuationDetailBaseData.BLDGAREA);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("BLDGAREA");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("BLDGAREA");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
				}
				break;
			case "BLDGESTVLTNDTLKEY":
				if (value is int)
				{
					if ( (int)value != _estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY )
					{
						_estimatedValuationDetailBaseData.SetDirty("BLDGESTVLTNDTLKEY");
				        IsValid = false;
				        IsLoaded = false;

						_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY = (int)value;
                        NotifyParent();
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("BLDGESTVLTNDTLKEY",_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("BLDGESTVLTNDTLKEY");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("BLDGESTVLTNDTLKEY");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "BLDGESTVLTNKEY":
				if( this.CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ( (int)value != _estimatedValuationDetailBaseData.BLDGESTVLTNKEY )
					{
						_estimatedValuationDetailBaseData.SetDirty("BLDGESTVLTNKEY");
						_estimatedValuationDetailBaseData.BLDGESTVLTNKEY = (int)value;
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("BLDGESTVLTNKEY",_estimatedValuationDetailBaseData.BLDGESTVLTNKEY);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("BLDGESTVLTNKEY");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("BLDGESTVLTNKEY");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "CALCVLTN":
				if( this.CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is decimal)
				{
					if ( (decimal)value != _estimatedValuationDetailBaseData.CALCVLTN )
					{
						_estimatedValuationDetailBaseData.SetDirty("CALCVLTN");
						_estimatedValuationDetailBaseData.CALCVLTN = Math.Round((decimal)value, 4);
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("CALCVLTN",_estimatedValuationDetailBaseData.CALCVLTN);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("CALCVLTN");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("CALCVLTN");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
				}
				break;
			case "COMMENTS":
				if( this.CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ( (string)value != _estimatedValuationDetailBaseData.COMMENTS )
					{
						_estimatedValuationDetailBaseData.SetDirty("COMMENTS");
						_estimatedValuationDetailBaseData.COMMENTS = (string)value;
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("COMMENTS",_estimatedValuationDetailBaseData.COMMENTS);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("COMMENTS");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("COMMENTS");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "COMMENTS_SEARCH":
				if (value is string)
				{
					if ( (string)value != _estimatedValuationDetailBaseData.COMMENTS_SEARCH )
					{
						_estimatedValuationDetailBaseData.SetDirty("COMMENTS_SEARCH");
						_estimatedValuationDetailBaseData.COMMENTS_SEARCH = (string)value;
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("COMMENTS",_estimatedValuationDetailBaseData.COMMENTS);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("COMMENTS_SEARCH");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "DESCRIPT":
				if( this.CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ( (string)value != _estimatedValuationDetailBaseData.DESCRIPT )
					{
						_estimatedValuationDetailBaseData.SetDirty("DESCRIPT");
						_estimatedValuationDetailBaseData.DESCRIPT = (string)value;
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("DESCRIPT",_estimatedValuationDetailBaseData.DESCRIPT);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("DESCRIPT");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("DESCRIPT");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if( this.CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ( (string)value != _estimatedValuationDetailBaseData.MODBY )
					{
						_estimatedValuationDetailBaseData.SetDirty("MODBY");
						_estimatedValuationDetailBaseData.MODBY = (string)value;
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("MODBY",_estimatedValuationDetailBaseData.MODBY);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("MODBY");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if( this.CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ( (System.DateTime)value != _estimatedValuationDetailBaseData.MODDTTM )
					{
						_estimatedValuationDetailBaseData.SetDirty("MODDTTM");
						_estimatedValuationDetailBaseData.MODDTTM = (System.DateTime)value;
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("MODDTTM",_estimatedValuationDetailBaseData.MODDTTM);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("MODDTTM");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "SUVLTNKEY":
				if( this.CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ( (int)value != _estimatedValuationDetailBaseData.SUVLTNKEY )
					{
						_estimatedValuationDetailBaseData.SetDirty("SUVLTNKEY");
						_estimatedValuationDetailBaseData.SUVLTNKEY = (int)value;
						// Notify the form object that the DataPropertyChanged					
						InternalOnPropertyChanged("SUVLTNKEY",_estimatedValuationDetailBaseData.SUVLTNKEY);
					}
					// Check if the value is empty
					if (Component.IsEmptyValue( value ) )
					{
						_estimatedValuationDetailBaseData.SetNull("SUVLTNKEY");
					}
					else
					{
						_estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
					}
				}
				else
				{
					functionReturnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
				default:
				functionReturnValue = base.SetDataValue( name, value );
				break;
			}
			return functionReturnValue;
		}

		#endregion Public Methods

		#region Validation
		protected override Result CheckAllRequired()
		{
			Result functionReturnValue = Result.Success;
			Result checkResult = Result.Success;
			functionReturnValue = base.CheckAllRequired();
			if (this.EstimatedValuation != null)
			{
				checkResult = EstimatedValuation.CheckRequiredIDs();
			}
			if (EstimatedValuation == null || EstimatedValuation.IsNullRec  || IsNull("BLDGESTVLTNKEY") || !checkResult.IsSuccess)
			{
				functionReturnValue = functionReturnValue.Add( checkResult );
				functionReturnValue = functionReturnValue.Add(new Result(3925000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "EstimatedValuation", "EstimatedValuationDetail")));
			}
			if (ValuationSetup != null)
			{
				checkResult = ValuationSetup.CheckRequiredIDs();
			}
			if (ValuationSetup == null || ValuationSetup.IsNullRec  || IsNull("SUVLTNKEY") || !checkResult.IsSuccess)
			{
				functionReturnValue = functionReturnValue.Add( checkResult );
				functionReturnValue = functionReturnValue.Add(new Result(3925002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "ValuationSetup", "EstimatedValuationDetail")));
			}
			return functionReturnValue;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result functionReturnValue = Result.Success;
			Result checkResult = Result.Success;
			functionReturnValue = base.CheckChildrenInDatabase();
			if (this.EstimatedValuation != null)
			{
				checkResult = EstimatedValuation.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					functionReturnValue = functionReturnValue.Add(new Result(3925001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "EstimatedValuation")));
					functionReturnValue = functionReturnValue.Add( checkResult );
				}
				else if (IsDirty("BLDGESTVLTNKEY") && !EstimatedValuation.IsEffective && EstimatedValuation.IsLoaded)
				{
					functionReturnValue = functionReturnValue.Add(new Result(2029,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "EstimatedValuation")));
				}
				else
				{
					EstimatedValuation = EstimatedValuation;
				}
			}
			if (ValuationSetup != null)
			{
				checkResult = ValuationSetup.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					functionReturnValue = functionReturnValue.Add(new Result(3925003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "ValuationSetup")));
					functionReturnValue = functionReturnValue.Add( checkResult );
				}
				else if (IsDirty("SUVLTNKEY") && !ValuationSetup.IsEffective && ValuationSetup.IsLoaded)
				{
					functionReturnValue = functionReturnValue.Add(new Result(2029,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "ValuationSetup")));
				}
				else
				{
					ValuationSetup = ValuationSetup;
				}
			}
			return functionReturnValue;
		}


		#endregion Validation

		#region Constructors
		public override void SetDefaultValues()
		{
			_estimatedValuationDetailBaseData.ADDBY = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationDetailBaseData.BLDGAREA = NullDefault.DoubleDefault;
			_estimatedValuationDetailBaseData.BLDGESTVLTNDTLKEY = NullDefault.IntDefault;
			_estimatedValuationDetailBaseData.BLDGESTVLTNKEY = NullDefault.IntDefault;
			_estimatedValuationDetailBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_estimatedValuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.DESCRIPT = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.MODBY = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationDetailBaseData.SUVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion Constructors

		#region License Behavior

		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		#endregion License Behavior

		#endregion Print Code
	}
}
