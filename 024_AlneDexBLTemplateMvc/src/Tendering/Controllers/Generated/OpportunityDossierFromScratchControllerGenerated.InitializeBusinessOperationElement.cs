/*
 * Builds, once per controller instance, the lookup control for choosing a business operation,
 * along with its three children: a hidden field for the operation id, a text box for the operation
 * name, and a button that opens a modal picker. InitializeBusinessOperationElement creates the
 * lookup first and assigns its field. It then calls the three child initializers in turn, so each
 * child can take the lookup as its parent, and attaches each child back onto the lookup. Every
 * initializer skips its work when its backing field is already set, so repeated calls reuse the
 * same elements. Typed text goes by AJAX GET to GetBusinessOperation, and autocomplete rows are
 * built from the model's FoundBusinessOperation collection.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller OpportunityDossierFromScratchController generated from sentence OpportunityDossierFromScratch
	/// </summary>
	public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
	{
		/// <summary>Initializes the BusinessOperationElement element.</summary>
		public virtual void InitializeBusinessOperationElement()
		{
			// The null check lets the lookup be built only once. The child initializers read
			// _lkpBusinessOperation as their parent, so it must be assigned before they run, as
			// the following steps do.
			if ((object)_lkpBusinessOperation == null)
			{
				// ValueNode is a lambda that reads the model when it is invoked, while Value and
				// HiddenValue capture the model values as they are now.
				_lkpBusinessOperation = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup()
				{
					Controller = this,
					Id = "lkpBusinessOperation",
					ValueNode = () => this.Model.OpportunityDossierBusinessOperationName,
					ParentElement = _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell2,
					Value = this.Model.OpportunityDossierBusinessOperationName,
					HiddenValue = this.Model.OpportunityDossier.Value.OperationId,
					RemoveInputText = true
				};
				_lkpBusinessOperation.AssociatedLabel = _lblBusinessOperationLabel;
				// The child is created only after the lookup field is assigned, so its
				// ParentElement points to this lookup.
				this.InitializeBusinessOperationHiddenElement();
				_lkpBusinessOperation.HiddenField = _hdnBusinessOperationHidden;
				// A child that already existed makes its initializer return early, so the
				// controller is set again here in either case.
				_lkpBusinessOperation.HiddenField.Controller = this;
				this.InitializeBusinessOperationTextElement();
				_lkpBusinessOperation.TextField = _txtBusinessOperationText;
				_lkpBusinessOperation.TextField.Controller = this;
				this.InitializeBusinessOperationButtonElement();
				_lkpBusinessOperation.OpenViewButton = _btnBusinessOperationButton;
				_lkpBusinessOperation.OpenViewButton.Controller = this;
				_lkpBusinessOperation.AutoComplete.Controller = this;
				// When the trigger fires, it issues a GET to GetBusinessOperation on this
				// controller in AREA_NAME and blocks the form during the call. The single
				// inputText argument is read from the text box when the trigger runs and is
				// URI-encoded.
				_lkpBusinessOperation.BindTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierFromScratch",
					ActionName = "GetBusinessOperation",
					UseAjax = true,
					BlockForm = true,
					Method = global::System.Web.Mvc.HttpVerbs.Get,
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
					new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "inputText", Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtBusinessOperationText, AddEncodeUri = true } }
					)
				};
				_lkpBusinessOperation.DisplayButton = true;
				// Each FoundBusinessOperation item becomes one row holding a single column. The
				// column's data keys pair the operation id with the name, as the lookup's hidden
				// and text fields do. For example, the item at index 2 yields row 2, whose
				// HiddenValue is that item's Id and whose TextValue is its Name.
				_lkpBusinessOperation.AutoComplete.RowCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode, global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModel>(this.Model.FoundBusinessOperation,
						(int rowIdxBusinessOperationAutoComplete, global::AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode item) => 
						{
							var businessOperationRow = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpBusinessOperation.AutoComplete, rowIdxBusinessOperationAutoComplete, null);
							var businessOperationColumn = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(businessOperationRow, null);
							businessOperationColumn.DataKeyValues.Add("HiddenValue", item.Value.Id);
							businessOperationColumn.DataKeyValues.Add("TextValue", item.Value.Name);
							businessOperationRow.Columns.Add(businessOperationColumn);
							// The visible name element for the row is built by a separate
							// initializer that receives the row, the item and its index.
							var businessOperationAutoCompleteItemOperationNameBusinessOperationAutoCompleteItemOperationNameElementElement = this.InitializeBusinessOperationBusinessOperationAutoCompleteItemOperationNameElement(businessOperationRow, item, rowIdxBusinessOperationAutoComplete);
							businessOperationColumn.Elements.Add(businessOperationAutoCompleteItemOperationNameBusinessOperationAutoCompleteItemOperationNameElementElement);
							return businessOperationRow;
						});
				// This runs after InitializeBusinessOperationTextElement, so it replaces the
				// identifier set there on the same node with one that also carries the label and
				// sentence code.
				if (!object.ReferenceEquals(this.Model.OpportunityDossierBusinessOperationName, null) && this.Model.OpportunityDossierBusinessOperationName.IsEnabled)
				{
					var BusinessOperationIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.OpportunityDossierBusinessOperationName);
					BusinessOperationIdentifier.Name = "txtBusinessOperationText";
					BusinessOperationIdentifier.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Business Operation:");
					BusinessOperationIdentifier.SentenceCode = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratch.lblBusinessOperationLabel");
					this.Model.OpportunityDossierBusinessOperationName.NodeId = BusinessOperationIdentifier;
				}
			}
		}


		/// <summary>Initializes the BusinessOperationHiddenElement element.</summary>
		public virtual void InitializeBusinessOperationHiddenElement()
		{
			if ((object)_hdnBusinessOperationHidden == null)
			{
				_hdnBusinessOperationHidden = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden()
				{
					Controller = this,
					Id = "hdnBusinessOperationHidden",
					Name = "hdnBusinessOperationHidden",
					ValueNode = () => this.Model.OpportunityDossier.Value.OperationId,
					ParentElement = _lkpBusinessOperation,
					Value = this.Model.OpportunityDossier.Value.OperationId
				};
				// A NodeId is attached only when the dossier has a value and its OperationId node
				// exists and is enabled.
				if (this.Model.OpportunityDossier.HasValue && !object.ReferenceEquals(this.Model.OpportunityDossier.Value.OperationId, null) && this.Model.OpportunityDossier.Value.OperationId.IsEnabled)
				{
					var businessOperationHiddenIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.OpportunityDossier.Value.OperationId);
					businessOperationHiddenIdentifier.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Business Operation:");
					// The hidden id node is named after the visible text box, so both model nodes
					// are reported under the same element name.
					businessOperationHiddenIdentifier.Name = "txtBusinessOperationText";
					this.Model.OpportunityDossier.Value.OperationId.NodeId = businessOperationHiddenIdentifier;
				}
			}
		}


		/// <summary>Initializes the BusinessOperationTextElement element.</summary>
		public virtual void InitializeBusinessOperationTextElement()
		{
			if ((object)_txtBusinessOperationText == null)
			{
				// One empty wrapper instance is shared by the help text and the title.
				var helpTextAndTitlebusinessOperationText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				// The constructor argument is the sentence code key for this text box.
				_txtBusinessOperationText = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.OpportunityDossierFromScratch.txtBusinessOperationText")
				{
					Controller = this,
					Id = "txtBusinessOperationText",
					Name = "txtBusinessOperationText",
					ValueNode = () => this.Model.OpportunityDossierBusinessOperationName,
					ParentElement = _lkpBusinessOperation,
					HelpText = helpTextAndTitlebusinessOperationText,
					Title = helpTextAndTitlebusinessOperationText,
					Value = this.Model.OpportunityDossierBusinessOperationName
				};
				// This gives the name node a bare identifier. When the lookup initializer runs
				// afterwards, it overwrites this with a fuller one.
				if (!object.ReferenceEquals(this.Model.OpportunityDossierBusinessOperationName, null) && this.Model.OpportunityDossierBusinessOperationName.IsEnabled)
				{
					var businessOperationTextIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.OpportunityDossierBusinessOperationName);
					businessOperationTextIdentifier.Name = "txtBusinessOperationText";
					this.Model.OpportunityDossierBusinessOperationName.NodeId = businessOperationTextIdentifier;
				}
			}
		}


		/// <summary>Initializes the BusinessOperationButtonElement element.</summary>
		public virtual void InitializeBusinessOperationButtonElement()
		{
			if ((object)_btnBusinessOperationButton == null)
			{
				_btnBusinessOperationButton = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton()
				{
					Controller = this,
					Id = "btnBusinessOperationButton",
					ParentElement = _lkpBusinessOperation
				};
				// The sentence values go into the data-sentencevalues attribute only when the
				// button text is a format wrapper. Each value becomes a pair with an empty key,
				// and values that are missing become empty strings.
				if (_btnBusinessOperationButton.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValuesBusinessOperationButton = new global::System.Collections.Generic.List<object>();
					var sentenceBusinessOperationButton = _btnBusinessOperationButton.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var valueBusinessOperationButton in sentenceBusinessOperationButton.Values)
					{
						sentenceValuesBusinessOperationButton.Add(
						new
						{
							Key = string.Empty,
							Value = valueBusinessOperationButton.HasValue ? valueBusinessOperationButton.Value : string.Empty
						});
					}
					_btnBusinessOperationButton.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesBusinessOperationButton);
				}
				// Clicking opens the BusinessOperationModal dialog, loaded from the
				// BusinessOperation action of the support-view controller in the Workflow area.
				// Escape does not close it, and the dialog shows a title.
				_btnBusinessOperationButton.OnClick.Add(
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
				{
					ModalDialogId = "BusinessOperationModal",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Workflow",
					ControllerName = "OpportunityDossierFromScratchSupportViewSupport",
					ActionName = "BusinessOperation"
				});
			}
		}


	}
}

#pragma warning restore 1591
