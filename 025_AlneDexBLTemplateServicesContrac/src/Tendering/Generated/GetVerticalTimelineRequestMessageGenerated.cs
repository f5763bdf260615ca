/*
 * Request message for a vertical timeline, identified by a PPI unique identifier, a dossier unique
 * identifier and an owner string, plus a list of timemarker strings. Each of the four values is a
 * separate body member of reference type, so any of them can arrive null. Instances come only from
 * the two public constructors, which pass caller context up to the base request contract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class GetVerticalTimelineRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _pPIUniqueIdentifier;
        
        private string _dossierUniqueIdentifier;
        
        private string _owner;
        
        /// <summary>
        /// This class does not initialise the list, so it stays null unless the sender assigns one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _timemarkers;
        
        /// <summary>
        /// Marked NonSerialized so serializers that honour that attribute skip the field. Its
        /// content is reached only through the ExtensionData property that IExtensibleDataObject
        /// requires.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected parameterless constructor, so external code cannot create the message without
        /// caller context.
        /// </summary>
        protected GetVerticalTimelineRequestMessageGenerated() :
                base()
        {
        }
        
        public GetVerticalTimelineRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetVerticalTimelineRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string PPIUniqueIdentifier
        {
            get
            {
                return this._pPIUniqueIdentifier;
            }
            set
            {
                this._pPIUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string DossierUniqueIdentifier
        {
            get
            {
                return this._dossierUniqueIdentifier;
            }
            set
            {
                this._dossierUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string Owner
        {
            get
            {
                return this._owner;
            }
            set
            {
                this._owner = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> Timemarkers
        {
            get
            {
                return this._timemarkers;
            }
            set
            {
                this._timemarkers = value;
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
