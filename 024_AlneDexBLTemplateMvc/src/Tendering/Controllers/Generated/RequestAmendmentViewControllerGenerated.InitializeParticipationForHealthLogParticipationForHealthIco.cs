/*
 * Builds, for one row of a changes repeater, the view elements that report a changed budget-origin
 * field: icon cells holding a pencil image, and message cells holding a span whose sentence is
 * filled with the item's old and new values. Each builder takes the parent element, the current
 * detail node and the repeater row index. It creates its element with Controller set to this
 * controller and ParentElement set to the given parent, then passes itself as the parent when it
 * calls the builders of its children, so the tree is assembled top-down through nested calls. The
 * row index is written into each element id so that ids differ between repeater rows. Every
 * builder shown is public virtual, so a derived controller can override one piece of the tree
 * without touching the rest.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enum;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Converters;
using Fenlalio.CommonLibrary.CustomValidationAttributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.AutoMapping;
using Fenlalio.CommonLibrary.MvcLib.ControlActions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.WidgetComponent.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.WidgetComponent;
using Fenlalio.CommonLibrary.MvcLib.Proxy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DiffGram;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DiffGram.Generated;
using Fenlalio.CommonLibrary.RelatedTables;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Archive.Helpers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ControlActions;
using AlneDex.Mvc.Marketplace.Tendering.Renderers;
using AlneDex.Services.Marketplace.Contracts.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ContractAnnex.Models;
using AlneDex.Services.Marketplace.Contracts.ContractAnnex.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.EInvoice.Models;
using AlneDex.Services.Marketplace.Contracts.EInvoice.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Purchase.Models;
using AlneDex.Services.Marketplace.Contracts.Tender.Models;
using AlneDex.Services.Marketplace.Contracts.Tender.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tender.Models.Generated.Local;
using AlneDex.Services.Marketplace.Contracts.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.Models.Generated.Local;
using AlneDex.Services.Marketplace.Contracts.EInvoice.Models.Generated.Local;
using WidgetModel=AlneDex.Services.Marketplace.Contracts.Tendering.Models.Generated.Local.AmendmentRequestModelGenerated;
using WidgetModelCollection=Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Marketplace.Contracts.Tendering.Models.Generated.Local.AmendmentRequestModelGenerated>;


// ReSharper disable InconsistentNaming
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
	{
	
		
		
	

		
	/// <summary>
/// Generates the content of InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthIco ViewElement.
/// </summary>
public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
{
    // The id joins a fixed chain of container names with the row index. For rowIdxRepeaterChanges
    // 3 it ends in _trParticipationForHealthLog_3_tdParticipationForHealthIco, so each repeater
    // row gets its own cell id.
    var retElement =
        new MVCViewTableCell(null) 
        { 
            Controller = this, 
            Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthEl_trParticipationForHealthLog_" + rowIdxRepeaterChanges + "_tdParticipationForHealthIco",
ParentElement= parent
        };
// A new collection is assigned before Add, so the cell's children come only from this call and
// replace whatever the property held before.
retElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    // The image builder gets this cell as its parent, plus the same item and row index, so the
    // image id extends this cell's id and its ParentElement points back here.
    retElement.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthIcoImgChangeElement(retElement, item, rowIdxRepeaterChanges));
    return retElement;
}

	
	
	
	
	
    /// <summary>
/// Generates the content of InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthIcoImgChange ViewElement.
/// </summary>
public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
{
    // The image id is the icon cell id with _imgImgChange appended. The source is the pencil icon
    // path passed through GenerateContentUrl and wrapped as a fixed string, so this element does
    // not read item at all.
    var retElement =
        new MVCViewImage(null) 
        { 
            Controller = this, 
            Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthEl_trParticipationForHealthLog_" + rowIdxRepeaterChanges + "_tdParticipationForHealthIco_imgImgChange",
ParentElement= parent, 
            Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))

        };
// The image has no children; it is a leaf of the row's tree.
return retElement;
}

	
	
	
		
	/// <summary>
/// Generates the content of InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthMsg ViewElement.
/// </summary>
public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
{
    // This is the message cell that sits beside the icon cell for the same field. For row 0 its id
    // ends in _trParticipationForHealthLog_0_tdParticipationForHealthMsg.
    var retElement =
        new MVCViewTableCell(null) 
        { 
            Controller = this, 
            Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthEl_trParticipationForHealthLog_" + rowIdxRepeaterChanges + "_tdParticipationForHealthMsg",
ParentElement= parent
        };
// A fresh child collection is assigned here as well, so only the span added next is in it.
retElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    // The text span gets this cell as its parent, along with the same detail node, whose old and
    // new values it displays.
    retElement.ChildElements.Add(InitializeParticipationForHealthTextElement(retElement, item, rowIdxRepeaterChanges));
    return retElement;
}

	
	
	
	
	
    /// <summary>
/// Generates the content of InitializeParticipationForHealthText ViewElement.
/// </summary>
public virtual MVCViewSpan InitializeParticipationForHealthTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
{
	// One formatter instance is shared by HelpText and Title. Its values are the item's old and
	// new value wrappers, which fill {0} and {1} in that order, so swapping them would reverse the
	// sentence.
	var formatter = new StringFormatValueWrapper()
	{
		FormatString = new StringValueWrapper("The budget origin field 'Participation For Health - PFH' changed from '{0}' to '{1}'"),
		Values = new CustomList<IValueWrapper<string>> { item.Value.OldValue, item.Value.NewValue }

	};
// Text gets its own wrapper with the same format string and values instead of the shared
// formatter. The span id uses only the row index, so row 2 gives spnParticipationForHealthText_2,
// not the long container path.
var retElement = 
        new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnParticipationForHealthText@")
        {
            Controller = this,
            Id = "spnParticipationForHealthText_"+ rowIdxRepeaterChanges ,ParentElement = parent, HelpText = formatter, Title = formatter
            ,Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
	{
		FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Participation For Health - PFH' changed from '{0}' to '{1}'"),
		Values = new CustomList<IValueWrapper<string>> { item.Value.OldValue, item.Value.NewValue }
	}

        };
                // The data-sentencevalues attribute is written only when Text is a format wrapper.
                // The wrapper assigned just above is one, so here the branch runs.
                if(retElement.Text is StringFormatValueWrapper)
				{
					// Two anonymous entries are built in the same order as the placeholders, old
					// value first and new value second. When HasValue is false, that entry's Value
					// is an empty string, so both entries are always present.
					var sentenceValues = new List<object>
					{
						new
						{
							// Property is left empty in both entries; only Value carries data.
							Property = string.Empty,
							Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
						},
						new
						{
							Property = string.Empty,
							Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
						}
					};
					// JsonHelper.SerializeToHtmlAttribute serializes the list, and the result is
					// stored on the span under data-sentencevalues, next to the formatted text.
					retElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
// The span is returned to the message cell builder, which adds it as that cell's only child.
return retElement;
}

	
	
	
		
	/// <summary>
/// Generates the content of InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLog ViewElement.
/// </summary>
public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
{
    // The row id ends with the row index and has no cell suffix. For row 1 it ends in
    // _trGeneralPurposeParticipationCheckLog_1, and the cell ids below extend it.
    var retElement =
        new MVCViewTableRow(null) 
        { 
            Controller = this, 
            Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationCheckEl_trGeneralPurposeParticipationCheckLog_" + rowIdxRepeaterChanges,
ParentElement= parent
        };
// A new cell collection is assigned, so the row's cells are exactly the two added next.
retElement.Cells = new MVCViewTableCellCollection();
// The icon cell is added first and the message cell second, and they keep that order in Cells.
retElement.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckIcoElement(retElement, item, rowIdxRepeaterChanges));
retElement.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckMsgElement(retElement, item, rowIdxRepeaterChanges));
    // The finished row carries both cells, each linked back to it through ParentElement.
    return retElement;
}

	
	
	
		
	/// <summary>
/// Generates the content of InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckIco ViewElement.
/// </summary>
public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
{
    // This follows the same pattern as the Participation For Health icon cell: the id is the row
    // id plus _tdGeneralPurposeParticipationCheckIco.
    var retElement =
        new MVCViewTableCell(null) 
        { 
            Controller = this, 
            Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationCheckEl_trGeneralPurposeParticipationCheckLog_" + rowIdxRepeaterChanges + "_tdGeneralPurposeParticipationCheckIco",
ParentElement= parent
        };
// A fresh child collection is assigned, and its only child is the image added next.
retElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    // The image builder receives this cell as its parent, the item and the row index.
    retElement.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckIcoImgChangeElement(retElement, item, rowIdxRepeaterChanges));
    return retElement;
}

	
	
	
	
	
    /// <summary>
/// Generates the content of InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckIcoImgChange ViewElement.
/// </summary>
public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
{
    // This uses the same pencil icon path as the other field. The id appends _imgImgChange to the
    // icon cell id, and item is not read.
    var retElement =
        new MVCViewImage(null) 
        { 
            Controller = this, 
            Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationCheckEl_trGeneralPurposeParticipationCheckLog_" + rowIdxRepeaterChanges + "_tdGeneralPurposeParticipationCheckIco_imgImgChange",
ParentElement= parent, 
            Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))

        };
// The image is a leaf, so it is returned without children.
return retElement;
}

	
	
	
		
	/// <summary>
/// Generates the content of InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckMsg ViewElement.
/// </summary>
public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
{
    // The message cell id is the row id plus _tdGeneralPurposeParticipationCheckMsg, which keeps
    // it apart from the icon cell in the same row.
    var retElement =
        new MVCViewTableCell(null) 
        { 
            Controller = this, 
            Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationCheckEl_trGeneralPurposeParticipationCheckLog_" + rowIdxRepeaterChanges + "_tdGeneralPurposeParticipationCheckMsg",
ParentElement= parent
        };
// A fresh collection is assigned before adding the text element.
retElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    // InitializeGeneralPurposeParticipationCheckTextElement builds the content of this cell,
    // taking this cell as its parent together with the same item and row index.
    retElement.ChildElements.Add(InitializeGeneralPurposeParticipationCheckTextElement(retElement, item, rowIdxRepeaterChanges));
    // The cell is returned to the row builder, which adds it after the icon cell.
    return retElement;
}

	
	
	
	
	}
}
