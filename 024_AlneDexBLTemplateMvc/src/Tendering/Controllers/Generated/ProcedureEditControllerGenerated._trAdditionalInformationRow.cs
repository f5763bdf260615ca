/*
 * Builds part of the procedure edit page's view tree: the additional-information text area, a
 * validation cell for its row, and the "Price Boundaries" fieldset with its table, rows, cells and
 * labels. Each Initialize method creates its element only while the backing field is null, so
 * repeated calls leave the first instance in place. A parent initializer assigns its own field
 * before calling the child initializers, so each child captures a non-null ParentElement and is
 * appended to the parent's ChildElements or Cells in call order. Each new element is then passed
 * to AddViewElementInstance under a string key.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.MetaModels.Translation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using System.ServiceModel;
using System.ServiceModel.Syndication;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Elements

        /// <summary>
        /// Row holding the additional-information label, field cell and validation cell.
        /// </summary>
        protected MVCViewTableRow _trAdditionalInformationRow;

        protected MVCViewLabel _lblAdditionalInformationLabel;

        protected MVCViewTableCell _tdAdditionalInformationFieldCell;

        /// <summary>
        /// Text area bound to the current request's AdditionalInformation node.
        /// </summary>
        protected MVCViewTextArea _txaAdditionalInformationField;

        /// <summary>
        /// Third cell of the additional-information row, styled as a validation cell.
        /// </summary>
        protected MVCViewTableCell _trAdditionalInformationRowTdCell3;

        /// <summary>
        /// Fieldset grouping the base-price and minimum-price rows.
        /// </summary>
        protected MVCViewFieldSet _fdsPriceBoundaries;

        protected MVCViewTableCell _trDefineBasePriceRowTdCell1;

        protected MVCViewLabel _lblDefineBaseTotalPriceGen;

        protected MVCViewTableCell _trDefineBasePriceRowTdCell2;

        protected MVCViewTableRow _trUsePriceListValuesRow;

        protected MVCViewTableRow _fdsPriceBoundariesTblPriceBoundariesTrRow3;

        protected MVCViewTableRow _fdsPriceBoundariesTblPriceBoundariesTrRow4;

        /// <summary>
        /// Creates the additional-information text area once, links it to its label and, when the
        /// node is usable, stamps the node with an identifier.
        /// </summary>
        public virtual void InitializeAdditionalInformationFieldElement()
        {
			// Lazy guard; a second call returns without touching the existing text area or the
			// model node.
			if (_txaAdditionalInformationField == null)
			{
			   // One wrapper instance is shared by HelpText and Title, so both always carry the
			   // same text.
			   StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			   
			   // ParentElement reads _tdAdditionalInformationFieldCell as it is now; if that cell
			   // has not been built yet, the text area keeps a null parent.
			   this._txaAdditionalInformationField = new MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaAdditionalInformationField")
			   {
			       Controller = this,
			       Id = "txaAdditionalInformationField",
			       Name = "txaAdditionalInformationField",
			       ValueNode = () => this.Model.CurrentRequest.Value.AdditionalInformation,
			       ParentElement = this._tdAdditionalInformationFieldCell,
			       HelpText = wrapper,
			       Title = wrapper,
			       Value = this.Model.CurrentRequest.Value.AdditionalInformation,
			       Rows = new ShortValueWrapper((Int16)(4)),
			   };
			   
			   
			   // Linking the label lets the label and the text area be handled as a pair by the
			   // view elements.
			   this._txaAdditionalInformationField.AssociatedLabel = this._lblAdditionalInformationLabel;
			   
                      
			   // The identifier is attached only when the request exists, the node is non-null and
			   // enabled; a disabled node keeps whatever NodeId it already had.
			   if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.AdditionalInformation != null && this.Model.CurrentRequest.Value.AdditionalInformation.IsEnabled)
               { 
                    
                   // The identifier wraps the same node it is assigned to, and carries the field
                   // name, the English label and the label's sentence code.
                   MVCViewElementNodeIdentifier elementIdentifier_lbl = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.AdditionalInformation);
                   elementIdentifier_lbl.Name = "txaAdditionalInformationField";
                   elementIdentifier_lbl.Label = new StringValueWrapper("Additional information:");
                   elementIdentifier_lbl.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblAdditionalInformationLabel");
                   this.Model.CurrentRequest.Value.AdditionalInformation.NodeId = elementIdentifier_lbl;

               }


	           // Registration happens on every first build, whether or not the node identifier was
	           // set.
	           this.AddViewElementInstance("AdditionalInformationField", this._txaAdditionalInformationField); 

	           }

        }
        /// <summary>
        /// Creates the validation cell for the additional-information row once; it gets no child
        /// elements here.
        /// </summary>
        public virtual void InitializeAdditionalInformationRowCell3Element()
        {
            if (this._trAdditionalInformationRowTdCell3 == null)
            {
                this._trAdditionalInformationRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAdditionalInformationRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trAdditionalInformationRow,
                };

                this.AddViewElementInstance("AdditionalInformationRowCell3", this._trAdditionalInformationRowTdCell3); 
            }
        }
        /// <summary>
        /// Creates the Price Boundaries fieldset, then builds its single table child.
        /// </summary>
        public virtual void InitializePriceBoundariesElement()
        {
			if (_fdsPriceBoundaries == null)
			{
                StringValueWrapper _wrpPriceBoundaries = new StringValueWrapper("Price Boundaries");
                this._fdsPriceBoundaries = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsPriceBoundaries")
                {
                    Controller = this,
                    Id = "fdsPriceBoundaries",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(this.Model.CurrentRequest.Value.DefineBasePrice.IsVisible || this.Model.CurrentRequest.Value.BasePrice.IsVisible || this.Model.CurrentRequest.Value.DefineMinimumPrice.IsVisible || this.Model.CurrentRequest.Value.MinPrice.IsVisible)),
                    ParentElement = this._divRequestSettingsWrapper,
                    SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsPriceBoundaries",
                };

                // Legend is the fixed "Price Boundaries" wrapper, separate from the sentence code
                // set above.
                this._fdsPriceBoundaries.Legend = _wrpPriceBoundaries;
                
                // ChildElements must exist before the table is added; the table initializer runs
                // after _fdsPriceBoundaries is assigned, so the table gets this fieldset as its
                // parent.
                this._fdsPriceBoundaries.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePriceBoundariesPriceBoundariesElement();
                this._fdsPriceBoundaries.ChildElements.Add(this._fdsPriceBoundariesTblPriceBoundaries);


	           this.AddViewElementInstance("PriceBoundaries", this._fdsPriceBoundaries); 

	           }

        }
        /// <summary>
        /// Builds the price-boundaries table and its five rows in display order: define base price,
        /// base price, use price list values, row 3, row 4.
        /// </summary>
        public virtual void InitializePriceBoundariesPriceBoundariesElement()
        {
			if (_fdsPriceBoundariesTblPriceBoundaries == null)
			{
             
                // Styled as a form table; its parent is the fieldset, which
                // InitializePriceBoundariesElement has already assigned when it calls this method.
                this._fdsPriceBoundariesTblPriceBoundaries = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsPriceBoundaries_tblPriceBoundaries",
                    CssClass = "Form",
                    ParentElement = this._fdsPriceBoundaries,
                };
                // Each row initializer is followed by an Add of the row's field, so the order of
                // these pairs sets the row order in the table. Because the initializers skip work
                // when a row already exists, an earlier-built row is added as is.
                this._fdsPriceBoundariesTblPriceBoundaries.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDefineBasePriceRowElement();
                this._fdsPriceBoundariesTblPriceBoundaries.ChildElements.Add(this._trDefineBasePriceRow);

                this.InitializeBasePriceRowElement();
                this._fdsPriceBoundariesTblPriceBoundaries.ChildElements.Add(this._trBasePriceRow);

                this.InitializeUsePriceListValuesRowElement();
                this._fdsPriceBoundariesTblPriceBoundaries.ChildElements.Add(this._trUsePriceListValuesRow);

                this.InitializePriceBoundariesPriceBoundariesRow3Element();
                this._fdsPriceBoundariesTblPriceBoundaries.ChildElements.Add(this._fdsPriceBoundariesTblPriceBoundariesTrRow3);

                this.InitializePriceBoundariesPriceBoundariesRow4Element();
                this._fdsPriceBoundariesTblPriceBoundaries.ChildElements.Add(this._fdsPriceBoundariesTblPriceBoundariesTrRow4);


	           this.AddViewElementInstance("PriceBoundariesPriceBoundaries", this._fdsPriceBoundariesTblPriceBoundaries); 

	           }

        }
        /// <summary>
        /// Builds the "define base price" row with three cells: label, field and a third cell.
        /// </summary>
        public virtual void InitializeDefineBasePriceRowElement()
        {
			if (_trDefineBasePriceRow == null)
			{           
                
                this._trDefineBasePriceRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trDefineBasePriceRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(this.Model.CurrentRequest.Value.DefineBasePrice.IsVisible)),
                    ParentElement = this._fdsPriceBoundariesTblPriceBoundaries,
                };
                // Rows hold their children in Cells rather than ChildElements; the collection must
                // exist before the three cells are appended.
                this._trDefineBasePriceRow.Cells = new MVCViewTableCellCollection();
                this.InitializeDefineBasePriceRowCell1Element();
                this._trDefineBasePriceRow.Cells.Add(this._trDefineBasePriceRowTdCell1);

                this.InitializeDefineBasePriceRowCell2Element();
                this._trDefineBasePriceRow.Cells.Add(this._trDefineBasePriceRowTdCell2);

                this.InitializeDefineBasePriceRowCell3Element();
                this._trDefineBasePriceRow.Cells.Add(this._trDefineBasePriceRowTdCell3);


	           this.AddViewElementInstance("DefineBasePriceRow", this._trDefineBasePriceRow); 

	           }

        }
        /// <summary>
        /// Builds the label cell of the define-base-price row and places the question label in it.
        /// </summary>
        public virtual void InitializeDefineBasePriceRowCell1Element()
        {
            if (this._trDefineBasePriceRowTdCell1 == null)
            {
                this._trDefineBasePriceRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDefineBasePriceRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trDefineBasePriceRow,
                };
                // The cell is assigned before InitializeDefineBaseTotalPriceGenElement runs, so
                // the label picks up this cell as its parent.
                this._trDefineBasePriceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDefineBaseTotalPriceGenElement();
                this._trDefineBasePriceRowTdCell1.ChildElements.Add(this._lblDefineBaseTotalPriceGen);


                this.AddViewElementInstance("DefineBasePriceRowCell1", this._trDefineBasePriceRowTdCell1); 
            }
        }
        /// <summary>
        /// Creates the "Define base total price?" label, using one wrapper for help text, title and
        /// text.
        /// </summary>
        public virtual void InitializeDefineBaseTotalPriceGenElement()
        {
            if (this._lblDefineBaseTotalPriceGen == null)
            {
                StringValueWrapper txtHelp = new StringValueWrapper("Define base total price?");
                this._lblDefineBaseTotalPriceGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDefineBaseTotalPriceGen")
                {
                    Controller = this,
                    Id = "lblDefineBaseTotalPriceGen",
                    ParentElement = this._trDefineBasePriceRowTdCell1,
                    HelpText = txtHelp,
                    Title = txtHelp,
                    Text = txtHelp,
                };

                // The sentence values are serialized only when the label text is a format wrapper.
                if (this._lblDefineBaseTotalPriceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> wrappers = new List<object>();

                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = this._lblDefineBaseTotalPriceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    // Each format value becomes an entry with an empty guid and its value, or an
                    // empty string when the wrapper has no value. For example, values "A" and one
                    // without a value give two entries, with values "A" and "".
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in format.Values)
                    {
                        wrappers.Add(new { guid = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }

                    // The entries are stored as a JSON HTML attribute, so the format values travel
                    // with the rendered label.
                    this._lblDefineBaseTotalPriceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrappers);
                }

                this.AddViewElementInstance("DefineBaseTotalPriceGen", this._lblDefineBaseTotalPriceGen); 

            }
        }
        /// <summary>
        /// Builds the field cell of the define-base-price row, holding the define-base-price radio
        /// button group.
        /// </summary>
        public virtual void InitializeDefineBasePriceRowCell2Element()
        {
            if (this._trDefineBasePriceRowTdCell2 == null)
            {
                this._trDefineBasePriceRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDefineBasePriceRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trDefineBasePriceRow,
                };
                this._trDefineBasePriceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned first, so the radio group can capture it as its
                // parent before it is appended.
                this.InitializeDefineBasePriceP2GenElement();
                this._trDefineBasePriceRowTdCell2.ChildElements.Add(this._rdbgDefineBasePriceP2Gen);


                this.AddViewElementInstance("DefineBasePriceRowCell2", this._trDefineBasePriceRowTdCell2); 
            }
        }
        #endregion Elements
    }
}
