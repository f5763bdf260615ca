namespace AlneDex.BusinessItemLibraryProperties
{
    public partial class UnitsOfMeasureProviderType : UnitsOfMeasureProviderTypeGenerated {
    }
}
