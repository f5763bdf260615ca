/*
 * Defines the response message for the SaveTeam operation, returning the procedure team as it
 * stands after the save. The generated base holds that team as its only body member and keeps
 * unknown incoming data in an extension slot. The empty subclass in the outer namespace is the
 * type the client's SaveTeam method returns.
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
    public class SaveTeamResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Members

        private ProcedureTeamDataContract _savedProcedureTeam;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion // End - Private Members

        #region Public Properties

        /// <summary>
        /// Separate from the team in the request message; the setter stores the value as given,
        /// null included.
        /// </summary>
        [MessageBodyMember]
        public ProcedureTeamDataContract SavedProcedureTeam
        {
            get { return _savedProcedureTeam; }
            set
            {
                _savedProcedureTeam = value;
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
    /// Returned by the client's SaveTeam method; added members belong here rather than in the
    /// generated base.
    /// </summary>
    [MessageContract]
    public class SaveTeamResponseMessage : Generated.SaveTeamResponseMessageGenerated
    {
    }
}
