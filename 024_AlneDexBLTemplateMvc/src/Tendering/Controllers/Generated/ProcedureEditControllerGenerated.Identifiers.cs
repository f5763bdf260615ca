/*
 * Builds the view elements for the budget-origin GPFI row of the procedure edit form: a yes/no
 * radio button group bound to the current request's SIIF integration
 * GeneralPurposeFreeInvestmentCheck node, and a third table cell that holds a currency box. Each
 * initializer creates its element only once, guarded by a null check on its backing field, wires
 * it to an already-built parent field, and registers it with AddViewElementInstance. The parent
 * fields _trBudgetOriginGPFIRowTdCell2 and _trBudgetOriginGPFIRow must be assigned before these
 * initializers run, because ParentElement reads them at that moment. Clicking the radio group
 * posts the selected value by Ajax to the BudgetOriginGPFICheckChanged action.
 */
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Data;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Entities;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Query;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Types;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormFields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using Fenlalio.ReferenceData.MetaModel;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.MvcLib;

//Begin Macro ValueListDefinition
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
//End Macro ValueListDefinition

//Begin Macro UsingDefinition



using AlneDex.Mvc.Community.Models;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Entities;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Entities;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Controller Definition

    #endregion

    #region Identifiers

    /// <summary>
    /// Initializes the BudgetOriginGPFICheckValueP2GenElement element.
    /// </summary>
    public virtual void InitializeBudgetOriginGPFICheckValueP2GenElement()
    {
        // DEVELOPER: Initialize the global variable only if it has NOT already been initialized.
        if (_rdbgBudgetOriginGPFICheckValueP2Gen == null)
        {
            // A single empty wrapper is shared by HelpText and Title, so both properties point to
            // the same instance.
            var nullText = new StringValueWrapper("");
            // ValueNode and IsVisible are delegates that read Model each time they are evaluated,
            // not when the element is built. The group is therefore visible only while the check
            // node is visible and HasBudgetSettingsDetails has a value whose Value is true. The
            // trigger's Element lambda also reads the field when the argument is evaluated, so the
            // posted budgetOriginGPFICheckValue comes from this same group. AddEncodeUri is set so
            // the value is URI-encoded in the request.
            _rdbgBudgetOriginGPFICheckValueP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGPFICheckValueP2GenFalseText")
            {
                Controller = this,
                Id = "rdbgBudgetOriginGPFICheckValueP2Gen",
                Name = "rdbgBudgetOriginGPFICheckValueP2Gen",
                ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck,
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && (Model.HasBudgetSettingsDetails.Value.Value == true)),
                ParentElement = _trBudgetOriginGPFIRowTdCell2,
                HelpText = nullText,
                Title = nullText
            };

			// DEVELOPER: Add the element triggers.
			_rdbgBudgetOriginGPFICheckValueP2Gen.OnClick.Add(
				new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureEdit",
					ActionName = "BudgetOriginGPFICheckChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = "budgetOriginGPFICheckValue",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _rdbgBudgetOriginGPFICheckValueP2Gen,
								AddEncodeUri = true
							}
						}
					)
				});

            // DEVELOPER: Initialize the item creator for the specified element.
            _rdbgBudgetOriginGPFICheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(
                _rdbgBudgetOriginGPFICheckValueP2Gen,
				Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck,
                    new StringValueWrapper(StringLocalization.Instance.GetString(AlneDex.CommonBusiness.GeneratedResources.Resources.Yes)),
                    new StringValueWrapper(StringLocalization.Instance.GetString(AlneDex.CommonBusiness.GeneratedResources.Resources.No)),
                    "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGPFICheckValueP2GenTrueText",
                    "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGPFICheckValueP2GenFalseText");
            // The node identifier is attached only when the request exists, the SIIF integration
            // is present, the check node is non-null and it is enabled. In every other case the
            // node keeps whatever NodeId it already had.
            if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.IsEnabled)
            {
                // The identifier is built from the model node itself, so it ties that node to this
                // element.
                var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck);
                // This name must match the element's Id and Name set above to stay consistent with
                // the radio group.
                nodeId.Name = "rdbgBudgetOriginGPFICheckValueP2Gen";
                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.NodeId = nodeId;
            }
            // The action key matches the ControllerName and ActionName of the OnClick trigger, so
            // the configuration is looked up for the same action the click posts to.
            GetServiceActionConfiguration(new string[] {"ProcedureEdit.BudgetOriginGPFICheckChanged"},_rdbgBudgetOriginGPFICheckValueP2Gen);
            // The registration key is the element Id without its "rdbg" prefix, and it matches the
            // name in the method.
            AddViewElementInstance("BudgetOriginGPFICheckValueP2Gen", _rdbgBudgetOriginGPFICheckValueP2Gen);
        }
    }

    #region View Elements

    /// <summary>
    /// Row field that the third cell uses as its parent, so it must be built before
    /// InitializeBudgetOriginGPFIRowCell3Element runs.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginGPFIRow;
    /// <summary>
    /// Second cell of the row, used as the radio group's parent. It must be assigned before
    /// InitializeBudgetOriginGPFICheckValueP2GenElement runs.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginGPFIRowTdCell2;
    /// <summary>
    /// Backing field for the radio group. Its null check makes repeated initialization calls do
    /// nothing.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBudgetOriginGPFICheckValueP2Gen;
    /// <summary>
    /// Third cell of the row, which hosts the currency box.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginGPFIRowTdCell3;
    /// <summary>
    /// Currency box that InitializeBudgetOriginGPFIRowCell3Element adds as the third cell's only
    /// child.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBudgetOriginGPFIValue;

    #endregion

    /// <summary>
    /// Initializes the BudgetOriginGPFIRowCell3Element element.
    /// </summary>
    public virtual void InitializeBudgetOriginGPFIRowCell3Element()
    {
        // DEVELOPER: Initialize the global variable only if it has NOT already been initialized.
		if (_trBudgetOriginGPFIRowTdCell3 == null)
		{
            // The cell has no text of its own and gets a 0% width. Its "Field" CSS class and Id
            // follow the row's "trBudgetOriginGPFIRow_" naming.
            _trBudgetOriginGPFIRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = "trBudgetOriginGPFIRow_tdCell3",
                CssClass = "Field",
                Width = new Unit("0%"),
                ParentElement = _trBudgetOriginGPFIRow
            };
            // A new collection is assigned before any child is added, so the cell starts with no
            // children.
            _trBudgetOriginGPFIRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The initializer is called before the Add so the currency box field is read only
            // after its own initialization has run.
            InitializeBudgetOriginGPFIValueElement();
            _trBudgetOriginGPFIRowTdCell3.ChildElements.Add(_cbxBudgetOriginGPFIValue);

            // The cell is registered only after its child has been added, so the instance it
            // registers already contains the currency box.
            AddViewElementInstance("BudgetOriginGPFIRowCell3", _trBudgetOriginGPFIRowTdCell3);
        }
    }

        #endregion  
    }
}
