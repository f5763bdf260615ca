/*
 * Generated WCF message contract for the outline move response, extending
 * DataSheetDataLineMoveBaseOperationResponseMessage with one body member, OutlinesToRefresh, a
 * list of BusinessItemOutlineSimpleUpdateDataContract items. There is no explicit constructor, so
 * a public parameterless one is implied for this class and its hand-written subclass.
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
    public class DataSheetOutlineMoveBaseOperationResponseMessageGenerated : global::AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetDataLineMoveBaseOperationResponseMessage, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing list for OutlinesToRefresh; nothing creates it, so it stays null until a list is
        /// assigned, and readers should expect null.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineSimpleUpdateDataContract> _outlinesToRefresh;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineSimpleUpdateDataContract> OutlinesToRefresh
        {
            get
            {
                return this._outlinesToRefresh;
            }
            set
            {
                this._outlinesToRefresh = value;
            }
        }
        
        /// <summary>
        /// Outside the message body; stores the assigned object as is.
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
