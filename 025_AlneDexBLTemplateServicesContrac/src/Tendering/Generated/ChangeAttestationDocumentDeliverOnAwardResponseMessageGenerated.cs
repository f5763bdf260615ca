/*
 * Generated response body with a Success bool and a RequestAttestationToRefresh reference. Both
 * are plain properties over private fields, so values pass through unchanged.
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
    public partial class ChangeAttestationDocumentDeliverOnAwardResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// False by default, and stays false unless the service sets it.
        /// </summary>
        private bool _success;
        /// <summary>
        /// Holds the assigned object itself, not a copy, and is null when not set.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract _requestAttestationToRefresh;
        /// <summary>
        /// [NonSerialized] leaves this field out of formatter-based field serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        public ChangeAttestationDocumentDeliverOnAwardResponseMessageGenerated()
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
