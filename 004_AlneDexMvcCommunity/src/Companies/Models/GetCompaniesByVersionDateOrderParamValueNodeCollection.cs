/*
 * Serializable collection of these order-parameter value nodes, built on the library's primitive
 * node collection base with the nullable enum as element value; all behaviour comes from that
 * base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    using DataContracts = AlneDex.Services.Community.Contracts.Companies;
    
    [System.Serializable]
    public class GetCompaniesByVersionDateOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetCompaniesByVersionDateOrderParamValueNode, DataContracts.GetCompaniesByVersionDateOrderParamDataContract?>
    {
        public GetCompaniesByVersionDateOrderParamValueNodeCollection()
            : base()
        {
        }
    }
}
