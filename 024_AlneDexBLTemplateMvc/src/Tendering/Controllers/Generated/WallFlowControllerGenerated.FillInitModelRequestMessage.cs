/*
 * Part of an abstract controller over WallFlowModel that fills an init request message from the
 * model's init action. When that action is View, three stored view values and the action's name
 * are copied into the request. The class also has a protected constructor and a two-value toolbar
 * enum.
 */
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Functions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Links;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Menu.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Ui;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel>
    {
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitWallFlowModelRequestMessage req)
        {
            // Only the View init action fills the request; for any other value the request is left
            // unchanged.
            if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowInitActionEnum.View)
            {
                // These values come from fields of this class, so those fields must be assigned
                // before this method runs, or their default values are sent.
                req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
                req.IsBuyerSide = _viewIsBuyerSide;
                req.RequestUniqueIdentifier = _viewRequestUniqueIdentifier;
                // ToString on the enum member sends its name, "View", rather than its number.
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowInitActionEnum.View.ToString();
            }
        }

        /// <summary>
        /// The constructor is protected, so only derived controllers can create an instance.
        /// </summary>
        protected WallFlowControllerGenerated()
        {
        }

        /// <summary>
        /// No values are given, so Back is 0 and ClosePopUp is 1.
        /// </summary>
        protected enum ToolbarEnum
        {
            Back,
            ClosePopUp
        }
    }
}
