/*
 * Defines the asynchronous comparative analysis response, which has no MessageBodyMember of its
 * own and only ExtensionData for IExtensibleDataObject. C# supplies its public parameterless
 * constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using CD = Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContract()]
    public class CreateComparativeAnalysisAsynchronouslyResponseMessageGenerated : CD.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Skipped by serializers that honor NonSerialized, and exposed only through ExtensionData,
        /// which is not written into the message body.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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
