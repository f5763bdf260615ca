/*
 * Part of the abstract controller base for sales contract integration. Three private accessors
 * hand back the stored view-element fields _txtState, _dtmbCreatedFrom and _dtmbCreatedTo. Three
 * static hooks answer false for the panel-button, save-and-exit and save clicks. A protected enum
 * numbers two perspective folders, Back and ClosePopUp.
 */
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.ActionResults;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Perspective;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.SharedViews.Preview;
    using Fenlalio.CommonLibrary.MvcBase.SharedViews.ViewLoader;
    using Fenlalio.CommonLibrary.MvcBase.SharedViews.Zoom;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Action;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Perspective;
    using Fenlalio.CommonLibrary.MvcLib.Table;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Files;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ListBoxes;
    using Fenlalio.CommonLibrary.Querybuilder;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Tendering.Contracts;
    using AlneDex.AlriTo.Mvc.Financial.Models;
    using System.Web;
    using System.Web.Mvc;
    
    public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationModel>
    {
        
        #region MVCViewElements
        /// <summary>
        /// Returns the field exactly as stored. The accessor creates nothing and checks nothing, so
        /// it yields whatever the field held when it was called. The two accessors below follow the
        /// same pattern for the created-from and created-to elements.
        /// </summary>
        private MVCViewElement GetMVCViewElement_txtState()
        {
            return _txtState;
        }
        
        private MVCViewElement GetMVCViewElement_dtmbCreatedFrom()
        {
            return _dtmbCreatedFrom;
        }
        
        private MVCViewElement GetMVCViewElement_dtmbCreatedTo()
        {
            return _dtmbCreatedTo;
        }
        #endregion
        
        /// <summary>
        /// Each of these three hooks is static and returns the constant false without reading any
        /// state. A caller that branches on the result therefore always takes its false path. To
        /// change the outcome, the body must change, since no override is possible on a private
        /// static method.
        /// </summary>
        private static bool Call_OnHandlePanelButtonClick()
        {
            return false;
        }
        
        private static bool Call_OnButtonClickSaveAndExit()
        {
            return false;
        }
        
        private static bool Call_OnButtonClickSave()
        {
            return false;
        }
        
        /// <summary>
        /// The explicit values pin Back to 0 and ClosePopUp to 1. Reordering or inserting members
        /// therefore does not change what an integer already stored or compared against these
        /// members means.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            ClosePopUp = 1,
        }
    }
}
