// Stand-in for the absent framework: Welririx.CDR.GetActiveBillingAccountParameters, what names the billing account of a contact and site.
namespace Welririx.CDR
{
	public struct GetActiveBillingAccountParameters
	{
		public int contactKey;
		public int nAddressKey;
		public int nAssetKey;
		public int nIdentityKey;
		public int nParcelKey;
		public int nPropertyKey;
		public string sIdentityCapacity;
		public int nAccoutTypeToLoad;
	}
}
