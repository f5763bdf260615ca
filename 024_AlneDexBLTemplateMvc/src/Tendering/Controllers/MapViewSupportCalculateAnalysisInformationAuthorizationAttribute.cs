/*
 * Inherits its whole authorization check unchanged from the generated MapViewSupport attribute.
 */
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers 
{
    public class MapViewSupportCalculateAnalysisInformationAuthorizationAttribute : MapViewSupportCalculateAnalysisInformationAuthorizationAttributeGenerated
    {
    }
}
