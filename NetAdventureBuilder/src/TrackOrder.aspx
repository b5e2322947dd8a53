<%@ Page language="c#" Codebehind="TrackOrder.aspx.cs" AutoEventWireup="false" Inherits="NetAdventureBuilder.TrackOrder" %>
<%@ Register TagPrefix="uc1" TagName="Banner" Src="UserControls/Banner.ascx" %>
<html>
<head><title>Track an order</title></head>
<body>
	<form id="Form1" method="post" runat="server">
		<uc1:Banner id="Banner1" runat="server" />
		<asp:Panel id="pnlEnterTrack" runat="server">
			Order number: <asp:TextBox id="txtTrackNo" runat="server" />
			<asp:Button id="btnTrack" runat="server" Text="Track" />
		</asp:Panel>
		<asp:Panel id="pnlDisplay" runat="server">
			<p>Order <asp:Label id="lblOrderID" runat="server" />: <asp:Label id="lblOrderStatus" runat="server" /></p>
		</asp:Panel>
	</form>
</body>
</html>
