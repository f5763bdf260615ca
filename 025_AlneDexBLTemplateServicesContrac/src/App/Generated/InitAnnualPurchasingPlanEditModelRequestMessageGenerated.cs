// ========================================================
//Generated from the test project
//Source code is not for editing!
//Inherit message class from this class in other (another) assemlby
// ========================================================


using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;

namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
	/// <summary>
    //A message contract. It is linked to SAppInitAnnualPurchasingPlanEditModel request method
    //Request message is used to initialize new request for this contract from UI
    //See also InitAnnualPurchasingPlanEditModelResponseMessage
	/// </summary>
    [MessageContract]
    public class InitAnnualPurchasingPlanEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        #region Fields       
        /// <summary>
        /// Every member here is nullable, either a reference type or a nullable value type, so each
        /// can be left unset and arrive as null when the sender does not assign it.
        /// </summary>
        private string _docUniqueIdentifier;
        /// <summary>
        /// Id is a nullable long, so a missing id comes through as null rather than zero; the
        /// receiver can therefore tell an absent id apart from an id of zero.
        /// </summary>
        private long? _id;
        /// <summary>
        /// HidePreviousVersionsStep is typed as a string, not as a bool, so the receiving side
        /// decides how its text is read.
        /// </summary>
        private string _hidePreviousVersionsStep;
        private string _profileName;
        private string _pPI;
        private string _docUniqueName;
        /// <summary>
        /// ComesFromImport is a nullable bool with three states: null when the sender did not set
        /// it, and true or false when it did.
        /// </summary>
        private bool? _comesFromImport;
        /// <summary>
        /// ProfileVersion is a nullable int, so an absent version arrives as null rather than as
        /// zero, and the receiver can tell the two apart.
        /// </summary>
        private int? _profileVersion;
        private string _docTypeFullName;
        private string _controllerInitActionName;
        /// <summary>
        /// NonSerialized keeps the extension store out of runtime serialization; the data contract
        /// serializer fills it through the ExtensionData property when it reads members it does not
        /// know.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        ///DocUniqueIdentifier.
        /// </summary>
        [MessageBodyMember()]
        public string DocUniqueIdentifier
        {
            get { return _docUniqueIdentifier; }
            set { _docUniqueIdentifier = value; }
        }
        /// <summary>
        ///Id.
        /// </summary>
        [MessageBodyMember()]
        public long? Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        ///HidePreviousVersionsStep.
        /// </summary>
        [MessageBodyMember()]
        public string HidePreviousVersionsStep
        {
            get { return _hidePreviousVersionsStep; }
            set { _hidePreviousVersionsStep = value; }
        }
        /// <summary>
        ///ProfileName.
        /// </summary>
        [MessageBodyMember()]
        public string ProfileName
        {
            get { return _profileName; }
            set { _profileName = value; }
        }
        /// <summary>
        ///PPI.
        /// </summary>
        [MessageBodyMember()]
        public string PPI
        {
            get { return _pPI; }
            set { _pPI = value; }
        }
        /// <summary>
        ///DocUniqueName.
        /// </summary>
        [MessageBodyMember()]
        public string DocUniqueName
        {
            get { return _docUniqueName; }
            set { _docUniqueName = value; }
        }
        /// <summary>
        ///ComesFromImport.
        /// </summary>
        [MessageBodyMember()]
        public bool? ComesFromImport
        {
            get { return _comesFromImport; }
            set { _comesFromImport = value; }
        }
        /// <summary>
        ///ProfileVersion.
        /// </summary>
        [MessageBodyMember()]
        public int? ProfileVersion
        {
            get { return _profileVersion; }
            set { _profileVersion = value; }
        }
        /// <summary>
        ///DocTypeFullName.
        /// </summary>
        [MessageBodyMember()]
        public string DocTypeFullName
        {
            get { return _docTypeFullName; }
            set { _docTypeFullName = value; }
        }
        /// <summary>
        ///ControllerInitActionName.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }
        /// <summary>
        /// IExtensibleDataObject Implementation
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Members sent by a newer peer that this type does not declare are kept in this store,
            // so they can be written back out rather than lost on a round trip.
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected InitAnnualPurchasingPlanEditModelRequestMessageGenerated()
        { }
        /// <summary>
        /// Creates request 
        /// </summary>
        /// <param name="reqCaller">IRequestCaller interface</param>
        public InitAnnualPurchasingPlanEditModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base( reqCaller)
        { }

        /// <summary>
        /// Creates request with provided request info
        /// </summary>
        /// <param name="reqInfo">Provided request info</param>
        public InitAnnualPurchasingPlanEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
        #endregion
    }
}
