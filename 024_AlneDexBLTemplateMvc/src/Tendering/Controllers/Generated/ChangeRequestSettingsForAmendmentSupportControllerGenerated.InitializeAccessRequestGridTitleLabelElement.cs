/*
 * Lazily builds part of the view-element tree for a change-request settings form. It covers a grid
 * title label, a request-button row, and the first two cells of an authorization-code row. Each
 * initializer creates its element only while the backing field is null, sets Controller, Id and
 * ParentElement, and then passes the element to AddViewElementInstance under a short key. Row
 * initializers call their cell initializers in column order and append each cell. Cell
 * initializers call their child initializers in turn, so control flows top-down through the shared
 * instance fields. Because ParentElement reads the parent field when the child is constructed, a
 * parent must be created before its children for the link to be set.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Timers;
using System.Web;
using System.Xml.Serialization;
using System.Web.Mvc;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.ViewElements;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Operations supported by the ChangeRequestSettingsForAmendmentSupportController.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Initialize the member value _AccessRequestGridTitleLabel.
        /// </summary>
        /// <remarks>
        /// Label.
        /// </remarks>
        public virtual void InitializeAccessRequestGridTitleLabelElement()
        {
            // The null guard makes the method idempotent: later calls leave the existing label,
            // its attributes and its registration untouched.
            if (_lblAccessRequestGridTitleLabel == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper valueWrapper = new StringValueWrapper(@"SIIF Authorization Request Goods and / or Services");
                // The element key is built by concatenation, giving
                // "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAccessRequestGridTitleLabel".
                // ParentElement takes whatever _trAccessRequestGridTitleRowTdCell1 holds at this
                // moment; it stays null if that cell has not been built yet.
                _lblAccessRequestGridTitleLabel = new MVCViewLabel("BusinessLine.Tendering" + "." + "ChangeRequestSettingsForAmendment" + "." + "lblAccessRequestGridTitleLabel")
                {
                    Controller = this,
                    Id = @"lblAccessRequestGridTitleLabel",
                    ParentElement = _trAccessRequestGridTitleRowTdCell1,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                };
                // This block runs only when Text is a StringFormatValueWrapper. It exposes the
                // format arguments to the page as a data attribute.
                if (_lblAccessRequestGridTitleLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblAccessRequestGridTitleLabel.Text as StringFormatValueWrapper;

                    // Each format value becomes one entry, keeping the order in which Values
                    // enumerates them.
                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
                    {
                        // A value without content is written as an empty string rather than
                        // omitted. For example, the values "A" and an empty wrapper give
                        // [{name:"",value:"A"},{name:"",value:""}]. The name is always empty here.
                        sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    // Any earlier "data-sentencevalues" attribute on the label is replaced by the
                    // freshly serialized list.
                    _lblAccessRequestGridTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Adds an inline float:left style so the title sits to the left of whatever shares
                // its cell.
                _lblAccessRequestGridTitleLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
                // Registration happens last, after the label's attributes are complete.
                AddViewElementInstance("AccessRequestGridTitleLabel", _lblAccessRequestGridTitleLabel);
            }
        }
        /// <summary>
        /// Initialize the member value _RequestButtonRow.
        /// </summary>
        /// <remarks>
        /// TableRow.
        /// </remarks>
        public virtual void InitializeRequestButtonRowElement()
        {
            // A second call does not rebuild the row or re-add its cells, because the whole body
            // is skipped once the field is set.
            if (_trRequestButtonRow == null)
            {
                // The row is assigned to its field before any cell is created, so each cell's
                // ParentElement can point back to it.
                _trRequestButtonRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trRequestButtonRow",
                    ParentElement = _tblAccessRequestTable,
                };
                // A new, empty cell collection is created before the three cells are appended in
                // column order.
                _trRequestButtonRow.Cells = new MVCViewTableCellCollection();
                // If this cell was built earlier, the initializer returns at once and the existing
                // instance is added below.
                InitializeRequestButtonRowCell1Element();
                _trRequestButtonRow.Cells.Add(_trRequestButtonRowTdCell1);
                InitializeRequestButtonRowCell2Element();
                _trRequestButtonRow.Cells.Add(_trRequestButtonRowTdCell2);
                InitializeRequestButtonRowCell3Element();
                _trRequestButtonRow.Cells.Add(_trRequestButtonRowTdCell3);

                // The row is registered only after all three cells have been attached.
                AddViewElementInstance("RequestButtonRow", _trRequestButtonRow);
            }
        }
        /// <summary>
        /// Initialize the member value _RequestButtonRow_TdCell1.
        /// </summary>
        /// <remarks>
        /// TableCell.
        /// </remarks>
        public virtual void InitializeRequestButtonRowCell1Element()
        {
            // If this runs before InitializeRequestButtonRowElement has set _trRequestButtonRow,
            // the cell's ParentElement is null.
            if (_trRequestButtonRowTdCell1 == null)
            {
                // The first column carries the "Label" CSS class but has no child elements.
                _trRequestButtonRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trRequestButtonRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _trRequestButtonRow,
                };

                // This cell is registered with no content; it exists to keep the three-column
                // layout.
                AddViewElementInstance("RequestButtonRowCell1", _trRequestButtonRowTdCell1);
            }
        }
        /// <summary>
        /// Initialize the member value _RequestButtonRow_TdCell2.
        /// </summary>
        /// <remarks>
        /// TableCell.
        /// </remarks>
        public virtual void InitializeRequestButtonRowCell2Element()
        {
            // The field cell is the only cell in this row that holds a control.
            if (_trRequestButtonRowTdCell2 == null)
            {
                _trRequestButtonRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trRequestButtonRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _trRequestButtonRow,
                };
                // The child collection must exist before the button is added to it.
                _trRequestButtonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button initializer reads _trRequestButtonRowTdCell2 as its parent, and the
                // cell is already assigned at this point.
                InitializeRequestCodeButtonElement();
                _trRequestButtonRowTdCell2.ChildElements.Add(_btnRequestCodeButton);
                AddViewElementInstance("RequestButtonRowCell2", _trRequestButtonRowTdCell2);
            }
        }
        /// <summary>
        /// Initialize the member value _RequestCodeButton.
        /// </summary>
        /// <remarks>
        /// Button.
        /// </remarks>
        public virtual void InitializeRequestCodeButtonElement()
        {
            // The enabled state is computed once, when the button is first built, from the Model
            // values at that time. Later model changes do not re-evaluate it here.
            if (_btnRequestCodeButton == null)
            {
                // Button text, title and help text share this one wrapper.
                StringValueWrapper valueWrapper = new StringValueWrapper(@"Request SIIF Authorization Code");
                // The button is enabled only when three conditions hold. BudgetSettingsEditable
                // must be present, have a value, and be true. WaitingForSiifResponse must be
                // present, have a value, and be false. The current amendment's authorization code
                // must be missing, null or "". For example, editable true, waiting false and code
                // "" gives enabled; code "X12" or waiting with no value gives disabled. The &&
                // operators stop at the first failing test.
                _btnRequestCodeButton = new MVCViewButton("BusinessLine.Tendering" + "." + "ChangeRequestSettingsForAmendment" + "." + "btnRequestCodeButton")
                {
                    Controller = this,
                    Id = @"btnRequestCodeButton",
                    ParentElement = _trRequestButtonRowTdCell2,
                    IsEnabled = Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue && Model.BudgetSettingsEditable.Value.Value && Model.WaitingForSiifResponse != null && Model.WaitingForSiifResponse.Value.HasValue && !Model.WaitingForSiifResponse.Value.Value && (Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode == null || Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode.Value == null || Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode.Value == ""),
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                };
                // This mirrors the label logic, publishing format arguments of the button text as
                // "data-sentencevalues" when Text is a format wrapper.
                if (_btnRequestCodeButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _btnRequestCodeButton.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    _btnRequestCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts back to the RequestAuthorizationCode action of this area and
                // controller using Ajax. BypassFormSubmit is false and BlockForm is true on this
                // trigger.
                _btnRequestCodeButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "RequestAuthorizationCode",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The button is passed together with a key naming the same
                // RequestAuthorizationCode action that the click trigger targets.
                GetServiceActionConfiguration(new string[]{@"ChangeRequestSettingsForAmendmentSupport.RequestAuthorizationCode"}, _btnRequestCodeButton);
                // Registration comes after the trigger and configuration have been applied to the
                // button.
                AddViewElementInstance("RequestCodeButton", _btnRequestCodeButton);
            }
        }
        /// <summary>
        /// Initialize the member value _RequestButtonRow_TdCell3.
        /// </summary>
        /// <remarks>
        /// TableCell.
        /// </remarks>
        public virtual void InitializeRequestButtonRowCell3Element()
        {
            // The third column uses the "Validation" CSS class and is registered empty, like the
            // first column.
            if (_trRequestButtonRowTdCell3 == null)
            {
                _trRequestButtonRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trRequestButtonRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trRequestButtonRow,
                };

                AddViewElementInstance("RequestButtonRowCell3", _trRequestButtonRowTdCell3);
            }
        }
        /// <summary>
        /// Initialize the member value _AuthorizationCodeRow.
        /// </summary>
        /// <remarks>
        /// TableRow.
        /// </remarks>
        public virtual void InitializeAuthorizationCodeRowElement()
        {
            // This follows the same pattern as the request-button row: one build, then three cells
            // appended in column order under _tblAccessRequestTable.
            if (_trAuthorizationCodeRow == null)
            {
                _trAuthorizationCodeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"trAuthorizationCodeRow",
                    ParentElement = _tblAccessRequestTable,
                };
                // The cell collection is recreated only inside the null guard, so existing cells
                // are never duplicated.
                _trAuthorizationCodeRow.Cells = new MVCViewTableCellCollection();
                InitializeAuthorizationCodeRowCell1Element();
                _trAuthorizationCodeRow.Cells.Add(_trAuthorizationCodeRowTdCell1);
                InitializeAuthorizationCodeRowCell2Element();
                _trAuthorizationCodeRow.Cells.Add(_trAuthorizationCodeRowTdCell2);
                InitializeAuthorizationCodeRowCell3Element();
                _trAuthorizationCodeRow.Cells.Add(_trAuthorizationCodeRowTdCell3);

                AddViewElementInstance("AuthorizationCodeRow", _trAuthorizationCodeRow);
            }
        }
        /// <summary>
        /// Initialize the member value _AuthorizationCodeRow_TdCell1.
        /// </summary>
        /// <remarks>
        /// TableCell.
        /// </remarks>
        public virtual void InitializeAuthorizationCodeRowCell1Element()
        {
            // The ParentElement set below is null unless InitializeAuthorizationCodeRowElement
            // assigned _trAuthorizationCodeRow first.
            if (_trAuthorizationCodeRowTdCell1 == null)
            {
                _trAuthorizationCodeRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trAuthorizationCodeRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _trAuthorizationCodeRow,
                };
                // The label initializer runs after this cell is stored in its field, so the
                // label's ParentElement refers to this cell.
                _trAuthorizationCodeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuthorizationCodeLabelElement();
                _trAuthorizationCodeRowTdCell1.ChildElements.Add(_lblAuthorizationCodeLabel);
                AddViewElementInstance("AuthorizationCodeRowCell1", _trAuthorizationCodeRowTdCell1);
            }
        }
        /// <summary>
        /// Initialize the member value _AuthorizationCodeLabel.
        /// </summary>
        /// <remarks>
        /// Label.
        /// </remarks>
        public virtual void InitializeAuthorizationCodeLabelElement()
        {
            // Apart from its text and key, this label is built like the grid title label, without
            // the float style.
            if (_lblAuthorizationCodeLabel == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper(@"Authorization Code");
                _lblAuthorizationCodeLabel = new MVCViewLabel("BusinessLine.Tendering" + "." + "ChangeRequestSettingsForAmendment" + "." + "lblAuthorizationCodeLabel")
                {
                    Controller = this,
                    Id = @"lblAuthorizationCodeLabel",
                    ParentElement = _trAuthorizationCodeRowTdCell1,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                };
                // Format values, if any, are serialized with empty names and missing values as "".
                if (_lblAuthorizationCodeLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblAuthorizationCodeLabel.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    _lblAuthorizationCodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The label is registered as "AuthorizationCodeLabel" once it is fully configured.
                AddViewElementInstance("AuthorizationCodeLabel", _lblAuthorizationCodeLabel);
            }
        }
        /// <summary>
        /// Initialize the member value _AuthorizationCodeRow_TdCell2.
        /// </summary>
        /// <remarks>
        /// TableCell.
        /// </remarks>
        public virtual void InitializeAuthorizationCodeRowCell2Element()
        {
            // The field cell of the authorization-code row hosts the auto-refresh element rather
            // than an input.
            if (_trAuthorizationCodeRowTdCell2 == null)
            {
                _trAuthorizationCodeRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trAuthorizationCodeRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _trAuthorizationCodeRow,
                };
                // The collection is created before the child is initialized so the add below has a
                // target.
                _trAuthorizationCodeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field is assigned above, so the auto-refresh element can reference this cell
                // as its parent.
                InitializeAuthCodeAutoRefreshElement();
                // Adds whatever InitializeAuthCodeAutoRefreshElement left in
                // _arfAuthCodeAutoRefresh, after which the cell is registered.
                _trAuthorizationCodeRowTdCell2.ChildElements.Add(_arfAuthCodeAutoRefresh);
                AddViewElementInstance("AuthorizationCodeRowCell2", _trAuthorizationCodeRowTdCell2);
            }
        }
    }
}
