/*
 * Generated WCF message contract for the numbered get-child-lines response. It shares
 * DataSheetDataLineGetChildLinesBaseOperationResponseMessage with the plain response and also
 * names its body member ChildLines, but its list holds OutlinePositionsQueryResultSetDataContract
 * items rather than BusinessItemOutlineDataContract, so code handling both responses cannot treat
 * the two ChildLines as one type.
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
    public class DataSheetOutlineGetNumberedChildLinesOperationResponseMessageGenerated : global::AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetDataLineGetChildLinesBaseOperationResponseMessage, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Left null until assigned; the getter returns null, not an empty list, for a response
        /// that was never filled.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.OutlinePositionsQueryResultSetDataContract> _childLines;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.OutlinePositionsQueryResultSetDataContract> ChildLines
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
        /// Field-backed and outside the message body.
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
