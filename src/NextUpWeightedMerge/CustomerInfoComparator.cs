using System;
using System.Collections;


namespace GalmeLix.NextUpWeightedMerge
{
	internal class CustomerInfoComparator:IComparer
	{
		/// <summary>
		/// Sorts by descending total weight, with ties in ascending CustomerId, so equal scores
		/// come back in a stable, repeatable order.
		/// </summary>
		public int Compare(object o1, object o2)
		{
			// assume compare of customers
			CustomerInfo c1 = (CustomerInfo)o1;
			CustomerInfo c2 = (CustomerInfo)o2;

			// compare the weights first and if they are equal, then sort on the customer id
			if(c2.Weights.GetTotalWeight() == c1.Weights.GetTotalWeight()) {
				return c1.CustomerId.CompareTo(c2.CustomerId);
			}
			return (c2.Weights.GetTotalWeight()-c1.Weights.GetTotalWeight());
		}
	}
}
