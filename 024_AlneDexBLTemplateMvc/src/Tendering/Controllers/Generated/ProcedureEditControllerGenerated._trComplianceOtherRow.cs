/*
 * Builds, on demand, the view elements of the "other compliance" row in the financial settings
 * table of the procedure edit page. The row entry point creates the row and then calls one
 * initializer per cell, and each cell initializer creates its own child element, so calling the
 * row initializer builds the whole subtree. Every initializer checks its field for null first, so
 * repeated calls reuse the existing element and register it only once through
 * AddViewElementInstance. Parents are assigned before children are created, so each child receives
 * an already built parent element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    #region SystemUsing

    using Newtonsoft.Json;

    using System;
    using System.Collections.Generic;

    #endregion

    #region MVC

    using System.Web;
    using System.Web.Mvc;

    #endregion

    #region CommonLibrary

    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Contracts;
    using Fenlalio.CommonLibrary.EntitiesBase.Enums;
    using Fenlalio.CommonLibrary.Files;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Navigation;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MVCLib.Controllers;
    using Fenlalio.CommonLibrary.MVCLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MVCLib.Models;
    using Fenlalio.CommonLibrary.MVCLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Enums;

    #endregion

    #region AlneDex

    using MarketPlace = AlneDex.Mvc.Marketplace.Tendering.Models;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;

    using AlneDex.Mvc.Marketplace.Community.Models;
    using AlneDex.Mvc.Marketplace.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.ViewModels;

    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.DTO;



    using AlneDex.Services.Marketplace.Contracts.Tendering;

    #endregion
    #endregion

    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        /// <summary>
        /// Cached row element; it stays null until InitializeComplianceOtherRowElement runs, and
        /// the cell initializers read it as their parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceOtherRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkComplianceOtherCB;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherLabelCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnComplianceOtherSpan;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherFieldCell;
        /// <summary>
        /// Fourth cell of the row, filled by InitializeComplianceOtherRowCell3Element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceOtherRowTdCell3;


        /// <summary>
        /// Creates the row, then creates its four cells in display order and adds each to the row,
        /// finally registering the row under the key "ComplianceOtherRow".
        /// </summary>
        public virtual void InitializeComplianceOtherRowElement()
        {
            if(_trComplianceOtherRow == null)
            {
                // The row is assigned to its field before any cell is built, because each cell
                // initializer reads _trComplianceOtherRow as its ParentElement.
                _trComplianceOtherRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceOtherRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>                    
                    {
                        // The row is shown only when Warranties and Compliance are both set and
                        // true; in the UpdateProcedure perspective that is enough, while in every
                        // other perspective ComplianceOther must also be set and true. Example:
                        // Warranties true, Compliance true, perspective not UpdateProcedure and
                        // ComplianceOther with no value gives false, so the row is hidden. Because
                        // the test sits in a delegate, it reads the model when the value is
                        // requested rather than when the row is built.
                        return base.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && base.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value && (Object.Equals(base.Model.CurrentPerspective , AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) || (!Object.Equals(base.Model.CurrentPerspective , AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) && (base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.HasValue && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.Value.Value)));
                    }),

                    ParentElement = _tblFinancialSettingsTable
                };
                // The collection is created before the cell initializers run, since the Add calls
                // below depend on it.
                _trComplianceOtherRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceOtherLabelCellElement();
                _trComplianceOtherRow.Cells.Add(_tdComplianceOtherLabelCell);
                InitializeComplianceOtherLabelCell2Element();
                _trComplianceOtherRow.Cells.Add(_tdComplianceOtherLabelCell2);
                InitializeComplianceOtherFieldCellElement();
                _trComplianceOtherRow.Cells.Add(_tdComplianceOtherFieldCell);
                InitializeComplianceOtherRowCell3Element();
                _trComplianceOtherRow.Cells.Add(_trComplianceOtherRowTdCell3);
                AddViewElementInstance("ComplianceOtherRow",_trComplianceOtherRow );
            }
        }

        /// <summary>
        /// Creates the first cell, styled with the "Label" class, and puts the checkbox inside it.
        /// </summary>
        public virtual void InitializeComplianceOtherLabelCellElement()
        {
            if(_tdComplianceOtherLabelCell == null)
            {
                // The cell is stored in its field before InitializeComplianceOtherCBElement runs,
                // because the checkbox takes this cell as its parent.
                _tdComplianceOtherLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceOtherLabelCell",
                    CssClass = "Label",
                    ParentElement = _trComplianceOtherRow
                };
                _tdComplianceOtherLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceOtherCBElement();
                _tdComplianceOtherLabelCell.ChildElements.Add(_chkComplianceOtherCB);
                AddViewElementInstance("ComplianceOtherLabelCell",_tdComplianceOtherLabelCell );
            }
        }

        /// <summary>
        /// Builds the checkbox bound to the ComplianceOther node. It is enabled only when that node
        /// is enabled and AdvancedContractManagementExpired has a value, and then it is the
        /// negation of that value; otherwise it is disabled.
        /// </summary>
        public virtual void InitializeComplianceOtherCBElement()
        {
            if(_chkComplianceOtherCB == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // text.
                var title = new StringValueWrapper("");
                _chkComplianceOtherCB = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkComplianceOtherCB")
                {
                    Controller = this,
                    Id = "chkComplianceOtherCB",
                    Name = "chkComplianceOtherCB",
                    ValueNode = () =>
                    {
                        // The checkbox value is supplied by a delegate, so it reads whatever
                        // ComplianceOther node the model holds at the time of the call.
                        return base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther;
                    },

                    IsEnabled = base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.IsEnabled && base.Model.AdvancedContractManagementExpired.Value.HasValue ? !base.Model.AdvancedContractManagementExpired.Value.Value : false,
                    ParentElement = _tdComplianceOtherLabelCell,
                    HelpText = title,
                    Title = title
                };
                // A click posts back by Ajax to ComplianceOtherChanged on this controller's area
                // and controller. The form is submitted (BypassFormSubmit is false) and blocked
                // while the request runs.
                _chkComplianceOtherCB.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName ,
                    ControllerName = ControllerName ,
                    BypassFormSubmit = false,
                    ActionName = "ComplianceOtherChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // A node identifier is attached only when the request, its financial settings and
                // the ComplianceOther node all exist and the node is enabled; in any other case
                // the node keeps whatever NodeId it already had.
                if( base.Model.CurrentRequest.HasValue &&  base.Model.CurrentRequest.Value.FinancialSettings.HasValue &&  base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther != null   && base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.IsEnabled )
                {
                    // The identifier is named after the checkbox, so the model node is tied to the
                    // "chkComplianceOtherCB" form field.
                    var nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther);
                    nodeId.Name = "chkComplianceOtherCB";
                    base.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.NodeId = nodeId;
                }
                // Passes the checkbox to the base class together with the service action key for
                // ComplianceOtherChanged.
                GetServiceActionConfiguration(new List<string> {"ProcedureEdit.ComplianceOtherChanged"} , _chkComplianceOtherCB);
                AddViewElementInstance("ComplianceOtherCB",_chkComplianceOtherCB );
            }
        }

        /// <summary>
        /// Creates the second cell, which has no CSS class, and places the "Other:" span inside it.
        /// </summary>
        public virtual void InitializeComplianceOtherLabelCell2Element()
        {
            if(_tdComplianceOtherLabelCell2 == null)
            {
                // The cell is assigned before InitializeComplianceOtherSpanElement runs, because
                // the span uses it as its parent.
                _tdComplianceOtherLabelCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceOtherLabelCell2",
                    ParentElement = _trComplianceOtherRow
                };
                _tdComplianceOtherLabelCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceOtherSpanElement();
                _tdComplianceOtherLabelCell2.ChildElements.Add(_spnComplianceOtherSpan);
                AddViewElementInstance("ComplianceOtherLabelCell2",_tdComplianceOtherLabelCell2 );
            }
        }

        /// <summary>
        /// Builds the span whose Text, Title and HelpText all share a single "Other:" wrapper.
        /// </summary>
        public virtual void InitializeComplianceOtherSpanElement()
        {
            if(_spnComplianceOtherSpan == null)
            {
                var title = new StringValueWrapper("Other:");
                _spnComplianceOtherSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnComplianceOtherSpan")
                {
                    Controller = this,
                    Id = "spnComplianceOtherSpan",
                    ParentElement = _tdComplianceOtherLabelCell2,
                    HelpText = title,
                    Title = title,
                    Text = title
                };

                // Only a format wrapper carries substitution values, so for any other text type
                // the data attribute is not written.
                if (_spnComplianceOtherSpan.Text is StringFormatValueWrapper)
                {
                    var valuesArr = new List<object>();
                    var strFormatText = _spnComplianceOtherSpan.Text as StringFormatValueWrapper;
                    // One entry is produced per format value, and their order is kept, so a client
                    // can match entries to placeholders by position.
                    foreach (var value in strFormatText.Values)
                    {
                        // Each entry has an empty Key, and a value that is missing becomes an
                        // empty string. Example: the values "5" and an unset value give
                        // [{Key:"",Value:"5"},{Key:"",Value:""}].
                        valuesArr.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues attribute in a form that
                    // can be placed inside an HTML attribute.
                    _spnComplianceOtherSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesArr);
                }
                // Registration comes last, after the optional attribute has been written, so the
                // span is registered in its final state.
                AddViewElementInstance("ComplianceOtherSpan",_spnComplianceOtherSpan );
            }
        }
    }
}
