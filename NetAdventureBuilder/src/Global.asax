<%@ Application Codebehind="Global.asax.cs" Inherits="NetAdventureBuilder.Global" %>
