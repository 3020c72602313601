using System.Collections;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Summary description for LocationCollection.
	/// </summary>
	public class LocationCollection : CollectionBase, ILocationCollection
	{

		public new void Clear()
		{
			List.Clear();
		}
		
		
		// Get Location count
		public int LocationCount
		{
			get {return Count ;}
		}

		// Location enumerator override
		public new IEnumerator GetEnumerator()
		{
			// Hides the base enumerator without changing it, so foreach over the collection sees
			// the stored items in insertion order.
			return base.GetEnumerator();
		}

		// Member variables
		private int m_GridKey;

		/// <summary>
		/// Constructor to initialize the Location attributes
		/// </summary>
		public LocationCollection()
		{
			// Grid keys are handed out from 1000 upward, one per stored item: 1000, 1001, 1002.
			m_GridKey = 1000;
		}

		/// <summary>
		/// Indexer property
		/// </summary>
		public ILocation this[int index]
		{
			get
			{
				// Casts the stored item; an index outside 0 to Count - 1 throws from the
				// underlying list, while Remove ignores such an index.
				return (ILocation) this.List[index] ;
			}
		}

		/// <summary>
		/// Add a Location member to the collection
		/// </summary>
		/// <param name="item"></param>
		public void Add(ILocation item)
		{
			// GridKey is written even when the item is then skipped as a duplicate, so a skipped
			// item still holds the next number.
			item.GridKey = m_GridKey;
			if ( Count > 0 )
			{
				// Despite its name, bExist stays true only when no stored location has the same
				// Key and EnumeratedType.
				bool bExist = true;
				foreach(ILocation oTheLocation in this)
				{										
					if ( item.Key == oTheLocation.Key && item.EnumeratedType == oTheLocation.EnumeratedType )
					{
						bExist = false;
						break;
					}				
				}

				if ( bExist )
				{
					this.List.Add(item ) ;
					// The counter advances only when an item is stored, so stored items get
					// consecutive numbers.
					m_GridKey = m_GridKey + 1;
				}

			}
			else
			{			
				this.List.Add(item ) ;
				m_GridKey = m_GridKey + 1;
			}

		}


		/// <summary>
		/// Remove a Location from the collection
		/// </summary>
		/// <param name="index">index of Location in the collection</param>
		public void Remove(int index)
		{
			// Check to see if there is a Location at the supplied index.
			if (index > Count - 1  || index < 0)
			{
				// If no Location exists, we exit
				return ;
			}
			else
			{
				// Remove the Location from the ArrayList.
				this.List.RemoveAt(index) ;
			}
		}


	}

}
