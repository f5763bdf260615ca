/*
 * Builds the view elements of an acquisition-editing page, each one lazily and at most once. The
 * elements are a tag list of chosen locations with per-tag delete actions, a table row with an
 * "Add" link that opens a location picker in a modal dialog, and a table row asking whether the
 * tender will be associated to SMEs. Each Initialize method tests its backing field for null,
 * creates the element with its parent field, and initializes its children before adding them to
 * its cells or child collection. It then registers itself through AddViewElementInstance under a
 * name. A child copies its parent's field when it is created, so the parent must be assigned
 * first.
 */
#region Using namespaces
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Parsers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc;
#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		#region Methods
		public virtual void InitializeLocationTagElement()
		{
			// The null guard makes repeated calls do nothing, so the tag element is built and
			// registered only once per controller instance.
			if (_tagLocationTag == null)
			{
				// The one empty wrapper serves as both help text and title, so the tag list shows
				// no caption or tooltip.
				var titleWrapper = new StringValueWrapper("");
				var inst = this;
				// The item creator makes one tag per entry in AcquisitionLocationList, using the
				// location description as both label and value. Each tag targets the
				// DeleteLocationTag action with this area, controller, context URL and model key,
				// so a tag is identified by its description. ParentElement copies _tdtdLocationTag
				// now, so that cell must be assigned before this call.
				_tagLocationTag = new MVCViewTag("BusinessLine.App.AddAcquisition.tagLocationTag") { Controller = (MVCControllerBase)this,Id="tagLocationTag",ValueNode= () => Model.SelectedLocationDelete,ParentElement= _tdtdLocationTag,HelpText=titleWrapper,Title=titleWrapper,ItemCreator=new MVCViewTagItemValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(Model.AcquisitionLocationList, item => new MVCViewTagItem() { Span=item.Value.Description,Value= item.Value.Description,AreaName=new StringValueWrapper(AreaName), Controller=new StringValueWrapper(ControllerName),Action=new StringValueWrapper("DeleteLocationTag"),ContextUrl = CurrentContextUrl,ModelKey = new StringValueWrapper(ModelKey.Value) })
	};
				
				// The node id is set only when the selection node exists and is enabled. Naming it
				// "tagLocationTag" ties the model node to this element's Id.
				if (!ReferenceEquals(inst.Model.SelectedLocationDelete, null) && inst.Model.SelectedLocationDelete.IsEnabled)
				{
					var instanceId = new MVCViewElementNodeIdentifier(Model.SelectedLocationDelete);
					instanceId.Name = "tagLocationTag";
					this.Model.SelectedLocationDelete.NodeId = instanceId;
				}
				AddViewElementInstance("LocationTag", (IMVCViewElement)_tagLocationTag);
			}
		}
		public virtual void InitializetrLocationAddElement()
		{
			if (_trtrLocationAdd == null)
			{
				var inst = this;
				// The row is stored in its field before its cell is built, so the cell's
				// ParentElement picks up this row rather than null.
				_trtrLocationAdd = new MVCViewTableRow(null) { Controller=(MVCControllerBase)this,Id="trtrLocationAdd",ParentElement=_tblTblLocationTag};
				_trtrLocationAdd.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs before Add, so the field added on the next line is
				// already non-null.
				InitializetdLocationAddElement();
				_trtrLocationAdd.Cells.Add(_tdtdLocationAdd);
				AddViewElementInstance("trLocationAdd", (IMVCViewElement)_trtrLocationAdd);
			}
		}
		public virtual void InitializetdLocationAddElement()
		{
			if (_tdtdLocationAdd == null)
			{
				var inst = this;
				// This cell is likewise assigned before its link is built, so the link's
				// ParentElement refers to this cell.
				_tdtdLocationAdd = new MVCViewTableCell(null) { Controller=(MVCControllerBase)this,Id="tdtdLocationAdd",ParentElement=_trtrLocationAdd};
				_tdtdLocationAdd.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeLocationLinkElement();
				_tdtdLocationAdd.ChildElements.Add(_lnkLocationLink);
				AddViewElementInstance("tdLocationAdd", (IMVCViewElement)_tdtdLocationAdd);
			}
		}
		public virtual void InitializeLocationLinkElement()
		{
			if (_lnkLocationLink == null)
			{
				var inst = this;
				// "Add" is used for the link's text, title and help text alike.
				var titleWrapper = new StringValueWrapper("Add");
				_lnkLocationLink = new MVCViewLink("BusinessLine.App.AddAcquisition.lnkLocationLink") { Controller = (MVCControllerBase)this,Id="lnkLocationLink",CssClass="FenlalioBlueButton ActionLink",ParentElement=_tdtdLocationAdd
	,HelpText=titleWrapper
	,Title=titleWrapper
	, Text=titleWrapper
		,OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
	};
				// When the text is a format wrapper, each format value becomes an object with an
				// empty key, and a value without HasValue becomes an empty string. The result is
				// written as JSON into data-sentencevalues for client-side use.
				if(_lnkLocationLink.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var wrapper = _lnkLocationLink.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values) 
					{
						values.Add(new {key = string.Empty, value = value.HasValue ? value.Value:string.Empty});
					}
					_lnkLocationLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// A click opens the Index action of LocationTreeView in the Referencedata area as
				// a modal dialog 747 wide. It is single-select and passes "Location" as the extra
				// callback argument, with the model's CountryRootCode as the tree root. Escape
				// does not close it. On selection the dialog calls back OnLocationSelected on this
				// controller with the current model key.
				_lnkLocationLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger { ModalDialogId= "CategoryCodesAcquisitionModal",DialogWidth = 747, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = "Referencedata", ControllerName = "LocationTreeView", ActionName = "Index",Arguments = new MVCViewArgumentCollection {new MVCViewArgument { Name = "hasMultiSelection", Value = new StringValueWrapper("False") },new MVCViewArgument { Name = "extraCallBackArgument", Value = new StringValueWrapper("Location") },new MVCViewArgument { Name = "rootCode", Value = inst.Model.CountryRootCode }},CallBackUrl = MVCHelper.CreateUrl(inst.Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnLocationSelected")});
				// Service action configuration is applied to the link for the
				// LocationTreeView.Index action it opens.
				this.GetServiceActionConfiguration(new string[] {"LocationTreeView.Index"}, _lnkLocationLink);
				AddViewElementInstance("LocationLink", (IMVCViewElement)_lnkLocationLink);
			}
		}
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell3 == null)
			{
				var inst = this;
				// This cell has the Validation class and no child elements.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell3 = new MVCViewTableCell(null) { Controller=(MVCControllerBase)this,Id="fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow12_tdCell3",CssClass="Validation",ParentElement=_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12};
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow12Cell3", (IMVCViewElement)_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell3);
			}
		}
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowElement()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow == null)
			{
				var inst = this;
				// Visibility is a delegate, so it is read from the current plan's
				// TenderAssociatedToSMEs node at each evaluation, not once here.
				// CurrentAnnualPurchasingPlanA.Value must be non-null whenever it is evaluated.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow = new MVCViewTableRow(null) { Controller=(MVCControllerBase)this,Id="fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trTenderAssociatedToSMEsRow",IsVisible = new DelegateValueWrapper<bool?>(() => inst.Model.CurrentAnnualPurchasingPlanA.Value.TenderAssociatedToSMEs.IsVisible),ParentElement=_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable};
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.Cells = new MVCViewTableCellCollection();
				// Cells are initialized and added in order 1, 2, 3, and that insertion order is
				// the column order of the row.
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell1Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell2Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell3Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRow", (IMVCViewElement)_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow);
			}
		}
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell1Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1 == null)
			{
				var inst = this;
				// The first cell has the Label class and holds only the question label.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1 = new MVCViewTableCell(null) { Controller=(MVCControllerBase)this,Id="fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trTenderAssociatedToSMEsRow_tdCell1",CssClass="Label",ParentElement=_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow};
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTenderAssociatedToSMEsLabelElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1.ChildElements.Add(_lblTenderAssociatedToSMEsLabel);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell1", (IMVCViewElement)_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1);
			}
		}
		public virtual void InitializeTenderAssociatedToSMEsLabelElement()
		{
			if (_lblTenderAssociatedToSMEsLabel == null)
			{
				var titleWrapper = new StringValueWrapper("Will the tender be associated to SMEs?");
				var inst = this;
				// The question text is used for the label text, its title and its help text.
				_lblTenderAssociatedToSMEsLabel = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblTenderAssociatedToSMEsLabel") { Controller = (MVCControllerBase)this,Id="lblTenderAssociatedToSMEsLabel",ParentElement=_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1
	,HelpText=titleWrapper
	,Title=titleWrapper
	, Text=titleWrapper
		};
				// This uses the same conversion as the link: format values become key/value pairs
				// with empty keys, and missing values become empty strings, serialized into
				// data-sentencevalues.
				if(_lblTenderAssociatedToSMEsLabel.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var wrapper = _lblTenderAssociatedToSMEsLabel.Text as StringFormatValueWrapper;
					foreach (var value in wrapper.Values) 
					{
						values.Add(new {key = string.Empty, value = value.HasValue ? value.Value:string.Empty});
					}
					_lblTenderAssociatedToSMEsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Registering after the optional attribute is set means the stored instance
				// already carries data-sentencevalues when it applies.
				AddViewElementInstance("TenderAssociatedToSMEsLabel", (IMVCViewElement)_lblTenderAssociatedToSMEsLabel);
			}
		}
		#endregion
	}
}
