<%@ Control Language="c#" AutoEventWireup="false" Codebehind="Sidebar.ascx.cs" Inherits="NetAdventureBuilder.UserControls.Sidebar" %>
<ul>
	<li><a href="Adventures.aspx?Category_ID=MOUNTAIN">Mountain Adventures</a></li>
	<li><a href="Adventures.aspx?Category_ID=ISLAND">Island Adventures</a></li>
	<li><a href="TrackOrder.aspx">Track an order</a></li>
</ul>
