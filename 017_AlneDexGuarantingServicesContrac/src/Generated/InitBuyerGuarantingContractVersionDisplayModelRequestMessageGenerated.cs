/*
 * Generated WCF request contract for initializing the buyer guaranting contract version display
 * model. It carries an optional identifier and a controller action name as body members, plus
 * extension data. The properties are simple pass-throughs. The parameterless constructor is
 * protected, and the two public ones hand an IRequestCaller or a RequestMessageInfo to the base.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    [MessageContract]
    public class InitBuyerGuarantingContractVersionDisplayModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Attributes
      
       /// <summary>
       /// Nullable and initialized to null, so a request that never sets Id sends no value instead
       /// of 0.
       /// </summary>
       private System.Nullable<long> _id = null;
       
       private string _controllerInitActionName;
        #endregion
        #region  Data Members 		

		/// <summary>
        /// Gets or sets the Id. : ID.
        /// </summary>
		/// <value>: ID.</value>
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
        /// Reachable only from derived types, so outside code must pass caller information.
        /// </summary>
        protected InitBuyerGuarantingContractVersionDisplayModelRequestMessageGenerated()
        { }

        public InitBuyerGuarantingContractVersionDisplayModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }

        public InitBuyerGuarantingContractVersionDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        #endregion
    }
}
