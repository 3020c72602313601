/*
 * Registers the foreign-key links from the CDR.Building.BLDGAPPL table to its lookup, employee,
 * property, asset and project tables in a caller-supplied RelationPool. GetFKRelationships runs 29
 * guarded blocks in a fixed sequence. Each block checks the pool for its key and only then builds
 * a CRelation and adds it. The method reads no class state and ends by returning Result.Success,
 * so callers can share one pool across several components and call it repeatedly without
 * duplicating entries.
 */
namespace Welririx.CDR.Building {
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Property;

	/// <summary>
	/// The base class for BuildingApplication.
	/// </summary>
	public abstract partial class BuildingApplicationBase : Component, IBuildingApplicationBase {

#region Public Methods

		/// <summary>
		/// Populates a <see cref="RelationPool"/> with all the defined <see cref="Relation"/> bo objects
		/// required by the BuildingApplication component.
		/// </summary>
		/// <param name="oFKRelationships">A <see cref="RelationPool"/> to populate.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			// Nothing below changes this value, so the method returns Result.Success on every path
			// that reaches the end.
			Result oRetres = Result.Success;
			// Each block stores its relation under the relation's Name with "1" appended, and it
			// tests for that suffixed key, not the Name. An entry already under that key is left
			// untouched, even if it describes a different link. With an empty pool the method adds
			// all 29 relations. If "FK_BLDGAPPL_PRI1" is already present, it adds the other 28.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_ADDRKEY1")) {
				// A fresh CRelation is created per block, so no two pool entries share an instance
				// from this method.
				CRelation oRelation = new CRelation();
				// Name omits the trailing "1" used for the pool key. Code that looks a relation up
				// in the pool must use the suffixed key.
				oRelation.Name = "FK_BLDGAPPL_ADDRKEY";
				// Every relation built here starts from CDR.Building.BLDGAPPL. Only the source
				// column, the target table and column, and CommonID vary between blocks.
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "ADDRKEY";
				oRelation.ToProdFamAndTable = "Property.ADDRESS";
				oRelation.ToKey = "ADDRKEY";
				// CommonID is "BuildingApplications" for most relations. Status, capacity, group,
				// conveyance, cranes, equipment, facade, material, occupancy and vessel each carry
				// their own CommonID, shown in their blocks.
				oRelation.CommonID = "BuildingApplications";
				// This Add runs only after the ContainsKey test fails for the same key, so it
				// never adds a key that test has just found present.
				oFKRelationships.Add("FK_BLDGAPPL_ADDRKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_APKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_APKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "APKEY";
				oRelation.ToProdFamAndTable = "CDR.AP";
				oRelation.ToKey = "APKEY";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_APKEY1", oRelation);
			}
			// This is the first of five relations (APBY, COOBY, FINBY, ISSBY, TMPCOOBY) that point
			// different BLDGAPPL columns at the same target, Resources.EMPLOYEE.EMPID. Each one
			// needs its own pool key.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_APBY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_APBY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "APBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_APBY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_APBLDGDEFNKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_APBLDGDEFNKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "APBLDGDEFNKEY";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				oRelation.ToKey = "APBLDGDEFNKEY";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_APBLDGDEFNKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_COMPKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_COMPKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "COMPKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.COMP";
				oRelation.ToKey = "COMPKEY";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_COMPKEY1", oRelation);
			}
			// The source column BLDGAPPLSTATUS does not match the relation name's STATUS suffix.
			// The target column is CODE, not a same-named key.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_STATUS1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_STATUS";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "BLDGAPPLSTATUS";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGSTATUSCODE";
				oRelation.ToKey = "CODE";
				// This is the only relation here with CommonID "BuildingApplicationStatus".
				oRelation.CommonID = "BuildingApplicationStatus";
				oFKRelationships.Add("FK_BLDGAPPL_STATUS1", oRelation);
			}
			// Floor and room (next block) both target a BLDGDTLKEY column, but in different
			// tables, BLDGFLOR and BLDGROOM. Keep the target table and key paired when editing
			// either block.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_FLOOR1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_FLOOR";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "BLDGFLOOR";
				oRelation.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
				oRelation.ToKey = "BLDGDTLKEY";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_FLOOR1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_ROOM1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_ROOM";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "BLDGROOM";
				oRelation.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
				oRelation.ToKey = "BLDGDTLKEY";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_ROOM1", oRelation);
			}
			// CAPACITY joins to CODE in CDR.RelationCapacity. That table sits outside
			// CDR.Building, unlike the other code lookups here.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_CAPACITY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_CAPACITY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "CAPACITY";
				oRelation.ToProdFamAndTable = "CDR.RelationCapacity";
				oRelation.ToKey = "CODE";
				// This CommonID, "BldgGroupCapacity", differs from the "BuildingApplication…"
				// pattern used elsewhere in this method.
				oRelation.CommonID = "BldgGroupCapacity";
				oFKRelationships.Add("FK_BLDGAPPL_CAPACITY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_COOBY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_COOBY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "COOBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_COOBY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_FINBY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_FINBY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "FINBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_FINBY1", oRelation);
			}
			// GROUPKEY links to Property.PGROUP and gets its own CommonID,
			// "BuildingApplicationGroup".
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_GROUPKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_GROUPKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "GROUPKEY";
				oRelation.ToProdFamAndTable = "Property.PGROUP";
				oRelation.ToKey = "GROUPKEY";
				oRelation.CommonID = "BuildingApplicationGroup";
				oFKRelationships.Add("FK_BLDGAPPL_GROUPKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_APBLDGBATCHKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_APBLDGBATCHKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "APBLDGBATCHKEY";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGBATCH";
				oRelation.ToKey = "APBLDGBATCHKEY";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_APBLDGBATCHKEY1", oRelation);
			}
			// The source column APMODELPROJKEY joins to a differently named target column,
			// APPROJKEY, in CDR.Project.PROJAPPL.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_APMODELPROJKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_APMODELPROJKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "APMODELPROJKEY";
				oRelation.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				oRelation.ToKey = "APPROJKEY";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_APMODELPROJKEY1", oRelation);
			}
			// Occupancy type, priority and work type, like status, join to a CODE column in a
			// CDR.Building lookup table.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_OCCUPANCYTYPE1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_OCCUPANCYTYPE";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "OCCUPANCYTYPE";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGOCCUPANCYTYPE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_OCCUPANCYTYPE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_PRCLKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_PRCLKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "PRCLKEY";
				oRelation.ToProdFamAndTable = "Property.PARCEL";
				oRelation.ToKey = "PRCLKEY";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_PRCLKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_ISSBY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_ISSBY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "ISSBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_ISSBY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_PRI1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_PRI";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "PRI";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGPRIORITY";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_PRI1", oRelation);
			}
			// The relation name says PROCESSSTATEKEY, but both the source and target columns are
			// APBLDGPROCESSSTATEKEY.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_PROCESSSTATEKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_PROCESSSTATEKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "APBLDGPROCESSSTATEKEY";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
				oRelation.ToKey = "APBLDGPROCESSSTATEKEY";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_PROCESSSTATEKEY1", oRelation);
			}
			// From here through the vessel block, each relation links to a Property table.
			// Conveyance, cranes, equipment, facade, material, occupancy and vessel each carry a
			// CommonID specific to their topic.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_PROPKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_PROPKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "PROPKEY";
				oRelation.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
				oRelation.ToKey = "PROPKEY";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_PROPKEY1", oRelation);
			}
			// Source column PROPERTYCONVEYANCE maps to PCONVEYKEY, so source and target names
			// differ in this block.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_CONVEYANCE1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_CONVEYANCE";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "PROPERTYCONVEYANCE";
				oRelation.ToProdFamAndTable = "Property.PCONVEY";
				oRelation.ToKey = "PCONVEYKEY";
				oRelation.CommonID = "BuildingApplicationConveyance";
				oFKRelationships.Add("FK_BLDGAPPL_CONVEYANCE1", oRelation);
			}
			// Source column PROPERTYCRANEDERRICK maps to PCRANEDERRICKKEY in
			// Property.PCRANEDERRICK.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_CRANEDERRICK1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_CRANEDERRICK";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "PROPERTYCRANEDERRICK";
				oRelation.ToProdFamAndTable = "Property.PCRANEDERRICK";
				oRelation.ToKey = "PCRANEDERRICKKEY";
				oRelation.CommonID = "BuildingApplicationCranes";
				oFKRelationships.Add("FK_BLDGAPPL_CRANEDERRICK1", oRelation);
			}
			// Source column PROPERTYEQUIPMENT maps to PEQUIPKEY in Property.PEQUIP.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_EQUIPMENT1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_EQUIPMENT";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "PROPERTYEQUIPMENT";
				oRelation.ToProdFamAndTable = "Property.PEQUIP";
				oRelation.ToKey = "PEQUIPKEY";
				oRelation.CommonID = "BuildingApplicationEquipment";
				oFKRelationships.Add("FK_BLDGAPPL_EQUIPMENT1", oRelation);
			}
			// Source column PROPERTYFACADE maps to PFACADEKEY in Property.PFACADE.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_FACADE1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_FACADE";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "PROPERTYFACADE";
				oRelation.ToProdFamAndTable = "Property.PFACADE";
				oRelation.ToKey = "PFACADEKEY";
				oRelation.CommonID = "BuildingApplicationFacade";
				oFKRelationships.Add("FK_BLDGAPPL_FACADE1", oRelation);
			}
			// Source column PROPERTYMATERIAL maps to PMATERIALKEY in Property.PMATERIAL.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_MATERIAL1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_MATERIAL";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "PROPERTYMATERIAL";
				oRelation.ToProdFamAndTable = "Property.PMATERIAL";
				oRelation.ToKey = "PMATERIALKEY";
				oRelation.CommonID = "BuildingApplicationMaterial";
				oFKRelationships.Add("FK_BLDGAPPL_MATERIAL1", oRelation);
			}
			// The pool key and name say OCCUPKEY, while the source column is PROPOCCUPKEY and the
			// target is POCCUPKEY.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_OCCUPKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_OCCUPKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "PROPOCCUPKEY";
				oRelation.ToProdFamAndTable = "Property.POCCUP";
				oRelation.ToKey = "POCCUPKEY";
				oRelation.CommonID = "BuildingApplicationOccupancy";
				oFKRelationships.Add("FK_BLDGAPPL_OCCUPKEY1", oRelation);
			}
			// Source column PROPERTYVESSEL maps to PVESSELKEY in Property.PVESSEL.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_VESSEL1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_VESSEL";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "PROPERTYVESSEL";
				oRelation.ToProdFamAndTable = "Property.PVESSEL";
				oRelation.ToKey = "PVESSELKEY";
				oRelation.CommonID = "BuildingApplicationVessel";
				oFKRelationships.Add("FK_BLDGAPPL_VESSEL1", oRelation);
			}
			// TMPCOOBY is the fifth BLDGAPPL column pointed at Resources.EMPLOYEE.EMPID, alongside
			// APBY, COOBY, FINBY and ISSBY.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_TMPCOOBY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_TMPCOOBY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "TMPCOOBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_TMPCOOBY1", oRelation);
			}
			// This is the last relation added. Its WORKTYPE column joins to CODE in
			// CDR.Building.BLDGWORKTYPE.
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPL_WORKTYPE1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGAPPL_WORKTYPE";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.FromKey = "WORKTYPE";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGWORKTYPE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "BuildingApplications";
				oFKRelationships.Add("FK_BLDGAPPL_WORKTYPE1", oRelation);
			}
			// The pool is changed in place through the reference. The parameter variable itself is
			// never reassigned, so the caller's pool gains the new entries and the method always
			// reports success.
			return oRetres;
		}

#endregion

	}
}
