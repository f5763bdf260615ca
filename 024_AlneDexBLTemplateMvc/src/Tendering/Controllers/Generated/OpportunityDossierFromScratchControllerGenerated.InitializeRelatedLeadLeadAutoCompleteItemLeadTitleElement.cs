/*
 * Builds part of the view element tree for the opportunity dossier screen: a span that shows a
 * lead title inside one autocomplete row, the validation cell of table row 4, and table row 5 with
 * its opportunity source label and select. Each table, label and select method stores its element
 * in a field and does nothing once that field is set, so repeated calls keep the first instance.
 * Parent methods call each child initializer before adding the child field to their collection, so
 * the field is already built when it is added. The label must exist before the select, because the
 * select copies the label field into AssociatedLabel, and the row 5 method keeps that order by
 * building cell 1 before cell 2. Where the bound model node exists and is enabled, its NodeId is
 * set so the model value can be traced to the element built for it.
 */
using Fenlalio.CommonLibrary.Collections;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	
public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel> 
{

/// <summary>
/// Unlike the table methods, this builds a new span on every call and stores it in no field, so the
/// caller owns the result and must attach it. The row index keeps the Id unique per row: row 3
/// gives "lkpRelatedLead_acplLeadAutoComplete_spnItemLeadTitle_3".
/// </summary>
public virtual MVCViewSpan InitializeRelatedLeadLeadAutoCompleteItemLeadTitleElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Crm.Models.LeadSimpleSearchQueryResultSetModelValueNode item, int rowIdxLeadAutoComplete)
{
	MVCViewSpan result;
	// ValueNode is a lambda, so the title node is read each time the binding is evaluated, not
	// when the span is built.
	result = new MVCViewSpan(null)
	{
		Controller = (this),
		Id = String.Format("lkpRelatedLead_acplLeadAutoComplete_spnItemLeadTitle_{0}", rowIdxLeadAutoComplete),
		ValueNode = () => ((global::AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title,
		ParentElement = (parent),
	};
	// Text is the title node only when the item has a value and the title has a value; otherwise
	// it is null. The HasValue test on item comes first, so the cast is skipped for an empty item.
	result.Text = (item.HasValue && ((global::AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title.HasValue ? ((global::AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title : null);
	// When the text is a format wrapper, its values become a list of objects with an empty t and
	// the value as v, with missing values sent as empty strings, stored in the data-sentencevalues
	// attribute. Two values, one missing, give a two-entry list whose second v is empty.
	if ((result.Text is StringFormatValueWrapper))
	{
		List<object> atLbItem = new List<object>();
		var swText = result.Text as StringFormatValueWrapper;
		foreach (var aValue in swText.Values)
		{
			atLbItem.Add(new
			{
				t = String.Empty,
				v = (aValue.HasValue ? aValue.Value : String.Empty)
			});
		}
		result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(atLbItem);
	}
	// The NodeId is set only for a non-null, enabled title, and its name matches the span Id,
	// linking this row's title node to this row's span. Each call replaces any NodeId the title
	// already had.
	if (((item.HasValue == true && !ReferenceEquals(((global::AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title, null)) && ((global::AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title.IsEnabled))
	{
		var nodeId = new MVCViewElementNodeIdentifier(((global::AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title);
		nodeId.Name = String.Format("lkpRelatedLead_acplLeadAutoComplete_spnItemLeadTitle_{0}", rowIdxLeadAutoComplete);
		((global::AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title.NodeId = nodeId;
	}
	return result;
}

/// <summary>
/// Creates the validation cell of row 4 once, with no children. Its parent is read from the row 4
/// field at that moment, so that row should be built first or ParentElement stays null.
/// </summary>
public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow4Cell3Element()
{
	if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell3 == null)
	{
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell3 = new MVCViewTableCell() { Controller = (this)
		, Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow4_tdCell3"
		, CssClass = "Validation"
		, ParentElement = (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4)
		};
	}
}

/// <summary>
/// Builds row 5 once and adds its three cells in order 1, 2, 3. That order also makes the label in
/// cell 1 exist before the select in cell 2 links to it.
/// </summary>
public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow5Element()
{
	if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5 == null)
	{
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5 = new MVCViewTableRow() { Controller = (this)
		, Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow5"
		, ParentElement = (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable)
		};
		// The collection is created only inside the null check, so a later call cannot replace it
		// and drop the cells already added.
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5.Cells = new MVCViewTableCellCollection();
		InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow5Cell1Element();
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell1);
		InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow5Cell2Element();
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell2);
		InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow5Cell3Element();
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5.Cells.Add(_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3);
	}
}

/// <summary>
/// Builds the label cell once; its parent is the row 5 field, which is already set when this runs
/// from the row 5 method.
/// </summary>
public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow5Cell1Element()
{
	if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell1 == null)
	{
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell1 = new MVCViewTableCell() { Controller = (this)
		, Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow5_tdCell1"
		, CssClass = "Label"
		, ParentElement = (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5)
		};
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeOpportunitySourceLabelElement();
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell1.ChildElements.Add(_lblOpportunitySourceLabel);
	}
}

/// <summary>
/// Creates the opportunity source label once. The screen code is registered first; the label's
/// sentence code is that code followed by ".selOpportunitySource".
/// </summary>
public virtual void InitializeOpportunitySourceLabelElement()
{
	if (_lblOpportunitySourceLabel == null)
	{
		IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierFromScratch");
		// AssociatedElementId ties the label to the select by the select's Id, which is
		// "selOpportunitySource".
		_lblOpportunitySourceLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.selOpportunitySource") { Controller = (this)
		, Id = "lblOpportunitySourceLabel"
		, ParentElement = (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell1)
		, AssociatedElementId = "selOpportunitySource"
		};
		// The text is a fixed StringValueWrapper; the format branch below runs only if that
		// wrapper is also a StringFormatValueWrapper.
		_lblOpportunitySourceLabel.Text = (new StringValueWrapper("Opportunity Type:"));
		if ((_lblOpportunitySourceLabel.Text is StringFormatValueWrapper))
		{
			List<object> atLbItem = new List<object>();
			var swText = _lblOpportunitySourceLabel.Text as StringFormatValueWrapper;
			foreach (var aValue in swText.Values)
			{
				atLbItem.Add(new
				{
					t = String.Empty,
					v = (aValue.HasValue ? aValue.Value : String.Empty)
				});
			}
			_lblOpportunitySourceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(atLbItem);
		}
	}
}

public virtual void InitializeStepGeneralInformationDossierInformationFieldSetDossierInformationTableRow5Cell2Element()
{
	if (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell2 == null)
	{
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell2 = new MVCViewTableCell() { Controller = (this)
		, Id = "stpStepGeneralInformation_fdsDossierInformationFieldSet_tblDossierInformationTable_trRow5_tdCell2"
		, CssClass = "Field"
		, ParentElement = (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5)
		};
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeOpportunitySourceElement();
		_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell2.ChildElements.Add(_selOpportunitySource);
	}
}

/// <summary>
/// Creates the opportunity source select once. It is disabled, so it shows the dossier's Source
/// without letting the user change it.
/// </summary>
public virtual void InitializeOpportunitySourceElement()
{
	if (_selOpportunitySource == null)
	{
		// One empty wrapper serves as both HelpText and Title.
		var titleValueWrapper = new StringValueWrapper("");
		// ItemCreator makes one option per entry of LovOpportunitySource: the sentence code is the
		// prefix plus the value's ToString text, the text is that same string, and the option
		// value is the enum's integer, so a member whose integer is 2 gives value "2". An option
		// is selected when the dossier's Source has a value equal to that entry.
		_selOpportunitySource = new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierFromScratch.selOpportunitySource") { Controller = (this)
		, Id = "selOpportunitySource"
		, Name = "selOpportunitySource"
		, ValueNode = () => ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.OpportunityDossier.Value).Source
		, IsEnabled = false
		, ParentElement = (_stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell2)
		, HelpText = (titleValueWrapper)
		, Title = (titleValueWrapper)
		, LoadMSDropdownScript = (false)
		, DropDownOrientation = (MVCViewEnumDropDownOrientation.Down)
		, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunitySourceValueNode, global::AlneDex.Services.Marketplace.Contracts.Tendering.OpportunitySourceDataContract?>(Model.LovOpportunitySource, (global::AlneDex.Mvc.Marketplace.Tendering.Models.OpportunitySourceValueNode itemOpportunitySource) => new MVCViewOption("Marketplace.Tendering.OpportunitySource." + itemOpportunitySource.Value.ToString())
			{
				Text = new StringValueWrapper(itemOpportunitySource.Value.ToString()),
				Value = new StringValueWrapper(((int)itemOpportunitySource.Value.Value).ToString()),
				Selected = (((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.OpportunityDossier.Value).Source.HasValue && ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.OpportunityDossier.Value).Source.Value.Equals(itemOpportunitySource.Value)),
			})
		};
		// Registers the screen code that prefixes every option's sentence code.
		IncludedScreenCodes.AddIfNew("Marketplace.Tendering.OpportunitySource");
		((MVCViewInputBase)_selOpportunitySource).AssociatedLabel = (_lblOpportunitySourceLabel);
		// The NodeId is set only when the dossier has a value and its Source node is non-null and
		// enabled. It repeats the select's name, the label text and the select's sentence code, so
		// the model node carries the same identity as the select and its label.
		if (Model.OpportunityDossier.HasValue == true && !ReferenceEquals(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.OpportunityDossier.Value).Source, null) && ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.OpportunityDossier.Value).Source.IsEnabled)
		{
			var nodeId = new MVCViewElementNodeIdentifier(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.OpportunityDossier.Value).Source);
			nodeId.Name = "selOpportunitySource";
			nodeId.Label = new StringValueWrapper("Opportunity Type:");
			nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.OpportunityDossierFromScratch.selOpportunitySource");
			((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.OpportunityDossier.Value).Source.NodeId = nodeId;
		}
	}
}
}}
