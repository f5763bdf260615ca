/*
 * Lazily builds part of a view-element tree for a recognized-certificate display: a "Fields
 * mapping:" label, a fourth table row with one cell, and a grid listing the current certificate's
 * validation rules. Each Initialize method creates its element only when the backing field is
 * still null, then sets Controller, Id and ParentElement. Where an element has a child, it calls
 * the child's initializer and adds the child to its collection. ParentElement is read from a field
 * at creation time, so a parent has to be initialized before its child for the link to be set. The
 * grid builds one row per rule item with five columns, each filled by a per-column initializer,
 * and values are read from the model through ValueNode lambdas.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
    {
        #region Fields

        //------------------ Elements Fields ----------------------------------------------//













        #endregion

        #region Initialization code of elements: 

        public virtual void InitializeFieldsMappingGenElement()
        {
            // The null check makes the method idempotent: repeated calls keep the first label
            // instance and never rebuild or re-parent it.
            if (this._lblFieldsMappingGen == null)
            {
                // One wrapper object is shared by HelpText, Title and Text, so all three show the
                // same string and refer to the same instance.
                var commonFieldsMappingGenText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Fields mapping:");
                // ParentElement takes whatever the row-3 cell field holds at this moment; if that
                // cell has not been initialized yet, the label gets a null parent.
                this._lblFieldsMappingGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Certificatekb.RecognizedCertificateDisplay.lblFieldsMappingGen")
                {
                    Controller = this,
                    Id = "lblFieldsMappingGen",
                    ParentElement = this._divDataRulesDivTblDataRulesTableTrRow3TdCell1,
                    HelpText = commonFieldsMappingGenText,
                    Title = commonFieldsMappingGenText,
                    Text = commonFieldsMappingGenText,
                };
                // Only a format wrapper carries separate values; for any other Text this block is
                // skipped and no data-sentencevalues attribute is written.
                if (this._lblFieldsMappingGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Each format value becomes an entry with an empty key and its text. A value
                    // without HasValue becomes an empty string, so values "A" and a missing one
                    // serialize as two entries with texts "A" and "".
                    System.Collections.Generic.List<object> commonValuesContainer = new System.Collections.Generic.List<object>();
                    var commonWrapperValues = this._lblFieldsMappingGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in commonWrapperValues.Values)
                    {
                        commonValuesContainer.Add(new { SentencePartKey = string.Empty, SentencePartText = item.HasValue == true ? item.Value : string.Empty });
                    }
                    this._lblFieldsMappingGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(commonValuesContainer);
                }
            }
        }

        /// <summary>
        /// Builds row 4 under the data-rules table field, which must already exist for
        /// ParentElement to be non-null.
        /// </summary>
        public virtual void InitializeDataRulesDivDataRulesTableRow4Element()
        {
            if (this._divDataRulesDivTblDataRulesTableTrRow4 == null)
            {
                this._divDataRulesDivTblDataRulesTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow4",
                    ParentElement = this._divDataRulesDivTblDataRulesTable,
                };

                // The Cells collection is created before the cell initializer runs so the Add
                // below has a target.
                this._divDataRulesDivTblDataRulesTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Runs after the row field is assigned, so the new cell picks up this row as its
                // ParentElement.
                InitializeDataRulesDivDataRulesTableRow4Cell1Element();

                // If the cell field was already set, its initializer does nothing and the existing
                // cell instance is added to this row.
                this._divDataRulesDivTblDataRulesTableTrRow4.Cells.Add(this._divDataRulesDivTblDataRulesTableTrRow4TdCell1);
            }
        }

        public virtual void InitializeDataRulesDivDataRulesTableRow4Cell1Element()
        {
            if (this._divDataRulesDivTblDataRulesTableTrRow4TdCell1 == null)
            {
                this._divDataRulesDivTblDataRulesTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divDataRulesDiv_tblDataRulesTable_trRow4_tdCell1",
                    ParentElement = this._divDataRulesDivTblDataRulesTableTrRow4,
                };
                // ChildElements is created before the grid is initialized, so the grid can be
                // added right after.
                this._divDataRulesDivTblDataRulesTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The grid's ParentElement reads the cell field, which is already assigned at this
                // point.
                InitializeRulesElement();

                this._divDataRulesDivTblDataRulesTableTrRow4TdCell1.ChildElements.Add(this._grdRules);
            }
        }

        public virtual void InitializeRulesElement()
        {
            if (this._grdRules == null)
            {
                // An empty-string wrapper is shared by HelpText and Title, so the grid shows no
                // help or title text.
                var commonHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._grdRules = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Certificatekb.RecognizedCertificateDisplay.grdRules")
                {
                    Controller = this,
                    Id = "grdRules",
                    ValueNode = () =>
                    {
                        // The lambda is evaluated only when ValueNode is called, so it reads
                        // whatever certificate the model holds at that time, not at
                        // initialization.
                        return base.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules;
                    },
                    ParentElement = this._divDataRulesDivTblDataRulesTableTrRow4TdCell1,
                    HelpText = commonHelpText,
                    Title = commonHelpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };

                #region Initializing Header Columns

                // Header columns are added in display order. Each header Id is matched by the
                // HeaderId of the row column built for it in the row delegate, and DisplayOrderBy
                // is false on all five.
                var c1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdFieldNameColP2Gen@")
                {
                    Id = "grdRules_thFieldNameCol",

                    Text = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Field Name")),
                    DisplayOrderBy = false
                };
                this._grdRules.HeaderColumns.Add(c1);
                var c2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdExpressionRuleColP2Gen@")
                {
                    Id = "grdRules_thExpressionRuleCol",

                    Text = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expression Rule")),
                    DisplayOrderBy = false
                };
                this._grdRules.HeaderColumns.Add(c2);
                var c3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdExpressionRuleToGetColP2Gen@")
                {
                    Id = "grdRules_thExpressionRuleToGetCol",

                    Text = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Get Expression")),
                    DisplayOrderBy = false
                };
                this._grdRules.HeaderColumns.Add(c3);
                var c4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdExpressionRuleToGetGroup@")
                {
                    Id = "grdRules_thExpressionRuleToGetGroupCol",

                    Text = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Get Expression Group")),
                    DisplayOrderBy = false
                };
                this._grdRules.HeaderColumns.Add(c4);
                var c5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateDisplay.tdExpressionRuleToValidateColP2Gen@")
                {
                    Id = "grdRules_thExpressionRuleToValidateCol",

                    Text = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Validation Expression")),
                    DisplayOrderBy = false
                };
                this._grdRules.HeaderColumns.Add(c5);

                #endregion
                #region Intializing Rows

                // The lambda is invoked at once by the trailing parentheses, so RowCreator
                // receives the rows-creator object itself, built from the rules collection as it
                // is now.
                this._grdRules.RowCreator = new System.Func<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewGridRowsCreator>(() =>
                {
                    // Called with a row index and one rule item, it returns a fully built grid
                    // row.
                    var rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode>((rowIdxRules, item) =>
                    {
                        // The row is bound to this grid and carries its index, which the
                        // per-column initializers also receive.
                        var row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdRules, rowIdxRules)
                        {
                            Controller = this
                        };
                        // Visibility is copied from the grid when the row is created.
                        row.IsVisible = this._grdRules.IsVisible;
                        // On each Grid Cell adding the corresponding data
                        var col1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
                        {
                            Id = "grdRulestd_thFieldNameCol",
                            HeaderId = "grdRules_thFieldNameCol",
                        };
                        row.Columns.Add(col1);
                        // Column Ids repeat in every row, while the element built here gets an Id
                        // that includes the row index. The same pattern repeats for the other four
                        // columns, each with its own initializer.
                        var fieldNameColValueElement = InitializeFieldNameColP2GenFieldNameColValueElement(col1, item, rowIdxRules);
                        col1.Elements.Add(fieldNameColValueElement);
                        var col2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
                        {
                            Id = "grdRulestd_thExpressionRuleCol",
                            HeaderId = "grdRules_thExpressionRuleCol",
                        };
                        row.Columns.Add(col2);
                        var expressionRuleColValueElement = InitializeExpressionRuleColP2GenExpressionRuleColValueElement(col2, item, rowIdxRules);
                        col2.Elements.Add(expressionRuleColValueElement);
                        var col3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
                        {
                            Id = "grdRulestd_thExpressionRuleToGetCol",
                            HeaderId = "grdRules_thExpressionRuleToGetCol",
                        };
                        row.Columns.Add(col3);
                        var expressionRuleToGetColValueElement = InitializeExpressionRuleToGetColP2GenExpressionRuleToGetColValueElement(col3, item, rowIdxRules);
                        col3.Elements.Add(expressionRuleToGetColValueElement);
                        var col4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
                        {
                            Id = "grdRulestd_thExpressionRuleToGetGroupCol",
                            HeaderId = "grdRules_thExpressionRuleToGetGroupCol",
                        };
                        row.Columns.Add(col4);
                        var expressionRuleToGetGroupColValueElement = InitializeExpressionRuleToGetGroupExpressionRuleToGetGroupColValueElement(col4, item, rowIdxRules);
                        col4.Elements.Add(expressionRuleToGetGroupColValueElement);
                        var col5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
                        {
                            Id = "grdRulestd_thExpressionRuleToValidateCol",
                            HeaderId = "grdRules_thExpressionRuleToValidateCol",
                        };
                        row.Columns.Add(col5);
                        var expressionRuleToValidateColValueElement = InitializeExpressionRuleToValidateColP2GenExpressionRuleToValidateColValueElement(col5, item, rowIdxRules);
                        col5.Elements.Add(expressionRuleToValidateColValueElement);
                        return row;
                    });

                    // Pairs the certificate's rules collection with the row delegate; this reads
                    // CurrentRecognizedCertificate.Value directly, so the model must hold a
                    // current certificate by this point.
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode, AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModel>(base.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules, rowCreator);
                })();

                // Unlike the rows creator above, this step checks that a certificate is present,
                // that its rules node is non-null and that the node is enabled before tagging it.
                if (base.Model.CurrentRecognizedCertificate.HasValue && base.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules != null && base.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.IsEnabled)
                {
                    // The node identifier named "grdRules" links the model's rules node to the
                    // grid element.
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules);
                    nodeId.Name = "grdRules";
                    base.Model.CurrentRecognizedCertificate.Value.CertificateValidationRules.NodeId = nodeId;
                }

                #endregion
            }
        }

        /// <summary>
        /// Builds the span for the field-name cell of one grid row; the caller adds the returned
        /// span to that row's first column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeFieldNameColP2GenFieldNameColValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement fieldNameColColumn, AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode item, int rowIdxRules)
        {
            // The Id includes the row index, so row 3 gets
            // "tdFieldNameColP2Gen_spnFieldNameColValue_3". Text is null when either the item or
            // its Name lacks a value, leaving the span empty for that row.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdFieldNameColP2Gen_spnFieldNameColValue_{0}", rowIdxRules),
                ValueNode = () =>
                {
                    // Captures this row's item, so each span reads its own rule's Name when the
                    // value is requested.
                    return item.Value.Name;
                },
                ParentElement = fieldNameColColumn,
                Text = (item.HasValue == true && item.Value.Name.HasValue == true ? item.Value.Name : null),
            };
            // Same sentence-values handling as the label: format values are serialized with empty
            // keys, and missing values become empty strings.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> commonValuesContainer = new System.Collections.Generic.List<object>();
                var commonWrapperValues = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var item_i in commonWrapperValues.Values)
                {
                    commonValuesContainer.Add(new { SentencePartKey = string.Empty, SentencePartText = item_i.HasValue == true == true ? item_i.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(commonValuesContainer);
            }

            // A disabled or null Name node gets no identifier; only enabled names are linked back
            // to their span.
            if (item.HasValue == true && item.Value.Name != null && item.Value.Name.IsEnabled == true)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                // The node name equals the span Id, so model node and element share one per-row
                // name, such as "..._0" for the first row.
                nodeId.Name = string.Format("tdFieldNameColP2Gen_spnFieldNameColValue_{0}", rowIdxRules);
                item.Value.Name.NodeId = nodeId;
            }

            // The span is returned rather than stored in a field, so every row gets a fresh
            // element each time the row delegate runs.
            return element;
        }
        #endregion
    }
}
