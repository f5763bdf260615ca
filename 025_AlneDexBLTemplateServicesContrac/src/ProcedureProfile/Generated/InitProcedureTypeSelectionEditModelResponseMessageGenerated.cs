/*
 * Reply for the procedure type selection edit model. It carries the current step's metadata, the
 * current procedure request and the list of procedures available to select, and each of these is a
 * separate body member.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.Web;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    [MessageContract]
    public partial class InitProcedureTypeSelectionEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Field Members Declarations
        /// <summary>
        /// All three fields are references that stay null until assigned, so a reader cannot assume
        /// the step, the request or the list is present.
        /// </summary>
        StepMetaDataDataContract _currentStep;
        ProcedureRequestDataContract _currentRequest;
        CustomListDataContract<ProcedureToSelectDataContract> _procedureAvailableToSelectList;
        #endregion


        #region Property Members Definition
        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }        

        [MessageBodyMember]
        public ProcedureRequestDataContract CurrentRequest
        {
            get { return _currentRequest; }
            set { _currentRequest = value; }
        }        

        /// <summary>
        /// The property holds the exact list instance that was assigned, so later changes to that
        /// list show through this property.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureToSelectDataContract> ProcedureAvailableToSelectList
        {
            get { return _procedureAvailableToSelectList; }
            set { _procedureAvailableToSelectList = value; }
        }
 #endregion                    

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
