/*
 * Lists adventure packages grouped by category and lets the user open one package and add it to a
 * per-session package list. On first load, the category table is filtered by the Category_ID query
 * value and bound to the outer repeater. As each repeater item binds, its inner grid is bound to
 * the packages of that item's category. The grid's ViewPackage command stores the package key in
 * ViewState and shows the detail panel. The select buttons read that key back, reload the package
 * and append its ID to Session["PackageList"].
 */
namespace NetAdventureBuilder{
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

	using NetAdventureDL;
	using NetAdventureDL.DataSets;

	/// <summary>
	/// Summary description for Adventures.
	/// </summary>
	public class Adventures : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Repeater AdventuresRepeater;
		protected System.Web.UI.WebControls.Repeater activityDetail;
		protected System.Web.UI.WebControls.Panel pnlAdventureDetail;
		protected System.Web.UI.WebControls.Image Image1;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.Label Label4;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Image Image2;
		protected System.Web.UI.WebControls.Label Label5;
		protected System.Web.UI.WebControls.Label Label6;
		protected System.Web.UI.WebControls.Label Label7;
		protected System.Web.UI.WebControls.Button Button2;
		/// <summary>
		/// A new page instance is built for each request, so this row is not kept between
		/// postbacks; each handler looks it up again before binding.
		/// </summary>
		protected NetAdventureDL.DataSets.AdventureSchema.PackageRow PackageRow;
	
		/// <summary>
		/// DSet holds only what the Fill calls in the current request loaded.
		/// </summary>
		protected AdventureDL dlAdventure = new AdventureDL();

		private void Page_Load(object sender, System.EventArgs e)
		{
			if (!IsPostBack)
			{
				dlAdventure.FillCategoryList();
				// Doubling single quotes keeps the query value inside the quoted literal of the
				// filter expression.
				dlAdventure.DSet.Category.DefaultView.RowFilter = "CatID='" + Request.QueryString["Category_ID"].Replace("'", "''") + "'";
				AdventuresRepeater.DataSource = dlAdventure.DSet.Category.DefaultView;
				AdventuresRepeater.DataBind();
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
			this.AdventuresRepeater.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.AdventuresRepeater_ItemCreated);
			this.AdventuresRepeater.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.AdventuresRepeater_ItemDataBound);
			this.Button2.Click += new System.EventHandler(this.SelectPackage_Click);
			this.Button1.Click += new System.EventHandler(this.SelectPackage_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// ItemCreated also runs when the repeater is rebuilt from view state on a postback, which
		/// is when the grid command arrives. Without this hookup, ViewPackage clicks would reach no
		/// handler.
		/// </summary>
		private void AdventuresRepeater_ItemCreated(object sender, RepeaterItemEventArgs e)
		{
			// register the event handler for the inner command ids
			DataGrid adventures = e.Item.FindControl("AdventureGrid") as DataGrid;
			if (adventures != null) adventures.ItemCommand += new DataGridCommandEventHandler(this.AdventureGrid_ItemCommand);
		}

		/// <summary>
		/// Binding happens only on first load. All grids share the one Package view, so the filter
		/// is reset just before each grid binds; for category X the filter becomes CatID='X'.
		/// </summary>
		private void AdventuresRepeater_ItemDataBound(object sender, RepeaterItemEventArgs e)
		{
			// Get the grid object
			DataGrid adventures = e.Item.FindControl("AdventureGrid") as DataGrid;
			if (adventures != null)
			{
				// Fill adventures data from current category
				dlAdventure.DSet.Package.DefaultView.RowFilter = "CatID='" + ((AdventureSchema.CategoryRow)((System.Data.DataRowView)e.Item.DataItem).Row).CatID + "'";
				adventures.DataSource = dlAdventure.DSet.Package.DefaultView;
				adventures.DataBind();
			}
		}

		private void AdventureGrid_ItemCommand(object sender, DataGridCommandEventArgs e)
		{
			// Get the id of the adventures that was selected
			if (e.CommandName == "ViewPackage")
			{
				AdventuresRepeater.Visible = false;
				this.pnlAdventureDetail.Visible = true;

                // The grid's DataKeys, indexed by the clicked row, give the package key. ViewState
                // carries it to the later select-button postback.
                this.ViewState["SelectedPackage"] = ((DataGrid) sender).DataKeys[e.Item.ItemIndex].ToString();
                this.dlAdventure.FillAdventuresByCategory((string)ViewState["SelectedPackage"]); 

				// 1. get the package row by package id
				PackageRow = dlAdventure.DSet.Package.FindByPackageIDLocale((string) ViewState["SelectedPackage"], RetrieveLocale());
			
				// Binding the panel also binds its child controls, including this repeater and any
				// expressions that read PackageRow.
				activityDetail.DataSource = PackageRow.GetActivityListRows();
				pnlAdventureDetail.DataBind();
			}
		}

		/// <summary>
		/// Handles both Button1 and Button2, and needs ViewState["SelectedPackage"] from an earlier
		/// ViewPackage command.
		/// </summary>
		private void SelectPackage_Click(object sender, EventArgs e)
		{
			// 1. Select Package (Add package id to the list)
            this.dlAdventure.FillAdventuresByCategory((string)ViewState["SelectedPackage"]); 
			PackageRow = dlAdventure.DSet.Package.FindByPackageIDLocale((string) ViewState["SelectedPackage"], RetrieveLocale());

			// Add element
	        if (Session["PackageList"] == null)
			{
				Session["PackageList"] = new System.Collections.ArrayList();
			}

			System.Collections.ArrayList al = Session["PackageList"] as System.Collections.ArrayList;
			// There is no duplicate check, so selecting the same package twice adds two entries.
			al.Add(PackageRow.PackageID);

			// 2. Databind --> Databind the Banner
			DataBind ();
		}

		/// <summary>
		/// Reads the Locale setting on every call; it is the second part of the package lookup key.
		/// </summary>
		private string RetrieveLocale()
		{
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			return (string) configurationAppSettings.GetValue("Locale", typeof(string));
		}

	}
}
