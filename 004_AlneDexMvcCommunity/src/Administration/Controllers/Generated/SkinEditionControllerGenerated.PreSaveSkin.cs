/*
 * Runs the skin-editing screen's actions (pre-save, save, standard menu or footer change, removing
 * a menu or footer item, grid state checkbox changes and menu item move-up) through one shared
 * request pipeline. Each public action prepares the model if needed and passes the posted form to
 * UpdateValueNodes. The position-based actions then store a posted position on the instance, and
 * both save actions run a validation pass. Next comes a credit check, then the before-action hook,
 * the matching protected virtual Internal method, the after-action hook and, only on success, the
 * credit record. Any failure re-renders the full view for normal posts and returns an empty
 * response for AJAX calls.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.Fields;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.DataElements;
    using Fenlalio.CommonLibrary.MvcLib;

    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
        
        
            
            
            
            
            
            
            /// <summary>
            /// Handles request which are processed when action PreSaveSkin is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            public ActionResult PreSaveSkin(FormCollection frmData)
            {
                // A model is created here only when model storage is off and no model exists yet.
                // With storage on, nothing is created, and every later line uses Model straight
                // away, so Model must already be set by the time this action runs.
                if ((this.ModelStorageEnabled == false) && (this.Model == null))
                {
                    this.InitializeModel();
                }
                
                // Runs before any validation, credit check or hook in this action. Whatever the
                // later steps read from the model therefore already reflects this request's posted
                // form data.
                this.UpdateValueNodes(frmData);
                this.MainFormUpdateReferenceDataVersionNorm();
                // Gate one uses the IsValid flag as it stands after the two update calls. When it
                // is already false, the node validation below is skipped entirely and control
                // falls straight to the invalid branch further down.
                if (this.Model.IsValid == true)
                {
                    // The using block disposes the validation context when the block ends,
                    // including when a Validate call throws.
                    using (NodeValidationContext validationContext = new NodeValidationContext())
                    {
                        // The skin's name, code and description are the three nodes this action
                        // always checks. Any extra nodes come only from the hook on the next
                        // lines.
                        validationContext.AddNode(this.Model.CurrentSkin.Value.Name);
                        validationContext.AddNode(this.Model.CurrentSkin.Value.Code);
                        validationContext.AddNode(this.Model.CurrentSkin.Value.Description);
                        // Virtual and empty here. An override runs after the three fixed nodes are
                        // added and before any validation, so it can add more nodes to the same
                        // checks.
                        this.AddValidationNodesForPreSaveSkin();
                        // Model-level validation runs first. The per-node checks below run only
                        // when it passes, so a failed model check leaves the node messages
                        // unadded.
                        bool isModelInvalid = !this.Model.Validate();
                        if (isModelInvalid == false)
                        {
                            // Each registered node is validated in the order it was added, and the
                            // loop keeps going after a failure. For example, if both Name and Code
                            // fail with messages, both sets of messages are added to the model.
                            foreach (INode node in validationContext.Nodes)
                            {
                                bool isNodeValid = node.Validate();
                                // A node marks the model invalid only if it fails and also carries
                                // a non-null ValidationMessages collection. A failing node whose
                                // collection is null changes neither the flag nor the messages.
                                if ((isNodeValid == false) && (node.ValidationMessages != null))
                                {
                                    isModelInvalid = true;
                                    this.Model.AddValidationMessages(node.ValidationMessages);
                                }
                            }
                            // Stores the combined result: true only when the model check and every
                            // node check (as filtered above) passed.
                            this.Model.IsValid = !isModelInvalid;
                        }
                    }
                }
                // Gate two reads the flag again, so a failure found in the validation block above
                // sends the request to the invalid branch at the bottom.
                if (this.Model.IsValid == true)
                {
                    if (this.HasCreditsToPerformAction("SkinEdition.PreSaveSkin") == true)
                    {
                        // When the before-action hook returns false, neither the Internal method
                        // nor the after-action hook runs, and no credit is recorded.
                        if (this.ExecuteBeforeActionMetaAction("PreSaveSkin") == true)
                        {
                            // The Internal method builds the response, but it is not returned
                            // until the after-action hook and the success check have run.
                            ActionResult actionResult = this.PreSaveSkinInternal(frmData);
                            // This runs whenever Internal returned, whether or not the action
                            // later counts as successful. It does not run if Internal throws.
                            this.ExecuteAfterActionMetaAction("PreSaveSkin");
                            // A credit is recorded only when IsActionSuccesful reports success
                            // after both hooks. A failed action still returns the result built by
                            // Internal.
                            if (this.IsActionSuccesful() == true)
                            {
                                // The view-action key is ScreenCode plus
                                // ".SkinEdition.PreSaveSkin". For example, a ScreenCode of "ADM"
                                // gives "ADM.SkinEdition.PreSaveSkin", with "SkinEdition" and
                                // "Community" passed as the two further arguments.
                                CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.PreSaveSkin", "SkinEdition", "Community");
                            }
                            return actionResult;
                        }
                        else
                        {
                            // The failure message is added to the controller state first, so the
                            // re-rendered view can show it. An AJAX caller gets no body back, so
                            // it does not see the message in this response.
                            this.AddExecuteBeforeActionFailedMessage("PreSaveSkin");
                            // IsAjaxRequest is the ASP.NET MVC extension that looks for the
                            // X-Requested-With marker. A normal form post re-renders the whole
                            // view, and elements are initialized before the view is built.
                            if (this.Request.IsAjaxRequest() == false)
                            {
                                this.InitializeElements();
                                return this.View(this.ViewName, this.Model);
                            }
                            else
                            {
                                // AJAX callers get an empty body when the before-action hook
                                // refuses.
                                return new EmptyResult();
                            }
                        }
                    }
                    else
                    {
                        // Not enough credits: a message is added and the same AJAX/non-AJAX split
                        // applies. The action is never run and nothing is credited.
                        this.AddCreditsInsufficientMessage();
                        if (this.Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            return this.View(this.ViewName, this.Model);
                        }
                        else
                        {
                            return new EmptyResult();
                        }
                    }
                }
                else
                {
                    // Invalid model: the condition is written the other way round from the
                    // branches above, but the outcome is the same. AJAX gets an empty body, and a
                    // normal post re-renders the view after initializing elements. Neither the
                    // credit check nor the hooks are reached.
                    if (this.Request.IsAjaxRequest() == true)
                    {
                        return new EmptyResult();
                    }
                    else
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            
            /// <summary>
            /// Handles request which are processed when action PreSaveSkin is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            protected virtual ActionResult PreSaveSkinInternal(FormCollection frmData)
            {
                // Default behaviour just re-renders the current view with the current model.
                // Because this method is protected virtual, a derived controller can replace it
                // with the real pre-save work while keeping the pipeline around it.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
            
            /// <summary>
            /// Extension point for registering before action validation of the model and all action checks
            /// </summary>
            protected virtual void AddValidationNodesForPreSaveSkin()
            {
            }
            
            /// <summary>
            /// Handles request which are processed when action SaveSkin is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            public ActionResult SaveSkin(FormCollection frmData)
            {
                // Same model preparation as PreSaveSkin: nothing is created when storage is
                // enabled, so Model must already exist.
                if ((this.ModelStorageEnabled == false) && (this.Model == null))
                {
                    this.InitializeModel();
                }
                
                // Form values reach the model before validation, so the name, code and description
                // nodes below are checked against the posted data.
                this.UpdateValueNodes(frmData);
                this.MainFormUpdateReferenceDataVersionNorm();
                // Uses the same two-gate validation as PreSaveSkin. The three skin nodes are
                // always registered, and the model-level check must pass before the node checks
                // run.
                if (this.Model.IsValid == true)
                {
                    using (NodeValidationContext validationContext = new NodeValidationContext())
                    {
                        validationContext.AddNode(this.Model.CurrentSkin.Value.Name);
                        validationContext.AddNode(this.Model.CurrentSkin.Value.Code);
                        validationContext.AddNode(this.Model.CurrentSkin.Value.Description);
                        // SaveSkin has its own empty hook, so extra save-time nodes can differ
                        // from those added for PreSaveSkin.
                        this.AddValidationNodesForSaveSkin();
                        bool isModelInvalid = !this.Model.Validate();
                        if (isModelInvalid == false)
                        {
                            foreach (INode node in validationContext.Nodes)
                            {
                                bool isNodeValid = node.Validate();
                                // As in PreSaveSkin, only failing nodes with a non-null message
                                // collection turn the flag false and add their messages to the
                                // model.
                                if ((isNodeValid == false) && (node.ValidationMessages != null))
                                {
                                    isModelInvalid = true;
                                    this.Model.AddValidationMessages(node.ValidationMessages);
                                }
                            }
                            this.Model.IsValid = !isModelInvalid;
                        }
                    }
                }
                // A request that passed validation still has to clear the credit check and the
                // before-action hook before SaveSkinInternal runs.
                if (this.Model.IsValid == true)
                {
                    if (this.HasCreditsToPerformAction("SkinEdition.SaveSkin") == true)
                    {
                        if (this.ExecuteBeforeActionMetaAction("SaveSkin") == true)
                        {
                            // The after-action hook and the success check run in the same order as
                            // in PreSaveSkin, so an override of SaveSkinInternal finishes before
                            // either of them runs.
                            ActionResult actionResult = this.SaveSkinInternal(frmData);
                            this.ExecuteAfterActionMetaAction("SaveSkin");
                            if (this.IsActionSuccesful() == true)
                            {
                                // Records credit under ScreenCode plus ".SkinEdition.SaveSkin"
                                // only when the action reports success.
                                CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.SaveSkin", "SkinEdition", "Community");
                            }
                            return actionResult;
                        }
                        else
                        {
                            // The before-action hook failed: a message is added, and then either
                            // the full view (normal post) or an empty body (AJAX) is returned.
                            this.AddExecuteBeforeActionFailedMessage("SaveSkin");
                            if (this.Request.IsAjaxRequest() == false)
                            {
                                this.InitializeElements();
                                return this.View(this.ViewName, this.Model);
                            }
                            else
                            {
                                return new EmptyResult();
                            }
                        }
                    }
                    else
                    {
                        // Not enough credits: the model stays as updated from the form, but no
                        // save logic runs and nothing is credited.
                        this.AddCreditsInsufficientMessage();
                        if (this.Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            return this.View(this.ViewName, this.Model);
                        }
                        else
                        {
                            return new EmptyResult();
                        }
                    }
                }
                else
                {
                    // Validation failed: AJAX callers get an empty body, and normal posts get the
                    // view re-rendered with the validation messages gathered above.
                    if (this.Request.IsAjaxRequest() == true)
                    {
                        return new EmptyResult();
                    }
                    else
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            
            /// <summary>
            /// Handles request which are processed when action SaveSkin is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            protected virtual ActionResult SaveSkinInternal(FormCollection frmData)
            {
                // The base implementation only re-renders the view. Any persisting of the skin has
                // to come from an override.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
            
            /// <summary>
            /// Extension point for registering before action validation of the model and all action checks
            /// </summary>
            protected virtual void AddValidationNodesForSaveSkin()
            {
            }
            
            /// <summary>
            /// Handles request which are processed when action StandardMenuChange is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            public ActionResult StandardMenuChange(FormCollection frmData)
            {
                // StandardMenuChange has no validation stage. After model preparation and the form
                // update it goes straight to the credit check, so invalid form values do not block
                // it.
                if ((this.ModelStorageEnabled == false) && (this.Model == null))
                {
                    this.InitializeModel();
                }
                
                this.UpdateValueNodes(frmData);
                this.MainFormUpdateReferenceDataVersionNorm();
                
                // Credit key "SkinEdition.StandardMenuChange". Without credits, the Internal
                // method and both hooks are skipped.
                if (this.HasCreditsToPerformAction("SkinEdition.StandardMenuChange") == true)
                {
                    if (this.ExecuteBeforeActionMetaAction("StandardMenuChange") == true)
                    {
                        // Runs only after the credit check and the before-action hook both
                        // succeed. The after-action hook follows right after it.
                        ActionResult actionResult = this.StandardMenuChangeInternal(frmData);
                        this.ExecuteAfterActionMetaAction("StandardMenuChange");
                        if (this.IsActionSuccesful() == true)
                        {
                            // Credit is recorded under ScreenCode plus
                            // ".SkinEdition.StandardMenuChange" only when the action reports
                            // success.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.StandardMenuChange", "SkinEdition", "Community");
                        }
                        return actionResult;
                    }
                    else
                    {
                        // The hook refused: a message is added, and then the normal-post or AJAX
                        // response is chosen the same way as in the other actions.
                        this.AddExecuteBeforeActionFailedMessage("StandardMenuChange");
                        if (this.Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            return this.View(this.ViewName, this.Model);
                        }
                        else
                        {
                            return new EmptyResult();
                        }
                    }
                }
                else
                {
                    // Insufficient credits end the request here with a message. Normal posts get
                    // the view, and AJAX calls get an empty result.
                    this.AddCreditsInsufficientMessage();
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        return new EmptyResult();
                    }
                }
            }
            
            /// <summary>
            /// Handles request which are processed when action StandardMenuChange is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            protected virtual ActionResult StandardMenuChangeInternal(FormCollection frmData)
            {
                // Default handler only re-renders the view. A derived controller can override it
                // to change the menu.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
            
            /// <summary>
            /// Handles request which are processed when action StandardFooterChange is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            public ActionResult StandardFooterChange(FormCollection frmData)
            {
                // The footer counterpart of StandardMenuChange, with the same order of steps and
                // no validation stage.
                if ((this.ModelStorageEnabled == false) && (this.Model == null))
                {
                    this.InitializeModel();
                }
                
                this.UpdateValueNodes(frmData);
                this.MainFormUpdateReferenceDataVersionNorm();
                
                // Credit key "SkinEdition.StandardFooterChange" has no ScreenCode prefix, unlike
                // the key recorded on success.
                if (this.HasCreditsToPerformAction("SkinEdition.StandardFooterChange") == true)
                {
                    if (this.ExecuteBeforeActionMetaAction("StandardFooterChange") == true)
                    {
                        // The footer change runs only after the credit check and the before-action
                        // hook succeed. The after-action hook then runs even if the action later
                        // proves unsuccessful.
                        ActionResult actionResult = this.StandardFooterChangeInternal(frmData);
                        this.ExecuteAfterActionMetaAction("StandardFooterChange");
                        if (this.IsActionSuccesful() == true)
                        {
                            // Credit is recorded under ScreenCode plus
                            // ".SkinEdition.StandardFooterChange" only when the action reports
                            // success.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.StandardFooterChange", "SkinEdition", "Community");
                        }
                        return actionResult;
                    }
                    else
                    {
                        // The before-action hook failed: a message is added, and the response type
                        // depends on whether the request came from AJAX.
                        this.AddExecuteBeforeActionFailedMessage("StandardFooterChange");
                        if (this.Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            return this.View(this.ViewName, this.Model);
                        }
                        else
                        {
                            return new EmptyResult();
                        }
                    }
                }
                else
                {
                    // Not enough credits: the footer change is not attempted.
                    this.AddCreditsInsufficientMessage();
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        return new EmptyResult();
                    }
                }
            }
            
            /// <summary>
            /// Handles request which are processed when action StandardFooterChange is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            protected virtual ActionResult StandardFooterChangeInternal(FormCollection frmData)
            {
                // Default handler only re-renders the view with the model as updated from the
                // form.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
            
            /// <summary>
            /// Handles request which are processed when action RemoveMenuItem is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            public ActionResult RemoveMenuItem(FormCollection frmData)
            {
                // Model preparation and the form update run before the item position is read.
                if ((this.ModelStorageEnabled == false) && (this.Model == null))
                {
                    this.InitializeModel();
                }
                
                this.UpdateValueNodes(frmData);
                // The position comes from Request.Form["menuItemPosition"], not from the frmData
                // parameter. Convert.ToInt16 turns "3" into 3 and a missing field (null) into 0.
                // Non-numeric text throws a FormatException, and values outside -32768..32767,
                // such as "40000", throw an OverflowException before any credit check. The value
                // is stored on the instance before RemoveMenuItemInternal runs, and that field is
                // the only way the shown code passes the position on.
                this._removeMenuItemMenuItemPosition = Convert.ToInt16(this.Request.Form["menuItemPosition"]);
                this.MainFormUpdateReferenceDataVersionNorm();
                
                if (this.HasCreditsToPerformAction("SkinEdition.RemoveMenuItem") == true)
                {
                    if (this.ExecuteBeforeActionMetaAction("RemoveMenuItem") == true)
                    {
                        // Runs after the position field is set, so an override can read which menu
                        // item the request refers to.
                        ActionResult actionResult = this.RemoveMenuItemInternal(frmData);
                        this.ExecuteAfterActionMetaAction("RemoveMenuItem");
                        if (this.IsActionSuccesful() == true)
                        {
                            // Credit is recorded under ScreenCode plus
                            // ".SkinEdition.RemoveMenuItem" only when the action reports success.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.RemoveMenuItem", "SkinEdition", "Community");
                        }
                        return actionResult;
                    }
                    else
                    {
                        // The hook refused: the position stays stored, but no removal handler
                        // runs.
                        this.AddExecuteBeforeActionFailedMessage("RemoveMenuItem");
                        if (this.Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            return this.View(this.ViewName, this.Model);
                        }
                        else
                        {
                            return new EmptyResult();
                        }
                    }
                }
                else
                {
                    // Not enough credits: the parsed position is kept, but nothing is removed and
                    // nothing is credited.
                    this.AddCreditsInsufficientMessage();
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        return new EmptyResult();
                    }
                }
            }
            
            /// <summary>
            /// Handles request which are processed when action RemoveMenuItem is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            protected virtual ActionResult RemoveMenuItemInternal(FormCollection frmData)
            {
                // The default only re-renders the view. It does not read the stored position or
                // remove anything.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
            
            /// <summary>
            /// Handles request which are processed when action RemoveFooterItem is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            public ActionResult RemoveFooterItem(FormCollection frmData)
            {
                // Same structure as RemoveMenuItem, but for footer items.
                if ((this.ModelStorageEnabled == false) && (this.Model == null))
                {
                    this.InitializeModel();
                }
                
                this.UpdateValueNodes(frmData);
                // Reads "footerItemPosition" from Request.Form with the same Convert.ToInt16
                // rules: a missing value becomes 0, non-numeric text throws FormatException and
                // values outside the Int16 range throw OverflowException. The result is stored on
                // the instance before the credit check.
                this._removeFooterItemFooterItemPosition = Convert.ToInt16(this.Request.Form["footerItemPosition"]);
                this.MainFormUpdateReferenceDataVersionNorm();
                
                if (this.HasCreditsToPerformAction("SkinEdition.RemoveFooterItem") == true)
                {
                    if (this.ExecuteBeforeActionMetaAction("RemoveFooterItem") == true)
                    {
                        // RemoveFooterItemInternal runs only after both checks pass, and by then
                        // the footer position field is already set.
                        ActionResult actionResult = this.RemoveFooterItemInternal(frmData);
                        this.ExecuteAfterActionMetaAction("RemoveFooterItem");
                        if (this.IsActionSuccesful() == true)
                        {
                            // Credit is recorded under ScreenCode plus
                            // ".SkinEdition.RemoveFooterItem" only on success.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.RemoveFooterItem", "SkinEdition", "Community");
                        }
                        return actionResult;
                    }
                    else
                    {
                        // The before-action hook failed: a message is added, and normal posts
                        // re-render while AJAX gets an empty body.
                        this.AddExecuteBeforeActionFailedMessage("RemoveFooterItem");
                        if (this.Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            return this.View(this.ViewName, this.Model);
                        }
                        else
                        {
                            return new EmptyResult();
                        }
                    }
                }
                else
                {
                    // Not enough credits: the footer removal is skipped, and only the message and
                    // the response split apply.
                    this.AddCreditsInsufficientMessage();
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        return new EmptyResult();
                    }
                }
            }
            
            /// <summary>
            /// Handles request which are processed when action RemoveFooterItem is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            protected virtual ActionResult RemoveFooterItemInternal(FormCollection frmData)
            {
                // Default handler re-renders the view and ignores the stored footer position.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
            
            /// <summary>
            /// Handles request which are processed when action MenuDefinitionGridStateCheckBoxChange is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            public ActionResult MenuDefinitionGridStateCheckBoxChange(FormCollection frmData)
            {
                // Handles a checkbox change in the menu definition grid. It has no validation
                // stage, like the other grid and position actions.
                if ((this.ModelStorageEnabled == false) && (this.Model == null))
                {
                    this.InitializeModel();
                }
                
                this.UpdateValueNodes(frmData);
                // Reads the same "menuItemPosition" form key as RemoveMenuItem, but stores it in a
                // separate field of its own. A missing key gives 0, and malformed or out-of-range
                // text throws before the credit check.
                this._menuDefinitionGridStateCheckBoxChangeMenuItemPosition = Convert.ToInt16(this.Request.Form["menuItemPosition"]);
                this.MainFormUpdateReferenceDataVersionNorm();
                
                if (this.HasCreditsToPerformAction("SkinEdition.MenuDefinitionGridStateCheckBoxChange") == true)
                {
                    if (this.ExecuteBeforeActionMetaAction("MenuDefinitionGridStateCheckBoxChange") == true)
                    {
                        // Runs with the row position already stored. The after-action hook follows
                        // immediately.
                        ActionResult actionResult = this.MenuDefinitionGridStateCheckBoxChangeInternal(frmData);
                        this.ExecuteAfterActionMetaAction("MenuDefinitionGridStateCheckBoxChange");
                        if (this.IsActionSuccesful() == true)
                        {
                            // Credit is recorded under ScreenCode plus
                            // ".SkinEdition.MenuDefinitionGridStateCheckBoxChange" only when the
                            // action reports success.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.MenuDefinitionGridStateCheckBoxChange", "SkinEdition", "Community");
                        }
                        return actionResult;
                    }
                    else
                    {
                        // The hook refused the checkbox change: a message is added, and then the
                        // view is rendered (normal post) or an empty result is returned (AJAX).
                        this.AddExecuteBeforeActionFailedMessage("MenuDefinitionGridStateCheckBoxChange");
                        if (this.Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            return this.View(this.ViewName, this.Model);
                        }
                        else
                        {
                            return new EmptyResult();
                        }
                    }
                }
                else
                {
                    // Not enough credits: the checkbox handler is not run.
                    this.AddCreditsInsufficientMessage();
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        return new EmptyResult();
                    }
                }
            }
            
            /// <summary>
            /// Handles request which are processed when action MenuDefinitionGridStateCheckBoxChange is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            protected virtual ActionResult MenuDefinitionGridStateCheckBoxChangeInternal(FormCollection frmData)
            {
                // Default handler re-renders the view without using the stored row position.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
            
            /// <summary>
            /// Handles request which are processed when action FooterDefinitionGridStateCheckBoxChange is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            public ActionResult FooterDefinitionGridStateCheckBoxChange(FormCollection frmData)
            {
                // Footer-grid version of the checkbox handler, with the same order of steps as the
                // menu-grid version.
                if ((this.ModelStorageEnabled == false) && (this.Model == null))
                {
                    this.InitializeModel();
                }
                
                this.UpdateValueNodes(frmData);
                // Parses "footerItemPosition" with Convert.ToInt16 into this action's own field: a
                // missing key gives 0, and non-numeric or out-of-range text throws.
                this._footerDefinitionGridStateCheckBoxChangeFooterItemPosition = Convert.ToInt16(this.Request.Form["footerItemPosition"]);
                this.MainFormUpdateReferenceDataVersionNorm();
                
                if (this.HasCreditsToPerformAction("SkinEdition.FooterDefinitionGridStateCheckBoxChange") == true)
                {
                    if (this.ExecuteBeforeActionMetaAction("FooterDefinitionGridStateCheckBoxChange") == true)
                    {
                        // Runs only after the credit check and the before-action hook succeed,
                        // with the footer row position already stored.
                        ActionResult actionResult = this.FooterDefinitionGridStateCheckBoxChangeInternal(frmData);
                        this.ExecuteAfterActionMetaAction("FooterDefinitionGridStateCheckBoxChange");
                        if (this.IsActionSuccesful() == true)
                        {
                            // Credit is recorded under ScreenCode plus
                            // ".SkinEdition.FooterDefinitionGridStateCheckBoxChange" only on
                            // success.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.FooterDefinitionGridStateCheckBoxChange", "SkinEdition", "Community");
                        }
                        return actionResult;
                    }
                    else
                    {
                        // The before-action hook failed: a message is added, and the response
                        // follows the usual AJAX/non-AJAX split.
                        this.AddExecuteBeforeActionFailedMessage("FooterDefinitionGridStateCheckBoxChange");
                        if (this.Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            return this.View(this.ViewName, this.Model);
                        }
                        else
                        {
                            return new EmptyResult();
                        }
                    }
                }
                else
                {
                    // Not enough credits: the footer checkbox handler is skipped.
                    this.AddCreditsInsufficientMessage();
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        return new EmptyResult();
                    }
                }
            }
            
            /// <summary>
            /// Handles request which are processed when action FooterDefinitionGridStateCheckBoxChange is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            protected virtual ActionResult FooterDefinitionGridStateCheckBoxChangeInternal(FormCollection frmData)
            {
                // Default handler only re-renders the view.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
            
            /// <summary>
            /// Handles request which are processed when action MenuItemMoveUp is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            public ActionResult MenuItemMoveUp(FormCollection frmData)
            {
                // Moves a menu item up, using the same pipeline as the other position-based
                // actions and no validation stage.
                if ((this.ModelStorageEnabled == false) && (this.Model == null))
                {
                    this.InitializeModel();
                }
                
                this.UpdateValueNodes(frmData);
                // Parses "menuItemPosition" into the move-up field. For example, "2" stores 2, and
                // a missing key stores 0. Non-numeric text throws FormatException and values
                // outside the Int16 range throw OverflowException, both before the credit check.
                this._menuItemMoveUpMenuItemPosition = Convert.ToInt16(this.Request.Form["menuItemPosition"]);
                this.MainFormUpdateReferenceDataVersionNorm();
                
                if (this.HasCreditsToPerformAction("SkinEdition.MenuItemMoveUp") == true)
                {
                    if (this.ExecuteBeforeActionMetaAction("MenuItemMoveUp") == true)
                    {
                        // Runs only after the credit check and the before-action hook succeed,
                        // with the position already stored for the override to read.
                        ActionResult actionResult = this.MenuItemMoveUpInternal(frmData);
                        this.ExecuteAfterActionMetaAction("MenuItemMoveUp");
                        if (this.IsActionSuccesful() == true)
                        {
                            // Credit is recorded under ScreenCode plus
                            // ".SkinEdition.MenuItemMoveUp" only when the action reports success.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.MenuItemMoveUp", "SkinEdition", "Community");
                        }
                        return actionResult;
                    }
                    else
                    {
                        // The hook refused the move: a message is added, and then the view is
                        // rendered or an empty result returned, depending on the request type.
                        this.AddExecuteBeforeActionFailedMessage("MenuItemMoveUp");
                        if (this.Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            return this.View(this.ViewName, this.Model);
                        }
                        else
                        {
                            return new EmptyResult();
                        }
                    }
                }
                else
                {
                    // Not enough credits: the move is not attempted and nothing is credited.
                    this.AddCreditsInsufficientMessage();
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        return new EmptyResult();
                    }
                }
            }
            
            /// <summary>
            /// Handles request which are processed when action MenuItemMoveUp is executed
            /// </summary>
            /// <param name="frmData">Data received as JSON from the browser</param>
            /// <returns>Result which is returned to the browser</returns>
            protected virtual ActionResult MenuItemMoveUpInternal(FormCollection frmData)
            {
                // Default handler only re-renders the view. Reordering happens only if a derived
                // controller overrides this method and uses the stored position.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
        }
}
