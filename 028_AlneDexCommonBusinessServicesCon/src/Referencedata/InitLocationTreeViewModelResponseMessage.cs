/*
 * Public response type for the location tree view model init; it adds no members and can be
 * created directly through its public parameterless constructor.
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
    public class InitLocationTreeViewModelResponseMessage : Generated.InitLocationTreeViewModelResponseMessageGenerated
    {
        public InitLocationTreeViewModelResponseMessage()
        { }
    }
}
