using System.Collections.Generic;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using AlneDex.ProcurementProcedureDocuments;
using Fenlalio.CommonLibrary.Helpers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Services.Contracts.Model;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        #region Controller Navigation

/// <summary>
/// Initializes the element textbox.
/// 
/// Element Specification:
/// * Element JS type is :TextBox
/// * Element widget bound attribute is required? : False
/// * Element bound atribute name is not defined or it is false.
/// 
/// Trigger Specifications:
/// * TextChanged Trigger is not defined.
/// * TextKeyUp Trigger is not defined.
/// </summary>
public virtual void InitializeSearchAcquisitionElement()
{
    // Lazy, idempotent init: the element is built once per controller instance, so repeated calls
    // from parent initializers reuse the same object and keep any state set on it.
    if(_txtSearchAcquisition == null)
    {
		_txtSearchAcquisition = new MVCViewTextBox()
		{
			Controller = this,
			Id = "txtSearchAcquisition",			
			Name = "txtSearchAcquisition",
			ValueNode = () =>
			{
		        // ValueNode is a delegate, so the bound model node is read when it is evaluated
		        // rather than captured now; Value below is the snapshot taken at construction.
		        return Model.AcquisitionsQuickSearchText;
            },
			CssClass = "SearchBox",
			ParentElement = _divSearchAcquisitionDiv,
			Value = Model.AcquisitionsQuickSearchText
		};
	    // The node gets an identifier only when it exists and is enabled; a null or disabled
	    // quick-search node leaves NodeId unset.
	    if(Model.AcquisitionsQuickSearchText != null && Model.AcquisitionsQuickSearchText.IsEnabled)
	    {
		    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.AcquisitionsQuickSearchText);
		    // The identifier name matches the element Name, so values posted back under
		    // "txtSearchAcquisition" can be matched to this model node.
		    nodeIdentifier.Name = "txtSearchAcquisition";
		    Model.AcquisitionsQuickSearchText.NodeId = nodeIdentifier;
		}
	}
}

/// <summary>
/// Initializes the element btnSearchAcquisitionsButton.
/// 
/// Element Specification:
/// * Element JS type is :Button
/// * Element widget bound attribute is required? : False
/// * Element bound atribute name is not defined or it is false.
/// 
/// Trigger Specifications:
/// * OnClick Trigger is defined.
/// </summary>
public virtual void InitializeSearchAcquisitionsButtonElement()
{
    if(_btnSearchAcquisitionsButton == null)
    {
		_btnSearchAcquisitionsButton = new MVCViewButton()
		{
			Controller = this,
			Id = "btnSearchAcquisitionsButton",			
			CssClass = "FenlalioSearchInsideButton",
			ParentElement = _divSearchAcquisitionDiv
		};
		// The button text is an empty plain StringValueWrapper, so the StringFormatValueWrapper
		// branch below is not taken for this element.
		_btnSearchAcquisitionsButton.Text = new StringValueWrapper("");
		// Only a format wrapper carries placeholder values; each becomes a Key/Value pair, with a
		// missing value sent as an empty string.
		if (_btnSearchAcquisitionsButton.Text  is StringFormatValueWrapper) 
		{
			var temp = new List<object>();
			var format = _btnSearchAcquisitionsButton.Text as StringFormatValueWrapper;
			foreach (var value in format.Values)
			{
				temp.Add(new
				{
					Key = string.Empty,
					Value = value.HasValue ? value.Value : string.Empty
				});
			}
			// Serialized for an HTML attribute so the client can fill the sentence placeholders;
			// for a format with two values, one of them empty, this holds two entries whose second
			// Value is "".
			_btnSearchAcquisitionsButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(temp);
		}
		// The click posts the form to the SearchAcquisitions action over AJAX and blocks the form
		// until the response arrives, so the search cannot be submitted twice at once.
		_btnSearchAcquisitionsButton.OnClick.Add(new MVCViewElementPostBackTrigger()
        {
            AreaName = this.AreaName,
	        ControllerName = this.ControllerName,
	        BypassFormSubmit = false,
	        ActionName = "SearchAcquisitions",
	        UseAjax = true,
	        BlockForm = true
        });
		// The service action key must match the action name above for the configuration lookup to
		// apply to this button.
		GetServiceActionConfiguration(new[]{@"AnnualPurchasingPlanEditSupplier.SearchAcquisitions"}, _btnSearchAcquisitionsButton);
	}
}

/// <summary>
/// Initializes the element tdCell3.
/// </summary>
public virtual void InitializeSearchAcquisitionTableRow0Cell3Element()
{
    if(_tblSearchAcquisitionTableTrRow0TdCell3 == null)
    {
		_tblSearchAcquisitionTableTrRow0TdCell3 = new MVCViewTableCell()
		{
			Controller = this,
			Id = "tblSearchAcquisitionTable_trRow0_tdCell3",			
			ParentElement = _tblSearchAcquisitionTableTrRow0
		};
	}
}

/// <summary>
/// Initializes the element tdCell1.
/// </summary>
public virtual void InitializeSearchAcquisitionTableRow1Cell1Element()
{
    if(_tblSearchAcquisitionTableTrRow1TdCell1 == null)
    {
		_tblSearchAcquisitionTableTrRow1TdCell1 = new MVCViewTableCell()
		{
			Controller = this,
			Id = "tblSearchAcquisitionTable_trRow1_tdCell1",			
			CssClass = "Label",
			ParentElement = _tblSearchAcquisitionTableTrRow1
		};
		// The collection is created before the label initializer runs so the Add below has a
		// target.
		_tblSearchAcquisitionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// Must run before the Add: it assigns _lblCategoryCodesAcquisitionLabel, which is
		// otherwise still null when added.
		InitializeCategoryCodesAcquisitionLabelElement();
		
		_tblSearchAcquisitionTableTrRow1TdCell1.ChildElements.Add(_lblCategoryCodesAcquisitionLabel);
	}
}

/// <summary>
/// Initializes the element lblCategoryCodesAcquisitionLabel.
/// 
/// Element Specification:
/// * Element JS type is :
/// * Element widget bound attribute is required? : False
/// * Element bound atribute name is not defined or it is false.
/// </summary>
public virtual void InitializeCategoryCodesAcquisitionLabelElement()
{
    if(_lblCategoryCodesAcquisitionLabel == null)
    {
        // One wrapper instance is shared by HelpText, Title and Text, so all three show the same
        // string.
        var _lblCategoryCodesAcquisitionLabelText = new StringValueWrapper(@"UNSPSC Code: ");
		// The resource key passed here is separate from the literal fallback text above.
		_lblCategoryCodesAcquisitionLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblCategoryCodesAcquisitionLabel")
		{
			Controller = this,
			Id = "lblCategoryCodesAcquisitionLabel",			
			ParentElement = _tblSearchAcquisitionTableTrRow1TdCell1,
			HelpText = _lblCategoryCodesAcquisitionLabelText,
			Title = _lblCategoryCodesAcquisitionLabelText,
			Text = _lblCategoryCodesAcquisitionLabelText
		};
		// The label text is a plain StringValueWrapper, so this branch does not run unless the
		// text type changes.
		if (_lblCategoryCodesAcquisitionLabel.Text  is StringFormatValueWrapper) 
		{
			var temp = new List<object>();
			var format = _lblCategoryCodesAcquisitionLabel.Text as StringFormatValueWrapper;
			foreach (var value in format.Values)
			{
				temp.Add(new
				{
					Key = string.Empty,
					Value = value.HasValue ? value.Value : string.Empty
				});
			}
			_lblCategoryCodesAcquisitionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(temp);
		}
	}
}

/// <summary>
/// Initializes the element tdCell2.
/// </summary>
public virtual void InitializeSearchAcquisitionTableRow1Cell2Element()
{
    if(_tblSearchAcquisitionTableTrRow1TdCell2 == null)
    {
		_tblSearchAcquisitionTableTrRow1TdCell2 = new MVCViewTableCell()
		{
			Controller = this,
			Id = "tblSearchAcquisitionTable_trRow1_tdCell2",			
			CssClass = "Field",
			ParentElement = _tblSearchAcquisitionTableTrRow1
		};
		_tblSearchAcquisitionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// Builds the tag table, its tag row and its add row before the table is attached to this
		// cell.
		InitializeTblCategoryAcqFilterTagElement();
		
		_tblSearchAcquisitionTableTrRow1TdCell2.ChildElements.Add(_tblTblCategoryAcqFilterTag);
	}
}

/// <summary>
/// Initializes the element tblTblCategoryAcqFilterTag.
/// 
/// Element Specification:
/// * Element JS type is :Tbody
/// * Element widget bound attribute is required? : False
/// * Element bound atribute name is not defined or it is false.
/// </summary>
public virtual void InitializeTblCategoryAcqFilterTagElement()
{
    if(_tblTblCategoryAcqFilterTag == null)
    {
		_tblTblCategoryAcqFilterTag = new MVCViewTable()
		{
			Controller = this,
			Id = "tblTblCategoryAcqFilterTag",			
            CssClass = "Form",
			ParentElement = _tblSearchAcquisitionTableTrRow1TdCell2
		};
		_tblTblCategoryAcqFilterTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// Row order matters: the tag row is added before the add row, so chosen codes render above
		// the add control.
		InitializetrCategoryAcqFilterTagElement();
		
		_tblTblCategoryAcqFilterTag.ChildElements.Add(_trtrCategoryAcqFilterTag);
	    // Assigns _trtrCategoryAcqFilterAdd, which must be non-null before the next Add.
	    InitializetrCategoryAcqFilterAddElement();
		
		_tblTblCategoryAcqFilterTag.ChildElements.Add(_trtrCategoryAcqFilterAdd);
	}
}

/// <summary>
/// Initializes the element trtrCategoryAcqFilterTag.
/// 
/// Element Specification:
/// * Element JS type is :Tr
/// * Element widget bound attribute is required? : False
/// * Element bound atribute name is not defined or it is false.
/// </summary>
public virtual void InitializetrCategoryAcqFilterTagElement()
{
    if(_trtrCategoryAcqFilterTag == null)
    {
		_trtrCategoryAcqFilterTag = new MVCViewTableRow()
		{
			Controller = this,
			Id = "trtrCategoryAcqFilterTag",			
			ParentElement = _tblTblCategoryAcqFilterTag
		};
		_trtrCategoryAcqFilterTag.Cells = new MVCViewTableCellCollection();
		InitializetdCategoryAcqFilterTagElement();
		
		_trtrCategoryAcqFilterTag.Cells.Add(_tdtdCategoryAcqFilterTag);
	}
}

/// <summary>
/// Initializes the element tdtdCategoryAcqFilterTag.
/// 
/// Element Specification:
/// * Element JS type is :
/// * Element widget bound attribute is required? : False
/// * Element bound atribute name is not defined or it is false.
/// </summary>
public virtual void InitializetdCategoryAcqFilterTagElement()
{
    if(_tdtdCategoryAcqFilterTag == null)
    {
		_tdtdCategoryAcqFilterTag = new MVCViewTableCell()
		{
			Controller = this,
			Id = "tdtdCategoryAcqFilterTag",			
			ParentElement = _trtrCategoryAcqFilterTag
		};
		_tdtdCategoryAcqFilterTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// Assigns _tagCategoryAcqFilterTag; adding it before this call would insert null.
		InitializeCategoryAcqFilterTagElement();
		
		_tdtdCategoryAcqFilterTag.ChildElements.Add(_tagCategoryAcqFilterTag);
	}
}

/// <summary>
/// Initializes the element trRow1.
/// 
/// Element Specification:
/// * Element JS type is :Tr
/// * Element widget bound attribute is required? : False
/// * Element bound atribute name is not defined or it is false.
/// </summary>
public virtual void InitializeSearchAcquisitionTableRow1Element()
{
    if(_tblSearchAcquisitionTableTrRow1 == null)
    {
		_tblSearchAcquisitionTableTrRow1 = new MVCViewTableRow()
		{
			Controller = this,
			Id = "tblSearchAcquisitionTable_trRow1",			
			ParentElement = _tblSearchAcquisitionTable
		};
		// Cells are added in column order 1, 2, 3: label, filter, then trailing cell.
		_tblSearchAcquisitionTableTrRow1.Cells = new MVCViewTableCellCollection();
		// Each cell initializer sets its field before that field is added; swapping an Add above
		// its initializer inserts null.
		InitializeSearchAcquisitionTableRow1Cell1Element();
		
		_tblSearchAcquisitionTableTrRow1.Cells.Add(_tblSearchAcquisitionTableTrRow1TdCell1);
	    InitializeSearchAcquisitionTableRow1Cell2Element();
		
		_tblSearchAcquisitionTableTrRow1.Cells.Add(_tblSearchAcquisitionTableTrRow1TdCell2);
	    InitializeSearchAcquisitionTableRow1Cell3Element();
		
		_tblSearchAcquisitionTableTrRow1.Cells.Add(_tblSearchAcquisitionTableTrRow1TdCell3);
	}
}

        #endregion Controller Navigation
	}
}
