/*
 * Builds the budget origin row of the procedure edit view's budget settings table as a tree of
 * view elements, each created lazily on first request. Every Initialize method checks its backing
 * field for null and creates the element. It sets Controller, Id and ParentElement, stores the
 * element in the field, and then calls its children's initializers and adds each child to its own
 * collection. Last, it registers itself by name through AddViewElementInstance. The row holds
 * three cells: a label cell with a static title, a field cell with a budget origin table and a
 * hidden step-name element, and a third cell.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Modelling;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;

using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Services.Contracts;


using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Backing fields for the row's elements. Each stays null until its initializer runs, and
        /// the null checks then make later calls reuse the same instance.
        /// </summary>
        protected MVCViewTableRow _trBudgetOriginFieldsRow;
        protected MVCViewTableCell _trBudgetOriginFieldsRowTdCell1;
        protected MVCViewLabel _lblBudgetOriginTitleLabel;
        protected MVCViewTableCell _trBudgetOriginFieldsRowTdCell2;
        /// <summary>
        /// Hidden element placed in the second cell after the budget origin table.
        /// </summary>
        protected MVCViewHidden _trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName;
        protected MVCViewTableCell _trBudgetOriginFieldsRowTdCell3;
        
        #region Initialize Elements
        public virtual void InitializeBudgetOriginFieldsRowElement()
        {
            // Guard so repeated calls return without rebuilding, keeping one row instance per
            // controller.
            if (this._trBudgetOriginFieldsRow == null)
            {
                MVCViewTableRow viewElement = new MVCViewTableRow();
                viewElement.Controller = this;
                viewElement.Id = "trBudgetOriginFieldsRow";
                // The lambda reads Model when it is invoked, not when the row is built. The row
                // shows only when all six SIIF funding-source flags are visible. If, say,
                // CreditResources is hidden while the other five are visible, the whole row is
                // hidden.
                viewElement.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible;
                });
                
                // Parent is the budget settings table field, which must already be set when this
                // runs; otherwise the row gets a null parent.
                viewElement.ParentElement = this._fdsBudgetSettingsTblBugetSettingsTable;
                // The field is assigned before the child cells are built, because each cell
                // initializer reads this field as its ParentElement.
                this._trBudgetOriginFieldsRow = viewElement;
                this._trBudgetOriginFieldsRow.Cells = new MVCViewTableCellCollection();
                
                // Each child initializer fills its field, and the field is then added, so the
                // cells enter the collection in the order 1, 2, 3.
                this.InitializeBudgetOriginFieldsRowCell1Element();
                this._trBudgetOriginFieldsRow.Cells.Add(_trBudgetOriginFieldsRowTdCell1);
                this.InitializeBudgetOriginFieldsRowCell2Element();
                this._trBudgetOriginFieldsRow.Cells.Add(_trBudgetOriginFieldsRowTdCell2);
                this.InitializeBudgetOriginFieldsRowCell3Element();
                this._trBudgetOriginFieldsRow.Cells.Add(_trBudgetOriginFieldsRowTdCell3);
                
                // Registered under a name without the "tr" prefix or the leading underscore used
                // by the field.
                this.AddViewElementInstance("BudgetOriginFieldsRow", this._trBudgetOriginFieldsRow);
            }
        }
        
        public virtual void InitializeBudgetOriginFieldsRowCell1Element()
        {
            if (this._trBudgetOriginFieldsRowTdCell1 == null)
            {
                MVCViewTableCell viewElement = new MVCViewTableCell();
                viewElement.Controller = this;
                viewElement.Id = "trBudgetOriginFieldsRow_tdCell1";
                viewElement.CssClass = "Label";
                // Adds an inline style attribute; both the key and the value are wrapped as
                // StringValueWrapper.
                viewElement.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("vertical-align: text-top;");
                
                viewElement.ParentElement = this._trBudgetOriginFieldsRow;
                // Assigned before the label is created, since the label's ParentElement reads this
                // field.
                this._trBudgetOriginFieldsRowTdCell1 = viewElement;
                this._trBudgetOriginFieldsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeBudgetOriginTitleLabelElement();
                this._trBudgetOriginFieldsRowTdCell1.ChildElements.Add(_lblBudgetOriginTitleLabel);
                
                this.AddViewElementInstance("BudgetOriginFieldsRowCell1", this._trBudgetOriginFieldsRowTdCell1);
            }
        }
        
        public virtual void InitializeBudgetOriginTitleLabelElement()
        {
            if (this._lblBudgetOriginTitleLabel == null)
            {
                // A single wrapper instance serves as help text, title and text, so all three show
                // the same static string.
                StringValueWrapper staticLabelTextValueWrapper = new StringValueWrapper("Budget Origin:");
                MVCViewLabel viewElement = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginTitleLabel");
                viewElement.Controller = this;
                viewElement.Id = "lblBudgetOriginTitleLabel";
                
                viewElement.ParentElement = this._trBudgetOriginFieldsRowTdCell1;
                viewElement.HelpText = staticLabelTextValueWrapper;
                viewElement.Title = staticLabelTextValueWrapper;
                viewElement.Text = staticLabelTextValueWrapper;
                this._lblBudgetOriginTitleLabel = viewElement;
                // Runs only when Text holds a StringFormatValueWrapper. Here Text was just set to
                // a plain StringValueWrapper instance.
                if(this._lblBudgetOriginTitleLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var valueWrapper = this._lblBudgetOriginTitleLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty GroupLabel, and a value
                    // that has none becomes an empty string. For example, values "A" and an empty
                    // wrapper yield [{GroupLabel:"",Value:"A"},{GroupLabel:"",Value:""}].
                    foreach (IValueWrapper<string> value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            GroupLabel = string.Empty,
                            Value =  value.HasValue ? value.Value : string.Empty
                        });  
                    }
                    // The list is serialized to a JSON string suitable for an HTML attribute and
                    // stored as data-sentencevalues on the label.
                    this._lblBudgetOriginTitleLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Registered only inside the null guard, so the label is added to the instance
                // registry once.
                this.AddViewElementInstance("BudgetOriginTitleLabel", this._lblBudgetOriginTitleLabel);
            }
        }
        
        public virtual void InitializeBudgetOriginFieldsRowCell2Element()
        {
            if (this._trBudgetOriginFieldsRowTdCell2 == null)
            {
                // Field cell of the row, styled with the "Field" class and no inline style, unlike
                // the label cell.
                MVCViewTableCell viewElement = new MVCViewTableCell();
                viewElement.Controller = this;
                viewElement.Id = "trBudgetOriginFieldsRow_tdCell2";
                viewElement.CssClass = "Field";
                
                viewElement.ParentElement = this._trBudgetOriginFieldsRow;
                // Stored before its children are built so that their initializers can use this
                // cell as their parent.
                this._trBudgetOriginFieldsRowTdCell2 = viewElement;
                this._trBudgetOriginFieldsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The budget origin table is created and added first, then the hidden step-name
                // element, so the hidden element follows the table among the cell's children.
                this.InitializeBudgetOriginTableElement();
                this._trBudgetOriginFieldsRowTdCell2.ChildElements.Add(_tblBudgetOriginTable);
                this.InitializeBudgetOriginFieldsRowCell2BugetOriginStepNameElement();
                this._trBudgetOriginFieldsRowTdCell2.ChildElements.Add(_trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName);
                
                // Registered after both children are attached, so the registered cell already
                // holds its full child list.
                this.AddViewElementInstance("BudgetOriginFieldsRowCell2", this._trBudgetOriginFieldsRowTdCell2);
            }
        }
        #endregion
        #region Initialize Shortcodes
        #endregion
    }
}
