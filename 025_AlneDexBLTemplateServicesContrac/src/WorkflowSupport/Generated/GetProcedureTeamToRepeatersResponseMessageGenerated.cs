/*
 * Defines the response message that carries one procedure team back from the
 * GetProcedureTeamToRepeaters operation. The generated base class holds the team as its only body
 * member and also keeps an extension slot through IExtensibleDataObject. The empty subclass in the
 * outer namespace is the type the service client returns.
 */
namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    #region Using Directives

    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

    #endregion // End - Using Directives

    [MessageContract]
    public class GetProcedureTeamToRepeatersResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Members

        private ProcedureTeamDataContract _procedureTeam;
        /// <summary>
        /// Keeps serializer-read members that had no matching property, so they can be written back
        /// on a round trip; [NonSerialized] keeps the field itself out of field-based serializers.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion // End - Private Members

        #region Public Properties

        /// <summary>
        /// Sent in the message body; the setter stores any value, including null, without checks.
        /// </summary>
        [MessageBodyMember]
        public ProcedureTeamDataContract ProcedureTeam
        {
            get { return _procedureTeam; }
            set
            {
                _procedureTeam = value;
            }
        }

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
    /// The type the client's GetProcedureTeamToRepeaters method returns; members added here stay
    /// separate from the generated base.
    /// </summary>
    [MessageContract]
    public class GetProcedureTeamToRepeatersResponseMessage : Generated.GetProcedureTeamToRepeatersResponseMessageGenerated
    {
    }
}
