/*
 * Public response type for the industrial classification tree view model init; it adds no members,
 * and its public parameterless constructor lets callers create it directly.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Referencedata;

namespace AlneDex.CommonBusiness.Services.Contracts.Referencedata
{
    /// <summary>
    /// Model von dem Response
    /// </summary>
    [MessageContract]
    public class InitIndustrialClassificationTreeViewModelResponseMessage : Generated.InitIndustrialClassificationTreeViewModelResponseMessageGenerated
    {
        public InitIndustrialClassificationTreeViewModelResponseMessage()
        { }
    }
}
