/*
 * Lazily builds part of the e-auction request edit screen's element tree: a main form holding a
 * table whose first row's single cell hosts the page toolbar, plus the radio button group for the
 * evaluation rule. Each Initialize method checks its backing field for null, creates the element
 * bound to this controller and its parent, builds and attaches children by calling further
 * Initialize methods, and registers the element under a name with AddViewElementInstance. A
 * parent's field is assigned before its child initializers run, so children read a built parent
 * from ParentElement. Calling a child initializer first stores a null parent, and the null guard
 * keeps that element from being rebuilt later.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.TreeModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.ExternalCollaborationEntities;


using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
//Entities Imports
using AlneDex.Services.Marketplace.Contracts.Eauctions;

//ValueNodes Imports
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Services.Community.Contracts.Profiles;
using AlneDex.Services.ReferenceData.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceInfo;
using AlneDex.Services.Marketplace.Contracts.Catalog;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.Html;
using Fenlalio.CommonLibrary.Common.ReferenceData;
using Fenlalio.CommonLibrary.Common.Numbers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.D3;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Widgets3;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.DataContracts.QueryElements;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.DataSheetManager;
using System.Web.ModelBinding;
using AlneDex.Services.Contracts.Catalog;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Widgets3.Grids;
using AlneDex.Services.Marketplace.Contracts.Supplier;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Common.DesignTime;
using AlneDex.ProcurementProcedureProfileEngine.Contracts.DataContracts;
using Newtonsoft.Json;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements.Widgets;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.DataSheetModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.DataSheetModels.Generated;
using AlneDex.ProcurementProcedureProfileEngine.Contracts.MetaModels;
using AlneDex.BLTemplate.Services.Procedures.Contracts;
using AlneDex.BLTemplate.Services.Procedures.Contracts.DataContracts;
using AlneDex.Services.Ordering.Contracts.Catalog;
using AlneDex.Services.Ordering.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Common.DataContracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Documents.Contracts.EntitiesLinking;
using AlneDex.Services.Documents.Contracts;
using AlneDex.Mvc.Marketplace.Catalog.Models;
using AlneDex.BLTemplate.Mvc.Eauctions.Controllers;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.DynamicCrud;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DesignTime;
//Include controllers used in elements associated with this controller
//RefereceData controller
using Fenlalio.ReferenceData.Mvc.Controllers;
//BusinessItemLibrary elements
using AlneDex.BusinessItemLibrary.MVC.Controllers;
//BusinessLine controllers
using AlneDex.BLTemplate.Mvc.Marketplace.Eauctions.Controllers;
using AlneDex.BLTemplate.Mvc.Community.Profiles.Controllers;
//ProcurementProcedureProfile controller
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Widgets3;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.D3;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Widgets3.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Widgets3.Stepper;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Widgets3.AutoComplete;



using Fenlalio.CommonLibrary.Services.TranslationServices;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Widgets3.DatePicker;


namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        #region InitializeDefaultController
        /// <summary>
        /// Builds the evaluation rule radio group once per controller instance. ParentElement and
        /// AssociatedLabel are read from _divEAuctionRules_Container and _lblEAuctionRules_Label as
        /// they stand, so those fields must already hold their elements or the group keeps null
        /// references.
        /// </summary>
        public virtual void InitializeEAuctionRules_FieldElement()
        {
            // The null guard turns repeat calls into no-ops, so the group, its NodeId and its
            // registration are set up only on the first call.
            if(_rdbgEAuctionRules_Field == null)
            {
                EAuctionRequestEditControllerGenerated ofThis = this;
                #region AssociatedFields
                // ValueNode is a lambda, so the group reads EAuctionEvaluationRule from the
                // current model each time it is evaluated rather than keeping the node that
                // existed at construction.
                _rdbgEAuctionRules_Field = new MVCViewRadioButtonGroup(null)
                {
                    Controller = this,
                    Id = "rdbgEAuctionRules_Field",
                    Name = "rdbgEAuctionRules_Field",
                    ValueNode = () => Model.CurrentEAuctionRequest.AsEditable().EAuctionEvaluationRule,
                    CssClass = "DisplayInline",
                    ParentElement = _divEAuctionRules_Container,
                };
                _rdbgEAuctionRules_Field.AssociatedLabel = _lblEAuctionRules_Label;
                #endregion
                // Creates one radio button per entry in Model.AuctionEvaluationRules. Each
                // button's screen code is the prefix plus the enum name, Text is the enum name and
                // Value is the underlying integer, so a rule whose integer is 2 posts "2". A
                // button is checked only when the current rule has a value equal to that entry, so
                // a request with no rule shows no button checked.
                _rdbgEAuctionRules_Field.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<EAuctionRequestEvaluationRuleValueNode, EAuctionRequestEvaluationRuleDataContract?>(Model.AuctionEvaluationRules, itemEAuctionRules_Field => new MVCViewRadioButton("Marketplace.Eauctions.EAuctionRequestEvaluationRule." + itemEAuctionRules_Field.Value) { Text = new StringValueWrapper(itemEAuctionRules_Field.Value.ToString()), Value = new StringValueWrapper(((int) itemEAuctionRules_Field.Value).ToString()), Checked = Model.CurrentEAuctionRequest.AsEditable().EAuctionEvaluationRule.HasValue && Model.CurrentEAuctionRequest.AsEditable().EAuctionEvaluationRule.Value.Equals(itemEAuctionRules_Field.Value) });

                // AddIfNew keeps one entry for this screen code even if other elements have
                // already included it.
                IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.EAuctionRequestEvaluationRule");
                // The && order checks HasValue before AsEditable is called and checks for a null
                // node before reading IsEnabled. When any check fails, no NodeId is attached and
                // the node stays unlinked from this field.
                if(Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.AsEditable().EAuctionEvaluationRule != null && Model.CurrentEAuctionRequest.AsEditable().EAuctionEvaluationRule.IsEnabled)
                {
                    // The identifier links the model node to the element name, a fixed "Use
                    // Evaluation By:" label and a sentence code built from the edit screen prefix
                    // and the label element's name.
                    MVCViewElementNodeIdentifier oNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.AsEditable().EAuctionEvaluationRule);
                    oNodeIdentifier.Name = "rdbgEAuctionRules_Field";
                    oNodeIdentifier.Label = new StringValueWrapper("Use Evaluation By:");
                    oNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit." + "lblEAuctionRules_Label");
                    Model.CurrentEAuctionRequest.AsEditable().EAuctionEvaluationRule.NodeId = oNodeIdentifier;
                }
                
                
                // The registration key "EAuctionRules_Field" differs from the element Id
                // "rdbgEAuctionRules_Field", so lookups through AddViewElementInstance must use
                // the shorter key.
                this.AddViewElementInstance("EAuctionRules_Field", _rdbgEAuctionRules_Field);
            }
        }
        /// <summary>
        /// Builds the root form whose only child is the main table.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                EAuctionRequestEditControllerGenerated ofThis = this;
                #region AssociatedFields
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                #endregion
                #region ChildElements
                // _frmMainForm is already assigned here, so InitializeMainTableElement sets the
                // table's ParentElement to this form rather than null.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // The form is also placed in ViewData under its Id so the view can render the
                // whole tree from this one root.
                ViewData["frmMainForm"] = _frmMainForm;
                #endregion
                

                this.AddViewElementInstance("MainForm", _frmMainForm);
            }
        }
        /// <summary>
        /// Builds the form's table with three rows. The row initializers run after _tblMainTable is
        /// assigned so each row receives the table as its parent.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if(_tblMainTable == null)
            {
                EAuctionRequestEditControllerGenerated ofThis = this;
                #region AssociatedFields
                _tblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
                #endregion
                #region ChildElements
                // Rows are added in the order 1, 2, 3, which fixes their order in the collection.
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRow1Element();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRow1);
                InitializeMainTableRow2Element();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRow2);
                InitializeMainTableRow3Element();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRow3);
                #endregion
                

                this.AddViewElementInstance("MainTable", _tblMainTable);
            }
        }
        /// <summary>
        /// Builds the first table row, which holds one cell.
        /// </summary>
        public virtual void InitializeMainTableRow1Element()
        {
            if(_tblMainTableTrRow1 == null)
            {
                EAuctionRequestEditControllerGenerated ofThis = this;
                #region AssociatedFields
                _tblMainTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRow1",
                    ParentElement = _tblMainTable,
                };
                #endregion
                #region ChildElements
                // Rows keep cells in a dedicated cell collection rather than ChildElements.
                _tblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRow1Cell1Element();
                _tblMainTableTrRow1.Cells.Add(_tblMainTableTrRow1TdCell1);
                #endregion
                

                this.AddViewElementInstance("MainTableRow1", _tblMainTableTrRow1);
            }
        }
        /// <summary>
        /// Builds the row's single cell, whose only child is the page toolbar.
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1Element()
        {
            if(_tblMainTableTrRow1TdCell1 == null)
            {
                EAuctionRequestEditControllerGenerated ofThis = this;
                #region AssociatedFields
                _tblMainTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRow1_tdCell1",
                    ParentElement = _tblMainTableTrRow1,
                };
                #endregion
                #region ChildElements
                _tblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRow1Cell1ToolBarElement();
                _tblMainTableTrRow1TdCell1.ChildElements.Add(_tblMainTableTrRow1TdCell1TbToolBar);
                #endregion
                

                this.AddViewElementInstance("MainTableRow1Cell1", _tblMainTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Builds the page toolbar with a Back button on the left and ten action buttons on the
        /// right.
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1ToolBarElement()
        {
            if(_tblMainTableTrRow1TdCell1TbToolBar == null)
            {
                EAuctionRequestEditControllerGenerated ofThis = this;
                #region AssociatedFields
                // DorviFenButton is the default selection. Selected calls GetToolBarSelectedItem
                // each time it is read, so the highlighted item can change with the request state.
                // The translation function returns the folder label as it stands.
                _tblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<EAuctionRequestEditControllerGenerated.ToolBarEnum>(CurrentScreenString)
                {
                    Controller = this,
                    Id = "tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = _tblMainTableTrRow1TdCell1,
                    DefaultSelected = EAuctionRequestEditControllerGenerated.ToolBarEnum.DorviFenButton,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                #endregion
                #region RightElements
                // The Back button is the only left element, even though the region is labelled
                // RightElements.
                _tblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRow1Cell1ToolBarBackElement();
                _tblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_tblMainTableTrRow1TdCell1TbToolBarBtnBack);
                // The inline script hides the Back button when browser history holds a single
                // entry, meaning there is no previous page to go back to. It reads the button's
                // Id, so it must follow the Back button's initializer.
                _tblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#" + _tblMainTableTrRow1TdCell1TbToolBarBtnBack.Id + "').hide(); </script>" });
                // The right elements are added in this order: manual cancel, cancel, save, edit,
                // copy, send to approval, publish, previous step, DorviFen and close pop-up. This
                // order fixes their sequence in the collection.
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeManualCancelEAuctionRequestElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnManualCancelEAuctionRequest);
                InitializeCancelEAuctionRequestElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCancelEAuctionRequest);
                InitializeSaveEAuctionRequestElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSaveEAuctionRequest);
                InitializeEditEAuctionRequestElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnEditEAuctionRequest);
                InitializeCopyEAuctionRequestElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCopyEAuctionRequest);
                InitializeSendtoApprovalEAuctionRequestElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSendtoApprovalEAuctionRequest);
                InitializePublishEAuctionRequestElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPublishEAuctionRequest);
                InitializePreviousStepButtonElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPreviousStepButton);
                InitializeDorviFenButtonElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDorviFenButton);
                InitializeMainTableRow1Cell1ToolBarClosePopUpElement();
                _tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                #endregion
                // The hook runs after every left and right element and the script are attached, so
                // an override sees the complete toolbar. It also runs before the toolbar is
                // registered.
                OnPageToolBarInitialize(_tblMainTableTrRow1TdCell1TbToolBar);

                this.AddViewElementInstance("MainTableRow1Cell1ToolBar", _tblMainTableTrRow1TdCell1TbToolBar);
            }
        }
        #endregion
    }
}
