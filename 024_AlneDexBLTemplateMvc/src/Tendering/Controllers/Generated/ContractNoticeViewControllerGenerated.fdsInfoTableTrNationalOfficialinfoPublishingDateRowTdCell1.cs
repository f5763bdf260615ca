/*
 * Lazily builds the view-element tree for two rows of an announcement info table on the contract
 * notice view: a publishing-date row (label cell, disabled date box bound to the current notice,
 * validation cell) and a notice-number row that shows only while the notice has a notice number.
 * Each initializer checks its field for null, creates the element with this controller, a fixed Id
 * and its parent, then calls its children's initializers and adds the results to its cell or child
 * collection. A parent must be created before its children's initializers run, because each child
 * reads its parent field once, inside its object initializer. The null checks make every
 * initializer safe to call more than once.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Client;
using AlneDex.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community.Clients;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Label-styled first cell of the publishing-date row; it holds the publishing-date label
        /// and stays null until its initializer runs.
        /// </summary>
        protected MVCViewTableCell _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell1;
        
        /// <summary>
        /// Label shown in the first cell of the publishing-date row.
        /// </summary>
        protected MVCViewLabel _lblNationalOfficialinfoPublishingDate;
        
        /// <summary>
        /// Field-styled second cell of the publishing-date row, holding the date box.
        /// </summary>
        protected MVCViewTableCell _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell2;
        
        /// <summary>
        /// Read-only date box showing the notice's national official publishing date.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbNationalOfficialInfoPublishingDateGen;
        
        /// <summary>
        /// Third cell of the publishing-date row, styled for validation output.
        /// </summary>
        protected MVCViewTableCell _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell3;
        
        /// <summary>
        /// Label-styled first cell of the notice-number row.
        /// </summary>
        protected MVCViewTableCell _trNationalOfficialinfoNoticeNumberRowTdCell1;
        
        /// <summary>
        /// Label for the notice number and year, placed in the first cell of the notice-number row.
        /// </summary>
        protected MVCViewLabel _lblNationalOfficialInfoNoticeNumber;
        
        /// <summary>
        /// Second cell of the notice-number row.
        /// </summary>
        protected MVCViewTableCell _trNationalOfficialinfoNoticeNumberRowTdCell2;
        
        #region Elements Initializers
        
        /// <summary>
        /// Creates the publishing-date row under the announcement info table, then fills its cell
        /// collection with cells 1, 2 and 3 in that order, which is their render order in the row.
        /// The row is assigned before any cell initializer runs, so each cell's ParentElement
        /// points at this row rather than at null.
        /// </summary>
        public virtual void InitializeFrameworkAgreementNationalAnnouncementInfoAnnouncementInfoTableNationalOfficialinfoPublishingDateRowElement()
        {
            if (_fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow == null)
            {
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsFrameworkAgreementNationalAnnouncementInfo_tblAnnouncementInfoTable_trNationalOfficialinfoPublishingDateRow",
                    ParentElement = _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable,
                };
                // The collection must exist before the Add calls below; each cell is added only
                // after its initializer has created it.
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow.Cells = new MVCViewTableCellCollection();
                InitializeFrameworkAgreementNationalAnnouncementInfoAnnouncementInfoTableNationalOfficialinfoPublishingDateRowCell1Element();
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow.Cells.Add(_fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell1);
                InitializeFrameworkAgreementNationalAnnouncementInfoAnnouncementInfoTableNationalOfficialinfoPublishingDateRowCell2Element();
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow.Cells.Add(_fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell2);
                InitializeFrameworkAgreementNationalAnnouncementInfoAnnouncementInfoTableNationalOfficialinfoPublishingDateRowCell3Element();
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow.Cells.Add(_fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the label cell, gives it a fresh child collection and adds the publishing-date
        /// label to it. If this is called before the row exists, the cell's ParentElement is
        /// captured as null and a later call does not correct it, because the null check skips the
        /// block.
        /// </summary>
        public virtual void InitializeFrameworkAgreementNationalAnnouncementInfoAnnouncementInfoTableNationalOfficialinfoPublishingDateRowCell1Element()
        {
            if (_fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell1 == null)
            {
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsFrameworkAgreementNationalAnnouncementInfo_tblAnnouncementInfoTable_trNationalOfficialinfoPublishingDateRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow,
                };
                // The child collection is set before the label initializer runs, and the label is
                // added only after it has been created.
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNationalOfficialinfoPublishingDateElement();
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell1.ChildElements.Add(_lblNationalOfficialinfoPublishingDate);
            }
        }
        
        /// <summary>
        /// Creates the publishing-date label with a resource key and uses the same default text for
        /// its help text, title and text. When the text is a format wrapper, its values are also
        /// written to the element as a JSON attribute.
        /// </summary>
        public virtual void InitializeNationalOfficialinfoPublishingDateElement()
        {
            if (_lblNationalOfficialinfoPublishingDate == null)
            {
                var _helpTextValue = @"DR Publishing Date";
                _lblNationalOfficialinfoPublishingDate = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblNationalOfficialinfoPublishingDate")
                {
                    Controller = this,
                    Id = @"lblNationalOfficialinfoPublishingDate",
                    ParentElement = _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell1,
                    HelpText = new StringValueWrapper(_helpTextValue),
                    Title = new StringValueWrapper(_helpTextValue),
                    Text = new StringValueWrapper(_helpTextValue),
                };
                // Only a format-wrapper text carries values to serialize, so labels with plain
                // text get no data-sentencevalues attribute.
                if (_lblNationalOfficialinfoPublishingDate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _value = new System.Collections.Generic.List<object> ();
                    var _formatValue = _lblNationalOfficialinfoPublishingDate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Resource and either its
                    // value or an empty string when it has none. For example, two values where the
                    // second is missing give two entries, the second with an empty Value.
                    foreach (var _item in _formatValue.Values)
                    {
                        _value.Add(new {
                            Resource = string.Empty,
                            Value = _item.HasValue ? _item.Value : string.Empty
                        });
                    }
                    // Serializing with the HTML-attribute helper lets the JSON sit inside the
                    // rendered attribute.
                    _lblNationalOfficialinfoPublishingDate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_value);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell and adds the publishing-date box as its only child, in the same
        /// order as the label cell: set the collection, create the child, then add it.
        /// </summary>
        public virtual void InitializeFrameworkAgreementNationalAnnouncementInfoAnnouncementInfoTableNationalOfficialinfoPublishingDateRowCell2Element()
        {
            if (_fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell2 == null)
            {
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsFrameworkAgreementNationalAnnouncementInfo_tblAnnouncementInfoTable_trNationalOfficialinfoPublishingDateRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow,
                };
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNationalOfficialInfoPublishingDateGenElement();
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell2.ChildElements.Add(_dtmbNationalOfficialInfoPublishingDateGen);
            }
        }
        
        /// <summary>
        /// Creates the disabled date box for the current notice's national official publishing
        /// date. ValueNode is a delegate, so it reads the node again each time it is called, while
        /// Value is read once, here. Both read Model.CurrentNotice.Value directly, with no HasValue
        /// check.
        /// </summary>
        public virtual void InitializeNationalOfficialInfoPublishingDateGenElement()
        {
            if (_dtmbNationalOfficialInfoPublishingDateGen == null)
            {
                var _helpTextValue = @"";
                _dtmbNationalOfficialInfoPublishingDateGen = new MVCViewDateTimeBox(@"BusinessLine.Tendering.ContractNoticeView.dtmbNationalOfficialInfoPublishingDateGen")
                {
                    Controller = this,
                    Id = @"dtmbNationalOfficialInfoPublishingDateGen",
                    Name = @"dtmbNationalOfficialInfoPublishingDateGen",
                    ValueNode = () =>  Model.CurrentNotice.Value.NationalOfficialPublishingDate,
                    IsEnabled = false,
                    ParentElement = _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell2,
                    HelpText = new StringValueWrapper(_helpTextValue),
                    Title = new StringValueWrapper(_helpTextValue),
                    Value = Model.CurrentNotice.Value.NationalOfficialPublishingDate,
                };
                // The working-hours flag is computed once by the controller's ValidateWorkingHours
                // for this box and the model path key, and it is stored as a fixed boolean
                // wrapper.
                _dtmbNationalOfficialInfoPublishingDateGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbNationalOfficialInfoPublishingDateGen, @"Model_CurrentNotice_NationalOfficialPublishingDate"));
                // The node identifier is attached only when there is a current notice, its
                // publishing-date node is present and that node is enabled. Otherwise the model
                // node keeps whatever NodeId it already had.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.NationalOfficialPublishingDate != null && Model.CurrentNotice.Value.NationalOfficialPublishingDate.IsEnabled)
                {
                    var _nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.NationalOfficialPublishingDate);
                    // The node is named after the box's Id with a _txt suffix.
                    _nodeId.Name = @"dtmbNationalOfficialInfoPublishingDateGen_txt";
                    Model.CurrentNotice.Value.NationalOfficialPublishingDate.NodeId = _nodeId;
                }
            }
        }
        
        /// <summary>
        /// Creates the validation cell of the publishing-date row. Unlike cells 1 and 2, it gets no
        /// child collection here and its initializer adds no children.
        /// </summary>
        public virtual void InitializeFrameworkAgreementNationalAnnouncementInfoAnnouncementInfoTableNationalOfficialinfoPublishingDateRowCell3Element()
        {
            if (_fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell3 == null)
            {
                _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsFrameworkAgreementNationalAnnouncementInfo_tblAnnouncementInfoTable_trNationalOfficialinfoPublishingDateRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTableTrNationalOfficialinfoPublishingDateRow,
                };
            }
        }
        
        /// <summary>
        /// Creates the notice-number row under the same announcement info table as the
        /// publishing-date row, then adds its three cells in order, using the same
        /// parent-before-children pattern.
        /// </summary>
        public virtual void InitializeNationalOfficialinfoNoticeNumberRowElement()
        {
            if (_trNationalOfficialinfoNoticeNumberRow == null)
            {
                _trNationalOfficialinfoNoticeNumberRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"trNationalOfficialinfoNoticeNumberRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        return Model.CurrentNotice.Value.NationalOfficialNoticeNumber.HasValue;
                    }),
                    ParentElement = _fdsFrameworkAgreementNationalAnnouncementInfoTblAnnouncementInfoTable,
                };
                // The three cells are added in order, each right after its initializer has run.
                _trNationalOfficialinfoNoticeNumberRow.Cells = new MVCViewTableCellCollection();
                InitializeNationalOfficialinfoNoticeNumberRowCell1Element();
                _trNationalOfficialinfoNoticeNumberRow.Cells.Add(_trNationalOfficialinfoNoticeNumberRowTdCell1);
                InitializeNationalOfficialinfoNoticeNumberRowCell2Element();
                _trNationalOfficialinfoNoticeNumberRow.Cells.Add(_trNationalOfficialinfoNoticeNumberRowTdCell2);
                InitializeNationalOfficialinfoNoticeNumberRowCell3Element();
                _trNationalOfficialinfoNoticeNumberRow.Cells.Add(_trNationalOfficialinfoNoticeNumberRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the notice-number row and adds the notice-number label as its
        /// child.
        /// </summary>
        public virtual void InitializeNationalOfficialinfoNoticeNumberRowCell1Element()
        {
            if (_trNationalOfficialinfoNoticeNumberRowTdCell1 == null)
            {
                _trNationalOfficialinfoNoticeNumberRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trNationalOfficialinfoNoticeNumberRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _trNationalOfficialinfoNoticeNumberRow,
                };
                // The collection is created first, so the Add after the label initializer has
                // somewhere to put the label.
                _trNationalOfficialinfoNoticeNumberRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNationalOfficialInfoNoticeNumberElement();
                _trNationalOfficialinfoNoticeNumberRowTdCell1.ChildElements.Add(_lblNationalOfficialInfoNoticeNumber);
            }
        }
        
        /// <summary>
        /// Creates the notice-number label with its resource key and the same default text for help
        /// text, title and text. It uses the same format-wrapper serialization as the
        /// publishing-date label.
        /// </summary>
        public virtual void InitializeNationalOfficialInfoNoticeNumberElement()
        {
            if (_lblNationalOfficialInfoNoticeNumber == null)
            {
                var _helpTextValue = @"DR Notice Number / Year";
                _lblNationalOfficialInfoNoticeNumber = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblNationalOfficialInfoNoticeNumber")
                {
                    Controller = this,
                    Id = @"lblNationalOfficialInfoNoticeNumber",
                    ParentElement = _trNationalOfficialinfoNoticeNumberRowTdCell1,
                    HelpText = new StringValueWrapper(_helpTextValue),
                    Title = new StringValueWrapper(_helpTextValue),
                    Text = new StringValueWrapper(_helpTextValue),
                };
                // Only a format-wrapper text produces the data-sentencevalues attribute.
                if (_lblNationalOfficialInfoNoticeNumber.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _value = new System.Collections.Generic.List<object> ();
                    var _formatValue = _lblNationalOfficialInfoNoticeNumber.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each entry gets an empty Resource and the item's value, or an empty string
                    // when the item has no value.
                    foreach (var _item in _formatValue.Values)
                    {
                        _value.Add(new {
                            Resource = string.Empty,
                            Value = _item.HasValue ? _item.Value : string.Empty
                        });
                    }
                    // The JSON list goes into the label's attributes, and its entries keep the
                    // order of the format values.
                    _lblNationalOfficialInfoNoticeNumber.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_value);
                }
            }
        }
        #endregion Elements Initializers
    }
}
