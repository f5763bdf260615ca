/*
 * Lazily builds the view elements for one table row of the ProcedureEdit page: a yes/no radio
 * button group bound to a boolean request node, and a table cell that holds a currency box. Each
 * Initialize method builds its element only while its field is still null, links it to this
 * controller and to its parent element, stores it in the field and registers it under a key with
 * AddViewElementInstance. Parent links are read from the _trBudgetOriginMBMRRowTdCell2 and
 * _trBudgetOriginMBMRRow fields when the method runs, so those fields must be set first or the
 * parent stays null.
 */
using Microsoft.VisualBasic;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FilterModel;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.ReferenceData.Mvc;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Common.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
/// <summary>
/// Controller that contains the logic for the ProcedureEdit Action hierarchy. Do not modify.
/// </summary>
public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
{

/// <summary>
/// The row that holds the cells; it becomes the parent of cell 3.
/// </summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginMBMRRow = null;

/// <summary>
/// Parent of the radio group, read once when the group is built.
/// </summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginMBMRRowTdCell2 = null;

/// <summary>
/// Cached radio group; null means it has not been built yet.
/// </summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBudgetOriginMBMRCheckValueP2Gen = null;

protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginMBMRRowTdCell3 = null;

/// <summary>
/// Currency box shown in cell 3; InitializeBudgetOriginMBMRValueElement must set it before the cell
/// adds it as a child.
/// </summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBudgetOriginMBMRValue = null;
/// <summary>
/// Builds the yes/no radio group, its Ajax click trigger and its item creator, then registers it.
/// </summary>
public virtual void InitializeBudgetOriginMBMRCheckValueP2GenElement()
{
// Repeated calls reuse the first instance instead of building a second group.
if (_rdbgBudgetOriginMBMRCheckValueP2Gen == null)
{

{StringValueWrapper helpTextExpressionValue = new StringValueWrapper(@"");/* body:true*/
ProcedureEditControllerGenerated pageController = this;
var rdbgBudgetOriginMBMRCheckValueP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginMBMRCheckValueP2GenFalseText");/* body:true*/

rdbgBudgetOriginMBMRCheckValueP2Gen.Controller = this;
rdbgBudgetOriginMBMRCheckValueP2Gen.Id = @"rdbgBudgetOriginMBMRCheckValueP2Gen";
rdbgBudgetOriginMBMRCheckValueP2Gen.Name = "rdbgBudgetOriginMBMRCheckValueP2Gen";
// The delegate runs each time the value is needed, so it always reads the node from the current
// model.
rdbgBudgetOriginMBMRCheckValueP2Gen.ValueNode = delegate() { return Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck; };
// Visible only when the node is visible and HasBudgetSettingsDetails holds true. For example, a
// null or false HasBudgetSettingsDetails hides the group even if the node is visible.
rdbgBudgetOriginMBMRCheckValueP2Gen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { return  Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.IsVisible  &&  Model.HasBudgetSettingsDetails.HasValue  &&  object.Equals(Model.HasBudgetSettingsDetails.Value, true) ; });
rdbgBudgetOriginMBMRCheckValueP2Gen.ParentElement = _trBudgetOriginMBMRRowTdCell2;
// The same empty-text wrapper serves as both the help text and the title.
rdbgBudgetOriginMBMRCheckValueP2Gen.HelpText = helpTextExpressionValue;
rdbgBudgetOriginMBMRCheckValueP2Gen.Title = helpTextExpressionValue;
// The field is set here, before the item creator below is built, because the creator is passed the
// field and would otherwise receive null.
pageController._rdbgBudgetOriginMBMRCheckValueP2Gen = rdbgBudgetOriginMBMRCheckValueP2Gen;/* body:true*/


// A click sends an Ajax GET to BudgetOriginMBMRCheckChanged and blocks the form while it runs. On
// the same line, the item creator builds the Yes and No items, bound to the same node and labelled
// through the true and false text keys.
rdbgBudgetOriginMBMRCheckValueP2Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureEdit",
                        ActionName = "BudgetOriginMBMRCheckChanged",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
															new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
															{
																// This name becomes the query parameter key. Its
																// value is the group's current selection,
																// URI-encoded.
																Name = "budgetOriginMBMRCheckValue",
																Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
																{
																	Element = delegate() { return _rdbgBudgetOriginMBMRCheckValueP2Gen; },
																	AddEncodeUri = true,
																},
															},
														},
                    });rdbgBudgetOriginMBMRCheckValueP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginMBMRCheckValueP2Gen, Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginMBMRCheckValueP2GenTrueText","BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginMBMRCheckValueP2GenFalseText");
// A node id, named after the group, is attached only when the request and SIIFIntegration have
// values and the node exists and is enabled. Otherwise the node is left without one.
if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck != null  &&  Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.IsEnabled)
{MVCViewElementNodeIdentifier rdbgBudgetOriginMBMRCheckValueP2GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck);rdbgBudgetOriginMBMRCheckValueP2GenNodeId.Name = "rdbgBudgetOriginMBMRCheckValueP2Gen";Model.CurrentRequest.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.NodeId = rdbgBudgetOriginMBMRCheckValueP2GenNodeId;}
// Attaches the service configuration for the BudgetOriginMBMRCheckChanged action to the group.
GetServiceActionConfiguration(new string [] {@"BudgetOriginMBMRCheckChanged"}, _rdbgBudgetOriginMBMRCheckValueP2Gen);/* body:true*/
// Registered under a key without the "rdbg" prefix, which differs from the element Id.
AddViewElementInstance("BudgetOriginMBMRCheckValueP2Gen", _rdbgBudgetOriginMBMRCheckValueP2Gen);/* body:true*/
}}}
/// <summary>
/// Builds cell 3 of the row and places the currency box inside it.
/// </summary>
public virtual void InitializeBudgetOriginMBMRRowCell3Element()
{
if (_trBudgetOriginMBMRRowTdCell3 == null)
{

{ProcedureEditControllerGenerated pageController = this;
var trBudgetOriginMBMRRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);/* body:true*/

trBudgetOriginMBMRRowTdCell3.Controller = this;
trBudgetOriginMBMRRowTdCell3.Id = @"trBudgetOriginMBMRRow_tdCell3";
// The cell uses the "Field" CSS class.
trBudgetOriginMBMRRowTdCell3.CssClass = "Field";
trBudgetOriginMBMRRowTdCell3.Width = new Unit("0%");
trBudgetOriginMBMRRowTdCell3.ParentElement = _trBudgetOriginMBMRRow;
pageController._trBudgetOriginMBMRRowTdCell3 = trBudgetOriginMBMRRowTdCell3;/* body:true*/
// A fresh child collection is created before any child is added, so the Add below has a target.
trBudgetOriginMBMRRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();/* body:true*/
// Called first so that _cbxBudgetOriginMBMRValue is set before it is added on the next line.
InitializeBudgetOriginMBMRValueElement();/* body:true*/
_trBudgetOriginMBMRRowTdCell3.ChildElements.Add(_cbxBudgetOriginMBMRValue);/* body:true*/
AddViewElementInstance("BudgetOriginMBMRRowCell3", _trBudgetOriginMBMRRowTdCell3);/* body:true*/
}}}
}
}
