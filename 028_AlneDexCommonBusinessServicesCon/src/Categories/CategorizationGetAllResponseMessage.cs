/*
 * Response message for the categorization get-all call; it declares no constructor, so the
 * compiler supplies a public parameterless one that chains to the base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [MessageContract()]
    public class CategorizationGetAllResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationGetAllResponseMessageGenerated
    {
    }
}
