/*
 * Order data sent to the purchase-order web service and the order states it reports; OrderStatus
 * runs from PENDING as 0 to SUBMITTED as 5.
 */
using System;

namespace NetAdventureBuilder.BusinessLayer
{
	/// <summary>
	/// Summary description for PurchaseInfo.
	/// </summary>
	public class PurchaseInfo
	{
		public string PackageID;
		public string UserID; 
		public string CreditCardNo;
		public DateTime StartDate; 
		public DateTime EndDate; 
		public double TotalPrice;
		public int HeadCount;

		public PurchaseInfo() { }
	}

	public enum OrderStatus : int
	{
		PENDING,   		
		COMPLETED,
		REJECTED,
		APPROVED,
		PAYMENT_PROCESSING_ERROR,
		SUBMITTED, 
	};
}
