/*
 * Builds, on first use, the view elements for one row of the procedure edit form: a label cell, a
 * cell holding a yes/no radio group bound to the current request's integration data, and a third
 * cell. Each initializer checks its cached field for null, creates the element with a link to its
 * parent, builds its children by calling the next initializer, and then registers itself by name
 * through AddViewElementInstance. InitializeBudgetOriginGSPRowElement drives the chain in order:
 * row, cell 1 and its label, cell 2 and its radio group, then cell 3. Clicking a radio option
 * sends the chosen value to a controller action by Ajax.
 */
using System.Collections.Generic;
using System.Web;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;
 
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Mvc;
using AlneDex.DataSheetManager.MvcLib;
using Fenlalio.ReferenceData.MVC.Models;
using AlneDex.BLTemplate.Mvc.Models;
using Fenlalio.CommonLibrary.BI.MvcLib;
using System.ServiceModel;
using AlneDex.CommonBusiness.Entities;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Newtonsoft.Json;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
 
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Element declaration
        /// <summary>
        /// Element caches: each stays null until its initializer runs, and each initializer fills
        /// exactly one of them.
        /// </summary>
        protected MVCViewTableRow _trBudgetOriginGSPRow;
        protected MVCViewTableCell _trBudgetOriginGSPRowTdCell1;
        protected MVCViewLabel _lblBudgetOriginGSPLabel;
        protected MVCViewTableCell _trBudgetOriginGSPRowTdCell2;
        /// <summary>
        /// Read lazily by the click trigger's argument lambda, so the trigger always refers to
        /// whatever instance is stored here when it fires.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgBudgetOriginGSPCheckValueP2Gen;
        protected MVCViewTableCell _trBudgetOriginGSPRowTdCell3;
        
        #endregion
        #region Element initializers
        /// <summary>
        /// Initializes 'trBudgetOriginGSPRow' Table Row View Element
        /// </summary>
        public virtual void InitializeBudgetOriginGSPRowElement()
        {
            // The null guard makes the method idempotent: a second call does not recreate the row,
            // re-add its cells or register it twice.
            if (this._trBudgetOriginGSPRow == null)
            {
                // IsVisible wraps a delegate, so the row's visibility is read from the model when
                // it is evaluated rather than fixed at build time; ParentElement copies whatever
                // _tblBudgetOriginTable holds now, so the table must be initialized first for this
                // link to be set.
                this._trBudgetOriginGSPRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trBudgetOriginGSPRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible),
                    ParentElement = this._tblBudgetOriginTable
                };
                // The row is assigned before its cells are built, so each cell initializer can set
                // its ParentElement to this row instead of null.
                this._trBudgetOriginGSPRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, so the field passed to Add is already
                // filled; the Add order fixes the cell order: label, radio group, third cell.
                this.InitializeBudgetOriginGSPRowCell1Element();
                this._trBudgetOriginGSPRow.Cells.Add(_trBudgetOriginGSPRowTdCell1);
                this.InitializeBudgetOriginGSPRowCell2Element();
                this._trBudgetOriginGSPRow.Cells.Add(_trBudgetOriginGSPRowTdCell2);
                this.InitializeBudgetOriginGSPRowCell3Element();
                this._trBudgetOriginGSPRow.Cells.Add(_trBudgetOriginGSPRowTdCell3);
                // Registered only after all three cells are attached, so the stored instance is
                // complete.
                AddViewElementInstance("BudgetOriginGSPRow",  this._trBudgetOriginGSPRow);
            }
        }
        
        /// <summary>
        /// Initializes 'trBudgetOriginGSPRowTdCell1' Table Cell View Element
        /// </summary>
        public virtual void InitializeBudgetOriginGSPRowCell1Element()
        {
            if (this._trBudgetOriginGSPRowTdCell1 == null)
            {
                // The label cell takes the full row width and uses the "Label" CSS class, while
                // the second cell uses "Field".
                this._trBudgetOriginGSPRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBudgetOriginGSPRow_tdCell1",
                    CssClass = "Label",
                    Width = new Unit("100%"),
                    ParentElement = this._trBudgetOriginGSPRow
                };
                this._trBudgetOriginGSPRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBudgetOriginGSPLabelElement();
                this._trBudgetOriginGSPRowTdCell1.ChildElements.Add(_lblBudgetOriginGSPLabel);
                AddViewElementInstance("BudgetOriginGSPRowCell1",  this._trBudgetOriginGSPRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes 'lblBudgetOriginGSPLabel' View Element
        /// </summary>
        public virtual void InitializeBudgetOriginGSPLabelElement()
        {
            if (this._lblBudgetOriginGSPLabel == null)
            {
                // Help text, title and visible text all use the same literal string.
                var lblBudgetOriginGSPLabelHelpText = new StringValueWrapper("General System of Participations - GSP");
                var lblBudgetOriginGSPLabelTitle = new StringValueWrapper("General System of Participations - GSP");
                var lblBudgetOriginGSPLabelText = new StringValueWrapper("General System of Participations - GSP");
                this._lblBudgetOriginGSPLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginGSPLabel")
                {
                    Controller = this,
                    Id = "lblBudgetOriginGSPLabel",
                    ParentElement = this._trBudgetOriginGSPRowTdCell1,
                    HelpText = lblBudgetOriginGSPLabelHelpText,
                    Title = lblBudgetOriginGSPLabelTitle,
                    Text = lblBudgetOriginGSPLabelText
                };
                // The branch runs only when the label text is a format wrapper. It turns each
                // wrapped value into a pair with an empty key and the value, or an empty string
                // when the value is absent. For example, values "A" and an absent value become
                // [{key:"",value:"A"},{key:"",value:""}]. The list is then stored as JSON in the
                // data-sentencevalues attribute.
                if (_lblBudgetOriginGSPLabel.Text is StringFormatValueWrapper)
                {
                    var dynamicParams = new List<object>();
                    var multiWrapperExpr = _lblBudgetOriginGSPLabel.Text as StringFormatValueWrapper;
                    foreach (var item in multiWrapperExpr.Values)
                    {
                        var resourceKey = string.Empty;
                        dynamicParams.Add(new
                            {
                                key = resourceKey,
                                value = item.HasValue ? item.Value : string.Empty
                            });
                    }
                _lblBudgetOriginGSPLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynamicParams);
                }
                // The inline style left-aligns the label and stretches it across its cell.
                this._lblBudgetOriginGSPLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
                AddViewElementInstance("BudgetOriginGSPLabel",  this._lblBudgetOriginGSPLabel);
            }
        }
        
        /// <summary>
        /// Initializes 'trBudgetOriginGSPRowTdCell2' Table Cell View Element
        /// </summary>
        public virtual void InitializeBudgetOriginGSPRowCell2Element()
        {
            if (this._trBudgetOriginGSPRowTdCell2 == null)
            {
                this._trBudgetOriginGSPRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBudgetOriginGSPRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trBudgetOriginGSPRow
                };
                // The minimum width keeps the radio cell from collapsing below 90px when the label
                // cell takes 100%.
                this._trBudgetOriginGSPRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                this._trBudgetOriginGSPRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBudgetOriginGSPCheckValueP2GenElement();
                this._trBudgetOriginGSPRowTdCell2.ChildElements.Add(_rdbgBudgetOriginGSPCheckValueP2Gen);
                AddViewElementInstance("BudgetOriginGSPRowCell2",  this._trBudgetOriginGSPRowTdCell2);
            }
        }
        
        /// <summary>
        /// Initializes 'rdbgBudgetOriginGSPCheckValueP2Gen' View Element
        /// </summary>
        public virtual void InitializeBudgetOriginGSPCheckValueP2GenElement()
        {
            // The same null guard as the other initializers: the group, its trigger and its item
            // creator are built only once.
            if (this._rdbgBudgetOriginGSPCheckValueP2Gen == null)
            {
                // Help text and title are set to empty strings, so the group shows no help or
                // tooltip text of its own.
                var rdbgBudgetOriginGSPCheckValueP2GenHelpText = new StringValueWrapper("");
                var rdbgBudgetOriginGSPCheckValueP2GenTitle = new StringValueWrapper("");
                // ValueNode is a lambda, so the binding reads the current node at use time.
                // IsVisible requires both that the node is visible and that
                // HasBudgetSettingsDetails is exactly true; a false or null value hides the group.
                this._rdbgBudgetOriginGSPCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGSPCheckValueP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgBudgetOriginGSPCheckValueP2Gen",
                    Name = "rdbgBudgetOriginGSPCheckValueP2Gen",
                    ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.IsVisible && Model.HasBudgetSettingsDetails.Value == true),
                    ParentElement = this._trBudgetOriginGSPRowTdCell2,
                    HelpText = rdbgBudgetOriginGSPCheckValueP2GenHelpText,
                    Title = rdbgBudgetOriginGSPCheckValueP2GenTitle
                };
                // On click, an Ajax GET goes to ProcedureEdit/BudgetOriginGSPCheckChanged in this
                // area and blocks the form while it is pending. It passes the group's current form
                // value, URI-encoded, as budgetOriginGSPCheckValue.
                this._rdbgBudgetOriginGSPCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "BudgetOriginGSPCheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = 
                        new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Name = "budgetOriginGSPCheckValue",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _rdbgBudgetOriginGSPCheckValueP2Gen,
                                    AddEncodeUri = true
                                }
                            })
                });
                // The item creator builds two options labelled "Yes" and "No" for the boolean
                // check node, each with its own resource key for the true and false text.
                this._rdbgBudgetOriginGSPCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginGSPCheckValueP2Gen,  this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck, new StringValueWrapper("Yes"),new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGSPCheckValueP2GenTrueText","BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginGSPCheckValueP2GenFalseText");
                // Each link in the chain is tested here (request present, integration present,
                // node not null, node enabled) because this code runs immediately, unlike the
                // deferred lambdas above. An absent or disabled node gets no node id.
                if (this.Model.CurrentRequest.HasValue == true && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue == true && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck != null &&  Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.IsEnabled)
                {
                    // The identifier wraps the check node and takes the same name as the radio
                    // group's Name, tying the node to the group's form field.
                    var idNode999 = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck);
                    idNode999.Name = "rdbgBudgetOriginGSPCheckValueP2Gen";
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.NodeId = idNode999;
                }
                // The element is passed together with the action key that matches its click
                // trigger's controller and action.
                GetServiceActionConfiguration(new List<string>{"ProcedureEdit.BudgetOriginGSPCheckChanged"}, this._rdbgBudgetOriginGSPCheckValueP2Gen);
                // The group is registered last, after its trigger, item creator and node id are in
                // place.
                AddViewElementInstance("BudgetOriginGSPCheckValueP2Gen",  this._rdbgBudgetOriginGSPCheckValueP2Gen);
            }
        }
        #endregion
    }
}
