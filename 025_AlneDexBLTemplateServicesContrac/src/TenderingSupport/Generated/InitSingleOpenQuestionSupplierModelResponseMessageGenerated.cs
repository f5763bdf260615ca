/*
 * Returns an open question in edition and a SaveToViewModel flag as body members of a WCF
 * response; the subclass adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleOpenQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The setter does no check, so null is accepted and returned unchanged by the getter.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract _singleOpenQuestionInEdition;
        
        /// <summary>
        /// Tri-state: true, false, or null when unset. For example, a null value read with
        /// GetValueOrDefault() yields false, while HasValue tells unset apart from false.
        /// </summary>
        private System.Nullable<bool> _saveToViewModel;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract SingleOpenQuestionInEdition {
            get {
                return this._singleOpenQuestionInEdition;
            }
            set {
                this._singleOpenQuestionInEdition = value;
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
        /// Filled and read by a serializer honouring IExtensibleDataObject, so unknown members
        /// survive a round trip.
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
    /// Has no constructors of its own, so the implicit public parameterless one is used.
    /// </summary>
    [MessageContract()]
    public class InitSingleOpenQuestionSupplierModelResponseMessage : Generated.InitSingleOpenQuestionSupplierModelResponseMessageGenerated
    {
    }
}
