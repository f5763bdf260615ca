/*
 * Reply to the account receiving check. It carries one bool, IsValidForReceiving, as a message
 * body member, and its public parameterless constructor sets nothing.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated 
{
    using System;
    using System.Web.UI;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Code;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    [MessageContract()]
    public partial class IsAccountValidForReceivingResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
    {
        public IsAccountValidForReceivingResponseMessageGenerated() : 
                base()
        {
        }

        #region Data Members
        /// <summary>
        /// A plain bool, not nullable, so a reply that never sets it reads as false. A reader
        /// cannot tell "not valid" from "not evaluated" using this field alone.
        /// </summary>
        private bool _isValidForReceiving;
        #endregion Data Members

        #region Data Members Properties

        [MessageBodyMember] 
        public bool IsValidForReceiving
        {
            get
            {
                return this._isValidForReceiving;
            }
            set
            {
                this._isValidForReceiving = value;
            }
        }
        #endregion Data Members Properties
        #region Extension Data
        /// <summary>
        /// The extension data field is marked NonSerialized, so field-based formatting skips it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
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
        #endregion Extension Data
    }
}
