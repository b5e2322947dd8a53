namespace NetAdventureBuilder{
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

	using NetAdventureBuilder.WSInterface;

	/// <summary>
	/// Summary description for Checkout.
	/// </summary>
	public class Checkout : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Panel pnlConfirmation;
		protected System.Web.UI.WebControls.Label lblReferenceNo;
		protected System.Web.UI.WebControls.HyperLink HyperLink1;
		protected System.Web.UI.WebControls.Panel pnlOrderID;
		protected System.Web.UI.WebControls.Button btnSendOrder;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Get the list for every user
			System.Collections.ArrayList al = Session["PackageList"] as System.Collections.ArrayList;
			Label1.Text = (al == null ? 0 : al.Count) + " packages";
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.btnSendOrder.Click += new System.EventHandler(this.SendOrder_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		private void SendOrder_Click(object sender, EventArgs e)
		{
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			// Retrieve the WSURL configuration parameter
			string wsURL = ((string) (configurationAppSettings.GetValue("WSURL", typeof(string))));
        
			WSPurchaseOrder ws = new WSPurchaseOrder();
			ws.Url = wsURL + "/WS/WSPurchaseOrder.asmx";
			ws.Credentials = System.Net.CredentialCache.DefaultCredentials;

			// Place the Purchase Order
			System.Collections.ArrayList al = Session["PackageList"] as System.Collections.ArrayList;
			if (al == null) return;
			NetAdventureDL.AdventureDL dl = new NetAdventureDL.AdventureDL();
			string locale = (string) configurationAppSettings.GetValue("Locale", typeof(string));
			foreach (string packID in al)
			{
				PurchaseInfo pi = new PurchaseInfo();
				pi.StartDate = System.DateTime.Today;
				pi.EndDate = System.DateTime.Today.AddDays(5);
				pi.PackageID = packID;
				pi.HeadCount = 1;

				// Load the package data to retrieve the pricing
				dl.FillAdventuresByCategory(packID);
				pi.TotalPrice = dl.DSet.Package.FindByPackageIDLocale(packID, locale).Price;
				pi.UserID = "test";

				if (lblReferenceNo.Text.Length > 0) lblReferenceNo.Text += ", ";
				lblReferenceNo.Text += ws.placePurchaseOrder(pi);
			}
			
			// Remove attribute 'PackageList' from Session object
			Session["PackageList"] = null;

			this.pnlOrderID.DataBind();
			this.pnlConfirmation.Visible = false;
			this.pnlOrderID.Visible = true;
		}

	}
}
