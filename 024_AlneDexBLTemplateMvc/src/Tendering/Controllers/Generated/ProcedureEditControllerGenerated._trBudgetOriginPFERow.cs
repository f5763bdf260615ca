/*
 * Builds, on first request, the view elements for one form row of the procedure edit page: a
 * two-choice radio group bound to the request's ParticipationForEducationCheck node, and a table
 * cell holding a currency box. Each initializer is guarded by a null check on its field, so it
 * runs once per controller instance. Each one links its element to a parent field read at call
 * time, then registers the element under a short key. Parent row and cell fields must be assigned
 * first, or the new element gets a null parent. Clicking the radio group sends an Ajax GET to the
 * BudgetOriginPFECheckChanged action with the selected value.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Requests;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated class which contains all the UI elements and events of the ProcedureEdit.View.cshtml view
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region UI Element Members

        /// <summary>
        /// Each field stays null until its initializer runs, and that null is what the guards test.
        /// </summary>
        protected MVCViewTableRow                  _trBudgetOriginPFERow;                      //TR  ( Table-Row )
        protected MVCViewTableCell                 _trBudgetOriginPFERowTdCell2;                 //TD  ( Table-Cell )
        protected MVCViewRadioButtonGroup          _rdbgBudgetOriginPFECheckValueP2Gen;          //RADIOBUTTON GROUP
        protected MVCViewTableCell                 _trBudgetOriginPFERowTdCell3;                 //TD  ( Table-Cell )
        protected MvcViewCurrencyBox               _cbxBudgetOriginPFEValue;                   //TEXTBOX

        #endregion

        #region UI Element Initializations

        public virtual void InitializeBudgetOriginPFECheckValueP2GenElement()
        {
            if(this._rdbgBudgetOriginPFECheckValueP2Gen == null)
            {
                // One wrapper instance serves as both help text and title.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                ProcedureEditControllerGenerated procedureEditControllerGenerated = this;
                MVCViewRadioButtonGroup viewElement = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginPFECheckValueP2GenFalseText");
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "rdbgBudgetOriginPFECheckValueP2Gen";
                viewElement.Name = "rdbgBudgetOriginPFECheckValueP2Gen";
                // A lambda, so the node is looked up from the current model each time it is read
                // rather than captured here.
                viewElement.ValueNode = (() => (INode)Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck);
                viewElement.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((() =>
                {
                    // Rechecked on every read. The element shows only when the node is visible and
                    // HasBudgetSettingsDetails has a value whose inner Value equals true; a
                    // missing or non-true inner value hides it.
                    return new bool?(this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.IsVisible
                        && this.Model.HasBudgetSettingsDetails.HasValue
                        && this.Model.HasBudgetSettingsDetails.Value.Value == true);
                }));
                // Reads the cell field now, so cell 2 must already be built for the parent link to
                // be set.
                viewElement.ParentElement = (MVCViewElement)this._trBudgetOriginPFERowTdCell2;
                viewElement.HelpText = (IValueWrapper<string>)stringValueWrapper;
                viewElement.Title = (IValueWrapper<string>)stringValueWrapper;
                // Stored before the trigger and item creator are attached, because both refer to
                // this field rather than the local.
                procedureEditControllerGenerated._rdbgBudgetOriginPFECheckValueP2Gen = viewElement;
                ((CustomList<MVCViewElementTrigger>)((MVCViewElement)this._rdbgBudgetOriginPFECheckValueP2Gen).OnClick).Add((MVCViewElementTrigger)new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "BudgetOriginPFECheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>)new MVCViewArgument[1]
                    {
                        new MVCViewArgument()
                        {
                            Name = "budgetOriginPFECheckValue",
                            Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
                            {
                                // Resolved lazily, so the argument takes the element's posted
                                // value when the click fires, URI-encoded.
                                Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._rdbgBudgetOriginPFECheckValueP2Gen),
                                AddEncodeUri = true
                            }
                        }
                    })
                });
                // Supplies the node plus Yes/No captions and true/false resource keys, from which
                // the group creates its buttons.
                this._rdbgBudgetOriginPFECheckValueP2Gen.ItemCreator = (IMVCViewElementCreator<MVCViewRadioButton>)
                    new MVCViewRadioButtonBooleanCreator(
                    this._rdbgBudgetOriginPFECheckValueP2Gen, 
                    Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck, 
                    (IValueWrapper<string>)new StringValueWrapper("Yes"), 
                    (IValueWrapper<string>)new StringValueWrapper("No"), 
                    "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginPFECheckValueP2GenTrueText"
                    ,"BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginPFECheckValueP2GenFalseText");
                // Each level is checked in order, so a missing request, missing integration, null
                // node or disabled node skips tagging. An enabled node gets an identifier named
                // like the element id.
                if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && !object.ReferenceEquals((object)this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck, (object)null) && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier((INode)this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck);
                    nodeId.Name = "rdbgBudgetOriginPFECheckValueP2Gen";
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducationCheck.NodeId = (INodeIdentifier)nodeId;
                }
                // Uses the same ProcedureEdit.BudgetOriginPFECheckChanged key as the click
                // trigger's action.
                GetServiceActionConfiguration(new string[1]
                {
                    "ProcedureEdit.BudgetOriginPFECheckChanged"
                }, (MVCViewElement)_rdbgBudgetOriginPFECheckValueP2Gen);
                // Registered under a key without the rdbg prefix.
                AddViewElementInstance("BudgetOriginPFECheckValueP2Gen", (IMVCViewElement)this._rdbgBudgetOriginPFECheckValueP2Gen);
            }
        }

        public virtual void InitializeBudgetOriginPFERowCell3Element()
        {
            if(this._trBudgetOriginPFERowTdCell3 == null)
            {
                ProcedureEditControllerGenerated procedureEditControllerGenerated = this;
                // The cell has no text of its own; its content comes only from its child elements.
                MVCViewTableCell viewElement = new MVCViewTableCell((string)null);
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "trBudgetOriginPFERow_tdCell3";
                viewElement.CssClass = "Field";
                viewElement.Width = new Unit("0%");
                // The row field must already be assigned for this link to take effect.
                viewElement.ParentElement = (MVCViewElement)this._trBudgetOriginPFERow;
                procedureEditControllerGenerated._trBudgetOriginPFERowTdCell3 = viewElement;
                this._trBudgetOriginPFERowTdCell3.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                // Must run before the Add below, or the child collection would receive a null
                // currency box.
                InitializeBudgetOriginPFEValueElement();

                this._trBudgetOriginPFERowTdCell3.ChildElements.Add(
                    (MVCViewElement)_cbxBudgetOriginPFEValue);

                // Registered only after its child is attached, so the stored cell is complete.
                AddViewElementInstance("BudgetOriginPFERowCell3", (IMVCViewElement)this._trBudgetOriginPFERowTdCell3);
            }
        }
        #endregion
    }
}
