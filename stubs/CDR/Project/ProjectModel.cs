// Stand-in for the absent framework: Welririx.CDR.Project.ProjectModel, ProjectModelCharacteristic and ModelCharacteristicType (CDR.PROJMODEL, PROJMODELCHAR, MODELCHARTYPE).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Project
{
	[Serializable]
	public class ProjectModel : StoredComponent, IProjectModel
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectModel";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Project", "PROJMODEL", "ProjectModel", SCOMPONENTMONIKER,
			"PROJMODELKEY:I:ProjectModelKey",
			"MODELTITLE:V:ModelTitle",
			"MODELTYPE:I:ModelType");

		public ProjectModel() : base(Table) { }

		public int ProjectModelKey { get { return Get<int>("PROJMODELKEY"); } set { Set("PROJMODELKEY", value); } }
		public string ModelTitle { get { return Get<string>("MODELTITLE"); } set { Set("MODELTITLE", value); } }
		public ModelType ModelType { get { return (ModelType)Math.Max(0, Get<int>("MODELTYPE")); } set { Set("MODELTYPE", (int)value); } }

		public IComponentCollection ProjectModelCharacteristics
		{
			get
			{
				return Rows<ProjectModelCharacteristicCollection>(ProjectModelCharacteristicCollection.SCOMPONENTMONIKER, "PROJMODELKEY", ProjectModelKey);
			}
		}
	}

	[Serializable]
	public class ProjectModelCharacteristic : StoredComponent, IProjectModelCharacteristic
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectModelCharacteristic";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Project", "PROJMODELCHAR", "ProjectModelCharacteristic", SCOMPONENTMONIKER,
			"PROJMODELCHARKEY:I:ProjectModelCharacteristicKey",
			"PROJMODELKEY:I:ProjectModel",
			"MODELCHARTYPEKEY:I:ModelCharacteristicType",
			"VALUE:F:Value");

		public ProjectModelCharacteristic() : base(Table) { }

		public IModelCharacteristicType ModelCharacteristicType { get { return Linked<IModelCharacteristicType>("MODELCHARTYPEKEY", Welririx.CDR.Project.ModelCharacteristicType.SCOMPONENTMONIKER); } }
		public double Value { get { return Number<double>("VALUE"); } set { Set("VALUE", value); } }
	}

	[Serializable]
	public class ProjectModelCharacteristicCollection : StoredCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectModelCharacteristicCollection";

		public ProjectModelCharacteristicCollection() : base(ProjectModelCharacteristic.Table, ProjectModelCharacteristic.SCOMPONENTMONIKER) { }
	}

	[Serializable]
	public class ModelCharacteristicType : StoredComponent, IModelCharacteristicType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ModelCharacteristicType";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Project", "MODELCHARTYPE", "ModelCharacteristicType", SCOMPONENTMONIKER,
			"MODELCHARTYPEKEY:I:ModelCharacteristicTypeKey",
			"CHARTITLE:V:CharacteristicTitle");

		public ModelCharacteristicType() : base(Table) { }

		public string CharacteristicTitle { get { return Get<string>("CHARTITLE"); } set { Set("CHARTITLE", value); } }
	}
}
