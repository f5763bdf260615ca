/*
 * Builds, on first request, the view elements for the "Warranty End Date" label and read-only date
 * box and for the "Client Requirement on Works Quality" row of the ContractNoticeView page. Each
 * Initialize method fills its field only while it is still null, so calling it again leaves the
 * first instance in place. Container methods create their own element first and then call the
 * child initializers, so a child can read its parent from the field. Values are read from
 * Model.CurrentNotice.Value.FinancialSettings.Value, so the model must be loaded before these
 * methods run.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Xml.XPath;
using System.Drawing.Text;
using System.Web.Mvc;
using System.Web.Routing;
using System.ServiceModel;
using Fenlalio.Translator.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Контроллер представления страницы "ContractNoticeView"
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Элементы страницы
        /// <summary>
        /// Интерфейсный элемент представления "Метка ""Warranty End Date""";
        /// </summary>
        protected MVCViewLabel _lblComplianceWagesEndDateLabel;
        /// <summary>
        /// Интерфейсный элемент представления "Текстовое поле области ввода-вывода даты и времени "Warranty End Date""
        /// </summary>
        protected MVCViewDateTimeBox _dtmbComplianceWagesEndDateBox;
        /// <summary>
        /// Интерфейсный элемент представления "Строка "Client Requirement on Works Quality"";
        /// </summary>
        protected MVCViewTableRow _trComplianceWorksQualityRow;
        /// <summary>
        /// Интерфейсный элемент представления "Ячейка представления "Флажок ""Client Requirement on Works Quality""";"
        /// </summary>
        protected MVCViewTableCell _tdComplianceWorksQualityLabelCell;
        /// <summary>
        /// Интерфейсный элемент представления "Флажок "Client Requirement on Works Quality""
        /// </summary>
        protected MVCViewCheckBox _chkComplianceWorksQualityCB;
        /// <summary>
        /// Интерфейсный элемент представления "Ячейка представления "Ячейка для значения "Client Requirement on Works Quality"";"
        /// </summary>
        protected MVCViewTableCell _tdComplianceWorksQualityFieldCell;
        /// <summary>
        /// Интерфейсный элемент представления "Ячейка представления "Ячейка для проверки корректности значения "Client Requirement on Works Quality"";"
        /// </summary>
        protected MVCViewTableCell _trComplianceWorksQualityRowTdCell3;
        #endregion
        #region Методы инициализации элементов страницы
        /// <summary>
        /// Инициализация интерфейсного элемента представления "Метка "Warranty End Date""
        /// </summary>
        public virtual void InitializeComplianceWagesEndDateLabelElement()
        {
            // Lazy creation: once the label exists, later calls do nothing, and the instance that
            // other elements already reference stays the same.
            if (_lblComplianceWagesEndDateLabel == null)
            {
                // One wrapper instance supplies the help text, the title and the text, so all
                // three show the same string.
                StringValueWrapper __lblComplianceWagesEndDateLabelTitle = new StringValueWrapper("Warranty End Date");
                // The constructor argument is a sentence code; the box's node identifier later
                // reuses this code. ParentElement is read from the parent cell field at this
                // moment, so if that cell has not been built yet, the label keeps a null parent.
                this._lblComplianceWagesEndDateLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceWagesEndDateLabel")
                {
                    Controller = this,
                    Id = "lblComplianceWagesEndDateLabel",
                    ParentElement = this._tdComplianceWagesEndDateLabelCell,
                    HelpText = __lblComplianceWagesEndDateLabelTitle,
                    Title = __lblComplianceWagesEndDateLabelTitle,
                    Text =  __lblComplianceWagesEndDateLabelTitle,
                    AssociatedElementId = "dtmbComplianceWagesEndDateBox"
                };
                #region Инициализация списка параметров для предложения по умолчанию
                // Only a formatted text wrapper carries substitution values; a plain string
                // wrapper skips this block and no data-sentencevalues attribute is written.
                if( _lblComplianceWagesEndDateLabel.Text is StringFormatValueWrapper )
                {
                    List<object> __sentenceValuesList = new List<object>();;
                    StringFormatValueWrapper __valueWrapper = (_lblComplianceWagesEndDateLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty Name; a value whose
                    // HasValue is false is sent as an empty string, so the entries keep the same
                    // count and order as the format values.
                    foreach( IValueWrapper<string> __value in __valueWrapper.Values ){  __sentenceValuesList.Add( new { Name = string.Empty,  Value = __value.HasValue ? __value.Value : string.Empty } );}
                    // The collected entries are serialized by JsonHelper into an HTML attribute,
                    // which puts them in the rendered markup as JSON.
                    _lblComplianceWagesEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( __sentenceValuesList );
                }
                #endregion
            }
        }
        /// <summary>
        /// Инициализация интерфейсного элемента представления "Ячейка представления "Область ввода "Warranty End Date";""
        /// </summary>
        public virtual void InitializeComplianceWagesEndDateFieldCellElement()
        {
            // Guard so that the cell and its child collection are built once.
            if (_tdComplianceWagesEndDateFieldCell == null)
            {
                // The cell is assigned to the field before its children are built, so the date box
                // created below reads a non-null parent cell.
                _tdComplianceWagesEndDateFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceWagesEndDateFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = this._trComplianceWagesValueRow
                };
                #region Инициализация дочерних элементов страницы
                // A new child collection is created here, so the box added next is the cell's only
                // child.
                this._tdComplianceWagesEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the box was already built earlier, this call returns without changes and the
                // box keeps the parent it got at that time, which may be null.
                InitializeComplianceWagesEndDateBoxElement();
                this._tdComplianceWagesEndDateFieldCell.ChildElements.Add(this._dtmbComplianceWagesEndDateBox);
                #endregion
            }
        }
        /// <summary>
        /// Инициализация интерфейсного элемента представления "Текстовое поле области ввода-вывода даты и времени "Warranty End Date""
        /// </summary>
        public virtual void InitializeComplianceWagesEndDateBoxElement()
        {
            // Guard so the box, its working-hours flag and the node identifier are set up only
            // once.
            if (_dtmbComplianceWagesEndDateBox == null)
            {
                StringValueWrapper __dtmbComplianceWagesEndDateBoxTitle = new StringValueWrapper("");
                // ValueNode is a delegate that reads the model field each time it is called, while
                // Value holds the node as it was when this code ran. IsEnabled is false, so the
                // box is shown read-only.
                this._dtmbComplianceWagesEndDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceWagesEndDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceWagesEndDateBox",
                    Name = "dtmbComplianceWagesEndDateBox",
                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate,
                    IsEnabled = false,
                    ParentElement = this._tdComplianceWagesEndDateFieldCell,
                    HelpText = __dtmbComplianceWagesEndDateBoxTitle,
                    Title = __dtmbComplianceWagesEndDateBoxTitle,
                    Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate
                };
                // The label field is read now, so the label must be initialized before this method
                // for the link to be set; otherwise AssociatedLabel stays null.
                this._dtmbComplianceWagesEndDateBox.AssociatedLabel = this._lblComplianceWagesEndDateLabel;
                // The result of ValidateWorkingHours for this box and its model path key is
                // evaluated once and wrapped as a fixed boolean.
                this._dtmbComplianceWagesEndDateBox.ValidateWorkingHours = new BooleanValueWrapper( ValidateWorkingHours(this._dtmbComplianceWagesEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceWagesEndDate") );
                // The node identifier is attached only when the notice and its financial settings
                // have values and the end-date node exists with IsEnabled exactly true; a disabled
                // or missing node gets no identifier.
                if( Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate.IsEnabled == true)
                {
                    // The identifier is built from the model node itself and then stored back on
                    // that node, so the model entry and the view element can be matched to each
                    // other.
                    var __NodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate);
                    // The "_txt" suffix sets the identifier name apart from the box Name
                    // "dtmbComplianceWagesEndDateBox".
                    __NodeIdentifier.Name = "dtmbComplianceWagesEndDateBox_txt";
                    __NodeIdentifier.Label = new StringValueWrapper("Warranty End Date");
                    // Same sentence code as the label's constructor argument, so the node refers
                    // to the label's text entry.
                    __NodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceWagesEndDateLabel");
                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesEndDate.NodeId = __NodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Инициализация интерфейсного элемента представления "Ячейка представления "Ячейка для проверки корректности значения "Warranty Value";""
        /// </summary>
        public virtual void InitializeComplianceWagesValueRowCell3Element()
        {
            // Guard so the third (validation) cell of the Warranty Value row is created once.
            if (_trComplianceWagesValueRowTdCell3 == null)
            {
                // This cell gets no children here; its "Validation" class marks it as the column
                // for value checks.
                _trComplianceWagesValueRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceWagesValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplianceWagesValueRow
                };
            }
        }
        /// <summary>
        /// Инициализация интерфейсного элемента представления "Строка "Client Requirement on Works Quality""
        /// </summary>
        public virtual void InitializeComplianceWorksQualityRowElement()
        {
            // Guard so the row and its three cells are built once per controller instance.
            if (_trComplianceWorksQualityRow == null)
            {
                // The row's parent is read from the financial settings table field at this moment,
                // so that table should be initialized first.
                _trComplianceWorksQualityRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trComplianceWorksQualityRow",
                    IsVisible = new DelegateValueWrapper<bool?>( () => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true ),
                    ParentElement = this._tblFinancialSettingsTable
                };
                #region Инициализация дочерних элементов страницы
                // A fresh cell collection is created, then the cells are added in the order label,
                // field, validation.
                this._trComplianceWorksQualityRow.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized right before it is added; a cell that was built earlier
                // keeps its first instance and the parent it got then.
                InitializeComplianceWorksQualityLabelCellElement();
                this._trComplianceWorksQualityRow.Cells.Add(_tdComplianceWorksQualityLabelCell);
                InitializeComplianceWorksQualityFieldCellElement();
                this._trComplianceWorksQualityRow.Cells.Add(_tdComplianceWorksQualityFieldCell);
                InitializeComplianceWorksQualityRowCell3Element();
                this._trComplianceWorksQualityRow.Cells.Add(_trComplianceWorksQualityRowTdCell3);
                #endregion
            }
        }
        /// <summary>
        /// Инициализация интерфейсного элемента представления "Ячейка представления "Флажок "Client Requirement on Works Quality";""
        /// </summary>
        public virtual void InitializeComplianceWorksQualityLabelCellElement()
        {
            // Guard so the label cell and its checkbox child are created once.
            if (_tdComplianceWorksQualityLabelCell == null)
            {
                // The cell is assigned to the field before the checkbox initializer runs, so the
                // checkbox can read this cell as its parent.
                _tdComplianceWorksQualityLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceWorksQualityLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trComplianceWorksQualityRow
                };
                #region Инициализация дочерних элементов страницы
                // A new child collection is created here, so it holds just the checkbox added
                // next.
                this._tdComplianceWorksQualityLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceWorksQualityCBElement();
                this._tdComplianceWorksQualityLabelCell.ChildElements.Add(this._chkComplianceWorksQualityCB);
                #endregion
            }
        }
        #endregion
    }
}
