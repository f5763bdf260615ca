/*
 * Builds the business-operation lookup for the buyer dossier creation page and registers it with
 * its hidden id field and text box. Each initializer creates its element only while its backing
 * field is null, so repeated calls keep the first instance. The lookup is created first, and its
 * children are then created, attached to it and given it as their parent. Its bind trigger and
 * select trigger make ajax GET calls to this controller. Autocomplete rows are built from the
 * model's found operations.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract  partial class BuyerDossierCreateControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel> 
	{
		public virtual void InitializeBusinessOperationElement()
		{
			// Lazy guard. A second call leaves the existing lookup and its triggers untouched.
			if (_lkpBusinessOperation == null)
			{
				this._lkpBusinessOperation = new MVCViewLookup()
				{
					Controller = this,
                    Id = "lkpBusinessOperation",
					ValueNode = () => this.Model.BusinessOperationName,
					CssClass = "InlineBlock VerticalAlignMiddle LineHeight24",
					ParentElement = this._divBusinessOperationContainer,
					Value = this.Model.BusinessOperationName,
					HiddenValue = this.Model.CurrentDossier.Value.OperationId,
					RemoveInputText = true
				};

				// Runs only after the lookup is assigned, because the hidden field takes
				// _lkpBusinessOperation as its ParentElement and would otherwise get null.
				InitializeBusinessOperationHiddenElement();
				_lkpBusinessOperation.HiddenField = _hdnBusinessOperationHidden;
				this._lkpBusinessOperation.HiddenField.Controller = this;

				// Same ordering reason as the hidden field: the text box also uses the lookup as
				// its parent.
				InitializeBusinessOperationTextElement();
				_lkpBusinessOperation.TextField = _txtBusinessOperationText;
				this._lkpBusinessOperation.TextField.Controller = this;

				InitializeBusinessOperationButtonElement();
				_lkpBusinessOperation.OpenViewButton = _btnBusinessOperationButton;
				this._lkpBusinessOperation.OpenViewButton.Controller = this;

				this._lkpBusinessOperation.AutoComplete.Controller = this;
				// Calls GetBusinessOperations with one argument, inputText, read from the text box
				// and URI-encoded. BlockForm is set on the call.
				_lkpBusinessOperation.BindTrigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierCreate",
					ActionName = "GetBusinessOperations",
					UseAjax = true,
					BlockForm = true,
                    Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument()
						{
							Name = "inputText",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtBusinessOperationText,
                                AddEncodeUri = true
							}
						})
				};

				// On selection, sends the hidden field's value as id and the text box's value as
				// name to RefreshOperationLookupAutoComplete, both URI-encoded.
				_lkpBusinessOperation.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierCreate",
						ActionName = "RefreshOperationLookupAutoComplete",
						UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument()
							{
								Name = "id",
								Value = new MVCViewFormElementArgumentValue()
								{
                                    Element = () => _hdnBusinessOperationHidden,
                                    AddEncodeUri = true
								}
							},
							new MVCViewArgument()
							{
								Name = "name",
								Value = new MVCViewFormElementArgumentValue()
								{
                                    Element = () => _txtBusinessOperationText,
                                    AddEncodeUri = true
								}
							})
					});
				this._lkpBusinessOperation.DisplayButton = true;
				// Called with each found operation and its row index. For example, item 2 gives
				// row 2 with one column that stores the operation's Id as HiddenValue and its Name
				// as TextValue. These mirror the lookup's HiddenValue and Value pair, and a span
				// built from the item is shown inside the column.
				this._lkpBusinessOperation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<OperationModelValueNode, OperationModel>(this.Model.FoundBusinessOperations, (rowIdxAutoComplete1, item) =>
					{
						var autoCompleteRow = new MVCViewAutoCompleteRow(_lkpBusinessOperation.AutoComplete, rowIdxAutoComplete1);
						var autoCompleteColumn = new MVCViewAutoCompleteColumn(autoCompleteRow);
						autoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.Id);
						autoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.Name);
						autoCompleteRow.Columns.Add(autoCompleteColumn);

						MVCViewSpan spanItemOperationName = InitializeItemOperationNameElement(autoCompleteRow, item, rowIdxAutoComplete1);
						autoCompleteColumn.Elements.Add(spanItemOperationName);

						return autoCompleteRow;
					});
				// The node identifier is assigned only when the name node exists and is enabled.
				// It links the node to the name txtBusinessOperationText.
				if(	this.Model.BusinessOperationName != null &&
					this.Model.BusinessOperationName.IsEnabled)
				{
				this.Model.BusinessOperationName.NodeId = new MVCViewElementNodeIdentifier(this.Model.BusinessOperationName) { Name = "txtBusinessOperationText" };
				}
				// Registered after its children, which registered themselves during their own
				// initializers.
				AddViewElementInstance("BusinessOperation", _lkpBusinessOperation);
			}
		}

		public virtual void InitializeBusinessOperationHiddenElement()
		{
			if (_hdnBusinessOperationHidden == null)
			{
				this._hdnBusinessOperationHidden = new MVCViewHidden()
				{
					Controller = this,
                    Id = "hdnBusinessOperationHidden",
                    Name = "hdnBusinessOperationHidden",
					ValueNode = () => this.Model.CurrentDossier.Value.OperationId,
					ParentElement = this._lkpBusinessOperation,
					Value = this.Model.CurrentDossier.Value.OperationId
				};
				// HasValue is checked before Value is read here. The node identifier is set only
				// for an existing, enabled operation id node.
				if(	this.Model.CurrentDossier.HasValue &&
					this.Model.CurrentDossier.Value.OperationId != null &&
					this.Model.CurrentDossier.Value.OperationId.IsEnabled)
				{
				this.Model.CurrentDossier.Value.OperationId.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.OperationId) { Name = "txtBusinessOperationText" };
				}
				AddViewElementInstance("BusinessOperationHidden", _hdnBusinessOperationHidden);
			}
		}

		public virtual void InitializeBusinessOperationTextElement()
		{
			if (_txtBusinessOperationText == null)
			{
				// A single empty wrapper is shared by HelpText and Title, so both start as the
				// same empty text.
				var stringValueWrapper = new StringValueWrapper("");
				this._txtBusinessOperationText = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierCreate.txtBusinessOperationText")
				{
					Controller = this,
                    Id = "txtBusinessOperationText",
                    Name = "txtBusinessOperationText",
					ValueNode = () => this.Model.BusinessOperationName,
					ParentElement = this._lkpBusinessOperation,
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Value = this.Model.BusinessOperationName
				};
				// Uses the same condition and identifier as the lookup. Whichever initializer runs
				// later replaces the NodeId set by the other with an equivalent one.
				if(	this.Model.BusinessOperationName != null &&
					this.Model.BusinessOperationName.IsEnabled)
				{
				this.Model.BusinessOperationName.NodeId = new MVCViewElementNodeIdentifier(this.Model.BusinessOperationName) { Name = "txtBusinessOperationText" };
				}
				AddViewElementInstance("BusinessOperationText", _txtBusinessOperationText);
			}
		}

	}
}
