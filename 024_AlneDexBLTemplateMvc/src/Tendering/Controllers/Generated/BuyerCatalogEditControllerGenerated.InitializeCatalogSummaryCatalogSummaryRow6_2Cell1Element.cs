namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Specifies logic and view for BuyerCatalogEditController.
    /// </summary>
    public abstract partial class BuyerCatalogEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>
    {
        public virtual void InitializeCatalogSummaryCatalogSummaryRow6_2Cell1Element()
        {
            // Every Initialize method is guarded by a null check, so calling it again returns
            // without rebuilding and never adds the child a second time.
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell1 == null)
            {
                //Print all  to see logic for generation of the element.
                _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    //Contains logic about the naming of the elements. 
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow6_2_tdCell1",
                    CssClass = "Label",
                    //Defines what will be the Parent of the element. 
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow6_2,
                    //It's used for immediate initialization of collections(don't do this generation).
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The child is initialized before being added; adding first would put a null into
                // ChildElements, because the label field is still unset.
                this.InitializeDueDateForContractRenewalGenElement();
                _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell1.ChildElements.Add(_lblDueDateForContractRenewalGen);
            }
        }

        public virtual void InitializeDueDateForContractRenewalGenElement()
        {
            if (_lblDueDateForContractRenewalGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three always
                // show the same string.
                var textVariable0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Due Date For Contract Renewal");
                _lblDueDateForContractRenewalGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.lblDueDateForContractRenewalGen")
                {
                    //Specifies controller of the current element
                    Controller = this,
                    //Specifies Id of the element.
                    Id = "lblDueDateForContractRenewalGen",
                    //Parent element that will be generated before this element.
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell1,
                    //HelpTexts which contains expressions. NOT a complex expression because they are root of the element or the root of property in the element.
                    HelpText = textVariable0,
                    //Title which contains expressions. NOT complex expression because they are root of the element or the root of property in the element.
                    Title = textVariable0,
                    //Text of the Span element which contains expressions. NOT complex expression because they are root of the element or the root of property in the element.
                    Text = textVariable0
                };
                // The label text is always a plain StringValueWrapper here, so this branch only
                // runs if Text is replaced by a StringFormatValueWrapper, for example in an
                // override of this virtual method.
                if (_lblDueDateForContractRenewalGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var formatWrapper = _lblDueDateForContractRenewalGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in formatWrapper.Values)
                    {
                        // Each format value becomes a Key/Value pair with an empty Key; a value
                        // without HasValue is written as an empty string, so the list length
                        // always matches formatWrapper.Values. Two values "a" and unset give
                        // [{Key:"",Value:"a"},{Key:"",Value:""}].
                        sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // Serialized with the HTML-attribute helper because the JSON is placed inside
                    // an attribute value rather than a script block.
                    _lblDueDateForContractRenewalGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeCatalogSummaryCatalogSummaryRow6_2Cell2Element()
        {
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell2 == null)
            {
                //Print all  to see logic for generation of the element.
                _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    //Contains logic about the naming of the elements. 
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow6_2_tdCell2",
                    CssClass = "Field",
                    //Defines what will be the Parent of the element. 
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow6_2,
                    //It's used for immediate initialization of collections(don't do this generation).
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The date box must be built before it is added, or a null would be added to the
                // cell.
                this.InitializeCatalogRenewDateBoxGenElement();
                _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell2.ChildElements.Add(_dtmbCatalogRenewDateBoxGen);
            }
        }

        public virtual void InitializeCatalogRenewDateBoxGenElement()
        {
            if (_dtmbCatalogRenewDateBoxGen == null)
            {
                // The date box gets an empty help text and title.
                var textVariable0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                _dtmbCatalogRenewDateBoxGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerCatalogEdit.dtmbCatalogRenewDateBoxGen")
                {
                    //Specifies controller of the current element
                    Controller = this,
                    //Specifies Id of the element.
                    Id = "dtmbCatalogRenewDateBoxGen",
                    //Specifies name of the element.
                    Name = "dtmbCatalogRenewDateBoxGen",
                    ValueNode = () => { return base.Model.CurrentCatalog.Value.DueDateForRenew; },
                    //Parent element that will be generated before this element.
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell2,
                    //HelpTexts which contains expressions. NOT a complex expression because they are root of the element or the root of property in the element.
                    HelpText = textVariable0,
                    //Title which contains expressions. NOT complex expression because they are root of the element or the root of property in the element.
                    Title = textVariable0,
                    Value = base.Model.CurrentCatalog.Value.DueDateForRenew
                };
                // Working-hours validation is computed once, here, from the built box and the
                // model path "Model_CurrentCatalog_DueDateForRenew", and stored as a fixed
                // boolean; it must run after the box exists because the box is passed in.
                this._dtmbCatalogRenewDateBoxGen.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCatalogRenewDateBoxGen, "Model_CurrentCatalog_DueDateForRenew"));
                // NodeId is only assigned when the catalog has a value, the renew date node is not
                // null and it is enabled; a disabled or absent date keeps whatever NodeId it
                // already had, so nothing is tied to the "_txt" input.
                if (base.Model.CurrentCatalog.HasValue && base.Model.CurrentCatalog.Value.DueDateForRenew != null && base.Model.CurrentCatalog.Value.DueDateForRenew.IsEnabled)
                {
                    // The identifier wraps the model node itself, so the node and the rendered
                    // input share one identity; the "_txt" suffix on the name follows the box's
                    // own Name "dtmbCatalogRenewDateBoxGen".
                    var modelNodeIdentifier0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentCatalog.Value.DueDateForRenew);
                    modelNodeIdentifier0.Name = "dtmbCatalogRenewDateBoxGen_txt";
                    base.Model.CurrentCatalog.Value.DueDateForRenew.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)modelNodeIdentifier0;
                }
            }
        }

        /// <summary>
        /// The validation cell is built without a ChildElements collection, unlike the label and
        /// field cells.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow6_2Cell3Element()
        {
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell3 == null)
            {
                //Print all  to see logic for generation of the element.
                _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    //Contains logic about the naming of the elements. 
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow6_2_tdCell3",
                    CssClass = "Validation",
                    //Defines what will be the Parent of the element. 
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow6_2
                };
            }
        }

        public virtual void InitializeCatalogSummaryCatalogSummaryRow7Element()
        {
            //Print all to see logic for generation of the element. 
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow7 == null)
            {
                _fdsCatalogSummaryTblCatalogSummaryTrRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    //Contains logic about the naming of the elements. 
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow7",
                    //Defines what will be the Parent of the element. 
                    ParentElement = _fdsCatalogSummaryTblCatalogSummary,
                    //It's used for immediate initialization of collections(don't do this generation).
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                };
                // Cells are added in order label, field, validation; the order of these calls sets
                // the column order of the row.
                this.InitializeCatalogSummaryCatalogSummaryRow7Cell1Element();
                _fdsCatalogSummaryTblCatalogSummaryTrRow7.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell1);
                this.InitializeCatalogSummaryCatalogSummaryRow7Cell2Element();
                _fdsCatalogSummaryTblCatalogSummaryTrRow7.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell2);
                this.InitializeCatalogSummaryCatalogSummaryRow7Cell3Element();
                _fdsCatalogSummaryTblCatalogSummaryTrRow7.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3);
            }
        }

        public virtual void InitializeCatalogSummaryCatalogSummaryRow7Cell1Element()
        {
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell1 == null)
            {
                //Print all  to see logic for generation of the element.
                _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    //Contains logic about the naming of the elements. 
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow7_tdCell1",
                    CssClass = "Label",
                    //Defines what will be the Parent of the element. 
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow7,
                    //It's used for immediate initialization of collections(don't do this generation).
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The label must exist before it is added to the cell's children.
                this.InitializeLimitedQuantitiesGenElement();
                _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell1.ChildElements.Add(_lblLimitedQuantitiesGen);
            }
        }

        public virtual void InitializeLimitedQuantitiesGenElement()
        {
            if (_lblLimitedQuantitiesGen == null)
            {
                var textVariable0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Limited Quantities");
                _lblLimitedQuantitiesGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.lblLimitedQuantitiesGen")
                {
                    //Specifies controller of the current element
                    Controller = this,
                    //Specifies Id of the element.
                    Id = "lblLimitedQuantitiesGen",
                    //Parent element that will be generated before this element.
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell1,
                    //HelpTexts which contains expressions. NOT a complex expression because they are root of the element or the root of property in the element.
                    HelpText = textVariable0,
                    //Title which contains expressions. NOT complex expression because they are root of the element or the root of property in the element.
                    Title = textVariable0,
                    //Text of the Span element which contains expressions. NOT complex expression because they are root of the element or the root of property in the element.
                    Text = textVariable0
                };
                // As for the renewal label, this only runs when Text has been swapped for a
                // StringFormatValueWrapper; the plain "Limited Quantities" text never takes this
                // path.
                if (_lblLimitedQuantitiesGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var formatWrapper = _lblLimitedQuantitiesGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in formatWrapper.Values)
                    {
                        // An unset format value is written as an empty string so each entry keeps
                        // its position in the list.
                        sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _lblLimitedQuantitiesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeCatalogSummaryCatalogSummaryRow7Cell2Element()
        {
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell2 == null)
            {
                //Print all  to see logic for generation of the element.
                _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    //Contains logic about the naming of the elements. 
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow7_tdCell2",
                    CssClass = "Field",
                    //Defines what will be the Parent of the element. 
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow7,
                    //It's used for immediate initialization of collections(don't do this generation).
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The radio button group is initialized before being added, so the cell never
                // holds a null child.
                this.InitializeLimitedQuantitiesRadioButtonGrP2GenElement();
                _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell2.ChildElements.Add(_rdbgLimitedQuantitiesRadioButtonGrP2Gen);
            }
        }
    }
}
