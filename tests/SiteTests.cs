using Xunit;
using NetAdventureBuilder.WSInterface;

namespace NetAdventureBuilder.Tests
{
	/// <summary>
	/// The jobs of the started site.
	/// </summary>
	public class SiteTests : IClassFixture<Site>
	{
		Site site;

		public SiteTests(Site site)
		{
			this.site = site;
		}

		[Fact]
		public void PurchaseOrderServiceAnswersOverSoap()
		{
			WSPurchaseOrder ws = new WSPurchaseOrder();
			ws.Url = site.Url + "/WS/WSPurchaseOrder.asmx";
			PurchaseInfo order = new PurchaseInfo();
			order.PackageID = "PACK-1";
			string first = ws.placePurchaseOrder(order);
			order.PackageID = "PACK-3";
			string other = ws.placePurchaseOrder(order);

			Assert.Equal("1023", first);
			Assert.Equal("3456", other);
			Assert.Equal(OrderStatus.PENDING, ws.getOrderStatus(first));
			Assert.Equal(OrderStatus.COMPLETED, ws.getOrderStatus(other));
		}
	}
}
