/*
 * Builds two view elements of the procedure edit form for the budget origin GPUC row: a yes/no
 * radio button group and the table cell that hosts the currency box. Each initializer creates its
 * element only while the backing field is still null, stores it in that field and registers it
 * with AddViewElementInstance under a fixed key. The radio group is bound to the SIIF integration
 * GeneralPurposeUnrestrictedCategoriesCheck node of the current request. Clicking it posts the
 * selected value by AJAX to the BudgetOriginGPUCCheckChanged action. The cell initializer calls
 * InitializeBudgetOriginGPUCValueElement and then adds _cbxBudgetOriginGPUCValue as the cell's
 * only child.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Authentication;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web.Configuration;
using System.Net.Http;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Links;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Models;
using System.Xml.Serialization;
using AlneDex.Services.Community;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using AlneDex.Mvc.Marketplace;
using System.Web;
using AlneDex.DataSheetManager;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Common.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.DataSheetManager.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Currency box that InitializeBudgetOriginGPUCRowCell3Element places inside the third cell
        /// of the budget origin GPUC row.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBudgetOriginGPUCValue;
        
        /// <summary>
        /// Repeated calls do nothing once _rdbgBudgetOriginGPUCCheckValueP2Gen is set, so the
        /// trigger and registration are added once per controller instance.
        /// </summary>
        public virtual void InitializeBudgetOriginGPUCCheckValueP2GenElement()
        {
        
            if(_rdbgBudgetOriginGPUCCheckValueP2Gen == null)
            {
                var __falseText =  new StringValueWrapper("");
                
                // IsVisible is a delegate, so it is re-evaluated on each read. It is true only
                // when the node is visible and HasBudgetSettingsDetails has a value equal to true.
                // HelpText and Title share the same wrapper built on the line above.
                var __rdbgBudgetOriginGPUCCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGPUCCheckValueP2GenFalseText") { Controller = this, Id = "rdbgBudgetOriginGPUCCheckValueP2Gen", Name = "rdbgBudgetOriginGPUCCheckValueP2Gen", ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck, IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true), ParentElement = this._trBudgetOriginGPUCRowTdCell2 , HelpText = __falseText, Title = __falseText}; 
                // The field is assigned before the trigger and item creator are set up, because
                // the item creator is passed the field.
                this._rdbgBudgetOriginGPUCCheckValueP2Gen = __rdbgBudgetOriginGPUCCheckValueP2Gen;
        
        
                // On click, the form is blocked and a POST is sent to
                // ProcedureEdit/BudgetOriginGPUCCheckChanged. The argument
                // budgetOriginGPUCCheckValue is read from this radio group through a lambda and
                // URI-encoded.
                this._rdbgBudgetOriginGPUCCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "BudgetOriginGPUCCheckChanged",
                    UseAjax = true,
                    BlockForm = true ,
                    Method =  System.Web.Mvc.HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "budgetOriginGPUCCheckValue", Value = new MVCViewFormElementArgumentValue() 
                    {
                       
                        Element = () => this._rdbgBudgetOriginGPUCCheckValueP2Gen,
                        AddEncodeUri = true
                        
                    }
                    }
                    )
                
                }
                );
        
                
                // Creates the two boolean items, labelled "Yes" and "No", each with its own
                // resource key.
                __rdbgBudgetOriginGPUCCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginGPUCCheckValueP2Gen, Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck, new StringValueWrapper("Yes") , new StringValueWrapper("No") , "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGPUCCheckValueP2GenTrueText" , "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGPUCCheckValueP2GenFalseText");
        
                // The node identifier is attached only when the request and SIIF integration both
                // have values, the node is non-null and the node is enabled. Otherwise the node's
                // NodeId is left unchanged.
                if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.IsEnabled) {
                    var _sf_rdbgBudgetOriginGPUCCheckValueP2Gen = new MVCViewElementNodeIdentifier((INode)Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck);
                    _sf_rdbgBudgetOriginGPUCCheckValueP2Gen.Name = "rdbgBudgetOriginGPUCCheckValueP2Gen";
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.NodeId = _sf_rdbgBudgetOriginGPUCCheckValueP2Gen;
                }
        
                            // Applies the service action configuration for the key
                            // "ProcedureEdit.BudgetOriginGPUCCheckChanged" to the radio group.
                            this.GetServiceActionConfiguration(new [] { "ProcedureEdit.BudgetOriginGPUCCheckChanged" }, this._rdbgBudgetOriginGPUCCheckValueP2Gen);
                            
                // The registration key drops the "rdbg" prefix that the element's Id and Name
                // carry.
                this.AddViewElementInstance("BudgetOriginGPUCCheckValueP2Gen", this._rdbgBudgetOriginGPUCCheckValueP2Gen);
            }
        }   
        public virtual void InitializeBudgetOriginGPUCRowCell3Element()
        {
        
            if(_trBudgetOriginGPUCRowTdCell3 == null)
            {
                var __trBudgetOriginGPUCRowTdCell3 = new MVCViewTableCell() 
                {
                Controller = this,
                Id = "trBudgetOriginGPUCRow_tdCell3",
                CssClass = "Field",
                
                Width = new System.Web.UI.WebControls.Unit(string.Format(@"{0}%", "0")),
         
                ParentElement = this._trBudgetOriginGPUCRow 
                }; 
                
                this._trBudgetOriginGPUCRowTdCell3 = __trBudgetOriginGPUCRowTdCell3;
                
                // A fresh child collection is assigned before the child is added below, so the add
                // has a collection to work on.
                __trBudgetOriginGPUCRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                
                // _cbxBudgetOriginGPUCValue is read only after this call, so whatever the call
                // leaves in that field is what the cell receives.
                InitializeBudgetOriginGPUCValueElement();
                
                 __trBudgetOriginGPUCRowTdCell3.ChildElements.Add(this._cbxBudgetOriginGPUCValue);
                // The cell is registered under "BudgetOriginGPUCRowCell3", which is shorter than
                // its Id "trBudgetOriginGPUCRow_tdCell3".
                this.AddViewElementInstance("BudgetOriginGPUCRowCell3", this._trBudgetOriginGPUCRowTdCell3);
            }
        }
    }
}
