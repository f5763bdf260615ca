/*
 * Generated WCF message contract for the get-child-lines response, adding one body member,
 * ChildLines, to DataSheetDataLineGetChildLinesBaseOperationResponseMessage. With no constructor
 * declared, the compiler supplies a public parameterless one, which the hand-written subclass also
 * gets, so responses are created with new and filled through setters.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using AlneDex.Services.Marketplace.Contracts.Common;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract()]
    public class DataSheetOutlineGetChildLinesOperationResponseMessageGenerated : global::AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetDataLineGetChildLinesBaseOperationResponseMessage, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing list for ChildLines; nothing initialises it, so for a response whose list was
        /// never set the property returns null rather than an empty list.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract> _childLines;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract> ChildLines
        {
            get
            {
                return this._childLines;
            }
            set
            {
                this._childLines = value;
            }
        }
        
        /// <summary>
        /// Stores the given ExtensionDataObject as is; without MessageBodyMember it is not part of
        /// the message body.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
