/*
 * Builds the server-side element tree for the reply analysis edit screen: a breadcrumb trail and a
 * main form whose table's first row holds a toolbar. Each Initialize method runs its body only
 * while its backing field is null. It creates the element, sets Controller and usually
 * ParentElement, then calls the initializers for its children before adding them. Finally it
 * registers the element through AddViewElementInstance, and in some cases in ViewData. A parent's
 * field is assigned before its child initializer runs, which is what lets each child read its
 * parent for ParentElement. The public properties hold per-request arguments such as document ids,
 * supplier codes and confidentiality flags in backing fields.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Nodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;


#region USING_FOR_INCLUDE_FILES


#endregion


#region USING_FOR_DEPENDENCYCODE


#endregion


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
        #region WIDGET_ENUMS
        /// <summary>
        /// Returning null reports no selection from this layer. The toolbar's Selected delegate
        /// calls this method each time it is invoked, so an override changes the selected item
        /// without rebuilding the cached toolbar.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        #endregion
        #region METHODS

        
        #endregion


        #region MVC_VIEW_ELEMENTS
        #region METHODS_FOR_SCREEN_HANDLER

        /// <summary>
        /// These overrides identify the screen. ScreenCode joins ReleaseName, the Tendering segment
        /// and ControllerName with dots, the same dotted form used for the breadcrumb screen codes
        /// below.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return "ReplyAnalysisEdit"; } }

        public override string ViewName { get { return "ReplyAnalysisEdit"; } }

        public override string ScreenCode { get { return "BusinessLine.Tendering.ReplyAnalysisEdit"; } }

        protected override string MasterPageName { get { return "StepWorkflow"; } }

        /// <summary> Id of document (Reply) that is going to be rejected. </summary>
        public Nullable<long> RejectPartialReplyId
        {
            get { return _rejectPartialReplyId; }
            set { _rejectPartialReplyId = value; }
        } 

        /// <summary>
        /// Like every property in this group, this only reads and writes its backing field. Nothing
        /// validates or clears the value, so it keeps whatever was last assigned on this controller
        /// instance.
        /// </summary>
        public Nullable<long> DownloadDocumentDocumentId
        {
            get { return _downloadDocumentDocumentId; }
            set { _downloadDocumentDocumentId = value; }
        } 

        public string EvaluateSupplierDocUniqueIdentifier
        {
            get { return _evaluateSupplierDocUniqueIdentifier; }
            set { _evaluateSupplierDocUniqueIdentifier = value; }
        } 

        public string EvaluateSupplierSupplierCode
        {
            get { return _evaluateSupplierSupplierCode; }
            set { _evaluateSupplierSupplierCode = value; }
        } 

        public string OnReplyAssessmentCommitedPopupModelKey
        {
            get { return _onReplyAssessmentCommitedPopupModelKey; }
            set { _onReplyAssessmentCommitedPopupModelKey = value; }
        } 

        /// <summary>
        /// Being nullable, null here means the value was not supplied, which is distinct from an
        /// explicit false.
        /// </summary>
        public Nullable<bool> ChangeDocumentConfidentialityAccepted
        {
            get { return _changeDocumentConfidentialityAccepted; }
            set { _changeDocumentConfidentialityAccepted = value; }
        } 

        public Nullable<long> ChangeDocumentConfidentialityDocumentId
        {
            get { return _changeDocumentConfidentialityDocumentId; }
            set { _changeDocumentConfidentialityDocumentId = value; }
        } 

        public Nullable<long> ChangeDocumentConfidentialityEnvelopeId
        {
            get { return _changeDocumentConfidentialityEnvelopeId; }
            set { _changeDocumentConfidentialityEnvelopeId = value; }
        } 

        /// <summary>
        /// The three SetDocumentAsConfidential properties are read together as one argument set: a
        /// document id, the flag to apply and the envelope id.
        /// </summary>
        public Nullable<long> SetDocumentAsConfidentialDocID
        {
            get { return _setDocumentAsConfidentialDocID; }
            set { _setDocumentAsConfidentialDocID = value; }
        } 

        public Nullable<bool> SetDocumentAsConfidentialValue
        {
            get { return _setDocumentAsConfidentialValue; }
            set { _setDocumentAsConfidentialValue = value; }
        } 

        public Nullable<long> SetDocumentAsConfidentialEnvelopeId
        {
            get { return _setDocumentAsConfidentialEnvelopeId; }
            set { _setDocumentAsConfidentialEnvelopeId = value; }
        } 

        public string RefreshFullDetailReplyUniqueIdentifier
        {
            get { return _refreshFullDetailReplyUniqueIdentifier; }
            set { _refreshFullDetailReplyUniqueIdentifier = value; }
        } 

        public string RefreshFullDetailRequestUniqueIdentifier
        {
            get { return _refreshFullDetailRequestUniqueIdentifier; }
            set { _refreshFullDetailRequestUniqueIdentifier = value; }
        } 

        public string SupplierEvaluationDocUniqueIdentifier
        {
            get { return _supplierEvaluationDocUniqueIdentifier; }
            set { _supplierEvaluationDocUniqueIdentifier = value; }
        } 

        public string SupplierEvaluationSupplierCode
        {
            get { return _supplierEvaluationSupplierCode; }
            set { _supplierEvaluationSupplierCode = value; }
        } 

        public string SupplierEvaluationDetailDocUniqueIdentifier
        {
            get { return _supplierEvaluationDetailDocUniqueIdentifier; }
            set { _supplierEvaluationDetailDocUniqueIdentifier = value; }
        } 

        public string SupplierEvaluationDetailSupplierCode
        {
            get { return _supplierEvaluationDetailSupplierCode; }
            set { _supplierEvaluationDetailSupplierCode = value; }
        } 




        #endregion
        #region INIT_BREADCRUMB

        /// <summary>
        /// The null check builds the trail once per controller instance. Later calls leave both the
        /// existing trail and its ViewData entry unchanged.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if(_breadcrumb == null)
            {

                _breadcrumb = new MVCViewBreadCrumb();
                _breadcrumb.Id="breadcrumb";
                _breadcrumb.Controller = this;
                _breadcrumb._list = new List<MVCViewElement>();
                //Add Perspective Label
                {
                    // The key depends on the current perspective. For example, a perspective of
                    // Buyer gives BusinessLine.Tendering.ReplyAnalysisEdit.Buyer_Title.
                    MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit." + Model.CurrentPerspective  + "_Title");
                    label.Controller = this;
                    label.CssClass = "BreadCrumbLabel";
                    // The delegate defers the title lookup until the text is read. The placeholder
                    // therefore reflects the model as it stands at render time rather than when
                    // the trail was built.
                    label.Text = new DelegateValueWrapper<string> (() => { return InitializePerspectivePlaceholderValue("Title",label).Value; });
                    _breadcrumb._list.Add(label);
                }
                {
                    // The links follow the label in this order: Buyer Work Area, Buyer Dossier
                    // Workspace, Configuration Manager, then Work Area.
                    MVCViewLink breadCrumbElement = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb");
                    breadCrumbElement.Controller = this;
                    breadCrumbElement.Text = new StringValueWrapper( "Buyer Work Area") ;
                    breadCrumbElement.CssClass="BreadCrumbLink";
                    _breadcrumb._list.Add(breadCrumbElement);    
                    // Only this link passes an argument. Its DocUniqueIdentifier is read through a
                    // delegate from Model.CurrentReply.Value when the argument is evaluated, so
                    // CurrentReply must hold a value by then.
                    MVCViewElementRedirectToActionTrigger elementRedirectToActionAction = new MVCViewElementRedirectToActionTrigger() 
                    { 
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkArea",
                        ReleaseName = "BusinessLine",
                        Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
                        {
                            new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new DelegateValueNode<StringValueNode>(()=> Model.CurrentReply.Value.BuyerDossierUniqueIdentifier)}
                        }),
                    };
                    ((MVCViewElement)breadCrumbElement).OnClick.Add(elementRedirectToActionAction);
                    // Each link adds its target screen code. This keeps ScreenCodes in the same
                    // order and content as the list returned by BreadCrumbAvailabledScreenCodes.
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                }
                {
                    MVCViewLink breadCrumbElement = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
                    breadCrumbElement.Controller = this;
                    breadCrumbElement.Text = new StringValueWrapper( "Buyer Dossier Workspace") ;
                    breadCrumbElement.CssClass="BreadCrumbLink";
                    _breadcrumb._list.Add(breadCrumbElement);    
                    MVCViewElementRedirectToActionTrigger elementRedirectToActionAction = new MVCViewElementRedirectToActionTrigger() 
                    { 
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerDossierWorkspace",
                        ReleaseName = "BusinessLine",
                    };
                    ((MVCViewElement)breadCrumbElement).OnClick.Add(elementRedirectToActionAction);
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                }
                {
                    MVCViewLink breadCrumbElement = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                    breadCrumbElement.Controller = this;
                    breadCrumbElement.Text = new StringValueWrapper( "Configuration Manager") ;
                    breadCrumbElement.CssClass="BreadCrumbLink";
                    _breadcrumb._list.Add(breadCrumbElement);    
                    MVCViewElementRedirectToActionTrigger elementRedirectToActionAction = new MVCViewElementRedirectToActionTrigger() 
                    { 
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "Marketplace",
                        ReleaseName = "BusinessLine",
                    };
                    ((MVCViewElement)breadCrumbElement).OnClick.Add(elementRedirectToActionAction);
                    _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                }
                {
                    // This link points at the Marketplace release and the Common area given as
                    // literals, unlike the earlier links, which use AREA_NAME and BusinessLine.
                    MVCViewLink breadCrumbElement = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                    breadCrumbElement.Controller = this;
                    breadCrumbElement.Text = new StringValueWrapper( " Work Area") ;
                    breadCrumbElement.CssClass="BreadCrumbLink";
                    _breadcrumb._list.Add(breadCrumbElement);    
                    MVCViewElementRedirectToActionTrigger elementRedirectToActionAction = new MVCViewElementRedirectToActionTrigger() 
                    { 
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "WorkArea",
                        ReleaseName = "Marketplace",
                    };
                    ((MVCViewElement)breadCrumbElement).OnClick.Add(elementRedirectToActionAction);
                    _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                }

                // The view finds the trail under the breadcrumbKey entry.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// The list is built on the first call and cached in availableScreenCodes. Every later call
        /// returns that same instance, so a caller that changes it changes what all later callers
        /// see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return availableScreenCodes;
        }

        #endregion
        #region INIT_MAINFORM_ELEMENT
        /// <summary>
        /// Entry point of the form subtree. The form field is assigned before the table initializer
        /// runs, because the table reads _frmMainForm to set its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable); 
                // The form is exposed twice: to the view through ViewData, and under the name
                // MainForm through AddViewElementInstance.
                ViewData["frmMainForm"] = _frmMainForm;
                AddViewElementInstance("MainForm", _frmMainForm);
            }
        }

        #endregion

        #region INIT_MAINFORMMAINTABLE_ELEMENT
        /// <summary>
        /// The rows are initialized and added in the order 1, 2, 3, and that order is the row order
        /// of the table's child collection.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if(_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable();
                _frmMainFormTblMainTable.Controller = this;
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                // When this method runs before InitializeMainFormElement has created the form,
                // ParentElement is set to null. A later form initialization does not revisit it,
                // because this field is then already non-null.
                _frmMainFormTblMainTable.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1); 
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2); 
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3); 
                AddViewElementInstance("MainFormMainTable", _frmMainFormTblMainTable);
            }
        }
        #endregion

        #region INIT_MAINFORMMAINTABLEROW1_ELEMENT
        /// <summary>
        /// Follows the same lazy pattern. Its single cell is created by the call below, which reads
        /// this row's field for its own parent link.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrRow1.Controller = this;
                _frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
                _frmMainFormTblMainTableTrRow1.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
                AddViewElementInstance("MainFormMainTableRow1", _frmMainFormTblMainTableTrRow1);
            }
        }
        #endregion

        #region INIT_MAINFORMMAINTABLEROW1CELL1_ELEMENT
        /// <summary>
        /// The toolbar is the only child of this cell. The cell field is set before
        /// InitializeToolBarElement, which uses it as the toolbar's ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
                _frmMainFormTblMainTableTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrRow1;
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_tbToolBar);
                AddViewElementInstance("MainFormMainTableRow1Cell1", _frmMainFormTblMainTableTrRow1TdCell1);
            }
        }

        #endregion
        #region INIT_TOOLBAR_ELEMENT
        /// <summary>
        /// Builds the toolbar from left and right collections. The order of the Add calls is the
        /// order in which the items appear in each collection.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if(_tbToolBar == null)
            {
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
                _tbToolBar.Controller = this;
                _tbToolBar.Id = "tbToolBar";
                _tbToolBar.ParentElement = _frmMainFormTblMainTableTrRow1TdCell1;
                // CreateCounterProposal is the fallback default, while the Selected delegate below
                // supplies the runtime choice through GetToolBarSelectedItem.
                _tbToolBar.DefaultSelected = ToolBarEnum.CreateCounterProposal;
                _tbToolBar.Selected = () => { return GetToolBarSelectedItem(); };
                _tbToolBar.ReleaseName = "BusinessLine";
                // The translation function ignores folderName and wraps folderLabel unchanged. For
                // example, a label of Options is shown as Options.
                _tbToolBar.TranslatedTextFunction =
                    (folderName, folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };
                _tbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeToolBarBackElement();
                _tbToolBar.LeftElements.Add(_tbToolBarLnkBack);
                // The script hides the back link when browser history has only one entry, which
                // means there is no previous page to go back to. The jQuery selector depends on
                // the back link rendering with the id tbToolBar_lnkBack.
                _tbToolBar.Instructions.Add(new MVCViewLiteralElement()
                {
                    Content = @"<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>",
                });
                // The right-hand items are added in the order create counter proposal button,
                // options context menu, then close pop-up button.
                _tbToolBar.RightElements = new MVCViewElementCollection();
                InitializeCreateCounterProposalElement();
                _tbToolBar.RightElements.Add(_btnCreateCounterProposal);
                InitializeOptionsContextMenuElement();
                _tbToolBar.RightElements.Add(_cmOptionsContextMenu);
                InitializeToolBarClosePopUpElement();
                _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
                // The hook runs after every element has been added and before registration, so an
                // override can adjust the finished toolbar before it is exposed under the name
                // ToolBar.
                OnPageToolBarInitialize(_tbToolBar);
                AddViewElementInstance("ToolBar", _tbToolBar);
            }
        }

        #endregion
        #endregion
    }
}
