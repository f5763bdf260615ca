/*
 * Builds parts of a view element tree for amendment settings on demand: a button that opens a
 * popup for uploading warranty documents, and a budget settings fieldset that holds a table of
 * rows. Each Initialize method creates its element only while the backing field is still null. It
 * points ParentElement at the parent's field, builds the children by calling their own Initialize
 * methods and adding the fields those set, and then registers the element under a name with
 * AddViewElementInstance. A parent assigns its own field before it builds its children, so each
 * child reads a non-null ParentElement. An element built on its own, before its parent, gets a
 * null parent instead.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MVC.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Cache;

using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Generic Methods

        /// <summary>
        /// The null guard makes repeated calls harmless: the button is built, given its click
        /// trigger and registered only once per controller instance.
        /// </summary>
        public virtual void InitializeUploadWarrantyDocumentGenElement()
        {
            if (_btnUploadWarrantyDocumentGen == null)
            {
                // One wrapper instance is shared as the help text, title and visible text, so all
                // three show the same sentence.
                StringValueWrapper uploadExpression = new StringValueWrapper("Upload Document");
                _btnUploadWarrantyDocumentGen = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnUploadWarrantyDocumentGen") 
                {
                    Controller = this,
                    Id = "btnUploadWarrantyDocumentGen",
                    IsEnabled = Model.FinancialSettingsEditable.Value.Value,
                    ParentElement = _divWarrantyDocumentsAmendmentDivDivButtons,
                    HelpText = uploadExpression,
                    Title = uploadExpression,
                    Text = uploadExpression,
                };
                // When the text is a format wrapper, each format value is serialized into the
                // data-sentencevalues attribute, and a value with no content becomes an empty
                // string. For example, values "A" and an empty value give
                // [{ExpressionType:"",ExpressionValue:"A"},{ExpressionType:"",ExpressionValue:""}].
                if (_btnUploadWarrantyDocumentGen.Text is StringFormatValueWrapper)
                {
                    var formatArguments = new List<object>();
                    var expr = ((_btnUploadWarrantyDocumentGen.Text as StringFormatValueWrapper));
                    foreach(var e in expr.Values)
                    {
                        formatArguments.Add(new {ExpressionType = "", ExpressionValue = e.HasValue ? e.Value : string.Empty});
                    }
                    _btnUploadWarrantyDocumentGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatArguments);
                }


                // Clicking opens the Index action of DocumentAlternateUpload in the Documents area
                // in a resizable, scrollable 750 by 550 popup. It passes the model's signature
                // type and saveToCompanyDocs set to true. The callback URL is built from the model
                // key and points at this controller's OnAmendmentWarrantyDocumentsUploaded action.
                _btnUploadWarrantyDocumentGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Documents",
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "Index",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            Name = "signatureType",
                            Value = Model.SignatureType																																				
                        },																																				
                        new MVCViewArgument
                        {																																					
                            Name = "saveToCompanyDocs",																																				
                            Value = new BooleanValueWrapper(true)																																				
                        },																																				
                    },
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "OnAmendmentWarrantyDocumentsUploaded"),
                });
                // The key "DocumentAlternateUpload.Index" is the same ControllerName.ActionName
                // pair that the popup trigger above targets.
                GetServiceActionConfiguration(new string[] { "DocumentAlternateUpload.Index" }, _btnUploadWarrantyDocumentGen);

                // Registration comes last, so the registered instance already carries its
                // attributes and click trigger.
                AddViewElementInstance("UploadWarrantyDocumentGen", _btnUploadWarrantyDocumentGen);
            }
        }

        /// <summary>
        /// Builds the budget settings fieldset under the request settings wrapper. Its visibility
        /// is a delegate, so the model is consulted whenever the value is read, not when the
        /// fieldset is built. It is visible only when BudgetSettingsVisible exists and is true and
        /// IsPublicityAmendment is false. For example, a publicity amendment with budget settings
        /// enabled gives false, so the fieldset is hidden.
        /// </summary>
        public virtual void InitializeBudgetSettingsAmendmentElement()
        {
            if (_fdsBudgetSettingsAmendment == null)
            {
                StringValueWrapper formatExpression = new StringValueWrapper("Budget Settings");
                _fdsBudgetSettingsAmendment = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsBudgetSettingsAmendment")
                {
                    Controller = this,
                    Id = "fdsBudgetSettingsAmendment",
                    ParentElement = _divRequestSettingsWrapper,
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.BudgetSettingsVisible != null && Model.BudgetSettingsVisible.Value.Value == true && Model.IsPublicityAmendment.Value.Value == false;}),
                    SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsBudgetSettingsAmendment",
                    Legend = formatExpression,
                };
                // The collection is created before the children are added, and each Initialize
                // call runs before its Add so the added field is already set. The budget table
                // goes in first, then the SIIF integration table.
                _fdsBudgetSettingsAmendment.ChildElements = new MVCViewElementCollection();
                InitializeBudgetSettingsAmendmentBugetSettingsTableElement();
                _fdsBudgetSettingsAmendment.ChildElements.Add(_fdsBudgetSettingsAmendmentTblBugetSettingsTable);
                InitializeBudgetSettingsAmendmentSIIFIntegrationTableElement();
                _fdsBudgetSettingsAmendment.ChildElements.Add(_fdsBudgetSettingsAmendmentTblSIIFIntegrationTable);

                AddViewElementInstance("BudgetSettingsAmendment", _fdsBudgetSettingsAmendment);
            }
        }

        /// <summary>
        /// Builds the "Form" table inside the fieldset and fills it with sixteen rows, in the order
        /// of the calls below. Its Id joins the parent's Id and its own with an underscore, while
        /// the name it is registered under drops the underscore and the "tbl" prefix.
        /// </summary>
        public virtual void InitializeBudgetSettingsAmendmentBugetSettingsTableElement()
        {
            if (_fdsBudgetSettingsAmendmentTblBugetSettingsTable == null)
            {
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsBudgetSettingsAmendment_tblBugetSettingsTable",
                    CssClass = "Form",
                    ParentElement = _fdsBudgetSettingsAmendment,
                };
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements = new MVCViewElementCollection();
                // Each pair of lines initializes a row, which assigns its field, then appends that
                // field. Reordering the pairs changes the order of the rows in the collection.
                InitializeFrameworkAgreementRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trFrameworkAgreementRow);
                InitializeFrameworkAgreementAmendmentPointsRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trFrameworkAgreementAmendmentPointsRow);
                InitializeFrameworkAgreementPillarsAmendmentRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trFrameworkAgreementPillarsAmendmentRow);
                InitializeExpenseTypeRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trExpenseTypeRow);
                InitializeBudgetOriginRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trBudgetOriginRow);
                InitializeBudgetOriginFieldsRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trBudgetOriginFieldsRow);
                InitializeBPINTitleRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trBPINTitleRow);
                InitializeBPINTableRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trBPINTableRow);
                InitializeSPGRTableTitleRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trSPGRTableTitleRow);
                InitializeSPGRTableRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trSPGRTableRow);
                InitializeSPGRIntegrationActionsRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trSPGRIntegrationActionsRow);
				InitializeCompanyRegisteredInSIIFRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trCompanyRegisteredInSIIFRow);
                InitializePCICodeRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trPCICodeRow);
                InitializeAccessRequestRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trAccessRequestRow);
                InitializeGridTitleRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trGridTitleRow);
                InitializeGridRowElement();
                _fdsBudgetSettingsAmendmentTblBugetSettingsTable.ChildElements.Add(_trGridRow);

                AddViewElementInstance("BudgetSettingsAmendmentBugetSettingsTable", _fdsBudgetSettingsAmendmentTblBugetSettingsTable);
            }
        }

        /// <summary>
        /// Builds the framework agreement row. Its visibility is re-read on demand from the
        /// FrameworkAgreement flag in the current amendment's SIIF integration data.
        /// </summary>
        public virtual void InitializeFrameworkAgreementRowElement()
        {
            if (_trFrameworkAgreementRow == null)
            {
                _trFrameworkAgreementRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trFrameworkAgreementRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement.IsVisible;}),
                    ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable,
                };
                // The row holds exactly three cells, added in order from cell 1 to cell 3, each
                // built by its own Initialize method before it is added.
                _trFrameworkAgreementRow.Cells = new MVCViewTableCellCollection();
                InitializeFrameworkAgreementRowCell1Element();
                _trFrameworkAgreementRow.Cells.Add(_trFrameworkAgreementRowTdCell1);
                InitializeFrameworkAgreementRowCell2Element();
                _trFrameworkAgreementRow.Cells.Add(_trFrameworkAgreementRowTdCell2);
                InitializeFrameworkAgreementRowCell3Element();
                _trFrameworkAgreementRow.Cells.Add(_trFrameworkAgreementRowTdCell3);

                AddViewElementInstance("FrameworkAgreementRow", _trFrameworkAgreementRow);
            }
        }

        /// <summary>
        /// Builds the first cell of the framework agreement row, styled "Label", which holds only
        /// the framework agreement label. Its Id follows the parent-Id_child-Id pattern, here
        /// "trFrameworkAgreementRow_tdCell1".
        /// </summary>
        public virtual void InitializeFrameworkAgreementRowCell1Element()
        {
            if (_trFrameworkAgreementRowTdCell1 == null)
            {
                _trFrameworkAgreementRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFrameworkAgreementRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trFrameworkAgreementRow,
                };
                // The label is initialized before it is added, so the collection receives the
                // label's field after it has been assigned.
                _trFrameworkAgreementRowTdCell1.ChildElements = new MVCViewElementCollection();
                InitializeFrameworkAgreementLabelElement();
                _trFrameworkAgreementRowTdCell1.ChildElements.Add(_lblFrameworkAgreementLabel);

                AddViewElementInstance("FrameworkAgreementRowCell1", _trFrameworkAgreementRowTdCell1);
            }
        }

        #endregion // Generic Methods
    }
}
