using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Billing;


namespace Welririx.CDR.Building 
{
	[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	[Serializable()]
	public abstract class SupervisorApprovalBase : Welririx.Core.Business.Component, Welririx.CDR.Building.ISupervisorApprovalBase	
    {
	    #region [Data Members] 
	    //
	    // Section A of class definition.
	    //
	    [System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class SupervisorApprovalBaseData : ComponentData<SupervisorApprovalBaseData>
		{
			public System.String ADDBY; 
			public System.DateTime ADDDTTM; 
			public System.Int32 APBILLACCTCHNGLOGKEY; 
			public System.Int32 APBLDGCONDKEY; 
			public System.Int32 APBLDGDEFNKEY; 
			public System.Int32 APBLDGKEY; 
			public System.Int32 APBLDGPLCONDKEY; 
			public System.Int32 APBLDGSUPOVRKEY; 
			public System.Int32 APFEEKEY; 
			public System.Int32 APPAYKEY; 
			public System.Int32 APRFNDTRNNO; 
			public System.Int32 BILLPAYKEY; 
			public System.String COMMENTS; 
			public System.String COMMENTS_SEARCH; 
			public System.String MODBY; 
			public System.DateTime MODDTTM; 
			public System.Int32 MSFROMKEY; 
			public System.Int32 MSTOKEY; 
			public System.Int32 SUPERVISOR; 
			public System.Int16 SUPOVRTYPE; 

		    public SupervisorApprovalBaseData() : base(20) {}
			
			public override int GetColumnIndex(string name)
			{
				int returnValue=-1;
				switch(name.ToUpper())
				{
					case "ADDBY": 		returnValue = 0; break;
					case "ADDDTTM": 		returnValue = 1; break;
					case "APBILLACCTCHNGLOGKEY": 		returnValue = 2; break;
					case "APBLDGCONDKEY": 		returnValue = 3; break;
					case "APBLDGDEFNKEY": 		returnValue = 4; break;
					case "APBLDGKEY": 		returnValue = 5; break;
					case "APBLDGPLCONDKEY": 		returnValue = 6; break;
					case "APBLDGSUPOVRKEY": 		returnValue = 7; break;
					case "APFEEKEY": 		returnValue = 8; break;
					case "APPAYKEY": 		returnValue = 9; break;
					case "APRFNDTRNNO": 		returnValue = 10; break;
					case "BILLPAYKEY": 		returnValue = 11; break;
					case "COMMENTS": 		returnValue = 12; break;
					case "COMMENTS_SEARCH": 		returnValue = 13; break;
					case "MODBY": 		returnValue = 14; break;
					case "MODDTTM": 		returnValue = 15; break;
					case "MSFROMKEY": 		returnValue = 16; break;
					case "MSTOKEY": 		returnValue = 17; break;
					case "SUPERVISOR": 		returnValue = 18; break;
					case "SUPOVRTYPE": 		returnValue = 19; break;
				} //end of switch
				
				return returnValue;
			}

			
			protected override void Copy(SupervisorApprovalBaseData from, SupervisorApprovalBaseData to) 
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBILLACCTCHNGLOGKEY = from.APBILLACCTCHNGLOGKEY;
				to.APBLDGCONDKEY = from.APBLDGCONDKEY;
				to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
				to.APBLDGKEY = from.APBLDGKEY;
				to.APBLDGPLCONDKEY = from.APBLDGPLCONDKEY;
				to.APBLDGSUPOVRKEY = from.APBLDGSUPOVRKEY;
				to.APFEEKEY = from.APFEEKEY;
				to.APPAYKEY = from.APPAYKEY;
				to.APRFNDTRNNO = from.APRFNDTRNNO;
				to.BILLPAYKEY = from.BILLPAYKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MSFROMKEY = from.MSFROMKEY;
				to.MSTOKEY = from.MSTOKEY;
				to.SUPERVISOR = from.SUPERVISOR;
				to.SUPOVRTYPE = from.SUPOVRTYPE;
			}
		}

		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBaseData();
	    //
	    // End of Section A.
	    #endregion



		#region [Constructors]
		
        /// <summary> 
        /// Constructor for SupervisorApproval: 
        /// </summary>
		public SupervisorApprovalBase()
		    : base()
		{
			m_sTableName = "BLDGSUPOVR";

			// primary keys
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGSUPOVRKEY"));

			// Relationships definition
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));

			SetDefaultValues();
		}

		public SupervisorApprovalBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		    : base(info, context)
		{
			m_sTableName = "BLDGSUPOVR";

			// primary keys
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGSUPOVRKEY"));
			
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));

			SetDefaultValues();
		}

     
	    #endregion

        #region [Methods]
		/// <summary> 
		/// Gets the foreign key relationships of this class and all its parent class(es) 
		/// </summary>
		/// <param name="oFKRelationships">Returns the relationship pool of all foreign key relationships</param>
		/// <returns>Welririx.Core.Result - success, failed</returns>	
		[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result rResult = Result.Success;

			//local variables
			CRelation oFK;

			// Store FK relationship FK_BLDGSUPOVR_APBLACCTCHNGKEY in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_APBLACCTCHNGKEY1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_APBLACCTCHNGKEY"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "APBILLACCTCHNGLOGKEY";
				oFK.ToProdFamAndTable = "CDR.APBILLACCTCHNGLOG";
				oFK.ToKey = "APBILLACCTCHNGLOGKEY";
				oFK.CommonID = "SupervisorApprovals";

				oFKRelationships.Add( "FK_BLDGSUPOVR_APBLACCTCHNGKEY1", oFK );
			}

			// Store FK relationship FK_BLDGSUPOVR_APBLDGDEFNKEY in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_APBLDGDEFNKEY1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_APBLDGDEFNKEY"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "APBLDGDEFNKEY";
				oFK.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				oFK.ToKey = "APBLDGDEFNKEY";
				oFK.CommonID = "SupervisorApprovals";

				oFKRelationships.Add( "FK_BLDGSUPOVR_APBLDGDEFNKEY1", oFK );
			}

			// Store FK relationship CDRBUILDINGSUPERVISORAPPROVALS in pool
			if (!oFKRelationships.ContainsKey("CDRBUILDINGSUPERVISORAPPROVALS1"))
			{
				oFK = new CRelation();
				oFK.Name = "CDRBUILDINGSUPERVISORAPPROVALS"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "BILLPAYKEY";
				oFK.ToProdFamAndTable = "Billing.PAYMENT";
				oFK.ToKey = "PAYKEY";
				oFK.CommonID = "CDRBuildingSupervisorApprovals";

				oFKRelationships.Add( "CDRBUILDINGSUPERVISORAPPROVALS1", oFK );
			}

			// Store FK relationship FK_BLDGSUPOVR_APBLDGKEY in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_APBLDGKEY1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_APBLDGKEY"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "APBLDGKEY";
				oFK.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				oFK.ToKey = "APBLDGKEY";
				oFK.CommonID = "SupervisorApprovals";

				oFKRelationships.Add( "FK_BLDGSUPOVR_APBLDGKEY1", oFK );
			}

			// Store FK relationship FK_BLDGSUPOVR_APBLDGCONDKEY in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_APBLDGCONDKEY1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_APBLDGCONDKEY"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "APBLDGCONDKEY";
				oFK.ToProdFamAndTable = "CDR.Building.BLDGCOND";
				oFK.ToKey = "APBLDGCONDKEY";
				oFK.CommonID = "SupervisorApprovals";

				oFKRelationships.Add( "FK_BLDGSUPOVR_APBLDGCONDKEY1", oFK );
			}

			// Store FK relationship FK_BLDGSUPOVR_APFEEKEY in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_APFEEKEY1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_APFEEKEY"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "APFEEKEY";
				oFK.ToProdFamAndTable = "CDR.APFEE";
				oFK.ToKey = "APFEEKEY";
				oFK.CommonID = "SupervisorApprovals";

				oFKRelationships.Add( "FK_BLDGSUPOVR_APFEEKEY1", oFK );
			}

			// Store FK relationship FK_BLDGSUPOVR_APPAYKEY in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_APPAYKEY1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_APPAYKEY"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "APPAYKEY";
				oFK.ToProdFamAndTable = "CDR.APPAYMENT";
				oFK.ToKey = "APPAYKEY";
				oFK.CommonID = "SupervisorApprovals";

				oFKRelationships.Add( "FK_BLDGSUPOVR_APPAYKEY1", oFK );
			}

			// Store FK relationship FK_BLDGSUPOVR_MSFrom in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_MSFROM1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_MSFROM"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "MSFROMKEY";
				oFK.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
				oFK.ToKey = "APBLDGPROCESSSTATEKEY";
				oFK.CommonID = "MilestoneFrom";

				oFKRelationships.Add( "FK_BLDGSUPOVR_MSFROM1", oFK );
			}

			// Store FK relationship FK_BLDGSUPOVR_MSTo in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_MSTO1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_MSTO"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "MSTOKEY";
				oFK.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
				oFK.ToKey = "APBLDGPROCESSSTATEKEY";
				oFK.CommonID = "MilestoneTo";

				oFKRelationships.Add( "FK_BLDGSUPOVR_MSTO1", oFK );
			}

			// Store FK relationship FK_BLDGSUPOVR_PLCONDKEY in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_PLCONDKEY1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_PLCONDKEY"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "APBLDGPLCONDKEY";
				oFK.ToProdFamAndTable = "CDR.Building.BLDGPLCOND";
				oFK.ToKey = "APBLDGPLCONDKEY";
				oFK.CommonID = "SupervisorApprovals";

				oFKRelationships.Add( "FK_BLDGSUPOVR_PLCONDKEY1", oFK );
			}

			// Store FK relationship FK_BLDGSUPOVR_APRFNDTRNNO in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_APRFNDTRNNO1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_APRFNDTRNNO"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "APRFNDTRNNO";
				oFK.ToProdFamAndTable = "CDR.APREFUNDTRN";
				oFK.ToKey = "APRFNDTRNNO";
				oFK.CommonID = "SupervisorApprovals";

				oFKRelationships.Add( "FK_BLDGSUPOVR_APRFNDTRNNO1", oFK );
			}

			// Store FK relationship FK_BLDGSUPOVR_USERNAME in pool
			if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_USERNAME1"))
			{
				oFK = new CRelation();
				oFK.Name = "FK_BLDGSUPOVR_USERNAME"; 
				oFK.FromProdFamAndTable = "CDR.Building.BLDGSUPOVR";
				oFK.FromKey = "SUPERVISOR";
				oFK.ToProdFamAndTable = "Core.AccessControl.ZACCUSR";
				oFK.ToKey = "USRKEY";
				oFK.CommonID = "SupervisorApprovalUserName";

				oFKRelationships.Add( "FK_BLDGSUPOVR_USERNAME1", oFK );
			}

			return rResult;
		}

		/// <summary> 
		/// Gets the schema table(s) used by this component 
		/// </summary>
		/// <param name="oTable">Returns the requested schema table</param>
		/// <returns>Welririx.Core.Result - success, failed</returns>	
		[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rResult = Result.Success;

			//
			//Build the schema object 
			//
			if ( m_SchemaTable == null )
			{
				lock (m_SchemaTableSync)
				{
					if ( m_SchemaTable == null )
					{
						//Build the schema object for this table
						oTable = new SchemaTable();
						oTable.Name = "BLDGSUPOVR";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "SupervisorApproval";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Building.SupervisorApproval"; 
						oTable.TableType = (Welririx.Core.Data.TableType) 84;  //T

						//ADDBY
						SchemaColumn ADDBY;
						ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V"; 
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30; 
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);

						//ADDDTTM
						SchemaColumn ADDDTTM;
						ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T"; 
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0; 
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);

						//APBILLACCTCHNGLOGKEY
						SchemaColumn APBILLACCTCHNGLOGKEY;
						APBILLACCTCHNGLOGKEY = new SchemaColumn();
						APBILLACCTCHNGLOGKEY.Name = "APBILLACCTCHNGLOGKEY";
						APBILLACCTCHNGLOGKEY.CommonID = "ApplicationAccountChangeLog";
						APBILLACCTCHNGLOGKEY.DataType = "I"; 
						APBILLACCTCHNGLOGKEY.ParentObject = oTable;
						APBILLACCTCHNGLOGKEY.Length = 0; 
						APBILLACCTCHNGLOGKEY.UseSearchOrder = 0;
						APBILLACCTCHNGLOGKEY.ShowSearchOrder = 0;
						APBILLACCTCHNGLOGKEY.DefaultValue = "1";
						APBILLACCTCHNGLOGKEY.HasCheckConstraint = false;
						APBILLACCTCHNGLOGKEY.FKey = "CDR.APBILLACCTCHNGLOG";
						APBILLACCTCHNGLOGKEY.FKeyAsCommonID = "CDR.ApplicationAccountChangeLog";
						APBILLACCTCHNGLOGKEY.FKeyColName = "APBILLACCTCHNGLOGKEY";
						oTable.Columns.Add("APBILLACCTCHNGLOGKEY", APBILLACCTCHNGLOGKEY);

						//APBLDGDEFNKEY
						SchemaColumn APBLDGDEFNKEY;
						APBLDGDEFNKEY = new SchemaColumn();
						APBLDGDEFNKEY.Name = "APBLDGDEFNKEY";
						APBLDGDEFNKEY.CommonID = "ApplicationType";
						APBLDGDEFNKEY.DataType = "I"; 
						APBLDGDEFNKEY.ParentObject = oTable;
						APBLDGDEFNKEY.Length = 0; 
						APBLDGDEFNKEY.UseSearchOrder = 0;
						APBLDGDEFNKEY.ShowSearchOrder = 0;
						APBLDGDEFNKEY.DefaultValue = "1";
						APBLDGDEFNKEY.HasCheckConstraint = false;
						APBLDGDEFNKEY.FKey = "CDR.Building.BLDGAPPLTYPE";
						APBLDGDEFNKEY.FKeyAsCommonID = "CDR.Building.ApplicationType";
						APBLDGDEFNKEY.FKeyColName = "APBLDGDEFNKEY";
						oTable.Columns.Add("APBLDGDEFNKEY", APBLDGDEFNKEY);

						//SUPOVRTYPE
						SchemaColumn SUPOVRTYPE;
						SUPOVRTYPE = new SchemaColumn();
						SUPOVRTYPE.Name = "SUPOVRTYPE";
						SUPOVRTYPE.CommonID = "ApprovalType";
						SUPOVRTYPE.DataType = "S"; 
						SUPOVRTYPE.ParentObject = oTable;
						SUPOVRTYPE.Length = 0; 
						SUPOVRTYPE.UseSearchOrder = 0;
						SUPOVRTYPE.ShowSearchOrder = 0;
						SUPOVRTYPE.DefaultValue = "1";
						SUPOVRTYPE.HasCheckConstraint = true;
						oTable.Columns.Add("SUPOVRTYPE", SUPOVRTYPE);

						//BILLPAYKEY
						SchemaColumn BILLPAYKEY;
						BILLPAYKEY = new SchemaColumn();
						BILLPAYKEY.Name = "BILLPAYKEY";
						BILLPAYKEY.CommonID = "BillingPayment";
						BILLPAYKEY.DataType = "I"; 
						BILLPAYKEY.ParentObject = oTable;
						BILLPAYKEY.Length = 0; 
						BILLPAYKEY.UseSearchOrder = 0;
						BILLPAYKEY.ShowSearchOrder = 0;
						BILLPAYKEY.DefaultValue = "1";
						BILLPAYKEY.HasCheckConstraint = false;
						BILLPAYKEY.FKey = "Billing.PAYMENT";
						BILLPAYKEY.FKeyAsCommonID = "Billing.Payment";
						BILLPAYKEY.FKeyColName = "PAYKEY";
						oTable.Columns.Add("BILLPAYKEY", BILLPAYKEY);

						//APBLDGKEY
						SchemaColumn APBLDGKEY;
						APBLDGKEY = new SchemaColumn();
						APBLDGKEY.Name = "APBLDGKEY";
						APBLDGKEY.CommonID = "BuildingApplication";
						APBLDGKEY.DataType = "I"; 
						APBLDGKEY.ParentObject = oTable;
						APBLDGKEY.Length = 0; 
						APBLDGKEY.UseSearchOrder = 0;
						APBLDGKEY.ShowSearchOrder = 0;
						APBLDGKEY.DefaultValue = "1";
						APBLDGKEY.HasCheckConstraint = false;
						APBLDGKEY.FKey = "CDR.Building.BLDGAPPL";
						APBLDGKEY.FKeyAsCommonID = "CDR.Building.BuildingApplication";
						APBLDGKEY.FKeyColName = "APBLDGKEY";
						oTable.Columns.Add("APBLDGKEY", APBLDGKEY);

						//COMMENTS
						SchemaColumn COMMENTS;
						COMMENTS = new SchemaColumn();
						COMMENTS.Name = "COMMENTS";
						COMMENTS.CommonID = "Comments";
						COMMENTS.DataType = "L"; 
						COMMENTS.ParentObject = oTable;
						COMMENTS.Length = 0; 
						COMMENTS.UseSearchOrder = 0;
						COMMENTS.ShowSearchOrder = 0;
						COMMENTS.DefaultValue = "";
						COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", COMMENTS);

						//COMMENTS_SEARCH
						SchemaColumn COMMENTS_SEARCH;
						COMMENTS_SEARCH = new SchemaColumn();
						COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						COMMENTS_SEARCH.CommonID = "";
						COMMENTS_SEARCH.DataType = "V"; 
						COMMENTS_SEARCH.ParentObject = oTable;
						COMMENTS_SEARCH.Length = 2000; 
						COMMENTS_SEARCH.UseSearchOrder = 0;
						COMMENTS_SEARCH.ShowSearchOrder = 0;
						COMMENTS_SEARCH.DefaultValue = "";
						COMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", COMMENTS_SEARCH);

						//APBLDGCONDKEY
						SchemaColumn APBLDGCONDKEY;
						APBLDGCONDKEY = new SchemaColumn();
						APBLDGCONDKEY.Name = "APBLDGCONDKEY";
						APBLDGCONDKEY.CommonID = "Condition";
						APBLDGCONDKEY.DataType = "I"; 
						APBLDGCONDKEY.ParentObject = oTable;
						APBLDGCONDKEY.Length = 0; 
						APBLDGCONDKEY.UseSearchOrder = 0;
						APBLDGCONDKEY.ShowSearchOrder = 0;
						APBLDGCONDKEY.DefaultValue = "1";
						APBLDGCONDKEY.HasCheckConstraint = false;
						APBLDGCONDKEY.FKey = "CDR.Building.BLDGCOND";
						APBLDGCONDKEY.FKeyAsCommonID = "CDR.Building.Condition";
						APBLDGCONDKEY.FKeyColName = "APBLDGCONDKEY";
						oTable.Columns.Add("APBLDGCONDKEY", APBLDGCONDKEY);

						//APFEEKEY
						SchemaColumn APFEEKEY;
						APFEEKEY = new SchemaColumn();
						APFEEKEY.Name = "APFEEKEY";
						APFEEKEY.CommonID = "Fee";
						APFEEKEY.DataType = "I"; 
						APFEEKEY.ParentObject = oTable;
						APFEEKEY.Length = 0; 
						APFEEKEY.UseSearchOrder = 0;
						APFEEKEY.ShowSearchOrder = 0;
						APFEEKEY.DefaultValue = "1";
						APFEEKEY.HasCheckConstraint = false;
						APFEEKEY.FKey = "CDR.APFEE";
						APFEEKEY.FKeyAsCommonID = "CDR.Fee";
						APFEEKEY.FKeyColName = "APFEEKEY";
						oTable.Columns.Add("APFEEKEY", APFEEKEY);

						//APPAYKEY
						SchemaColumn APPAYKEY;
						APPAYKEY = new SchemaColumn();
						APPAYKEY.Name = "APPAYKEY";
						APPAYKEY.CommonID = "FeePayment";
						APPAYKEY.DataType = "I"; 
						APPAYKEY.ParentObject = oTable;
						APPAYKEY.Length = 0; 
						APPAYKEY.UseSearchOrder = 0;
						APPAYKEY.ShowSearchOrder = 0;
						APPAYKEY.DefaultValue = "1";
						APPAYKEY.HasCheckConstraint = false;
						APPAYKEY.FKey = "CDR.APPAYMENT";
						APPAYKEY.FKeyAsCommonID = "CDR.FeePayment";
						APPAYKEY.FKeyColName = "APPAYKEY";
						oTable.Columns.Add("APPAYKEY", APPAYKEY);

						//MODBY
						SchemaColumn MODBY;
						MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V"; 
						MODBY.ParentObject = oTable;
						MODBY.Length = 30; 
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);

						//MODDTTM
						SchemaColumn MODDTTM;
						MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T"; 
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0; 
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);

						//MSFROMKEY
						SchemaColumn MSFROMKEY;
						MSFROMKEY = new SchemaColumn();
						MSFROMKEY.Name = "MSFROMKEY";
						MSFROMKEY.CommonID = "MilestoneFrom";
						MSFROMKEY.DataType = "I"; 
						MSFROMKEY.ParentObject = oTable;
						MSFROMKEY.Length = 0; 
						MSFROMKEY.UseSearchOrder = 0;
						MSFROMKEY.ShowSearchOrder = 0;
						MSFROMKEY.DefaultValue = "1";
						MSFROMKEY.HasCheckConstraint = false;
						MSFROMKEY.FKey = "CDR.Building.BLDGPROCESSSTATE";
						MSFROMKEY.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
						MSFROMKEY.FKeyColName = "APBLDGPROCESSSTATEKEY";
						oTable.Columns.Add("MSFROMKEY", MSFROMKEY);

						//MSTOKEY
						SchemaColumn MSTOKEY;
						MSTOKEY = new SchemaColumn();
						MSTOKEY.Name = "MSTOKEY";
						MSTOKEY.CommonID = "MilestoneTo";
						MSTOKEY.DataType = "I"; 
						MSTOKEY.ParentObject = oTable;
						MSTOKEY.Length = 0; 
						MSTOKEY.UseSearchOrder = 0;
						MSTOKEY.ShowSearchOrder = 0;
						MSTOKEY.DefaultValue = "1";
						MSTOKEY.HasCheckConstraint = false;
						MSTOKEY.FKey = "CDR.Building.BLDGPROCESSSTATE";
						MSTOKEY.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
						MSTOKEY.FKeyColName = "APBLDGPROCESSSTATEKEY";
						oTable.Columns.Add("MSTOKEY", MSTOKEY);

						//APBLDGPLCONDKEY
						SchemaColumn APBLDGPLCONDKEY;
						APBLDGPLCONDKEY = new SchemaColumn();
						APBLDGPLCONDKEY.Name = "APBLDGPLCONDKEY";
						APBLDGPLCONDKEY.CommonID = "PlanningCondition";
						APBLDGPLCONDKEY.DataType = "I"; 
						APBLDGPLCONDKEY.ParentObject = oTable;
						APBLDGPLCONDKEY.Length = 0; 
						APBLDGPLCONDKEY.UseSearchOrder = 0;
						APBLDGPLCONDKEY.ShowSearchOrder = 0;
						APBLDGPLCONDKEY.DefaultValue = "1";
						APBLDGPLCONDKEY.HasCheckConstraint = false;
						APBLDGPLCONDKEY.FKey = "CDR.Building.BLDGPLCOND";
						APBLDGPLCONDKEY.FKeyAsCommonID = "CDR.Building.PlanningCondition";
						APBLDGPLCONDKEY.FKeyColName = "APBLDGPLCONDKEY";
						oTable.Columns.Add("APBLDGPLCONDKEY", APBLDGPLCONDKEY);

						//APRFNDTRNNO
						SchemaColumn APRFNDTRNNO;
						APRFNDTRNNO = new SchemaColumn();
						APRFNDTRNNO.Name = "APRFNDTRNNO";
						APRFNDTRNNO.CommonID = "RefundTransaction";
						APRFNDTRNNO.DataType = "I"; 
						APRFNDTRNNO.ParentObject = oTable;
						APRFNDTRNNO.Length = 0; 
						APRFNDTRNNO.UseSearchOrder = 0;
						APRFNDTRNNO.ShowSearchOrder = 0;
						APRFNDTRNNO.DefaultValue = "1";
						APRFNDTRNNO.HasCheckConstraint = false;
						APRFNDTRNNO.FKey = "CDR.APREFUNDTRN";
						APRFNDTRNNO.FKeyAsCommonID = "CDR.RefundTransaction";
						APRFNDTRNNO.FKeyColName = "APRFNDTRNNO";
						oTable.Columns.Add("APRFNDTRNNO", APRFNDTRNNO);

						//SUPERVISOR
						SchemaColumn SUPERVISOR;
						SUPERVISOR = new SchemaColumn();
						SUPERVISOR.Name = "SUPERVISOR";
						SUPERVISOR.CommonID = "Supervisor";
						SUPERVISOR.DataType = "I"; 
						SUPERVISOR.ParentObject = oTable;
						SUPERVISOR.Length = 0; 
						SUPERVISOR.UseSearchOrder = 0;
						SUPERVISOR.ShowSearchOrder = 0;
						SUPERVISOR.DefaultValue = "1";
						SUPERVISOR.HasCheckConstraint = false;
						SUPERVISOR.FKey = "Core.AccessControl.ZACCUSR";
						SUPERVISOR.FKeyAsCommonID = "Core.AccessControl.AccessUser";
						SUPERVISOR.FKeyColName = "USRKEY";
						oTable.Columns.Add("SUPERVISOR", SUPERVISOR);

						//APBLDGSUPOVRKEY
						SchemaColumn APBLDGSUPOVRKEY;
						APBLDGSUPOVRKEY = new SchemaColumn();
						APBLDGSUPOVRKEY.Name = "APBLDGSUPOVRKEY";
						APBLDGSUPOVRKEY.CommonID = "SupervisorApprovalKey";
						APBLDGSUPOVRKEY.DataType = "I"; 
						APBLDGSUPOVRKEY.ParentObject = oTable;
						APBLDGSUPOVRKEY.Length = 0; 
						APBLDGSUPOVRKEY.UseSearchOrder = 0;
						APBLDGSUPOVRKEY.ShowSearchOrder = 0;
						APBLDGSUPOVRKEY.DefaultValue = "";
						APBLDGSUPOVRKEY.HasCheckConstraint = false;
						APBLDGSUPOVRKEY.Key = "PRIMARY";
						APBLDGSUPOVRKEY.RefTable = "ZEQ_BLDGSUPOVR";
						oTable.PrimaryKeyColl.Add("APBLDGSUPOVRKEY");
						oTable.Columns.Add("APBLDGSUPOVRKEY", APBLDGSUPOVRKEY);
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return rResult;
		}

		/// <summary> 
		/// Returns the table name of the first occurrence of the collection class 
		/// with the specified foreign key common id 
		///  </summary>
		/// <param name="sFKCommonID">FK common id of child</param>  
		/// <returns>Table name of the child collection, or null if there is none</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary> 
		/// Return the schema table 
		/// </summary>
		/// <param name="oTable">Returns the requested schema table</param>
		/// <returns>Welririx.Core.Result - success, failed</returns>	
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result rResult = Result.Success;
			oTable = null;

			rResult = GetSchemaTable (out oTable);

			if (rResult.IsSuccess)
				rResult = AppendParentClassColumnsToSchema( ref oTable);

			return rResult;
		}
		#endregion
		#region [Properties]
		// Regular Property - ApplicationAccountChangeLog
		
		/// <summary>
		/// Provides access to the child object CDR.ApplicationAccountChangeLog.
		/// </summary>         
		public virtual Welririx.CDR.IApplicationAccountChangeLog ApplicationAccountChangeLog
		{
			get
			{
				if (CanAutoLoad("APBILLACCTCHNGLOGKEY")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
					_supervisorApprovalBaseData.SetNotNull ("APBILLACCTCHNGLOGKEY");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.CDR.ApplicationAccountChangeLog.SCOMPONENTMONIKER, "ApplicationAccountChangeLog", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((Welririx.CDR.IApplicationAccountChangeLogBase)(Welririx.CDR.IApplicationAccountChangeLog)objICompProd).ApplicationAccountChangeLogKey = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 
					((Welririx.CDR.IApplicationAccountChangeLogBase)(Welririx.CDR.IApplicationAccountChangeLog)objICompProd).ApplicationAccountChangeLogKey;
					InternalOnPropertyChanged ("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
				}
				return ((Welririx.CDR.IApplicationAccountChangeLog)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("APBILLACCTCHNGLOGKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != ((Welririx.CDR.IApplicationAccountChangeLogBase)value).ApplicationAccountChangeLogKey)
				{
					_supervisorApprovalBaseData.SetDirty ("APBILLACCTCHNGLOGKEY");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((Welririx.CDR.IApplicationAccountChangeLogBase)value).ApplicationAccountChangeLogKey == 0)
				{
					RemoveChild(Welririx.CDR.ApplicationAccountChangeLog.SCOMPONENTMONIKER, "ApplicationAccountChangeLog"); 
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1; 
				}
				else
				{
					
					SetChild(Welririx.CDR.ApplicationAccountChangeLog.SCOMPONENTMONIKER, "ApplicationAccountChangeLog", value);
					
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY =  
						((Welririx.CDR.IApplicationAccountChangeLogBase)value).ApplicationAccountChangeLogKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("APBILLACCTCHNGLOGKEY");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);}
			}
			 
		}// End Property ApplicationAccountChangeLog 

		// Regular Property - ApplicationType
		
		/// <summary>
		/// Provides access to the child object CDR.Building.ApplicationType.
		/// </summary>         
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APBLDGDEFNKEY")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.APBLDGDEFNKEY == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.APBLDGDEFNKEY = 1;
					_supervisorApprovalBaseData.SetNotNull ("APBLDGDEFNKEY");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.CDR.Building.ApplicationType.SCOMPONENTMONIKER, "ApplicationType", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((IApplicationTypeBase)(IApplicationType)objICompProd).ApplicationTypeKey = _supervisorApprovalBaseData.APBLDGDEFNKEY;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.APBLDGDEFNKEY = 
					((IApplicationTypeBase)(IApplicationType)objICompProd).ApplicationTypeKey;
					InternalOnPropertyChanged ("APBLDGDEFNKEY", _supervisorApprovalBaseData.APBLDGDEFNKEY);
				}
				return ((IApplicationType)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("APBLDGDEFNKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.APBLDGDEFNKEY != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.APBLDGDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey)
				{
					_supervisorApprovalBaseData.SetDirty ("APBLDGDEFNKEY");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild(Welririx.CDR.Building.ApplicationType.SCOMPONENTMONIKER, "ApplicationType"); 
					_supervisorApprovalBaseData.APBLDGDEFNKEY = 1; 
				}
				else
				{
					
					SetChild(Welririx.CDR.Building.ApplicationType.SCOMPONENTMONIKER, "ApplicationType", value);
					
					_supervisorApprovalBaseData.APBLDGDEFNKEY =  
						((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("APBLDGDEFNKEY");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("APBLDGDEFNKEY", _supervisorApprovalBaseData.APBLDGDEFNKEY);}
			}
			 
		}// End Property ApplicationType 

		// Regular Property - ApprovalType
		
		/// <summary>
		/// Represents the "ApprovalType" column of type "S" 
		/// </summary>         
		public virtual SupervisorOverType ApprovalType
		{
			get
			{ 
				if (CanAutoLoad("SUPOVRTYPE")) LoadByKey();
				return (SupervisorOverType)_supervisorApprovalBaseData.SUPOVRTYPE; 
			}
			set
			{
				bool bPropChg = false;
				if (CanAutoLoad("SUPOVRTYPE")) LoadByKey();
				if (_supervisorApprovalBaseData.SUPOVRTYPE != (short)value)
				{ 
					_supervisorApprovalBaseData.SetDirty ("SUPOVRTYPE");
					bPropChg = true; 
				}
				if (value == default(SupervisorOverType))
				{
					_supervisorApprovalBaseData.SetNull ("SUPOVRTYPE");
					_supervisorApprovalBaseData.SUPOVRTYPE = NullDefault.ShortDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull ("SUPOVRTYPE");
					_supervisorApprovalBaseData.SUPOVRTYPE = (short)value;
				}
				if(bPropChg)
					{InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);}
			}
		}// End Property ApprovalType 
		// Regular Property - BillingPayment
		
		/// <summary>
		/// Provides access to the child object Billing.Payment.
		/// </summary>         
		public virtual Welririx.Billing.IPayment BillingPayment
		{
			get
			{
				if (CanAutoLoad("BILLPAYKEY")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.BILLPAYKEY == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.BILLPAYKEY = 1;
					_supervisorApprovalBaseData.SetNotNull ("BILLPAYKEY");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.Billing.Payment.SCOMPONENTMONIKER, "BillingPayment", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((Welririx.Billing.IPaymentBase)(Welririx.Billing.IPayment)objICompProd).PaymentKey = _supervisorApprovalBaseData.BILLPAYKEY;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.BILLPAYKEY = 
					((Welririx.Billing.IPaymentBase)(Welririx.Billing.IPayment)objICompProd).PaymentKey;
					InternalOnPropertyChanged ("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
				}
				return ((Welririx.Billing.IPayment)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("BILLPAYKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.BILLPAYKEY != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.BILLPAYKEY != ((Welririx.Billing.IPaymentBase)value).PaymentKey)
				{
					_supervisorApprovalBaseData.SetDirty ("BILLPAYKEY");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((Welririx.Billing.IPaymentBase)value).PaymentKey == 0)
				{
					RemoveChild(Welririx.Billing.Payment.SCOMPONENTMONIKER, "BillingPayment"); 
					_supervisorApprovalBaseData.BILLPAYKEY = 1; 
				}
				else
				{
					
					SetChild(Welririx.Billing.Payment.SCOMPONENTMONIKER, "BillingPayment", value);
					
					_supervisorApprovalBaseData.BILLPAYKEY =  
						((Welririx.Billing.IPaymentBase)value).PaymentKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("BILLPAYKEY");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);}
			}
			 
		}// End Property BillingPayment 

		// Regular Property - BuildingApplication
		
		/// <summary>
		/// Provides access to the child object CDR.Building.BuildingApplication.
		/// </summary>         
		public virtual IBuildingApplication BuildingApplication
		{
			get
			{
				if (CanAutoLoad("APBLDGKEY")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.APBLDGKEY == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.APBLDGKEY = 1;
					_supervisorApprovalBaseData.SetNotNull ("APBLDGKEY");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.CDR.Building.BuildingApplication.SCOMPONENTMONIKER, "BuildingApplication", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((IBuildingApplicationBase)(IBuildingApplication)objICompProd).BuildingApplicationKey = _supervisorApprovalBaseData.APBLDGKEY;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.APBLDGKEY = 
					((IBuildingApplicationBase)(IBuildingApplication)objICompProd).BuildingApplicationKey;
					InternalOnPropertyChanged ("APBLDGKEY", _supervisorApprovalBaseData.APBLDGKEY);
				}
				return ((IBuildingApplication)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("APBLDGKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.APBLDGKEY != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.APBLDGKEY != ((IBuildingApplicationBase)value).BuildingApplicationKey)
				{
					_supervisorApprovalBaseData.SetDirty ("APBLDGKEY");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((IBuildingApplicationBase)value).BuildingApplicationKey == 0)
				{
					RemoveChild(Welririx.CDR.Building.BuildingApplication.SCOMPONENTMONIKER, "BuildingApplication"); 
					_supervisorApprovalBaseData.APBLDGKEY = 1; 
				}
				else
				{
					
					SetChild(Welririx.CDR.Building.BuildingApplication.SCOMPONENTMONIKER, "BuildingApplication", value);
					
					_supervisorApprovalBaseData.APBLDGKEY =  
						((IBuildingApplicationBase)value).BuildingApplicationKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("APBLDGKEY");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("APBLDGKEY", _supervisorApprovalBaseData.APBLDGKEY);}
			}
			 
		}// End Property BuildingApplication 

		// Regular Property - Comments
		
		/// <summary>
		/// Represents the "Comments" column of type "L" 
		/// </summary>         
		public virtual System.String Comments
		{
			get
			{ 
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _supervisorApprovalBaseData.COMMENTS; 
			}
			set
			{
				bool bPropChg = false;
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				if (_supervisorApprovalBaseData.COMMENTS != value)
				{ 
					_supervisorApprovalBaseData.SetDirty ("COMMENTS");
					bPropChg = true; 
				}
				if (IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull ("COMMENTS");
					_supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull ("COMMENTS");
					_supervisorApprovalBaseData.COMMENTS = value;
				}
				if(bPropChg)
					{InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);}
			}
		}// End Property Comments 

		// Regular Property - Condition
		
		/// <summary>
		/// Provides access to the child object CDR.Building.Condition.
		/// </summary>         
		public virtual ICondition Condition
		{
			get
			{
				if (CanAutoLoad("APBLDGCONDKEY")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.APBLDGCONDKEY == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.APBLDGCONDKEY = 1;
					_supervisorApprovalBaseData.SetNotNull ("APBLDGCONDKEY");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.CDR.Building.Condition.SCOMPONENTMONIKER, "Condition", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((IConditionBase)(ICondition)objICompProd).ConditionKey = _supervisorApprovalBaseData.APBLDGCONDKEY;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.APBLDGCONDKEY = 
					((IConditionBase)(ICondition)objICompProd).ConditionKey;
					InternalOnPropertyChanged ("APBLDGCONDKEY", _supervisorApprovalBaseData.APBLDGCONDKEY);
				}
				return ((ICondition)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("APBLDGCONDKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.APBLDGCONDKEY != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.APBLDGCONDKEY != ((IConditionBase)value).ConditionKey)
				{
					_supervisorApprovalBaseData.SetDirty ("APBLDGCONDKEY");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((IConditionBase)value).ConditionKey == 0)
				{
					RemoveChild(Welririx.CDR.Building.Condition.SCOMPONENTMONIKER, "Condition"); 
					_supervisorApprovalBaseData.APBLDGCONDKEY = 1; 
				}
				else
				{
					
					SetChild(Welririx.CDR.Building.Condition.SCOMPONENTMONIKER, "Condition", value);
					
					_supervisorApprovalBaseData.APBLDGCONDKEY =  
						((IConditionBase)value).ConditionKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("APBLDGCONDKEY");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("APBLDGCONDKEY", _supervisorApprovalBaseData.APBLDGCONDKEY);}
			}
			 
		}// End Property Condition 

		// Regular Property - Fee
		
		/// <summary>
		/// Provides access to the child object CDR.Fee.
		/// </summary>         
		public virtual Welririx.CDR.IFee Fee
		{
			get
			{
				if (CanAutoLoad("APFEEKEY")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.APFEEKEY == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.APFEEKEY = 1;
					_supervisorApprovalBaseData.SetNotNull ("APFEEKEY");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.CDR.Fee.SCOMPONENTMONIKER, "Fee", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((Welririx.CDR.IFeeBase)(Welririx.CDR.IFee)objICompProd).ApplicationFeeKey = _supervisorApprovalBaseData.APFEEKEY;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.APFEEKEY = 
					((Welririx.CDR.IFeeBase)(Welririx.CDR.IFee)objICompProd).ApplicationFeeKey;
					InternalOnPropertyChanged ("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
				}
				return ((Welririx.CDR.IFee)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("APFEEKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.APFEEKEY != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.APFEEKEY != ((Welririx.CDR.IFeeBase)value).ApplicationFeeKey)
				{
					_supervisorApprovalBaseData.SetDirty ("APFEEKEY");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((Welririx.CDR.IFeeBase)value).ApplicationFeeKey == 0)
				{
					RemoveChild(Welririx.CDR.Fee.SCOMPONENTMONIKER, "Fee"); 
					_supervisorApprovalBaseData.APFEEKEY = 1; 
				}
				else
				{
					
					SetChild(Welririx.CDR.Fee.SCOMPONENTMONIKER, "Fee", value);
					
					_supervisorApprovalBaseData.APFEEKEY =  
						((Welririx.CDR.IFeeBase)value).ApplicationFeeKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("APFEEKEY");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);}
			}
			 
		}// End Property Fee 

		// Regular Property - FeePayment
		
		/// <summary>
		/// Provides access to the child object CDR.FeePayment.
		/// </summary>         
		public virtual Welririx.CDR.IFeePayment FeePayment
		{
			get
			{
				if (CanAutoLoad("APPAYKEY")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.APPAYKEY == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.APPAYKEY = 1;
					_supervisorApprovalBaseData.SetNotNull ("APPAYKEY");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.CDR.FeePayment.SCOMPONENTMONIKER, "FeePayment", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((Welririx.CDR.IFeePaymentBase)(Welririx.CDR.IFeePayment)objICompProd).PaymentKey = _supervisorApprovalBaseData.APPAYKEY;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.APPAYKEY = 
					((Welririx.CDR.IFeePaymentBase)(Welririx.CDR.IFeePayment)objICompProd).PaymentKey;
					InternalOnPropertyChanged ("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
				}
				return ((Welririx.CDR.IFeePayment)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("APPAYKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.APPAYKEY != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.APPAYKEY != ((Welririx.CDR.IFeePaymentBase)value).PaymentKey)
				{
					_supervisorApprovalBaseData.SetDirty ("APPAYKEY");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((Welririx.CDR.IFeePaymentBase)value).PaymentKey == 0)
				{
					RemoveChild(Welririx.CDR.FeePayment.SCOMPONENTMONIKER, "FeePayment"); 
					_supervisorApprovalBaseData.APPAYKEY = 1; 
				}
				else
				{
					
					SetChild(Welririx.CDR.FeePayment.SCOMPONENTMONIKER, "FeePayment", value);
					
					_supervisorApprovalBaseData.APPAYKEY =  
						((Welririx.CDR.IFeePaymentBase)value).PaymentKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("APPAYKEY");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);}
			}
			 
		}// End Property FeePayment 

		// Regular Property - MilestoneFrom
		
		/// <summary>
		/// Provides access to the child object CDR.Building.MilestoneFrom.
		/// </summary>         
		public virtual IApplicationProcessState MilestoneFrom
		{
			get
			{
				if (CanAutoLoad("MSFROMKEY")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.MSFROMKEY == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.MSFROMKEY = 1;
					_supervisorApprovalBaseData.SetNotNull ("MSFROMKEY");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.CDR.Building.ApplicationProcessState.SCOMPONENTMONIKER, "MilestoneFrom", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((IApplicationProcessStateBase)(IApplicationProcessState)objICompProd).ProcessStateKey = _supervisorApprovalBaseData.MSFROMKEY;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.MSFROMKEY = 
					((IApplicationProcessStateBase)(IApplicationProcessState)objICompProd).ProcessStateKey;
					InternalOnPropertyChanged ("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
				}
				return ((IApplicationProcessState)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("MSFROMKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.MSFROMKEY != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.MSFROMKEY != ((IApplicationProcessStateBase)value).ProcessStateKey)
				{
					_supervisorApprovalBaseData.SetDirty ("MSFROMKEY");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild(Welririx.CDR.Building.ApplicationProcessState.SCOMPONENTMONIKER, "MilestoneFrom"); 
					_supervisorApprovalBaseData.MSFROMKEY = 1; 
				}
				else
				{
					
					SetChild(Welririx.CDR.Building.ApplicationProcessState.SCOMPONENTMONIKER, "MilestoneFrom", value);
					
					_supervisorApprovalBaseData.MSFROMKEY =  
						((IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("MSFROMKEY");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);}
			}
			 
		}// End Property MilestoneFrom 

		// Regular Property - MilestoneTo
		
		/// <summary>
		/// Provides access to the child object CDR.Building.MilestoneTo.
		/// </summary>         
		public virtual IApplicationProcessState MilestoneTo
		{
			get
			{
				if (CanAutoLoad("MSTOKEY")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.MSTOKEY == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.MSTOKEY = 1;
					_supervisorApprovalBaseData.SetNotNull ("MSTOKEY");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.CDR.Building.ApplicationProcessState.SCOMPONENTMONIKER, "MilestoneTo", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((IApplicationProcessStateBase)(IApplicationProcessState)objICompProd).ProcessStateKey = _supervisorApprovalBaseData.MSTOKEY;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.MSTOKEY = 
					((IApplicationProcessStateBase)(IApplicationProcessState)objICompProd).ProcessStateKey;
					InternalOnPropertyChanged ("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
				}
				return ((IApplicationProcessState)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("MSTOKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.MSTOKEY != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.MSTOKEY != ((IApplicationProcessStateBase)value).ProcessStateKey)
				{
					_supervisorApprovalBaseData.SetDirty ("MSTOKEY");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild(Welririx.CDR.Building.ApplicationProcessState.SCOMPONENTMONIKER, "MilestoneTo"); 
					_supervisorApprovalBaseData.MSTOKEY = 1; 
				}
				else
				{
					
					SetChild(Welririx.CDR.Building.ApplicationProcessState.SCOMPONENTMONIKER, "MilestoneTo", value);
					
					_supervisorApprovalBaseData.MSTOKEY =  
						((IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("MSTOKEY");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);}
			}
			 
		}// End Property MilestoneTo 

		// Regular Property - PlanningCondition
		
		/// <summary>
		/// Provides access to the child object CDR.Building.PlanningCondition.
		/// </summary>         
		public virtual IPlanningCondition PlanningCondition
		{
			get
			{
				if (CanAutoLoad("APBLDGPLCONDKEY")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.APBLDGPLCONDKEY == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.APBLDGPLCONDKEY = 1;
					_supervisorApprovalBaseData.SetNotNull ("APBLDGPLCONDKEY");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.CDR.Building.PlanningCondition.SCOMPONENTMONIKER, "PlanningCondition", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((IPlanningConditionBase)(IPlanningCondition)objICompProd).PlanningConditionKey = _supervisorApprovalBaseData.APBLDGPLCONDKEY;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.APBLDGPLCONDKEY = 
					((IPlanningConditionBase)(IPlanningCondition)objICompProd).PlanningConditionKey;
					InternalOnPropertyChanged ("APBLDGPLCONDKEY", _supervisorApprovalBaseData.APBLDGPLCONDKEY);
				}
				return ((IPlanningCondition)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("APBLDGPLCONDKEY")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.APBLDGPLCONDKEY != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.APBLDGPLCONDKEY != ((IPlanningConditionBase)value).PlanningConditionKey)
				{
					_supervisorApprovalBaseData.SetDirty ("APBLDGPLCONDKEY");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((IPlanningConditionBase)value).PlanningConditionKey == 0)
				{
					RemoveChild(Welririx.CDR.Building.PlanningCondition.SCOMPONENTMONIKER, "PlanningCondition"); 
					_supervisorApprovalBaseData.APBLDGPLCONDKEY = 1; 
				}
				else
				{
					
					SetChild(Welririx.CDR.Building.PlanningCondition.SCOMPONENTMONIKER, "PlanningCondition", value);
					
					_supervisorApprovalBaseData.APBLDGPLCONDKEY =  
						((IPlanningConditionBase)value).PlanningConditionKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("APBLDGPLCONDKEY");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("APBLDGPLCONDKEY", _supervisorApprovalBaseData.APBLDGPLCONDKEY);}
			}
			 
		}// End Property PlanningCondition 

		// Regular Property - RefundTransaction
		
		/// <summary>
		/// Provides access to the child object CDR.RefundTransaction.
		/// </summary>         
		public virtual Welririx.CDR.IRefundTransaction RefundTransaction
		{
			get
			{
				if (CanAutoLoad("APRFNDTRNNO")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.APRFNDTRNNO == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.APRFNDTRNNO = 1;
					_supervisorApprovalBaseData.SetNotNull ("APRFNDTRNNO");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.CDR.RefundTransaction.SCOMPONENTMONIKER, "RefundTransaction", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((Welririx.CDR.IRefundTransactionBase)(Welririx.CDR.IRefundTransaction)objICompProd).RefundTransactionNumber = _supervisorApprovalBaseData.APRFNDTRNNO;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.APRFNDTRNNO = 
					((Welririx.CDR.IRefundTransactionBase)(Welririx.CDR.IRefundTransaction)objICompProd).RefundTransactionNumber;
					InternalOnPropertyChanged ("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
				}
				return ((Welririx.CDR.IRefundTransaction)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("APRFNDTRNNO")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.APRFNDTRNNO != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.APRFNDTRNNO != ((Welririx.CDR.IRefundTransactionBase)value).RefundTransactionNumber)
				{
					_supervisorApprovalBaseData.SetDirty ("APRFNDTRNNO");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((Welririx.CDR.IRefundTransactionBase)value).RefundTransactionNumber == 0)
				{
					RemoveChild(Welririx.CDR.RefundTransaction.SCOMPONENTMONIKER, "RefundTransaction"); 
					_supervisorApprovalBaseData.APRFNDTRNNO = 1; 
				}
				else
				{
					
					SetChild(Welririx.CDR.RefundTransaction.SCOMPONENTMONIKER, "RefundTransaction", value);
					
					_supervisorApprovalBaseData.APRFNDTRNNO =  
						((Welririx.CDR.IRefundTransactionBase)value).RefundTransactionNumber;
				}
				_supervisorApprovalBaseData.SetNotNull ("APRFNDTRNNO");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);}
			}
			 
		}// End Property RefundTransaction 

		// Regular Property - Supervisor
		
		/// <summary>
		/// Provides access to the child object Core.AccessControl.Supervisor.
		/// </summary>         
		public virtual Welririx.Core.AccessControl.IAccessUser Supervisor
		{
			get
			{
				if (CanAutoLoad("SUPERVISOR")) LoadByKey();
				Result rChildResult = null;

				IComponent objICompProd;
				// Prod Col Key Section
				if ( _supervisorApprovalBaseData.SUPERVISOR == NullDefault.IntDefault )  
				{
					_supervisorApprovalBaseData.SUPERVISOR = 1;
					_supervisorApprovalBaseData.SetNotNull ("SUPERVISOR");
				}

				objICompProd = null;
				rChildResult = GetChild(Welririx.Core.AccessControl.AccessUser.SCOMPONENTMONIKER, "Supervisor", 
										ref objICompProd, true);
				
				if (rChildResult[0].Code == 30)//Result.DB_ERR_NODATA
				{
					((Welririx.Core.AccessControl.IAccessUserBase)(Welririx.Core.AccessControl.IAccessUser)objICompProd).UserKey = _supervisorApprovalBaseData.SUPERVISOR;
				}
				else if (objICompProd != null)   
				{
					_supervisorApprovalBaseData.SUPERVISOR = 
					((Welririx.Core.AccessControl.IAccessUserBase)(Welririx.Core.AccessControl.IAccessUser)objICompProd).UserKey;
					InternalOnPropertyChanged ("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
				}
				return ((Welririx.Core.AccessControl.IAccessUser)objICompProd);
				 
			}
			 
			set
			{
				if (CanAutoLoad("SUPERVISOR")) LoadByKey();
				bool bPropertyChanged = false;
				if (value == null && _supervisorApprovalBaseData.SUPERVISOR != NullDefault.IntDefault || value != null && 
                    _supervisorApprovalBaseData.SUPERVISOR != ((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey)
				{
					_supervisorApprovalBaseData.SetDirty ("SUPERVISOR");
					bPropertyChanged = true; 
				}
				// Prod Col Key Section
				if (value == null || ((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey == 0)
				{
					RemoveChild(Welririx.Core.AccessControl.AccessUser.SCOMPONENTMONIKER, "Supervisor"); 
					_supervisorApprovalBaseData.SUPERVISOR = 1; 
				}
				else
				{
					
					SetChild(Welririx.Core.AccessControl.AccessUser.SCOMPONENTMONIKER, "Supervisor", value);
					
					_supervisorApprovalBaseData.SUPERVISOR =  
						((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey;
				}
				_supervisorApprovalBaseData.SetNotNull ("SUPERVISOR");
				if(bPropertyChanged)
					{InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);}
			}
			 
		}// End Property Supervisor 

		// Regular Property - SupervisorApprovalKey
		
		/// <summary>
		/// Represents the "SupervisorApprovalKey" column of type "I" and primary key column
		/// </summary>         
		public virtual System.Int32 SupervisorApprovalKey
		{
			get
			{ 

				return _supervisorApprovalBaseData.APBLDGSUPOVRKEY; 
			}
			set
			{
				bool bPropChg = false, bParent=false;
				if (_supervisorApprovalBaseData.APBLDGSUPOVRKEY != value)
				{ 
					_supervisorApprovalBaseData.SetDirty ("APBLDGSUPOVRKEY");
					bParent = true;
					IsValid = false;
					IsLoaded = false;
					bPropChg = true; 
				}
				if (IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull ("APBLDGSUPOVRKEY");
					_supervisorApprovalBaseData.APBLDGSUPOVRKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull ("APBLDGSUPOVRKEY");
					_supervisorApprovalBaseData.APBLDGSUPOVRKEY = value;
				}
				if(bParent)
				{
					NotifyParent();
				}
				if(bPropChg)
					{InternalOnPropertyChanged("APBLDGSUPOVRKEY", _supervisorApprovalBaseData.APBLDGSUPOVRKEY);}
			}
		}// End Property SupervisorApprovalKey 

		/// <summary>
		/// Gets the system license for this object model
		/// </summary>
		public override string SystemLicense
		{
			get 
			{ 
				return "CDR Building Permits" ; 
			}
		}
		
		/// <summary> 
		/// Provides access to the data store used by this component to keep track of all current field values.
		/// </summary>
		[ClientVisibility((ClientVisibility.VisibilityLevel)1)]	
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
		    get
			{
				return _supervisorApprovalBaseData;
			}
		}

		#endregion

		#region [IComponent Implementation]

		/// <summary>
		/// Gets the column value for the specified DB Column name
		/// </summary>		
		/// <param name="name">Gets the value for the specified DB Column name</param>		
		/// <returns>Requested Column value</returns>		
		public override object GetDataValue(string name)
		{
			object oRetValue;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.ADDDTTM;
				break;
			case "APBILLACCTCHNGLOGKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
				break;
			case "APBLDGCONDKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.APBLDGCONDKEY;
				break;
			case "APBLDGDEFNKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.APBLDGDEFNKEY;
				break;
			case "APBLDGKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.APBLDGKEY;
				break;
			case "APBLDGPLCONDKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.APBLDGPLCONDKEY;
				break;
			case "APBLDGSUPOVRKEY":
				oRetValue = _supervisorApprovalBaseData.APBLDGSUPOVRKEY;
				break;
			case "APFEEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.APFEEKEY;
				break;
			case "APPAYKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.APPAYKEY;
				break;
			case "APRFNDTRNNO":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.APRFNDTRNNO;
				break;
			case "BILLPAYKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.BILLPAYKEY;
				break;
			case "COMMENTS":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.COMMENTS;
				break;
			case "COMMENTS_SEARCH":
				
				oRetValue = _supervisorApprovalBaseData.COMMENTS_SEARCH;
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.MODDTTM;
				break;
			case "MSFROMKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.MSFROMKEY;
				break;
			case "MSTOKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.MSTOKEY;
				break;
			case "SUPERVISOR":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.SUPERVISOR;
				break;
			case "SUPOVRTYPE":
				if (CanAutoLoad(name)) LoadByKey();
				oRetValue = _supervisorApprovalBaseData.SUPOVRTYPE;
				break;
			default:
				oRetValue = base.GetDataValue(name);
				break;
			}//end of switch
			
			return oRetValue;
		}

		/// <summary>
		/// Sets the property column value for the specified DB Column name
		/// Warning: This method is for internal use only, casing does not really matter.
		/// </summary>		
		/// <param name="name">The name of the property whose value is being passed; this can be the actual property name or the DB column name (which are case sensitive)</param>
		/// <param name="value">The value which is sent to be check if it is a valid Format and have a valid value range</param>
		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;

			switch(name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.String)
				{
					if ((System.String)value != _supervisorApprovalBaseData.ADDBY) 
					{
						_supervisorApprovalBaseData.SetDirty ("ADDBY");
						_supervisorApprovalBaseData.ADDBY=(System.String)value;
						InternalOnPropertyChanged ("ADDBY", _supervisorApprovalBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("ADDBY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _supervisorApprovalBaseData.ADDDTTM) 
					{
						_supervisorApprovalBaseData.SetDirty ("ADDDTTM");//Schema Data Type for this column is "T", passing the value to the data.
						_supervisorApprovalBaseData.ADDDTTM=(System.DateTime)value;
						InternalOnPropertyChanged ("ADDDTTM", _supervisorApprovalBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value)) 
					{
						_supervisorApprovalBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;			case "APBILLACCTCHNGLOGKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("APBILLACCTCHNGLOGKEY");
						_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY=(System.Int32)value;
						InternalOnPropertyChanged ("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APBILLACCTCHNGLOGKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "APBLDGCONDKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APBLDGCONDKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("APBLDGCONDKEY");
						_supervisorApprovalBaseData.APBLDGCONDKEY=(System.Int32)value;
						InternalOnPropertyChanged ("APBLDGCONDKEY", _supervisorApprovalBaseData.APBLDGCONDKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APBLDGCONDKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APBLDGCONDKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "APBLDGDEFNKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APBLDGDEFNKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("APBLDGDEFNKEY");
						_supervisorApprovalBaseData.APBLDGDEFNKEY=(System.Int32)value;
						InternalOnPropertyChanged ("APBLDGDEFNKEY", _supervisorApprovalBaseData.APBLDGDEFNKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APBLDGDEFNKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APBLDGDEFNKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "APBLDGKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APBLDGKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("APBLDGKEY");
						_supervisorApprovalBaseData.APBLDGKEY=(System.Int32)value;
						InternalOnPropertyChanged ("APBLDGKEY", _supervisorApprovalBaseData.APBLDGKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APBLDGKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APBLDGKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "APBLDGPLCONDKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APBLDGPLCONDKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("APBLDGPLCONDKEY");
						_supervisorApprovalBaseData.APBLDGPLCONDKEY=(System.Int32)value;
						InternalOnPropertyChanged ("APBLDGPLCONDKEY", _supervisorApprovalBaseData.APBLDGPLCONDKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APBLDGPLCONDKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APBLDGPLCONDKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "APBLDGSUPOVRKEY":
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APBLDGSUPOVRKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("APBLDGSUPOVRKEY");
						IsValid = false;

				        IsLoaded = false;

						_supervisorApprovalBaseData.APBLDGSUPOVRKEY=(System.Int32)value;
						NotifyParent();

						InternalOnPropertyChanged ("APBLDGSUPOVRKEY", _supervisorApprovalBaseData.APBLDGSUPOVRKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APBLDGSUPOVRKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APBLDGSUPOVRKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "APFEEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APFEEKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("APFEEKEY");
						_supervisorApprovalBaseData.APFEEKEY=(System.Int32)value;
						InternalOnPropertyChanged ("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APFEEKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "APPAYKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APPAYKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("APPAYKEY");
						_supervisorApprovalBaseData.APPAYKEY=(System.Int32)value;
						InternalOnPropertyChanged ("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APPAYKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "APRFNDTRNNO":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APRFNDTRNNO) 
					{
						_supervisorApprovalBaseData.SetDirty ("APRFNDTRNNO");
						_supervisorApprovalBaseData.APRFNDTRNNO=(System.Int32)value;
						InternalOnPropertyChanged ("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "BILLPAYKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.BILLPAYKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("BILLPAYKEY");
						_supervisorApprovalBaseData.BILLPAYKEY=(System.Int32)value;
						InternalOnPropertyChanged ("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("BILLPAYKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "COMMENTS":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.String)
				{
					if ((System.String)value != _supervisorApprovalBaseData.COMMENTS) 
					{
						_supervisorApprovalBaseData.SetDirty ("COMMENTS");
						_supervisorApprovalBaseData.COMMENTS=(System.String)value;
						InternalOnPropertyChanged ("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("COMMENTS");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("COMMENTS");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;			case "COMMENTS_SEARCH":
				
				if (value is System.String)
				{
					if ((System.String)value != _supervisorApprovalBaseData.COMMENTS_SEARCH) 
					{
						_supervisorApprovalBaseData.SetDirty ("COMMENTS_SEARCH");
						_supervisorApprovalBaseData.COMMENTS_SEARCH=(System.String)value;
						InternalOnPropertyChanged ("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("COMMENTS_SEARCH");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.String)
				{
					if ((System.String)value != _supervisorApprovalBaseData.MODBY) 
					{
						_supervisorApprovalBaseData.SetDirty ("MODBY");
						_supervisorApprovalBaseData.MODBY=(System.String)value;
						InternalOnPropertyChanged ("MODBY", _supervisorApprovalBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MODBY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _supervisorApprovalBaseData.MODDTTM) 
					{
						_supervisorApprovalBaseData.SetDirty ("MODDTTM");//Schema Data Type for this column is "T", passing the value to the data.
						_supervisorApprovalBaseData.MODDTTM=(System.DateTime)value;
						InternalOnPropertyChanged ("MODDTTM", _supervisorApprovalBaseData.MODDTTM);
					}
					if (IsEmptyValue(value)) 
					{
						_supervisorApprovalBaseData.SetNull("MODDTTM");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;			case "MSFROMKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.MSFROMKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("MSFROMKEY");
						_supervisorApprovalBaseData.MSFROMKEY=(System.Int32)value;
						InternalOnPropertyChanged ("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MSFROMKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "MSTOKEY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.MSTOKEY) 
					{
						_supervisorApprovalBaseData.SetDirty ("MSTOKEY");
						_supervisorApprovalBaseData.MSTOKEY=(System.Int32)value;
						InternalOnPropertyChanged ("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MSTOKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "SUPERVISOR":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.SUPERVISOR) 
					{
						_supervisorApprovalBaseData.SetDirty ("SUPERVISOR");
						_supervisorApprovalBaseData.SUPERVISOR=(System.Int32)value;
						InternalOnPropertyChanged ("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("SUPERVISOR");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
					}
				}
				else
				{
					returnValue = new Result(28011L, 
                         (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;			case "SUPOVRTYPE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is SupervisorOverType) //FxCop issue - Parameter 'value' is cased as SupervisorOverType 
				{
					SetProperty("ApprovalType", value);
				}
				else
				{
					if (value is System.Int16)
					{
						if ((System.Int16)value != _supervisorApprovalBaseData.SUPOVRTYPE) 
						{
							_supervisorApprovalBaseData.SetDirty ("SUPOVRTYPE");
							_supervisorApprovalBaseData.SUPOVRTYPE=(System.Int16)value;
							InternalOnPropertyChanged ("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
						}
						if (IsEmptyValue(value))
						{
							_supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
						}
						else
						{
							_supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
						}
					}
					else
					{
						returnValue = new Result(28011L, 
                             (ResultSeverity)16, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
					}
				} 
				break;
			default:
				returnValue = base.SetDataValue(name, value);
				break;
			}//end of switch

			return returnValue;
		}

		/// <summary>
		/// Initializes the properties to the default column values
		/// </summary>
		public override void SetDefaultValues()
		{
			
			_supervisorApprovalBaseData.ADDBY = NullDefault.StringDefault;
			
			_supervisorApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			
			_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.APBLDGCONDKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.APBLDGKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.APBLDGPLCONDKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.APBLDGSUPOVRKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.APFEEKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.APPAYKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.APRFNDTRNNO = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.BILLPAYKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
			
			_supervisorApprovalBaseData.MODBY = NullDefault.StringDefault;
			
			_supervisorApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			_supervisorApprovalBaseData.MSFROMKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.MSTOKEY = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.SUPERVISOR = NullDefault.IntDefault;
			
			_supervisorApprovalBaseData.SUPOVRTYPE = 1;
			base.SetDefaultValues(); //Call base method to set defaults (if any) for columns in base class.
		}

		/// <summary>
		/// Checks that all required columns have values
		/// </summary>
		/// <returns>Welririx.Core.Result - success, failed</returns>
		protected override Result CheckAllRequired() 
		{
			Result rResult = Result.Success;
			rResult = base.CheckAllRequired();
			if (IsNull("SUPOVRTYPE")) 
				rResult = rResult.Add(new Result(3558012L, (ResultSeverity)64,
					LoadLocalString("Component_ErrorRequired","ApprovalType","SupervisorApproval" )));
			if(IsNull("APBLDGSUPOVRKEY") && ComponentStatus != (ComponentProcessStatus)1)
				rResult = rResult.Add(new Result(3558005L, (ResultSeverity)64,
					LoadLocalString("Component_ErrorRequired","SupervisorApprovalKey","SupervisorApproval" )));
		return rResult;
		}

		/// <summary>
		/// Checks that all referenced child records exist in the database and are effective.
		/// </summary>
		/// <returns>Welririx.Core.Result - success, failed</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result rResult = Result.Success;
			Result objChildResult;
		
			rResult = base.CheckChildrenInDatabase();
		if (ApplicationAccountChangeLog != null)
		{
			objChildResult = ((IComponent)ApplicationAccountChangeLog).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558000L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "ApplicationAccountChangeLog")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("APBILLACCTCHNGLOGKEY") && !((IComponent)ApplicationAccountChangeLog).IsEffective && ((IReadOnlyComponent)ApplicationAccountChangeLog).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "ApplicationAccountChangeLog")));
			}
			else
			{
				ApplicationAccountChangeLog = ApplicationAccountChangeLog;
			}
		}
		if (ApplicationType != null)
		{
			objChildResult = ((IComponent)ApplicationType).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558002L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("APBLDGDEFNKEY") && !((IComponent)ApplicationType).IsEffective && ((IReadOnlyComponent)ApplicationType).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
			}
			else
			{
				ApplicationType = ApplicationType;
			}
		}
		if (BillingPayment != null)
		{
			objChildResult = ((IComponent)BillingPayment).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558013L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "BillingPayment")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("BILLPAYKEY") && !((IComponent)BillingPayment).IsEffective && ((IReadOnlyComponent)BillingPayment).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "BillingPayment")));
			}
			else
			{
				BillingPayment = BillingPayment;
			}
		}
		if (BuildingApplication != null)
		{
			objChildResult = ((IComponent)BuildingApplication).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558003L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "BuildingApplication")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("APBLDGKEY") && !((IComponent)BuildingApplication).IsEffective && ((IReadOnlyComponent)BuildingApplication).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "BuildingApplication")));
			}
			else
			{
				BuildingApplication = BuildingApplication;
			}
		}
		if (Condition != null)
		{
			objChildResult = ((IComponent)Condition).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558001L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "Condition")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("APBLDGCONDKEY") && !((IComponent)Condition).IsEffective && ((IReadOnlyComponent)Condition).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "Condition")));
			}
			else
			{
				Condition = Condition;
			}
		}
		if (Fee != null)
		{
			objChildResult = ((IComponent)Fee).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558006L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "Fee")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("APFEEKEY") && !((IComponent)Fee).IsEffective && ((IReadOnlyComponent)Fee).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "Fee")));
			}
			else
			{
				Fee = Fee;
			}
		}
		if (FeePayment != null)
		{
			objChildResult = ((IComponent)FeePayment).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558007L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "FeePayment")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("APPAYKEY") && !((IComponent)FeePayment).IsEffective && ((IReadOnlyComponent)FeePayment).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "FeePayment")));
			}
			else
			{
				FeePayment = FeePayment;
			}
		}
		if (MilestoneFrom != null)
		{
			objChildResult = ((IComponent)MilestoneFrom).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558009L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "MilestoneFrom")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("MSFROMKEY") && !((IComponent)MilestoneFrom).IsEffective && ((IReadOnlyComponent)MilestoneFrom).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "MilestoneFrom")));
			}
			else
			{
				MilestoneFrom = MilestoneFrom;
			}
		}
		if (MilestoneTo != null)
		{
			objChildResult = ((IComponent)MilestoneTo).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558010L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "MilestoneTo")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("MSTOKEY") && !((IComponent)MilestoneTo).IsEffective && ((IReadOnlyComponent)MilestoneTo).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "MilestoneTo")));
			}
			else
			{
				MilestoneTo = MilestoneTo;
			}
		}
		if (PlanningCondition != null)
		{
			objChildResult = ((IComponent)PlanningCondition).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558004L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "PlanningCondition")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("APBLDGPLCONDKEY") && !((IComponent)PlanningCondition).IsEffective && ((IReadOnlyComponent)PlanningCondition).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "PlanningCondition")));
			}
			else
			{
				PlanningCondition = PlanningCondition;
			}
		}
		if (RefundTransaction != null)
		{
			objChildResult = ((IComponent)RefundTransaction).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558008L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "RefundTransaction")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("APRFNDTRNNO") && !((IComponent)RefundTransaction).IsEffective && ((IReadOnlyComponent)RefundTransaction).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "RefundTransaction")));
			}
			else
			{
				RefundTransaction = RefundTransaction;
			}
		}
		if (Supervisor != null)
		{
			objChildResult = ((IComponent)Supervisor).CheckInDatabase();
			if (!objChildResult.IsSuccess)
			{
				rResult = rResult.Add(new
					Result(3558011L, (ResultSeverity)64, 
					LoadLocalString("Component_ErrorInvalidRecord", "Supervisor")));

				rResult = rResult.Add(objChildResult);

			}
			else if (IsDirty("SUPERVISOR") && !((IComponent)Supervisor).IsEffective && ((IReadOnlyComponent)Supervisor).IsLoaded)
			{
				rResult = rResult.Add(new Result(2029L, 
                    (ResultSeverity)64, LoadLocalString("Component_ErrorNotEffective", "Supervisor")));
			}
			else
			{
				Supervisor = Supervisor;
			}
		}
		return rResult;
		}
		#endregion

	}
}
