// Stand-in for the product's own code: ExportTypesEnum, the entity twin of the contract's ExportTypesDataContract.
namespace AlneDex.CommonBusiness.Entities.Common
{
    public enum ExportTypesEnum
    {
        PDF_Documents_PDF_ = 0,
    }
}
