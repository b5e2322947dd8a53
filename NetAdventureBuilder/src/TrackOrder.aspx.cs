/*
 * Shows the status of one order. The order ID comes from the OrderID query value on load, or from
 * the text box when Track is clicked. Either way it goes to GetTrackStatus, which switches panels,
 * shows the ID and asks the purchase-order web service for its status.
 */
namespace NetAdventureBuilder{
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

	using NetAdventureBuilder.WSInterface;

	/// <summary>
	/// Summary description for TrackOrder.
	/// </summary>
	public class TrackOrder : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label lblOrderID;
		protected System.Web.UI.WebControls.Label lblOrderStatus;
		protected System.Web.UI.WebControls.Panel pnlEnterTrack;
		protected System.Web.UI.WebControls.Panel pnlDisplay;
		protected System.Web.UI.WebControls.Button btnTrack;
		protected System.Web.UI.WebControls.TextBox txtTrackNo;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// On a button postback without a query value, this first shows the entry panel; the
			// click handler runs after Load and then switches to the display panel.
			if (Request.QueryString["OrderID"] != null) GetTrackStatus(Request.QueryString["OrderID"]);
			else
			{
				// Display the textbox
				this.pnlEnterTrack.Visible = true;
				this.pnlDisplay.Visible = false;
			}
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
			this.Load += new System.EventHandler(this.Page_Load);
			this.btnTrack.Click += new System.EventHandler(this.btnTrack_Click);

		}
		#endregion

		private void btnTrack_Click(object sender, EventArgs e)
		{
			GetTrackStatus(this.txtTrackNo.Text);
		}

		private void GetTrackStatus(string TrackingID)
		{
			// Adjust visibility
			this.pnlEnterTrack.Visible = false;
			this.pnlDisplay.Visible = true;
			// Encoding makes typed markup appear as plain text.
			this.lblOrderID.Text = HttpUtility.HtmlEncode(TrackingID);

			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			string wsURL = ((string) (configurationAppSettings.GetValue("WSURL", typeof(string))));
        
			WSPurchaseOrder ws = new WSPurchaseOrder();
			ws.Credentials = System.Net.CredentialCache.DefaultCredentials;
			// Replaces the proxy's default address with the WSURL setting plus the fixed service
			// path.
			ws.Url = wsURL + "/WS/WSPurchaseOrder.asmx";
	
			// The enum's ToString gives the member name, such as PENDING.
			this.lblOrderStatus.Text= ws.getOrderStatus(TrackingID).ToString();
		}
	}
}
