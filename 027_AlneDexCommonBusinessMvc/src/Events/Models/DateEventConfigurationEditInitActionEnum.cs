/*
 * Declares Index as the only init action, with value 0.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public enum DateEventConfigurationEditInitActionEnum
    {
        Index
    }
}
