// The reference of a company's type profile read from its contract, which the models adapter's piece 18 calls for each row of the
// list and no piece declares; written as the adapter's other query result rows are (piece 24's company name by code).
namespace AlneDex.Mvc.Community.Companies.Models
{
    using AlneDex.Services.Community.Contracts.Companies;

    public static partial class CompaniesModelsAdapter
    {
        public static GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel Transform(GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel model, GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
            }
            return model;
        }
    }
}
