// ========================================================
//Generated from the test project
//Source code is not for editing!
//Inherit message class from this class in other (another) assemlby
// ========================================================


using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;

namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
	/// <summary>
    //A message contract. It is linked to SAppInitAccessDeniedViewModel request method
    //Response message is used to return data respond for this contract to UI
    //See also InitAccessDeniedViewModelRequestMessage
	/// </summary>
    [MessageContract]
    public class InitAccessDeniedViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        #region Fields       
        /// <summary>
        /// The response carries only this one text member besides what the base response type
        /// holds; a null value means the sender assigned nothing here.
        /// </summary>
        private string _errorMessage;
        /// <summary>
        /// NonSerialized keeps the extension store out of runtime serialization; the data contract
        /// serializer fills it through the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        ///ErrorMessage.
        /// </summary>
        [MessageBodyMember()]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
     
        /// <summary>
        /// IExtensibleDataObject Implementation
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion

    }
}
