/*
 * Defines the response for the available-procedure-teams request, holding one MessageBodyMember
 * with the list of ProcedureTeamDataContract items. The service assigns the list and the client
 * reads it through GetAvailableProcedureTeamsResponseMessage. The public constructor creates no
 * list, so AvailableProcedureTeams is null until set, and a reader should check it before
 * enumerating.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    [MessageContract]
    public class GetAvailableProcedureTeamsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        
        private CustomListDataContract<ProcedureTeamDataContract> _availableProcedureTeams;
                        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Properties

        #region AvailableProcedureTeams
        /// <summary>
        /// The element type matches AvaiableTeams in the InitProcedureWorkflowViewModel response,
        /// so the same team items can appear in either message.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureTeamDataContract> AvailableProcedureTeams
        {
            get
            {
                return this._availableProcedureTeams;
            }
            set
            {
                this._availableProcedureTeams = value;
            }
        }
        #endregion
                        #region ExtensionData
        /// <summary>
        /// Implement this interface for data contract evolution
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion

        #endregion

        #region Constructors
        #region GetAvailableProcedureTeamsResponseMessageGenerated()
        public GetAvailableProcedureTeamsResponseMessageGenerated() 
			: base()
		{ }
        #endregion
        #endregion
    }
}
