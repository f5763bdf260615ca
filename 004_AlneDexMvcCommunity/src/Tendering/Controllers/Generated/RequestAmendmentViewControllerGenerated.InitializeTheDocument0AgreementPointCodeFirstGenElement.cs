/*
 * Builds the view-element subtree that describes one changed field of an amendment notice, for one
 * row of a changes repeater. The two row builders each create a table row holding two cells: the
 * first cell holds a pencil icon and the second holds a span with a sentence such as "changed from
 * {0} to {1}" or "changed to {0}". The values come from the item's old and new values. Each
 * builder passes the element it just created down as the parent of the next, along with the same
 * item and row index. The row index is appended to every Id so that repeated rows do not collide.
 * All methods are virtual, so a derived controller can replace any single step while the rest of
 * the chain keeps calling it through the override.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ReferenceData.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Constants;
using AlneDex.CommonBusiness.Mvc.Attributes;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
/// <summary>
/// Returns a span that reads "The field 'Points of the agreement' changed to {0}", with {0} filled
/// from the item's new value only. No old value is shown. The caller is expected to add the span to
/// the parent's child collection. The span only records the parent as ParentElement and does not
/// insert itself.
/// </summary>
public virtual MVCViewSpan InitializeTheDocument0AgreementPointCodeFirstGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
// This single wrapper instance is assigned to both HelpText and Title, so both show the same
// sentence. Text receives its own separately built wrapper with the same format and values.
StringFormatValueWrapper stringValueWrapper = 
new StringFormatValueWrapper
{
FormatString = new StringValueWrapper(@"The field 'Points of the agreement' changed to {0}") 
,
Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue })
}
;
// The Id gets the repeater row index as its suffix. For row 3 it becomes
// "spnTheDocument0AgreementPointCodeFirstGen_3", which keeps each repeated span's Id distinct on
// the page.
MVCViewSpan theDocument0AgreementPointCodeFirstGen =
new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0AgreementPointCodeFirstGen@")
{
Controller = this,
Id = string.Format("spnTheDocument0AgreementPointCodeFirstGen_{0}", rowIdxRepeaterChanges),
ParentElement = parent,
HelpText = stringValueWrapper,
Title = stringValueWrapper,
Text =
new StringFormatValueWrapper
{
FormatString = new StringValueWrapper(@"The field 'Points of the agreement' changed to {0}") 
,
Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue })
}

}

;
// Text is set to a StringFormatValueWrapper just above, so as the code stands this branch runs on
// every call.
if (theDocument0AgreementPointCodeFirstGen.Text is StringFormatValueWrapper)
{
 // There is one entry per placeholder, in placeholder order. Each entry has an empty Id and the
 // new value as text, or an empty string when the new value has none. For example, a new value of
 // 7 gives Text "7".
 var sentenceValues = new List<object>() { new {Id = string.Empty, Text = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty} };
 // The list is serialized into the data-sentencevalues attribute. This puts the sentence's raw
 // values on the rendered element alongside the formatted text.
 theDocument0AgreementPointCodeFirstGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
}
			return theDocument0AgreementPointCodeFirstGen;
}

/// <summary>
/// Builds the row for a changed 'Agreement pillars' value that has both an old and a new value. The
/// first cell is built first and holds the change icon. The second cell holds the from/to sentence,
/// so the columns appear in that order.
/// </summary>
public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
MVCViewTableRow changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCode =
new MVCViewTableRow(null)
{
Controller = this,
Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChanged_trChangedAgreementPillarCode_{0}", rowIdxRepeaterChanges),
ParentElement = parent
}
;
// The Cells collection is created here because the Add calls below need it to exist.
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCode.Cells = new MVCViewTableCellCollection();
// The row itself is passed as the parent, and the same item and row index are passed through
// unchanged. This way the cell's Id is derived from the same row index as the row's Id.
var changedAgreementPillarCodeCell1AgreementPillarCode = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCodeElement(changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCode, item,  rowIdxRepeaterChanges);
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCode.Cells.Add(changedAgreementPillarCodeCell1AgreementPillarCode);
var changedAgreementPillarCodeCell2AgreementPillarCode = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell2AgreementPillarCodeElement(changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCode, item,  rowIdxRepeaterChanges);
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCode.Cells.Add(changedAgreementPillarCodeCell2AgreementPillarCode);
			return changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCode;
}
			/// <summary>
			/// Builds the first cell of the from/to row. Its only child is the change icon. The Id
			/// extends the row's Id, including the row index, with "_tdCell1AgreementPillarCode".
			/// </summary>
			public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
MVCViewTableCell changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCode =
new MVCViewTableCell(null)
{
Controller = this,
Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChanged_trChangedAgreementPillarCode_{0}_tdCell1AgreementPillarCode", rowIdxRepeaterChanges),
ParentElement = parent
}
;
// A fresh child collection is created before the icon is added. The cell's children therefore
// contain only what this method adds.
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCode.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
var changedAgreementPillarCodeCell1AgreementPillarCodeImgChange = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCodeImgChangeElement(changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCode, item,  rowIdxRepeaterChanges);
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCode.ChildElements.Add(changedAgreementPillarCodeCell1AgreementPillarCodeImgChange);
			return changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCode;
}
			/// <summary>
			/// Builds the pencil icon image for the first cell of the from/to row. The image path
			/// is resolved through GenerateContentUrl, and the resulting URL is wrapped as a
			/// constant string source. The item is passed in but not read here.
			/// </summary>
			public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCodeImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
MVCViewImage changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCodeImgChange =
new MVCViewImage(null)
{
Controller = this,
Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChanged_trChangedAgreementPillarCode_{0}_tdCell1AgreementPillarCode_imgImgChange", rowIdxRepeaterChanges),
ParentElement = parent,
Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) 
}
;
			return changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell1AgreementPillarCodeImgChange;
}
			/// <summary>
			/// Builds the second cell of the from/to row. Its only child is the span produced by
			/// InitializeTheDocument0AgreementPillarCodeGenElement, with this cell as that span's
			/// parent.
			/// </summary>
			public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell2AgreementPillarCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
MVCViewTableCell changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell2AgreementPillarCode =
new MVCViewTableCell(null)
{
Controller = this,
Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChanged_trChangedAgreementPillarCode_{0}_tdCell2AgreementPillarCode", rowIdxRepeaterChanges),
ParentElement = parent
}
;
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell2AgreementPillarCode.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
// The span receives the cell as its parent along with the same item and row index. The span's Id
// therefore also carries the row index, although it does not extend the cell's Id.
var changedAgreementPillarCodeCell2AgreementPillarCodeTheDocument05AgreementPillarCodeGen = InitializeTheDocument0AgreementPillarCodeGenElement(changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell2AgreementPillarCode, item,  rowIdxRepeaterChanges);
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell2AgreementPillarCode.ChildElements.Add(changedAgreementPillarCodeCell2AgreementPillarCodeTheDocument05AgreementPillarCodeGen);
			return changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedChangedAgreementPillarCodeCell2AgreementPillarCode;
}
			/// <summary>
			/// Returns a span that reads "The field 'Agreement pillars' changed from {0} to {1}".
			/// The old value fills {0} and the new value fills {1}, in that order in the Values
			/// list.
			/// </summary>
			public virtual MVCViewSpan InitializeTheDocument0AgreementPillarCodeGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
// This wrapper is shared by HelpText and Title. Text below is built as a separate wrapper with
// identical format and values.
StringFormatValueWrapper stringValueWrapper = 
new StringFormatValueWrapper
{
FormatString = new StringValueWrapper(@"The field 'Agreement pillars' changed from {0} to {1}") 
,
Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
}
;
MVCViewSpan theDocument0AgreementPillarCodeGen =
new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0AgreementPillarCodeGen@")
{
Controller = this,
Id = string.Format("spnTheDocument0AgreementPillarCodeGen_{0}", rowIdxRepeaterChanges),
ParentElement = parent,
HelpText = stringValueWrapper,
Title = stringValueWrapper,
Text =
new StringFormatValueWrapper
{
FormatString = new StringValueWrapper(@"The field 'Agreement pillars' changed from {0} to {1}") 
,
Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
}

}

;
// As with the other spans, Text was just assigned a StringFormatValueWrapper, so the attribute
// below is always written.
if (theDocument0AgreementPillarCodeGen.Text is StringFormatValueWrapper)
{
 // Entries follow placeholder order: the old value first, then the new value. If the old value is
 // 2 and the new value is 5, the texts are "2" and "5". If the old value has no value, the first
 // text is an empty string while the second is still "5".
 var sentenceValues = new List<object>() { new {Id = string.Empty, Text = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty}, new {Id = string.Empty, Text = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty} };
 theDocument0AgreementPillarCodeGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
}
			return theDocument0AgreementPillarCodeGen;
}

/// <summary>
/// Builds the row variant for a pillar value that is being set with no prior value shown. Its
/// second cell uses the "changed to {0}" sentence rather than the from/to sentence. The Id segment
/// "rpteAgreementPillarCodeChangedFirst" keeps this row's Ids apart from the from/to row's Ids for
/// the same row index.
/// </summary>
public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
MVCViewTableRow changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCode =
new MVCViewTableRow(null)
{
Controller = this,
Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChangedFirst_trChangedAgreementPointCode_{0}", rowIdxRepeaterChanges),
ParentElement = parent
}
;
// The collection is created before the two Add calls that follow. The icon cell is added first and
// the sentence cell second.
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCode.Cells = new MVCViewTableCellCollection();
var changedAgreementPointCodeCell1AgreementPillarCode = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCodeElement(changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCode, item,  rowIdxRepeaterChanges);
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCode.Cells.Add(changedAgreementPointCodeCell1AgreementPillarCode);
var changedAgreementPointCodeCell2AgreementPointCode = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCodeElement(changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCode, item,  rowIdxRepeaterChanges);
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCode.Cells.Add(changedAgreementPointCodeCell2AgreementPointCode);
			return changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCode;
}
			/// <summary>
			/// Builds the first cell of the "changed to" row. Like the from/to row, it holds only
			/// the change icon, and its Id extends this row's Id with
			/// "_tdCell1AgreementPillarCode".
			/// </summary>
			public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
MVCViewTableCell changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCode =
new MVCViewTableCell(null)
{
Controller = this,
Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChangedFirst_trChangedAgreementPointCode_{0}_tdCell1AgreementPillarCode", rowIdxRepeaterChanges),
ParentElement = parent
}
;
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCode.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
var changedAgreementPointCodeCell1AgreementPillarCodeImgChange = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCodeImgChangeElement(changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCode, item,  rowIdxRepeaterChanges);
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCode.ChildElements.Add(changedAgreementPointCodeCell1AgreementPillarCodeImgChange);
			return changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCode;
}
			/// <summary>
			/// Builds the same pencil icon as the from/to row. Only its Id differs, so each row
			/// variant's icon has a distinct Id for the same row index.
			/// </summary>
			public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCodeImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
MVCViewImage changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCodeImgChange =
new MVCViewImage(null)
{
Controller = this,
Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChangedFirst_trChangedAgreementPointCode_{0}_tdCell1AgreementPillarCode_imgImgChange", rowIdxRepeaterChanges),
ParentElement = parent,
Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) 
}
;
			return changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell1AgreementPillarCodeImgChange;
}
			/// <summary>
			/// Builds the second cell of the "changed to" row. Its child comes from
			/// InitializeTheDocument0AgreementPillarCodeFirstGenElement, which shows only the new
			/// pillar value.
			/// </summary>
			public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
MVCViewTableCell changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCode =
new MVCViewTableCell(null)
{
Controller = this,
Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPillarCodeChangedFirst_trChangedAgreementPointCode_{0}_tdCell2AgreementPointCode", rowIdxRepeaterChanges),
ParentElement = parent
}
;
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCode.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
// The cell is passed as parent, and the span is then added to the cell's child collection created
// just above.
var changedAgreementPointCodeCell2AgreementPillarCodeTheDocument0AgreementPillarCodeFirstGen = InitializeTheDocument0AgreementPillarCodeFirstGenElement(changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCode, item,  rowIdxRepeaterChanges);
changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCode.ChildElements.Add(changedAgreementPointCodeCell2AgreementPillarCodeTheDocument0AgreementPillarCodeFirstGen);
			return changesP2GenTableChangesRepeaterChangesAgreementPillarCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCode;
}
			/// <summary>
			/// Returns a span that reads "The field 'Agreement pillars' changed to {0}", with only
			/// the new value as {0}. It is built the same way as the other "changed to" span; only
			/// the field label and Id differ.
			/// </summary>
			public virtual MVCViewSpan InitializeTheDocument0AgreementPillarCodeFirstGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
{
StringFormatValueWrapper stringValueWrapper = 
new StringFormatValueWrapper
{
FormatString = new StringValueWrapper(@"The field 'Agreement pillars' changed to {0}") 
,
Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue })
}
;
MVCViewSpan theDocument0AgreementPillarCodeFirstGen =
new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0AgreementPillarCodeFirstGen@")
{
Controller = this,
Id = string.Format("spnTheDocument0AgreementPillarCodeFirstGen_{0}", rowIdxRepeaterChanges),
ParentElement = parent,
HelpText = stringValueWrapper,
Title = stringValueWrapper,
Text =
new StringFormatValueWrapper
{
FormatString = new StringValueWrapper(@"The field 'Agreement pillars' changed to {0}") 
,
Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.NewValue })
}

}

;
if (theDocument0AgreementPillarCodeFirstGen.Text is StringFormatValueWrapper)
{
 // There is one entry, for the new value. Its text is the value's string form, or an empty string
 // when the new value has none.
 var sentenceValues = new List<object>() { new {Id = string.Empty, Text = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty} };
 theDocument0AgreementPillarCodeFirstGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
}
			return theDocument0AgreementPillarCodeFirstGen;
}

	}
}
