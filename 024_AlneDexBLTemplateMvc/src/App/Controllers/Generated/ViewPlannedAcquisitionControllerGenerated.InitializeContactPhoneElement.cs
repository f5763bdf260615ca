/*
 * Builds part of the responsible-contact table as a tree of view elements: the contact-phone span
 * and its "-" placeholder, the third cell of row 1, and row 2 with its e-mail label cell and
 * e-mail field cell. Every Initialize method returns at once if its backing field is already set,
 * so each element is created at most once per controller instance. Otherwise it creates the
 * element, binds it to this controller and to the parent held in a field, and stores it. Container
 * methods then call their children's initializers and add the results in order, so the parent
 * field must be set before a child is built.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<ViewPlannedAcquisitionModel> {
        /// <summary>
        /// Creates the span that shows the contact phone, under row 1's second cell. Its parent is
        /// read from the cell field at this moment, so that cell must be initialized first or the
        /// span gets a null parent.
        /// </summary>
        public virtual void InitializeContactPhoneElement() {
            if(_spnContactPhone != null) {
                return;
            }
            MVCViewSpan element = new MVCViewSpan();
            element.Controller = this;
            element.Id = "spnContactPhone";
            element.ValueNode = ()=>Model.CurrentAnnualPurchasingPlanNA.Value.ContactPhone;
            // The visibility rule is a delegate, so it is checked when the element is asked, not
            // now. It shows the span only when the phone's Value is non-null, the opposite of the
            // condition on the "-" placeholder below, so exactly one of the two is meant to be
            // visible.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean?>(()=>Model.CurrentAnnualPurchasingPlanNA.Value.ContactPhone.Value == null ? false : true);
            element.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2;
            _spnContactPhone = element;
            // Text receives the ContactPhone node itself, not a copy of its string, and only when
            // both the current plan and its phone have a value. Otherwise Text is null, which also
            // skips the format-wrapper branch below.
            _spnContactPhone.Text = Model.CurrentAnnualPurchasingPlanNA.HasValue && Model.CurrentAnnualPurchasingPlanNA.Value.ContactPhone.HasValue ? Model.CurrentAnnualPurchasingPlanNA.Value.ContactPhone : null;
            // For a format wrapper, each of its values becomes an entry with an empty Token. A
            // missing value becomes an empty string, so two values "a" and missing give two
            // entries, the second with an empty Value. The list is serialized into the
            // data-sentencevalues HTML attribute.
            if(_spnContactPhone.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var stringFormatValue = _spnContactPhone.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var sentenceToken in stringFormatValue.Values) {
                    sentenceValues.Add(new { Token = string.Empty, Value = sentenceToken.HasValue ? sentenceToken.Value : string.Empty });
                }
                _spnContactPhone.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled phone node gets an identifier named after this span, which links the
            // model node back to its view element. The check is ContactPhone != null rather than
            // HasValue, unlike the Text assignment above.
            if(Model.CurrentAnnualPurchasingPlanNA.HasValue && Model.CurrentAnnualPurchasingPlanNA.Value.ContactPhone != null && Model.CurrentAnnualPurchasingPlanNA.Value.ContactPhone.IsEnabled) {
                var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanNA.Value.ContactPhone);
                identifier.Name = "spnContactPhone";
                Model.CurrentAnnualPurchasingPlanNA.Value.ContactPhone.NodeId = identifier;
            }
        }

        /// <summary>
        /// Creates the placeholder span that shows "-" when the phone's Value is null. It sits in
        /// the same parent cell as the phone span, with the opposite visibility rule.
        /// </summary>
        public virtual void InitializeContactPhoneNullElement() {
            if(_spnContactPhoneNull != null) {
                return;
            }
            // One wrapper instance serves as help text, title and text, so all three show the same
            // "-".
            var defaultHelpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            // The constructor argument is a dotted resource-style key naming this span within the
            // ViewPlannedAcquisition view.
            MVCViewSpan element = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnContactPhoneNull");
            element.Controller = this;
            element.Id = "spnContactPhoneNull";
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean?>(()=>Model.CurrentAnnualPurchasingPlanNA.Value.ContactPhone.Value == null);
            element.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2;
            element.HelpText = defaultHelpTextValue;
            element.Title = defaultHelpTextValue;
            element.Text = defaultHelpTextValue;
            _spnContactPhoneNull = element;
            if(_spnContactPhoneNull.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var stringFormatValue = _spnContactPhoneNull.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var sentenceToken in stringFormatValue.Values) {
                    sentenceValues.Add(new { Token = string.Empty, Value = sentenceToken.HasValue ? sentenceToken.Value : string.Empty });
                }
                _spnContactPhoneNull.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        }

        /// <summary>
        /// Row 1's third cell, with CSS class "Validation". It has no child elements and depends on
        /// the row 1 field already being set for its parent.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell3Element() {
            if(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3 != null) {
                return;
            }
            MVCViewTableCell element = new MVCViewTableCell();
            element.Controller = this;
            element.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell3";
            element.CssClass = "Validation";
            element.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1;
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3 = element;
        }

        /// <summary>
        /// Row 2 of the contact table. Its own field is stored before any cell is initialized, so
        /// each cell's ParentElement reads a non-null row.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Element() {
            if(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2 != null) {
                return;
            }
            MVCViewTableRow element = new MVCViewTableRow();
            element.Controller = this;
            element.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2";
            element.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable;
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2 = element;
            // The Cells collection is created here, so the three cells below are the only ones
            // this method adds.
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
            // Each cell is initialized and then added, in the order 1, 2, 3. If a cell was already
            // built elsewhere, its initializer returns early but the existing instance is still
            // added here, keeping whatever parent it got when it was created.
            InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell1Element();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2.Cells.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1);
            InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell2Element();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2.Cells.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2);
            InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell3Element();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2.Cells.Add(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3);
        }

        /// <summary>
        /// Row 2's first cell, class "Label". It holds only the e-mail label, which is created
        /// after the cell field is set so that it gets this cell as its parent.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell1Element() {
            if(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1 != null) {
                return;
            }
            MVCViewTableCell element = new MVCViewTableCell();
            element.Controller = this;
            element.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell1";
            element.CssClass = "Label";
            element.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2;
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1 = element;
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeContactEmailLabelElement();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1.ChildElements.Add(_lblContactEmailLabel);
        }

        /// <summary>
        /// Creates the static "e-mail: " label. The same wrapper serves as its help text, title and
        /// text, and it is keyed by a resource-style name like the placeholder span.
        /// </summary>
        public virtual void InitializeContactEmailLabelElement() {
            if(_lblContactEmailLabel != null) {
                return;
            }
            var defaultHelpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("e-mail: ");
            MVCViewLabel element = new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblContactEmailLabel");
            element.Controller = this;
            element.Id = "lblContactEmailLabel";
            element.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1;
            element.HelpText = defaultHelpTextValue;
            element.Title = defaultHelpTextValue;
            element.Text = defaultHelpTextValue;
            _lblContactEmailLabel = element;
            // The label's text is a plain StringValueWrapper, so the attribute is written only if
            // that wrapper is also a format wrapper.
            if(_lblContactEmailLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var sentenceValues = new List<object>();
                var stringFormatValue = _lblContactEmailLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(var sentenceToken in stringFormatValue.Values) {
                    sentenceValues.Add(new { Token = string.Empty, Value = sentenceToken.HasValue ? sentenceToken.Value : string.Empty });
                }
                _lblContactEmailLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        }

        /// <summary>
        /// Row 2's second cell, class "Field". It adds the e-mail span and then its null
        /// placeholder, mirroring the phone pair in row 1. Both children read this cell's field as
        /// their parent, so the field is assigned first.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell2Element() {
            if(_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2 != null) {
                return;
            }
            MVCViewTableCell element = new MVCViewTableCell();
            element.Controller = this;
            element.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell2";
            element.CssClass = "Field";
            element.ParentElement = _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2;
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2 = element;
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeContactEmailElement();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2.ChildElements.Add(_spnContactEmail);
            InitializeContactEmailNullElement();
            _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2.ChildElements.Add(_spnContactEmailNull);
        }
    }
}
