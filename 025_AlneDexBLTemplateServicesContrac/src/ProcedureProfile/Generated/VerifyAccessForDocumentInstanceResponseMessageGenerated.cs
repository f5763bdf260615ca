/*
 * Holds the reply to a document instance access check as three body parts of a WCF message
 * contract: step metadata, an access flag and an error message. It differs from the action access
 * reply only by the added step metadata. With no explicit constructor, each field starts at its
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
    public class VerifyAccessForDocumentInstanceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private StepMetaDataDataContract _stepMetaData;
        /// <summary>
        /// This starts false, so a reply built without setting it is sent with HasAccess false and
        /// StepMetaData null.
        /// </summary>
        private bool _hasAccess;
        private string _errorMessage;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public  StepMetaDataDataContract StepMetaData
        {
            get { return _stepMetaData; }
            set { _stepMetaData = value; }
        }

        [MessageBodyMember]
        public  bool HasAccess
        {
            get { return _hasAccess; }
            set { _hasAccess = value; }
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
