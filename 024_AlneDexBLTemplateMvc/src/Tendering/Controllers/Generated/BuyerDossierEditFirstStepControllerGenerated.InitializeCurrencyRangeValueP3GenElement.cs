/*
 * Lazily builds view elements for a buyer dossier edit page controller and supplies text that
 * depends on the page's perspective. Each element initializer creates its element only while the
 * backing field is null, links it to a parent element field and registers it under a key with
 * AddViewElementInstance, so repeated calls do not duplicate it. InitializeElements runs the base
 * initialization, then the first-step initializer, then the after-initialization hook. The
 * placeholder methods switch on Model.CurrentPerspective and return text only for the "Title" and
 * "SaveButton" keys, or null otherwise.
 */
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    /// <summary>
    /// Data sheet, base controller. The data sheet controller should derive from this class.
    /// </summary>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated:AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
    {
        public virtual void InitializeCurrencyRangeValueP3GenElement()
        {
            // One empty wrapper instance is shared by HelpText and Title.
            var emptyString = new StringValueWrapper("");
            // The null check makes the method idempotent: a second call leaves the existing select
            // and its registration untouched.
            if (_selCurrencyRangeValueP3Gen is null)
            {

                // ParentElement takes whatever _tblTableRangeTrRow1TdCell4 holds at this moment,
                // so if that cell has not been built yet the parent is null. ValueNode is a
                // lambda, so the dossier's currency range code is read when the select uses it,
                // not here. The item creator turns each currency reference item into an option,
                // taking Text from its Description and Value from its Code. Only an item whose
                // code equals the dossier's code is marked Selected. If the dossier code has no
                // value, no option is selected. The as cast yields null when the list is of
                // another type.
                _selCurrencyRangeValueP3Gen = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selCurrencyRangeValueP3Gen") {Controller =this,Id =@"selCurrencyRangeValueP3Gen", Name =@"selCurrencyRangeValueP3Gen", ValueNode =(() => Model.CurrentDossier.Value.ProcedureCurrencyRangeCode), ParentElement = _tblTableRangeTrRow1TdCell4, HelpText = emptyString, Title = emptyString, LoadMSDropdownScript = false, DropDownOrientation =MVCViewEnumDropDownOrientation.Down, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel>(Model.GetCurrenciesRefDataList() as Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode, ItemCreatorExpression: item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) { Text = new StringValueWrapper(item.Value.Description.Value), Value = item.Value.Code, Selected = Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.HasValue && Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.Value.Equals(item.Value.Code.Value) }) };
                // The node identifier is attached only when a dossier exists, its currency range
                // node is not null and it is enabled. Its Name matches the select's Name, which
                // ties the model node to this element.
                if (Model.CurrentDossier.HasValue && !ReferenceEquals(Model.CurrentDossier.Value.ProcedureCurrencyRangeCode,null) && Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.IsEnabled) 
                    Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.NodeId =new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ProcedureCurrencyRangeCode){ Name =@"selCurrencyRangeValueP3Gen"};
                // The registration key drops the "sel" prefix used in the element's Id.
                AddViewElementInstance(@"CurrencyRangeValueP3Gen",_selCurrencyRangeValueP3Gen);
                
            }
        }

        public virtual void InitializeBudgetInfoBudgetInfoTableRow3Cell3Element()
        {
            if (_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell3 is null)
            {
                    // This builds a table cell carrying the "Validation" CSS class. Like the
                    // select, its parent is read from the row field at call time.
                    _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell3 =new MVCViewTableCell(null){Controller =this,Id =@"fdsBudgetInfo_tblBudgetInfoTable_trRow3_tdCell3", CssClass =@"Validation", ParentElement = _fdsBudgetInfoTblBudgetInfoTableTrRow3};
                AddViewElementInstance(@"BudgetInfoBudgetInfoTableRow3Cell3",_fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell3);
                
            }
        }



        #region Intitializers

        /// <summary>
        /// Default elements initializer.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are built first, then this step's elements, and
            // OnAfterInitializeElements runs last, so it sees every element already created.
            base.InitializeElements();
            InitializeBuyerDossierFirstStepElement();


            OnAfterInitializeElements();
        }


        /// <summary>
        /// Returns the default text for a key and, when an element is given, sets that element's
        /// sentence code for the current perspective. Any other key, or any other perspective,
        /// returns null and leaves the element unchanged.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retValue = null;
            switch (Model.CurrentPerspective)
            {
                case BuyerDossierEditFirstStepPerspectiveEnum.UpdateDossier:
                {
                    if (key == "Title")
                    {                        
                        retValue = new StringValueWrapper("Update Dossier");
                        // The null-conditional call means a null element still gets the text back
                        // but no sentence code.
                        element?.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEditFirstStep.UpdateDossier_Title");
                    }
                    else if (key == "SaveButton")
                    {
                        retValue = new StringValueWrapper("Update");
                        element?.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEditFirstStep.UpdateDossier_SaveButton");
                    }

                    break;
                }
                case BuyerDossierEditFirstStepPerspectiveEnum.ViewDossier:
                {
                    if (key == "Title")
                    {                        
                        retValue = new StringValueWrapper("View Dossier");
                        element?.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEditFirstStep.ViewDossier_Title");
                    }
                    else if (key == "SaveButton")
                    {
                        // ViewDossier also labels the save button "Update", but it uses its own
                        // ViewDossier sentence code.
                        retValue = new StringValueWrapper("Update");
                        element?.SetSentenceCode("BusinessLine.Tendering.BuyerDossierEditFirstStep.ViewDossier_SaveButton");
                    }

                    break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// For both perspectives, "Title" and "SaveButton" get a new empty wrapper. Any other key
        /// or perspective gets null, so callers can tell a known key from an unknown one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retValue = null;
            switch (Model.CurrentPerspective)
            {
                case BuyerDossierEditFirstStepPerspectiveEnum.UpdateDossier:
                {
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        retValue = new StringValueWrapper("");
                    }

                    break;
                }
                case BuyerDossierEditFirstStepPerspectiveEnum.ViewDossier:
                {
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        retValue = new StringValueWrapper("");
                    }

                    break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// This follows the same pattern as the help text method: an empty wrapper for the two
        /// known keys in either perspective, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retValue = null;
            switch (Model.CurrentPerspective)
            {
                case BuyerDossierEditFirstStepPerspectiveEnum.UpdateDossier:
                {
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        retValue = new StringValueWrapper("");
                    }

                    break;
                }
                case BuyerDossierEditFirstStepPerspectiveEnum.ViewDossier:
                {
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        retValue = new StringValueWrapper("");
                    }

                    break;
                }
            }
            return retValue;
        }

        

        #endregion

        
    }

}
