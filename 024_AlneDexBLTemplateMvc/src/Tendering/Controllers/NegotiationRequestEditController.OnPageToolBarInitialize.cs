/*
 * Adjusts the negotiation request edit page toolbar and defines one pair of authorization
 * attributes for each controller action. The toolbar override runs after the base toolbar setup.
 * When the current step has child options, it changes every right-side button whose click posts
 * back to ChangeDocState so that the click sends two view models and blocks the form. For each
 * action, the generated attribute sends the framework check to a virtual method that returns true,
 * and a derived attribute may narrow that result. Save, Publish and SaveViewModel allow a request
 * only when the current step lists a matching action that is enabled; Finish, Cancel and Edit keep
 * the permissive result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Tools;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Util;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{

    public partial class NegotiationRequestEditController : Generated.NegotiationRequestEditControllerGenerated

    {
        #region Polymorphism

        ///<inheritdoc/>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            // The base runs first, so the buttons it puts in RightElements are there when the loop
            // below looks at them.
            base.OnPageToolBarInitialize(toolbar);

            // The conditions short-circuit, so Options.Value is read only after HasValue is true.
            // If there is no step, the step has zero child options, or the toolbar has no right
            // elements, the toolbar stays as the base built it.
            if(CurrentStep != null && CurrentStep.Options.HasValue && CurrentStep.Options.Value.ChildNodesCount > 0 && toolbar.RightElements.Count > 0)
            {

                foreach (MVCViewElement element in toolbar.RightElements)
                {

                    // Elements that are not buttons, such as labels or separators, are passed over
                    // without change.
                    if (element is MVCViewButton)
                    {

                        MVCViewButton button = (MVCViewButton)element;

                        // The button is changed only when one of its click triggers is a postback
                        // to the ChangeDocState action. When no trigger matches, Find returns null
                        // and the button keeps its base setup.
                        if (button.OnClick.Find(x => x is MVCViewElementPostBackTrigger && ((MVCViewElementPostBackTrigger)x).ActionName == "ChangeDocState") != null)
                        {
                            ((MVCViewElementPostBackTrigger)button.OnClick[0]).Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
                                new MVCViewArgument()
                                {
                                    // The new collection replaces any arguments the first trigger
                                    // already carried. Each argument is posted under its own name,
                                    // and its value object names the view model to read:
                                    // BusinessItemValues for the first argument and
                                    // PriceListLineValues for the second.
                                    Name = "viewModelsDataJSONStringBusinessItemValues",
                                    Value = new MVCViewGetViewModelsJSONArgumentValue()
                                    {
                                        ViewModelName = new StringValueWrapper("BusinessItemValues")
                                    },
                                },
                                new MVCViewArgument()
                                {
                                    Name = "viewModelsDataJSONPriceListLineValues",
                                    Value = new MVCViewGetViewModelsJSONArgumentValue()
                                    {
                                        ViewModelName = new StringValueWrapper("PriceListLineValues")
                                    },
                                }
                            });

                            ((MVCViewElementPostBackTrigger)button.OnClick[0]).BlockForm = true;
                        }
                    }
                }
            }
        }


        #endregion
    }
}





namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region Actions

    #region  Save



    /// <summary>
    /// Generated base attribute for the Save action; it holds the rule layer that the derived
    /// attribute extends.
    /// </summary>
    public class NegotiationRequestEditSaveAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {

        /// <inheritdoc />
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            // The framework calls this protected method, which passes the check to the public
            // virtual method so that derived attributes can override it.
            return ValidateAuthorizationRulesInternal(filterContext);
        }

                        ///<inheritdoc cref="NegotiationRequestEditSaveAuthorizationAttribute"/>
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast assumes the attribute sits on NegotiationRequestEditController. If it is
            // used on any other controller, the cast throws InvalidCastException before any rule
            // is checked.
            NegotiationRequestEditModel model = ((NegotiationRequestEditController)filterContext.Controller).Model;


            // At this layer every request that gets past the cast is allowed.
            return true;
        }

    }

    /// <summary>
    /// Narrows Save so that the current workflow step decides whether saving is allowed.
    /// </summary>
    public class NegotiationRequestEditSaveAuthorizationAttribute : NegotiationRequestEditSaveAuthorizationAttributeGenerated
    {
        /// <inheritdoc />
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The generated check runs first. If it returns false, the request is denied before
            // the step actions are read.
            if(!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }

            NegotiationRequestEditModel model = ((NegotiationRequestEditController)filterContext.Controller).Model;

            // Where is lazy, so Count() and FirstOrDefault() below each walk the step's action
            // nodes again. Matching is exact and case-sensitive on NegotiationRequest_Save.
            IEnumerable<StepMetaDataActionModelValueNode> list = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "NegotiationRequest_Save");

            // Where never returns null, so the Count() test is what decides. If several actions
            // share the name, only the first one counts.
            if(list != null && list.Count() > 0)
            {
                // Enabled is a nullable bool, and GetValueOrDefault turns null into false. For
                // example, a matching action with Enabled true allows the request, while one with
                // Enabled unset denies it.
                return list.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault();
            }

            // If the current step defines no NegotiationRequest_Save action, the request is denied
            // rather than allowed.
            return false;
        }
    }

    #endregion

    #region  Publish



    /// <summary>
    /// Generated base attribute for the Publish action; its check passes every request whose
    /// controller cast succeeds.
    /// </summary>
    public class NegotiationRequestEditPublishAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {

        /// <inheritdoc />
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            // Passes the framework check to the overridable public method.
            return ValidateAuthorizationRulesInternal(filterContext);
        }

                        ///<inheritdoc cref="NegotiationRequestEditPublishAuthorizationAttribute"/>
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The same controller cast as the other attributes; it throws if the attribute is used
            // on another controller.
            NegotiationRequestEditModel model = ((NegotiationRequestEditController)filterContext.Controller).Model;


            return true;
        }

    }

    /// <summary>
    /// Publish is allowed only when the current step has an enabled NegotiationRequest_Publish
    /// action; a missing action or an unset flag denies it.
    /// </summary>
    public class NegotiationRequestEditPublishAuthorizationAttribute : NegotiationRequestEditPublishAuthorizationAttributeGenerated
    {
        /// <inheritdoc />
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // A false from the generated layer denies the request without reading the step.
            if(!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }

            NegotiationRequestEditModel model = ((NegotiationRequestEditController)filterContext.Controller).Model;

            // Finds the step actions named NegotiationRequest_Publish; the lookup runs again each
            // time the sequence is enumerated.
            IEnumerable<StepMetaDataActionModelValueNode> list = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "NegotiationRequest_Publish");

            if(list != null && list.Count() > 0)
            {
                // If the name appears more than once, the first action's flag decides; a null flag
                // counts as disabled.
                return list.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault();
            }

            return false;
        }
    }

    #endregion

    #region  Finish



    /// <summary>
    /// Generated base attribute for the Finish action.
    /// </summary>
    public class NegotiationRequestEditFinishAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {

        /// <inheritdoc />
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            // Passes the framework check to the overridable public method.
            return ValidateAuthorizationRulesInternal(filterContext);
        }

                        ///<inheritdoc cref="NegotiationRequestEditFinishAuthorizationAttribute"/>
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            NegotiationRequestEditModel model = ((NegotiationRequestEditController)filterContext.Controller).Model;


            return true;
        }

    }

    /// <summary>
    /// There is no override here, so Finish is allowed whenever the generated check passes, which
    /// is every time the controller cast succeeds.
    /// </summary>
    public class NegotiationRequestEditFinishAuthorizationAttribute : NegotiationRequestEditFinishAuthorizationAttributeGenerated
    {
    }

    #endregion

    #region  Cancel



    /// <summary>
    /// Generated base attribute for the Cancel action.
    /// </summary>
    public class NegotiationRequestEditCancelAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {

        /// <inheritdoc />
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            // Passes the framework check to the overridable public method.
            return ValidateAuthorizationRulesInternal(filterContext);
        }

                        ///<inheritdoc cref="NegotiationRequestEditCancelAuthorizationAttribute"/>
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            NegotiationRequestEditModel model = ((NegotiationRequestEditController)filterContext.Controller).Model;


            return true;
        }

    }

    /// <summary>
    /// Cancel does not read the step's actions; it keeps the generated result of true.
    /// </summary>
    public class NegotiationRequestEditCancelAuthorizationAttribute : NegotiationRequestEditCancelAuthorizationAttributeGenerated
    {
    }

    #endregion

    #region  Edit



    /// <summary>
    /// Generated base attribute for the Edit action.
    /// </summary>
    public class NegotiationRequestEditEditAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {

        /// <inheritdoc />
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            // Passes the framework check to the overridable public method.
            return ValidateAuthorizationRulesInternal(filterContext);
        }

                        ///<inheritdoc cref="NegotiationRequestEditEditAuthorizationAttribute"/>
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            NegotiationRequestEditModel model = ((NegotiationRequestEditController)filterContext.Controller).Model;


            return true;
        }

    }

    /// <summary>
    /// Edit keeps the generated permissive result; no step action is consulted.
    /// </summary>
    public class NegotiationRequestEditEditAuthorizationAttribute : NegotiationRequestEditEditAuthorizationAttributeGenerated
    {
    }

    #endregion

    #region  SaveViewModel



    /// <summary>
    /// Generated base attribute for the SaveViewModel action.
    /// </summary>
    public class NegotiationRequestEditSaveViewModelAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {

        /// <inheritdoc />
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            // Passes the framework check to the overridable public method.
            return ValidateAuthorizationRulesInternal(filterContext);
        }

                        ///<inheritdoc cref="NegotiationRequestEditSaveViewModelAuthorizationAttribute"/>
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            NegotiationRequestEditModel model = ((NegotiationRequestEditController)filterContext.Controller).Model;


            return true;
        }

    }

    /// <summary>
    /// SaveViewModel is checked against the same NegotiationRequest_Save step action as Save, so
    /// the two are allowed or denied together.
    /// </summary>
    public class NegotiationRequestEditSaveViewModelAuthorizationAttribute : NegotiationRequestEditSaveViewModelAuthorizationAttributeGenerated
    {
        /// <inheritdoc />
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The generated layer is checked first, as in the other derived attributes.
            if(!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }

            NegotiationRequestEditModel model = ((NegotiationRequestEditController)filterContext.Controller).Model;

            // The action name here is NegotiationRequest_Save, not a separate view-model action,
            // so the Save setting also applies to this action.
            IEnumerable<StepMetaDataActionModelValueNode> list = model.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "NegotiationRequest_Save");

            if(list != null && list.Count() > 0)
            {
                // The first matching action decides, and an unset Enabled value denies the
                // request.
                return list.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault();
            }

            // If the current step lists no Save action, SaveViewModel is denied as well.
            return false;
        }
    }

    #endregion

    #endregion
}
