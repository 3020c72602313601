/*
 * Holds one location record as plain get/set fields (a grid key, a key, a type name, a description
 * and an integer type code), and Clone produces a separate instance.
 */
using System;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Summary description for Location.
	/// </summary>
	public class Location : ILocation
	{
		// Member variables
		private int m_GridKey;
		/// <summary>
		/// Key and EnumeratedType together identify a location: LocationCollection.Add skips any
		/// item whose pair matches one already held.
		/// </summary>
		private int m_Key;
		private string m_Type;
		private string m_Description;
		private int m_EnumeratedType;

		/****************************************
		 * 
		 * Contructors
		 * 
		 * *************************************/ 
		public Location()
		{
			m_GridKey = 0;
			m_Key = 1;
			m_Type = "";
			m_Description = "";
			m_EnumeratedType = 0;
		}


		/****************************************
		 * 
		 * Properties
		 * 
		 * *************************************/ 
		#region GridKey
		public int GridKey
		{
			// LocationCollection.Add overwrites this with its own counter, which starts at 1000.
			// It does so even for items it then rejects as duplicates.
			get
			{	
				return m_GridKey;
			}
			set
			{	
				m_GridKey = value;
			}
		}
		#endregion

		#region Key
		public int Key
		{
			get
			{	
				return m_Key;
			}
			set
			{	
				m_Key = value;
			}
		}
		#endregion

		#region Type
		public string Type
		{
			get
			{	
				return m_Type;
			}
			set
			{	
				m_Type = value;
			}
		}
		#endregion

		#region Description
		public string Description
		{
			get
			{	
				return m_Description;
			}
			set
			{	
				m_Description = value;
			}
		}
		#endregion

		#region EnumeratedType
		public int EnumeratedType
		{
			get
			{	
				return m_EnumeratedType;
			}
			set
			{	
				m_EnumeratedType = value;
			}
		}
		#endregion

		/// <summary>
		///		Copy the Component object.
		/// </summary>
		public ILocation Clone()
		{
			ILocation oLocation;

			// GridKey is not copied, so the clone keeps the constructor's 0 until a collection
			// assigns one.
			oLocation = new Location();
			oLocation.Key = this.Key;
			oLocation.Description = this.Description;
			oLocation.Type = this.Type;
			oLocation.EnumeratedType = this.EnumeratedType;			
			return oLocation;
		}
	}

}
