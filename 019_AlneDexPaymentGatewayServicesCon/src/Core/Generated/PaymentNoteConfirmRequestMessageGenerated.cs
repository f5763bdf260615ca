/*
 * Request message that carries a list of long ids to be confirmed. Its three constructors forward
 * unchanged to RequestMessageDataContract: parameterless, with an IRequestCaller, or with a
 * RequestMessageInfo. PaymentNoteConfirmRequestMessage derives from it with the same constructor
 * set.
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
    public partial class PaymentNoteConfirmRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
    {
        #region Constructors
        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while derived types may
        /// still chain to it.
        /// </summary>
        protected PaymentNoteConfirmRequestMessageGenerated() : 
                base()
        {
        }

        public PaymentNoteConfirmRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public PaymentNoteConfirmRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion Constructors

        #region Data Members
        /// <summary>
        /// Null until assigned. Empty lists and repeated ids pass through this class unchanged, so
        /// 3, 3 arrives as two entries.
        /// </summary>
        private CustomListDataContract<long> _paymentNotesToConfirm;
        #endregion Data Members

        #region Data Members Properties

        [MessageBodyMember] 
        public CustomListDataContract<long> PaymentNotesToConfirm
        {
            get
            {
                return this._paymentNotesToConfirm;
            }
            set
            {
                this._paymentNotesToConfirm = value;
            }
        }
        #endregion Data Members Properties
        #region Extension Data
        /// <summary>
        /// NonSerialized keeps the extension data out of field-based formatting.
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
