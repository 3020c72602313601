// Stand-in for the absent framework: Welririx.CDR.Project.ProjectModel, ProjectModelCharacteristic and ModelCharacteristicType (CDR.PROJMODEL, PROJMODELCHAR, MODELCHARTYPE).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	[Serializable]
	public class ProjectModel : StandInComponent, IProjectModel
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectModel";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR.Project", "PROJMODEL", "ProjectModel", SCOMPONENTMONIKER,
			"PROJMODELKEY", "ProjectModelKey", typeof(int),
			"MODELTITLE", "ModelTitle", typeof(string),
			"MODELTYPE", "ModelType", typeof(int));

		public ProjectModel() : base(Table) { }

		public ProjectModel(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int ProjectModelKey { get { return Get<int>("PROJMODELKEY"); } set { Set("PROJMODELKEY", value); } }
		public string ModelTitle { get { return Get<string>("MODELTITLE"); } set { Set("MODELTITLE", value); } }
		public ModelType ModelType { get { return (ModelType)Math.Max(0, Get<int>("MODELTYPE")); } set { Set("MODELTYPE", (int)value); } }

		public IComponentCollection ProjectModelCharacteristics
		{
			get
			{
				ProjectModelCharacteristicCollection characteristics = (ProjectModelCharacteristicCollection)ServerApplication.NewComponent(ProjectModelCharacteristicCollection.SCOMPONENTMONIKER, this, UserInfo);
				characteristics.SetDataValue("PROJMODELKEY", ProjectModelKey);
				characteristics.Load();
				return characteristics;
			}
		}
	}

	[Serializable]
	public class ProjectModelCharacteristic : StandInComponent, IProjectModelCharacteristic
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectModelCharacteristic";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR.Project", "PROJMODELCHAR", "ProjectModelCharacteristic", SCOMPONENTMONIKER,
			"PROJMODELCHARKEY", "ProjectModelCharacteristicKey", typeof(int),
			"PROJMODELKEY", "ProjectModel", typeof(int),
			"MODELCHARTYPEKEY", "ModelCharacteristicType", typeof(int),
			"VALUE", "Value", typeof(double));

		public ProjectModelCharacteristic() : base(Table) { }

		public ProjectModelCharacteristic(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public IModelCharacteristicType ModelCharacteristicType { get { return Linked<IModelCharacteristicType>("MODELCHARTYPEKEY", Welririx.CDR.Project.ModelCharacteristicType.SCOMPONENTMONIKER); } }
		public double Value { get { return IsNull("VALUE") ? 0 : Get<double>("VALUE"); } set { Set("VALUE", value); } }
	}

	[Serializable]
	public class ProjectModelCharacteristicCollection : StandInCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectModelCharacteristicCollection";

		public ProjectModelCharacteristicCollection() : base(ProjectModelCharacteristic.Table, ProjectModelCharacteristic.SCOMPONENTMONIKER) { }

		public ProjectModelCharacteristicCollection(SerializationInfo info, StreamingContext context) : this() { }
	}

	[Serializable]
	public class ModelCharacteristicType : StandInComponent, IModelCharacteristicType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ModelCharacteristicType";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR.Project", "MODELCHARTYPE", "ModelCharacteristicType", SCOMPONENTMONIKER,
			"MODELCHARTYPEKEY", "ModelCharacteristicTypeKey", typeof(int),
			"CHARTITLE", "CharacteristicTitle", typeof(string));

		public ModelCharacteristicType() : base(Table) { }

		public ModelCharacteristicType(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public string CharacteristicTitle { get { return Get<string>("CHARTITLE"); } set { Set("CHARTITLE", value); } }
	}
}
