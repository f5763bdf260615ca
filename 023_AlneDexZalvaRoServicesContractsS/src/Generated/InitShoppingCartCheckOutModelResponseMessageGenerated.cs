/*
 * Returns what checkout setup needs: the shopping cart, the offers and billing items tied to it, a
 * payment note reference and an optional sales contract id, all sent as body members of a WCF
 * message contract. Properties store and return their fields with no checks, so a list the service
 * never sets stays null rather than empty, and readers should test it before iterating. The
 * Store-namespace class derives from this type with no members or constructors of its own, so it
 * gets the implicit public parameterless constructor, which calls the base parameterless one.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;  


    [MessageContract()]
    public class InitShoppingCartCheckOutModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartDataContract _shoppingCart;
        
        /// <summary>
        /// Offers and billing items travel as two separate lists; nothing here ties their counts or
        /// order to each other or to the cart.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> _offers;
        
        private string _paymentNoteReference;
        
        /// <summary>
        /// Nullable so an absent sales contract is sent as null rather than as 0.
        /// </summary>
        private System.Nullable<long> _salesContractId;
        
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetOffersBillingItemsQueryResultSetDataContract> _billingItems;

        /// <summary>
        /// Skipped by field-based runtime serialization; it is reached only through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartDataContract ShoppingCart {
            get {
                return this._shoppingCart;
            }
            set {
                this._shoppingCart = value;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.OfferDataContract> Offers {
            get {
                return this._offers;
            }
            set {
                this._offers = value;
            }
        }
        
        [MessageBodyMember]
        public string PaymentNoteReference {
            get {
                return this._paymentNoteReference;
            }
            set {
                this._paymentNoteReference = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<long> SalesContractId {
            get {
                return this._salesContractId;
            }
            set {
                this._salesContractId = value;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.GetOffersBillingItemsQueryResultSetDataContract> BillingItems {
            get {
                return this._billingItems;
            }
            set {
                this._billingItems = value;
            }
        }

        /// <summary>
        /// Required by IExtensibleDataObject; with no MessageBodyMember it is not one of the
        /// message body parts.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{ 
    using System.ServiceModel;

    /// <summary>
    /// Defines the Init Shopping Cart CheckOut Model Response Message. Contains the shopping cart, all the offers in the cart and the current payment note reference.
    /// </summary>
    [MessageContract]
    public class InitShoppingCartCheckOutModelResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitShoppingCartCheckOutModelResponseMessageGenerated 
    { 
    
        
    }
}
