<%@ Control Language="c#" AutoEventWireup="false" Codebehind="Footer.ascx.cs" Inherits="NetAdventureBuilder.UserControls.Footer" %>
<hr>
<p>Adventure Builder: adventure travel packages.</p>
