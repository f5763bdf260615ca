/*
 * Serves the SkinEdition administration screen: POST actions take form data to move menu or footer
 * items and to re-render two language-dependent footer fields, and GET actions open the screen to
 * update, to view, to get a photo, or to clear a company selection. Every public action follows
 * one pipeline: prepare or rebuild the Model, run the credit check, call the before-action hook,
 * delegate to a virtual ...Internal method, call the after-action hook, and record the credit only
 * when IsActionSuccesful returns true. On the failure paths an Ajax caller keeps an EmptyResult,
 * while a normal request gets the full view back. The Model's InitAction and CurrentPerspective,
 * set when the Model is built, later decide what GetHyperLink, GetPageId and GetPackageId return.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using System.Web.UI;
using Fenlalio.ReferenceData.Services.Contracts;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
    {
        #region Controller-Scope Variables


     

         
         

 
         
 
         
 
 
                 
                    
         
                    
                 
         
             
             
             
                              #endregion


        #region Abstract and Virtual Methods



        #endregion

        #region Action methods


                        /// <summary>
                        /// Handles the form post that moves a menu item down. The position read
                        /// from the form is stored in a controller field and is not passed as an
                        /// argument, so MenuItemMoveDownInternal, or an override of it, must read
                        /// that field.
                        /// </summary>
                        public ActionResult MenuItemMoveDown(FormCollection frmData)
        {
          
                            // Without model storage a request can arrive with no Model.
                            // InitializeModel(false) builds one here so the later steps have
                            // something to write into. When storage is on, or a Model already
                            // exists, the existing Model is used.
                            if(!ModelStorageEnabled && Model == null)
                {
                    // This runs before UpdateValueNodes, so the posted values are applied to the
                    // newly built Model and not to a null reference.
                    InitializeModel(false);
                }
                                                                                    // The form values are applied before the credit
                                                                                    // check and the hooks run, so all of them, and the
                                                                                    // Internal method, see the posted state.
                                                                                    UpdateValueNodes(frmData);
              // Request.Form returns null for a missing key, and Convert.ToInt16(null) gives 0, so
              // an absent field means position 0. Non-numeric text throws FormatException, and a
              // value outside -32768..32767, such as 40000, throws OverflowException, both before
              // any credit check.
              _menuItemMoveDownMenuItemPosition = Convert.ToInt16(Request.Form["menuItemPosition"]);
                                                                                                         MainFormUpdateReferenceDataVersionNorm();
                    // EmptyResult is the default. It reaches the return only on the Ajax branches
                    // of the two failure paths, because every other branch replaces it.
                    ActionResult result = new EmptyResult();
          
            // The key is the screen name followed by the action, "SkinEdition.MenuItemMoveDown".
            // Every action in this controller builds its key the same way.
            if(HasCreditsToPerformAction("SkinEdition.MenuItemMoveDown"))
            {
                                        // When the before hook returns false, neither the Internal
                                        // method nor the after hook runs, and no credit is
                                        // recorded.
                                        if (ExecuteBeforeActionMetaAction("MenuItemMoveDown"))
                    {
                     result = MenuItemMoveDownInternal(frmData);
                        // The after hook runs whatever the Internal method produced. Only the
                        // credit recording below depends on IsActionSuccesful.
                        ExecuteAfterActionMetaAction("MenuItemMoveDown");
                        if(IsActionSuccesful())
                        {
                            // The recorded key is prefixed with ScreenCode. For example, a
                            // ScreenCode of "ADM" gives "ADM.SkinEdition.MenuItemMoveDown", which
                            // differs from the unprefixed key used for the check above.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.MenuItemMoveDown", "SkinEdition", "Community");
                        }
                    }
                    else
                    {
                                                // After the message is added, an Ajax caller still
                                                // receives the EmptyResult. A normal post gets the
                                                // whole view back so that the message can be
                                                // displayed.
                                                AddExecuteBeforeActionFailedMessage("MenuItemMoveDown");
                        if(!Request.IsAjaxRequest())
                        {
                                                        // Elements are initialized before View so the page
                                                        // renders with its controls. Every failure branch in
                                                        // this controller uses this same pair of calls.
                                                        InitializeElements();
                            result = View(this.ViewName, Model);
                        }

                    }
            }
            else
            {
              
                // With insufficient credits the before hook, the Internal method and the after
                // hook are all skipped, and the Model keeps only the form values applied above.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                 
                    InitializeElements();
                                      // As on the hook-failure path, only non-Ajax requests get a
                                      // rendered view here.
                                      result = View(this.ViewName, Model);
                                      }
            }

            return result;
        }

        /// <summary>
        /// Virtual, so a derived controller can perform the move here. This version only rebuilds
        /// the elements and returns the full view of the current Model.
        /// </summary>
        protected virtual ActionResult MenuItemMoveDownInternal(FormCollection frmData)
        {
            
            InitializeElements();

            
            return View(this.ViewName, Model);

        }

                        /// <summary>
                        /// Follows the same pipeline as MenuItemMoveDown, with the key
                        /// "SkinEdition.FooterItemMoveUp" and the position taken from the
                        /// "footerItemPosition" field.
                        /// </summary>
                        public ActionResult FooterItemMoveUp(FormCollection frmData)
        {
          
                            if(!ModelStorageEnabled && Model == null)
                {
                    InitializeModel(false);
                }
                                                                                    UpdateValueNodes(frmData);
              // Uses the same parsing rules as the menu position: a missing field gives 0, and bad
              // or out-of-range text throws before the credit check.
              _footerItemMoveUpFooterItemPosition = Convert.ToInt16(Request.Form["footerItemPosition"]);
                                                                                                         MainFormUpdateReferenceDataVersionNorm();
                    ActionResult result = new EmptyResult();
          
            if(HasCreditsToPerformAction("SkinEdition.FooterItemMoveUp"))
            {
                                        if (ExecuteBeforeActionMetaAction("FooterItemMoveUp"))
                    {
                     result = FooterItemMoveUpInternal(frmData);
                        ExecuteAfterActionMetaAction("FooterItemMoveUp");
                        if(IsActionSuccesful())
                        {
                            // Credit is recorded under ScreenCode plus
                            // ".SkinEdition.FooterItemMoveUp", and only after a successful action.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.FooterItemMoveUp", "SkinEdition", "Community");
                        }
                    }
                    else
                    {
                                                AddExecuteBeforeActionFailedMessage("FooterItemMoveUp");
                        if(!Request.IsAjaxRequest())
                        {
                                                        InitializeElements();
                            // A non-Ajax post that the before hook refused gets the full view, so
                            // the added message can be shown.
                            result = View(this.ViewName, Model);
                        }

                    }
            }
            else
            {
              
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                 
                    InitializeElements();
                                      result = View(this.ViewName, Model);
                                      }
            }

            return result;
        }

        /// <summary>
        /// Virtual hook for the footer move-up. This version does not read the stored position; it
        /// only re-renders the view.
        /// </summary>
        protected virtual ActionResult FooterItemMoveUpInternal(FormCollection frmData)
        {
            
            InitializeElements();

            
            return View(this.ViewName, Model);

        }

                        /// <summary>
                        /// Reads the same "footerItemPosition" field as FooterItemMoveUp but stores
                        /// it in its own field. The direction therefore comes from which action was
                        /// posted, not from the form.
                        /// </summary>
                        public ActionResult FooterItemMoveDown(FormCollection frmData)
        {
          
                            if(!ModelStorageEnabled && Model == null)
                {
                    InitializeModel(false);
                }
                                                                                    UpdateValueNodes(frmData);
              // A value of "3", for example, is stored as 3. A missing field is stored as 0, and a
              // value of 0 cannot be told apart from a missing one.
              _footerItemMoveDownFooterItemPosition = Convert.ToInt16(Request.Form["footerItemPosition"]);
                                                                                                         MainFormUpdateReferenceDataVersionNorm();
                    ActionResult result = new EmptyResult();
          
            if(HasCreditsToPerformAction("SkinEdition.FooterItemMoveDown"))
            {
                                        if (ExecuteBeforeActionMetaAction("FooterItemMoveDown"))
                    {
                     result = FooterItemMoveDownInternal(frmData);
                        ExecuteAfterActionMetaAction("FooterItemMoveDown");
                        if(IsActionSuccesful())
                        {
                            // The credit key follows the same ScreenCode-prefixed pattern as the
                            // other actions.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.FooterItemMoveDown", "SkinEdition", "Community");
                        }
                    }
                    else
                    {
                                                AddExecuteBeforeActionFailedMessage("FooterItemMoveDown");
                        if(!Request.IsAjaxRequest())
                        {
                                                        InitializeElements();
                            result = View(this.ViewName, Model);
                        }

                    }
            }
            else
            {
              
                // With too few credits nothing changes except the message, and the Ajax branch
                // returns EmptyResult.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                 
                    InitializeElements();
                                      result = View(this.ViewName, Model);
                                      }
            }

            return result;
        }

        /// <summary>
        /// Virtual hook for the footer move-down. Like the other move hooks, it only rebuilds the
        /// elements and returns the view.
        /// </summary>
        protected virtual ActionResult FooterItemMoveDownInternal(FormCollection frmData)
        {
            
            InitializeElements();

            
            return View(this.ViewName, Model);

        }

                        /// <summary>
                        /// Reads no position. It applies the form to the Model and then, through
                        /// its Internal method, writes the markup of two footer contact fields
                        /// instead of returning a full view.
                        /// </summary>
                        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
          
                            if(!ModelStorageEnabled && Model == null)
                {
                    InitializeModel(false);
                }
                                                                                    // The posted values must reach the Model first,
                                                                                    // because the two fields rendered later are built
                                                                                    // from the current state.
                                                                                    UpdateValueNodes(frmData);
                                                                                                              MainFormUpdateReferenceDataVersionNorm();
                    ActionResult result = new EmptyResult();
          
            if(HasCreditsToPerformAction("SkinEdition.MultiLanguageChange"))
            {
                                        if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                    {
                     result = MultiLanguageChangeInternal(frmData);
                        ExecuteAfterActionMetaAction("MultiLanguageChange");
                        if(IsActionSuccesful())
                        {
                            // Credit is recorded only when IsActionSuccesful holds after the after
                            // hook.
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.MultiLanguageChange", "SkinEdition", "Community");
                        }
                    }
                    else
                    {
                                                AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                        if(!Request.IsAjaxRequest())
                        {
                                                        InitializeElements();
                            result = View(this.ViewName, Model);
                        }

                    }
            }
            else
            {
              
                // On this path a non-Ajax request gets the full view, not just the two fields that
                // the successful path produces.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                 
                    InitializeElements();
                                      result = View(this.ViewName, Model);
                                      }
            }

            return result;
        }

        /// <summary>
        /// Only the email and schedule-info fields are initialized, not all elements, because only
        /// these two are rendered. Each must be initialized before its Render call uses the backing
        /// field.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            InitializeSkinFooterContactsEmail_FieldElement();
            InitializeSkinFooterContactsScheduleInfo_FieldElement();

             // The using block disposes the writer after both fields have been written, email
             // first and then schedule info.
             using(HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _txtSkinFooterContactsEmail_Field.Render(writer);
                _txtSkinFooterContactsScheduleInfo_Field.Render(writer);
 
            }
            // An EmptyResult adds no body of its own, so the only output of this action is what
            // the two Render calls wrote.
            return new EmptyResult();

        }

        #region FormCollection Logic
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
            
            
         
        }

        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

         private void MainFormExtensibleAttributesUpdate()
        {

        }

        #endregion
          
          
       

        #region Other Controller-Scope Methods

        /// <summary>
        /// Passes the controller's current init action and perspective, so the Model built here
        /// reflects whatever those fields hold at the moment of the call.
        /// </summary>
        protected override SkinEditionModel CreateModel()
        {
            return new SkinEditionModel( _currentInitAction, _currentPerspective);
        }


        #endregion
        /// <summary>
        /// Opens a screen to update data.
        /// </summary>
        /// <returns> Returns the updated data. </returns>
  [ AcceptVerbs(HttpVerbs.Get)]
                                        public ActionResult Update(long? id)
        {
            // The id is kept in _updateId. The Model constructor below does not take it, so
            // anything that needs the id must read the field.
            _updateId = id;
                        // With model storage on, every GET builds a new Model and replaces any
                        // stored one. Without storage this block is skipped and Model is left
                        // unchanged.
                        if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                                                                                        // If no perspective was set, Update falls back to
                                                                                        // the Update perspective, which GetPageId maps to
                                                                                        // "12000252".
                                                                                        Model = new SkinEditionModel(SkinEditionInitActionEnum.Update, _currentPerspective ?? SkinEditionPerspectiveEnum.Update);
                AfterModelInstanciation();
                // The steps run in a fixed order: step manager, model attributes, bound arguments,
                // default values, and finally the context URL. Defaults are therefore applied
                // after the bound arguments, and the URL is updated only once the Model is fully
                // set up.
                InitializeStepManager();
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
          
            ActionResult result = new EmptyResult();
          
            // Uses the same credit and hook pipeline as the POST actions, with the key
            // "SkinEdition.Update".
            if(HasCreditsToPerformAction("SkinEdition.Update"))
            {
                                        if (ExecuteBeforeActionMetaAction("Update"))
                    {
                     // UpdateInternal takes no form data. Everything it needs comes from the Model
                     // and the controller fields set above.
                     result = UpdateInternal();
                        ExecuteAfterActionMetaAction("Update");
                        if(IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.Update", "SkinEdition", "Community");
                        }
                    }
                    else
                    {
                                                // A refused Update still shows the screen to
                                                // non-Ajax callers, built from the Model prepared
                                                // above.
                                                AddExecuteBeforeActionFailedMessage("Update");
                        if(!Request.IsAjaxRequest())
                        {
                                                        InitializeElements();
                            result = View(this.ViewName, Model);
                        }

                    }
            }
            else
            {
              
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                 
                    InitializeElements();
                                      result = View(this.ViewName, Model);
                                      }
            }

            return result;
        }

        /// <summary>
        /// InitModel runs first. If IsRequestBeingRedirected is then true, an EmptyResult is
        /// returned at once, and no elements are built and no view is rendered.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) return new EmptyResult();
            // AvoidInitializingElements lets a caller skip both element and view-action setup. The
            // view is still returned either way.
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }

        protected virtual void ProcessUpdateBoundArguments()
        {
            
            
        }

        /// <summary>
        /// For example, with the Update perspective the link is
        /// "Administration/SkinEdition/Update?Perspective=Update", because AppendFormat writes a
        /// defined enum value by its name. Only the perspective goes into the query string.
        /// </summary>
        protected virtual String GetUpdateHyperLink()
        {
             StringBuilder queryString = new StringBuilder();
            queryString.Append("Administration/SkinEdition/Update");
            queryString.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
           return queryString.ToString();
        }

  
                
        


        /// <summary>
        /// Opens a screen to view data.
        /// </summary>
        /// <returns> Returns the updated data. </returns>
  [ AcceptVerbs(HttpVerbs.Get)]
                                        public ActionResult View(long? id)
        {
            // The id is stored in _viewId and is not passed to the Model constructor below.
            _viewId = id;
                        if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                                                                                        // View falls back to the View perspective, which
                                                                                        // GetPageId maps to "12000261" and GetPackageId to
                                                                                        // "administration.12000261".
                                                                                        Model = new SkinEditionModel(SkinEditionInitActionEnum.View, _currentPerspective ?? SkinEditionPerspectiveEnum.View);
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
          
            ActionResult result = new EmptyResult();
          
            if(HasCreditsToPerformAction("SkinEdition.View"))
            {
                                        if (ExecuteBeforeActionMetaAction("View"))
                    {
                     // Uses the same redirect and element rules as UpdateInternal.
                     result = ViewInternal();
                        ExecuteAfterActionMetaAction("View");
                        if(IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.View", "SkinEdition", "Community");
                        }
                    }
                    else
                    {
                                                AddExecuteBeforeActionFailedMessage("View");
                        if(!Request.IsAjaxRequest())
                        {
                                                        InitializeElements();
                            result = View(this.ViewName, Model);
                        }

                    }
            }
            else
            {
              
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                 
                    InitializeElements();
                                      result = View(this.ViewName, Model);
                                      }
            }

            return result;
        }

        /// <summary>
        /// Virtual and identical in steps to UpdateInternal: InitModel, then an early EmptyResult
        /// when a redirect is under way, then optional element setup and the view.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) return new EmptyResult();
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }

        protected virtual void ProcessViewBoundArguments()
        {
            
            
        }

        /// <summary>
        /// For example, with the View perspective the link is
        /// "Administration/SkinEdition/View?Perspective=View".
        /// </summary>
        protected virtual String GetViewHyperLink()
        {
             StringBuilder queryString = new StringBuilder();
            queryString.Append("Administration/SkinEdition/View");
            queryString.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
           return queryString.ToString();
        }

  
                
        


        /// <summary>
        /// Opens a screen to get a photo (image).
        /// </summary>
        /// <returns> Returns the updated data. </returns>
  [ AcceptVerbs(HttpVerbs.Get)]
                public ActionResult GetPhoto(String imageHash, String photoImage, String cropData)
        {
            // The three string arguments are only stored in fields, and none is checked here. With
            // MVC model binding, a value missing from the query leaves its field null.
            _getPhotoImageHash = imageHash;
            _getPhotoPhotoImage = photoImage;
            _getPhotoCropData = cropData;
                        if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                                                                                        // GetPhoto falls back to the Default perspective, so
                                                                                        // the page id becomes "12000243" unless a
                                                                                        // perspective was already set.
                                                                                        Model = new SkinEditionModel(SkinEditionInitActionEnum.GetPhoto, _currentPerspective ?? SkinEditionPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();
                ProcessGetPhotoBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
          
            ActionResult result = new EmptyResult();
          
            if(HasCreditsToPerformAction("SkinEdition.GetPhoto"))
            {
                                        if (ExecuteBeforeActionMetaAction("GetPhoto"))
                    {
                     // GetPhotoInternal does not read the three stored arguments. Only
                     // ProcessGetPhotoBoundArguments, or an override of it, has a chance to use
                     // them first.
                     result = GetPhotoInternal();
                        ExecuteAfterActionMetaAction("GetPhoto");
                        if(IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.GetPhoto", "SkinEdition", "Community");
                        }
                    }
                    else
                    {
                                                AddExecuteBeforeActionFailedMessage("GetPhoto");
                        if(!Request.IsAjaxRequest())
                        {
                                                        InitializeElements();
                            result = View(this.ViewName, Model);
                        }

                    }
            }
            else
            {
              
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                 
                    InitializeElements();
                                      result = View(this.ViewName, Model);
                                      }
            }

            return result;
        }

        protected virtual ActionResult GetPhotoInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) return new EmptyResult();
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }

        protected virtual void ProcessGetPhotoBoundArguments()
        {
        }

        /// <summary>
        /// None of the image arguments is added to the link. With the fallback perspective it reads
        /// "Administration/SkinEdition/GetPhoto?Perspective=Default".
        /// </summary>
        protected virtual String GetGetPhotoHyperLink()
        {
             StringBuilder queryString = new StringBuilder();
            queryString.Append("Administration/SkinEdition/GetPhoto");
            queryString.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
           return queryString.ToString();
        }

  
                
        




          /// <summary>
        /// Execute ClearCompanySelection action.
        /// </summary>
        /// <returns> Returns the result of the action. </returns>
        [ AcceptVerbs(HttpVerbs.Get)]
                public ActionResult ClearCompanySelection()
        {
                                                            
                                                                        // Unlike the other GET actions,
                                                                        // ClearCompanySelection processes no bound arguments
                                                                        // and does not call UpdateCurrentContextUrl.
                                                                        if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                                                                                        Model = new SkinEditionModel(SkinEditionInitActionEnum.ClearCompanySelection, _currentPerspective ?? SkinEditionPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
          
            ActionResult result = new EmptyResult();
          
            if(HasCreditsToPerformAction("SkinEdition.ClearCompanySelection"))
            {
                                        if (ExecuteBeforeActionMetaAction("ClearCompanySelection"))
                    {
                     // Runs the same InitModel, redirect check and element setup as the other GET
                     // Internal methods.
                     result = ClearCompanySelectionInternal();
                        ExecuteAfterActionMetaAction("ClearCompanySelection");
                        if(IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.ClearCompanySelection", "SkinEdition", "Community");
                        }
                    }
                    else
                    {
                                                AddExecuteBeforeActionFailedMessage("ClearCompanySelection");
                        if(!Request.IsAjaxRequest())
                        {
                                                        InitializeElements();
                            result = View(this.ViewName, Model);
                        }

                    }
            }
            else
            {
              
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                 
                    InitializeElements();
                                      result = View(this.ViewName, Model);
                                      }
            }

            return result;
        }

        protected virtual ActionResult ClearCompanySelectionInternal()
        {
            InitModel();
            // When InitModel has started a redirect, the empty result leaves the response to that
            // redirect.
            if (IsRequestBeingRedirected) return new EmptyResult();
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }

        

        /// <summary>
        /// For example, with the Default perspective the link is
        /// "Administration/SkinEdition/ClearCompanySelection?Perspective=Default".
        /// </summary>
        protected virtual String GetClearCompanySelectionHyperLink()
        {
            StringBuilder queryString = new StringBuilder();
            queryString.Append("Administration/SkinEdition/ClearCompanySelection");
            queryString.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return queryString.ToString();
        }



        #endregion

        /// <summary>
        /// Chooses the link builder from the Model's InitAction. A null Model, or an InitAction
        /// that matches none of the four values checked, yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            String hyperLinkReferenceForAddress = null;

            if (this.Model != null)
            {
                                if(this.Model.InitAction == SkinEditionInitActionEnum.Update)
                {
                     hyperLinkReferenceForAddress = GetUpdateHyperLink();
                }
                                else if(this.Model.InitAction == SkinEditionInitActionEnum.View)
                {
                     hyperLinkReferenceForAddress = GetViewHyperLink();
                }
                                                                                                                                                else if(this.Model.InitAction == SkinEditionInitActionEnum.GetPhoto)
                {
                     hyperLinkReferenceForAddress = GetGetPhotoHyperLink();
                }
                                                                
                                                                                                                                                else if(this.Model.InitAction == SkinEditionInitActionEnum.ClearCompanySelection)
                {
                     hyperLinkReferenceForAddress = GetClearCompanySelectionHyperLink();
                }
                                                                            }


            // Each builder reads Model.CurrentPerspective, which is why the null check above must
            // come before any of them is called.
            return hyperLinkReferenceForAddress;
        }

        /// <summary>
        /// Gets the pageId associated with the current instance of the controller.
        /// </summary>
        /// <returns> Returns the pageId associated with SkinEdition. </returns>
        protected override String GetPageId()
        {
            // Only a null Model falls back to the default page id. A non-null Model with a
            // perspective other than the three listed returns null.
            String workingPageId = null;
            if (this.Model != null)
            {
                                if (this.Model.CurrentPerspective == SkinEditionPerspectiveEnum.Default)
                {
                    // Each id string is fixed per perspective. GetPackageId uses the same ids with
                    // an "administration." prefix.
                    workingPageId = "12000243"; // Default
                }
                                else if(this.Model.CurrentPerspective == SkinEditionPerspectiveEnum.Update)
                {
                    workingPageId = "12000252"; // SkinEdition Update
                }
                                else if(this.Model.CurrentPerspective == SkinEditionPerspectiveEnum.View)
                {
                    workingPageId = "12000261"; // SkinEdition View
                }
                                            }

            else
            {
                workingPageId = "12000243"; // Default
            }

            return workingPageId;
        }

        /// <summary>
        /// Gets the packageId associated with the current instance of the controller.
        /// </summary>
        /// <returns> Returns the packageId associated with SkinEdition. </returns>
        protected override String GetPackageId()
        {
            // Mirrors GetPageId with an "administration." prefix, so Update gives
            // "administration.12000252". Unlike GetPageId, a null Model returns null here rather
            // than the default id.
            String workingPageId = null;
            if (this.Model != null)
            {
                                if (this.Model.CurrentPerspective == SkinEditionPerspectiveEnum.Default)
                {
                    workingPageId = "administration.12000243"; // Default
                }
                                else if(this.Model.CurrentPerspective == SkinEditionPerspectiveEnum.Update)
                {
                    workingPageId = "administration.12000252"; // SkinEdition Update
                }
                                else if(this.Model.CurrentPerspective == SkinEditionPerspectiveEnum.View)
                {
                    workingPageId = "administration.12000261"; // SkinEdition View
                }
                                            }

            return workingPageId;
        }

    }
}
