/*
 * Holds the reply to accepting a partial reply analysis as three body parts of a WCF message
 * contract: a success flag, an error message and the identifier string of the merged analysis.
 * With no explicit constructor, Success starts false and both strings start null.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class AcceptPartialReplyAnalysisResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private bool _success;
        private string _errorMessage;
        /// <summary>
        /// This is null unless assigned. Nothing in this class requires it to be set when Success
        /// is true.
        /// </summary>
        private string _mergedReplyAnalysisUniqueIdentifier;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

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

        [MessageBodyMember]
        public  string MergedReplyAnalysisUniqueIdentifier
        {
            get { return _mergedReplyAnalysisUniqueIdentifier; }
            set { _mergedReplyAnalysisUniqueIdentifier = value; }
        }

        /// <summary>
        /// It is not a body member, so it is left out of the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
