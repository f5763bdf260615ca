/*
 * Declares the WCF request message for a list of procurement contracts looked up by a request
 * unique identifier. Its body has three values: the identifier string, a PPI string and a
 * result-count integer. Callers build it through one of the public constructors and then fill the
 * properties. The class only stores these values; it neither validates them nor performs the
 * lookup.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Backing store for IExtensibleDataObject, which lets a data contract serializer keep data
        /// it cannot map so that data survives a round trip. NonSerialized excludes the field from
        /// formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        private string _requestUniqueIdentifier;
        /// <summary>
        /// Sent as its own body member next to RequestUniqueIdentifier; this type enforces no link
        /// between the two strings.
        /// </summary>
        private string _pPI;
        /// <summary>
        /// Defaults to 0 when unset. There is no range check, so 0 or a negative value such as -5
        /// is sent unchanged, and the receiver decides what it means.
        /// </summary>
        private int _numberOfResultsToShow;
        /// <summary>
        /// Protected, so only derived types can create an instance without a caller or request
        /// info.
        /// </summary>
        protected GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated() : 
                base()
        {
        }
        public GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }
        [MessageBodyMember()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        [MessageBodyMember()]
        public int NumberOfResultsToShow
        {
            get
            {
                return this._numberOfResultsToShow;
            }
            set
            {
                this._numberOfResultsToShow = value;
            }
        }
        public ExtensionDataObject ExtensionData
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
