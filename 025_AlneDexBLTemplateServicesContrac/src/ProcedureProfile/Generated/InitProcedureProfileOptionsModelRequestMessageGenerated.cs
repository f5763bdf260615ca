/*
 * Request message that asks for the procedure-profile options model. It sends
 * ControllerInitActionName as a body member, alongside whatever the base request receives from its
 * constructor.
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
    public partial class InitProcedureProfileOptionsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so code outside the type hierarchy has to build the request through one of
        /// the two public constructors.
        /// </summary>
        protected InitProcedureProfileOptionsModelRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the caller straight to the base request and adds nothing of its own.
        /// </summary>
        public InitProcedureProfileOptionsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Same pass-through, but taking a RequestMessageInfo instead of a caller.
        /// </summary>
        public InitProcedureProfileOptionsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


        #region Field Members Declarations
        String _controllerInitActionName;
        #endregion


        #region Property Members Definition
        [MessageBodyMember]
        public String ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }
 #endregion                    

        /// <summary>
        /// Not a body member, so it is not sent as a message part.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
