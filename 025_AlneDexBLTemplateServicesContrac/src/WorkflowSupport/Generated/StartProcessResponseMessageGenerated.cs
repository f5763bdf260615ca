/*
 * Defines the response message for the StartProcess operation. It declares no body members of its
 * own, so the reply carries only what ResponseMessageDataContract defines plus any extension data.
 * The empty subclass is the type the client returns.
 */
namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    #region Using Directives

    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts;

    #endregion // End - Using Directives

    [MessageContract]
    public class StartProcessResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Members

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion // End - Private Members

        #region Public Properties

        /// <summary>
        /// The only member declared here; it holds members read from the reply that had no matching
        /// property.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion // End - Public Properties
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    #region Using Directives

    using System;
    using System.ServiceModel;

    #endregion // End - Using Directives

    /// <summary>
    /// Returned by the client's StartProcess method; any reply fields added later would go here.
    /// </summary>
    [MessageContract]
    public class StartProcessResponseMessage : Generated.StartProcessResponseMessageGenerated
    {
    }
}
