/*
 * Builds the view elements for the replies part of the buyer work area grids. It makes a per-row
 * currency box for a reply's total value and a dash label that shows in the opposite case. It also
 * makes lazily created containers: a DPS div holding a flat tree, and an actions div holding a
 * context menu and a go-to button. Each container is built once, kept in a field and registered by
 * name through AddViewElementInstance. A parent field must be set before its children are
 * initialized, because each child reads that field as its ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Documents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Masks;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Resources;

using AlneDex.Mvc.Marketplace.Core;
using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {

	public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
	{
		/* ~ Methods ~ */

public virtual MvcViewCurrencyBox InitializeRepliesTotalValueElement(MVCViewElement repliesTotalValueColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid) {

// One empty wrapper serves as both HelpText and Title, so the box carries no tooltip text.
StringValueWrapper cbxRepliesTotalValueText = new StringValueWrapper("");
// Id and Name end with the row index, so each grid row gets its own element; row 3 gives
// "cbxRepliesTotalValue_3".
MvcViewCurrencyBox cbxRepliesTotalValue = new MvcViewCurrencyBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.cbxRepliesTotalValue@") {
Controller = this,
Id = string.Format("cbxRepliesTotalValue_{0}", rowIdxRepliesListGrid),
Name = string.Format("cbxRepliesTotalValue_{0}", rowIdxRepliesListGrid),
ValueNode = () => item.Value.TotalValue,
CssClass = "TextAlignRight NoWrapText",
IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.TotalValue.HasValue),
IsEnabled = false,
ParentElement = repliesTotalValueColColumn,
HelpText = cbxRepliesTotalValueText,
Title = cbxRepliesTotalValueText
};
// IsVisible above is a delegate, so it reads TotalValue when visibility is checked, while Value is
// copied here at build time.
cbxRepliesTotalValue.Value=item.Value.TotalValue;
// MinValue is copied only when the node carries one; otherwise the box keeps its own default
// bound.
if(item.Value.TotalValue!=null&&item.Value.TotalValue.MinValue!=null&&item.Value.TotalValue.MinValue.HasValue)
{
cbxRepliesTotalValue.MinValue = item.Value.TotalValue.MinValue;
}
// MaxValue follows the same rule as MinValue.
if(item.Value.TotalValue!=null&&item.Value.TotalValue.MaxValue!=null&&item.Value.TotalValue.MaxValue.HasValue)
{
cbxRepliesTotalValue.MaxValue = item.Value.TotalValue.MaxValue;
}
// Every row uses two decimal digits. Every row also takes the single procedure currency from the
// model, not a per-reply currency.
cbxRepliesTotalValue.DecimalDigits= new ShortValueWrapper(2);
cbxRepliesTotalValue.CurrencyCode=this.Model.ProcedureCurrency;
// A node identifier is attached only when the row has a value and its total is enabled.
if(item.HasValue&&item.Value.TotalValue!=null&&item.Value.TotalValue.IsEnabled)
{
MVCViewElementNodeIdentifier idCbxRepliesTotalValue=new MVCViewElementNodeIdentifier(item.Value.TotalValue);
// The identifier's Name matches the box's Name, so the node maps back to this row's input.
idCbxRepliesTotalValue.Name=string.Format("cbxRepliesTotalValue_{0}", rowIdxRepliesListGrid);
item.Value.TotalValue.NodeId = idCbxRepliesTotalValue;
}
return cbxRepliesTotalValue;
}

public virtual MVCViewLabel InitializeRepliesTotalValueLabelElement(MVCViewElement repliesTotalValueColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNode item, int rowIdxRepliesListGrid) {

// The dash is shown instead of the currency box when TotalValue is null or holds no value.
StringValueWrapper lblRepliesTotalValueLabelText = new StringValueWrapper(" - ");
// The visibility test is the complement of the currency box's test (null or no value), so a row
// shows either the amount or the dash.
MVCViewLabel lblRepliesTotalValueLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.lblRepliesTotalValueLabel@") {
Controller = this,
Id = string.Format("lblRepliesTotalValueLabel_{0}", rowIdxRepliesListGrid),
CssClass = "TextAlignRight",
IsVisible = new DelegateValueWrapper<bool?>(()=>item.Value.TotalValue==null||!item.Value.TotalValue.HasValue),
ParentElement = repliesTotalValueColColumn,
HelpText = lblRepliesTotalValueLabelText,
Title = lblRepliesTotalValueLabelText,
Text = lblRepliesTotalValueLabelText
};
// This branch runs only when Text holds a StringFormatValueWrapper.
if(lblRepliesTotalValueLabel.Text is StringFormatValueWrapper)
{
List<object> paramRepliesTotalValueLabelValues=new List<object>();
StringFormatValueWrapper txtVal=lblRepliesTotalValueLabel.Text as StringFormatValueWrapper;
// Each format value becomes one entry with an empty data_val and the value's text as data_label,
// or an empty string when it has none.
foreach(IValueWrapper<string> itm in txtVal.Values)
{
paramRepliesTotalValueLabelValues.Add(new {data_val=string.Empty, data_label=itm.HasValue ? itm.Value : string.Empty});
}
// The entries are serialized into the data-sentencevalues HTML attribute.
lblRepliesTotalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(paramRepliesTotalValueLabelValues);
}
return lblRepliesTotalValueLabel;
}

public virtual void InitializeRepliesDivDPSElement() {
// The null check makes repeated calls return without rebuilding or registering the div a second
// time.
if(_divRepliesDivDPS == null) {

// The div is visible only in DPS mode and only when RepliesList has at least one entry.
MVCViewDiv divRepliesDivDPS = new MVCViewDiv((string)null) {
Controller = this,
Id = "divRepliesDivDPS",
IsVisible = new DelegateValueWrapper<bool?>(()=>this.Model.IsDPSMode.HasValue&&this.Model.IsDPSMode.Value.Value&&this.Model.RepliesList.HasValue&& this.Model.RepliesList.Value.Count()>0),
ParentElement = _divReplisInfoDiv
};
// The field is set before the flat tree is initialized, because the tree takes _divRepliesDivDPS
// as its ParentElement; the other order would leave that parent null.
_divRepliesDivDPS = divRepliesDivDPS;
_divRepliesDivDPS.ChildElements=new MVCViewElementCollection<MVCViewElement>();
InitializeRepliesFlatTreeElement();
_divRepliesDivDPS.ChildElements.Add(_fltRepliesFlatTree);
AddViewElementInstance("RepliesDivDPS", _divRepliesDivDPS);
}
}

public virtual void InitializeRepliesFlatTreeElement() {
if(_fltRepliesFlatTree == null) {

MVCViewFlatTree fltRepliesFlatTree = new MVCViewFlatTree((string)null) {
Controller = this,
Id = "fltRepliesFlatTree",
ParentElement = _divRepliesDivDPS
};
_fltRepliesFlatTree = fltRepliesFlatTree;
// The hook runs after the field is set and before registration, so an override can adjust the tree
// first.
OnAfterRepliesFlatTreeElementHasInitialized(_fltRepliesFlatTree);
AddViewElementInstance("RepliesFlatTree", _fltRepliesFlatTree);
}
}

/// <summary>
/// Builds the actions div under _sumWidgetRequestReplies, adding the context menu first and then
/// the go-to button.
/// </summary>
public virtual void InitializeRequesRepliesActionsElement() {
if(_divRequesRepliesActions == null) {

MVCViewDiv divRequesRepliesActions = new MVCViewDiv((string)null) {
Controller = this,
Id = "divRequesRepliesActions",
ParentElement = _sumWidgetRequestReplies
};
// The field is assigned first for the same reason as the DPS div: the context menu reads it as its
// parent.
_divRequesRepliesActions = divRequesRepliesActions;
_divRequesRepliesActions.ChildElements=new MVCViewElementCollection<MVCViewElement>();
InitializeRepliesActionsContextMenuElement();
_divRequesRepliesActions.ChildElements.Add(_cmRepliesActionsContextMenu);
InitializeRepliesGoToPanelElement();
_divRequesRepliesActions.ChildElements.Add(_btnRepliesGoToPanel);
AddViewElementInstance("RequesRepliesActions", _divRequesRepliesActions);
}
}

/// <summary>
/// Creates an empty context menu once and registers it; its parent is whatever
/// _divRequesRepliesActions holds at call time.
/// </summary>
public virtual void InitializeRepliesActionsContextMenuElement() {
if(_cmRepliesActionsContextMenu == null) {

MVCViewContextMenu cmRepliesActionsContextMenu = new MVCViewContextMenu((string)null) {
Controller = this,
Id = "cmRepliesActionsContextMenu",
ParentElement = _divRequesRepliesActions
};
_cmRepliesActionsContextMenu = cmRepliesActionsContextMenu;
AddViewElementInstance("RepliesActionsContextMenu", _cmRepliesActionsContextMenu);
}
}
	}

}
