namespace NetAdventureBuilder.UserControls{
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

	/// <summary>
	///		Summary description for Banner.
	/// </summary>
	public abstract class Banner : System.Web.UI.UserControl
	{
		protected System.Web.UI.WebControls.HyperLink HyperLink1;
		protected System.Web.UI.WebControls.HyperLink HyperLink2;

		protected bool SignedOn = false;
		protected bool selectAdventure = true;
		protected bool selectPackage = false;
		protected bool selectTransportation = false;
		protected bool checkOutNotSelected = true;

		private void Page_Load(object sender, System.EventArgs e)
		{
			DataBind();
		}

		public override void DataBind()
		{
			if (Session["UserID"] != null) SignedOn = true;

			System.Collections.ArrayList a = Session["PackageList"] as System.Collections.ArrayList;
			if (a != null && a.Count > 0)
			{
				selectAdventure = false;
				selectPackage = true;
				checkOutNotSelected = false;
			}

			base.DataBind ();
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
		}
		#endregion
	}
}
