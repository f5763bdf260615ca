/*
 * Generated layer of the save-division-as-template response. It adds no body members to
 * DataSheetDataLineBaseOperationResponseMessage. It only implements IExtensibleDataObject with a
 * stored ExtensionData value. With no constructors declared, it gets the implicit public
 * parameterless one that derived responses chain to.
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
    public class DataSheetSaveDivisionAsTemplateBaseOperationResponseMessageGenerated : DataSheetDataLineBaseOperationResponseMessage, IExtensibleDataObject
    {

        /// <summary>
        /// NonSerialized, so formatters that honour the attribute leave this value out.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Plain get and set over the field to satisfy IExtensibleDataObject. It has no
        /// MessageBodyMember attribute.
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
