/*
 * Request message that asks for the user search view to be prepared, carrying one string,
 * ControllerInitActionName, as a message body member. Its three constructors only forward to the
 * RequestMessageDataContract base, taking nothing, an IRequestCaller or a RequestMessageInfo.
 * InitUserSearchViewModelRequestMessage repeats the same three.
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
    public partial class InitUserSearchViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
    {
        #region Constructors
        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while derived message
        /// types can still chain to it without either.
        /// </summary>
        protected InitUserSearchViewModelRequestMessageGenerated() : 
                base()
        {
        }

        public InitUserSearchViewModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitUserSearchViewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion Constructors

        #region Data Members
        /// <summary>
        /// Null until set. No constructor assigns it, and the setter accepts any value, including
        /// an empty string.
        /// </summary>
        private string _controllerInitActionName;
        #endregion Data Members

        #region Data Members Properties

        [MessageBodyMember] 
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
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
