/*
 * Handles the actions of a screen for editing commercial term reference data: Cancel,
 * MultiLanguageChange, Edit, Add and Close. Each public action runs the same gate: a credit check,
 * then a before meta action, then a protected virtual Internal method, then an after meta action,
 * and a credit charge only when IsActionSuccesful reports success. When a gate fails, a message is
 * added and the full view is re-rendered, except on AJAX requests, which get an EmptyResult.
 * Cancel and MultiLanguageChange first make sure a model exists and copy the posted form into its
 * value nodes. Edit and Add store their route arguments in fields and set the model's perspective
 * before the gate runs.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.ReferenceData.Services.Contracts.Core;

using AlneDex.Mvc.Community.ReferenceData.Models;

using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.ReferenceData.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI;








namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    /// <summary>
    /// Editiranje komercijalnog uslova.
    /// </summary>
    public abstract partial class EditCommercialTermRefDataSupportControllerGenerated : AlneDexMVCSupportControllerBase<ReferenceDataEditModel>
    {
        /// <summary>
        /// Cancel accepts the posted form so that the user's latest input is kept in the model when
        /// the view is re-rendered.
        /// </summary>
        public ActionResult Cancel(FormCollection frmData)
        {
            // With model storage off there is no model carried over from an earlier request, so a
            // fresh one is built here so that the lines below have a model to read.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
                // Posted values are copied into the value nodes before the culture is read, so
                // MultiLanguageSelected holds the language the user just picked.
                UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            // This private method has an empty body, so the call changes nothing at present.
            MainUpdateReferenceDataVersionNorm();  
                        
            // This default is what AJAX callers receive when the credit check or the before meta
            // action fails, because only non-AJAX requests get the re-rendered view.
            ActionResult retVal = new EmptyResult();

            // The credit check uses the key without the screen code, while the charge below
            // prefixes it; with ScreenCode "S" the charged key is
            // "S.EditCommercialTermRefDataSupport.Cancel".
            if (HasCreditsToPerformAction("EditCommercialTermRefDataSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    retVal = CancelInternal(frmData);

                    // The after meta action runs whether or not the Internal call succeeded; only
                    // the credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Cancel");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditCommercialTermRefDataSupport.Cancel", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    // Elements must be initialised before View is called, otherwise the
                    // re-rendered page would lack its controls.
                    AddExecuteBeforeActionFailedMessage("Cancel");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before meta action, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Nothing in the model is reverted here: the elements are rebuilt and the current model is
        /// shown as it stands.
        /// </summary>
        protected virtual ActionResult CancelInternal(FormCollection frmData)
        {
                        
            InitializeElements();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Follows the same gate as Cancel, but its Internal step returns only the re-rendered
        /// multi-language fields instead of a full view.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
                UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainUpdateReferenceDataVersionNorm();  
                        
            ActionResult retVal = new EmptyResult();

            if (HasCreditsToPerformAction("EditCommercialTermRefDataSupport.MultiLanguageChange"))
            {
                if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    retVal = MultiLanguageChangeInternal(frmData);

                    ExecuteAfterActionMetaAction("MultiLanguageChange");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditCommercialTermRefDataSupport.MultiLanguageChange", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }

        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // Repeats the culture update from the public action, so the elements below are built
            // for the selected language even when this method is called on its own.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            // Only the description and HTML code elements are rebuilt, because these are the
            // fields whose text depends on the culture.
            InitializeDescriptionElement(); 
            InitializeHtmlCodeElement();   
                        
            // Both fragments go to the writer from CreateHtmlTextWriter, and the EmptyResult adds
            // no body of its own, so the markup sent back is whatever that writer emits.
            using (var renderWriter = CreateHtmlTextWriter())
            {
                _txaDescription.Render(renderWriter);  
                _txaHtmlCode.Render(renderWriter);  
            }
            
            return new EmptyResult();
        }
            
        /// <summary>
        /// Empty virtual hook that subclasses can override to copy form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormData(FormCollection frmData)
        {

        }
        
        private void MainUpdateReferenceDataVersionNorm()
        {
            
                
        }
        private void MainExtensibleAttributesUpdate()
        {

        }


        /// <summary>
        /// Stores the arguments in fields first, so that ProcessEditBoundArguments and the later
        /// steps can read them.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(ReferenceDataTypeDataContract? refenceDataType, string code)
        {
            _editRefenceDataType = refenceDataType; 
_editCode = code; 
            // The perspective and context URL are set only when a stored model exists; a null
            // model is handled by the next check.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_EditCommercialTermRefData = ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Edit;
                ProcessEditBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Without a model there is nothing to edit, so the CloseModal result is returned and
            // the gate is skipped.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult retVal = new EmptyResult();

            if (HasCreditsToPerformAction("EditCommercialTermRefDataSupport.Edit"))
            {
                if (ExecuteBeforeActionMetaAction("Edit"))
                {
                    retVal = EditInternal();

                    ExecuteAfterActionMetaAction("Edit");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditCommercialTermRefDataSupport.Edit", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Edit");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }


        
        /// <summary>
        /// Unlike CancelInternal, this also initialises the view actions, because entering the
        /// screen needs its action buttons built.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for subclasses to apply the stored edit arguments to the model.
        /// </summary>
        protected virtual void ProcessEditBoundArguments()
        {
                                            }
                /// <summary>
                /// Mirrors Edit but takes no code, because a new item has none yet, and sets the
                /// Add perspective.
                /// </summary>
                [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Add(ReferenceDataTypeDataContract? refenceDataType)
        {
            _addRefenceDataType = refenceDataType; 
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_EditCommercialTermRefData = ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Add;
                ProcessAddBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult retVal = new EmptyResult();

            if (HasCreditsToPerformAction("EditCommercialTermRefDataSupport.Add"))
            {
                if (ExecuteBeforeActionMetaAction("Add"))
                {
                    retVal = AddInternal();

                    ExecuteAfterActionMetaAction("Add");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditCommercialTermRefDataSupport.Add", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Add");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }


        
        protected virtual ActionResult AddInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for subclasses to apply the stored add arguments to the model.
        /// </summary>
        protected virtual void ProcessAddBoundArguments()
        {
                                            }
                        
        /// <summary>
        /// Reads no form data and does not touch the value nodes; it depends only on the model that
        /// already exists.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Close()
        {
            if (Model == null)
            {
                return CloseModal();
            }


            ActionResult retVal = new EmptyResult();

            if (HasCreditsToPerformAction("EditCommercialTermRefDataSupport.Close"))
            {
                if (ExecuteBeforeActionMetaAction("Close"))
                {
                    retVal = CloseInternal();

                    ExecuteAfterActionMetaAction("Close");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditCommercialTermRefDataSupport.Close", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Close");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }

            return retVal;
        }

        

        /// <summary>
        /// Rebuilds the elements and view actions and renders the view.
        /// </summary>
        protected virtual ActionResult CloseInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);        
        }

        
        
        /// <summary>
        /// Returns true for this controller.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }

        /// <summary>
        /// Exposes the language selection node as a plain INode.
        /// </summary>
        private INode GetMultiLanguageSelectedNode()
        {
            return Model.MultiLanguageSelected;
        }

        /// <summary>
        /// Builds one language dropdown option whose Text and Value both come from the item node.
        /// It is marked selected only when the model has a selection equal to the item's value. For
        /// example, a selection of "en" selects the "en" item, and no option is selected when the
        /// model has no value.
        /// </summary>
        private MVCViewOption CreateMultiLanguageOption(StringValueNode itemMultiLanguageSelect)
        {
            return new MVCViewOption((string)null)
            {
                Text = itemMultiLanguageSelect,
                Value = itemMultiLanguageSelect,
                Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
            };
        }

    
    }
}
