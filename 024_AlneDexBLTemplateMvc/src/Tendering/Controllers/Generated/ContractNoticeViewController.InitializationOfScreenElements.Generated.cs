/*
 * Lazily builds the localization-settings branch of the contract notice screen's view tree: a form
 * row that holds a fieldset, which holds a detail table whose first row has a label cell, a field
 * cell with a repeater over the model's localization languages, and a third cell, followed by a
 * second row. Each Initialize method returns at once if its field is already set; otherwise it
 * creates the element with Controller, Id and ParentElement, gives it an empty child collection,
 * calls the child's initializer and adds the child's field. The parent field is assigned before
 * the child initializer runs, because each child reads that field for its ParentElement. Calling
 * from the top (InitializeContainerRow2Cell1FormRowLocalizationSettingsElement) therefore wires
 * every link, and repeated calls reuse the existing elements.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Drawing.Imaging;
using System.Xml.XPath;
using System.ServiceModel;
using System.Xml.Xsl;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.Xml;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;


using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using NW=AlneDex.BLTemplate.Mvc;
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region Initialization of screen elements
        
        /// <summary>
        /// 
        ///            The table row trRowLocalizationSettings is a part of the panel tblForm located in tblContainer_trRow2_tdCell1_tblForm.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettings;
        
        /// <summary>
        /// 
        ///            The table cell tdCell1 is a part of the panel trRowLocalizationSettings located in tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettingsTdCell1;
        
        /// <summary>
        /// 
        ///            The fieldset fdsLocalizationSettingsP2Gen is a part of the panel tdCell1, which is located following the trRowLocalizationSettings element. localization settings
        /// </summary>
        protected MVCViewFieldSet _fdsLocalizationSettingsP2Gen;
        
        /// <summary>
        /// 
        ///            The table tblDetail is a part of the panel fdsLocalizationSettingsP2Gen located in tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen.
        /// </summary>
        protected MVCViewTable _fdsLocalizationSettingsP2GenTblDetail;
        
        /// <summary>
        /// 
        ///            The table row trRow1 is a part of the panel tblDetail located in tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail.
        /// </summary>
        protected MVCViewTableRow _fdsLocalizationSettingsP2GenTblDetailTrRow1;
        
        /// <summary>
        /// 
        ///            The table cell tdCell1 is a part of the panel trRow1 located in tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1.
        /// </summary>
        protected MVCViewTableCell _fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell1;
        
        /// <summary>
        /// 
        ///            The label lblLanguagesInWhichProjectOrRequeGen is a part of the panel tdCell1, which is located following the fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell1 element. Languages in which project or requests to participate may be drawn to:
        /// </summary>
        protected MVCViewLabel _lblLanguagesInWhichProjectOrRequeGen;
        
        /// <summary>
        /// 
        ///            The table cell tdCell2 is a part of the panel trRow1 located in tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1.
        /// </summary>
        protected MVCViewTableCell _fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2;
        
        /// <summary>
        /// 
        ///            The repeater rptLanguages is a part of the panel tdCell2, which is located following the fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2 element.
        /// </summary>
        protected MVCViewRepeater _fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2RptLanguages;
        
        /// <summary>
        /// 
        ///            The table cell tdCell3 is a part of the panel trRow1 located in tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1.
        /// </summary>
        protected MVCViewTableCell _fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell3;
        
        /// <summary>
        /// 
        ///            The table row trRow2 is a part of the panel tblDetail located in tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail.
        /// </summary>
        protected MVCViewTableRow _fdsLocalizationSettingsP2GenTblDetailTrRow2;
        
        /// <summary>
        /// 
        ///            Initializes the element 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings',
        ///            which is a direct or indirect child of the panel 'tblContainer_trRow2_tdCell1_tblForm'.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowLocalizationSettingsElement()
        {
            // The null guard makes this idempotent: a second call keeps the existing row and its
            // cells instead of building a duplicate subtree.
            if ((this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettings == null))
            {
                // ParentElement takes the current value of _tblContainerTrRow2TdCell1TblForm, so
                // the form table should be initialized first or the row is linked to null.
                this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettings = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The check runs inside a delegate, so it reads the model when the wrapper
                        // is evaluated, not when the row is built. A notice whose
                        // ProcedureCurrencyCode is null hides the row and the whole localization
                        // fieldset under it. The cast throws InvalidCastException if
                        // CurrentNotice.Value is not a ContractNoticeModelGenerated.
                        return ((ContractNoticeModelGenerated) this.Model.CurrentNotice.Value).ProcedureCurrencyCode.HasValue;
                    }),
                    ParentElement = this._tblContainerTrRow2TdCell1TblForm,
                };
                // The cell collection must exist before the Add below, since the new row starts
                // without one here.
                this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettings.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell built by this call
                // gets the row as its ParentElement.
                this.InitializeContainerRow2Cell1FormRowLocalizationSettingsCell1Element();
                // Adds whatever the initializer left in the field; if the cell was built earlier
                // by a direct call, that earlier instance is added.
                this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettings.Cells.Add(this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettingsTdCell1);
            }
        }
        
        /// <summary>
        /// 
        ///            Initializes the element 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1',
        ///            which is a direct or indirect child of the panel 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings'.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowLocalizationSettingsCell1Element()
        {
            // Skips the body when the cell exists, so calling the row initializer again does not
            // re-add a fieldset.
            if ((this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettingsTdCell1 == null))
            {
                // The parent is read from the row field; calling this method before the row exists
                // leaves ParentElement null, and the guard keeps that cell on later calls.
                this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettingsTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1",
                    ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettings,
                };
                // The child collection is created before the fieldset is built so the Add below
                // has a target.
                this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettingsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the fieldset now that this cell is assigned and can serve as its parent.
                this.InitializeLocalizationSettingsP2GenElement();
                // The fieldset is the cell's only child.
                this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettingsTdCell1.ChildElements.Add(this._fdsLocalizationSettingsP2Gen);
            }
        }
        
        /// <summary>
        /// 
        ///            Initializes the element 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen',
        ///            which is a direct or indirect child of the panel 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1'.
        /// </summary>
        public virtual void InitializeLocalizationSettingsP2GenElement()
        {
            // Guard for the fieldset; the table below it is built only in the same pass that
            // builds the fieldset.
            if ((this._fdsLocalizationSettingsP2Gen == null))
            {
                // Local wrapper holding the legend text for the fieldset.
                StringValueWrapper _fdsLocalizationSettingsP2GenLegend = new StringValueWrapper("Localization Settings");
                // The constructor receives the same sentence code that is assigned to SentenceCode
                // just below.
                this._fdsLocalizationSettingsP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsLocalizationSettingsP2Gen")
                {
                    Controller = this,
                    Id = "fdsLocalizationSettingsP2Gen",
                    ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowLocalizationSettingsTdCell1,
                };
                // Sets the sentence code on the element explicitly after construction.
                this._fdsLocalizationSettingsP2Gen.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsLocalizationSettingsP2Gen";
                // Legend shown for the fieldset, given as a fixed string wrapper.
                this._fdsLocalizationSettingsP2Gen.Legend = new StringValueWrapper("Localization Settings");
                // Empty child collection that receives the detail table.
                this._fdsLocalizationSettingsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset field is set, so the detail table gets it as parent.
                this.InitializeLocalizationSettingsP2GenDetailElement();
                // The detail table is the fieldset's only child.
                this._fdsLocalizationSettingsP2Gen.ChildElements.Add(this._fdsLocalizationSettingsP2GenTblDetail);
            }
        }
        
        /// <summary>
        /// 
        ///            Initializes the element 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail',
        ///            which is a direct or indirect child of the panel 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen'.
        /// </summary>
        public virtual void InitializeLocalizationSettingsP2GenDetailElement()
        {
            // Guard for the detail table; both of its rows are created under this single check.
            if ((this._fdsLocalizationSettingsP2GenTblDetail == null))
            {
                // CssClass "Form" is set here, and the cells below use "Label" and "Field" for
                // their columns.
                this._fdsLocalizationSettingsP2GenTblDetail = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsLocalizationSettingsP2Gen_tblDetail",
                    CssClass = "Form",
                    ParentElement = this._fdsLocalizationSettingsP2Gen,
                };
                // Rows go into ChildElements here, while a row's cells go into a separate Cells
                // collection.
                this._fdsLocalizationSettingsP2GenTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 1 is built and added before row 2, so the rows render in that order.
                this.InitializeLocalizationSettingsP2GenDetailRow1Element();
                // Adds row 1, which holds the label, the language list and a third cell.
                this._fdsLocalizationSettingsP2GenTblDetail.ChildElements.Add(this._fdsLocalizationSettingsP2GenTblDetailTrRow1);
                // Row 2 is built after row 1; its contents come from its own initializer.
                this.InitializeLocalizationSettingsP2GenDetailRow2Element();
                // Adds the second row as the table's last child.
                this._fdsLocalizationSettingsP2GenTblDetail.ChildElements.Add(this._fdsLocalizationSettingsP2GenTblDetailTrRow2);
            }
        }
        
        /// <summary>
        /// 
        ///            Initializes the element 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1',
        ///            which is a direct or indirect child of the panel 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail'.
        /// </summary>
        public virtual void InitializeLocalizationSettingsP2GenDetailRow1Element()
        {
            // Guard for row 1; all three of its cells are built in this pass.
            if ((this._fdsLocalizationSettingsP2GenTblDetailTrRow1 == null))
            {
                // The row takes the detail table as parent, which is already assigned when this
                // runs from the table initializer.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsLocalizationSettingsP2Gen_tblDetail_trRow1",
                    ParentElement = this._fdsLocalizationSettingsP2GenTblDetail,
                };
                // Cells are kept in a MVCViewTableCellCollection rather than ChildElements.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized and added in turn, so the cell order is 1, 2, 3.
                this.InitializeLocalizationSettingsP2GenDetailRow1Cell1Element();
                // Cell 1 is the label column.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1.Cells.Add(this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell1);
                // Cell 2 holds the repeater of languages.
                this.InitializeLocalizationSettingsP2GenDetailRow1Cell2Element();
                // Adds the field cell between the label cell and the third cell.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1.Cells.Add(this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2);
                // Builds the third cell of the row.
                this.InitializeLocalizationSettingsP2GenDetailRow1Cell3Element();
                // Adds the third cell last.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1.Cells.Add(this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// 
        ///            Initializes the element 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell1',
        ///            which is a direct or indirect child of the panel 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1'.
        /// </summary>
        public virtual void InitializeLocalizationSettingsP2GenDetailRow1Cell1Element()
        {
            // Guard for the label cell.
            if ((this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell1 == null))
            {
                // CssClass "Label" marks this as the caption column next to the "Field" cell.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsLocalizationSettingsP2GenTblDetailTrRow1,
                };
                // Collection that will hold the label element.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the label now that the cell field can serve as its parent.
                this.InitializeLanguagesInWhichProjectOrRequeGenElement();
                // The label is the cell's only child.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell1.ChildElements.Add(this._lblLanguagesInWhichProjectOrRequeGen);
            }
        }
        
        /// <summary>
        /// 
        ///            Initializes the element 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell1_lblLanguagesInWhichProjectOrRequeGen',
        ///            which is a direct or indirect child of the panel 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell1'.
        /// </summary>
        public virtual void InitializeLanguagesInWhichProjectOrRequeGenElement()
        {
            // Guard for the label; its attributes are only computed when the label is first
            // created.
            if ((this._lblLanguagesInWhichProjectOrRequeGen == null))
            {
                // One wrapper instance is shared below, so HelpText, Title and Text all show the
                // same sentence, trailing space included.
                StringValueWrapper languagesInWhichProjectOrRequeGenValueWrapper = new StringValueWrapper("Languages in which project or requests to participate may be drawn to: ");
                // The sentence code passed to the constructor is kept separately from the literal
                // fallback text.
                this._lblLanguagesInWhichProjectOrRequeGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblLanguagesInWhichProjectOrRequeGen")
                {
                    Controller = this,
                    Id = "lblLanguagesInWhichProjectOrRequeGen",
                    ParentElement = this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell1,
                    HelpText = languagesInWhichProjectOrRequeGenValueWrapper,
                    Title = languagesInWhichProjectOrRequeGenValueWrapper,
                    Text = languagesInWhichProjectOrRequeGenValueWrapper,
                };
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type the label gets no such
                // attribute.
                if ((this._lblLanguagesInWhichProjectOrRequeGen.Text is StringFormatValueWrapper))
                {
                    // Collects one entry per format value, in the order the wrapper returns them.
                    List<object> _lblLanguagesInWhichProjectOrRequeGenLangData = new List<object>();
                    // Cast needed to reach the Values of the format wrapper.
                    StringFormatValueWrapper lblLanguagesInWhichProjectOrRequeGenTextSentenceFormat = ((StringFormatValueWrapper)(this._lblLanguagesInWhichProjectOrRequeGen.Text));
                    // Each value is a wrapper that may be empty.
                    foreach (IValueWrapper<string> _lblLanguagesInWhichProjectOrRequeGenTextValue in lblLanguagesInWhichProjectOrRequeGenTextSentenceFormat.Values)
                    {
                        // Each entry has an empty prefix, and its value falls back to an empty
                        // string when the wrapper has no value. For example, values holding "EN"
                        // and nothing give [{prefix:"", value:"EN"}, {prefix:"", value:""}].
                        _lblLanguagesInWhichProjectOrRequeGenLangData.Add(new
                        {
                            prefix = string.Empty,
                            value = _lblLanguagesInWhichProjectOrRequeGenTextValue.HasValue ? _lblLanguagesInWhichProjectOrRequeGenTextValue.Value : string.Empty,
                        });
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute so it can
                    // be stored as an HTML attribute value.
                    this._lblLanguagesInWhichProjectOrRequeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblLanguagesInWhichProjectOrRequeGenLangData);
                }
            }
        }
        
        /// <summary>
        /// 
        ///            Initializes the element 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2',
        ///            which is a direct or indirect child of the panel 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1'.
        /// </summary>
        public virtual void InitializeLocalizationSettingsP2GenDetailRow1Cell2Element()
        {
            // Guard for the field cell that hosts the language repeater.
            if ((this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2 == null))
            {
                // CssClass "Field" marks the value column paired with the "Label" cell.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsLocalizationSettingsP2GenTblDetailTrRow1,
                };
                // Collection that will hold the repeater.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the repeater with this cell as its parent.
                this.InitializeLocalizationSettingsP2GenDetailRow1Cell2LanguagesElement();
                // The repeater is the cell's only child.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2.ChildElements.Add(this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2RptLanguages);
            }
        }
        
        /// <summary>
        /// 
        ///            Initializes the element 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2_rptLanguages',
        ///            which is a direct or indirect child of the panel 'tblContainer_trRow2_tdCell1_tblForm_trRowLocalizationSettings_tdCell1_fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2'.
        /// </summary>
        public virtual void InitializeLocalizationSettingsP2GenDetailRow1Cell2LanguagesElement()
        {
            // Guard for the repeater; its element creator and node id are set only when it is
            // first built.
            if ((this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2RptLanguages == null))
            {
                // The repeater is created without a sentence code, unlike the label and the
                // fieldset.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2RptLanguages = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2_rptLanguages",
                    ValueNode = () =>
                    {
                        // ValueNode is a delegate, so it yields whatever LocalizationLanguages
                        // holds when the repeater reads it.
                        return this.Model.LocalizationLanguages;
                    },
                    ParentElement = this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2,
                };
                // Row factory: for a row index and a language node it builds one repeater element
                // with a single item that holds a span and a line break.
                MVCViewRepeaterElementCreator<StringValueNode> creatorBlockFdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2RptLanguages = ((int rowIdxLanguages, StringValueNode item) =>
                {
                    // The element is given the repeater and the row index so each row has its own
                    // position.
                    MVCViewRepeaterElement element = new MVCViewRepeaterElement(this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2RptLanguages, rowIdxLanguages, null)
                    {
                        Controller = this,
                    };
                    // One item per element, parented to the element it belongs to.
                    MVCViewRepeaterElementItem item_1 = new MVCViewRepeaterElementItem(element, null)
                    {
                        ParentElement = element,
                    };
                    // The item is added before it is filled; the two children are attached to it
                    // just after.
                    element.Items.Add(item_1);
                    // The span is built from the item, the language node and the row index, so
                    // each row gets its own span.
                    MVCViewSpan languageDescriptionSpan = this.InitializeLocalizationSettingsP2GenDetailRow1Cell2LanguagesLanguageDescriptionLanguageElement(item_1, item, rowIdxLanguages);
                    // Span first, then the break, so each language is followed by a line break.
                    item_1.Elements.Add(languageDescriptionSpan);
                    // The line break is built with the same item, node and index as the span.
                    MVCViewBreakline languageDescriptionbr = this.InitializeLocalizationSettingsP2GenDetailRow1Cell2LanguagesLanguageDescriptionbrElement(item_1, item, rowIdxLanguages);
                    // Adds the break as the item's second element.
                    item_1.Elements.Add(languageDescriptionbr);
                    // Returns the finished row element to the creator that called this delegate.
                    return element;
                }
                );
                // Unlike ValueNode, this passes LocalizationLanguages as it is at this moment, so
                // the creator keeps that collection even if the model later returns another.
                this._fdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2RptLanguages.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<StringValueNode, string>(this.Model.LocalizationLanguages, creatorBlockFdsLocalizationSettingsP2GenTblDetailTrRow1TdCell2RptLanguages);
                // When the collection is null, no node id is assigned, even though a null
                // collection was still handed to the creator above.
                if ((((ValueNodeCollectionBase<StringValueNode, string>)(this.Model.LocalizationLanguages)) != null))
                {
                    // Only an enabled collection gets a node id; a disabled one keeps whatever
                    // NodeId it had.
                    if (((NodeBase<StringValueNode>)(this.Model.LocalizationLanguages)).IsEnabled)
                    {
                        // The identifier is built from the collection and named with the
                        // repeater's Id, which links the model node to this element.
                        MVCViewElementNodeIdentifier identifier_eRprLrq = new MVCViewElementNodeIdentifier(this.Model.LocalizationLanguages);
                        identifier_eRprLrq.Name = "fdsLocalizationSettingsP2Gen_tblDetail_trRow1_tdCell2_rptLanguages";
                        ((NodeBase<StringValueNode>)(this.Model.LocalizationLanguages)).NodeId = identifier_eRprLrq;
                    }
                }
            }
        }
        #endregion
    }
}
