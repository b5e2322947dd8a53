/*
 * Runs end-to-end tests against the site that the shared Site fixture starts once for this class,
 * driving it both through the generated SOAP proxy and through Browser sessions that keep a cookie
 * and post forms back. Each test makes its own Browser, so sign-on and chosen packages never carry
 * from one test to another.
 */
using System.IO;
using System.Xml;
using Xunit;
using NetAdventureBuilder.WSInterface;

namespace NetAdventureBuilder.Tests
{
	/// <summary>
	/// The jobs of the started site.
	/// </summary>
	public class SiteTests : IClassFixture<Site>
	{
		/// <summary>
		/// The fixture xUnit injects; its Url is the base of every request here.
		/// </summary>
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

			// The service is expected to give a fixed reference per package, PACK-1 giving 1023
			// and PACK-3 giving 3456, which the checkout and tracking tests also count on.
			Assert.Equal("1023", first);
			Assert.Equal("3456", other);
			Assert.Equal(OrderStatus.PENDING, ws.getOrderStatus(first));
			Assert.Equal(OrderStatus.COMPLETED, ws.getOrderStatus(other));
		}

		[Fact]
		public void HomePageLeadsToEachCategoryAndToTracking()
		{
			string page = new Browser(site).Open("Main.aspx");

			XmlDocument storage = new XmlDocument();
			storage.Load(Path.Combine(Site.Root, "NetAdventureBuilder/src/storage.xml"));
			// Categories come from the repository's storage.xml, so one added there must also
			// appear as a home page link; the trailing quote stops an ID from matching as the
			// prefix of a longer one.
			foreach (XmlNode category in storage.SelectNodes("/AdventureSchema/Category/CatID"))
				Assert.Contains("Adventures.aspx?Category_ID=" + category.InnerText + "\"", page);
			Assert.Contains("TrackOrder.aspx", page);
		}

		[Fact]
		public void SignonTurnsTheBannerToSignedOn()
		{
			Browser browser = new Browser(site);
			Assert.Contains("Signon.aspx", browser.Open("Main.aspx"));
			// Just opening the sign-on page signs this session on, and the kept cookie carries
			// that to the next Main.aspx.
			browser.Open("Signon.aspx");

			string page = browser.Open("Main.aspx");
			Assert.DoesNotContain("Signon.aspx", page);
			Assert.Contains("Signed on", page);
		}

		[Fact]
		public void CategoryListsItsOwnPackagesOnly()
		{
			Browser browser = new Browser(site);
			string page = browser.Open("Adventures.aspx?Category_ID=MOUNTAIN");
			Assert.Contains("Alpine Trek", page);
			Assert.Contains("Glacier Climb", page);
			Assert.DoesNotContain("Reef Diving", page);

			// An unknown category renders no grid at all, not an empty table.
			Assert.DoesNotContain("<table", browser.Open("Adventures.aspx?Category_ID=NOWHERE"));
		}

		[Fact]
		public void ViewPackageShowsThePackageAndItsActivities()
		{
			Browser browser = new Browser(site);
			browser.Open("Adventures.aspx?Category_ID=MOUNTAIN");

			// Link 1 is the second View in the MOUNTAIN grid; viewing alone doesn't select, so no
			// checkout link appears yet.
			string page = browser.Click(1);
			Assert.Contains("A guided ascent", page);
			Assert.Contains("1850.50", page);
			Assert.Contains("Crevasse rescue training", page);
			Assert.Contains("Summit climb", page);
			Assert.DoesNotContain("Alpine Trek", page);
			Assert.DoesNotContain("Checkout.aspx", page);
		}

		[Fact]
		public void SelectingAPackageOffersTheCheckout()
		{
			Browser browser = new Browser(site);
			browser.Open("Adventures.aspx?Category_ID=ISLAND");
			browser.Click(0);

			Assert.Contains("Checkout.aspx", browser.Post("Button2", "Select this package"));
		}

		[Fact]
		public void CheckoutPlacesAnOrderForEachChosenPackage()
		{
			Browser browser = new Browser(site);
			// Choices made one after another in a session add up, and the expected references
			// follow the order of choosing.
			browser.Choose("ISLAND", 1);
			browser.Choose("MOUNTAIN", 0);
			Assert.Contains("2 packages", browser.Open("Checkout.aspx"));

			string page = browser.Post("btnSendOrder", "Send order");
			Assert.Contains("<span id=\"lblReferenceNo\">3456, 1023</span>", page);
			Assert.Contains("TrackOrder.aspx?OrderID=1023\"", page);

			Browser nothingChosen = new Browser(site);
			Assert.Contains("0 packages", nothingChosen.Open("Checkout.aspx"));
			Assert.DoesNotContain("lblReferenceNo", nothingChosen.Post("btnSendOrder", "Send order"));
		}

		[Fact]
		public void TrackOrderShowsTheStatusOfAnOrder()
		{
			Browser browser = new Browser(site);
			Assert.Contains("PENDING", browser.Open("TrackOrder.aspx?OrderID=1023"));

			browser.Open("TrackOrder.aspx");
			// Tracking by the form's number field instead of the query string.
			Assert.Contains("COMPLETED", browser.Post("txtTrackNo", "3456", "btnTrack", "Track"));
		}
	}
}
