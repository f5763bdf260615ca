/*
 * Holds the reply to the evaluation sheet check as two body parts of a WCF message contract: a
 * workflow flag and a document name string. Neither property checks its input. With no explicit
 * constructor, the flag starts false and the string starts null.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    [MessageContract]
    public class ValidateIfEvaluationSheetCanGoToDorviFenResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        //---------------------------------------------------------------------
        // Members
        //---------------------------------------------------------------------		

        private bool _onGoingWorkflow;
        /// <summary>
        /// The property that exposes this field uses the same spelling, and MessageBodyMember takes
        /// that property name as the body part name on the wire.
        /// </summary>
        private string _translatorProdileDocUniqueName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public  bool OnGoingWorkflow
        {
            get { return _onGoingWorkflow; }
            set { _onGoingWorkflow = value; }
        }

        [MessageBodyMember]
        public  string TranslatorProdileDocUniqueName
        {
            get { return _translatorProdileDocUniqueName; }
            set { _translatorProdileDocUniqueName = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
