/*
 * Declares Single as the only init action, with value 0.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
    public enum ResourceSearchViewInitActionEnum
    {
        Single
    }
}
