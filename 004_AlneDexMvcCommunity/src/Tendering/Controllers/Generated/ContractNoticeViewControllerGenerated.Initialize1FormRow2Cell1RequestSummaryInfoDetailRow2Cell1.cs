/*
 * Builds the view elements for two rows of a request summary detail table, each on first call
 * only. Row 2 pairs a "Description" label cell with a cell holding a span bound to the current
 * notice's Description, and row 4 does the same for "Legal FrameWork" and LegalFrameWorkName. Each
 * initializer returns at once if its backing field is already set; otherwise it creates the
 * element, points ParentElement at the parent's field, and runs each child's initializer before
 * adding that child. Because ParentElement is read from a field at creation time, a parent field
 * still null at that moment leaves the child with a null parent. The span initializers read
 * Model.CurrentNotice, so the model must be loaded before they run.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Configuration;
using Fenlalio.CommonLibrary.MvcLib.EventHandling;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Chart;
using Fenlalio.CommonLibrary.MetaModels.Reporting;



using AlneDex.Services.Community.Contracts;

using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.CommonBusiness.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase;

using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;


using Fenlalio.Translator.Services.Contracts;


using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
{
/// <summary>
/// Creates the label-styled first cell of detail row 2 and adds the Description label to it; on any
/// later call the null check skips everything, so the label is never added twice.
/// </summary>
public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell1Element()
{
if ( _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1 == null)
{
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1 = new MVCViewTableCell()
{
Controller = this,
Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow2_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2 };
// The child collection must exist before the Add below, which would otherwise fail on a null
// collection.
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();



// This call fills _lblDescriptionGen, which the Add needs; if the label was built earlier, the
// call returns and that same instance is added.
InitializeDescriptionGenElement();
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1.ChildElements.Add(_lblDescriptionGen);

}
}
/// <summary>
/// Builds the fixed "Description" label once; a single wrapper instance serves as text, title and
/// help text, so all three show the same string.
/// </summary>
public virtual void InitializeDescriptionGenElement()
{
if ( _lblDescriptionGen == null)
{
var Expression_476_41 = new StringValueWrapper("Description");
_lblDescriptionGen = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDescriptionGen") { Controller = this, Id = "lblDescriptionGen", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1, HelpText = Expression_476_41, Title = Expression_476_41, Text = Expression_476_41} ;
if (_lblDescriptionGen.Text is StringFormatValueWrapper)
{
var localWrapper = _lblDescriptionGen.Text as StringFormatValueWrapper;
List<object> sentenceValues = new List<object>();
foreach (var valueWrapper in localWrapper.Values)
{
sentenceValues.Add(new { DefaultValue = String.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
}
_lblDescriptionGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}


}
}
/// <summary>
/// Creates the field-styled second cell of row 2, which holds the span showing the notice's
/// description.
/// </summary>
public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell2Element()
{
if ( _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2 == null)
{
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2 = new MVCViewTableCell()
{
Controller = this,
Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow2_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2 };
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();



// Runs before the Add so the span field is set; a span built by an earlier call is reused rather
// than replaced.
InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell2DescriptionElement();
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription);

}
}
/// <summary>
/// Builds the span for CurrentNotice.Description once and, for an enabled node, links the model
/// node back to the span.
/// </summary>
public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell2DescriptionElement()
{
if ( _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription == null)
{
// ValueNode is a lambda, so CurrentNotice.Value is read only when it is invoked, and that read has
// no HasValue guard, unlike the Text assignment below.
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription = new MVCViewSpan()
{
Controller = this,
Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow2_tdCell2_spnDescription", ValueNode = () => Model.CurrentNotice.Value.Description, ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2 };
// Text gets the description node only when a notice exists and the node has a value; for example,
// a notice with an empty description leaves Text null.
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.Description.HasValue ? Model.CurrentNotice.Value.Description : null;
// Runs when the model node is a format wrapper; each of its values becomes an entry with an empty
// DefaultValue and the value or an empty string as TranslatedValue, so values "A" and an empty one
// give two entries, "A" and "". The list goes into the data-sentencevalues attribute as JSON.
if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription.Text is StringFormatValueWrapper)
{
var localWrapper = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription.Text as StringFormatValueWrapper;
List<object> sentenceValues = new List<object>();
foreach (var valueWrapper in localWrapper.Values)
{
sentenceValues.Add(new { DefaultValue = String.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
}
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
// Disabled or null description nodes get no identifier; an enabled one gets one whose Name equals
// the span's full Id, which ties the model node to this element.
if ( Model.CurrentNotice.HasValue &&  Model.CurrentNotice.Value.Description != null && Model.CurrentNotice.Value.Description.IsEnabled)
{
var identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.Description) { Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow2_tdCell2_spnDescription"};
    Model.CurrentNotice.Value.Description.NodeId = identifier;
}
}
}
/// <summary>
/// Creates row 4 under the detail table, with a label cell and a field cell; the order of the two
/// Add calls sets their order in Cells.
/// </summary>
public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Element()
{
if ( _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4 == null)
{
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4 = new MVCViewTableRow()
{
Controller = this,
Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow4", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail };
// The cell collection is created before the cells are built, so each Add has a target.
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4.Cells = new MVCViewTableCellCollection();

// Each cell initializer runs before its Add, since the Add reads the field that the initializer
// sets.
InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Cell1Element();
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1);
InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Cell2Element();
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2);
}
}
/// <summary>
/// Creates the label-styled first cell of row 4 and adds the legal framework label to it, once.
/// </summary>
public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Cell1Element()
{
if ( _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1 == null)
{
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1 = new MVCViewTableCell()
{
Controller = this,
Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow4_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4 };
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();



// Fills _lblLegalFrameWorkNameLabel before the Add reads it.
InitializeLegalFrameWorkNameLabelElement();
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1.ChildElements.Add(_lblLegalFrameWorkNameLabel);

}
}
/// <summary>
/// Builds the fixed "Legal FrameWork" label once, using one wrapper for its text, title and help
/// text.
/// </summary>
public virtual void InitializeLegalFrameWorkNameLabelElement()
{
if ( _lblLegalFrameWorkNameLabel == null)
{
var Expression_830_44 = new StringValueWrapper("Legal FrameWork");
_lblLegalFrameWorkNameLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblLegalFrameWorkNameLabel") { Controller = this, Id = "lblLegalFrameWorkNameLabel", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1, HelpText = Expression_830_44, Title = Expression_830_44, Text = Expression_830_44} ;
if (_lblLegalFrameWorkNameLabel.Text is StringFormatValueWrapper)
{
var localWrapper = _lblLegalFrameWorkNameLabel.Text as StringFormatValueWrapper;
List<object> sentenceValues = new List<object>();
foreach (var valueWrapper in localWrapper.Values)
{
sentenceValues.Add(new { DefaultValue = String.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
}
_lblLegalFrameWorkNameLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}


}
}
/// <summary>
/// Creates the field-styled second cell of row 4 and adds the span showing the legal framework
/// name.
/// </summary>
public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Cell2Element()
{
if ( _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2 == null)
{
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2 = new MVCViewTableCell()
{
Controller = this,
Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow4_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4 };
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();



// Sets _spnLegalFrameWorkName before the Add reads it; an earlier instance is reused.
InitializeLegalFrameWorkNameElement();
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2.ChildElements.Add(_spnLegalFrameWorkName);

}
}
/// <summary>
/// Builds the span for CurrentNotice.LegalFrameWorkName in the same way as the description span: a
/// deferred ValueNode, guarded Text, optional sentence values and a node identifier.
/// </summary>
public virtual void InitializeLegalFrameWorkNameElement()
{
if ( _spnLegalFrameWorkName == null)
{
// As with the description span, this lambda reads CurrentNotice.Value only when it is invoked,
// with no HasValue check of its own.
_spnLegalFrameWorkName = new MVCViewSpan()
{
Controller = this,
Id = "spnLegalFrameWorkName", ValueNode = () => Model.CurrentNotice.Value.LegalFrameWorkName, ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2 };
// Text is null when there is no notice or the name node has no value; otherwise it is the name
// node itself.
_spnLegalFrameWorkName.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.LegalFrameWorkName.HasValue ? Model.CurrentNotice.Value.LegalFrameWorkName : null;
// When the name node is a format wrapper, its values are serialized into data-sentencevalues, with
// an empty string standing in for any value that is missing.
if (_spnLegalFrameWorkName.Text is StringFormatValueWrapper)
{
var localWrapper = _spnLegalFrameWorkName.Text as StringFormatValueWrapper;
List<object> sentenceValues = new List<object>();
foreach (var valueWrapper in localWrapper.Values)
{
sentenceValues.Add(new { DefaultValue = String.Empty, TranslatedValue = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
}
_spnLegalFrameWorkName.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
// Only an enabled, non-null name node gets an identifier; the notice must exist, or the checks
// stop at HasValue.
if ( Model.CurrentNotice.HasValue &&  Model.CurrentNotice.Value.LegalFrameWorkName != null && Model.CurrentNotice.Value.LegalFrameWorkName.IsEnabled)
{
// The identifier's Name is the span's short Id, "spnLegalFrameWorkName", whereas the description
// span uses its full path Id.
var identifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.LegalFrameWorkName) { Name = "spnLegalFrameWorkName"};
    Model.CurrentNotice.Value.LegalFrameWorkName.NodeId = identifier;
}
}
}
}//class ContractNoticeViewControllerGenerated
}//namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
