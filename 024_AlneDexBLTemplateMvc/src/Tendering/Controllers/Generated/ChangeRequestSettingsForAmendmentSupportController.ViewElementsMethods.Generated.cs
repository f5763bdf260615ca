/*
 * Builds the view elements for two rows of a visits table on an amendment settings form: a due
 * date for visits and additional information. Each Initialize method returns at once if its
 * backing field is already set. Otherwise it creates the element, links it to this controller and
 * to its parent field, builds and adds its children, then registers it by name through
 * AddViewElementInstance. A row initializer calls its cell initializers and each cell calls its
 * content initializer, so one row call builds that whole subtree. Both rows show only while the
 * amendment's AllowVisitsToThePlaceOfWork flag equals true.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Tabs;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Marketplace = AlneDex.Mvc.Marketplace;
using Tendering = AlneDex.BLTemplate.Mvc.Tendering;

using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

         #region ViewElementsMethods

        /// <summary>
        /// Builds the due-date row and, through the cell initializers, everything inside it. The
        /// parent is read from the table field as it stands now, so if that field is still null the
        /// row gets a null parent.
        /// </summary>
        public virtual void InitializeDueDateForVisitsRowElement()
        {
            // A repeat call is a no-op, so the row and its subtree are built at most once per
            // controller instance.
            if (_trDueDateForVisitsRow != null)
                return;
            _trDueDateForVisitsRow = new MVCViewTableRow(null);
            _trDueDateForVisitsRow.Controller = this;
            _trDueDateForVisitsRow.Id = "trDueDateForVisitsRow";
            // This is a delegate, so it runs each time visibility is read rather than once here,
            // and it follows later changes to the flag. The row is shown only when the flag has a
            // value whose inner value equals true. A missing flag, a false flag or a null inner
            // value hides it.
            _trDueDateForVisitsRow.IsVisible = new DelegateValueWrapper<bool?>(()=> Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.HasValue && Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork != null && Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.Value.Value == true);
            _trDueDateForVisitsRow.ParentElement = _fdsVisitsTblVisitsTable;
            _trDueDateForVisitsRow.Cells = new MVCViewTableCellCollection();
            // The row field is already assigned above, so each cell initializer can read it as its
            // parent. The cells are added in the order label, field, validation.
            InitializeDueDateForVisitsLabelCellElement();
            _trDueDateForVisitsRow.Cells.Add(_tdDueDateForVisitsLabelCell);
            InitializeDueDateForVisitsFieldCellElement();
            _trDueDateForVisitsRow.Cells.Add(_tdDueDateForVisitsFieldCell);
            InitializeDueDateForVisitsRowCell3Element();
            _trDueDateForVisitsRow.Cells.Add(_trDueDateForVisitsRowTdCell3);
            // The registration key drops the "tr" prefix used in the element Id.
            AddViewElementInstance("DueDateForVisitsRow", _trDueDateForVisitsRow);
        }
        
        /// <summary>
        /// Builds the label cell. Its parent comes from the row field, so this must run from the
        /// row initializer. If called first, the parent stays null, because the later call from the
        /// row returns early at the guard.
        /// </summary>
        public virtual void InitializeDueDateForVisitsLabelCellElement()
        {
            if (_tdDueDateForVisitsLabelCell != null)
                return;
            _tdDueDateForVisitsLabelCell = new MVCViewTableCell(null);
            _tdDueDateForVisitsLabelCell.Controller = this;
            _tdDueDateForVisitsLabelCell.Id = "tdDueDateForVisitsLabelCell";
            _tdDueDateForVisitsLabelCell.CssClass = "Label";
            _tdDueDateForVisitsLabelCell.ParentElement = _trDueDateForVisitsRow;
            _tdDueDateForVisitsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The label is built before it is added, so the Add call receives an initialized
            // element rather than null.
            InitializeDueDateForVisitsLabelElement();
            _tdDueDateForVisitsLabelCell.ChildElements.Add(_lblDueDateForVisitsLabel);
            AddViewElementInstance("DueDateForVisitsLabelCell", _tdDueDateForVisitsLabelCell);
        }
        
        /// <summary>
        /// Builds the caption label for the due-date field. The same guard-then-build pattern makes
        /// it run once.
        /// </summary>
        public virtual void InitializeDueDateForVisitsLabelElement()
        {
            if (_lblDueDateForVisitsLabel != null)
                return;
            StringValueWrapper __helpText;
            List<object> __jsonize;
            StringFormatValueWrapper __formatedValue;
            // One wrapper instance serves as help text, title and text, so all three show the same
            // caption.
            __helpText = new StringValueWrapper(@"Due date for visits:");
            _lblDueDateForVisitsLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDueDateForVisitsLabel");
            _lblDueDateForVisitsLabel.Controller = this;
            _lblDueDateForVisitsLabel.Id = "lblDueDateForVisitsLabel";
            _lblDueDateForVisitsLabel.ParentElement = _tdDueDateForVisitsLabelCell;
            _lblDueDateForVisitsLabel.HelpText = __helpText;
            _lblDueDateForVisitsLabel.Title = __helpText;
            _lblDueDateForVisitsLabel.Text = __helpText;
            // Links the label to the date box by that element's Id string.
            _lblDueDateForVisitsLabel.AssociatedElementId = "dtmbDueDateForVisitsField";
            // The branch runs only when Text holds a StringFormatValueWrapper. It then writes each
            // format value, with an empty path, as JSON into the data-sentencevalues attribute.
            // For example, the values "A" and a missing one serialize as
            // [{path:"",value:"A"},{path:"",value:""}].
            if(_lblDueDateForVisitsLabel.Text is StringFormatValueWrapper){
                __jsonize = new List<object>();
                __formatedValue = (StringFormatValueWrapper)_lblDueDateForVisitsLabel.Text;
                foreach (IValueWrapper<string> __item in __formatedValue.Values)
                {
                    __jsonize.Add(new {path = "", value = __item.HasValue ? __item.Value : string.Empty});
                }
                _lblDueDateForVisitsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__jsonize);
            }
            AddViewElementInstance("DueDateForVisitsLabel", _lblDueDateForVisitsLabel);
        }
        
        /// <summary>
        /// Builds the field cell, which holds the date box, using the same parent and registration
        /// pattern as the label cell.
        /// </summary>
        public virtual void InitializeDueDateForVisitsFieldCellElement()
        {
            if (_tdDueDateForVisitsFieldCell != null)
                return;
            _tdDueDateForVisitsFieldCell = new MVCViewTableCell(null);
            _tdDueDateForVisitsFieldCell.Controller = this;
            _tdDueDateForVisitsFieldCell.Id = "tdDueDateForVisitsFieldCell";
            _tdDueDateForVisitsFieldCell.CssClass = "Field";
            _tdDueDateForVisitsFieldCell.ParentElement = _trDueDateForVisitsRow;
            _tdDueDateForVisitsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeDueDateForVisitsFieldElement();
            _tdDueDateForVisitsFieldCell.ChildElements.Add(_dtmbDueDateForVisitsField);
            AddViewElementInstance("DueDateForVisitsFieldCell", _tdDueDateForVisitsFieldCell);
        }
        
        /// <summary>
        /// Builds the date box bound to the amendment's DueDateForVisits node, with the label built
        /// earlier as its associated label.
        /// </summary>
        public virtual void InitializeDueDateForVisitsFieldElement()
        {
            if (_dtmbDueDateForVisitsField != null)
                return;
            StringValueWrapper __helpText;
            MVCViewElementNodeIdentifier __sentenceElement;
            __helpText = new StringValueWrapper(@"");
            _dtmbDueDateForVisitsField = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbDueDateForVisitsField");
            _dtmbDueDateForVisitsField.Controller = this;
            _dtmbDueDateForVisitsField.Id = "dtmbDueDateForVisitsField";
            _dtmbDueDateForVisitsField.Name = "dtmbDueDateForVisitsField";
            // ValueNode is a lambda that fetches the node on each call. Value on a later line is
            // assigned once, at build time.
            _dtmbDueDateForVisitsField.ValueNode = ()=> Model.CurrentAmendment.Value.DueDateForVisits;
            // The enabled state is taken from the AllowVisitsToThePlaceOfWork node, not from
            // DueDateForVisits, so the visits flag governs whether the date can be edited.
            _dtmbDueDateForVisitsField.IsEnabled = Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.IsEnabled;
            _dtmbDueDateForVisitsField.ParentElement = _tdDueDateForVisitsFieldCell;
            _dtmbDueDateForVisitsField.HelpText = __helpText;
            _dtmbDueDateForVisitsField.Title = __helpText;
            _dtmbDueDateForVisitsField.Value = Model.CurrentAmendment.Value.DueDateForVisits;
            _dtmbDueDateForVisitsField.TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode;
            _dtmbDueDateForVisitsField.AssociatedLabel = _lblDueDateForVisitsLabel;
            // The working-hours setting is worked out once, here, from the box and the model path
            // key, then wrapped. Later model changes do not recompute it.
            _dtmbDueDateForVisitsField.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDueDateForVisitsField, "Model_CurrentAmendment_DueDateForVisits"));
            // A node identifier is attached only when the amendment has a value and the date node
            // exists and is enabled. In any other case the node keeps whatever NodeId it already
            // had.
            if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.DueDateForVisits != null && Model.CurrentAmendment.Value.DueDateForVisits.IsEnabled)
            {
                __sentenceElement = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.DueDateForVisits);
                // The "_txt" suffix names the text part of the date box. The label and sentence
                // code repeat the caption label's, so the node and the label carry the same
                // identity.
                __sentenceElement.Name = "dtmbDueDateForVisitsField_txt";
                __sentenceElement.Label = new StringValueWrapper(@"Due date for visits:");
                __sentenceElement.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDueDateForVisitsLabel");
                Model.CurrentAmendment.Value.DueDateForVisits.NodeId = __sentenceElement;
            }
            AddViewElementInstance("DueDateForVisitsField", _dtmbDueDateForVisitsField);
        }
        
        /// <summary>
        /// Builds the third cell, which has the "Validation" class and no children. Its Id uses the
        /// "trDueDateForVisitsRow_tdCell3" form, which differs from its registration key.
        /// </summary>
        public virtual void InitializeDueDateForVisitsRowCell3Element()
        {
            if (_trDueDateForVisitsRowTdCell3 != null)
                return;
            _trDueDateForVisitsRowTdCell3 = new MVCViewTableCell(null);
            _trDueDateForVisitsRowTdCell3.Controller = this;
            _trDueDateForVisitsRowTdCell3.Id = "trDueDateForVisitsRow_tdCell3";
            _trDueDateForVisitsRowTdCell3.CssClass = "Validation";
            _trDueDateForVisitsRowTdCell3.ParentElement = _trDueDateForVisitsRow;
            AddViewElementInstance("DueDateForVisitsRowCell3", _trDueDateForVisitsRowTdCell3);
        }
        
        /// <summary>
        /// Builds the additional-information row in the same way as the due-date row: label cell,
        /// field cell, then validation cell.
        /// </summary>
        public virtual void InitializeAdditionalInformationRowElement()
        {
            if (_trAdditionalInformationRow != null)
                return;
            _trAdditionalInformationRow = new MVCViewTableRow(null);
            _trAdditionalInformationRow.Controller = this;
            _trAdditionalInformationRow.Id = "trAdditionalInformationRow";
            // Uses the same visibility test as the due-date row, so the two rows appear and
            // disappear together as the visits flag changes.
            _trAdditionalInformationRow.IsVisible = new DelegateValueWrapper<bool?>(()=> Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.HasValue && Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork != null && Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.Value.Value == true);
            _trAdditionalInformationRow.ParentElement = _fdsVisitsTblVisitsTable;
            _trAdditionalInformationRow.Cells = new MVCViewTableCellCollection();
            InitializeAdditionalInformationLabelCellElement();
            _trAdditionalInformationRow.Cells.Add(_tdAdditionalInformationLabelCell);
            InitializeAdditionalInformationFieldCellElement();
            _trAdditionalInformationRow.Cells.Add(_tdAdditionalInformationFieldCell);
            // The validation cell is added last, so it renders as the third cell of the row.
            InitializeAdditionalInformationRowCell3Element();
            _trAdditionalInformationRow.Cells.Add(_trAdditionalInformationRowTdCell3);
            AddViewElementInstance("AdditionalInformationRow", _trAdditionalInformationRow);
        }
        
        /// <summary>
        /// Builds the label cell for the additional-information row. It relies on the row field
        /// already being set, just as the due-date label cell does.
        /// </summary>
        public virtual void InitializeAdditionalInformationLabelCellElement()
        {
            if (_tdAdditionalInformationLabelCell != null)
                return;
            _tdAdditionalInformationLabelCell = new MVCViewTableCell(null);
            _tdAdditionalInformationLabelCell.Controller = this;
            _tdAdditionalInformationLabelCell.Id = "tdAdditionalInformationLabelCell";
            _tdAdditionalInformationLabelCell.CssClass = "Label";
            _tdAdditionalInformationLabelCell.ParentElement = _trAdditionalInformationRow;
            _tdAdditionalInformationLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeAdditionalInformationLabelElement();
            _tdAdditionalInformationLabelCell.ChildElements.Add(_lblAdditionalInformationLabel);
            AddViewElementInstance("AdditionalInformationLabelCell", _tdAdditionalInformationLabelCell);
        }

        #endregion
    }
}
