/*
 * Holds the reply to a versioned start: an identifier string, step metadata, a success flag and an
 * error message, each sent as a separate body part of a WCF message contract. There is no explicit
 * constructor, so the compiler's public parameterless one is used and every field starts at its
 * default.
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
    public class StartProcedureProfileInstanceByVersionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private string _uniqueIdentifier;
        private StepMetaDataDataContract _stepMetaData;
        /// <summary>
        /// This defaults to false, so a response on which Success is never assigned is sent with
        /// Success false.
        /// </summary>
        private bool _success;
        private string _errorMessage;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public  string UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            set { _uniqueIdentifier = value; }
        }

        [MessageBodyMember]
        public  StepMetaDataDataContract StepMetaData
        {
            get { return _stepMetaData; }
            set { _stepMetaData = value; }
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
        /// It is outside the message body because it lacks MessageBodyMember.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
