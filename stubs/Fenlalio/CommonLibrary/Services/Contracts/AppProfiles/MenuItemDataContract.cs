// Stand-in for the maker's framework: an item of a menu (its name, label, the screen action it opens with its parameters, its parent
// and sub items), which no part ships.
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.AppProfiles")]
    [KnownType(typeof(MenuItemUpdateDataContract))]
    public class MenuItemDataContract
    {
        [DataMember] public int Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public MenuItemTypeDataContract Type { get; set; }
        [DataMember] public int? ParentItemId { get; set; }
        [DataMember] public string FallBackLabel { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string SentenceCode { get; set; }
        [DataMember] public string DescriptionSentenceCode { get; set; }
        [DataMember] public bool IsProcedureProfileSentenceCode { get; set; }
        [DataMember] public string ImageSource { get; set; }
        [DataMember] public string Scope { get; set; }
        [DataMember] public string ScreenCode { get; set; }
        [DataMember] public string ActionName { get; set; }
        [DataMember] public MenuItemParameterCUDListDataContract Parameters { get; set; }
        [DataMember] public MenuItemCUDListDataContract SubItems { get; set; }

        // A copy of this item as an update of an existing item (its parameters and sub items are shared, not copied).
        public MenuItemUpdateDataContract CloneForUpdate()
        {
            return new MenuItemUpdateDataContract
            {
                Id = Id, Name = Name, Type = Type, ParentItemId = ParentItemId, FallBackLabel = FallBackLabel, Description = Description,
                SentenceCode = SentenceCode, DescriptionSentenceCode = DescriptionSentenceCode,
                IsProcedureProfileSentenceCode = IsProcedureProfileSentenceCode, ImageSource = ImageSource, Scope = Scope,
                ScreenCode = ScreenCode, ActionName = ActionName, Parameters = Parameters, SubItems = SubItems
            };
        }
    }
}
