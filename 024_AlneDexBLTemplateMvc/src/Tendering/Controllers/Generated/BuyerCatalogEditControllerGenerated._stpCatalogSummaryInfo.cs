/*
 * Builds the Catalog Summary Info part of the buyer catalog edit screen as a tree of view
 * elements. The tree is a field set holding a form table, whose first row pairs a label with a
 * read-only text box bound to the current catalog's unique identifier, plus a validation cell.
 * Each Initialize method creates its element only while the matching field is still null, stores
 * it in that field, then calls its children's initializers and adds their fields to its own
 * collection. Children read their parent from the parent's field, so the tree must be built from
 * the top, starting with InitializeCatalogSummaryElement once _stpCatalogSummaryInfo is set.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.Security;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;


using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Documents;


using System.Linq.Expressions;
using Fenlalio.ReferenceData.Mvc.Services;




using Fenlalio.CommonLibrary.Common.Logging;

using AlneDex.BLTemplate.Mvc.Tendering.Models;



using AlneDex.Mvc.Marketplace.Tendering.Models;





using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.Helpers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated: BusinessLineControllerBase<BuyerCatalogEditModel> 
    {
        #region Element Field Declarations
        /// <summary>
        /// Each field holds one node of the element tree; null means the node has not been built
        /// yet, which is the test every initializer uses to make repeated calls do nothing.
        /// </summary>
        protected MVCViewStep _stpCatalogSummaryInfo;
        protected MVCViewFieldSet _fdsCatalogSummary;
        protected MVCViewTable _fdsCatalogSummaryTblCatalogSummary;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow1;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell1;
        protected MVCViewLabel _lblContractUniqueIdentifierGen;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell2;
        protected MVCViewTextBox _txtUniqueIdentifierTextBoxGen;
        protected MVCViewTableCell _fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell3;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow2;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow3;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow4;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow5;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow6;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow6_2;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow7;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow9;
        protected MVCViewTableRow _fdsCatalogSummaryTblCatalogSummaryTrRow8;
        #endregion
        /// <summary>
        /// Entry point for this part of the tree. A second call returns at once because
        /// _fdsCatalogSummary is already set, so it never rebuilds or re-adds children.
        /// </summary>
        public virtual void InitializeCatalogSummaryElement()
        {
            if (_fdsCatalogSummary == null)
            {
                // One wrapper instance is shared by help text, title and legend, so all three show
                // the same caption.
                var __StringWrapper_1 = new StringValueWrapper("Catalog Summary Info");
                var __FieldSet_17 = new MVCViewFieldSet("BusinessLine.Tendering.BuyerCatalogEdit.fdsCatalogSummary");
                __FieldSet_17.Controller = this;
                __FieldSet_17.Id = "fdsCatalogSummary";
                // _stpCatalogSummaryInfo is read at this moment. If the step has not been assigned
                // yet, the field set keeps a null parent, because nothing here sets it again
                // later.
                __FieldSet_17.ParentElement = _stpCatalogSummaryInfo;
                __FieldSet_17.HelpText = __StringWrapper_1;
                __FieldSet_17.Title = __StringWrapper_1;
                __FieldSet_17.Legend = __StringWrapper_1;
                __FieldSet_17.SentenceCode = "BusinessLine.Tendering.BuyerCatalogEdit.fdsCatalogSummary.ScreenElementHelpText";
                // The field must be assigned before the child initializer runs, since the table
                // copies _fdsCatalogSummary into its ParentElement. Moving this line below the
                // call would leave the table with a null parent.
                this._fdsCatalogSummary = __FieldSet_17;
                this._fdsCatalogSummary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCatalogSummaryCatalogSummaryElement();
                // If the table already existed, its initializer did nothing and the existing
                // instance is added here instead.
                this._fdsCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummary);
            }
        }
        public virtual void InitializeCatalogSummaryCatalogSummaryElement()
        {
            if (_fdsCatalogSummaryTblCatalogSummary == null)
            {
                // The table, rows and cells are constructed with a null string, unlike the field
                // set, label and text box, which receive a sentence key.
                string __StringWrapper_2 = null;

                var __Table_3 = new MVCViewTable(__StringWrapper_2);
                __Table_3.Controller = this;
                __Table_3.Id = "fdsCatalogSummary_tblCatalogSummary";
                __Table_3.CssClass = "Form";
                __Table_3.ParentElement = _fdsCatalogSummary;
                this._fdsCatalogSummaryTblCatalogSummary = __Table_3;
                this._fdsCatalogSummaryTblCatalogSummary.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are appended in the order of these calls, so Row9 is added ahead of Row8
                // and Row6_2 sits between Row6 and Row7.
                InitializeCatalogSummaryCatalogSummaryRow1Element();

                this._fdsCatalogSummaryTblCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow1);
                InitializeCatalogSummaryCatalogSummaryRow2Element();

                this._fdsCatalogSummaryTblCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow2);
                InitializeCatalogSummaryCatalogSummaryRow3Element();

                this._fdsCatalogSummaryTblCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow3);
                InitializeCatalogSummaryCatalogSummaryRow4Element();

                this._fdsCatalogSummaryTblCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow4);
                InitializeCatalogSummaryCatalogSummaryRow5Element();

                this._fdsCatalogSummaryTblCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow5);
                InitializeCatalogSummaryCatalogSummaryRow6Element();

                this._fdsCatalogSummaryTblCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow6);
                InitializeCatalogSummaryCatalogSummaryRow6_2Element();

                this._fdsCatalogSummaryTblCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow6_2);
                InitializeCatalogSummaryCatalogSummaryRow7Element();

                this._fdsCatalogSummaryTblCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow7);
                InitializeCatalogSummaryCatalogSummaryRow9Element();

                this._fdsCatalogSummaryTblCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow9);
                InitializeCatalogSummaryCatalogSummaryRow8Element();

                this._fdsCatalogSummaryTblCatalogSummary.ChildElements.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow8);
            }
        }
        /// <summary>
        /// Precondition: call this only after the table field is set. Called on its own earlier,
        /// the row would take a null ParentElement that is never corrected.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow1Element()
        {
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow1 == null)
            {
                string __StringWrapper_9 = null;

                var __TableRow_10 = new MVCViewTableRow(__StringWrapper_9);
                __TableRow_10.Controller = this;
                __TableRow_10.Id = "fdsCatalogSummary_tblCatalogSummary_trRow1";
                // The lambda reads Model.CurrentPerspective each time it runs rather than once
                // here. It yields false only when the perspective equals CreateBuyerCatalog, so in
                // that perspective the row's visibility evaluates to false; for any other
                // perspective it yields true.
                __TableRow_10.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return !Equals(Model.CurrentPerspective, BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog);});
                __TableRow_10.ParentElement = _fdsCatalogSummaryTblCatalogSummary;
                this._fdsCatalogSummaryTblCatalogSummaryTrRow1 = __TableRow_10;
                this._fdsCatalogSummaryTblCatalogSummaryTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeCatalogSummaryCatalogSummaryRow1Cell1Element();

                this._fdsCatalogSummaryTblCatalogSummaryTrRow1.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell1);
                InitializeCatalogSummaryCatalogSummaryRow1Cell2Element();

                this._fdsCatalogSummaryTblCatalogSummaryTrRow1.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell2);
                InitializeCatalogSummaryCatalogSummaryRow1Cell3Element();

                this._fdsCatalogSummaryTblCatalogSummaryTrRow1.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Label cell of row one; it holds only the contract identifier label.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow1Cell1Element()
        {
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell1 == null)
            {
                string __StringWrapper_11 = null;

                var __TableCell_12 = new MVCViewTableCell(__StringWrapper_11);
                __TableCell_12.Controller = this;
                __TableCell_12.Id = "fdsCatalogSummary_tblCatalogSummary_trRow1_tdCell1";
                __TableCell_12.CssClass = "Label";
                __TableCell_12.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow1;
                this._fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell1 = __TableCell_12;
                this._fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractUniqueIdentifierGenElement();

                this._fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell1.ChildElements.Add(_lblContractUniqueIdentifierGen);
            }
        }

        /// <summary>
        /// The label uses the sentence key passed to its constructor, with the English text as the
        /// wrapped value for help, title and text.
        /// </summary>
        public virtual void InitializeContractUniqueIdentifierGenElement()
        {
            if (_lblContractUniqueIdentifierGen == null)
            {
                var __StringWrapper_13 = new StringValueWrapper("Contract Unique Identifier");
                var __Label_5 = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.lblContractUniqueIdentifierGen");
                __Label_5.Controller = this;
                __Label_5.Id = "lblContractUniqueIdentifierGen";
                __Label_5.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell1;
                __Label_5.HelpText = __StringWrapper_13;
                __Label_5.Title = __StringWrapper_13;
                __Label_5.Text = __StringWrapper_13;
                this._lblContractUniqueIdentifierGen = __Label_5;
                // This branch runs only when Text is a format wrapper. It then turns each format
                // value into an object whose id is an empty string and whose value is the
                // wrapper's value, or an empty string when the wrapper has no value. For example,
                // values "A" and one without a value give two entries whose values are "A" and "".
                // The list is serialized into the data-sentencevalues attribute.
                if(this._lblContractUniqueIdentifierGen.Text is StringFormatValueWrapper)
                {
                    List<Object> _tmp1 = new List<Object>();
                    StringFormatValueWrapper _stringFormat1 = this._lblContractUniqueIdentifierGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> wrapper in _stringFormat1.Values)
                    {
                        _tmp1.Add(new { id = string.Empty, value = (wrapper.HasValue ? wrapper.Value : string.Empty)} );
                    }
                    this._lblContractUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(_tmp1);
                }
            }
        }
        /// <summary>
        /// Field cell of row one; it holds the read-only identifier text box.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow1Cell2Element()
        {
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell2 == null)
            {
                string __StringWrapper_14 = null;

                var __TableCell_15 = new MVCViewTableCell(__StringWrapper_14);
                __TableCell_15.Controller = this;
                __TableCell_15.Id = "fdsCatalogSummary_tblCatalogSummary_trRow1_tdCell2";
                __TableCell_15.CssClass = "Field";
                __TableCell_15.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow1;
                this._fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell2 = __TableCell_15;
                this._fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUniqueIdentifierTextBoxGenElement();

                this._fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell2.ChildElements.Add(_txtUniqueIdentifierTextBoxGen);
            }
        }
        public virtual void InitializeUniqueIdentifierTextBoxGenElement()
        {
            if (_txtUniqueIdentifierTextBoxGen == null)
            {
                // The help text and title are an empty-text wrapper, so the box carries no tooltip
                // text of its own.
                var __StringWrapper_16 = new StringValueWrapper("");
                var __TextBox_8 = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogEdit.txtUniqueIdentifierTextBoxGen");
                __TextBox_8.Controller = this;
                __TextBox_8.Id = "txtUniqueIdentifierTextBoxGen";
                __TextBox_8.Name = "txtUniqueIdentifierTextBoxGen";
                // ValueNode is a lambda that re-reads the model on each call, while Value below
                // captures the identifier object at construction.
                __TextBox_8.ValueNode = () => { return this.Model.CurrentCatalog.Value.UniqueIdentifier; };
                // The box is disabled regardless of the model, so the identifier is shown but not
                // edited here.
                __TextBox_8.IsEnabled = false;
                __TextBox_8.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell2;
                __TextBox_8.HelpText = __StringWrapper_16;
                __TextBox_8.Title = __StringWrapper_16;
                __TextBox_8.Value = this.Model.CurrentCatalog.Value.UniqueIdentifier;
                // MaxLength caps the text box input at 50 characters.
                __TextBox_8.MaxLength = 50;
                this._txtUniqueIdentifierTextBoxGen = __TextBox_8;
                // The null-conditional compared with true treats a null UniqueIdentifier the same
                // as a disabled one, so a node id is attached only when a catalog is present and
                // its identifier node is enabled.
                if(this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.UniqueIdentifier?.IsEnabled == true)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.UniqueIdentifier);
                    // The node identifier's name equals the text box's Name, which ties the model
                    // node to the same field name the box uses.
                    nodeIdentifier.Name = "txtUniqueIdentifierTextBoxGen";
                    this.Model.CurrentCatalog.Value.UniqueIdentifier.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Validation cell of row one. Unlike the other two cells, it gets no ChildElements
        /// collection and no child initializers are called.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow1Cell3Element()
        {
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell3 == null)
            {
                string __StringWrapper_17 = null;

                var __TableCell_18 = new MVCViewTableCell(__StringWrapper_17);
                __TableCell_18.Controller = this;
                __TableCell_18.Id = "fdsCatalogSummary_tblCatalogSummary_trRow1_tdCell3";
                __TableCell_18.CssClass = "Validation";
                __TableCell_18.ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow1;
                this._fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell3 = __TableCell_18;
            }
        }
    }
}
