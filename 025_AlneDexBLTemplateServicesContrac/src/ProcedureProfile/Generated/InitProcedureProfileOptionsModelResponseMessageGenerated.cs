/*
 * Reply to the procedure-profile options request. It carries an action name string and a nullable
 * catalog version, where null means no version was supplied.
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
    public partial class InitProcedureProfileOptionsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Field Members Declarations
        String _actionName;
        Nullable<Int32> _catalogVersion;
        #endregion


        #region Property Members Definition
        [MessageBodyMember]
        public String ActionName
        {
            get { return _actionName; }
            set { _actionName = value; }
        }        

        /// <summary>
        /// The body element takes the property name exactly as spelled, catalogVersion, so renaming
        /// this property would change the wire contract that peers expect.
        /// </summary>
        [MessageBodyMember]
        public Nullable<Int32> catalogVersion
        {
            get { return _catalogVersion; }
            set { _catalogVersion = value; }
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
