/*
 * Carries the result of the select-evaluation-team operation as a WCF message contract: a list of
 * found teams, the selected team and a criteria string, each placed in the message body by its
 * property. The properties store and return values with no checks or copies, and all start out
 * null. Unknown members from incoming data are kept through IExtensibleDataObject so they can be
 * sent back out.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Teams.Generated
{
    /// <summary>
    ///     <c>InitSelectEvaluationTeamModelResponseMessageGenerated</c>, implements the initselectevaluationteammodel response 
    ///     message.
    /// </summary>
    [MessageContract]
    public class InitSelectEvaluationTeamModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region private fields

        /// <summary>
        /// The getter returns this same list instance, so changes a caller makes to it show up in
        /// the message.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchQueryResultSetDataContract> _foundEvalTeams;
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamDataContract _selectedTeam;
        /// <summary>
        /// No checks are made on this value; it stays null unless a caller sets it.
        /// </summary>
        private string _criteria;
        /// <summary>
        /// Used for round tripping data received from other entities.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField = null;
        #endregion

        #region public properties
        /// <summary>
        /// Generated for field FoundEvalTeams
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchQueryResultSetDataContract> FoundEvalTeams
        {
            get { return _foundEvalTeams; }
            set { _foundEvalTeams = value; }
        }

        /// <summary>
        /// Generated for field SelectedTeam
        /// </summary>
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamDataContract SelectedTeam
        {
            get { return _selectedTeam; }
            set { _selectedTeam = value; }
        }

        /// <summary>
        /// Generated for field Criteria
        /// </summary>
        [MessageBodyMember]
        public string Criteria
        {
            get { return _criteria; }
            set { _criteria = value; }
        }

        /// <summary>
        /// Gets/Sets the Serialization ExtensionDataField.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // The data contract serializer puts members it does not recognize here, and writes
            // them out again when the object is serialized, so data from a newer sender is not
            // lost.
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public InitSelectEvaluationTeamModelResponseMessageGenerated()
        {
        }

    } // InitSelectEvaluationTeamModelResponseMessageGenerated

} // namespace AlneDex.EvaluationManagement.Services.Contracts.Teams.Generated
