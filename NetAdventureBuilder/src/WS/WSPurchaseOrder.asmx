<%@ WebService Language="c#" Codebehind="WSPurchaseOrder.cs" Class="NetAdventureBuilder.WS.WSPurchaseOrder" %>
