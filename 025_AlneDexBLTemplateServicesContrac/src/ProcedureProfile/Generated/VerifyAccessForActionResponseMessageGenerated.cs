/*
 * Holds the reply to an action access check as two body parts of a WCF message contract: an access
 * flag and an error message.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    [MessageContract]
    public class VerifyAccessForActionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private bool _hasAccess;
        /// <summary>
        /// This is null unless assigned. Nothing here ties it to HasAccess, so a reply can carry
        /// both HasAccess true and a message.
        /// </summary>
        private string _errorMessage;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This is false by default, so a reply built without setting it is sent with HasAccess
        /// false.
        /// </summary>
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

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
