/*
 * Declares Index as the only init action, with value 0.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public enum ReportingParametersEditInitActionEnum
    {
        Index
    }
}
