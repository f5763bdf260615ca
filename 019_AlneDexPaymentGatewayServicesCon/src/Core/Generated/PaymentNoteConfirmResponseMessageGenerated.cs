/*
 * Reply to a confirm request, holding one free-text string, ResultMessage, as a message body
 * member. Its public parameterless constructor assigns nothing, so the string starts as null.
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
    public partial class PaymentNoteConfirmResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
    {
        public PaymentNoteConfirmResponseMessageGenerated() : 
                base()
        {
        }

        #region Data Members
        /// <summary>
        /// Only one string comes back, with no per-id result, so a request listing several ids gets
        /// a single message covering all of them.
        /// </summary>
        private string _resultMessage;
        #endregion Data Members

        #region Data Members Properties

        [MessageBodyMember] 
        public string ResultMessage
        {
            get
            {
                return this._resultMessage;
            }
            set
            {
                this._resultMessage = value;
            }
        }
        #endregion Data Members Properties
        #region Extension Data
        /// <summary>
        /// Marked NonSerialized, so field-based formatting skips the extension data.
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
