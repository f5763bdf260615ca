using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ListHelper;
using Fenlalio.CommonLibrary.Common;
using System.Net.Mail;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.ReportManager;
using AlneDex.Services.Community.Contracts.Tendering;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// Controller for managing the PublicityAmendmentManagement screen.

    /// </summary>
    public partial class PublicityAmendmentManagementController 
    {
        #region custom actions
        
        #endregion // custom actions
        
        #region Screen commands
    
        #endregion // Screen commands
                
    }
}
