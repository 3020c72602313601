using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Building
{
	/// <summary>
	/// Summary description for ModelCollection.
	/// </summary>
	[Serializable]
	public class ModelCollection : ModelCollectionBase, IModelCollection
	{
	  /// <summary>
	  ///Constructor, specifies no initial data values.
	  ///</summary> 
		public ModelCollection() : base()
		{
		}
		
		#region Deprecated Methods
		#region AddModels obsolete
		///<summary> This method has been deprecated. Use the Add method instead. </summary>			
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddModels()
		{
			Result result;				
				
			result = Result.Success;
			result = Add();
				
			return result;
		}
		#endregion
		#endregion


		#region RemoveModels
		/// <summary>
		///		Removes model from the database.
		/// </summary>
		/// <returns>
		/// A result indicating the success of the method and context of any failure.
		/// </returns>
		public Result RemoveModels()        
		{
			Result result;		

			
			result = Result.Success;
			// Each model's Delete opens its own named transaction inside this collection
			// transaction.
			result = this.BeginTransaction();

			if ( result.IsSuccess == true)
			{
				// Delete Models
				foreach( IModel model in this )
				{
					// The first failing delete stops the loop, and the whole collection
					// transaction is rolled back below.
					result = model.Delete();
					if ( !result.IsSuccess )
					{
						break;
					}
				}	
			} // end if ( result.IsSuccess == true)

			if ( result.IsSuccess )
			{				
				// The result of rollback is not kept; the returned result is from the commit, or
				// from the failing delete or BeginTransaction.
				result = this.CommitTransaction();	
			}
			else
			{
				this.RollBackTransaction();
			}

			return result;

		}
		#endregion

		// This constructor is needed for serialization
	  public ModelCollection(SerializationInfo info, StreamingContext context) : base(info, context)
	  {
	  }




	  /// <summary>
	  ///   Gets list of models by model type
	  ///
	  /// if loadBaseModels=false returns Occupancy Models otherwise Base Models
	  /// </summary>
      #region LoadByModelType method implementation
      public Result LoadByModelType(bool loadBaseModels)
      {
          Result result;
          SchemaLoader oLDR;
          CDBSchema oSchema;
          DataSource oDS;
          DataSetPager oPager;
          DBOperativeCollection selList;
          DBOperativeCollection whereList;

          oLDR = null;
          oSchema = null;
          oDS = null;
          oPager = null;
          selList = null;
          whereList = null;

          result = Result.Success;

          oLDR = ServerApplication.GetSchemaLoader(GetProvider());

          // Each schema step runs only when the previous one succeeded, so any failure stops the
          // query.
          result = oLDR.GenerateSchemaByCommonID("CDR.Building", "Model.BuildingApplication", ref oSchema);
          if (result.IsSuccess)
              result = oLDR.AddToSchemaByCommonID("CDR.Building", "Model.ProjectModel", ref oSchema);
          if (result.IsSuccess)
              result = oLDR.AddToSchemaByCommonID("CDR.Building", "Model", ref oSchema);

          if (result.IsSuccess)
          {
              selList = new DBOperativeCollection();
              selList.Add(new IDOperativeByCommonID("CDR.Building", "Model"));

              whereList = new DBOperativeCollection();
              // Filters by this collection's BuildingApplication key; the getter may load by key
              // first.
              whereList.Add(new IDOperativeByCommonID("CDR.Building", "Model.BuildingApplication", ComparisonOperator.Equal, BuildingApplication));
              // true selects the base (Building) models and false the Option models; no other model type
              // can be requested.
              if (loadBaseModels)
              {
                  whereList.Add(new IDOperativeByCommonID("CDR.Building", "Model.ProjectModel.ModelType", ComparisonOperator.Equal, ModelType.Building));
              }
              else
              {
                  whereList.Add(new IDOperativeByCommonID("CDR.Building", "Model.ProjectModel.ModelType", ComparisonOperator.Equal, ModelType.Option));
              }
          }

          if (result.IsSuccess)
          {
              oDS = new DataSource();
              oDS.Init(oSchema, GetProvider());

              result = oDS.Select_AsSingleTable(selList, whereList, null, ref oPager);
          }

          if (result.IsSuccess)
          {
              // Existing items are cleared only after a successful select, so a failed query
              // leaves them in place.
              result = Clear();
          }

          // Runs only when every earlier step succeeded, so oPager is assigned.
          if (result.IsSuccess)
              MakeItemList(oPager.Tables[0]);

          // IsLoaded is set whatever the result, so callers must check the returned result as
          // well.
          IsLoaded = true;

          return result;
      }
      #endregion

    }
}
