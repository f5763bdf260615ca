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
    //A message contract. It is linked to SAppInitAcquisitionRelatedProceduresModel request method
    //Request message is used to initialize new request for this contract from UI
    //See also InitAcquisitionRelatedProceduresModelResponseMessage
	/// </summary>
    [MessageContract]
    public class InitAcquisitionRelatedProceduresModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        #region Properties
        /// <summary>
        /// IExtensibleDataObject Implementation
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Unknown members read from a newer sender land here, so they can be written back out
            // rather than dropped on a round trip.
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
        #endregion

        #region Fields       
        /// <summary>
        /// NonSerialized keeps the store out of runtime serialization; the data contract serializer
        /// handles it through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion
        
        #region Constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        protected InitAcquisitionRelatedProceduresModelRequestMessageGenerated()
        { }
        /// <summary>
        /// Creates request 
        /// </summary>
        /// <param name="reqCaller">IRequestCaller interface</param>
        public InitAcquisitionRelatedProceduresModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base( reqCaller)
        { }

        /// <summary>
        /// Creates request with provided request info
        /// </summary>
        /// <param name="reqInfo">Provided request info</param>
        public InitAcquisitionRelatedProceduresModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
        #endregion
    }
}
