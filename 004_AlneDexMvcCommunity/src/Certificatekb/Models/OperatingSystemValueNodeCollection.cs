/*
 * Collection of OperatingSystemValueNode items holding nullable OperatingSystemDataContract
 * values, with all behavior inherited from the generic primitive value-node collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class OperatingSystemValueNodeCollection : PrimitiveValueNodeCollectionBase<OperatingSystemValueNode, OperatingSystemDataContract?>
    {
        public OperatingSystemValueNodeCollection()
        {
        }
    }
}
