// Stand-in for the absent framework: Welririx.Property's records kept on a property (groups, occupancies, equipment, cranes and derricks, conveyances, materials, facades, vessels).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Property
{
	public interface IPropertyGroupBase : IComponent
	{
		int GroupKey { get; set; }
	}

	public interface IPropertyGroup : IPropertyGroupBase
	{
	}

	/// <summary>A group of properties.</summary>
	[Serializable]
	public class PropertyGroup : StoredComponent, IPropertyGroup
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PGROUP", "PropertyGroup", "Welririx.Property.PropertyGroup",
			"GROUPKEY:I:GroupKey");

		public PropertyGroup() : base(Table) { }

		public int GroupKey { get { return Get<int>("GROUPKEY"); } set { Set("GROUPKEY", value); } }
	}

	public interface IPropertyOccupancyBase : IComponent
	{
		int PropertyOccupancyKey { get; set; }
	}

	public interface IPropertyOccupancy : IPropertyOccupancyBase
	{
	}

	/// <summary>An occupancy of a property.</summary>
	[Serializable]
	public class PropertyOccupancy : StoredComponent, IPropertyOccupancy
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "POCCUP", "PropertyOccupancy", "Welririx.Property.PropertyOccupancy",
			"POCCUPKEY:I:PropertyOccupancyKey");

		public PropertyOccupancy() : base(Table) { }

		public int PropertyOccupancyKey { get { return Get<int>("POCCUPKEY"); } set { Set("POCCUPKEY", value); } }
	}

	public interface IPropertyEquipmentBase : IComponent
	{
		int PropertyEquipmentKey { get; set; }
	}

	public interface IPropertyEquipment : IPropertyEquipmentBase
	{
	}

	/// <summary>Equipment on a property.</summary>
	[Serializable]
	public class PropertyEquipment : StoredComponent, IPropertyEquipment
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PEQUIP", "PropertyEquipment", "Welririx.Property.PropertyEquipment",
			"PEQUIPKEY:I:PropertyEquipmentKey");

		public PropertyEquipment() : base(Table) { }

		public int PropertyEquipmentKey { get { return Get<int>("PEQUIPKEY"); } set { Set("PEQUIPKEY", value); } }
	}

	public interface IPropertyCraneDerrickBase : IComponent
	{
		int PropertyCraneDerrickKey { get; set; }
	}

	public interface IPropertyCraneDerrick : IPropertyCraneDerrickBase
	{
	}

	/// <summary>A crane or derrick on a property.</summary>
	[Serializable]
	public class PropertyCraneDerrick : StoredComponent, IPropertyCraneDerrick
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PCRANEDERRICK", "PropertyCraneDerrick", "Welririx.Property.PropertyCraneDerrick",
			"PCRANEDERRICKKEY:I:PropertyCraneDerrickKey");

		public PropertyCraneDerrick() : base(Table) { }

		public int PropertyCraneDerrickKey { get { return Get<int>("PCRANEDERRICKKEY"); } set { Set("PCRANEDERRICKKEY", value); } }
	}

	public interface IPropertyConveyanceBase : IComponent
	{
		int PropertyConveyanceKey { get; set; }
	}

	public interface IPropertyConveyance : IPropertyConveyanceBase
	{
	}

	/// <summary>A conveyance (lift, escalator) on a property.</summary>
	[Serializable]
	public class PropertyConveyance : StoredComponent, IPropertyConveyance
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PCONVEY", "PropertyConveyance", "Welririx.Property.PropertyConveyance",
			"PCONVEYKEY:I:PropertyConveyanceKey");

		public PropertyConveyance() : base(Table) { }

		public int PropertyConveyanceKey { get { return Get<int>("PCONVEYKEY"); } set { Set("PCONVEYKEY", value); } }
	}

	public interface IPropertyMaterialBase : IComponent
	{
		int PropertyMaterialKey { get; set; }
	}

	public interface IPropertyMaterial : IPropertyMaterialBase
	{
	}

	/// <summary>A material stored on a property.</summary>
	[Serializable]
	public class PropertyMaterial : StoredComponent, IPropertyMaterial
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PMATERIAL", "PropertyMaterial", "Welririx.Property.PropertyMaterial",
			"PMATERIALKEY:I:PropertyMaterialKey");

		public PropertyMaterial() : base(Table) { }

		public int PropertyMaterialKey { get { return Get<int>("PMATERIALKEY"); } set { Set("PMATERIALKEY", value); } }
	}

	public interface IPropertyFacadeBase : IComponent
	{
		int PropertyFacadeKey { get; set; }
	}

	public interface IPropertyFacade : IPropertyFacadeBase
	{
	}

	/// <summary>A facade of a property.</summary>
	[Serializable]
	public class PropertyFacade : StoredComponent, IPropertyFacade
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PFACADE", "PropertyFacade", "Welririx.Property.PropertyFacade",
			"PFACADEKEY:I:PropertyFacadeKey");

		public PropertyFacade() : base(Table) { }

		public int PropertyFacadeKey { get { return Get<int>("PFACADEKEY"); } set { Set("PFACADEKEY", value); } }
	}

	public interface IPropertyVesselsBase : IComponent
	{
		int PropertyVesselKey { get; set; }
	}

	public interface IPropertyVessels : IPropertyVesselsBase
	{
	}

	/// <summary>A vessel (boiler, tank) on a property.</summary>
	[Serializable]
	public class PropertyVessels : StoredComponent, IPropertyVessels
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PVESSEL", "PropertyVessels", "Welririx.Property.PropertyVessels",
			"PVESSELKEY:I:PropertyVesselKey");

		public PropertyVessels() : base(Table) { }

		public int PropertyVesselKey { get { return Get<int>("PVESSELKEY"); } set { Set("PVESSELKEY", value); } }
	}
}
