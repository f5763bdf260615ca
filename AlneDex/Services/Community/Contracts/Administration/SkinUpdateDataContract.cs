// Stand-in for the product's own code: the data contract SkinUpdateDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Declares the same members, with the same names and types, as SkinDataContract and shares its
    /// namespace URI, so elements of both are written in the same XML namespace. Only [DataMember]
    /// properties cross the wire.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class SkinUpdateDataContract : EntityDataContract
    {
        /// <summary>
        /// No member sets Name or Order, so element names follow the property names and the
        /// serializer writes them alphabetically after the base type's members.
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string LogoFileId { get; set; }

        [DataMember]
        public string LogoImage { get; set; }

        [DataMember]
        public string LogoCropData { get; set; }

        /// <summary>
        /// Second trio of file id, image and crop data strings, alongside the unprefixed trio
        /// above.
        /// </summary>
        [DataMember]
        public string HCLogoFileId { get; set; }

        [DataMember]
        public string HCLogoImage { get; set; }

        [DataMember]
        public string HCLogoCropData { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> HTMLLoginCode { get; set; }

        /// <summary>
        /// Null is a third value of each bool? member, separate from false, and readers must handle
        /// it.
        /// </summary>
        [DataMember]
        public bool? StandardMenu { get; set; }

        [DataMember]
        public bool? StandardFooter { get; set; }

        /// <summary>
        /// Header, header labels, menu and IWantTo each have a style member here and color strings
        /// below, and this type checks neither.
        /// </summary>
        [DataMember]
        public StyleDefinitionDataContract? HeaderStyle { get; set; }

        [DataMember]
        public StyleDefinitionDataContract? HeaderLabelsStyle { get; set; }

        [DataMember]
        public StyleDefinitionDataContract? MenuStyle { get; set; }

        [DataMember]
        public StyleDefinitionDataContract? IWantToStyle { get; set; }

        [DataMember]
        public bool? IsDeleted { get; set; }

        [DataMember]
        public bool? IsToHideFieldsetClientCertificate { get; set; }

        [DataMember]
        public bool? IsToShowRegisterButton { get; set; }

        [DataMember]
        public string HeaderBackgroundColor { get; set; }

        [DataMember]
        public string HeaderLabelsColor { get; set; }

        [DataMember]
        public string MenuBackgroundColor { get; set; }

        [DataMember]
        public string MenuItemsColor { get; set; }

        [DataMember]
        public string IWantToBackgroundColor { get; set; }

        [DataMember]
        public string IWantToColor { get; set; }

        [DataMember]
        public string HeaderClockUTCColor { get; set; }

        [DataMember]
        public string HeaderClockHoursColor { get; set; }

        [DataMember]
        public string HeaderDetailBottomColor { get; set; }

        [DataMember]
        public bool? DataLoaded { get; set; }

        [DataMember]
        public bool? ShouldIgnoreWaterfallSteps { get; set; }

        [DataMember]
        public string ExtraQueryParams { get; set; }

        [DataMember]
        public PreOrPostLoginDataContract? PreOrPostLogin { get; set; }

        /// <summary>
        /// IsLocked and Id are plain value types, so a message that omits them yields false and 0.
        /// </summary>
        [DataMember]
        public bool IsLocked { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }

        /// <summary>
        /// A nullable long, unlike Id, so null stays distinct from 0.
        /// </summary>
        [DataMember]
        public long? SkinContactsSkinId { get; set; }

        /// <summary>
        /// DefaultLanguage is a plain string, and nothing here ties it to the values held in
        /// HTMLLoginCode.
        /// </summary>
        [DataMember]
        public string DefaultLanguage { get; set; }
    }
}
