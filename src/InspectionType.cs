/*
 * Reads and writes building inspection type records: it lists the currently active types, looks up
 * the key of an active type that matches this component's own field values, and checks linked
 * records before a delete. The lookups and the delete check read the component's fields (Code,
 * Description, ApplicationType, InspectionTypeKey) and write back through InspectionTypeKey, so a
 * lookup can change which key a later check or save uses. The SQL lookups build query text
 * directly, while the other lookup uses the schema-driven DataSource builder. The Add, Update and
 * Delete overrides wrap the base class's internal operations in a named transaction that is
 * committed on success and rolled back on failure or exception.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Component definition of the business logic for InspectionType
    /// </summary>
    [Serializable]
    public class InspectionType : InspectionTypeBase, IInspectionType
    {
        /// <summary>
        /// Constructor required when Serialized
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public InspectionType(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Component constructor which only initializes the base definition.
        /// </summary>
		public InspectionType()
        {
        }

        /// <summary>
        /// Returns active inspection types, optionally narrowed by a type suffix and a process
        /// state, sorted by type; dsRet stays null unless the query succeeds.
        /// </summary>
        public Result GetDistinctInspectionTypes(out DataSet dsRet,
            string sInspType, int ProcessStateKey)
        {
            Result ret = Result.Success;
            dsRet = null;

            string sSQL = "SELECT DISTINCT I.INSPTYPE, I.EFFDATE, I.EXPDATE, I.DESCRIPT, I.APBLDGINSPTYPEKEY";
            sSQL += " FROM CDR_Building.BLDGINSPTYPE I";
            // A row counts as active when its effective date is strictly before now (or null) and
            // its expiry date is strictly after now (or null).
            sSQL += " WHERE (I.EFFDATE < GETDATE()";
            sSQL += " OR I.EFFDATE IS NULL)";
            sSQL += " AND (I.EXPDATE > GETDATE()";
            sSQL += " OR I.EXPDATE IS NULL)";
            // An empty string or a single space means no type filter is added.
            if (sInspType.Length > 0 && sInspType.CompareTo(" ") != 0)
            {
                // The pattern has a leading % only, so it matches types ending in the given text;
                // single quotes are doubled to keep the value inside the SQL literal, e.g. O'B
                // becomes O''B.
                sSQL += " AND I.INSPTYPE LIKE '%" + sInspType.Replace("'", "''") + "'";
            }
            // Keys of 1 or less add no process state filter, so 0 and 1 both return all states.
            if (ProcessStateKey > 1)
            {
                sSQL += " AND I.APBLDGPROCESSSTATEKEY = " + ProcessStateKey.ToString();
            }
            sSQL += " ORDER BY I.INSPTYPE";

            DataSet ds = null;
            // The query runs against the user's default provider; no parameters are passed because
            // all values are already in the text.
            ret = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sSQL, null, ref ds);
            if (ret.IsSuccess)
                dsRet = ds;

            return ret;
        }


        /// <summary>
        /// Checks that the combination of the following fields does not already exist.   The
        /// check will continue to perform the check until the first record is found where
        /// the field value for all fields is identical.   This method is only useful for
        /// business rules that require unique value validation across multiple fields.
        /// </summary>
        public Result ValidateInspectionType()
        {
            // Finds the key of an existing active record whose non-blank fields match this
            // component and stores it in InspectionTypeKey; the key is left unchanged when nothing
            // matches.
            Result ret = Result.Success;

            DBOperativeCollection columnSelect = new DBOperativeCollection();
            columnSelect.Add(new IDOperativeByCommonID("CDR.Building", "InspectionType.InspectionTypeKey"));

            DBOperativeCollection whereClauseIDs = new DBOperativeCollection();

            // Application type keys of 1 or less are treated as unset and add no filter.
            if (((IApplicationTypeBase)ApplicationType).ApplicationTypeKey > 1)
                whereClauseIDs.Add(new IDOperativeByCommonID("CDR.Building", "InspectionType.ApplicationType", ComparisonOperator.EqualTo, ((IApplicationTypeBase)ApplicationType).ApplicationTypeKey));

            // Code and Description are each compared only when they are non-null, non-empty and
            // not a single space, so blank fields widen the match.
            if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
                whereClauseIDs.Add(new IDOperativeByCommonID("CDR.Building", "InspectionType.Code", ComparisonOperator.EqualTo, Code));

            if (Description != null && Description.Length > 0 && Description.CompareTo(" ") != 0)
                whereClauseIDs.Add(new IDOperativeByCommonID("CDR.Building", "InspectionType.Description", ComparisonOperator.EqualTo, Description));

            //Effective Date
            //check if effective date is null
            DBOperativeCollection IsEffectiveDateNull = new DBOperativeCollection();
            // The null test and the date test are grouped with Or, so a record with no effective
            // date also passes; the bound here is inclusive (on or before now).
            IsEffectiveDateNull.Add(new IDOperativeByCommonID("CDR.Building", "InspectionType.EffectiveDate", ComparisonOperator.IsNull, "null"));
            IsEffectiveDateNull.Add(new IDOperativeByCommonID("CDR.Building", "InspectionType.EffectiveDate", ComparisonOperator.LessThanOrEqualTo, Welririx.Core.ServerApplication.GetDateNow()));
            whereClauseIDs.Add(new IDOpNestCollection(IsEffectiveDateNull, Concatinator.Or, Concatinator.None));

            //Expiry Date
            DBOperativeCollection IsExpiryDateNull = new DBOperativeCollection();
            // Expiry is checked the same way with an inclusive bound, so a record expiring exactly
            // now still matches.
            IsExpiryDateNull.Add(new IDOperativeByCommonID("CDR.Building", "InspectionType.ExpireDate", ComparisonOperator.IsNull, "null"));
            IsExpiryDateNull.Add(new IDOperativeByCommonID("CDR.Building", "InspectionType.ExpireDate", ComparisonOperator.GreaterThanOrEqualTo, Welririx.Core.ServerApplication.GetDateNow()));
            whereClauseIDs.Add(new IDOpNestCollection(IsExpiryDateNull, Concatinator.Or, Concatinator.None));

            // Welririx standard ordering of the table.
            DBOperativeCollection orderBy = new DBOperativeCollection();
            orderBy.Add(new IDOperativeByCommonID("CDR.Building", "InspectionType.InspectionTypeKey"));

            //Execute the query for this entity class.
            DataSource ds = new DataSource();
            DataSetPager pltDS = null;
            // The schema, the data source and the select each run only if the step before
            // succeeded, and the first failure is returned unchanged.
            SchemaLoader sl = Welririx.Core.ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema tableSchema = null;
            ret = sl.GenerateSchemaByCommonID("CDR.Building", "InspectionType", ref tableSchema);
            if (ret.IsSuccess)
                ret = ds.Init(tableSchema, UserInfo.UsersDefaultProvider);
            if (ret.IsSuccess)
                ret = ds.Select_AsSingleTable(columnSelect, whereClauseIDs, orderBy, ref pltDS);

            // A successful result can still report no data, in which case the rows are not read
            // and the key is kept.
            if (ret.IsSuccess && !ret.IsNoDataFound)
            {
                // Rows are ordered by key, so the lowest non-null key is taken and the loop stops
                // there.
                foreach (DataRow dr in pltDS.Tables[0].Rows)
                {
                    if (dr[0] != System.DBNull.Value)
                    {
                        this.InspectionTypeKey = this.GetProvider().GetInt(dr[0]);
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Same lookup by SQL, matching Code exactly in upper case and optionally a process state,
        /// with strict date bounds; it stores the lowest matching key in InspectionTypeKey.
        /// </summary>
        public Result ValidateInspectionType(int nProcessStateKey)
        {
            Result ret = Result.Success;

            string sSQL = "SELECT DISTINCT I.APBLDGINSPTYPEKEY";
            sSQL += " FROM CDR_Building.BLDGINSPTYPE I";
            sSQL += " WHERE (I.EFFDATE < GETDATE()";
            sSQL += " OR I.EFFDATE IS NULL)";
            sSQL += " AND (I.EXPDATE > GETDATE()";
            sSQL += " OR I.EXPDATE IS NULL)";
            // Code is read without a null test here, unlike the overload above.
            if (Code.Length > 0 && Code.CompareTo(" ") != 0)
            {
                // Code is upper-cased before comparing, and single quotes are doubled so the value
                // stays inside the string literal.
                sSQL += " AND I.INSPTYPE = '" + Code.ToUpper().Replace("'", "''") + "'";
            }
            // As in GetDistinctInspectionTypes, keys of 1 or less add no process state filter.
            if (nProcessStateKey > 1)
            {
                sSQL += " AND I.APBLDGPROCESSSTATEKEY = " + nProcessStateKey.ToString();
            }
            sSQL += " ORDER BY I.APBLDGINSPTYPEKEY";


            DataSet ds = null;
            ret = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sSQL, null, ref ds);

            // Only a successful result that reports data has its first table scanned for the first
            // non-null key.
            if (ret.IsSuccess && !ret.IsNoDataFound)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr[0] != System.DBNull.Value)
                    {
                        this.InspectionTypeKey = this.GetProvider().GetInt(dr[0]);
                        break;
                    }
                }
            }

            return ret;
        }

        #region Checking for associated data
        /// <summary>
        /// Returns an empty string when the type can be deleted, or a sentence naming each kind of
        /// linked record that blocks deletion. A failed load stops the remaining checks, and a
        /// message saying the links could not be checked is returned.
        /// </summary>
        public string CheckCollectionConstraints()
        {
            // Each check runs only while every earlier load has succeeded, so one failed load
            // skips the rest and yields the generic message.
            Result result = Result.Success;

            // Collects, in check order, a label for each kind of linked record found.
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            string sError = "";

            // Assignments
            if (result.IsSuccess)
            {
                // Each collection is created by name and filtered on this type's key before
                // loading; if creation returns null, that check is skipped and the result stays
                // successful.
                IBuildingInspectionAssignmentCollection oAssignmentColl = (IBuildingInspectionAssignmentCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingInspectionAssignmentCollection", null, this.UserInfo);
                if (oAssignmentColl != null)
                {
                    oAssignmentColl.InspectionType = this.InspectionTypeKey;
                    result = oAssignmentColl.Load();
                    if (result.IsSuccess && oAssignmentColl.Count > 0) arrayList.Add("Assignments");
                }
            }

            // Fee Types
            if (result.IsSuccess)
            {
                IFeeInspectionTypeLinkCollection oLinkCollection = (IFeeInspectionTypeLinkCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.FeeInspectionTypeLinkCollection", null, this.UserInfo);
                if (oLinkCollection != null)
                {
                    oLinkCollection.InspectionType = this.InspectionTypeKey;
                    result = oLinkCollection.Load();
                    if (result.IsSuccess && oLinkCollection.Count > 0) arrayList.Add("fee types");
                }
            }

            // InspStatus checks
            if (result.IsSuccess)
            {
                IProcessStateInspectionStatusCheckCollection oCheckCollection = (IProcessStateInspectionStatusCheckCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.ProcessStateInspectionStatusCheckCollection", null, this.UserInfo);
                if (oCheckCollection != null)
                {
                    oCheckCollection.InspectionType = this.InspectionTypeKey;
                    result = oCheckCollection.Load();
                    if (result.IsSuccess && oCheckCollection.Count > 0) arrayList.Add("status checks");
                }
            }

            // Violations
            if (result.IsSuccess)
            {
                IInspectionTypeCodeViolationGroupCollection oGroupCollection = (IInspectionTypeCodeViolationGroupCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.InspectionTypeCodeViolationGroupCollection", null, this.UserInfo);
                if (oGroupCollection != null)
                {
                    oGroupCollection.InspectionType = this.InspectionTypeKey;
                    result = oGroupCollection.Load();
                    if (result.IsSuccess && oGroupCollection.Count > 0)
                        arrayList.Add("code violations");
                }
            }

            // Format the error string message.
            if (!result.IsSuccess)
            {
                // A failed load returns this message even if some labels were already collected.
                sError = "Unable to delete Inspection Type. Associated records could not be checked.";
            }
            else if (arrayList.Count > 0)
            {
                // The first label comes right after the fixed text, e.g. with Assignments and fee
                // types the message ends in "Inspection Assignments and fee types."
                sError = "Unable to delete Inspection Type. Must first delete associated Inspection " + arrayList[0].ToString();
                // With three or more labels, every middle label is followed by a comma before the
                // last one is joined with " and ".
                if (arrayList.Count > 2)
                {
                    sError += ", ";
                    for (int item = 1; item < arrayList.Count - 1; item++)
                    {
                        sError += arrayList[item].ToString() + ", ";
                    }
                }
                // A single label gets no " and " part, only the closing full stop.
                if (arrayList.Count > 1)
                {
                    sError += " and " + arrayList[(arrayList.Count - 1)].ToString();
                }
                sError += ".";
            }
            
            // An empty string means no linked records were found and every check that ran
            // succeeded.
            return sError;
        }


		#endregion

		#region Required transactable method overrides
		/// <summary>
		/// Saves the contents of this component to the data store.
		/// </summary>
		/// <returns>A <see cref="Result"/> object that indicates the results of the persistance medium.</returns>
		public override Result Add()
		{
			// The same transaction name is passed to begin, commit and rollback, so they act on
			// one transaction.
			Result result = Result.Success;

			result = this.BeginTransaction("A_1037_2949");
			if (result.IsSuccess)
			{
				try
				{
					// On success the commit result replaces the current one; on failure the
					// rollback result is added with += so the original failure details are kept.
					result = this.AddInternal();
					if (result.IsSuccess)
						result = this.CommitTransaction("A_1037_2949");
					else
						result += this.RollBackTransaction("A_1037_2949");
				}
				catch (Exception ex)
				{
					// After an exception the transaction is rolled back and an error result
					// carrying the exception is added to the result.
					result += this.RollBackTransaction("A_1037_2949");
					result += new Result(2031L, ResultSeverity.Error, ex);
				}
			}
			
			return result;
		}
		/// <summary>
		/// Updates the contents of this component to the data store.
		/// </summary>
		/// <returns>A <see cref="Result"/> object that indicates the results of the persistance medium.</returns>
		public override Result Update()
		{
			// Follows the same begin, run, commit or roll back order as Add, under its own
			// transaction name.
			Result result = Result.Success;

			result = this.BeginTransaction("U_1037_2949");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
						result = this.CommitTransaction("U_1037_2949");
					else
						result += this.RollBackTransaction("U_1037_2949");
				}
				catch (Exception ex)
				{
					// An exception is handled as in Add, but the added error result uses this
					// method's own code.
					result += this.RollBackTransaction("U_1037_2949");
					result += new Result(2032L, ResultSeverity.Error, ex);
				}
			}
			
			return result;
		}
		/// <summary>
		/// Deletes the contents of this component to the data store.
		/// </summary>
		/// <returns>A <see cref="Result"/> object that indicates the results of the persistance medium.</returns>
		public override Result Delete()
		{
			// Follows the same order as Add around DeleteInternal; linked records are not checked
			// here, so CheckCollectionConstraints is a separate call.
			Result result = Result.Success;

			result = this.BeginTransaction("D_1037_2949");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
						result = this.CommitTransaction("D_1037_2949");
					else
						result += this.RollBackTransaction("D_1037_2949");
				}
				catch (Exception ex)
				{
					// As in Add, the rollback result and an error carrying the exception are both
					// added to the result.
					result += this.RollBackTransaction("D_1037_2949");
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
			}
			
			return result;
		}
		#endregion
	}
}
