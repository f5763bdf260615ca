/*
 * Request message for setting up the procedure type selection edit model. It adds
 * ControllerInitActionName as a body member to what the base request receives.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.Web;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    [MessageContract]
    public partial class InitProcedureTypeSelectionEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code has to supply either a caller or request info through the
        /// public constructors.
        /// </summary>
        protected InitProcedureTypeSelectionEditModelRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Hands the caller unchanged to the base request.
        /// </summary>
        public InitProcedureTypeSelectionEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Hands the request info unchanged to the base request.
        /// </summary>
        public InitProcedureTypeSelectionEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


        #region Field Members Declarations
        String _controllerInitActionName;
        #endregion


        #region Property Members Definition
        /// <summary>
        /// The string is stored as given; this class does not reject null or empty values.
        /// </summary>
        [MessageBodyMember]
        public String ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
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
