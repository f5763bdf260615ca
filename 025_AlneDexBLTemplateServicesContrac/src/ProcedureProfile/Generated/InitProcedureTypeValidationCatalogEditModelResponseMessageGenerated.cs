/*
 * Reply for the validation catalog edit model. It carries the catalog being edited, a revision
 * type string and a list of key/value pairs offered as revision types.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using System.Web;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    [MessageContract]
    public partial class InitProcedureTypeValidationCatalogEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Field Members Declarations
        ProcedureTypeValidationCatalogDataContract _currentCatalog;
        /// <summary>
        /// RevisionType and RevisionTypes are set independently, and nothing in this class requires
        /// the chosen string to appear among the listed pairs.
        /// </summary>
        String _revisionType;
        CustomListDataContract<KeyValuePairDataContract> _revisionTypes;
        #endregion


        #region Property Members Definition
        [MessageBodyMember]
        public ProcedureTypeValidationCatalogDataContract CurrentCatalog
        {
            get { return _currentCatalog; }
            set { _currentCatalog = value; }
        }        

        [MessageBodyMember]
        public String RevisionType
        {
            get { return _revisionType; }
            set { _revisionType = value; }
        }        

        /// <summary>
        /// A null list and an empty list are each stored as given, so readers have to handle both
        /// cases.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> RevisionTypes
        {
            get { return _revisionTypes; }
            set { _revisionTypes = value; }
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
