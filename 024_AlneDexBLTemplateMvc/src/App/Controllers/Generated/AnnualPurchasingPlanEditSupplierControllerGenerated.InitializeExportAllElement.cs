/*
 * Builds part of this controller's view element tree on demand: the three toolbar controls (an
 * Export All button, a Close button and a Back link) and the second row of the main table with its
 * cell, content table and rows. Every Initialize method here first checks its own field for null
 * and only then creates the element, gives it an Id and sets ParentElement from a field that must
 * already hold the parent. Container methods create their child collection, call the child's
 * Initialize method and then add the child field, so the tree is built top-down, depth-first. The
 * toolbar and main table fields are only read here, so whatever sets them must run before these
 * methods.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System; 
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        #region Elements

        /// <summary>
        /// Initializes the 'ExportAll' element.
        /// </summary>
        public virtual void InitializeExportAllElement()
        {
            // The null guard means the button is built only on the first call. Later calls keep
            // the existing instance, so the OnClick trigger is never added a second time.
            if (_btnExportAll == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same "Export All" string.
                StringValueWrapper textWrapper = new StringValueWrapper("Export All");
                AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
                // ParentElement takes the toolbar field's current value, so the toolbar must be
                // initialized before this runs or the button gets a null parent. The constructor
                // argument is a dotted key that is separate from the HTML Id below.
                _btnExportAll = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEditSupplier.btnExportAll")
                {
                    Controller = this,
                    Id = "btnExportAll",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };

                // This branch runs only when Text holds a StringFormatValueWrapper. Each entry in
                // its Values then becomes one item in a data-sentencevalues attribute for the
                // client.
                if (_btnExportAll.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParameters = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = _btnExportAll.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper sentenceParameter in formatValueWrapper.Values)
                    {
                        // Each item pairs an empty refCode with the parameter's value, or with an
                        // empty string when HasValue is false. For example, parameters "A" and one
                        // without a value give [{refCode:"",value:"A"},{refCode:"",value:""}].
                        sentenceParameters.Add(new { refCode = string.Empty, value = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty });
                    }

                    // The list is serialized by JsonHelper for use inside an HTML attribute.
                    // Assigning by key replaces any earlier value under the same name.
                    _btnExportAll.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                } 

                // A click posts by AJAX to the ExportAll action of this controller in AREA_NAME.
                // Because BlockForm is false, the form stays usable while the request runs.
                _btnExportAll.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "AnnualPurchasingPlanEditSupplier",
                        ActionName = "ExportAll",

                        UseAjax = true,
                        BlockForm = false,
                        Method = HttpVerbs.Post,
                    });
                // Runs after the trigger is attached and passes the same controller.action pair
                // that the trigger targets.
                GetServiceActionConfiguration(new string[]{"AnnualPurchasingPlanEditSupplier.ExportAll"}, _btnExportAll);
			}
        }

        /// <summary>
        /// Initializes the 'MainForm_MainTableRow1Cell1ToolBarClosePopUp' element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            // Same one-time construction guard as the other elements, so the JavaScript trigger
            // below is attached only once.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                StringValueWrapper textWrapper = new StringValueWrapper("Close");
                AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEditSupplier.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };

                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParameters = new List<object>();
                    StringFormatValueWrapper formatValueWrapper=  _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper sentenceParameter in formatValueWrapper.Values)
                    {
                        sentenceParameters.Add(new { refCode = string.Empty, value = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty });
                    }

                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }

                // A click sends no request to the server. It calls the client-side function named
                // CloseModalSupportView.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                }); 
			}
        }

        /// <summary>
        /// Initializes the 'MainForm_MainTableRow1Cell1ToolBarBack' element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            // Same one-time guard; the redirect trigger and its fallback are attached only on the
            // first call.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {
                StringValueWrapper textWrapper = new StringValueWrapper("Back");
                AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
                // The constructor key ends in nullCancel while the Id ends in lnkBack. The two
                // strings are set independently.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEditSupplier.nullCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParameters = new List<object>();
                    StringFormatValueWrapper formatValueWrapper=  _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (StringValueWrapper sentenceParameter in formatValueWrapper.Values)
                    {
                        sentenceParameters.Add(new { refCode = string.Empty, value = sentenceParameter.HasValue ? sentenceParameter.Value : string.Empty });
                    }

                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }

                // Model.PreviousContextUrl is wrapped in a lambda, so it is read when the trigger
                // uses it, not when the link is built. FallBackAction names the Index action of
                // SupplierAnnualPurchasingPlanManagement in the same area as the alternative
                // redirect target.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "SupplierAnnualPurchasingPlanManagement",
                        ActionName = "Index",
                    }

                });
                // Passes the name of the fallback action, not the referer, because only the
                // fallback is a controller action.
                GetServiceActionConfiguration(new string[] { "SupplierAnnualPurchasingPlanManagement.Index" }, _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
			}
        }

        /// <summary>
        /// Initializes the 'MainForm_MainTableRow2' element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            // This row is the parent of a single cell, which in turn holds the content table.
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2",
                    ParentElement = _frmMainFormTblMainTable,
                };
                // The row field is assigned before the child initializer runs. That matters
                // because the cell's ParentElement reads this field, and doing it the other way
                // round would leave the cell with a null parent.
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1Element();
                // The cell is added only after its initializer has filled the field. On a repeat
                // call that initializer returns early and the existing cell is added.
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the 'MainForm_MainTableRow2_Cell1' element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            // Creates the cell that holds the content table, following the same
            // guard-create-recurse-add order as the row above.
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2,
                };
                // The collection must exist before the Add below. It is created fresh here, so
                // this cell starts with no other children.
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentElement();
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
            }
        }

        /// <summary>
        /// Initializes the 'MainForm_MainTableRow2Cell1_Content' element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
                // The "Form" CSS class is set only on this content table, not on the rows or cells
                // around it.
                _frmMainFormTblMainTableTrRow2TdCell1TblContent = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1,
                };
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row1 is initialized and added before the Main row. This fixes their order in
                // ChildElements: the title row comes first, then the main row.
                InitializeMainFormMainTableRow2Cell1ContentRow1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
                // Like Row1, the Main row reads this table's field as its parent, so the table
                // field must already be assigned at this point.
                InitializeMainFormMainTableRow2Cell1ContentMainElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
            }
        }

        /// <summary>
        /// Initializes the 'MainForm_MainTableRow2Cell1ContentRow1' element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
        {
            // Creates the first content row with one cell that carries the page title.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
                };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the 'MainForm_MainTableRow2Cell1ContentRow1Cell1' element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
        {
            // Creates the cell whose only child is the action title element.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1,
                };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }
        }

        /// <summary>
        /// Initializes the 'MainForm_MainTableRow2Cell1ContentRow1Cell1ActionTitle' element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
                // HelpText and Title come from the perspective placeholder helpers keyed "Title"
                // rather than from a fixed string as on the toolbar controls.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = new MVCViewPageTitle(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title"),
                };
                // Text is set to the helper's return value. The helper also receives the title
                // element itself along with the "Title" key.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }
        }

        /// <summary>
        /// Initializes the 'MainForm_MainTableRow2Cell1ContentMain' element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
        {
            // Creates the second content row, which sits after Row1 in the content table.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
                };
                // As in the other rows, the cell collection is created before the cell
                // initializer. The initializer fills the TdCell1 field, which is then added as
                // this row's only cell.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
            }
        }

        #endregion Elements
    }
}
