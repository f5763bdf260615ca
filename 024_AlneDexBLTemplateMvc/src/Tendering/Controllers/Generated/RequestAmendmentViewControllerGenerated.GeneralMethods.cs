using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.CallContext;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Application.Translations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.CallContext;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ControllerExtensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Enumerations;
using AlneDex.BLTemplate.Services.Contracts.Enumerations;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// RequestAmendmentViewController
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel> {
        
        #region General Methods
               #region TRIGGER FUNCTIONS
        #endregion

        #region EVENT FUNCTIONS
		/// <summary>
        /// Initializes the ChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoImgChange
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The value node that will be used to initialize the child element.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the current item that is being iterated from the RepeaterChanges repeater.</param>
        /// <returns>The initialized viewElement</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Each element gets Controller, Id and ParentElement before it is returned, so its
            // parent can attach it as it is.
            MVCViewImage viewElement;
            viewElement = new MVCViewImage();
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesEl_trGeneralPurposeUnrestrictedCategoriesLog_{0}_tdGeneralPurposeUnrestrictedCategoriesIco_imgImgChange", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;
            // StaticContent imgImgChange(Image)
            viewElement.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return viewElement;
        }

		/// <summary>
        /// Initializes the ChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesMsgElement
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The value node that will be used to initialize the child element.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the current item that is being iterated from the RepeaterChanges repeater.</param>
        /// <returns>The initialized viewElement</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell viewElement;
            viewElement = new MVCViewTableCell();
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesEl_trGeneralPurposeUnrestrictedCategoriesLog_{0}_tdGeneralPurposeUnrestrictedCategoriesMsg", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;
            // A cell holds child elements, but a row holds cells. The collection has to be created
            // here before the span can be added to it.
            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnGeneralPurposeUnrestrictedCategoriesTextElement;
            spnGeneralPurposeUnrestrictedCategoriesTextElement = InitializeGeneralPurposeUnrestrictedCategoriesTextElement(viewElement, item, rowIdxRepeaterChanges);
            viewElement.ChildElements.Add(spnGeneralPurposeUnrestrictedCategoriesTextElement);
            return viewElement;
        }

		/// <summary>
        /// Initializes the ChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesMsgGeneralPurposeUnrestrictedCategoriesTextElement
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The value node that will be used to initialize the child element.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the current item that is being iterated from the RepeaterChanges repeater.</param>
        /// <returns>The initialized viewElement</returns>
        public virtual MVCViewSpan InitializeGeneralPurposeUnrestrictedCategoriesTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
        	// The same format string and the same OldValue/NewValue pair feed HelpText, Title and
        	// Text, so a tooltip always reads the same sentence as the label. HelpText and Title
        	// share one wrapper instance, while Text gets its own; a change to the wording has to
        	// be made in both literals.
        	var helpAndTitleStringFormatValueWrapper = (new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The budget origin field \'General purpose unrestricted municipalities categories 4, 5 and 6 - GPUC\' changed from \'{0}\' to \'{1}\'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})});
            MVCViewSpan viewElement;
            // The key passed to the span ends in '@' and is the translation key for this label.
            // The English sentence below is the text shown for it, so the key and the sentence
            // have to change together.
            viewElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnGeneralPurposeUnrestrictedCategoriesText@");
            viewElement.Controller = this;
            // This id carries only the row index, without the table and repeater prefix the cell
            // and image ids use. It is therefore unique only as long as no other element on the
            // page uses the same prefix and index.
            viewElement.Id = string.Format("spnGeneralPurposeUnrestrictedCategoriesText_{0}", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;
            // StaticContent spnGeneralPurposeUnrestrictedCategoriesText(Label)
            viewElement.HelpText = helpAndTitleStringFormatValueWrapper;
            viewElement.Title = helpAndTitleStringFormatValueWrapper;
            // Text gets a separate wrapper with the same format string and values as the tooltip.
            // {0} is the old value and {1} the new one, and the order of the Values list has to
            // match those placeholders.
            viewElement.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The budget origin field \'General purpose unrestricted municipalities categories 4, 5 and 6 - GPUC\' changed from \'{0}\' to \'{1}\'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})};
            // Text has just been set to a StringFormatValueWrapper, so this test is always true
            // here. The block runs only for the format-string case, which is the only case that
            // has placeholder values to pass on.
            if (viewElement.Text is StringFormatValueWrapper) {
                // The values are written into a data-sentencevalues attribute in the same order as
                // {0} and {1}, so the sentence can be rebuilt outside the server. Each key is
                // empty, so the entries are matched only by position and not by name. A value that
                // is missing is sent as an empty string, so a null old value comes out as changed
                // from '' to '<new>'. Swapping these two entries would swap old and new in the
                // sentence.
                var sentenceValues = new List<object>() {
                            new { key="", value=item.Value.OldValue.HasValue? item.Value.OldValue.Value.ToString(): ""},
                            new { key="", value=item.Value.NewValue.HasValue? item.Value.NewValue.Value.ToString(): ""}};
                // SerializeToHtmlAttribute turns the list into a string that fits into the
                // attribute. Any change to the shape of these objects also changes what the page
                // has to read back.
                viewElement.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            return viewElement;
        }

		/// <summary>
        /// Initializes the ChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogElement
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The value node that will be used to initialize the child element.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the current item that is being iterated from the RepeaterChanges repeater.</param>
        /// <returns>The initialized viewElement</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // This row holds one change of the Special Allocations Check field. It has an icon
            // cell first and a message cell second, and the order the cells are added is the order
            // they appear in the row.
            MVCViewTableRow viewElement;
            viewElement = new MVCViewTableRow();
            viewElement.Controller = this;
            // The row index from the repeater is built into the id. Each descendant then adds its
            // own suffix to this id, so the ids stay unique from row to row.
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsCheckEl_trSpecialAllocationsCheckLog_{0}", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;
            viewElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdSpecialAllocationsCheckIcoElement;
            tdSpecialAllocationsCheckIcoElement = InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoElement(viewElement, item, rowIdxRepeaterChanges);
            viewElement.Cells.Add(tdSpecialAllocationsCheckIcoElement);
            MVCViewTableCell tdSpecialAllocationsCheckMsgElement;
            tdSpecialAllocationsCheckMsgElement = InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckMsgElement(viewElement, item, rowIdxRepeaterChanges);
            viewElement.Cells.Add(tdSpecialAllocationsCheckMsgElement);
            return viewElement;
        }

		/// <summary>
        /// Initializes the ChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoElement
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The value node that will be used to initialize the child element.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the current item that is being iterated from the RepeaterChanges repeater.</param>
        /// <returns>The initialized viewElement</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell viewElement;
            viewElement = new MVCViewTableCell();
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsCheckEl_trSpecialAllocationsCheckLog_{0}_tdSpecialAllocationsCheckIco", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;
            // The collection is created before the image is added. Without this line, adding the
            // image would run against a collection that was never set.
            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgImgChangeElement;
            imgImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoImgChangeElement(viewElement, item, rowIdxRepeaterChanges);
            viewElement.ChildElements.Add(imgImgChangeElement);
            return viewElement;
        }

		/// <summary>
        /// Initializes the ChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoImgChangeElement
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The value node that will be used to initialize the child element.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the current item that is being iterated from the RepeaterChanges repeater.</param>
        /// <returns>The initialized viewElement</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewImage viewElement;
            viewElement = new MVCViewImage();
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsCheckEl_trSpecialAllocationsCheckLog_{0}_tdSpecialAllocationsCheckIco_imgImgChange", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;
            // StaticContent imgImgChange(Image)
            viewElement.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return viewElement;
        }

		/// <summary>
        /// Initializes the ChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckMsgElement
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The value node that will be used to initialize the child element.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the current item that is being iterated from the RepeaterChanges repeater.</param>
        /// <returns>The initialized viewElement</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            MVCViewTableCell viewElement;
            viewElement = new MVCViewTableCell();
            viewElement.Controller = this;
            viewElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsCheckEl_trSpecialAllocationsCheckLog_{0}_tdSpecialAllocationsCheckMsg", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;
            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnSpecialAllocationsCheckTextElement;
            spnSpecialAllocationsCheckTextElement = InitializeSpecialAllocationsCheckTextElement(viewElement, item, rowIdxRepeaterChanges);
            viewElement.ChildElements.Add(spnSpecialAllocationsCheckTextElement);
            return viewElement;
        }

		/// <summary>
        /// Initializes the ChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckMsgSpecialAllocationsCheckTextElement
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">The value node that will be used to initialize the child element.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the current item that is being iterated from the RepeaterChanges repeater.</param>
        /// <returns>The initialized viewElement</returns>
        public virtual MVCViewSpan InitializeSpecialAllocationsCheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
        	// The same format string and the same OldValue/NewValue pair feed HelpText, Title and
        	// Text. HelpText and Title share one wrapper instance, while Text gets its own; a
        	// change to the wording has to be made in both literals.
        	var helpAndTitleStringFormatValueWrapper = (new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The budget origin field \'Special Allocations Check - SA\' changed from \'{0}\' to \'{1}\'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})});
            MVCViewSpan viewElement;
            // The key for this span ends in '@' and is the translation key. The English sentence
            // below is the text shown for it, so the key and the sentence have to change together.
            viewElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnSpecialAllocationsCheckText@");
            viewElement.Controller = this;
            viewElement.Id = string.Format("spnSpecialAllocationsCheckText_{0}", rowIdxRepeaterChanges);
            viewElement.ParentElement = parent;
            // StaticContent spnSpecialAllocationsCheckText(Label)
            viewElement.HelpText = helpAndTitleStringFormatValueWrapper;
            viewElement.Title = helpAndTitleStringFormatValueWrapper;
            // {0} is the old value and {1} the new one, so the Values list has to stay in that
            // order.
            viewElement.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The budget origin field \'Special Allocations Check - SA\' changed from \'{0}\' to \'{1}\'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})};
            // This test is always true here because Text was just set to a
            // StringFormatValueWrapper.
            if (viewElement.Text is StringFormatValueWrapper) {
                // The values are sent in the same order as the placeholders, with empty keys, so
                // they are matched only by position. A value with HasValue false is sent as an
                // empty string.
                var sentenceValues = new List<object>() {
                            new { key="", value=item.Value.OldValue.HasValue? item.Value.OldValue.Value.ToString(): ""},
                            new { key="", value=item.Value.NewValue.HasValue? item.Value.NewValue.Value.ToString(): ""}};
                viewElement.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            return viewElement;
        }
        #endregion
         #region FIELD FUNCTIONS
        #endregion
        #region RULE FUNCTIONS
        #endregion
        #region STATE GROUP FUNCTIONS
            #endregion
        #region INFORMATION MESSAGES
        #endregion
        #region HELP TEXTS
        #endregion

        #endregion
    }
}
