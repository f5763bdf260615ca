/*
 * Generated WCF request contract for initializing the buyer guaranting contract edit model. It
 * carries three body members plus extension data: an optional contract identifier, an optional
 * view-mode flag and a controller action name. All three properties store and return values
 * without checks. Construction goes through RequestMessageDataContract via an IRequestCaller or a
 * RequestMessageInfo, and the parameterless constructor is protected.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class InitBuyerGuarantingContractEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Nullable so a request can omit the identifier; both nullable fields start as null rather
       /// than 0 or false.
       /// </summary>
       private System.Nullable<long> _id = null;
       
       private System.Nullable<bool> _viewMode = null;
       
       /// <summary>
       /// A plain string passed through as given; nothing here checks that it names a real action.
       /// </summary>
       private string _controllerInitActionName;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the Id. Identifier of the guaranting contract
        /// </summary>
		/// <value>Identifier of the guaranting contract</value>
        [MessageBodyMember]
       public System.Nullable<long> Id
       {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
		}
		/// <summary>
        /// Gets or sets the ViewMode.
        /// </summary>
        [MessageBodyMember]
       public System.Nullable<bool> ViewMode
       {
            get
            {
                return _viewMode;
            }
            set
            {
                _viewMode = value;
            }
		}
		/// <summary>
        /// Gets or sets the ControllerInitActionName.
        /// </summary>
        [MessageBodyMember]
       public string ControllerInitActionName
       {
            get
            {
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
		}

        #endregion
        #region ExtensionData

        [NonSerialized]
        ExtensionDataObject _extensionDataField;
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


        #region Initializer
        /// <summary>
        /// Protected so only derived types, such as the subclass's deserialization constructor, can
        /// create an instance without caller information.
        /// </summary>
        protected InitBuyerGuarantingContractEditModelRequestMessageGenerated()
        { }

        public InitBuyerGuarantingContractEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }

        public InitBuyerGuarantingContractEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        #endregion
    }
}
