/*
 * Default is 0, so Single is 1 here while the init enum's Single is 0.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
    public enum ResourceSearchViewPerspectiveEnum
    {
        Default,
        Single,
        Multiple
    }
}
