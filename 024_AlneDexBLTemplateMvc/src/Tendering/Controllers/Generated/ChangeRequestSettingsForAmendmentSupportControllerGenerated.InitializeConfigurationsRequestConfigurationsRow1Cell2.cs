/*
 * Lazily builds part of the view-element tree for the request configurations form. It covers row 1
 * cell 2, which holds the intermediate decimal places dropdown, and row 1 cell 3. It also covers
 * row 2 with its three cells and the totals label in row 2 cell 1. Each Initialize method fills
 * its backing field only while that field is null, so repeated calls return early and each element
 * is built and registered once. A method first assigns its own field, then runs the child
 * initializers and adds the fields they set, and finally registers the element through
 * AddViewElementInstance under a fixed key. Children read the parent field when they are created,
 * so the parent must be assigned before its children are initialized.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Models.Reporting;
	using Fenlalio.CommonLibrary.MvcBase.Session;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Utilities;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Processing;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sorting;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BusinessItemLibrary.MVC.Models;
	using AlneDex.Archive.Azure.Storage;
	using AlneDex.Archive.Client;
	using System.Drawing.Drawing2D;
	using Fenlalio.BI.MvcLib;
	using AlneDex.CommonBusiness.Models;
	using AlneDex.Mvc.Community;
	using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using System.ServiceModel.Security;
	using AlneDex.ProcurementProcedureDocuments;
	using AlneDex.ProcurementProcedureDocuments.MetaModels;
	using Fenlalio.ReferenceData.Services.Contracts;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Collections.Helpers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Handle to Request configurations -> Request configurations -> Row 1 -> Cell 2.
		/// </summary>
		public virtual void InitializeRequestConfigurationsRequestConfigurationsRow1Cell2Element()
		{
			// The null guard makes this idempotent: a second call leaves the existing cell, its
			// single child and its registration untouched.
			if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2 == null)
			{
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2 = new MVCViewTableCell();
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2.Controller = this;
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2.Id = "fdsRequestConfigurations_tblRequestConfigurations_trRow1_tdCell2";
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2.CssClass = "Field";
				// Row 1 is read at this moment rather than through a delegate, so if row 1 has not
				// been assigned yet this cell gets a null parent.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2.ParentElement = _fdsRequestConfigurationsTblRequestConfigurationsTrRow1;
				// The child collection must exist before the dropdown initializer runs, because
				// the Add below writes into it.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Initializes mvc element.
				InitializeIntermediumDecimalPlacesP2GenElement();
				
				// If the dropdown was already built by an earlier direct call, its initializer
				// returns at once and the existing instance is added here.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2.ChildElements.Add(_selIntermediumDecimalPlacesP2Gen);
				
				// The key passed here is the lookup name for this cell; changing it breaks
				// anything that fetches the element by that name.
				AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow1Cell2", _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2);
			}
		}
		
		/// <summary>
		/// Handle to intermedium decimal places dropdown.
		/// </summary>
		public virtual void InitializeIntermediumDecimalPlacesP2GenElement()
		{
			if (_selIntermediumDecimalPlacesP2Gen == null)
			{
				// The constructor argument is a fixed key string for this select and is kept
				// separate from the Id and Name set below.
				_selIntermediumDecimalPlacesP2Gen = new MVCViewSelect("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.selIntermediumDecimalPlacesP2Gen");
				_selIntermediumDecimalPlacesP2Gen.Controller = this;
				_selIntermediumDecimalPlacesP2Gen.Id = "selIntermediumDecimalPlacesP2Gen";
				// Id and Name match the NodeId name assigned further down and the form element
				// read by the OnChange argument, so the three must stay in step.
				_selIntermediumDecimalPlacesP2Gen.Name="selIntermediumDecimalPlacesP2Gen";
				// This is a delegate, so the amendment's IntermediumDecimalPlaces node is looked
				// up each time the select reads its value, not when the select is built.
				_selIntermediumDecimalPlacesP2Gen.ValueNode = () => Model.CurrentAmendment.Value.IntermediumDecimalPlaces;
				_selIntermediumDecimalPlacesP2Gen.Width = new Unit("400px");
				_selIntermediumDecimalPlacesP2Gen.ParentElement = _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell2;
				_selIntermediumDecimalPlacesP2Gen.HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)@"";
				_selIntermediumDecimalPlacesP2Gen.Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)@"";
				_selIntermediumDecimalPlacesP2Gen.LoadMSDropdownScript = false;
				_selIntermediumDecimalPlacesP2Gen.DropDownOrientation = MVCViewEnumDropDownOrientation.Automatic;
				// No blank entry is added, so the rendered options are exactly the items produced
				// by the ItemCreator below.
				_selIntermediumDecimalPlacesP2Gen.AddDefaultOption = false;
				// One option is made per Int16 node in Model.DecimalListValues, using the node for
				// both text and value. Selected is false whenever the current
				// IntermediumDecimalPlaces has no value. Otherwise an option is selected only when
				// its value equals the current one: with list values 0, 1, 2, 3 and a current
				// value of 2, only the option for 2 is marked selected.
				_selIntermediumDecimalPlacesP2Gen.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Int16ValueNode, Int16?>(Model.DecimalListValues, (itemIntermediumDecimalPlaces) =>
					new MVCViewOption()
					{
						Text = itemIntermediumDecimalPlaces,
						Value = itemIntermediumDecimalPlaces,
						Selected = Model.CurrentAmendment.Value.IntermediumDecimalPlaces.HasValue == false ? false : Model.CurrentAmendment.Value.IntermediumDecimalPlaces.Value.Equals(itemIntermediumDecimalPlaces.Value)
					});
				// On change, the form is blocked and an Ajax POST goes to
				// ChangeNumberOfIntermediumDecimalPlaces in this area and controller. Each
				// argument Name must match a parameter name of that action, or the value will not
				// bind.
				_selIntermediumDecimalPlacesP2Gen.OnChange.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "ChangeNumberOfIntermediumDecimalPlaces",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = "newValueOfIntermediumDecimalPlaces", 
							Value = new MVCViewFormElementArgumentValue()
							{ 
								Element = () => _selIntermediumDecimalPlacesP2Gen
							}
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONStringBusinessItemValues", 
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{ 
								ViewModelName = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)"BusinessItemValues"
							}
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONPricelistLineValues", 
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{ 
								ViewModelName = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)"PriceListLineValues"
							}
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONStringEvaluation", 
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{ 
								ViewModelName = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)"EvaluationData"
							}
						},
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONLotValues", 
							Value = new MVCViewGetViewModelsJSONArgumentValue()
							{ 
								ViewModelName = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)"LotValues"
							}
						}
					)
				});
				// The NodeId is set only when an amendment exists, its IntermediumDecimalPlaces
				// node is not null and that node is enabled. In every other case the node keeps
				// whatever NodeId it already had.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.IntermediumDecimalPlaces != null && Model.CurrentAmendment.Value.IntermediumDecimalPlaces.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.IntermediumDecimalPlaces);
					// The identifier is named after the select's Name, which links the model node
					// to this form field.
					nodeId.Name = "selIntermediumDecimalPlacesP2Gen";
					Model.CurrentAmendment.Value.IntermediumDecimalPlaces.NodeId = nodeId;
				}
				// The single service action name given here is the same action the OnChange
				// trigger calls, and the select is passed along with it.
				GetServiceActionConfiguration(new System.String[] { "ChangeRequestSettingsForAmendmentSupport.ChangeNumberOfIntermediumDecimalPlaces" }, _selIntermediumDecimalPlacesP2Gen);
				
				// This registers the select under its own key, separate from the key of the cell
				// that contains it.
				AddViewElementInstance("IntermediumDecimalPlacesP2Gen", _selIntermediumDecimalPlacesP2Gen);
			}
		}
		
		/// <summary>
		/// Handle to Request configurations -> Request configurations -> Row 1 -> Cell 3.
		/// </summary>
		public virtual void InitializeRequestConfigurationsRequestConfigurationsRow1Cell3Element()
		{
			// Cell 3 uses the same build-once guard but gets no child collection or children here,
			// so ChildElements is left as the element's default.
			if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3 == null)
			{
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3 = new MVCViewTableCell();
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3.Controller = this;
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3.Id = "fdsRequestConfigurations_tblRequestConfigurations_trRow1_tdCell3";
				// The "Validation" class sets this cell apart from the "Label" and "Field" cells
				// used for the caption and the input.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3.CssClass = "Validation";
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3.ParentElement = _fdsRequestConfigurationsTblRequestConfigurationsTrRow1;
				
				AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow1Cell3", _fdsRequestConfigurationsTblRequestConfigurationsTrRow1TdCell3);
			}
		}
		
		/// <summary>
		/// Handle to Request configurations -> Request configurations -> Row 2.
		/// </summary>
		public virtual void InitializeRequestConfigurationsRequestConfigurationsRow2Element()
		{
			if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow2 == null)
			{
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2 = new MVCViewTableRow();
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2.Controller = this;
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2.Id = "fdsRequestConfigurations_tblRequestConfigurations_trRow2";
				// Visibility is a delegate, so row 2 is shown or hidden each time it is evaluated,
				// following the current amendment's TotalsDecimalPlaces.IsVisible.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => Model.CurrentAmendment.Value.TotalsDecimalPlaces.IsVisible);
				// The table field is read when the row is created, so it should be assigned before
				// this runs, or the row gets a null parent.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2.ParentElement = _fdsRequestConfigurationsTblRequestConfigurations;
				// Cells are added in call order, so cell 1, cell 2 and cell 3 appear in that
				// order; each Add relies on its initializer having just set the field it adds.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2.Cells = new MVCViewTableCellCollection();
				
				// Initializes mvc element.
				InitializeRequestConfigurationsRequestConfigurationsRow2Cell1Element();
				
				// If a cell initializer leaves its field null, null is what gets added to Cells.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1);
				
				// Initializes mvc element.
				InitializeRequestConfigurationsRequestConfigurationsRow2Cell2Element();
				
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2);
				
				// Initializes mvc element.
				InitializeRequestConfigurationsRequestConfigurationsRow2Cell3Element();
				
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2.Cells.Add(_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3);
				
				AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow2", _fdsRequestConfigurationsTblRequestConfigurationsTrRow2);
			}
		}
		
		/// <summary>
		/// Handle to Request configurations -> Request configurations -> Row 2 -> Cell 1.
		/// </summary>
		public virtual void InitializeRequestConfigurationsRequestConfigurationsRow2Cell1Element()
		{
			if (_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1 == null)
			{
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1 = new MVCViewTableCell();
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.Controller = this;
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.Id = "fdsRequestConfigurations_tblRequestConfigurations_trRow2_tdCell1";
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.CssClass = "Label";
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.ParentElement = _fdsRequestConfigurationsTblRequestConfigurationsTrRow2;
				// The child collection is created before the label initializer runs so the label
				// can be added right after.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Initializes mvc element.
				InitializeNumberOfTotalsDecimalPlacesGenElement();
				
				// The label is the only child of this cell.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1.ChildElements.Add(_lblNumberOfTotalsDecimalPlacesGen);
				
				AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow2Cell1", _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1);
			}
		}
		
		/// <summary>
		/// Handle to number of totals decimal places label.
		/// </summary>
		public virtual void InitializeNumberOfTotalsDecimalPlacesGenElement()
		{
			if (_lblNumberOfTotalsDecimalPlacesGen == null)
			{
				// As with the select, the constructor receives a fixed key string, and the Id set
				// below is the one used on the page.
				_lblNumberOfTotalsDecimalPlacesGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblNumberOfTotalsDecimalPlacesGen");
				_lblNumberOfTotalsDecimalPlacesGen.Controller = this;
				_lblNumberOfTotalsDecimalPlacesGen.Id = "lblNumberOfTotalsDecimalPlacesGen";
				_lblNumberOfTotalsDecimalPlacesGen.ParentElement = _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell1;
				_lblNumberOfTotalsDecimalPlacesGen.HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)@"Number of totals decimal places:";
				_lblNumberOfTotalsDecimalPlacesGen.Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)@"Number of totals decimal places:";
				// Text, HelpText and Title share the same literal; changing the caption means
				// editing all three.
				_lblNumberOfTotalsDecimalPlacesGen.Text=(Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)@"Number of totals decimal places:";
				// Only a format-style text wrapper gets the extra attribute; any other wrapper
				// leaves Attributes unchanged.
				if (_lblNumberOfTotalsDecimalPlacesGen.Text is StringFormatValueWrapper)
				{
					List<object> formatValues = new List<object>();
					StringFormatValueWrapper wrapper = _lblNumberOfTotalsDecimalPlacesGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in wrapper.Values)
					{
						// Every format value becomes an entry with an empty Id, and a value that
						// has none is sent as an empty string, so the list has exactly one entry
						// per wrapped value.
						formatValues.Add(new { Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					// The collected entries are serialized into the data-sentencevalues HTML
					// attribute, so the page receives them with the label's markup.
					_lblNumberOfTotalsDecimalPlacesGen.Attributes["data-sentencevalues"] = formatValues.SerializeToHtmlAttribute();
				}
				
				// The label is registered under its own key, separate from that of the cell
				// holding it.
				AddViewElementInstance("NumberOfTotalsDecimalPlacesGen", _lblNumberOfTotalsDecimalPlacesGen);
			}
		}
	}
}
