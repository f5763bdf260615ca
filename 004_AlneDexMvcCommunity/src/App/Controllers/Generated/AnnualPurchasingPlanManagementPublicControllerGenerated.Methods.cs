/*
 * Builds the view-element tree for the Location row of a search-fields table, plus the start of
 * the Total Value From row, on first use. Each Initialize method runs only while its backing field
 * is null. It creates the element with this controller and its parent, then calls its children's
 * initializers and adds them in order, so later calls reuse the same objects. Row visibility is
 * held in delegates that read Model.SelectedSearchFor each time they are evaluated. Selected
 * locations appear as deletable tags, and an Add link opens a location picker in a modal dialog
 * that posts the choice back to OnLocationSelected.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.Mvc.Community.App.Models;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
	using AlneDex.Services.Community.Contracts.App;
	
	public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
	{
		#region Methods
		/// <summary>
		/// Creates the Location row once, with its label, field and validation cells in that order.
		/// _tblSearchFieldsTable is read when the row is created, so it must already be assigned by
		/// then, or the row's ParentElement stays null.
		/// </summary>
		public virtual void InitializeRowLocationElement()
		{
			if(_trRowLocation == null)
			{
				// The row is visible only when SelectedSearchFor.Value equals Company or Offer.
				// The check runs whenever IsVisible is evaluated, so later changes to the model
				// take effect, and a null value gives false.
				_trRowLocation = new MVCViewTableRow
				{
					Controller = this, 
					Id = "trRowLocation", 
					IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.Company)) || (object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.Offer))), 
					ParentElement = _tblSearchFieldsTable, 
				};

				// The cell collection and the children are built after _trRowLocation is assigned,
				// because each cell initializer reads that field as its ParentElement.
				_trRowLocation.Cells = new MVCViewTableCellCollection();

				InitializeRowLocationCell1Element();
				_trRowLocation.Cells.Add(_tdRowLocationCell1);

				InitializeRowLocationCell2Element();
				_trRowLocation.Cells.Add(_tdRowLocationCell2);

				InitializeRowLocationCell3Element();
				_trRowLocation.Cells.Add(_tdRowLocationCell3);
			}
		}

		/// <summary>
		/// Label cell of the Location row, holding only the Location label.
		/// </summary>
		public virtual void InitializeRowLocationCell1Element()
		{
			if(_tdRowLocationCell1 == null)
			{
				_tdRowLocationCell1 = new MVCViewTableCell
				{
					Controller = this, 
					Id = "tdRowLocationCell1", 
					CssClass = "Label", 
					ParentElement = _trRowLocation, 
				};

				_tdRowLocationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeLocationLabelElement();
				_tdRowLocationCell1.ChildElements.Add(_lblLocationLabel);
			}
		}

		public virtual void InitializeLocationLabelElement()
		{
			if(_lblLocationLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper __localizationTextValue0 = new StringValueWrapper("Location");
				_lblLocationLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.lblLocationLabel")
				{
					Controller = this, 
					Id = "lblLocationLabel", 
					ParentElement = _tdRowLocationCell1, 
					HelpText = __localizationTextValue0, 
					Title = __localizationTextValue0, 
					Text = __localizationTextValue0, 
				};
				// When Text is a format wrapper, each dynamic value becomes an entry with an empty
				// name, and a value without HasValue becomes an empty string. For example, values
				// "3" and none give [{name:"",value:"3"},{name:"",value:""}], which is serialized
				// into the data-sentencevalues attribute.
				if(_lblLocationLabel.Text is StringFormatValueWrapper)
				{
					List<object> __localizationTextValues0 = new List<object>();
					var __localizationTextDynamicValues0 = _lblLocationLabel.Text as StringFormatValueWrapper;
					foreach(var __localizationTextDynamicValue0 in __localizationTextDynamicValues0.Values)
					{
						__localizationTextValues0.Add(new {name = string.Empty, value = __localizationTextDynamicValue0.HasValue ? __localizationTextDynamicValue0.Value : string.Empty});
					}
					
					_lblLocationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__localizationTextValues0);
				}
			}
		}

		/// <summary>
		/// Field cell of the Location row; its div holds the tag list followed by the Add link.
		/// </summary>
		public virtual void InitializeRowLocationCell2Element()
		{
			if(_tdRowLocationCell2 == null)
			{
				_tdRowLocationCell2 = new MVCViewTableCell
				{
					Controller = this, 
					Id = "tdRowLocationCell2", 
					CssClass = "Field", 
					ParentElement = _trRowLocation, 
				};

				_tdRowLocationCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeLocationDivElement();
				_tdRowLocationCell2.ChildElements.Add(_divLocationDiv);
			}
		}

		public virtual void InitializeLocationDivElement()
		{
			if(_divLocationDiv == null)
			{
				_divLocationDiv = new MVCViewDiv
				{
					Controller = this, 
					Id = "divLocationDiv", 
					ParentElement = _tdRowLocationCell2, 
				};

				_divLocationDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeLocationTagElement();
				_divLocationDiv.ChildElements.Add(_tagLocationTag);

				InitializeLocationLinkAddElement();
				_divLocationDiv.ChildElements.Add(_lnkLocationLinkAdd);
			}
		}

		/// <summary>
		/// Shows Model.SelectedLocationList as tags bound to Model.SelectedLocationDelete.
		/// </summary>
		public virtual void InitializeLocationTagElement()
		{
			if(_tagLocationTag == null)
			{
				var __localizationTextValue0 = new StringValueWrapper("");
				// Each location item shows its Description as both the visible span and the value.
				// Its delete request goes to DeleteLocationTag on this controller's area and
				// controller, with the current context URL and model key, so the action can find
				// the same model.
				_tagLocationTag = new MVCViewTag("Community.App.AnnualPurchasingPlanManagementPublic.tagLocationTag")
				{
					Controller = this, 
					Id = "tagLocationTag", 
					ParentElement = _divLocationDiv, 
					Title = __localizationTextValue0, 
					HelpText = __localizationTextValue0, 
					ValueNode = () => Model.SelectedLocationDelete, 
					ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(
						Model.SelectedLocationList, 
						new MVCViewTagItemValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(
							item => 
								new MVCViewTagItem
								{
									Span = item.Value.Description, 
									Value = item.Value.Description, 
									AreaName = new StringValueWrapper(this.AreaName), 
									Controller = new StringValueWrapper(this.ControllerName), 
									Action = new StringValueWrapper("DeleteLocationTag"), 
									ContextUrl = CurrentContextUrl, 
									ModelKey = new StringValueWrapper(ModelKey.Value), 
								}
						)
					), 
				};
				// A node id named after this tag is attached only when the delete node exists and
				// is enabled. This ties the node back to the tagLocationTag element.
				if(!object.ReferenceEquals(Model.SelectedLocationDelete, null))
				{
					if(Model.SelectedLocationDelete.IsEnabled)
					{
						var __nodeId0 = new MVCViewElementNodeIdentifier(Model.SelectedLocationDelete);
						
						__nodeId0.Name = "tagLocationTag";
						Model.SelectedLocationDelete.NodeId = __nodeId0;
					}
				}

			}
		}

		/// <summary>
		/// Add link that opens the location tree picker.
		/// </summary>
		public virtual void InitializeLocationLinkAddElement()
		{
			if(_lnkLocationLinkAdd == null)
			{
				StringValueWrapper __localizationTextValue0 = new StringValueWrapper("Add");
				_lnkLocationLinkAdd = new MVCViewLink("Community.App.AnnualPurchasingPlanManagementPublic.lnkLocationLinkAdd")
				{
					Controller = this, 
					Id = "lnkLocationLinkAdd", 
					CssClass = "FenlalioBlueButton ActionLink", 
					ParentElement = _divLocationDiv, 
					HelpText = __localizationTextValue0, 
					Title = __localizationTextValue0, 
					Text = __localizationTextValue0, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
				};
				// Same dynamic-value handling as the Location label, applied to the link text.
				if(_lnkLocationLinkAdd.Text is StringFormatValueWrapper)
				{
					List<object> __localizationTextValues0 = new List<object>();
					var __localizationTextDynamicValues0 = _lnkLocationLinkAdd.Text as StringFormatValueWrapper;
					foreach(var __localizationTextDynamicValue0 in __localizationTextDynamicValues0.Values)
					{
						__localizationTextValues0.Add(new {name = string.Empty, value = __localizationTextDynamicValue0.HasValue ? __localizationTextDynamicValue0.Value : string.Empty});
					}
					
					_lnkLocationLinkAdd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__localizationTextValues0);
				}
				// A click opens LocationTreeView.Index in the Referencedata area as the 747-wide
				// dialog LocationModal. The dialog closes on a click outside it but not on Esc.
				// The arguments ask for single selection, tag the callback with "Location" and
				// start the tree at Model.CountryRootCode. The callback URL built from the model
				// key routes the chosen location to OnLocationSelected.
				_lnkLocationLinkAdd.OnClick.Add(
					new MVCViewElementOpenPageInModalDialogBoxTrigger
					{
						ModalDialogId = "LocationModal", 
						DialogWidth = 747, 
						ScrollBar = false, 
						EscClose = false, 
						ModalClose = true, 
						ShowTitle = true, 
						IframeScrollBar = true, 
						AreaName = "Referencedata", 
						ControllerName = "LocationTreeView", 
						ActionName = "Index", 
						Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>{new MVCViewArgument{Name = "hasMultiSelection", Value = new StringValueWrapper("False")}, new MVCViewArgument{Name = "extraCallBackArgument", Value = new StringValueWrapper("Location")}, new MVCViewArgument{Name = "rootCode", Value = Model.CountryRootCode}}.AsEnumerable()), 
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanManagementPublic", "OnLocationSelected", false), 
					}
				);
				// Passes the link together with the picker's action key to the shared
				// service-action configuration.
				GetServiceActionConfiguration(new List<string> {"LocationTreeView.Index"}, _lnkLocationLinkAdd);
			}
		}

		/// <summary>
		/// Validation cell of the Location row; no children are added to it here.
		/// </summary>
		public virtual void InitializeRowLocationCell3Element()
		{
			if(_tdRowLocationCell3 == null)
			{
				_tdRowLocationCell3 = new MVCViewTableCell
				{
					Controller = this, 
					Id = "tdRowLocationCell3", 
					CssClass = "Validation", 
					ParentElement = _trRowLocation, 
				};
			}
		}

		/// <summary>
		/// Creates the Total Value From row the same way as the Location row, again parented to
		/// _tblSearchFieldsTable.
		/// </summary>
		public virtual void InitializeRowTotalValueFromElement()
		{
			if(_trRowTotalValueFrom == null)
			{
				// This row is visible only for Offer, while the Location row is visible for both
				// Company and Offer.
				_trRowTotalValueFrom = new MVCViewTableRow
				{
					Controller = this, 
					Id = "trRowTotalValueFrom", 
					IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.Offer))), 
					ParentElement = _tblSearchFieldsTable, 
				};

				_trRowTotalValueFrom.Cells = new MVCViewTableCellCollection();

				InitializeRowTotalValueFromCell1Element();
				_trRowTotalValueFrom.Cells.Add(_tdRowTotalValueFromCell1);

				InitializeRowTotalValueFromCell2Element();
				_trRowTotalValueFrom.Cells.Add(_tdRowTotalValueFromCell2);

				InitializeRowTotalValueFromCell3Element();
				_trRowTotalValueFrom.Cells.Add(_tdRowTotalValueFromCell3);
			}
		}

		/// <summary>
		/// Label cell of the Total Value From row; it needs _trRowTotalValueFrom to be assigned
		/// first so the cell gets the row as its parent.
		/// </summary>
		public virtual void InitializeRowTotalValueFromCell1Element()
		{
			if(_tdRowTotalValueFromCell1 == null)
			{
				_tdRowTotalValueFromCell1 = new MVCViewTableCell
				{
					Controller = this, 
					Id = "tdRowTotalValueFromCell1", 
					CssClass = "Label", 
					ParentElement = _trRowTotalValueFrom, 
				};

				_tdRowTotalValueFromCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeTotalValueFromLabelElement();
				_tdRowTotalValueFromCell1.ChildElements.Add(_lblTotalValueFromLabel);
			}
		}
		#endregion Methods
	}
}
