/*
 * Generated response body with three members: a Success flag, an ErrorMessage string, and
 * SavedContract, a ProcurementContractDataContract. The setters store values without checks, so
 * the flag and the returned contract are independent. For example, a response can carry
 * SavedContract while Success is still false.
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
    public partial class CancelProcurementContractResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        private System.String _errorMessage;
        /// <summary>
        /// Null until assigned, so readers must handle a response that carries no contract.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _savedContract;
        /// <summary>
        /// Defaults to false, so a response that is never updated reads as unsuccessful.
        /// </summary>
        private System.Boolean _success;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        public CancelProcurementContractResponseMessageGenerated()
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
        public System.String ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract SavedContract
        {
            get
            {
                return _savedContract;
            }
            set
            {
                _savedContract = value;
            }
        }

        [MessageBodyMember]
        public System.Boolean Success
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

		/// <summary>
		/// Holds data the serializer could not map to any member, preserving it for a round trip.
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
