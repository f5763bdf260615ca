/*
 * Holds the body of the access-denied view request: an error message and a controller init action
 * name, both strings and both body parts on top of RequestMessageDataContract. Unlike the response
 * types here, it carries ErrorMessage on the request side, as an input to
 * InitAccessDeniedViewModel. ExtensionData has no MessageBodyMember attribute and is not sent as a
 * body part.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Processes;
using AlneDex.Services.Marketplace.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.ProfessionalQualification;
using AlneDex.Services.Community.Contracts.Admin;
using AlneDex.Services.Community.Contracts.Publications;
using PurchasingArea = AlneDex.Services.Marketplace.Contracts.PurchasingArea;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.BLTemplate.Services.Contracts.App.Generated 
{
    [MessageContract]
    public class InitAccessDeniedViewModelRequestMessageGenerated  :RequestMessageDataContract, IExtensibleDataObject
    {	 

        private string _errorMessage;
        /// <summary>
        /// Stored as given; nothing checks that it names an existing action.
        /// </summary>
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must pass an IRequestCaller or RequestMessageInfo. It
        /// implicitly calls the parameterless base constructor.
        /// </summary>
        protected InitAccessDeniedViewModelRequestMessageGenerated() 
        { 
        }
	
        public InitAccessDeniedViewModelRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

        public InitAccessDeniedViewModelRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
        }            

        /// <summary>
        /// Both strings may be null or empty, since the setters do not check them.
        /// </summary>
        [MessageBodyMember]
        public string ErrorMessage
        {
          get { return _errorMessage; }
          set { _errorMessage = value; }
        }

        [MessageBodyMember]
        public string ControllerInitActionName
        {
          get { return _controllerInitActionName; }
          set { _controllerInitActionName = value; }
        }

        public ExtensionDataObject ExtensionData
        {
          get { return _extensionDataField; }
          set { _extensionDataField = value; }
        }
    }
}
