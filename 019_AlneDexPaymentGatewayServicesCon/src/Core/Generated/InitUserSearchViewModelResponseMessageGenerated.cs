/*
 * Reply for the user search view. It holds a list of user search result rows, the chosen item both
 * as a single string and as a list of strings, and three nullable paging numbers. Each property is
 * a plain MessageBodyMember, so it crosses the wire as its own body element, with no logic or
 * validation behind the setter. The public parameterless constructor assigns nothing, so every
 * member is null until the service fills it.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated 
{
    using System;
    using System.Web.UI;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Code;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using AlneDex.Services.Community.Contracts.Users;

    [MessageContract()]
    public partial class InitUserSearchViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject 
    {
        public InitUserSearchViewModelResponseMessageGenerated() : 
                base()
        {
        }

        #region Data Members
        /// <summary>
        /// Result rows typed from the community users contracts. The value is null, not an empty
        /// list, when never assigned.
        /// </summary>
        private CustomListDataContract<UserSearchQueryResultSetDataContract> _users;

        /// <summary>
        /// SelectedItem and SelectedItems are independent fields. Setting one does not update the
        /// other, so a reader cannot assume the single value appears in the list.
        /// </summary>
        private string _selectedItem;

        private CustomListDataContract<string> _selectedItems;

        /// <summary>
        /// Nullable paging values with no range checks. StartIndex, EndIndex and PageNumber are not
        /// kept consistent with each other or with the length of Users here.
        /// </summary>
        private System.Nullable<System.Int32> _startIndex;

        private System.Nullable<System.Int32> _endIndex;

        private System.Nullable<System.Int32> _pageNumber;
        #endregion Data Members

        #region Data Members Properties

        /// <summary>
        /// The element name comes from the property name because MessageBodyMember sets no Name, so
        /// renaming any property here changes the message clients receive.
        /// </summary>
        [MessageBodyMember] 
        public CustomListDataContract<UserSearchQueryResultSetDataContract> Users
        {
            get
            {
                return this._users;
            }
            set
            {
                this._users = value;
            }
        }

        [MessageBodyMember] 
        public string SelectedItem
        {
            get
            {
                return this._selectedItem;
            }
            set
            {
                this._selectedItem = value;
            }
        }

        [MessageBodyMember] 
        public CustomListDataContract<string> SelectedItems
        {
            get
            {
                return this._selectedItems;
            }
            set
            {
                this._selectedItems = value;
            }
        }

        [MessageBodyMember] 
        public System.Nullable<System.Int32> StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                this._startIndex = value;
            }
        }

        [MessageBodyMember] 
        public System.Nullable<System.Int32> EndIndex
        {
            get
            {
                return this._endIndex;
            }
            set
            {
                this._endIndex = value;
            }
        }

        [MessageBodyMember] 
        public System.Nullable<System.Int32> PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            set
            {
                this._pageNumber = value;
            }
        }
        #endregion Data Members Properties
        #region Extension Data
        /// <summary>
        /// NonSerialized keeps the extension data out of field-based formatting. The property only
        /// stores what IExtensibleDataObject consumers assign.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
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
        #endregion Extension Data
    }
}
