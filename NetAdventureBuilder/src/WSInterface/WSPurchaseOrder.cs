/*
 * SOAP client proxy for the purchase-order web service, plus copies of the types it sends and
 * receives. Each synchronous method passes its arguments to Invoke under the operation name and
 * casts the first element of the reply. The Begin and End pairs do the same asynchronously, and
 * End must receive the IAsyncResult returned by the matching Begin. The types here are mapped to
 * the service's XML namespace, so they match the service's types on the wire by name even though
 * they are separate classes.
 */
namespace NetAdventureBuilder.WSInterface {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSPurchaseOrderSoap", Namespace="http://adventurebuilder/")]
    public class WSPurchaseOrder : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public WSPurchaseOrder() {
            // Callers in this program overwrite Url before calling the service.
            this.Url = "http://localhost/NetAdventureBuilder/WS/WSPurchaseOrder.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://adventurebuilder/placePurchaseOrder", RequestNamespace="http://adventurebuilder/", ResponseNamespace="http://adventurebuilder/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string placePurchaseOrder(PurchaseInfo order) {
            // The name must match the operation in the SoapDocument attribute, and the array holds
            // the arguments in parameter order.
            object[] results = this.Invoke("placePurchaseOrder", new object[] {
                        order});
            // The first element of the reply array is the method's return value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginplacePurchaseOrder(PurchaseInfo order, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("placePurchaseOrder", new object[] {
                        order}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndplacePurchaseOrder(System.IAsyncResult asyncResult) {
            // Throws if the call failed, since the reply is only read here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://adventurebuilder/getOrderStatus", RequestNamespace="http://adventurebuilder/", ResponseNamespace="http://adventurebuilder/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderStatus getOrderStatus(string OrderID) {
            object[] results = this.Invoke("getOrderStatus", new object[] {
                        OrderID});
            // XML serialization carries the enum by member name, so these names must match the
            // service's enum.
            return ((OrderStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetOrderStatus(string OrderID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOrderStatus", new object[] {
                        OrderID}, callback, asyncState);
        }
        
        /// <remarks/>
        public OrderStatus EndgetOrderStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderStatus)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://adventurebuilder/")]
    public class PurchaseInfo {
        
        /// <summary>
        /// Public fields are serialized as XML elements named after the fields, so renaming one
        /// breaks the match with the service.
        /// </summary>
        public string PackageID;
        
        public string UserID;
        
        public string CreditCardNo;
        
        public System.DateTime StartDate;
        
        public System.DateTime EndDate;
        
        public double TotalPrice;
        
        public int HeadCount;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://adventurebuilder/")]
    public enum OrderStatus {
        
        /// <remarks/>
        PENDING,
        
        /// <remarks/>
        COMPLETED,
        
        /// <remarks/>
        REJECTED,
        
        /// <remarks/>
        APPROVED,
        
        /// <remarks/>
        PAYMENT_PROCESSING_ERROR,
        
        /// <remarks/>
        SUBMITTED,
    }
}
