/*
 * Generated response body that returns a Success flag and a RequestAttestationDataContract under
 * RequestAttestationToRefresh. Success starts false and the attestation starts null, and each is
 * set on its own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class ChangeAttestationDocumentAdditionalInformationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// Defaults to false, so an untouched response reads as a failure.
        /// </summary>
        private bool _success;
        /// <summary>
        /// The reference is stored without copying. It is null until the service assigns it, so
        /// readers must allow for a response without an attestation.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract _requestAttestationToRefresh;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        public ChangeAttestationDocumentAdditionalInformationResponseMessageGenerated()
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract RequestAttestationToRefresh
        {
            get
            {
                return _requestAttestationToRefresh;
            }
            set
            {
                _requestAttestationToRefresh = value;
            }
        }

		/// <summary>
		/// Keeps data the serializer could not map, for a later round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
		#endregion
    }
}
