/*
 * Builds, on demand, the part of the award edit page that shows preliminary report info and report
 * actions inside the classification selection fieldset. Each initializer creates its element only
 * while its backing field is null. It then wires the controller, id, CSS and parent, and registers
 * the element by name with AddViewElementInstance, so a second call changes nothing. Container
 * initializers assign their own field first, then call the child initializers and append the
 * children in a fixed order. Visibility rules are delegates over Model, while the create button's
 * enabled flag is computed once, when the button is created.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents a generated base controller implementation of the AwardEdit Controller.
	///Handles the actions of AwardEdit command. This type of component is responsible for orchestrating several processing steps that require interaction with multiple BLs, such as aggregating data from totally distinct processes in special syntheses of information.
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		/// <summary>
		/// Initializes the element. Where the property IsVisible is: PreliminaryReports.Value.ChildNodesCount >0 and HasReports
		/// </summary>
        /// <created>2019-08-21 2:8:23 PM</created>		
		public virtual void InitializePreliminaryReportInfoContainerElement()
		{
			// The null check makes the method idempotent: once built, the container and its
			// children keep the Model state and wiring from the first call.
			if (this._divPreliminaryReportInfoContainer == null)
			{
				_divPreliminaryReportInfoContainer = new MVCViewDiv();
				_divPreliminaryReportInfoContainer.Controller = this;
				_divPreliminaryReportInfoContainer.Id = "divPreliminaryReportInfoContainer";
				_divPreliminaryReportInfoContainer.CssClass = "FullWidth PaddingTop5";
				// The condition sits in a delegate, so it reads Model each time the wrapper is
				// asked, not once here. Every nullable layer is checked before use. For example,
				// HasReports present with an unset inner value yields false, and so does a report
				// tree with zero child nodes.
				_divPreliminaryReportInfoContainer.IsVisible = (new DelegateValueWrapper<bool?>(() => { return Model.PreliminaryReports.HasValue && Model.PreliminaryReports.Value.ChildNodesCount > 0 && Model.HasReports != null && Model.HasReports.Value.HasValue && Model.HasReports.Value.Value; }));
				// Only the parent reference is set here; this method adds nothing to the
				// fieldset's own child collection. It takes whatever the fieldset field holds at
				// this moment.
				_divPreliminaryReportInfoContainer.ParentElement = _fdsClassification_Selection_FieldSet;
				_divPreliminaryReportInfoContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The container field was already assigned above, so the child's ParentElement
				// picks up a non-null container. A child initializer that runs before this method
				// keeps a null parent, and because its field is then set, this call does not redo
				// it.
				this.InitializePreliminaryReportsSentOnSpanElement();
				this._divPreliminaryReportInfoContainer.ChildElements.Add(this._spnPreliminaryReportsSentOnSpan);
				
				this.InitializeSeePreliminaryReportsElement();
				this._divPreliminaryReportInfoContainer.ChildElements.Add(this._lnkSeePreliminaryReports);
				
				// Registered after its children, which registered themselves during their own
				// initializers.
				this.AddViewElementInstance("PreliminaryReportInfoContainer", this._divPreliminaryReportInfoContainer);
			}
		}
		
		/// <summary>
		/// Initializes the element.
		/// </summary>
        /// <created>2019-08-21 2:8:23 PM</created>		
		public virtual void InitializePreliminaryReportsSentOnSpanElement()
		{
			if (this._spnPreliminaryReportsSentOnSpan == null)
			{
				_spnPreliminaryReportsSentOnSpan = new MVCViewSpan();
				_spnPreliminaryReportsSentOnSpan.Controller = this;
				_spnPreliminaryReportsSentOnSpan.Id = "spnPreliminaryReportsSentOnSpan";
				_spnPreliminaryReportsSentOnSpan.CssClass = "pull-right";
				// The label wrapper is used only when it holds a value. Otherwise Text is null,
				// the type check below fails, and no data attribute is written.
				_spnPreliminaryReportsSentOnSpan.Text =  Model.PreliminaryReportsSentOnSpanLabel.HasValue ? Model.PreliminaryReportsSentOnSpanLabel : null;
                // For a format wrapper, each of its values becomes an object with an empty Result
                // and the value, or an empty string when the value is unset. For example, the
                // values "A" and an unset one give two entries, with Value "A" and "". The list is
                // serialized into the data-sentencevalues HTML attribute.
                if (_spnPreliminaryReportsSentOnSpan.Text is StringFormatValueWrapper)
                {
                    var StringPresentationValues = new List<object>();
                    var valueToFormat = _spnPreliminaryReportsSentOnSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in valueToFormat.Values)
                    {
                        StringPresentationValues.Add(new { Result = string.Empty, Value =  value.HasValue ? value.Value : string.Empty});
                    }
                    _spnPreliminaryReportsSentOnSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(StringPresentationValues);
                }
				_spnPreliminaryReportsSentOnSpan.ParentElement = this._divPreliminaryReportInfoContainer;
				
				this.AddViewElementInstance("PreliminaryReportsSentOnSpan", this._spnPreliminaryReportsSentOnSpan);
			}
		}
		
		/// <summary>
		/// Initializes the element.
		/// </summary>
        /// <created>2019-08-21 2:8:23 PM</created>		
		public virtual void InitializeSeePreliminaryReportsElement()
		{
			if (this._lnkSeePreliminaryReports == null)
			{
				// One wrapper instance backs HelpText, Title and Text, so all three show the same
				// string.
				StringValueWrapper strv_00 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("See Preliminary Reports");
				_lnkSeePreliminaryReports = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkSeePreliminaryReports");
				_lnkSeePreliminaryReports.Controller = this;
				_lnkSeePreliminaryReports.Id = "lnkSeePreliminaryReports";
				_lnkSeePreliminaryReports.CssClass = "Underline pull-right MarginRight5";
				_lnkSeePreliminaryReports.ParentElement = this._divPreliminaryReportInfoContainer;
				_lnkSeePreliminaryReports.HelpText = strv_00;
				_lnkSeePreliminaryReports.Title = strv_00;
				_lnkSeePreliminaryReports.Text = strv_00;
				// A constant delegate: the link always opens in the same window.
				_lnkSeePreliminaryReports.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
				// Same data-sentencevalues block as the span; it writes the attribute only if the
				// assigned text is a StringFormatValueWrapper.
				if (_lnkSeePreliminaryReports.Text is StringFormatValueWrapper)
                {
                    var StringPresentationValues = new List<object>();
                    var valueToFormat = _lnkSeePreliminaryReports.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in valueToFormat.Values)
                    {
                        StringPresentationValues.Add(new { Result = string.Empty, Value =  value.HasValue ? value.Value : string.Empty});
                    }
                    _lnkSeePreliminaryReports.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(StringPresentationValues);
                }
				
				{
					// Clicking posts through AJAX to the GoToReportsStep action of AwardEdit in
					// this controller's area, with BlockForm set on the trigger.
					MVCViewElementCallActionTrigger trigger_01 = new MVCViewElementCallActionTrigger();
					trigger_01.AreaName = AREA_NAME;
					trigger_01.ControllerName = "AwardEdit";
					trigger_01.ActionName = "GoToReportsStep";
					trigger_01.UseAjax = true;
					trigger_01.BlockForm = true;
					trigger_01.Method = HttpVerbs.Post;
					this._lnkSeePreliminaryReports.OnClick.Add(trigger_01);
					
					// Passes the action key, which matches the trigger's controller and action
					// names, together with the link to GetServiceActionConfiguration.
					this.GetServiceActionConfiguration(new List<string> {
				"AwardEdit.GoToReportsStep"}, _lnkSeePreliminaryReports);}
				this.AddViewElementInstance("SeePreliminaryReports", this._lnkSeePreliminaryReports);
			}
		}
		
		/// <summary>
		/// Initializes the element.
		/// </summary>
        /// <created>2019-08-21 2:8:23 PM</created>		
		public virtual void InitializeClassification_Selection_FieldSetBreakGridActionsElement()
		{
			if (this._fdsClassification_Selection_FieldSetBrkBreakGridActions == null)
			{
				// A plain line break under the fieldset, with no visibility rule and no children.
				_fdsClassification_Selection_FieldSetBrkBreakGridActions = new MVCViewBreakline();
				_fdsClassification_Selection_FieldSetBrkBreakGridActions.Controller = this;
				_fdsClassification_Selection_FieldSetBrkBreakGridActions.Id = "fdsClassification_Selection_FieldSet_brkBreakGridActions";
				_fdsClassification_Selection_FieldSetBrkBreakGridActions.ParentElement = this._fdsClassification_Selection_FieldSet;
				
				this.AddViewElementInstance("Classification_Selection_FieldSetBreakGridActions", this._fdsClassification_Selection_FieldSetBrkBreakGridActions);
			}
		}

		/// <summary>
		/// Initializes the element. Where the property IsVisible is: HasReports
		/// </summary>
        /// <created>2019-08-21 2:8:23 PM</created>		
		public virtual void InitializePRActionsContainerElement()
		{
			if (this._divPRActionsContainer == null)
			{
				_divPRActionsContainer = new MVCViewDiv();
				_divPRActionsContainer.Controller = this;
				_divPRActionsContainer.Id = "divPRActionsContainer";
				_divPRActionsContainer.CssClass = "FullWidth PaddingTop5";
				// Visible only when HasReports has an inner value that is true; a missing wrapper
				// or an unset value hides the whole action group.
				_divPRActionsContainer.IsVisible = (new DelegateValueWrapper<bool?>(() => { return Model.HasReports != null && Model.HasReports.Value.HasValue && Model.HasReports.Value.Value; }));
				_divPRActionsContainer.ParentElement = _fdsClassification_Selection_FieldSet;
				_divPRActionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Children are appended in this order: the create preliminary button first, then
				// the new preliminary button, then the final report button. Each child sets the
				// container as its parent, which relies on the field assigned above.
				this.InitializeCreatePreliminaryReportStep1Element();
				this._divPRActionsContainer.ChildElements.Add(this._btnCreatePreliminaryReportStep1);
				
				this.InitializeNewPreliminaryReportStep1Element();
				this._divPRActionsContainer.ChildElements.Add(this._btnNewPreliminaryReportStep1);

                this.InitializeCreateFinalReportStep1Element();
				this._divPRActionsContainer.ChildElements.Add(this._btnCreateFinalReportStep1);
				
				this.AddViewElementInstance("PRActionsContainer", this._divPRActionsContainer);
			}
		}
		
		/// <summary>
		/// Initializes the element. Where the property IsEnabled is: CurrentPerspective is not ViewAward And where the property IsVisible is: =&obj.IsCreateNewPreliminaryReportActionEnabled.Value.Value==false and =&obj.CurrentAward.Value.BaseState.Value is the default state and (not =&obj.PreliminaryReports.HasValue or =&obj.PreliminaryReports.Value.ChildNodesCount==0)
		/// </summary>
        /// <created>2019-08-21 2:8:29 PM</created>		
		public virtual void InitializeCreatePreliminaryReportStep1Element()
		{
			if (this._btnCreatePreliminaryReportStep1 == null)
			{
				StringValueWrapper strv_00 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Preliminary Report");
				_btnCreatePreliminaryReportStep1 = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnCreatePreliminaryReportStep1");
				_btnCreatePreliminaryReportStep1.Controller = this;
				_btnCreatePreliminaryReportStep1.Id = "btnCreatePreliminaryReportStep1";
				_btnCreatePreliminaryReportStep1.CssClass = "btn btn-secondary btn-sm pull-right";
				// Visible only when three things hold: the create-new action flag is false, the
				// award's base state equals the default value of AwardStateDataContract, and there
				// are no preliminary reports, either no tree at all or one with zero child nodes.
				// For example, a false flag, a default state and an empty report tree show the
				// button, while any report node hides it.
				_btnCreatePreliminaryReportStep1.IsVisible = (new DelegateValueWrapper<bool?>(() => { return Model.IsCreateNewPreliminaryReportActionEnabled.Value.Value == false && Model.CurrentAward.Value.BaseState.Value == default(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract) && (Model.PreliminaryReports.HasValue == false || Model.PreliminaryReports.Value.ChildNodesCount == 0); }));
				// Computed once here, not in a delegate, so a later change to CurrentPerspective
				// does not alter it on an already built button. The ViewAward perspective disables
				// the button.
				_btnCreatePreliminaryReportStep1.IsEnabled = !(Model.CurrentPerspective == AwardEditPerspectiveEnum.ViewAward);
				_btnCreatePreliminaryReportStep1.ParentElement = this._divPRActionsContainer;
				_btnCreatePreliminaryReportStep1.HelpText = strv_00;
				_btnCreatePreliminaryReportStep1.Title = strv_00;
				_btnCreatePreliminaryReportStep1.Text = strv_00;
				// Same data-sentencevalues handling as the other elements, applied only if the
				// text is a format wrapper.
				if (_btnCreatePreliminaryReportStep1.Text is StringFormatValueWrapper)
                {
                    var StringPresentationValues = new List<object>();
                    var valueToFormat = _btnCreatePreliminaryReportStep1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in valueToFormat.Values)
                    {
                        StringPresentationValues.Add(new { Result = string.Empty, Value =  value.HasValue ? value.Value : string.Empty});
                    }
                    _btnCreatePreliminaryReportStep1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(StringPresentationValues);
                }
				
				{
					// Same GoToReportsStep call as the See Preliminary Reports link, so both
					// controls lead to the same action.
					MVCViewElementCallActionTrigger trigger_01 = new MVCViewElementCallActionTrigger();
					trigger_01.AreaName = AREA_NAME;
					trigger_01.ControllerName = "AwardEdit";
					trigger_01.ActionName = "GoToReportsStep";
					trigger_01.UseAjax = true;
					trigger_01.BlockForm = true;
					trigger_01.Method = HttpVerbs.Post;
					this._btnCreatePreliminaryReportStep1.OnClick.Add(trigger_01);
					
					this.GetServiceActionConfiguration(new List<string> {
				"AwardEdit.GoToReportsStep"}, _btnCreatePreliminaryReportStep1);}
				// Registered under the name without the btn prefix, like the other elements here.
				this.AddViewElementInstance("CreatePreliminaryReportStep1", this._btnCreatePreliminaryReportStep1);
			}
		}
	}
}
