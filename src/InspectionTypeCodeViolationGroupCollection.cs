using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	/// <summary><p>Collection for InspectionTypeCodeViolationGroup components.</p><p class="BusinessPurpose">Defines an Inspection Type Code Violation Group.</p></summary>
	[Serializable()]
	public class InspectionTypeCodeViolationGroupCollection : InspectionTypeCodeViolationGroupCollectionBase, Welririx.CDR.Building.IInspectionTypeCodeViolationGroupCollection
	{
		#region Constructors
		/// <summary>Constructor for the InspectionTypeCodeViolationGroup component collection object.</summary>
		public InspectionTypeCodeViolationGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>Constructor for the InspectionTypeCodeViolationGroup component collection object.</summary>
		public InspectionTypeCodeViolationGroupCollection()
		{
		}
		#endregion

		#region Custom

		/// <summary>
		/// Load inspection type code violation group records via application type key.
		/// </summary>
		/// <param name="iAppTypeKey">Unique key of the application type</param> 
		/// <returns>A Result object.</returns>
		public Result LoadByAppType(int iAppTypeKey)
		{
			Result r = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();
			ops.Add(new IDOperativeByCommonID("CDR.Building", "InspectionTypeCodeViolationGroup"));

			// add in an operative for the application type key
			DBOperativeCollection ops3 = new DBOperativeCollection();
			// Only links whose inspection type belongs to this application type are selected; the
			// join path runs through the inspection type.
			ops3.Add(new IDOperativeByCommonID("CDR.Building", "InspectionTypeCodeViolationGroup.InspectionType.ApplicationType", ComparisonOperator.Equals, iAppTypeKey));

			DBOperativeCollection sorts = new DBOperativeCollection();
			// Rows come back ordered by code violation group.
			sorts.Add(new IDOperativeByCommonID("CDR.Building", "InspectionTypeCodeViolationGroup.CodeViolationGroup"));

			DataSource ds = new DataSource();
			DataSetPager ResultPager = null;
			SchemaLoader schLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;

			// build schema from the inspection type of the code violation group
			schLoader.GenerateSchemaByCommonID("CDR.Building", "InspectionTypeCodeViolationGroup.InspectionType", ref schema);

			// add in schema for the code violation group
			schLoader.AddToSchemaByCommonID("CDR.Building", "InspectionTypeCodeViolationGroup", ref schema);
			ds.Init(schema, this.UserInfo.UsersDefaultProvider);
			r = ds.Select_AsSingleTable(ops, ops3, sorts, ref ResultPager);

			if (r.IsSuccess)
			{
				// Existing items are cleared only after a successful select, so a failed query
				// keeps the current contents.
				r = this.Clear();
			}

			if (r.IsSuccess)
			{
				// make items from the result
				r += this.MakeItemList(ResultPager.Tables[0]);
				// The collection is marked loaded only when the select and clearing succeeded.
				this.IsLoaded = true;
			}

			return r;
		}
		
		
		/// <summary>
		/// Clones Inspection Type Code Violation Group for the cloned inspection types.
		/// </summary>
		/// <param name="iOldAppTypeKey">Unique key of the original application type</param>
		/// <param name="iNewClonedAppTypeKey">Unique key of the cloned application type</param> 
		/// <returns>A Result object.</returns>
		public Result CloneInspTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey)
		{
			Result r = Result.Success;
			try
			{
				// The source links are read from the original application type; with none loaded,
				// the loop does nothing and an empty transaction is committed.
				r += this.LoadByAppType(iOldAppTypeKey);
				if(r.IsSuccess)
				{
					// One inspection type component is reused for every link, reloaded each time
					// by code, description and the new application type.
					IInspectionType oInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Building.InspectionType", this.UserInfo);
					if(oInspType != null)
					{
						// All clones share one transaction so the whole copy is committed or
						// rolled back together.
						r += this.BeginTransaction("CloneInspTypeCodeViolGroup");
						if(r.IsSuccess)
						{
							foreach (IInspectionTypeCodeViolationGroup oCV in this)
							{
								// Stops at the first failure so no further clones are attempted
								// before the rollback.
								if(!r.IsSuccess)
								{
									break;
								}
								
								//To find out the cloned Inspection Type key
								//to be set to the InspectionType.InspectionTypeKey
								oInspType.Code = oCV.InspectionType.Code;
								oInspType.Description =  oCV.InspectionType.Description;
								oInspType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
								// The clone of an inspection type is matched by its code and
								// description under the new application type; without a match no
								// link is cloned.
								r += oInspType.LoadByID();
						
								//To clone Inspection Type Code Violation Group
								if(r.IsSuccess)
								{
								CloningRule rule = new CloningRule(CloningProperty.UnspecifiedChildCollectionClonePolicy, "");
                                // The clone points at the matching inspection type of the cloned
                                // application type instead of the original one.
                                rule.m_oReplacementRules.Add("InspectionType.InspectionTypeKey", oInspType.InspectionTypeKey); 
								IComponent cmp = null;
								r += oCV.Clone(rule, ref cmp);
								}
							}
							
							if (r.IsSuccess)
							{
								r += this.CommitTransaction("CloneInspTypeCodeViolGroup");
							}
							else
							{
								r += this.RollBackTransaction("CloneInspTypeCodeViolGroup");
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// Any exception rolls back the shared transaction and is reported as result
				// 3709999.
				r += this.RollBackTransaction("CloneInspTypeCodeViolGroup");
				r += new Result(3709999L, ResultSeverity.Error, e.Message, e);
			}
	
			return r;
		}

		#endregion
	}
}
