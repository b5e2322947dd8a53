namespace NetAdventureBuilder.WS
{
	using System.ComponentModel;
	using System.Web;
	using System.Web.Services;

	/// <summary>
	/// Summary description for WSPurchaseOrder.
	/// </summary>
    [WebService(Namespace="http://adventurebuilder/", Description="Purchase Order WS")]
	public class WSPurchaseOrder : System.Web.Services.WebService
	{
        private System.ComponentModel.IContainer components = null;
		
		public WSPurchaseOrder()
		{
			//CODEGEN: This call is required by the ASP.NET Web Services Designer
			InitializeComponent();
		}

		#region Component Designer generated code
		
		//Required by the Web Services Designer 
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);		
		}
		
		#endregion


		[WebMethod]
		public string placePurchaseOrder(NetAdventureBuilder.BusinessLayer.PurchaseInfo order)
		{
            if (order.PackageID == "PACK-1") return "1023";
            else return "3456";
		}

		[WebMethod]
		public NetAdventureBuilder.BusinessLayer.OrderStatus getOrderStatus(string OrderID)
		{
            if (OrderID == "1023") return NetAdventureBuilder.BusinessLayer.OrderStatus.PENDING;
            else return NetAdventureBuilder.BusinessLayer.OrderStatus.COMPLETED;
		}
	}
}
