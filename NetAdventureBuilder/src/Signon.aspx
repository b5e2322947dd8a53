<%@ Page language="c#" Codebehind="Signon.aspx.cs" AutoEventWireup="false" Inherits="NetAdventureBuilder.Signon" %>
<%@ Register TagPrefix="uc1" TagName="Banner" Src="UserControls/Banner.ascx" %>
<html>
<head><title>Sign on</title></head>
<body>
	<uc1:Banner id="Banner1" runat="server" />
	<p>Welcome. <a href="Main.aspx">Choose an adventure</a>.</p>
</body>
</html>
