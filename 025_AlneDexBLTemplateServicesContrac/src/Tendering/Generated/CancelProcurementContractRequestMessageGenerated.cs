/*
 * Generated request body whose only payload is one ProcurementContractDataContract. The protected
 * empty constructor and the two public forwarding constructors match the base's. Contract is a
 * plain reference property with no null check, so a message where it was never set sends a null
 * contract.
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
    public partial class CancelProcurementContractRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// Holds the same object the setter received, so edits made to that object after assignment
        /// are seen through the message.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _contract;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        /// <summary>
        /// Relies on an accessible parameterless RequestMessageDataContract constructor, which is
        /// called implicitly.
        /// </summary>
        protected CancelProcurementContractRequestMessageGenerated()
        {
        }
        public CancelProcurementContractRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public CancelProcurementContractRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract Contract
        {
            get
            {
                return _contract;
            }
            set
            {
                _contract = value;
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
