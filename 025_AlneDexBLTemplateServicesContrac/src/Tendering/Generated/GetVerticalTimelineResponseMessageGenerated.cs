namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Response body that wraps one timeline data contract. The timeline may be null if it was
    /// never set.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class GetVerticalTimelineResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineDataContract _timeline;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineDataContract Timeline
        {
            get
            {
                return this._timeline;
            }
            set
            {
                this._timeline = value;
            }
        }
        /// <summary>
        /// Keeps unknown members received from newer senders.
        /// </summary>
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
