/*
 * Declares the single init action Index, whose value is 0.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public enum CategoryTreeViewInitActionEnum
    {
        Index
    }
}
