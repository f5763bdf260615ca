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
    //A message contract. It is linked to SAppInitAcquisitionRelatedNoticesModel request method
    //Request message is used to initialize new request for this contract from UI
    //See also InitAcquisitionRelatedNoticesModelResponseMessage
	/// </summary>
    [MessageContract]
    public class InitAcquisitionRelatedNoticesModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        #region Properties
        /// <summary>
        /// IExtensibleDataObject Implementation
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // The serializer writes unknown members it met on read into this store, so a newer
            // sender's extra fields can be passed on rather than lost.
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion

        #region Fields       
        /// <summary>
        /// The store is excluded from runtime serialization; it is reached only through the
        /// ExtensionData property, and it stays null until the serializer assigns it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion
        
        #region Constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected InitAcquisitionRelatedNoticesModelRequestMessageGenerated()
        { }
        /// <summary>
        /// Creates request 
        /// </summary>
        /// <param name="reqCaller">IRequestCaller interface</param>
        public InitAcquisitionRelatedNoticesModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base( reqCaller)
        { }

        /// <summary>
        /// Creates request with provided request info
        /// </summary>
        /// <param name="reqInfo">Provided request info</param>
        public InitAcquisitionRelatedNoticesModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
        #endregion
    }
}
