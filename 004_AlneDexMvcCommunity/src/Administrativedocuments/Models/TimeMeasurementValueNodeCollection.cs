/*
 * A collection of TimeMeasurementValueNode items whose values are nullable
 * TimeMeasurementDataContract, with all behaviour taken from PrimitiveValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [global::System.Serializable()]
    public class TimeMeasurementValueNodeCollection : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Administrativedocuments.Models.TimeMeasurementValueNode, global::AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract?>
    {
        public TimeMeasurementValueNodeCollection()
        {
        }
    }
}
