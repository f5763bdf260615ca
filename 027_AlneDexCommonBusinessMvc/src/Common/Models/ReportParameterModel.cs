/*
 * Concrete report parameter model; fields, dirty tracking and cloning are inherited.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;


namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    [Serializable]
    public class ReportParameterModel : ReportParameterModelGenerated
    {
    }
}
