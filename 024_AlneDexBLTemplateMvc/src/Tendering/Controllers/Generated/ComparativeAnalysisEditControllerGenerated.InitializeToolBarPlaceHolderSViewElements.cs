/*
 * Builds, on demand, the four buttons of the comparative-analysis edit page's toolbar and
 * registers each one with the controller. Each method creates its button only while the backing
 * field is still null, so only the first call has any effect. Each button takes the toolbar
 * element held in _tbToolBarPlaceHolder at that moment as its parent. Visibility is a delegate
 * over Model, so it is decided whenever IsVisible is read, not when the button is built. Three
 * buttons start an AJAX call to a server action, sending the BusinessItemLineValues and
 * AnalysisValues view models as JSON; the close button only calls a client-side JavaScript method.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ //BEGIN NAMESPACE

   #region Using directives

   using System;
   using System.Collections.Generic;
   using System.Web;
   using System.Web.Mvc;
   using System.Web.Routing;

   using Fenlalio.CommonLibrary.Common;
   using Fenlalio.CommonLibrary.Exceptions;
   using Fenlalio.CommonLibrary.Helpers;
   using Fenlalio.CommonLibrary.MetaModels.Attributes;
   using Fenlalio.CommonLibrary.MvcLib.Controllers;
   using Fenlalio.CommonLibrary.MvcLib.Expressions;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
   using Fenlalio.CommonLibrary.Services.Contracts;

   using AlneDex.BLTemplate.Mvc.Tendering.Models;
   using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

   using AlneDex.Mvc.Marketplace.Tendering.Models;
   using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

   using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
   using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
   using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
   using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;

   #endregion

   /// <summary>
   /// Defines the properties and methods to initialize the contents of the page /bluetender/Tendering/ComparativeAnalysisEdit. 
   /// This code is generated.
   /// </summary>
   public abstract partial class ComparativeAnalysisEditControllerGenerated 
      : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
   { //BEGIN ABSTRACT CLASS

      #region Initialize ToolBarPlaceHolder's view elements

      /// <summary>
      /// Initialize the button <see cref="_tbToolBarPlaceHolderBtnCreateAward"/>. This code is generated.
      /// </summary>
      public virtual void InitializeToolBarPlaceHolderCreateAwardElement()
      { //BEGIN InitializeToolBarPlaceHolderCreateAwardElement

         // The null check makes the method idempotent: a second call leaves the existing button
         // untouched, so edits to its visibility, label or trigger here do not reach an instance
         // that was already built.
         if (_tbToolBarPlaceHolderBtnCreateAward == null)
         { //BEGIN if

            // One wrapper serves as both the tooltip and the label, so the two always show the
            // same text.
            var valueTbToolBarPlaceHolderBtnCreateAwardHelpText = (StringValueWrapper)("Award");
             // The visibility delegate runs each time IsVisible is read, so the button follows the
             // current perspective: shown in every perspective except UpdateReplies. Object.Equals
             // compares the boxed enum values, so a null perspective counts as not UpdateReplies
             // and shows the button.
             _tbToolBarPlaceHolderBtnCreateAward =             new MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisEdit.btnCreateAward")
            {
               Controller = this,
               Id = "tbToolBarPlaceHolder_btnCreateAward",
               CssClass = "btn btn-secondary btn-sm",
            IsVisible = new DelegateValueWrapper<Boolean?>(() => !(Object.Equals(Model.CurrentPerspective, ComparativeAnalysisEditPerspectiveEnum.UpdateReplies)))
               ,ParentElement = _tbToolBarPlaceHolder,
               HelpText = valueTbToolBarPlaceHolderBtnCreateAwardHelpText,
               Text = valueTbToolBarPlaceHolderBtnCreateAwardHelpText,
            };

            // This block runs only when the label is a format sentence rather than a plain string.
            if (_tbToolBarPlaceHolderBtnCreateAward.Text is StringFormatValueWrapper)
            {
               List<object> values = new List<object>();

               StringFormatValueWrapper formatedSentence = _tbToolBarPlaceHolderBtnCreateAward.Text as StringFormatValueWrapper;

               // Each placeholder value becomes a Name/Value pair with an empty Name, and an unset
               // value is written as an empty string. For example, values "12" and unset give
               // [{Name:"",Value:"12"},{Name:"",Value:""}].
               foreach (IValueWrapper<String> valueWrapper in formatedSentence.Values)
               {
                  values.Add(new
                  {
                     Name = string.Empty,
                     Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                  });
               }

               // The serialized pairs are stored on the button as the data-sentencevalues HTML
               // attribute.
               _tbToolBarPlaceHolderBtnCreateAward.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The click posts by AJAX to the CreateAward action of the ComparativeAnalysisEdit
            // controller in AREA_NAME. BlockForm is set so the form is blocked while the request
            // is in flight.
            _tbToolBarPlaceHolderBtnCreateAward.OnClick.Add(new MVCViewElementCallActionTrigger
            {
            AreaName = AREA_NAME,
            ControllerName = "ComparativeAnalysisEdit",
            ActionName = "CreateAward",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Post,
            Arguments = new MVCViewArgumentCollection
               {
                  new MVCViewArgument
                  {
                     // These argument names are the request field names the action receives;
                     // renaming one here without renaming it on the receiving side breaks that
                     // link. Each value is the named view model's data serialized to JSON.
                     Name = "viewModelsDataJSONStringBusinessItemLineValues",
                     Value = new MVCViewGetViewModelsJSONArgumentValue
                     {
                        ViewModelName = (StringValueWrapper)("BusinessItemLineValues"),
                     }
                  },
                  new MVCViewArgument
                  {
                     Name = "viewModelsDataJSONStringAnalysisValues",
                     Value = new MVCViewGetViewModelsJSONArgumentValue
                     {
                        ViewModelName = (StringValueWrapper)("AnalysisValues"),
                     }
                  },
               },
            });
            // The key follows the Controller.Action form of the trigger configured just above, so
            // it has to change together with ActionName.
            GetServiceActionConfiguration( new List<string>() { "ComparativeAnalysisEdit.CreateAward"
               }, _tbToolBarPlaceHolderBtnCreateAward);
            // The registration key differs from the DOM Id, so lookups by this key must use the
            // name given here.
            AddViewElementInstance("ToolBarPlaceHolderCreateAward", _tbToolBarPlaceHolderBtnCreateAward);

         } //END if

      } //END InitializeToolBarPlaceHolderCreateAwardElement


      /// <summary>
      /// Initialize the button <see cref="_tbToolBarPlaceHolderBtnAdoptPricesToBudget"/>. This code is generated.
      /// </summary>
      public virtual void InitializeToolBarPlaceHolderAdoptPricesToBudgetElement()
      { //BEGIN InitializeToolBarPlaceHolderAdoptPricesToBudgetElement

         // The same lazy pattern as the Award button: nothing happens when the button already
         // exists.
         if (_tbToolBarPlaceHolderBtnAdoptPricesToBudget == null)
         { //BEGIN if

            // The same text serves as both tooltip and label.
            var valueTbToolBarPlaceHolderBtnAdoptPricesToBudgetHelpText = (StringValueWrapper)("Adopt Prices");
             // The visibility rule matches the Award button, hidden only in the UpdateReplies
             // perspective, so the two buttons always appear and disappear together.
             _tbToolBarPlaceHolderBtnAdoptPricesToBudget =             new MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisEdit.btnAdoptPricesToBudget")
            {
               Controller = this,
               Id = "tbToolBarPlaceHolder_btnAdoptPricesToBudget",
               CssClass = "btn btn-secondary btn-sm",
            IsVisible = new DelegateValueWrapper<Boolean?>(() => !(Object.Equals(Model.CurrentPerspective, ComparativeAnalysisEditPerspectiveEnum.UpdateReplies)))
               ,ParentElement = _tbToolBarPlaceHolder,
               HelpText = valueTbToolBarPlaceHolderBtnAdoptPricesToBudgetHelpText,
               Text = valueTbToolBarPlaceHolderBtnAdoptPricesToBudgetHelpText,
            };

            // This block serializes the placeholder values into data-sentencevalues, the same way
            // as for the Award button.
            if (_tbToolBarPlaceHolderBtnAdoptPricesToBudget.Text is StringFormatValueWrapper)
            {
               List<object> values = new List<object>();

               StringFormatValueWrapper formatedSentence = _tbToolBarPlaceHolderBtnAdoptPricesToBudget.Text as StringFormatValueWrapper;

               foreach (IValueWrapper<String> valueWrapper in formatedSentence.Values)
               {
                  values.Add(new
                  {
                     Name = string.Empty,
                     Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                  });
               }

               _tbToolBarPlaceHolderBtnAdoptPricesToBudget.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The click posts to AdoptPricesToBudget with the same two JSON view-model arguments
            // as CreateAward.
            _tbToolBarPlaceHolderBtnAdoptPricesToBudget.OnClick.Add(new MVCViewElementCallActionTrigger
            {
            AreaName = AREA_NAME,
            ControllerName = "ComparativeAnalysisEdit",
            ActionName = "AdoptPricesToBudget",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Post,
            Arguments = new MVCViewArgumentCollection
               {
                  new MVCViewArgument
                  {
                     Name = "viewModelsDataJSONStringBusinessItemLineValues",
                     Value = new MVCViewGetViewModelsJSONArgumentValue
                     {
                        ViewModelName = (StringValueWrapper)("BusinessItemLineValues"),
                     }
                  },
                  new MVCViewArgument
                  {
                     Name = "viewModelsDataJSONStringAnalysisValues",
                     Value = new MVCViewGetViewModelsJSONArgumentValue
                     {
                        ViewModelName = (StringValueWrapper)("AnalysisValues"),
                     }
                  },
               },
            });
            // This key must stay in step with the ActionName above.
            GetServiceActionConfiguration( new List<string>() { "ComparativeAnalysisEdit.AdoptPricesToBudget"
               }, _tbToolBarPlaceHolderBtnAdoptPricesToBudget);
            // The button is registered under its own key.
            AddViewElementInstance("ToolBarPlaceHolderAdoptPricesToBudget", _tbToolBarPlaceHolderBtnAdoptPricesToBudget);

         } //END if

      } //END InitializeToolBarPlaceHolderAdoptPricesToBudgetElement


      /// <summary>
      /// Initialize the button <see cref="_tbToolBarPlaceHolderBtnConfirmSuppliers"/>. This code is generated.
      /// </summary>
      public virtual void InitializeToolBarPlaceHolderConfirmSuppliersElement()
      { //BEGIN InitializeToolBarPlaceHolderConfirmSuppliersElement

         // The button is created only once, on the first call.
         if (_tbToolBarPlaceHolderBtnConfirmSuppliers == null)
         { //BEGIN if

            // The same text serves as both tooltip and label.
            var valueTbToolBarPlaceHolderBtnConfirmSuppliersHelpText = (StringValueWrapper)("Confirm Suppliers");
             // The visibility rule is the reverse of the two buttons above: shown only in
             // UpdateReplies, and only while the analysis is not flagged as under creation.
             // Because && short-circuits, Model.CurrentAnalysis is only read in UpdateReplies. An
             // unset UnderCreationProcess compares unequal to true, so the button still shows.
             // This button is therefore never visible at the same time as Award or Adopt Prices.
             _tbToolBarPlaceHolderBtnConfirmSuppliers =             new MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisEdit.btnConfirmSuppliers")
            {
               Controller = this,
               Id = "tbToolBarPlaceHolder_btnConfirmSuppliers",
               CssClass = "btn btn-secondary btn-sm",
            IsVisible = new DelegateValueWrapper<Boolean?>(() => ((Object.Equals(Model.CurrentPerspective, ComparativeAnalysisEditPerspectiveEnum.UpdateReplies) && !(Object.Equals(Model.CurrentAnalysis.Value.UnderCreationProcess.Value, true)))))
               ,ParentElement = _tbToolBarPlaceHolder,
               HelpText = valueTbToolBarPlaceHolderBtnConfirmSuppliersHelpText,
               Text = valueTbToolBarPlaceHolderBtnConfirmSuppliersHelpText,
            };

            // As for the other buttons, a format label has its values serialized into
            // data-sentencevalues.
            if (_tbToolBarPlaceHolderBtnConfirmSuppliers.Text is StringFormatValueWrapper)
            {
               List<object> values = new List<object>();

               StringFormatValueWrapper formatedSentence = _tbToolBarPlaceHolderBtnConfirmSuppliers.Text as StringFormatValueWrapper;

               foreach (IValueWrapper<String> valueWrapper in formatedSentence.Values)
               {
                  values.Add(new
                  {
                     Name = string.Empty,
                     Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                  });
               }

               _tbToolBarPlaceHolderBtnConfirmSuppliers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // Unlike the other two action buttons, this call uses HttpVerbs.Get, so the two JSON
            // view-model arguments are sent with a GET request.
            _tbToolBarPlaceHolderBtnConfirmSuppliers.OnClick.Add(new MVCViewElementCallActionTrigger
            {
            AreaName = AREA_NAME,
            ControllerName = "ComparativeAnalysisEdit",
            ActionName = "ConfirmSuppliers",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Get,
            Arguments = new MVCViewArgumentCollection
               {
                  new MVCViewArgument
                  {
                     Name = "viewModelsDataJSONStringBusinessItemLineValues",
                     Value = new MVCViewGetViewModelsJSONArgumentValue
                     {
                        ViewModelName = (StringValueWrapper)("BusinessItemLineValues"),
                     }
                  },
                  new MVCViewArgument
                  {
                     Name = "viewModelsDataJSONStringAnalysisValues",
                     Value = new MVCViewGetViewModelsJSONArgumentValue
                     {
                        ViewModelName = (StringValueWrapper)("AnalysisValues"),
                     }
                  },
               },
            });
            // This key must match the ConfirmSuppliers action name above.
            GetServiceActionConfiguration( new List<string>() { "ComparativeAnalysisEdit.ConfirmSuppliers"
               }, _tbToolBarPlaceHolderBtnConfirmSuppliers);
            // The button is registered under its own key.
            AddViewElementInstance("ToolBarPlaceHolderConfirmSuppliers", _tbToolBarPlaceHolderBtnConfirmSuppliers);

         } //END if

      } //END InitializeToolBarPlaceHolderConfirmSuppliersElement


      /// <summary>
      /// Initialize the button <see cref="_tbToolBarPlaceHolderBtnClosePopUp"/>. This code is generated.
      /// </summary>
      public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
      { //BEGIN InitializeToolBarPlaceHolderClosePopUpElement

         // The button is created only once, on the first call.
         if (_tbToolBarPlaceHolderBtnClosePopUp == null)
         { //BEGIN if

            // The same text serves as both tooltip and label.
            var valueTbToolBarPlaceHolderBtnClosePopUpHelpText = (StringValueWrapper)("Close");
             // No CssClass is set, so this button does not get the btn btn-secondary btn-sm
             // styling of the other three. It is visible when the view is shown as a popup or when
             // this controller is a support controller; with ||, IsSupportController is read only
             // when the popup flag is false.
             _tbToolBarPlaceHolderBtnClosePopUp =             new MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
            {
               Controller = this,
               Id = "tbToolBarPlaceHolder_btnClosePopUp",
            IsVisible = new DelegateValueWrapper<Boolean?>(() => (Model.DisplayViewAsPopup.Value.Value) || (this.IsSupportController))
               ,ParentElement = _tbToolBarPlaceHolder,
               HelpText = valueTbToolBarPlaceHolderBtnClosePopUpHelpText,
               Text = valueTbToolBarPlaceHolderBtnClosePopUpHelpText,
            };

            // As for the other buttons, a format label has its values serialized into
            // data-sentencevalues.
            if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
            {
               List<object> values = new List<object>();

               StringFormatValueWrapper formatedSentence = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;

               foreach (IValueWrapper<String> valueWrapper in formatedSentence.Values)
               {
                  values.Add(new
                  {
                     Name = string.Empty,
                     Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                  });
               }

               _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The click only calls the client-side CloseModalSupportView function, with no server
            // round trip. For that reason no service-action configuration is requested for this
            // button.
            _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
            {
               MethodName = "CloseModalSupportView"
            });
            // The close button is registered under its own key, the same way as the action
            // buttons.
            AddViewElementInstance("ToolBarPlaceHolderClosePopUp", _tbToolBarPlaceHolderBtnClosePopUp);

         } //END if

      } //END InitializeToolBarPlaceHolderClosePopUpElement

      #endregion

   
   } //END ABSTRACT CLASS

} //END NAMESPACE
