/*
 * Generated base for data sheet selection responses. It adds no body members to
 * DataSheetBaseResponseMessage and only stores an ExtensionData value for IExtensibleDataObject.
 * The implicit public parameterless constructor is what derived responses chain to.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Sys.Context;
using System.Runtime.Serialization;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Query;

using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.PurchasingRequest;
using AlneDex.Services.Community.Contracts.Query;
using AlneDex.Services.Marketplace.Contracts.Contract;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract]
    public class DataSheetSelectionBaseOperationResponseMessageGenerated : DataSheetBaseResponseMessage, IExtensibleDataObject
    {

        /// <summary>
        /// NonSerialized, so formatters that honour the attribute leave it out.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Plain stored property for IExtensibleDataObject. It has no MessageBodyMember attribute,
        /// so it is not a named body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
