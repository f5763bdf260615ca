/*
 * A collection of ParameterTypeValueNode items whose values are nullable
 * ParameterTypeDataContract, with all behaviour taken from PrimitiveValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [global::System.Serializable()]
    public class ParameterTypeValueNodeCollection : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTypeValueNode, global::AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTypeDataContract?>
    {
        public ParameterTypeValueNodeCollection()
        {
        }
    }
}
