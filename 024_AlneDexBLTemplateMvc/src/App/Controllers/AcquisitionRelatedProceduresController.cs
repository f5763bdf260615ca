using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    /// <summary>
    /// Class 'AcquisitionRelatedProceduresController'.
    /// </summary>
    public partial class AcquisitionRelatedProceduresController : AcquisitionRelatedProceduresControllerGenerated
    {
        #region Life cycle events
        #endregion
    }
}
