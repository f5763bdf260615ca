namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    /// <summary />
    public class EvaluationMatrixManagementController : EvaluationMatrixManagementControllerGenerated
    {
        
        /// <summary />
        public EvaluationMatrixManagementController()
            : base()
        {
        }
    }
}
