/*
 * Lazily builds four toolbar buttons for the reply edit form and registers each with the
 * controller. Each method creates its button only while the backing field is null. It then sets
 * visibility as a delegate over the current model, reads the toolbar field as the button's parent,
 * attaches a click trigger that targets a controller action, applies service action configuration
 * by name, and registers the button under a key. The toolbar field is read when each button is
 * created, so the button takes whatever that field holds at that moment.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   using System.Collections.Generic;

   using System.Web;
   using System.Web.Mvc;

   using Fenlalio.CommonLibrary.Common;
   using Fenlalio.CommonLibrary.Helpers;
   using Fenlalio.CommonLibrary.EntitiesBase;
   using Fenlalio.CommonLibrary.MvcBase;
   using Fenlalio.CommonLibrary.MvcBase.Controllers;
   using Fenlalio.CommonLibrary.MvcLib;
   using Fenlalio.CommonLibrary.MvcLib.Expressions;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
   using Fenlalio.CommonLibrary.MvcLib.Wizard;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

   using AlneDex.BLTemplate.Mvc.Tendering.Models;
   
   /// <summary>
  /// Represents ProcedureReplyEdit controller class.
  /// </summary>
  public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
  {
    /// <summary>Initializes the UnlockQuestionnaire element</summary>
    public virtual void InitializeUnlockQuestionnaireElement()
    {
         // The null guard makes repeated calls do nothing, so the click trigger is not added twice
         // and the button is not registered again.
         if (this._btnUnlockQuestionnaire == null)
         {
            // One wrapper instance serves as help text, title and caption.
            var staticText_5a2eab74507d2a9a = new StringValueWrapper(@"Edit");
            // IsVisible is a delegate, so the model is read each time visibility is evaluated, not
            // at creation. The button shows only when QuestionnaireLocked is true,
            // IsCounterProposal is true, and the perspective is neither CreateReply nor ViewReply.
            // A null flag fails its HasValue test and hides the button. For example, locked true
            // and counter true in the ViewReply perspective gives hidden.
            this._btnUnlockQuestionnaire = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnUnlockQuestionnaire") { Controller = this, Id = "btnUnlockQuestionnaire", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue && this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value == true && this.Model.CurrentReply.Value.IsCounterProposal.HasValue && this.Model.CurrentReply.Value.IsCounterProposal.Value == true && this.Model.CurrentPerspective != ProcedureReplyEditPerspectiveEnum.CreateReply && this.Model.CurrentPerspective != ProcedureReplyEditPerspectiveEnum.ViewReply), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = staticText_5a2eab74507d2a9a, Title = staticText_5a2eab74507d2a9a, Text = staticText_5a2eab74507d2a9a };

            // This block runs only when the caption is a StringFormatValueWrapper. It copies the
            // format's values into a data-sentencevalues HTML attribute as JSON.
            if (this._btnUnlockQuestionnaire.Text is StringFormatValueWrapper)
            {
              var attributeValues = new List<object>();
              var format_2e05f699d627e76a = this._btnUnlockQuestionnaire.Text as StringFormatValueWrapper;
              foreach (var v in format_2e05f699d627e76a.Values)
              {
                // A value that is absent becomes an empty string, so the list keeps one pair per
                // format value, in the same order, each keyed "$&$".
                attributeValues.Add(new PairValue<string, string>("$&$", v.HasValue ? v.Value : string.Empty));
              }
              this._btnUnlockQuestionnaire.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }

            // Clicking posts to UnlockQuestionnaire through Ajax, with the form not bypassed and
            // BlockForm set. Area and controller come from this instance, so a derived controller
            // posts to itself.
            this._btnUnlockQuestionnaire.OnClick.Add(new MVCViewElementPostBackTrigger
            {
              AreaName = this.AreaName,
              ControllerName = this.ControllerName,
              BypassFormSubmit = false,
              ActionName = "UnlockQuestionnaire",
              UseAjax = true,
              BlockForm = true
            });
            // The configuration key pairs the controller name with the same action the trigger
            // targets.
            this.GetServiceActionConfiguration(new List<string> { "ProcedureReplyEdit.UnlockQuestionnaire" }, this._btnUnlockQuestionnaire);

            // The registration key drops the "btn" prefix, so it differs from the element Id.
            this.AddViewElementInstance("UnlockQuestionnaire", this._btnUnlockQuestionnaire);

         }
    }

    /// <summary>Initializes the CreateExternalReply element</summary>
    public virtual void InitializeCreateExternalReplyElement()
    {
         if (this._btnCreateExternalReply == null)
         {
            var staticText_2a7e251a3f473ed2 = new StringValueWrapper(@"Create External Proposal");
            // Visible only in the CreateReply perspective, with no check on the reply itself.
            this._btnCreateExternalReply = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnCreateExternalReply") { Controller = this, Id = "btnCreateExternalReply", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.CreateReply), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = staticText_2a7e251a3f473ed2, Title = staticText_2a7e251a3f473ed2, Text = staticText_2a7e251a3f473ed2 };

            // Same attribute copy as in the other initializers. A missing value becomes an empty
            // string.
            if (this._btnCreateExternalReply.Text is StringFormatValueWrapper)
            {
              var attributeValues = new List<object>();
              var format_1df278998e6da520 = this._btnCreateExternalReply.Text as StringFormatValueWrapper;
              foreach (var v in format_1df278998e6da520.Values)
              {
                attributeValues.Add(new PairValue<string, string>("$&$", v.HasValue ? v.Value : string.Empty));
              }
              this._btnCreateExternalReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }

            // The action posted to is DoCreateExternalReply. The registration key below omits the
            // "Do" prefix.
            this._btnCreateExternalReply.OnClick.Add(new MVCViewElementPostBackTrigger
            {
              AreaName = this.AreaName,
              ControllerName = this.ControllerName,
              BypassFormSubmit = false,
              ActionName = "DoCreateExternalReply",
              UseAjax = true,
              BlockForm = true
            });
            // The key matches the trigger's action name, including the "Do" prefix.
            this.GetServiceActionConfiguration(new List<string> { "ProcedureReplyEdit.DoCreateExternalReply" }, this._btnCreateExternalReply);

            this.AddViewElementInstance("CreateExternalReply", this._btnCreateExternalReply);

         }
    }

    /// <summary>Initializes the CreateCounterReply element</summary>
    public virtual void InitializeCreateCounterReplyElement()
    {
         if (this._btnCreateCounterReply == null)
         {
            var staticText_3c26dc5d0cd44e38 = new StringValueWrapper(@"Start Counter Proposal");
            // This adds a counter-proposal check to the external button's rule. In CreateReply
            // with IsCounterProposal true, both create buttons show. With that flag false or null,
            // only the external button shows.
            this._btnCreateCounterReply = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnCreateCounterReply") { Controller = this, Id = "btnCreateCounterReply", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.CreateReply && this.Model.CurrentReply.Value.IsCounterProposal.HasValue && this.Model.CurrentReply.Value.IsCounterProposal.Value == true)), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = staticText_3c26dc5d0cd44e38, Title = staticText_3c26dc5d0cd44e38, Text = staticText_3c26dc5d0cd44e38 };

            // Same attribute copy as in the other initializers.
            if (this._btnCreateCounterReply.Text is StringFormatValueWrapper)
            {
              var attributeValues = new List<object>();
              var format_17309cad347568dc = this._btnCreateCounterReply.Text as StringFormatValueWrapper;
              foreach (var v in format_17309cad347568dc.Values)
              {
                attributeValues.Add(new PairValue<string, string>("$&$", v.HasValue ? v.Value : string.Empty));
              }
              this._btnCreateCounterReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }

            // Posts the current form to DoCreateCounterReply through Ajax and blocks the form.
            this._btnCreateCounterReply.OnClick.Add(new MVCViewElementPostBackTrigger
            {
              AreaName = this.AreaName,
              ControllerName = this.ControllerName,
              BypassFormSubmit = false,
              ActionName = "DoCreateCounterReply",
              UseAjax = true,
              BlockForm = true
            });
            // The key matches the posted action name.
            this.GetServiceActionConfiguration(new List<string> { "ProcedureReplyEdit.DoCreateCounterReply" }, this._btnCreateCounterReply);

            // Registered as "CreateCounterReply", without the "Do" prefix of the action.
            this.AddViewElementInstance("CreateCounterReply", this._btnCreateCounterReply);

         }
    }

    /// <summary>Initializes the EditReply element</summary>
    public virtual void InitializeEditReplyElement()
    {
         if (this._btnEditReply == null)
         {
            // The "Edit" caption is also used by the unlock button, so the two are told apart only
            // by Id and registration key.
            var staticText_5a2eab74507d2a9a = new StringValueWrapper(@"Edit");
            // Visibility depends only on the EnvelopeFinshedEncryption flag being true and ignores
            // the perspective, unlike the other three buttons.
            this._btnEditReply = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnEditReply") { Controller = this, Id = "btnEditReply", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.EnvelopeFinshedEncryption.Value.Value == true), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = staticText_5a2eab74507d2a9a, Title = staticText_5a2eab74507d2a9a, Text = staticText_5a2eab74507d2a9a };

            // Same attribute copy as in the other initializers.
            if (this._btnEditReply.Text is StringFormatValueWrapper)
            {
              var attributeValues = new List<object>();
              var format_f6dfbf7694522b1 = this._btnEditReply.Text as StringFormatValueWrapper;
              foreach (var v in format_f6dfbf7694522b1.Values)
              {
                attributeValues.Add(new PairValue<string, string>("$&$", v.HasValue ? v.Value : string.Empty));
              }
              this._btnEditReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }

                         // Unlike the other three buttons, this one uses a call-action trigger
                         // with an HTTP GET. It also fixes the controller to "ProcedureReplyEdit"
                         // and uses the AREA_NAME constant, so a derived controller still calls
                         // this controller name.
                         this._btnEditReply.OnClick.Add(new MVCViewElementCallActionTrigger
                         {
                                                                   AreaName = AREA_NAME,                           
                            ControllerName = "ProcedureReplyEdit",
                            ActionName = "EditReply",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get                });
            // Configured under the EditReply action key, matching the GET target.
            this.GetServiceActionConfiguration(new List<string> { "ProcedureReplyEdit.EditReply" }, this._btnEditReply);

            // Registered under "EditReply", which differs from the "btnEditReply" Id.
            this.AddViewElementInstance("EditReply", this._btnEditReply);

         }
    }
  }
}
