// Stand-in for the product's own code: EventCatalogParameterTypeEnum, the entity twin of the contract's EventCatalogParameterTypeDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EventCatalogParameterTypeEnum
    {
        Text = 0,
        ComboBox = 1,
        DateTime = 2,
        RadioButton = 3,
    }
}
