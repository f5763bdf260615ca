// ========================================================
//Generated from the test project
//Source code is not for editing!
//Inherit message class from this class in other (another) assemlby
// ========================================================


using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using AlneDex.Services.Marketplace.Contracts.App;

namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
	/// <summary>
    //A message contract. It is linked to SAppInitAcquisitionRelatedProceduresModel request method
    //Response message is used to return data respond for this contract to UI
    //See also InitAcquisitionRelatedProceduresModelRequestMessage
	/// </summary>
    [MessageContract]
    public class InitAcquisitionRelatedProceduresModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        #region Fields       
        /// <summary>
        /// RelatedProcedures and CurrentAquisitionRelatedProcedures are separate lists of different
        /// contract types, and each is null until the service sets it.
        /// </summary>
        private CustomListDataContract<ProcedureRelatedToAcquisitionDataContract> _relatedProcedures;
        private string _aquisitionUniqueIdentifier;
        private AppStateDataContract _appBaseState;
        private CustomListDataContract<AcquisitionRelatedProceduresDataContract> _currentAquisitionRelatedProcedures;
        /// <summary>
        /// As a plain long, an unset plan id arrives as zero, not as null.
        /// </summary>
        private long _currentAnnualPurchasingPlanId;
        /// <summary>
        /// The nullable bool gives three states: null when the sender did not set it, or true or
        /// false when it did.
        /// </summary>
        private bool? _latestAPP;
        /// <summary>
        /// NonSerialized keeps the store out of runtime serialization; unknown members are held in
        /// it by the data contract serializer through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        ///RelatedProcedures.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<ProcedureRelatedToAcquisitionDataContract> RelatedProcedures
        {
            get { return _relatedProcedures; }
            set { _relatedProcedures = value; }
        }
        /// <summary>
        ///AquisitionUniqueIdentifier.
        /// </summary>
        [MessageBodyMember()]
        public string AquisitionUniqueIdentifier
        {
            get { return _aquisitionUniqueIdentifier; }
            set { _aquisitionUniqueIdentifier = value; }
        }
        /// <summary>
        ///AppBaseState.
        /// </summary>
        [MessageBodyMember()]
        public AppStateDataContract AppBaseState
        {
            get { return _appBaseState; }
            set { _appBaseState = value; }
        }
        /// <summary>
        ///CurrentAquisitionRelatedProcedures.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<AcquisitionRelatedProceduresDataContract> CurrentAquisitionRelatedProcedures
        {
            get { return _currentAquisitionRelatedProcedures; }
            set { _currentAquisitionRelatedProcedures = value; }
        }
        /// <summary>
        ///CurrentAnnualPurchasingPlanId.
        /// </summary>
        [MessageBodyMember()]
        public long CurrentAnnualPurchasingPlanId
        {
            get { return _currentAnnualPurchasingPlanId; }
            set { _currentAnnualPurchasingPlanId = value; }
        }
        /// <summary>
        ///LatestAPP.
        /// </summary>
        [MessageBodyMember()]
        public bool? LatestAPP
        {
            get { return _latestAPP; }
            set { _latestAPP = value; }
        }
        /// <summary>
        /// IExtensibleDataObject Implementation
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion

    }
}
