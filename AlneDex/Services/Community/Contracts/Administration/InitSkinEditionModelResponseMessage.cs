// Stand-in for the product's own code: the response message InitSkinEditionModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>What the SkinEdition screen opens on: the skin with its menu and footer options and contacts, the companies,
    /// portals and markets it is given to (and those it had), the styles offered, and the screen's texts.</summary>
    [MessageContract]
    public class InitSkinEditionModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Each property marked MessageBodyMember is sent as its own element of the WCF message
        /// body, named after the property by default, so renaming a property changes the wire
        /// format for every client of this response.
        /// </summary>
        [MessageBodyMember]
        public SkinDataContract CurrentSkin { get; set; }

        /// <summary>
        /// The menu options come as a list, with CurrentSkinMenuItem sent beside it as a separate
        /// single value; the footer list and item below have the same shape.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SkinMenuDataContract> CurrentSkinMenuList { get; set; }

        [MessageBodyMember]
        public SkinMenuDataContract CurrentSkinMenuItem { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinFooterDataContract> CurrentSkinFooterList { get; set; }

        [MessageBodyMember]
        public SkinFooterDataContract CurrentSkinFooterItem { get; set; }

        /// <summary>
        /// Company, Portal and Market each carry one entity next to the full list of that kind, as
        /// separate body parts.
        /// </summary>
        [MessageBodyMember]
        public CompanyDataContract Company { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> Companies { get; set; }

        /// <summary>
        /// Skin assignments travel as key-value pairs, not as full company contracts. Each Skin*
        /// list has an Original* twin of the same type in this same response.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> SkinCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> OriginalSkinCompanies { get; set; }

        [MessageBodyMember]
        public PortalDataContract Portal { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> Portals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> SkinPortals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> OriginalSkinPortals { get; set; }

        /// <summary>
        /// Nullable, so a reply can leave it unset. A reader has three values to handle here, and
        /// null is not the same as false.
        /// </summary>
        [MessageBodyMember]
        public bool? CanEditMarket { get; set; }

        [MessageBodyMember]
        public MarketDataContract Market { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> Markets { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> SkinMarkets { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> OriginalSkinMarkets { get; set; }

        [MessageBodyMember]
        public string AddPhotoToolTip { get; set; }

        [MessageBodyMember]
        public string TitleImageUploader { get; set; }

        /// <summary>
        /// Both style lists use the same StyleDefinitionDataContract element type but are sent as
        /// two separate body parts.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<StyleDefinitionDataContract> StylesDefinition { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<StyleDefinitionDataContract> IWantToStylesDefinition { get; set; }

        [MessageBodyMember]
        public SkinContactsDataContract CurrentContacts { get; set; }

        /// <summary>
        /// The three MultiLanguageSelected values are plain strings; nothing in this contract
        /// limits their format.
        /// </summary>
        [MessageBodyMember]
        public string MultiLanguageSelectedFooter { get; set; }

        [MessageBodyMember]
        public string MultiLanguageSelectedMenuOption { get; set; }

        [MessageBodyMember]
        public string MultiLanguageSelectedFooterOption { get; set; }

        /// <summary>
        /// A plain string; the contract does not check that it holds a well-formed address.
        /// </summary>
        [MessageBodyMember]
        public string STSUrl { get; set; }

        /// <summary>
        /// ConfirmMessages is a list of plain strings, unlike the typed lists above it.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<string> ConfirmMessages { get; set; }
    }
}
