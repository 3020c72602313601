// Stand-in for the absent framework: Welririx.Property's records kept on a property (groups, occupancies, equipment, cranes and derricks, conveyances, materials, facades, vessels).
using System;
using Welririx.Core;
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PGROUP", "PropertyGroup", "Welririx.Property.PropertyGroup",
			"GROUPKEY:I:GroupKey:key");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int GroupKey { get { return GetInt("GROUPKEY"); } set { Set("GROUPKEY", value); } }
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "POCCUP", "PropertyOccupancy", "Welririx.Property.PropertyOccupancy",
			"POCCUPKEY:I:PropertyOccupancyKey:key");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int PropertyOccupancyKey { get { return GetInt("POCCUPKEY"); } set { Set("POCCUPKEY", value); } }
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PEQUIP", "PropertyEquipment", "Welririx.Property.PropertyEquipment",
			"PEQUIPKEY:I:PropertyEquipmentKey:key");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int PropertyEquipmentKey { get { return GetInt("PEQUIPKEY"); } set { Set("PEQUIPKEY", value); } }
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PCRANEDERRICK", "PropertyCraneDerrick", "Welririx.Property.PropertyCraneDerrick",
			"PCRANEDERRICKKEY:I:PropertyCraneDerrickKey:key");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int PropertyCraneDerrickKey { get { return GetInt("PCRANEDERRICKKEY"); } set { Set("PCRANEDERRICKKEY", value); } }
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PCONVEY", "PropertyConveyance", "Welririx.Property.PropertyConveyance",
			"PCONVEYKEY:I:PropertyConveyanceKey:key");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int PropertyConveyanceKey { get { return GetInt("PCONVEYKEY"); } set { Set("PCONVEYKEY", value); } }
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PMATERIAL", "PropertyMaterial", "Welririx.Property.PropertyMaterial",
			"PMATERIALKEY:I:PropertyMaterialKey:key");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int PropertyMaterialKey { get { return GetInt("PMATERIALKEY"); } set { Set("PMATERIALKEY", value); } }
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PFACADE", "PropertyFacade", "Welririx.Property.PropertyFacade",
			"PFACADEKEY:I:PropertyFacadeKey:key");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int PropertyFacadeKey { get { return GetInt("PFACADEKEY"); } set { Set("PFACADEKEY", value); } }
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PVESSEL", "PropertyVessels", "Welririx.Property.PropertyVessels",
			"PVESSELKEY:I:PropertyVesselKey:key");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int PropertyVesselKey { get { return GetInt("PVESSELKEY"); } set { Set("PVESSELKEY", value); } }
	}
}
