/*
 * Declares Index as the only init action, with value 0.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Referencedata.Models
{
    public enum LocationTreeViewInitActionEnum
    {
        Index
    }
}
