// Stand-in for the absent framework: Welririx.CDR.Project.IProjectModel, IProjectModelBase, IProjectModelCharacteristic and IModelCharacteristicType, the models of a project.
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	public interface IProjectModelBase : IComponent
	{
		int ProjectModelKey { get; set; }
	}

	/// <summary>A model of a project: the base building or an option, with its characteristics.</summary>
	public interface IProjectModel : IProjectModelBase
	{
		string ModelTitle { get; set; }
		ModelType ModelType { get; set; }
		IComponentCollection ProjectModelCharacteristics { get; }
	}

	/// <summary>A value of one characteristic of a model.</summary>
	public interface IProjectModelCharacteristic : IComponent
	{
		IModelCharacteristicType ModelCharacteristicType { get; }
		double Value { get; set; }
	}

	public interface IModelCharacteristicType : IComponent
	{
		string CharacteristicTitle { get; set; }
	}
}
