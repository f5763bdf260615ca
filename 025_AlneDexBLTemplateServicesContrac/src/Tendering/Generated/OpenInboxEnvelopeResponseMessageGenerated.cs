/*
 * Defines a WCF response that adds no body part of its own. Its content comes from
 * ProcedureInboxBaseResponseMessage, and this class only supplies IExtensibleDataObject storage.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    [MessageContract()]
    public class OpenInboxEnvelopeResponseMessageGenerated : ProcedureInboxBaseResponseMessage
                                                                       , IExtensibleDataObject
    {
        #region Private members
        /// <summary>
        /// NonSerialized excludes it from runtime field serialization.
        /// </summary>
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        #endregion

        #region IExtensibleDataObject implementation
        /// <summary>
        /// Has no MessageBodyMember, so it is not written into the body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
