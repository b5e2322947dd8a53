<%@ Page language="c#" Codebehind="Main.aspx.cs" AutoEventWireup="false" Inherits="NetAdventureBuilder.Main" %>
<%@ Register TagPrefix="uc1" TagName="Banner" Src="UserControls/Banner.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Sidebar" Src="UserControls/Sidebar.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Footer" Src="UserControls/Footer.ascx" %>
<html>
<head><title>Adventure Builder</title></head>
<body>
	<uc1:Banner id="Banner1" runat="server" />
	<uc1:Sidebar id="Sidebar1" runat="server" />
	<uc1:Footer id="Footer1" runat="server" />
</body>
</html>
