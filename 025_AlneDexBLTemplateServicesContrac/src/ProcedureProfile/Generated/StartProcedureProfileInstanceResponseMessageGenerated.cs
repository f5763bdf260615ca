/*
 * Holds the reply to a start request that names no version: the first step's metadata, a success
 * flag and an error message, each a separate body part of a WCF message contract. Unlike the
 * versioned reply it carries no identifier string. With no explicit constructor, every field
 * starts at its default.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    [MessageContract]
    public class StartProcedureProfileInstanceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private StepMetaDataDataContract _firstStep;
        /// <summary>
        /// This is false until assigned, so an unfilled response is sent with Success false and
        /// FirstStep null.
        /// </summary>
        private bool _success;
        private string _errorMessage;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public  StepMetaDataDataContract FirstStep
        {
            get { return _firstStep; }
            set { _firstStep = value; }
        }

        [MessageBodyMember]
        public  bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [MessageBodyMember]
        public  string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// It is not a body member, so it is not sent.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
