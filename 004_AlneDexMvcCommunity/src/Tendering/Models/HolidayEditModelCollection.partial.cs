/*
 * Concrete node type holding HolidayEditModel items; it adds nothing to its base.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayEditModelCollection : Generated.HolidayEditModelCollectionGenerated
    { 
    }
}
