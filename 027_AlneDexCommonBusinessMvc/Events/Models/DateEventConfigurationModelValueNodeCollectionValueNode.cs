// Stand-in for the product's own code: the concrete collection node of date event configurations (a subscription's list).
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;

    [Serializable]
    public class DateEventConfigurationModelValueNodeCollectionValueNode : Generated.DateEventConfigurationModelValueNodeCollectionValueNodeGenerated
    {
    }
}
