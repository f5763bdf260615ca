/*
 * Builds the view elements for the amendment and message-counter parts of the detail page's top
 * area: a read-only amendment date box, a spacer span, an amendment purpose link that opens a
 * modal dialog, and a container holding a messages icon and message count. Each initializer
 * creates its element only if the backing field is still null, configures it, and registers it
 * with AddViewElementInstance, so repeat calls do nothing. Container initializers assign their own
 * field first and then call the child initializers. Each child captures that field as its
 * ParentElement when it is built. ParentElement reads the field's value at construction, so any
 * parent div must be assigned before its children are initialized.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.OpportunityDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel>
	{
		public virtual void InitializeAmendmentElement()
		{
			// The null check makes this idempotent: once the box exists, later calls neither
			// rebuild nor re-register it.
			if (_dtmbAmendment == null)
			{
				// One empty wrapper instance is shared as both HelpText and Title.
				StringValueWrapper labelText = new StringValueWrapper("");
				this._dtmbAmendment = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.dtmbAmendment")
				{
					Controller = this,
					Id = "dtmbAmendment",
					Name = "dtmbAmendment",
					ValueNode = () =>
					{
						// ValueNode is a delegate, so it re-reads Model on each use. Alt and Value
						// below are copied once from Model at construction.
						return Model.SelectedAmendmentDate;
					},
					CssClass = "ws_rc_amendment",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Visibility is evaluated lazily: the date box shows only while an
						// amendment identifier is selected, and hides again if it becomes null.
						return Model.SelectedAmendmentUniqueIdentifier.HasValue;
					}),
					IsEnabled = false,
					Alt = Model.SelectedAmendmentDate,
					ParentElement = _divCommonAreaTop_Column2_Line2_ProcedureProfileName,
					HelpText = labelText,
					Title = labelText,
					Value = Model.SelectedAmendmentDate,
					Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime
				};
				// ValidateWorkingHours runs once here, and its result is frozen into a
				// BooleanValueWrapper. Later model changes do not re-evaluate it.
				this._dtmbAmendment.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbAmendment, "Model_SelectedAmendmentDate"));
				// ReferenceEquals tests for null without going through any overloaded == operator
				// on the model node's type. A node id is attached only when the node exists and is
				// enabled.
				if (!object.ReferenceEquals(this.Model.SelectedAmendmentDate, null) && this.Model.SelectedAmendmentDate.IsEnabled)
				{
					// The node id is built from the model node and renamed to "dtmbAmendment_txt",
					// which ties the model value to the box's text input.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.SelectedAmendmentDate);
					nodeId.Name = "dtmbAmendment_txt";
					this.Model.SelectedAmendmentDate.NodeId = nodeId;
				}
				this.AddViewElementInstance("Amendment", this._dtmbAmendment);
			}
		}

		public virtual void InitializeCommonAreaTop_Column2_Line2_ProcedureProfileName_SpaceElement()
		{
			if (_spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space == null)
			{
				this._spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						return true;
					}),
					ParentElement = _divCommonAreaTop_Column2_Line2_ProcedureProfileName
				};
				// The text is two non-breaking spaces, used purely as visual spacing inside the
				// procedure profile line.
				this._spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space.Text = new StringValueWrapper("&nbsp;&nbsp;");
				// The sentence-values block runs only when Text is a StringFormatValueWrapper. It
				// turns each format value into an object with an empty key and the value, or an
				// empty string when the value is missing. The list is serialized as JSON into the
				// data-sentencevalues attribute.
				if(this._spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper label = (this._spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space.Text) as StringFormatValueWrapper;
					foreach (IValueWrapper<string> result in label.Values)
					{
						sentenceValues.Add(new
						{
							key = string.Empty,
							value = result.HasValue ? result.Value : string.Empty
						});
					}
					this._spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				this.AddViewElementInstance("CommonAreaTop_Column2_Line2_ProcedureProfileName_Space", _spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space);
			}
		}

		public virtual void InitializeAmendmentPurposeElement()
		{
			if (_lnkAmendmentPurpose == null)
			{
				// The single "Purpose" wrapper serves as the link text, tooltip and help text
				// alike.
				StringValueWrapper labelText = new StringValueWrapper("Purpose");
				this._lnkAmendmentPurpose = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.lnkAmendmentPurpose")
				{
					Controller = this,
					Id = "lnkAmendmentPurpose",
					CssClass = "ws_rc_amendment",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Visibility uses the same condition as the amendment date box, so the
						// link and the date appear and disappear together.
						return Model.SelectedAmendmentUniqueIdentifier.HasValue;
					}),
					ParentElement = _divCommonAreaTop_Column2_Line2_ProcedureProfileName,
					HelpText = labelText,
					Title = labelText,
					Text = labelText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};
				// This is the same sentence-values serialization as for the spacer span, applied
				// to the link text.
				if(this._lnkAmendmentPurpose.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper label = (this._lnkAmendmentPurpose.Text) as StringFormatValueWrapper;
					foreach (IValueWrapper<string> result in label.Values)
					{
						sentenceValues.Add(new
						{
							key = string.Empty,
							value = result.HasValue ? result.Value : string.Empty
						});
					}
					this._lnkAmendmentPurpose.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking opens RequestAmendmentView.CommunityView in the "ViewLinkModal" iframe
				// dialog. The dialog can be closed by clicking the modal but not by Esc.
				this._lnkAmendmentPurpose.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "ViewLinkModal",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "RequestAmendmentView",
					ActionName = "CommunityView",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "docUniqueIdentifier", Value = Model.SelectedAmendmentUniqueIdentifier } })
				});
				// The action key passed here, in Controller.Action form, matches the trigger's
				// target so the link is paired with that service action's configuration.
				base.GetServiceActionConfiguration(new List<string>() { "RequestAmendmentView.CommunityView" }, _lnkAmendmentPurpose);
				this.AddViewElementInstance("AmendmentPurpose", this._lnkAmendmentPurpose);
			}
		}

		public virtual void InitializeCommonAreaTop_Column2_Line2_ContractNoticeMessageCountersElement()
		{
			if (_divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters == null)
			{
				// The container field is assigned before any child initializer runs, so each
				// child's ParentElement captures this div rather than null.
				this._divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters = new MVCViewDiv()
				{
					Controller = this,
					Id = "divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters",
					ParentElement = _divCommonAreaTop_Column2_Line2
				};
				this._divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of these calls fixes the render order: message counter, then spacer,
				// then contract notice counter.
				InitializeDivNumberOfMessagesElement();
				this._divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters.ChildElements.Add(this._divDivNumberOfMessages);
				InitializeSpace2Element();
				this._divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters.ChildElements.Add(this._spnSpace2);
				InitializeDivNumberOfContractNoticeElement();
				this._divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters.ChildElements.Add(this._divDivNumberOfContractNotice);
				this.AddViewElementInstance("CommonAreaTop_Column2_Line2_ContractNoticeMessageCounters", _divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters);
			}
		}

		public virtual void InitializeDivNumberOfMessagesElement()
		{
			if (_divDivNumberOfMessages == null)
			{
				this._divDivNumberOfMessages = new MVCViewDiv()
				{
					Controller = this,
					Id = "divDivNumberOfMessages",
					ParentElement = _divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters
				};
				// float:right pushes the message counter group to the right edge of its line.
				this._divDivNumberOfMessages.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right;");
				this._divDivNumberOfMessages.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The icon is added before the count span, so the icon renders to the left of the
				// number.
				InitializeMessagesIconElement();
				this._divDivNumberOfMessages.ChildElements.Add(this._imgMessagesIcon);
				InitializeNumberOfMessagesElement();
				this._divDivNumberOfMessages.ChildElements.Add(this._spnNumberOfMessages);
				this.AddViewElementInstance("DivNumberOfMessages", _divDivNumberOfMessages);
			}
		}

		public virtual void InitializeMessagesIconElement()
		{
			if (_imgMessagesIcon == null)
			{
				StringValueWrapper labelText = new StringValueWrapper("Number of Messages");
				this._imgMessagesIcon = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.imgMessagesIconAlt")
				{
					Controller = this,
					Id = "imgMessagesIcon",
					Alt = new StringValueWrapper("Number of Messages"),
					ParentElement = _divDivNumberOfMessages,
					HelpText = labelText,
					Title = labelText,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\Icons\mail.png"))
				};
				this._imgMessagesIcon.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("cursor: pointer;");
				// Clicking the icon makes an AJAX GET to RedirectToWorkArea on this same
				// controller. BlockForm is set to true for the duration of the call.
				this._imgMessagesIcon.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierWorkspaceDetail",
					ActionName = "RedirectToWorkArea",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				base.GetServiceActionConfiguration(new List<string>() { "OpportunityDossierWorkspaceDetail.RedirectToWorkArea" }, _imgMessagesIcon);
				this.AddViewElementInstance("MessagesIcon", this._imgMessagesIcon);
			}
		}

		public virtual void InitializeNumberOfMessagesElement()
		{
			if (_spnNumberOfMessages == null)
			{
				this._spnNumberOfMessages = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnNumberOfMessages",
					CssClass = "VerticalAlignTop",
					ParentElement = _divDivNumberOfMessages
				};
				// When the model's message count has no value, Text is set to null rather than to
				// an empty wrapper.
				this._spnNumberOfMessages.Text = Model.NumberOfMessages.HasValue ? Model.NumberOfMessages : null;
				// Sentence values are serialized only if the assigned count text is a
				// StringFormatValueWrapper. A null Text fails the type test and skips the block.
				if(this._spnNumberOfMessages.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper label = (this._spnNumberOfMessages.Text) as StringFormatValueWrapper;
					foreach (IValueWrapper<string> result in label.Values)
					{
						sentenceValues.Add(new
						{
							key = string.Empty,
							value = result.HasValue ? result.Value : string.Empty
						});
					}
					this._spnNumberOfMessages.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				this.AddViewElementInstance("NumberOfMessages", _spnNumberOfMessages);
			}
		}

	}
}
