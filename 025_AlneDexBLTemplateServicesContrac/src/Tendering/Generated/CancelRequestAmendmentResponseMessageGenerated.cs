/*
 * Generated response body with two booleans, OnGoingWorkflow and Success, both false until the
 * service sets them. The class adds only plain properties and the extension data slot.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class CancelRequestAmendmentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// The two flags are independent fields and this class enforces no relation between them.
        /// For example, Success false with OnGoingWorkflow true can be sent.
        /// </summary>
        private System.Boolean _onGoingWorkflow;
        private System.Boolean _success;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        /// <summary>
        /// Public, so the service can construct the response before filling it.
        /// </summary>
        public CancelRequestAmendmentResponseMessageGenerated()
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
        public System.Boolean OnGoingWorkflow
        {
            get
            {
                return _onGoingWorkflow;
            }
            set
            {
                _onGoingWorkflow = value;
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
		/// Stores unmapped serializer data so a round trip keeps it.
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
