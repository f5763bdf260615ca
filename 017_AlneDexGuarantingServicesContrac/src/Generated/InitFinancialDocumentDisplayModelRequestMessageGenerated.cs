/*
 * Generated WCF request contract for initializing the financial document display model, with an
 * optional document identifier and a controller action name as body members plus extension data.
 * Values pass through the properties unchanged. Callers outside the type hierarchy must use the
 * public constructors, which forward an IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class InitFinancialDocumentDisplayModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Nullable and null by default, so an unset identifier is distinct from an identifier of 0.
       /// </summary>
       private System.Nullable<long> _id = null;
       
       /// <summary>
       /// Left null unless set; no check ties it to an existing action.
       /// </summary>
       private string _controllerInitActionName;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the Id.
        /// </summary>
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
        /// Protected so it is reachable only from derived types.
        /// </summary>
        protected InitFinancialDocumentDisplayModelRequestMessageGenerated()
        { }

        public InitFinancialDocumentDisplayModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }

        public InitFinancialDocumentDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        #endregion
    }
}
