/*
 * Concrete collection value node of HolidayEditModelValueNode items, with nothing added to its
 * base.
 */
using System;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayEditModelValueNodeCollectionValueNode : Generated.HolidayEditModelValueNodeCollectionValueNodeGenerated
    {
    }
}
