namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Common.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.MarketPlace.API.BusinessContracts;
    using AlneDex.MarketPlace.API.BusinessEntities;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ErrorHandling;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using AlneDex.CommonBusiness.Mvc.Models;

    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
		public virtual void InitializeEventSelectionElement() {
			if (this._lkpEventSelection == null) {
				this._lkpEventSelection = new MVCViewLookup()
				{
					Controller = this,
					Id = "lkpEventSelection",
					ValueNode = () => Model.SelectedEventCatalog.Value.Name,
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow5TdCell2,
					Value = Model.SelectedEventCatalog.Value.Name,
					HiddenValue = Model.CurrentEventSub.Value.EventCatalog,
					RemoveInputText = true,
				};

				this.InitializeEventSelectionHiddenElement();
				_lkpEventSelection.HiddenField = this._hdnEventSelectionHidden;
				_lkpEventSelection.HiddenField.Controller = this;

				this.InitializeEventSelectionTextElement();
				_lkpEventSelection.TextField = this._txtEventSelectionText;
				_lkpEventSelection.TextField.Controller = this;

				this.InitializeEventSelectionButtonElement();
				_lkpEventSelection.OpenViewButton = this._btnEventSelectionButton;
				_lkpEventSelection.OpenViewButton.Controller = this;
				_lkpEventSelection.AutoComplete.Controller = this;
				_lkpEventSelection.BindTrigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = EventSubscriptionEditControllerGenerated.AREA_NAME,
					ControllerName = "EventSubscriptionEdit",
					ActionName = "GetEventCatalog",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					(
						new MVCViewArgument[]
						{ 
							new MVCViewArgument
							{
								Name = "inputText",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => this._txtEventSelectionText,
									AddEncodeUri = true
								},
							},
						}
					),
				};
				_lkpEventSelection.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = EventSubscriptionEditControllerGenerated.AREA_NAME,
					ControllerName = "EventSubscriptionEdit",
					ActionName = "ChangeSelectedEvent",
					UseAjax = true,
					BlockForm = false,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection
					(
						new MVCViewArgument[]
						{ 
							new MVCViewArgument
							{
								Name = "selectedEvent",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => this._hdnEventSelectionHidden,
									AddEncodeUri = true
								},
							},
						}
					),
				});
				this._lkpEventSelection.DisplayButton = true;
				MVCViewAutoCompleteRowCreator<EventCatalogModelValueNode> autoRowCreator = (rowIdxauto, item) =>
				{
					MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(this._lkpEventSelection.AutoComplete, rowIdxauto);
					MVCViewAutoCompleteColumn col0 = new MVCViewAutoCompleteColumn(row);
					col0.DataKeyValues.Add("HiddenValue", item.Value.UniqueIdentifier);
					col0.DataKeyValues.Add("TextValue", item.Value.Name);
					row.Columns.Add(col0);
		            MVCViewSpan elementitemNameauto = this.InitializeEventSelectionautoItemNameElement(row, item, rowIdxauto);
					col0.Elements.Add(elementitemNameauto);
				return row;
				};
				this._lkpEventSelection.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<EventCatalogModelValueNode, EventCatalogModel>(this.Model.FoundEventCatalog, autoRowCreator);
				MVCViewElementNodeIdentifier nodeIdtdtext = new MVCViewElementNodeIdentifier(this.Model.SelectedEventCatalog.Value.Name)
				{
					Name="lkpEventSelection",
				};
				this.Model.SelectedEventCatalog.Value.Name.NodeId = nodeIdtdtext;
				nodeIdtdtext.Label = new StringValueWrapper("Event to subscribe");
				MVCViewLabel lbltdtext = new MVCViewLabel()
					{
						Id = "EventToSelectLabel",
						Controller = this,
						Text = nodeIdtdtext.Label,
					}
				;
				this._lkpEventSelection.AssociatedLabel = lbltdtext;
			}

		}

		public virtual void InitializeEventSelectionHiddenElement() {
			if (this._hdnEventSelectionHidden == null) {
				this._hdnEventSelectionHidden = new MVCViewHidden()
				{
					Controller = this,
					Id = "hdnEventSelectionHidden",
					Name = "hdnEventSelectionHidden",
					ValueNode = () => Model.CurrentEventSub.Value.EventCatalog,
					ParentElement = this._lkpEventSelection,
					Value = Model.CurrentEventSub.Value.EventCatalog,
				};

					if (Model.CurrentEventSub.HasValue)
					{
						 if (Model.CurrentEventSub.Value.EventCatalog != null && Model.CurrentEventSub.Value.EventCatalog.IsEnabled) {
							MVCViewElementNodeIdentifier nodeIdtdnode3 = new MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.EventCatalog)
							{
								Name="txtEventSelectionText",
							};
							this.Model.CurrentEventSub.Value.EventCatalog.NodeId = nodeIdtdnode3;
						 }
					}
			}
		}

		public virtual void InitializeEventSelectionTextElement() {
			if (this._txtEventSelectionText == null) {
				StringValueWrapper helptxtEventSelectionText = new StringValueWrapper("");
				this._txtEventSelectionText = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionEdit.txtEventSelectionText")
				{
					Controller = this,
					Id = "txtEventSelectionText",
					Name = "txtEventSelectionText",
					ValueNode = () => Model.SelectedEventCatalog.Value.Name,
					ParentElement = this._lkpEventSelection,
					HelpText = helptxtEventSelectionText,
					Title = helptxtEventSelectionText,
					Value = Model.SelectedEventCatalog.Value.Name,
					MaxLength = 200,
				};

					if (Model.SelectedEventCatalog.HasValue)
					{
						 if (Model.SelectedEventCatalog.Value.Name != null && Model.SelectedEventCatalog.Value.Name.IsEnabled) {
							MVCViewElementNodeIdentifier nodeIdtdnode6 = new MVCViewElementNodeIdentifier(this.Model.SelectedEventCatalog.Value.Name)
							{
								Name="txtEventSelectionText",
							};
							this.Model.SelectedEventCatalog.Value.Name.NodeId = nodeIdtdnode6;
						 }
					}
			}
		}

		public virtual void InitializeEventSelectionButtonElement() {
			if (this._btnEventSelectionButton == null) {
				this._btnEventSelectionButton = new MVCViewButton()
				{
					Controller = this,
					Id = "btnEventSelectionButton",
					ParentElement = this._lkpEventSelection,
				};
				if(this._btnEventSelectionButton.Text is StringFormatValueWrapper) {
					List<Object> values = new List<Object>();
					StringFormatValueWrapper stringVal = this._btnEventSelectionButton.Text as StringFormatValueWrapper;
					foreach(var val in stringVal.Values) {
						values.Add(new {
							name = string.Empty,
							val = val.HasValue ? val.Value : string.Empty,
						});
					}
					this._btnEventSelectionButton.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				this._btnEventSelectionButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
				{
					ModalDialogId = "EventToSelectModal",
					DialogHeight = 400,
					DialogWidth = 600,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = EventSubscriptionEditControllerGenerated.AREA_NAME,
					ControllerName = "SelectEventCatalogSupport",
					ActionName = "Select",
				});
			}
		}
		}
}
