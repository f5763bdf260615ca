/*
 * Declares Index as the sole init action, with value 0.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Referencedata.Models
{
    public enum IndustrialClassificationTreeViewInitActionEnum
    {
        Index
    }
}
