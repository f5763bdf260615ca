#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller ContractDetailViewController
    /// Modelo da controller: AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        /// <summary>
        /// Fills the content cell with the screen's sections in a fixed order: summary fieldset,
        /// break, managing authority fieldset, break, awarded supplier fieldset, break, contract
        /// approval break, bank information fieldset, break, approval intervenients fieldset,
        /// object information fieldset, break. The order of the Add calls sets the order of
        /// ChildElements, so moving a pair of lines moves that section within the list.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormGenericContractInformationRowCell1Element()
        {
            // The null check makes the body run once. A second call returns without rebuilding the
            // cell or appending its children again, so repeated calls never duplicate children.
            if (this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1 == null)
            {
                // ParentElement is read from the row field at this moment. If the row initializer
                // has not run yet, the cell is created with a null parent, and it keeps that null
                // parent because later calls skip construction.
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationRow_tdCell1",
                    ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRow
                };
                // Assigned before the first Add below, so every child lands in this fresh
                // collection.
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each child initializer runs after the cell field is assigned, so the child picks
                // up a non-null parent. The following Add reads the field that initializer just
                // filled.
                this.InitializeGenericContractInformationFieldsetElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._fdsGenericContractInformationFieldset);
                this.InitializeContainerContentRowCell1FormGenericContractInformationRowCell1ContractInfoBreakElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkContractInfoBreak);
                this.InitializeManagingAuthoritySectionElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._fdsManagingAuthoritySection);
                this.InitializeContainerContentRowCell1FormGenericContractInformationRowCell1ManagingAuthorityBreakElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkManagingAuthorityBreak);
                this.InitializeAwardedSupplierSectionElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._fdsAwardedSupplierSection);
                this.InitializeContainerContentRowCell1FormGenericContractInformationRowCell1AwardedSupplierBreakElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkAwardedSupplierBreak);
                // The contract approval break comes right after the awarded supplier break, with
                // no fieldset between them in this cell.
                this.InitializeContainerContentRowCell1FormGenericContractInformationRowCell1ContractApprovalBreakElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkContractApprovalBreak);
                this.InitializeAwardedSupplierBankInformationSectionElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._fdsAwardedSupplierBankInformationSection);
                this.InitializeContainerContentRowCell1FormGenericContractInformationRowCell1AwardedSupplierBankInformationBreakElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkAwardedSupplierBankInformationBreak);
                // The approval intervenients fieldset has no break after it, unlike the earlier
                // sections. The object information fieldset follows it directly.
                this.InitializeApprovalIntervenientsSectionElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._fdsApprovalIntervenientsSection);
                // The object information fieldset and its break are the last two children of the
                // cell.
                this.InitializeObjectInfoSectionP2GenElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._fdsObjectInfoSectionP2Gen);
                this.InitializeContainerContentRowCell1FormGenericContractInformationRowCell1ObjectInfoBreakElement();
                this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1.ChildElements.Add(this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkObjectInfoBreak);
            }
        }

        /// <summary>
        /// "Community.Tendering.ContractDetailView.fdsGenericContractInformationFieldset.ScreenElementHelpText" context help
        /// de resourceKey="Community.Tendering.ContractDetailView.fdsGenericContractInformationFieldset" e textKey="ScreenElement.HelpText"
        /// Summary
        /// </summary>
        public virtual void InitializeGenericContractInformationFieldsetElement()
        {
            // The same once-only guard applies here: a later call leaves the existing fieldset and
            // its single child table untouched.
            if (this._fdsGenericContractInformationFieldset == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three hold
                // the same object with the text "Summary".
                var tempHelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Summary");
                // The parent is the content cell field. When this runs from the content cell
                // initializer that field is set; called first on its own, it would leave
                // ParentElement null for good.
                this._fdsGenericContractInformationFieldset = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsGenericContractInformationFieldset")
                {
                    Controller = this,
                    Id = "fdsGenericContractInformationFieldset",
                    ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1,
                    HelpText = tempHelpText1,
                    Title = tempHelpText1,
                    Legend = tempHelpText1,
                    SentenceCode = "Community.Tendering.ContractDetailView.fdsGenericContractInformationFieldset.ScreenElementHelpText"
                };
                // The fieldset gets exactly one child, the summary form table, appended after its
                // initializer fills the table field.
                this._fdsGenericContractInformationFieldset.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGenericContractInformationTableElement();
                this._fdsGenericContractInformationFieldset.ChildElements.Add(this._tblGenericContractInformationTable);
            }
        }
    
        /// <summary>
        /// Builds the summary form table with twelve children in this order: unique identifier,
        /// reference, version, description, BuyerDOssierTypeOfContract, start date, end date,
        /// extended days, sale date, legal nature, state and contract options.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableElement()
        {
            if (this._tblGenericContractInformationTable == null)
            {
                // The table itself carries CssClass "Form". Its cells set "Label" and "Field"
                // separately.
                this._tblGenericContractInformationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblGenericContractInformationTable",
                    CssClass = "Form",
                    ParentElement = this._fdsGenericContractInformationFieldset
                };
                // The row collection is set before any row is added. Each row initializer then
                // takes _tblGenericContractInformationTable as its parent, so the table field must
                // already be assigned here.
                this._tblGenericContractInformationTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGenericContractInformationTableContractUniqueIdentifierRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrContractUniqueIdentifierRow);
                this.InitializeGenericContractInformationTableContractReferenceRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrContractReferenceRow);
                this.InitializeGenericContractInformationTableContractVersionRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrContractVersionRow);
                this.InitializeGenericContractInformationTableContractDescriptionRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrContractDescriptionRow);
                this.InitializeGenericContractInformationTableBuyerDOssierTypeOfContractRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow);
                this.InitializeGenericContractInformationTableContractStartDateRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrContractStartDateRow);
                this.InitializeGenericContractInformationTableContractEndDateRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrContractEndDateRow);
                this.InitializeGenericContractInformationTableExtendedDaysRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrExtendedDaysRow);
                this.InitializeGenericContractInformationTableContractSaleDateRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrContractSaleDateRow);
                this.InitializeGenericContractInformationTableLegalNatureRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrLegalNatureRow);
                this.InitializeGenericContractInformationTableContractStateRowElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrContractStateRow);
                // The contract options element is the twelfth and last child. It goes through the
                // same initialize-then-Add step as the data rows.
                this.InitializeGenericContractInformationTableContractOptionsElement();
                this._tblGenericContractInformationTable.ChildElements.Add(this._tblGenericContractInformationTableTrContractOptions);
             }
        }


        /// <summary>
        /// Rows keep their children in Cells rather than ChildElements. This row holds three cells
        /// in order: label, value and validation.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractUniqueIdentifierRowElement()
        {
            if (this._tblGenericContractInformationTableTrContractUniqueIdentifierRow == null)
            {
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblGenericContractInformationTable_trContractUniqueIdentifierRow",
                    ParentElement = this._tblGenericContractInformationTable
                };
                // Cells gets a fresh MVCViewTableCellCollection before the three Add calls,
                // matching the ChildElements setup used for tables and cells.
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeGenericContractInformationTableContractUniqueIdentifierRowContractUniqueIdentifierLabelCellElement();
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRow.Cells.Add(this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierLabelCell);
                this.InitializeGenericContractInformationTableContractUniqueIdentifierRowContractUniqueIdentifierCellElement();
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRow.Cells.Add(this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierCell);
                // The validation cell is added last, so it follows the value cell in the row's
                // Cells.
                this.InitializeGenericContractInformationTableContractUniqueIdentifierRowValidationElement();
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRow.Cells.Add(this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdValidation);
            }
        }


        /// <summary>
        /// Builds the label cell of the unique identifier row, with CssClass "Label" and one child
        /// span that carries the caption.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractUniqueIdentifierRowContractUniqueIdentifierLabelCellElement()
        {
            if (this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierLabelCell == null)
            {
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblGenericContractInformationTable_trContractUniqueIdentifierRow_tdContractUniqueIdentifierLabelCell",
                    CssClass = "Label",
                    ParentElement = this._tblGenericContractInformationTableTrContractUniqueIdentifierRow
                };
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span initializer runs after the label cell field is set, because the span
                // takes that field as its ParentElement.
                this.InitializeContractUniqueIdentifierGenElement();
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierLabelCell.ChildElements.Add(this._spnContractUniqueIdentifierGen);
             }
        }


        /// <summary>
        /// "Community.Tendering.ContractDetailView.spnContractUniqueIdentifierGen" context help
        /// de resourceKey="Community.Tendering.ContractDetailView.spnContractUniqueIdentifierGen" e textKey=""
        /// Contract Unique Identifier
        /// </summary>
        public virtual void InitializeContractUniqueIdentifierGenElement()
        {
            // The span and its optional data attribute are built only on the first call.
            if (this._spnContractUniqueIdentifierGen == null)
            {
                // The caption is wrapped once, and that same wrapper becomes the span's HelpText,
                // Title and Text.
                var tempHelpText2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract Unique Identifier");
                this._spnContractUniqueIdentifierGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnContractUniqueIdentifierGen")
                {
                    Controller = this,
                    Id = "spnContractUniqueIdentifierGen",
                    ParentElement = this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierLabelCell,
                    HelpText = tempHelpText2,
                    Title = tempHelpText2,
                    Text = tempHelpText2
                };
                
                // Only a format wrapper carries a Values list, so sentence values are exported
                // only in that case. Otherwise the span gets no data-sentencevalues attribute.
                if (this._spnContractUniqueIdentifierGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Collects one anonymous key/value object per format value, in the order
                    // Values yields them.
                    var tempAttr1 = new System.Collections.Generic.List<object>();
                    var tempSentence1 = this._spnContractUniqueIdentifierGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var currentValue1 in tempSentence1.Values)
                    {
                        // The key is always empty, and a value that has none becomes an empty
                        // string. For example, the values "12" and none give two entries: key ""
                        // with value "12", and key "" with value "".
                        tempAttr1.Add(new { key = string.Empty, value = currentValue1.HasValue ? currentValue1.Value : string.Empty });
                    }

                    // JsonHelper serializes the list for use inside an HTML attribute, and the
                    // result is stored under the data-sentencevalues key of the span's Attributes.
                    this._spnContractUniqueIdentifierGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempAttr1);
                }
             }
        }


        /// <summary>
        /// Builds the value cell of the unique identifier row, with CssClass "Field". Its single
        /// child is _spnContractUniqueIdentifier, a different span from
        /// _spnContractUniqueIdentifierGen, which is the caption in the label cell.
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractUniqueIdentifierRowContractUniqueIdentifierCellElement()
        {
            if (this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierCell == null)
            {
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblGenericContractInformationTable_trContractUniqueIdentifierRow_tdContractUniqueIdentifierCell",
                    CssClass = "Field",
                    ParentElement = this._tblGenericContractInformationTableTrContractUniqueIdentifierRow
                };
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The initializer is called before the Add so that _spnContractUniqueIdentifier is
                // filled when it is appended. It also finds this cell already assigned, ready to
                // use as its parent.
                this.InitializeContractUniqueIdentifierElement();
                this._tblGenericContractInformationTableTrContractUniqueIdentifierRowTdContractUniqueIdentifierCell.ChildElements.Add(this._spnContractUniqueIdentifier);
             }
        }
    }
}

#pragma warning restore 1591
