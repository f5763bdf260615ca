/*
 * Builds the location lookup inside a table cell of the contracts information area of the company
 * creation form, creating each view element lazily and caching it in a controller field. The cell
 * initializer creates the cell and then calls the lookup, second span and third span initializers
 * in turn, adding each result as a child. The lookup initializer creates its hidden, text and
 * button parts, an Ajax trigger that fetches matching locations, a selection trigger and the rows
 * of its autocomplete list. Model nodes for the location name and code receive node identifiers so
 * they can be matched back to the text field.
 */
#region

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Binders;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Client.Helpers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Contacts.Models;
using AlneDex.Mvc.Community.Documents.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Scoring.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.ProcurementProcedure.Contracts;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Provides base functionality for MVC.
	/// </summary>
	public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
	{
		/// <summary>
		/// Creates the contracts information area table contracts information table row location cell location field element
		/// </summary>
		public virtual void InitializeContractsInformationAreaContractsInformationTableRowLocationCellLocationFieldElement()
		{
			// The null check makes the method idempotent, so a second call keeps the cached cell
			// and its children instead of rebuilding them.
			if(_fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField == null)
			{
				_fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField = new MVCViewTableCell
				{
				
					Controller = this,
					
					Id = "fdsContractsInformationArea_tblContractsInformationTable_trRowLocation_tdCellLocationField",
					
						CssClass = "Field",
				
					
					ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRowLocation,
				
				};
				
				// The child collection must exist before the Add calls below; each child is
				// initialized first so that the field being added is already assigned.
				_fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				
				// Calling this after the cell is assigned matters, because the lookup reads the
				// cell field as its ParentElement at creation; if it ran first, that parent would
				// be null.
				InitializeLocationElement1Element();
					
				_fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField.ChildElements.Add(_lkpLocationElement1);
				
				
				InitializeLocationElement2Element();
					
				_fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField.ChildElements.Add(_spnLocationElement2);
				
				
				InitializeLocationElement3Element();
					
				_fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField.ChildElements.Add(_spnLocationElement3);
				
			
			}
		}
		
		/// <summary>
		/// Creates the LocationElement1Element element
		/// </summary>
		public virtual void InitializeLocationElement1Element()
		{
			
			if(_lkpLocationElement1 == null)
			{
				// Value and HiddenValue are read from the model once, here, while ValueNode is a
				// delegate that reads the name node each time it is invoked.
				_lkpLocationElement1 = new MVCViewLookup
				{
					
					Controller = this,
					
					
					Id = "lkpLocationElement1",
					
					
					
					
					
					
					
					ValueNode = () => Model.SelectedLocationName,
					
					
					
					
					
					ParentElement = _fdsContractsInformationAreaTblContractsInformationTableTrRowLocationTdCellLocationField,
					
					Value = Model.SelectedLocationName, 
					
					
					HiddenValue = Model.Company.Value.Contact.Value.SelectedLocationCode, 
					
					
					
					RemoveInputText = true,
					
					
					
					
					
					
					
				};
				
				
				
				
				// Each sub-element is initialized, attached to the lookup and given this
				// controller; the hidden element takes the lookup as its parent, so the lookup
				// field must already be set.
				InitializeLocationElement1HiddenElement();
				_lkpLocationElement1.HiddenField = _hdnLocationElement1Hidden;
				_lkpLocationElement1.HiddenField.Controller = this;
				InitializeLocationElement1TextElement();
				_lkpLocationElement1.TextField = _txtLocationElement1Text;
				_lkpLocationElement1.TextField.Controller = this;
				InitializeLocationElement1ButtonElement();
				_lkpLocationElement1.OpenViewButton = _btnLocationElement1Button;
				_lkpLocationElement1.OpenViewButton.Controller = this;
				// The autocomplete part of the lookup gets the same controller as the other parts.
				_lkpLocationElement1.AutoComplete.Controller = this;
				
				// The bind trigger calls the GetLocations action with an Ajax GET and blocks the
				// form while the request runs.
				_lkpLocationElement1.BindTrigger = new MVCViewElementCallActionTrigger
				{
					
					AreaName = AREA_NAME,
					
					
					ControllerName = "CompanyCreateWithoutResponsible",
					
					
					ActionName = "GetLocations",
					
					
					
					UseAjax = true,
					
					
					
					BlockForm = true,
					
					
					Method = System.Web.Mvc.HttpVerbs.Get,
					
					
					
					Arguments = new MVCViewArgumentCollection(new [] {
						new MVCViewArgument 
						{
							// inputText comes from the text field through a delegate, with URI
							// encoding. countryCode is the model value read at this point, so a
							// later change of country is not seen by this trigger.
							Name = "inputText",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtLocationElement1Text,
								AddEncodeUri = true,
							},
						},
						
						new MVCViewArgument
						{
							Name = "countryCode",
							Value = Model.Company.Value.Contact.Value.CountryCode,
						},
					
						
					}),
				};
				
				
				
				// Selecting an entry calls OnLocationSelected with the hidden field's value, which
				// is the location code rather than the displayed text.
				_lkpLocationElement1.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger
				{
										
					AreaName = AREA_NAME,
					
					
					ControllerName = "CompanyCreateWithoutResponsible",
					
					
					ActionName = "OnLocationSelected",
					
					
					
					UseAjax = true,
					
					
					
					BlockForm = true,
					
					
					Method = System.Web.Mvc.HttpVerbs.Get,
					
					
					
					Arguments = new MVCViewArgumentCollection(new [] {
						
						new MVCViewArgument
						{
							Name = "value",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _hdnLocationElement1Hidden,
								AddEncodeUri = true,
							},
						},
					}),
				
				});
				
				
				// Shows the button that opens the lookup view.
				_lkpLocationElement1.DisplayButton = true;
				
				
				
				
				// Turns one found location and its row index into an autocomplete row holding a
				// single column.
				MVCViewAutoCompleteRowCreator<LocationRefDataModelValueNode> autoCompleteLocationRowCreator = (rowIdxAutoCompleteLocation, item) =>
				{
					MVCViewAutoCompleteRow autoCompleteLocationRow = new MVCViewAutoCompleteRow(_lkpLocationElement1.AutoComplete, rowIdxAutoCompleteLocation, null);
					
					MVCViewAutoCompleteColumn autoCompleteLocationColumn = new MVCViewAutoCompleteColumn(autoCompleteLocationRow, null);
					
					// The row keeps the raw code under HiddenValue and a display text under
					// TextValue; for code "ABC" and description "Town" the format "{0} - {1}"
					// gives "ABC - Town".
					autoCompleteLocationColumn.DataKeyValues.Add("HiddenValue", item.Value.Code);
					
					autoCompleteLocationColumn.DataKeyValues.Add("TextValue", new StringFormatValueWrapper
					{
						FormatString = new StringValueWrapper("{0} - {1}"),
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.Code, item.Value.Description }),
					});
					
					autoCompleteLocationRow.Columns.Add(autoCompleteLocationColumn);
					
					// The column displays three spans added in this order: the code, a separator
					// and the name, each built from the same row, item and index.
					MVCViewSpan itemLocationCodeElement = InitializeLocationElement1AutoCompleteLocationItemLocationCodeElement(autoCompleteLocationRow, item, rowIdxAutoCompleteLocation);
					autoCompleteLocationColumn.Elements.Add(itemLocationCodeElement);
					
					MVCViewSpan locationSeparatorElement = InitializeLocationElement1AutoCompleteLocationLocationSeparatorElement(autoCompleteLocationRow, item, rowIdxAutoCompleteLocation);
					autoCompleteLocationColumn.Elements.Add(locationSeparatorElement);
					
					MVCViewSpan itemLocationNameElement = InitializeLocationElement1AutoCompleteLocationItemLocationNameElement(autoCompleteLocationRow, item, rowIdxAutoCompleteLocation);
					autoCompleteLocationColumn.Elements.Add(itemLocationNameElement);
					
					return autoCompleteLocationRow;
				};
				
				// Rows are produced from Model.FoundLocations, each passed through the creator
				// above.
				_lkpLocationElement1.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<LocationRefDataModelValueNode, LocationRefDataModel>(Model.FoundLocations, autoCompleteLocationRowCreator);
				
				
				// The node identifier is attached only when the name node exists and is enabled;
				// otherwise the node keeps whatever NodeId it had before.
				if(Model.SelectedLocationName != null && Model.SelectedLocationName.IsEnabled)
				{
					MVCViewElementNodeIdentifier locationElement1NodeId = new MVCViewElementNodeIdentifier(Model.SelectedLocationName);
					
					// The identifier carries the text field's name, a "Location" label and a
					// sentence code, which lets the name node be linked to that input.
					locationElement1NodeId.Name = "txtLocationElement1Text";
					
					locationElement1NodeId.Label = new StringValueWrapper("Location");
					
					locationElement1NodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.CompanyCreateWithoutResponsible.lblLocationLabelGen");
					
					Model.SelectedLocationName.NodeId = locationElement1NodeId;
				}
				
				
			}
		}
		
		/// <summary>
		/// Creates the LocationElement1HiddenElement element
		/// </summary>
		public virtual void InitializeLocationElement1HiddenElement()
		{
			if(_hdnLocationElement1Hidden == null)
			{
				_hdnLocationElement1Hidden = new MVCViewHidden
				{
				
					Controller = this,
				
				
					Id = "hdnLocationElement1Hidden",
					
					Name = "hdnLocationElement1Hidden",
					
					
					
					
					ValueNode = () => Model.Company.Value.Contact.Value.SelectedLocationCode,
					
					
					
					
					ParentElement = _lkpLocationElement1,
				
					Value = Model.Company.Value.Contact.Value.SelectedLocationCode,
				};
				
				// Each step of the Company and Contact path is checked before the code node is
				// tagged, and the node must also be non-null and enabled.
				if(Model.Company.HasValue && Model.Company.Value.Contact.HasValue && Model.Company.Value.Contact.Value.SelectedLocationCode != null && Model.Company.Value.Contact.Value.SelectedLocationCode.IsEnabled)
				{
					MVCViewElementNodeIdentifier hdnLocationElement1HiddenNodeId = new MVCViewElementNodeIdentifier(Model.Company.Value.Contact.Value.SelectedLocationCode);
					
					
					// The hidden code node is given the text field's name, not the hidden
					// element's own name, so the code node and the name node share one identifier
					// name.
					hdnLocationElement1HiddenNodeId.Name = "txtLocationElement1Text";
					
					Model.Company.Value.Contact.Value.SelectedLocationCode.NodeId = hdnLocationElement1HiddenNodeId;
				}
			}
		}
	}
}
