/*
 * Carries the response body for the folder-filters model: a list of folders, a list of extra
 * folders, an optional origin value, the selected folder, and the selected folder's code as a
 * separate string. The generated class keeps one private field per member behind plain get/set
 * properties. The Tendering-namespace class adds only a public parameterless constructor. Every
 * member starts null. Nothing here keeps SelectedFolder and SelectedFolderCode in step, so the
 * service side must set both wherever both are read.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /////////////////////////////////////////////////////////////////
    /// USAGE WARNING
    /// <br></br><br></br>This code is generated automatically, it is not advised to modify it.
    /// If you want to add custom methods to a generated class, you should do it in the nonGenerated partner class
    /// You do not need to change anything on this class specifically.    
    /// </summary>
    [MessageContract()]
    public class InitFolderFiltersModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Folders and ExtraFolders share one element type but are separate lists; a folder may
        /// appear in both, since nothing here checks for duplicates.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _folders;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Wrapped in Nullable, so OriginMvcDataContract must be a value type; null here means no
        /// origin was stated.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.OriginMvcDataContract> _originMvc;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        /// <summary>
        /// A plain string kept apart from SelectedFolder; setting one does not change the other.
        /// </summary>
        private string _selectedFolderCode;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Written as a separate body part; null is sent when the list was never assigned.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> Folders
        {
            get
            {
                return this._folders;
            }
            set
            {
                this._folders = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
        {
            get
            {
                return this._extraFolders;
            }
            set
            {
                this._extraFolders = value;
            }
        }
        
        /// <summary>
        /// Reading OriginMvc.Value on a null value throws, so a consumer should check HasValue
        /// first.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.OriginMvcDataContract> OriginMvc
        {
            get
            {
                return this._originMvc;
            }
            set
            {
                this._originMvc = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
        {
            get
            {
                return this._selectedFolder;
            }
            set
            {
                this._selectedFolder = value;
            }
        }
        
        [MessageBodyMember()]
        public string SelectedFolderCode
        {
            get
            {
                return this._selectedFolderCode;
            }
            set
            {
                this._selectedFolderCode = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Adds no members; it supplies the public parameterless constructor and inherits every body
    /// part.
    /// </summary>
    [MessageContract()]
    public class InitFolderFiltersModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitFolderFiltersModelResponseMessageGenerated
    {
        public InitFolderFiltersModelResponseMessage()
        {
        }
    }
}
