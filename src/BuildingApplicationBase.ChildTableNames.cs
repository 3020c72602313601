/*
 * Maps the names of this application's child collections to the names of the tables that hold
 * them, and builds the column schema for the component. The name lookup is a static method, so it
 * needs no instance. Building the schema takes two steps in a fixed order: first this class's own
 * columns are read, then the parent class's columns are added to the same table.
 */
using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.CDR.Project;
namespace Welririx.CDR.Building {
    public abstract partial class BuildingApplicationBase: Welririx.Core.Business.Component, IBuildingApplicationBase {
        /// <summary>Gets the name of the table of a child collection.</summary>
        /// <param name="sFKCommonID">Name of the child collection.</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            // Names are tested in order and the first match returns. Matching uses
            // string.CompareTo, so a name with different letter case does not match, and a null
            // sFKCommonID throws because the call is made on it.
            if (sFKCommonID.CompareTo("Applicants") == 0) {
                return "CDR.Building.Applicant";
            } else if (sFKCommonID.CompareTo("ApplicantLicenseChecks") == 0) {
                return "CDR.Building.ApplicantLicenseCheck";
            } else if (sFKCommonID.CompareTo("ApplicationDetails") == 0) {
                return "CDR.Building.ApplicationDetail";
            } else if (sFKCommonID.CompareTo("ApplicationEmployees") == 0) {
                return "CDR.Building.ApplicationEmployee";
            } else if (sFKCommonID.CompareTo("AssociatedProperties") == 0) {
                return "CDR.Building.AssociatedProperty";
            } else if (sFKCommonID.CompareTo("AssociatedPlanningApplications") == 0) {
                // This collection name differs from its table name: it is stored in the
                // BuildingPlanningApplication table.
                return "CDR.Building.BuildingPlanningApplication";
            } else if (sFKCommonID.CompareTo("Conditions") == 0) {
                return "CDR.Building.Condition";
            } else if (sFKCommonID.CompareTo("Inspections") == 0) {
                return "CDR.Building.Inspection";
            } else if (sFKCommonID.CompareTo("Log") == 0) {
                return "CDR.Building.Log";
            } else if (sFKCommonID.CompareTo("BuildingModels") == 0) {
                return "CDR.Building.Model";
            } else if (sFKCommonID.CompareTo("ParentRelationships") == 0) {
                // Both relationship directions, ParentRelationships here and ChildrenRelationships
                // below, resolve to one shared ParentChildRelationship table.
                return "CDR.Building.ParentChildRelationship";
            } else if (sFKCommonID.CompareTo("ChildrenRelationships") == 0) {
                return "CDR.Building.ParentChildRelationship";
            } else if (sFKCommonID.CompareTo("PlanCopies") == 0) {
                return "CDR.Building.PlanCopy";
            } else if (sFKCommonID.CompareTo("PlanningConditions") == 0) {
                return "CDR.Building.PlanningCondition";
            } else if (sFKCommonID.CompareTo("AssociatedProjectApplications") == 0) {
                // This is the only mapping that points outside the CDR.Building schema.
                return "CDR.Project.ProjectBuildingApplication";
            } else if (sFKCommonID.CompareTo("RequiredLicenses") == 0) {
                return "CDR.Building.RequiredLicense";
            } else if (sFKCommonID.CompareTo("Reviews") == 0) {
                return "CDR.Building.Review";
            } else if (sFKCommonID.CompareTo("StatusLog") == 0) {
                return "CDR.Building.StatusLog";
            } else if (sFKCommonID.CompareTo("SupervisorApprovals") == 0) {
                return "CDR.Building.SupervisorApproval";
            } else if (sFKCommonID.CompareTo("Valuations") == 0) {
                return "CDR.Building.Valuation";
            } else {
                // not found
                return null;
            }
        }
        /// <summary>Gets the column schema for the component.</summary>
        /// <param name="oTable">The schema table.</param>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
            // get columns from this class
            oResult = GetSchemaTable(out oTable);
            // Parent columns are appended only if this class's schema loaded. On failure, that
            // result is returned unchanged and oTable keeps whatever GetSchemaTable assigned.
            if (oResult.IsSuccess)
            {
                // oTable is passed by ref, so the append step may change or replace the table the
                // caller receives.
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
    }
}
