/*
 * Provides the concrete search-parameter model; its constructor adds nothing to the generated
 * base, which builds all criterion nodes and the validator.
 */
using System;
using System.Web;
using System.Web.Security;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SupportDataSearchQueryParametersModel : Generated.SupportDataSearchQueryParametersModelGenerated 
    {
        public SupportDataSearchQueryParametersModel() : base()
        { }
    }
}
