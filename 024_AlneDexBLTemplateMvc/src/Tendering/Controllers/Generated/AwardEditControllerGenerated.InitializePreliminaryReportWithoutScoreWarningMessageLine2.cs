/*
 * Lazily builds the view elements of a confirmation modal on the award edit screen: a warning
 * span, a cancel link and a confirm button. Each one is created only while its backing field is
 * null, is attached to a parent element already stored in a field, and is registered with the
 * controller through AddViewElementInstance. InitializeElements runs the base initialization, then
 * the designer-declared initializers in a fixed order, and calls OnAfterInitializeElements last.
 * Three perspective methods switch on Model.CurrentPerspective and a key to return a display text,
 * help text or tooltip wrapper, or null when nothing matches.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Resources;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
		
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A controller to edit awards
    /// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		//<variabledeclarationsnode>
		/// <summary>
		/// initializes the element bound to the view element with id spnCreatePreliminaryReportWithoutScoreWarningMessageLine2
		/// </summary>
		public virtual void InitializeCreatePreliminaryReportWithoutScoreWarningMessageLine2Element()
		{
			// The null check makes repeated calls harmless: once the span exists, a later call
			// neither rebuilds it nor registers it a second time.
			if (_spnCreatePreliminaryReportWithoutScoreWarningMessageLine2 == null)
			{
				// One wrapper instance is shared as help text, title and text, so all three show
				// the same warning sentence.
				StringValueWrapper _elementHelpText = new StringValueWrapper("The document can be created with errors if you don't define the score and the rank of all the proposals. Are you sure you want to continue?");
				{				
					AwardEditControllerGenerated _controller = this;
					// ParentElement copies the parent field's current value, so the warning div
					// must already be initialized; if the parent is set up later, this span keeps
					// a null parent.
					this._spnCreatePreliminaryReportWithoutScoreWarningMessageLine2 = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnCreatePreliminaryReportWithoutScoreWarningMessageLine2")
					{
						Controller=_controller,
						Id="spnCreatePreliminaryReportWithoutScoreWarningMessageLine2",
						CssClass="bMessage",
						ParentElement=this._mdboxCreatePreliminaryReportWithoutScoreTblmodalContentTableTrrow1Tdcell1DivWarning1,
						HelpText=_elementHelpText,
						Title=_elementHelpText,
						Text=_elementHelpText
					};
					// Only a format wrapper carries placeholder values. Each value becomes an
					// anonymous pair with an empty Name, and a value without HasValue becomes the
					// empty string; for example, values [5, none] give [{"", 5}, {"", ""}].
					if(this._spnCreatePreliminaryReportWithoutScoreWarningMessageLine2.Text is StringFormatValueWrapper)
					{
					List<object> _sentenceValues= new List<object>();
					var _textFormatWrapper = this._spnCreatePreliminaryReportWithoutScoreWarningMessageLine2.Text as StringFormatValueWrapper;
					foreach(var _sentenceValue in _textFormatWrapper.Values)
					{
						_sentenceValues.Add(new { Name = string.Empty, Value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
					}
					// The list is stored on the element as the data-sentencevalues attribute,
					// encoded by SerializeToHtmlAttribute so it can sit inside an HTML attribute.
					this._spnCreatePreliminaryReportWithoutScoreWarningMessageLine2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
					}

					// The element is registered under its name without the spn prefix, and that
					// key differs from the view Id set above.
					this.AddViewElementInstance("CreatePreliminaryReportWithoutScoreWarningMessageLine2",this._spnCreatePreliminaryReportWithoutScoreWarningMessageLine2);
				}
			}
		}		
		/// <summary>
		/// initializes the element bound to the view element with id lnkCancelCreatePreliminaryReportButton
		/// </summary>
		public virtual void InitializeCancelCreatePreliminaryReportButtonElement()
		{
			if (_lnkCancelCreatePreliminaryReportButton == null)
			{
				StringValueWrapper _elementHelpText = new StringValueWrapper("Cancel");
				{				
					AwardEditControllerGenerated _controller = this;
					// This link's parent is the modal box itself rather than an inner cell, so the
					// modal field must be set before this runs.
					this._lnkCancelCreatePreliminaryReportButton = new MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkCancelCreatePreliminaryReportButton")
					{
						Controller=_controller,
						Id="lnkCancelCreatePreliminaryReportButton",
						CssClass="Underline",
						ParentElement=this._mdboxCreatePreliminaryReportWithoutScore,
						HelpText=_elementHelpText,
						Title=_elementHelpText,
						Text=_elementHelpText,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
					// The placeholder handling here matches the warning span; with a plain text
					// wrapper the attribute is not written.
					if(this._lnkCancelCreatePreliminaryReportButton.Text is StringFormatValueWrapper)
					{
					List<object> _sentenceValues= new List<object>();
					var _textFormatWrapper = this._lnkCancelCreatePreliminaryReportButton.Text as StringFormatValueWrapper;
					foreach(var _sentenceValue in _textFormatWrapper.Values)
					{
						_sentenceValues.Add(new { Name = string.Empty, Value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
					}
					this._lnkCancelCreatePreliminaryReportButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
					}

					// Cancel only adds a client-side CloseModalDialog call, with the element
					// itself as its first argument; no postback trigger is added, so the form is
					// not submitted.
					this._lnkCancelCreatePreliminaryReportButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "CloseModalDialog",
						InsertThisLiteralAsFirstArgument = true
					});
					this.AddViewElementInstance("CancelCreatePreliminaryReportButton",this._lnkCancelCreatePreliminaryReportButton);
				}
			}
		}		
		/// <summary>
		/// initializes the element bound to the view element with id btnCreatePreliminaryReportButton
		/// </summary>
		public virtual void InitializeCreatePreliminaryReportButtonElement()
		{
			// As with the other elements, an existing button is kept unchanged, including any
			// triggers already added to its OnClick list.
			if (_btnCreatePreliminaryReportButton == null)
			{
				StringValueWrapper _elementHelpText = new StringValueWrapper("Confirm");
				{				
					AwardEditControllerGenerated _controller = this;
					this._btnCreatePreliminaryReportButton = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnCreatePreliminaryReportButton")
					{
						Controller=_controller,
						Id="btnCreatePreliminaryReportButton",
						CssClass="btn btn-sm btn-main ",
						ParentElement=this._mdboxCreatePreliminaryReportWithoutScore,
						HelpText=_elementHelpText,
						Title=_elementHelpText,
						Text=_elementHelpText
					};
					if(this._btnCreatePreliminaryReportButton.Text is StringFormatValueWrapper)
					{
					List<object> _sentenceValues= new List<object>();
					var _textFormatWrapper = this._btnCreatePreliminaryReportButton.Text as StringFormatValueWrapper;
					foreach(var _sentenceValue in _textFormatWrapper.Values)
					{
						_sentenceValues.Add(new { Name = string.Empty, Value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
					}
					this._btnCreatePreliminaryReportButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
					}

					// The postback goes through AJAX to ViewDocument on this controller's own area
					// and controller, submits the form (BypassFormSubmit is false) and blocks it
					// while pending. The close-dialog trigger is added after it.
					this._btnCreatePreliminaryReportButton.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ViewDocument", UseAjax = true, BlockForm = true });
					this._btnCreatePreliminaryReportButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "CloseModalDialog",
						InsertThisLiteralAsFirstArgument = true
					});
					// The button is passed to GetServiceActionConfiguration with the
					// AwardEdit.ViewDocument action, which is the same action the postback trigger
					// names.
					this.GetServiceActionConfiguration(new string[]{"AwardEdit.ViewDocument"}, this._btnCreatePreliminaryReportButton);
					this.AddViewElementInstance("CreatePreliminaryReportButton",this._btnCreatePreliminaryReportButton);
				}
			}
		}		//</variabledeclarationsnode>
		/// <summary>
		/// Initializes all elements
		/// </summary>
		public override void InitializeElements()
		{
			// Base elements are initialized before this class's elements, and
			// OnAfterInitializeElements is called only after all of them.
			base.InitializeElements();
			// Call Initialize code for custom elements declared in the designer
			//<initializenode>
			this.InitializePostItContainerElement();
			this.InitializeStepManagerElement();
			this.InitializeMainFormElement();
			this.InitializeApprovalAreaElement();
			this.InitializeEvaluationIsNeededAlertModalElement();
			this.InitializePreliminaryDocumentNotSendElement();
			this.InitializeValidatePublishPreliminaryReportElement();
			this.InitializeFinalReportNotSendElement();
			this.InitializeCancelAwardDialogElement();
			this.InitializeCreatePreliminaryReportWithoutScoreElement();	
			//</initializenode>
			this.OnAfterInitializeElements();
		}
		
		//<bodynode>
		protected virtual void OnAfterClassificationFlatTreeElementHasInitialized(MVCViewFlatTree element)
		{
		}
		/// <summary>
		/// This method should be called every time the perspective value is set
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// The result stays null when the perspective is unmatched or the key is not handled;
			// for example, CreateAward with key "SaveAction" returns null because only "Title" is
			// handled there.
			IValueWrapper<string> returnValue = null;
			switch(this.Model.CurrentPerspective)
			{
				case AwardEditPerspectiveEnum.CreateAward:
				{
					// The key checks are separate ifs rather than else-ifs, but one key can match
					// at most one of them, so only one text is chosen.
					if(key == "Title")
					{
						returnValue = new StringValueWrapper("Create Award");
						if(element != null)
						{
							// When an element is supplied, it also receives the sentence code for
							// the chosen text. A null element still gets the text back, without
							// any sentence code being recorded.
							element.SetSentenceCode("BusinessLine.Tendering.AwardEdit.CreateAward_Title");
						}	
					}
					break;
				}
				case AwardEditPerspectiveEnum.UpdateAward:
				{
					if(key == "Title")
					{
						returnValue = new StringValueWrapper("Update Award");
						if(element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.AwardEdit.UpdateAward_Title");
						}	
					}
					if(key == "SaveAction")
					{
						// UpdateAward and ViewAward both return "Update" for SaveAction but set
						// different sentence codes, so their translations can differ.
						returnValue = new StringValueWrapper("Update");
						if(element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.AwardEdit.UpdateAward_SaveAction");
						}	
					}
					break;
				}
				case AwardEditPerspectiveEnum.ViewAward:
				{
					if(key == "Title")
					{
						returnValue = new StringValueWrapper("View Award");
						if(element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.AwardEdit.ViewAward_Title");
						}	
					}
					if(key == "SaveAction")
					{
						returnValue = new StringValueWrapper("Update");
						if(element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.AwardEdit.ViewAward_SaveAction");
						}	
					}
					break;
				}
				default:
				{
					break;
				}			
			}
			return returnValue;
		}
		/// <summary>
		/// This method returns the helptext associated to the perspectives
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Each handled key returns a non-null empty-string wrapper, while an unhandled key or
			// perspective returns null, so callers can tell "defined but empty" apart from "not
			// defined".
			IValueWrapper<string> returnValue = null;
			switch(this.Model.CurrentPerspective)
			{
				case AwardEditPerspectiveEnum.CreateAward:
				{
					if(key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					break;
				}
				case AwardEditPerspectiveEnum.UpdateAward:
				{
					if(key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					if(key == "SaveAction")
					{
						returnValue = new StringValueWrapper("");
					}
					break;
				}
				case AwardEditPerspectiveEnum.ViewAward:
				{
					if(key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					if(key == "SaveAction")
					{
						returnValue = new StringValueWrapper("");
					}
					break;
				}
				default:
				{
					break;
				}			
			}
			return returnValue;
		}
		/// <summary>
		/// This method returns the tooptip associated to the perspectives
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// This method has the same structure as the help-text method: empty wrappers for Title
			// in every listed perspective, for SaveAction only in UpdateAward and ViewAward, and
			// null otherwise.
			IValueWrapper<string> returnValue = null;
			switch(this.Model.CurrentPerspective)
			{
				case AwardEditPerspectiveEnum.CreateAward:
				{
					if(key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					break;
				}
				case AwardEditPerspectiveEnum.UpdateAward:
				{
					if(key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					if(key == "SaveAction")
					{
						returnValue = new StringValueWrapper("");
					}
					break;
				}
				case AwardEditPerspectiveEnum.ViewAward:
				{
					if(key == "Title")
					{
						returnValue = new StringValueWrapper("");
					}
					if(key == "SaveAction")
					{
						returnValue = new StringValueWrapper("");
					}
					break;
				}
				default:
				{
					break;
				}			
			}
			return returnValue;
		}		
		//</bodynode>
	}
}
