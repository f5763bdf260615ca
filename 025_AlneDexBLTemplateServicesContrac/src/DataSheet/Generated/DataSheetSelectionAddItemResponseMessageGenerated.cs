/*
 * Generated layer of the add-item response. It carries two body members: the selection item that
 * was created and a list of long values named as selection items to remove. Both are plain fields
 * that stay null until the service sets them. It derives from
 * DataSheetSelectionBaseOperationResponseMessage and keeps its own ExtensionData for
 * IExtensibleDataObject.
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
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract]
    public class DataSheetSelectionAddItemResponseMessageGenerated : DataSheetSelectionBaseOperationResponseMessage, IExtensibleDataObject
    {
		/// <summary>
		/// Null until assigned; nothing in this class fills it.
		/// </summary>
		private DataSheetSelectionItemDataContract _createdSelectionItem;

		/// <summary>
		/// A CustomListDataContract of long values. A caller reading the response must allow for
		/// null, since no default list is created.
		/// </summary>
		private CustomListDataContract<long> _selectionItemsToRemove;

        /// <summary>
        /// NonSerialized, so formatters that honour the attribute omit it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

		/// <remarks/>
		[MessageBodyMember]
		public DataSheetSelectionItemDataContract CreatedSelectionItem
		{
			get
			{
				return this._createdSelectionItem;
			}
			set
			{
				this._createdSelectionItem = value;
			}
		}

		/// <remarks/>
		[MessageBodyMember]
		public CustomListDataContract<long> SelectionItemsToRemove
		{
			get
			{
				return this._selectionItemsToRemove;
			}
			set
			{
				this._selectionItemsToRemove = value;
			}
		}

        /// <summary>
        /// IExtensibleDataObject member with no MessageBodyMember attribute, so it is not a named
        /// part of the body.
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
