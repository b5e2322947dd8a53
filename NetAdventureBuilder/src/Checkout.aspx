<%@ Page language="c#" Codebehind="Checkout.aspx.cs" AutoEventWireup="false" Inherits="NetAdventureBuilder.Checkout" %>
<%@ Register TagPrefix="uc1" TagName="Banner" Src="UserControls/Banner.ascx" %>
<html>
<head><title>Checkout</title></head>
<body>
	<form id="Form1" method="post" runat="server">
		<uc1:Banner id="Banner1" runat="server" />
		<p>You have chosen <asp:Label id="Label1" runat="server" />.</p>
		<asp:Panel id="pnlConfirmation" runat="server">
			<asp:Button id="btnSendOrder" runat="server" Text="Send order" />
		</asp:Panel>
		<asp:Panel id="pnlOrderID" runat="server" Visible="False">
			<p>Your reference number: <asp:Label id="lblReferenceNo" runat="server" /></p>
			<asp:HyperLink id="HyperLink1" runat="server" NavigateUrl='<%# "TrackOrder.aspx?OrderID=" + lblReferenceNo.Text.Substring(lblReferenceNo.Text.LastIndexOf(" ") + 1) %>'>Track the last order</asp:HyperLink>
		</asp:Panel>
	</form>
</body>
</html>
