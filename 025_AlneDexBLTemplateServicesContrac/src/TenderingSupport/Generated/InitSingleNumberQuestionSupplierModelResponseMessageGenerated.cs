/*
 * Returns a number question in edition and a SaveToViewModel flag as the body of a WCF response;
 * the subclass adds nothing and is the type to use.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleNumberQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract _singleNumberQuestionInEdition;
        
        /// <summary>
        /// Null means unset rather than false, so a consumer that needs a plain bool must pick a
        /// default; for example, GetValueOrDefault() gives false.
        /// </summary>
        private System.Nullable<bool> _saveToViewModel;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract SingleNumberQuestionInEdition {
            get {
                return this._singleNumberQuestionInEdition;
            }
            set {
                this._singleNumberQuestionInEdition = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SaveToViewModel {
            get {
                return this._saveToViewModel;
            }
            set {
                this._saveToViewModel = value;
            }
        }

        /// <summary>
        /// A serializer that supports IExtensibleDataObject fills this with unrecognised data on
        /// read and writes it back out, so newer members are not lost on a round trip.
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
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Declares no constructors, so the compiler supplies a public parameterless one.
    /// </summary>
    [MessageContract()]
    public class InitSingleNumberQuestionSupplierModelResponseMessage : Generated.InitSingleNumberQuestionSupplierModelResponseMessageGenerated
    {
    }
}
