/*
 * Request message naming a comparative analysis by numeric id and a lot by string identifier, for
 * importing a selection from a comparative map. Both values are body members with no validation.
 * Instances must be built through the public constructors, which give the base contract caller
 * context or request info.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ImportSelectionFromComparativeMapRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Long with no null state, so an unset id is sent as 0.
        /// </summary>
        private long _comparativeAnalysisId;
        
        /// <summary>
        /// Null unless assigned, and accepted as given.
        /// </summary>
        private string _lotUniqueIdentifier;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so construction without caller context stays inside the type hierarchy.
        /// </summary>
        protected ImportSelectionFromComparativeMapRequestMessageGenerated() :
                base()
        {
        }
        
        public ImportSelectionFromComparativeMapRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ImportSelectionFromComparativeMapRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public long ComparativeAnalysisId
        {
            get
            {
                return this._comparativeAnalysisId;
            }
            set
            {
                this._comparativeAnalysisId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string LotUniqueIdentifier
        {
            get
            {
                return this._lotUniqueIdentifier;
            }
            set
            {
                this._lotUniqueIdentifier = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
