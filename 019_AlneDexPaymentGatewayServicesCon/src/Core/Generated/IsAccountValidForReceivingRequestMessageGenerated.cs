/*
 * Request message that carries a single account reference string to a check of whether that
 * account may receive payments. It also has the usual three constructors, which forward to
 * RequestMessageDataContract. IsAccountValidForReceivingRequestMessage derives from it and repeats
 * the same constructor set.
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
    public partial class IsAccountValidForReceivingRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
    {
        #region Constructors
        /// <summary>
        /// The protected parameterless form lets derived types chain to the base without a caller,
        /// while external code must pass an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected IsAccountValidForReceivingRequestMessageGenerated() : 
                base()
        {
        }

        public IsAccountValidForReceivingRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public IsAccountValidForReceivingRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion Constructors

        #region Data Members
        /// <summary>
        /// Passed through exactly as given: this class does not trim it, check it for null or match
        /// it against any format.
        /// </summary>
        private string _accountRef;
        #endregion Data Members

        #region Data Members Properties

        /// <summary>
        /// Renaming this property renames its body element, since MessageBodyMember is given no
        /// Name.
        /// </summary>
        [MessageBodyMember] 
        public string AccountRef
        {
            get
            {
                return this._accountRef;
            }
            set
            {
                this._accountRef = value;
            }
        }
        #endregion Data Members Properties
        #region Extension Data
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
