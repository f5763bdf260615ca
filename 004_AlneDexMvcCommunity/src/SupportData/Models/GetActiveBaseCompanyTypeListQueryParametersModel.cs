/*
 * Concrete company-type query parameters model; child nodes, dirty tracking and validator all come
 * from its generated base.
 */
using System;


//START:UserCodeNamespaces
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.SupportData.Models;
//END:UserCodeNamespaces


namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetActiveBaseCompanyTypeListQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.GetActiveBaseCompanyTypeListQueryParametersModelGenerated
    {
    }

}
