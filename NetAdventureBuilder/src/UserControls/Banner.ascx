<%@ Control Language="c#" AutoEventWireup="false" Codebehind="Banner.ascx.cs" Inherits="NetAdventureBuilder.UserControls.Banner" %>
<h1><a href="Main.aspx">Adventure Builder</a></h1>
<p>
	<asp:HyperLink id="HyperLink1" runat="server" NavigateUrl="~/Signon.aspx" Visible="<%# !SignedOn %>">Sign on</asp:HyperLink>
	<%# SignedOn ? "Signed on as " + Session["UserID"] : "" %>
</p>
<p>
	<%# selectAdventure ? "<b>Select adventure</b>" : "Select adventure" %> &gt;
	<%# selectPackage ? "<b>Select package</b>" : "Select package" %> &gt;
	<%# selectTransportation ? "<b>Transportation</b>" : "Transportation" %> &gt;
	<%# checkOutNotSelected ? "Checkout" : "" %>
	<asp:HyperLink id="HyperLink2" runat="server" NavigateUrl="~/Checkout.aspx" Visible="<%# !checkOutNotSelected %>"><b>Checkout</b></asp:HyperLink>
</p>
<hr>
