<%@ Page language="c#" Codebehind="Adventures.aspx.cs" AutoEventWireup="false" Inherits="NetAdventureBuilder.Adventures" %>
<%@ Register TagPrefix="uc1" TagName="Banner" Src="UserControls/Banner.ascx" %>
<html>
<head><title>Adventures</title></head>
<body>
	<form id="Form1" method="post" runat="server">
		<uc1:Banner id="Banner1" runat="server" />
		<asp:Repeater id="AdventuresRepeater" runat="server">
			<ItemTemplate>
				<h2><%# DataBinder.Eval(Container.DataItem, "Name") %></h2>
				<p><%# DataBinder.Eval(Container.DataItem, "Description") %></p>
				<asp:DataGrid id="AdventureGrid" runat="server" AutoGenerateColumns="False" DataKeyField="PackageID">
					<Columns>
						<asp:BoundColumn DataField="Name" HeaderText="Package" />
						<asp:BoundColumn DataField="Price" HeaderText="Price" DataFormatString="{0:F2}" />
						<asp:ButtonColumn Text="View" CommandName="ViewPackage" />
					</Columns>
				</asp:DataGrid>
			</ItemTemplate>
		</asp:Repeater>
		<asp:Panel id="pnlAdventureDetail" runat="server" Visible="False">
			<h2><asp:Label id="Label1" runat="server" Text="<%# PackageRow.Name %>" /></h2>
			<p><asp:Label id="Label2" runat="server" Text="<%# PackageRow.Description %>" /></p>
			<p>Price: <asp:Label id="Label3" runat="server" Text='<%# PackageRow.Price.ToString("F2") %>' />
			(package <asp:Label id="Label4" runat="server" Text="<%# PackageRow.PackageID %>" />)</p>
			<asp:Button id="Button1" runat="server" Text="Select this package" />
			<h3>Activities</h3>
			<ul>
				<asp:Repeater id="activityDetail" runat="server">
					<ItemTemplate><li><%# DataBinder.Eval(Container.DataItem, "Name") %></li></ItemTemplate>
				</asp:Repeater>
			</ul>
			<p><asp:Label id="Label5" runat="server" Text="<%# PackageRow.Name %>" />,
			<asp:Label id="Label6" runat="server" Text='<%# PackageRow.Price.ToString("F2") %>' />
			(<asp:Label id="Label7" runat="server" Text="<%# PackageRow.Locale %>" />)</p>
			<asp:Button id="Button2" runat="server" Text="Select this package" />
		</asp:Panel>
	</form>
</body>
</html>
