namespace Welririx.CDR.Building
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Attachments;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;
	
	/// <summary>ReviewTypeCodeViolationGroup generated component.</summary>
	[Serializable()]
	public class ReviewTypeCodeViolationGroupCollection : ReviewTypeCodeViolationGroupCollectionBase, IReviewTypeCodeViolationGroupCollection
	{
		#region | Constructors |
		
		public ReviewTypeCodeViolationGroupCollection(SerializationInfo info, StreamingContext context): base(info, context) {}
		
		public ReviewTypeCodeViolationGroupCollection() : base() {}
	#endregion | Constructors |
	
		#region | Custom methods |
		/// <summary>
		/// Loads Review type and code violation group items associated with selected application type. 
		/// </summary>
		/// <param name="iAppTypeKey">The key of Application Type to which Review type is associated.</param>
		/// <returns>Setup generated passed or warning results describing outcome.</returns>
		public Result LoadByAppType(int iAppTypeKey)
		{
			Result result = Result.Success;
			DBOperativeCollection operativeCollection = new DBOperativeCollection();
			operativeCollection.Add(new IDOperativeByCommonID(@"CDR.Building", @"ReviewTypeCodeViolationGroup"));
			DBOperativeCollection restrictiveCriteria = new DBOperativeCollection();
			restrictiveCriteria.Add(new IDOperativeByCommonID(@"CDR.Building", @"ReviewTypeCodeViolationGroup.ReviewType.ApplicationType", ComparisonOperator.IsEqual, iAppTypeKey));
			DBOperativeCollection orderByCriteria = new DBOperativeCollection();
			orderByCriteria.Add(new IDOperativeByCommonID(@"CDR.Building", @"ReviewTypeCodeViolationGroup.CodeViolationGroup", OrderByDirection.Ascending));
			DataSource dataSource = new DataSource();
			DataSetPager pager = null;
			SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;
			// The schema starts from the review type so the filter on ReviewType.ApplicationType
			// can be resolved, and the link table is then added to it.
			schemaLoader.GenerateSchemaByCommonID(@"CDR.Building", @"ReviewTypeCodeViolationGroup.ReviewType", ref schema);
			schemaLoader.AddToSchemaByCommonID(@"CDR.Building", @"ReviewTypeCodeViolationGroup", ref schema);
			dataSource.Init(schema, UserInfo.UsersDefaultProvider);
			result = dataSource.Select_AsSingleTable(operativeCollection, restrictiveCriteria, orderByCriteria, ref pager);
			// Existing items are cleared only after a successful select, and MakeItemList
			// runs only when clearing also succeeded.
			if (result.IsSuccess)
				result = this.Clear();
			if (result.IsSuccess)
			{
				result += MakeItemList(pager.Tables[0]);
				// IsLoaded is set only when the select and clearing succeeded.
				IsLoaded = true;
			}
			return result;
		}

		/// <summary>
		/// This methods copies review type code violation groups to copied application type. 
		/// </summary>
		/// <param name="iOldAppTypeKey">The application type key to which revt type code violation group is associated.</param>
		/// <param name="iNewClonedAppTypeKey">The application type key of copied application type to which revt type code violation group is to be associated</param>
		/// <returns>Setup generated passed or warning results describing outcome.</returns>
		public Result CloneReviewTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey)
		{
			// Returns without changes if loading fails, the review type component cannot be
			// created, or the transaction cannot be started.
			Result res = Result.Success;
			try
			{
				res += this.LoadByAppType(iOldAppTypeKey);
				if(res.IsSuccess)
				{
					// One review type component is reused for every item, and its Code,
					// Description and ApplicationType are overwritten each time.
					IReviewType newReviewType = (IReviewType)ServerApplication.NewComponent(@"Welririx.CDR.Building.ReviewType", UserInfo);
					if(newReviewType != null)
					{
						res += this.BeginTransaction("CopyRevTypeCodeViolGroup");
						if(res.IsSuccess)
						{
							foreach(IReviewTypeCodeViolationGroup oReviewTypeCodeViolationGroup in this)
							{
								// The first failure stops the loop, so no further links are cloned
								// once one has failed.
								if(!res.IsSuccess)
									break;
								newReviewType.Code = oReviewTypeCodeViolationGroup.ReviewType.Code;
								newReviewType.Description = oReviewTypeCodeViolationGroup.ReviewType.Description;
								newReviewType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
								// Finds the review type with the same code and description under
								// the cloned application type, so each link is moved onto the
								// matching review type there.
								res += newReviewType.LoadByID();
								if (res.IsSuccess)
								{
									Welririx.Core.Business.CloningRule cloningRules = new Welririx.Core.Business.CloningRule("this");
									// Only the review type key is replaced, and the clone keeps
									// the rest of the link's values.
									cloningRules.m_oReplacementRules.Add("ReviewType.ReviewTypeKey", newReviewType.ReviewTypeKey);
									IComponent dummyComponent = null;
									res += oReviewTypeCodeViolationGroup.Clone(cloningRules, ref dummyComponent);
								}
							}
							// All the clones in one call are committed or rolled back together.
							if(res.IsSuccess)
								res += this.CommitTransaction("CopyRevTypeCodeViolGroup");
							else
								res += this.RollBackTransaction("CopyRevTypeCodeViolGroup");
						}
					}
				}
			}
			catch (Exception Ex)
			{
				res += this.RollBackTransaction("CopyRevTypeCodeViolGroup");
				// Replaces the accumulated result, so the rollback result is lost and only error
				// 3707999 with the exception message is returned.
				res = new Result(3707999,ResultSeverity.Error, Ex.Message, Ex);
			}
			return res;
		}

		#endregion | Custom methods |
	}
}
