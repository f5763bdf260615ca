/*
 * Request message for setting up the procedure type validation catalog edit model. It names a
 * catalog, gives a version and carries the controller init action name, each as a body member.
 * These come on top of what the base constructors receive.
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
    public partial class InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code cannot create the request without a caller or request info.
        /// </summary>
        protected InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Forwards the caller to the base request without adding anything.
        /// </summary>
        public InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards the request info to the base request without adding anything.
        /// </summary>
        public InitProcedureTypeValidationCatalogEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }


        #region Field Members Declarations
        String _catalogName;
        /// <summary>
        /// The version is nullable, so a request can give a name without a version; nothing here
        /// checks that the pair matches an existing catalog.
        /// </summary>
        Nullable<Int32> _catalogVersion;
        String _controllerInitActionName;
        #endregion


        #region Property Members Definition
        [MessageBodyMember]
        public String CatalogName
        {
            get { return _catalogName; }
            set { _catalogName = value; }
        }        

        [MessageBodyMember]
        public Nullable<Int32> CatalogVersion
        {
            get { return _catalogVersion; }
            set { _catalogVersion = value; }
        }        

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
