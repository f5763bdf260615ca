/*
 * Lazily builds part of the contract notice view's element tree: the contact-info rows that show
 * the publisher's and the responsible user's business cards, and the identification fieldset with
 * its header table and public-request row. Each Initialize method creates its element only while
 * its field is still null and stores it in that field. It then calls its children's initializers
 * and adds the results to its Cells or ChildElements collection, so calling a parent builds its
 * whole subtree. A child reads its ParentElement from its parent's field, so each parent must be
 * stored before its children are built. Two rows get their visibility from lambdas over
 * Model.CurrentNotice, and both business cards are client placeholders registered through
 * GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing.Drawing2D;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Each element field built in this class stays null until its Initialize method runs and
        /// is reused after that; the null check at the top of each initializer turns repeated calls
        /// into no-ops, so children are never added to a collection twice.
        /// </summary>
        protected MVCViewTable _tblContactInfo;
        protected MVCViewTableCell _trrowShowPublishUserTdUserBusinessCard;
        protected MVCViewContentZone _trrowShowPublishUserTdUserBusinessCardCtzUserBusinessCard;
        protected MVCViewTableRow _trrowShowResponsibleUser;
        protected MVCViewTableCell _trrowShowResponsibleUserTdShowResponsibleUserLabel;
        protected MVCViewLabel _lblPersonAuthorizedToActOnBehalfOGen;
        protected MVCViewTableCell _trrowShowResponsibleUserTdUserBusinessCard2;
        protected MVCViewContentZone _trrowShowResponsibleUserTdUserBusinessCard2CtzUserBusinessCard2;
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrIdentificationRow;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrIdentificationRowTdCell1;
        protected MVCViewFieldSet _fdsIdentification;
        protected MVCViewTable _tblHeaderTable;
        protected MVCViewTableRow _trIsPublicRequestRow;
        protected MVCViewTableCell _trIsPublicRequestRowTdCell1;
        protected MVCViewTableCell _tdIsPublicRequestFieldCell;
        protected MVCViewTableCell _trIsPublicRequestRowTdCell3;

        //#region Generated Element rowShowPublishUser.UserBusinessCard.UserBusinessCardElement
        public virtual void InitializerowShowPublishUserUserBusinessCardUserBusinessCardElement()
        {
            if (_trrowShowPublishUserTdUserBusinessCardCtzUserBusinessCard == null)
            {
                var current = this;
                var element = new MVCViewContentZone();
                element.Controller = this;
                element.Id = "trrowShowPublishUser_tdUserBusinessCard_ctzUserBusinessCard";
                // The parent link copies whatever the cell field holds right now; if that cell has
                // not been built yet, the zone keeps a null parent, because the null check stops
                // any later call from relinking it.
                element.ParentElement = _trrowShowPublishUserTdUserBusinessCard;
                // In ClientPlaceholder mode, MVCInstance and ActionName name the action that
                // supplies the zone's content; joined with a dot they form the same key that is
                // passed to GetServiceActionConfiguration below.
                element.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.ClientPlaceholder;
                element.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";
                element.ActionName = "BusinessCardFull";
                // The card is selected by the notice's PublishUserCode, while CurrentLanguage and
                // CultureCode are read from CurrentUserContext at this moment and wrapped, so the
                // zone keeps the language and culture that applied when it was built.
                element.Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "code", Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentNotice).Value.PublishUserCode, }, new MVCViewArgument { Name = "currentLanguage", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(CurrentUserContext.CurrentLanguage), }, new MVCViewArgument { Name = "currentCulture", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(CurrentUserContext.CultureCode), }};
                // The field is assigned only after the arguments have been built, so an exception
                // while building them (for example a failed cast of CurrentNotice) leaves the
                // field null and lets the next call try again.
                current._trrowShowPublishUserTdUserBusinessCardCtzUserBusinessCard = element;
                // "CommonLibrary.Businesscards.UserBusinessCard" plus "." plus "BusinessCardFull"
                // gives the one action key that is configured here, and the zone is passed in
                // through its stored field.
                GetServiceActionConfiguration(new string[] { "CommonLibrary.Businesscards.UserBusinessCard.BusinessCardFull", }, _trrowShowPublishUserTdUserBusinessCardCtzUserBusinessCard);
            }
        }

        //#endregion


        //#region Generated Element rowShowResponsibleUserElement
        public virtual void InitializerowShowResponsibleUserElement()
        {
            if (_trrowShowResponsibleUser == null)
            {
                var current = this;
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "trrowShowResponsibleUser";
                // The lambda reads ShowResponsibleUser each time the wrapper invokes it, not once
                // here; a null value or false hides the row and only true shows it.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentNotice).Value.ShowResponsibleUser).HasValue && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentNotice).Value.ShowResponsibleUser).Value.Value == true));
                // The row hangs under the contact-info table held in _tblContactInfo.
                element.ParentElement = _tblContactInfo;
                // The row is stored before its cells are built because both cell initializers read
                // _trrowShowResponsibleUser as their ParentElement; if they ran first, their
                // parents would be null.
                current._trrowShowResponsibleUser = element;
                // The collection must exist before the Add calls; the label cell goes in first and
                // the business-card cell second, and that order fixes their positions in Cells.
                _trrowShowResponsibleUser.Cells = new MVCViewTableCellCollection();
                InitializerowShowResponsibleUserShowResponsibleUserLabelElement();
                _trrowShowResponsibleUser.Cells.Add(_trrowShowResponsibleUserTdShowResponsibleUserLabel);
                InitializerowShowResponsibleUserUserBusinessCard2Element();
                _trrowShowResponsibleUser.Cells.Add(_trrowShowResponsibleUserTdUserBusinessCard2);
            }
        }

        //#endregion


        //#region Generated Element rowShowResponsibleUser.ShowResponsibleUserLabelElement
        public virtual void InitializerowShowResponsibleUserShowResponsibleUserLabelElement()
        {
            if (_trrowShowResponsibleUserTdShowResponsibleUserLabel == null)
            {
                var current = this;
                var element = new MVCViewTableCell();
                element.Controller = this;
                // Composite Ids join the row Id and the cell's own name with an underscore,
                // matching the nesting of the elements.
                element.Id = "trrowShowResponsibleUser_tdShowResponsibleUserLabel";
                element.CssClass = "Label";
                element.ParentElement = _trrowShowResponsibleUser;
                current._trrowShowResponsibleUserTdShowResponsibleUserLabel = element;
                // The label is built and added only after this cell is stored, because the label
                // takes the cell field as its parent.
                _trrowShowResponsibleUserTdShowResponsibleUserLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePersonAuthorizedToActOnBehalfOGenElement();
                _trrowShowResponsibleUserTdShowResponsibleUserLabel.ChildElements.Add(_lblPersonAuthorizedToActOnBehalfOGen);
            }
        }

        //#endregion


        //#region Generated Element PersonAuthorizedToActOnBehalfOGenElement
        public virtual void InitializePersonAuthorizedToActOnBehalfOGenElement()
        {
            if (_lblPersonAuthorizedToActOnBehalfOGen == null)
            {
                // One wrapper holding the English default text is shared by HelpText, Title and
                // Text, so all three show the same sentence.
                var sentenceValue = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Person authorized to act on behalf of the contracting authority:"));
                var current = this;
                // The constructor receives the sentence code for this label, made of the view
                // prefix plus the element Id.
                var element = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblPersonAuthorizedToActOnBehalfOGen");
                element.Controller = this;
                element.Id = "lblPersonAuthorizedToActOnBehalfOGen";
                element.ParentElement = _trrowShowResponsibleUserTdShowResponsibleUserLabel;
                element.HelpText = sentenceValue;
                element.Title = sentenceValue;
                element.Text = sentenceValue;
                current._lblPersonAuthorizedToActOnBehalfOGen = element;
                // This block runs only when Text is a StringFormatValueWrapper; it then exports
                // each formatted part so the value can be read from the HTML attribute.
                if (_lblPersonAuthorizedToActOnBehalfOGen.Text is StringFormatValueWrapper)
                {
                    var sentencesListForHtmlAttr = new List<object>();
                    var formatStringFromSentences = _lblPersonAuthorizedToActOnBehalfOGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in formatStringFromSentences.Values)
                    {
                        // Each part becomes an object with an empty code and its default
                        // translation; a wrapper without a value gives an empty string, so the
                        // parts "A" and an empty one yield
                        // [{code:"",defaultTranslation:"A"},{code:"",defaultTranslation:""}].
                        sentencesListForHtmlAttr.Add(new { @code = System.String.Empty, @defaultTranslation = wrapper.HasValue ? wrapper.Value : System.String.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute writes the list into the
                    // data-sentencevalues attribute, and the parts keep the order in which Values
                    // enumerates them.
                    _lblPersonAuthorizedToActOnBehalfOGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentencesListForHtmlAttr);
                }
            }
        }

        //#endregion


        //#region Generated Element rowShowResponsibleUser.UserBusinessCard2Element
        public virtual void InitializerowShowResponsibleUserUserBusinessCard2Element()
        {
            if (_trrowShowResponsibleUserTdUserBusinessCard2 == null)
            {
                var current = this;
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "trrowShowResponsibleUser_tdUserBusinessCard2";
                // This cell sits in the responsible-user row and must be stored before its content
                // zone is built, since the zone reads it as its parent.
                element.ParentElement = _trrowShowResponsibleUser;
                current._trrowShowResponsibleUserTdUserBusinessCard2 = element;
                _trrowShowResponsibleUserTdUserBusinessCard2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This builds the same business-card zone as for the publisher, but it is keyed to
                // a different user.
                InitializerowShowResponsibleUserUserBusinessCard2UserBusinessCard2Element();
                _trrowShowResponsibleUserTdUserBusinessCard2.ChildElements.Add(_trrowShowResponsibleUserTdUserBusinessCard2CtzUserBusinessCard2);
            }
        }

        //#endregion


        //#region Generated Element rowShowResponsibleUser.UserBusinessCard2.UserBusinessCard2Element
        public virtual void InitializerowShowResponsibleUserUserBusinessCard2UserBusinessCard2Element()
        {
            if (_trrowShowResponsibleUserTdUserBusinessCard2CtzUserBusinessCard2 == null)
            {
                var current = this;
                var element = new MVCViewContentZone();
                element.Controller = this;
                element.Id = "trrowShowResponsibleUser_tdUserBusinessCard2_ctzUserBusinessCard2";
                element.ParentElement = _trrowShowResponsibleUserTdUserBusinessCard2;
                element.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.ClientPlaceholder;
                element.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";
                element.ActionName = "BusinessCardFull";
                // Only the code argument differs from the publisher's card: it comes from
                // ResponsibleUserCode, while language and culture are again read from
                // CurrentUserContext when the zone is built.
                element.Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "code", Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentNotice).Value.ResponsibleUserCode, }, new MVCViewArgument { Name = "currentLanguage", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(CurrentUserContext.CurrentLanguage), }, new MVCViewArgument { Name = "currentCulture", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(CurrentUserContext.CultureCode), }};
                current._trrowShowResponsibleUserTdUserBusinessCard2CtzUserBusinessCard2 = element;
                // The same action key as the publisher's card is configured, here for the
                // responsible-user zone.
                GetServiceActionConfiguration(new string[] { "CommonLibrary.Businesscards.UserBusinessCard.BusinessCardFull", }, _trrowShowResponsibleUserTdUserBusinessCard2CtzUserBusinessCard2);
            }
        }

        //#endregion


        //#region Generated Element tblContainer.trRow2.tdCell1.tblForm.trIdentificationRowElement
        public virtual void InitializeContainerRow2Cell1FormIdentificationRowElement()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrIdentificationRow == null)
            {
                var current = this;
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "tblContainer_trRow2_tdCell1_tblForm_trIdentificationRow";
                // Unlike the responsible-user row, this test only asks whether IsPublic has a
                // value, so true and false both show the identification row and only a missing
                // value hides it.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentNotice).Value.IsPublic).HasValue);
                // The row's parent is the form table held in _tblContainerTrRow2TdCell1TblForm;
                // that field must already be built, or the row keeps a null parent.
                element.ParentElement = _tblContainerTrRow2TdCell1TblForm;
                current._tblContainerTrRow2TdCell1TblFormTrIdentificationRow = element;
                _tblContainerTrRow2TdCell1TblFormTrIdentificationRow.Cells = new MVCViewTableCellCollection();
                // This single cell holds the identification fieldset, so building the row also
                // builds the fieldset, its header table and the public-request row beneath it.
                InitializeContainerRow2Cell1FormIdentificationRowCell1Element();
                _tblContainerTrRow2TdCell1TblFormTrIdentificationRow.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrIdentificationRowTdCell1);
            }
        }

        //#endregion


        //#region Generated Element tblContainer.trRow2.tdCell1.tblForm.trIdentificationRow.tdCell1Element
        public virtual void InitializeContainerRow2Cell1FormIdentificationRowCell1Element()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrIdentificationRowTdCell1 == null)
            {
                var current = this;
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "tblContainer_trRow2_tdCell1_tblForm_trIdentificationRow_tdCell1";
                element.ParentElement = _tblContainerTrRow2TdCell1TblFormTrIdentificationRow;
                current._tblContainerTrRow2TdCell1TblFormTrIdentificationRowTdCell1 = element;
                _tblContainerTrRow2TdCell1TblFormTrIdentificationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeIdentificationElement();
                _tblContainerTrRow2TdCell1TblFormTrIdentificationRowTdCell1.ChildElements.Add(_fdsIdentification);
            }
        }

        //#endregion


        //#region Generated Element IdentificationElement
        public virtual void InitializeIdentificationElement()
        {
            if (_fdsIdentification == null)
            {
                var sentenceValue = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Identification"));
                var current = this;
                // The fieldset's constructor receives the same sentence code that is also assigned
                // to SentenceCode below.
                var element = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsIdentification");
                element.Controller = this;
                element.Id = "fdsIdentification";
                element.ParentElement = _tblContainerTrRow2TdCell1TblFormTrIdentificationRowTdCell1;
                element.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsIdentification";
                current._fdsIdentification = element;
                // The legend gets its own wrapper with the text "Identification", separate from
                // sentenceValue.
                _fdsIdentification.Legend = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Identification"));
                _fdsIdentification.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The header table is built after the fieldset is stored because the table takes
                // _fdsIdentification as its parent.
                InitializeHeaderTableElement();
                _fdsIdentification.ChildElements.Add(_tblHeaderTable);
            }
        }

        //#endregion

        public virtual void InitializeHeaderTableElement()
        {
            if (_tblHeaderTable == null)
            {
                var current = this;
                var element = new MVCViewTable();
                element.Controller = this;
                element.Id = "tblHeaderTable";
                // The header table uses the "Form" CSS class and adds its row to ChildElements
                // rather than to a Cells collection.
                element.CssClass = "Form";
                element.ParentElement = _fdsIdentification;
                current._tblHeaderTable = element;
                _tblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The public-request row is built here, which in turn builds its three cells.
                InitializeIsPublicRequestRowElement();
                _tblHeaderTable.ChildElements.Add(_trIsPublicRequestRow);
            }
        }

        //#region Generated Element IsPublicRequestRowElement
        public virtual void InitializeIsPublicRequestRowElement()
        {
            if (_trIsPublicRequestRow == null)
            {
                var current = this;
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "trIsPublicRequestRow";
                // The row's parent is the header table, which its initializer stores before
                // calling this method.
                element.ParentElement = _tblHeaderTable;
                current._trIsPublicRequestRow = element;
                // The three cells are built and added in a fixed order: the first cell, then the
                // field cell, then the third cell, and that order sets their positions in Cells.
                _trIsPublicRequestRow.Cells = new MVCViewTableCellCollection();
                InitializeIsPublicRequestRowCell1Element();
                _trIsPublicRequestRow.Cells.Add(_trIsPublicRequestRowTdCell1);
                InitializeIsPublicRequestFieldCellElement();
                _trIsPublicRequestRow.Cells.Add(_tdIsPublicRequestFieldCell);
                InitializeIsPublicRequestRowCell3Element();
                // Each cell's own initializer is expected to set its parent to
                // _trIsPublicRequestRow, so the row must already be stored in that field before
                // these calls.
                _trIsPublicRequestRow.Cells.Add(_trIsPublicRequestRowTdCell3);
            }
        }

        //#endregion
    }
}
