namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface ILocation
	{
		string Description { get; set; }
		int EnumeratedType { get; set; }
		int GridKey { get; set; }
		int Key { get; set; }
		string Type { get; set; }
	}

	public interface ILocationCollection
	{
		void Add(ILocation item);
		void Clear();
	}

	/// <summary>
	/// What a location of a model-home lot stands for (Location.EnumeratedType); 0 is none.
	/// </summary>
	public enum LocationEnumType
	{
		PRIMARYADDRESS = 1,
		PRIMARYPARCEL = 2,
		PRIMARYPROPERTY = 3
	}
}
