/*
 * Builds the view elements of a smarty tip edit screen: the text spans for each row of the
 * resources grid, and a tree of tables, rows, cells and labels for the company filter and offer
 * sections. The per-row methods return a new span on every call, with the row index in its Id. The
 * methods for fixed elements build their element once and store it in a field; later calls change
 * nothing. Each one creates its element, stores it, then calls its child initializers and adds
 * their fields to its collection, so the field must be set before the children run. Visibility is
 * a delegate over Model, so it is read when it is asked for, not when the element is built.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>Represents the MVC ASP.NET controller <see cref="SmartyTipEditController" />, that handles the screen <see cref="SmartyTipEdit" />.</summary>
    public abstract partial class SmartyTipEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditModel>
    {
        /// <summary>Represents the initialization method for the template element 'p2Gen:displayResourceType'.</summary>
        /// <param name="resourceTypeColumnDisplayColumn">Parent element of the element to be initialized.</param>
        /// <param name="item">Model node of type 'ResourceModelValueNode' that represents the specialized type for the data of this screen.</param>
        /// <param name="rowIdxResourcesGridDisplay">Row index for the 'resources p2Gen:grid'.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeResourceTypeColumnP2GenDisplayResourceTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement resourceTypeColumnDisplayColumn, AlneDex.CommonBusiness.Mvc.Resources.Models.ResourceModelValueNode item, int rowIdxResourcesGridDisplay)
        {
            // This runs once for every row of the grid, so the same screen code is passed on each
            // call.
            this.IncludedScreenCodes.AddIfNew("CommonBusiness.Resources.ResourceType");
            // The span's resource key is "CommonBusiness.Resources.ResourceType." followed by the
            // string form of the row's resource type value, so each type gets its own key. The Id
            // ends with the row index, so row 4 gets
            // "tdResourceTypeColumnP2GenDisplay_spnResourceType_4". This keeps Ids unique across
            // the grid. Key and Text fall back to null when the node or its type has no value.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan resourceTypeColumnP2GenDisplay_spnResourceType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(item.HasValue && item.Value.ResourceType.HasValue ? "CommonBusiness.Resources.ResourceType." + item.Value.ResourceType.Value.ToString() : null) { Controller = this, Id = string.Format("tdResourceTypeColumnP2GenDisplay_spnResourceType_{0}", rowIdxResourcesGridDisplay), ParentElement = resourceTypeColumnDisplayColumn, Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.ResourceType.HasValue ? item.Value.ResourceType : null) };

            // Text here is the row's ResourceType wrapper or null. A null Text fails the is check,
            // so a row without a type gets no data-sentencevalues attribute.
            if (resourceTypeColumnP2GenDisplay_spnResourceType.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                // The is check just above means this as cast cannot give null inside the block.
                var sentenceFormat = resourceTypeColumnP2GenDisplay_spnResourceType.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in sentenceFormat.Values)
                {
                    // Each format value becomes an entry with an empty key. A value that has none
                    // becomes an empty string instead of being dropped, so positions stay the
                    // same. Values "x" and one without a value give
                    // [{key:"",value:"x"},{key:"",value:""}].
                    sentenceValues.Add(new { key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }
                // The list keeps the order of sentenceFormat.Values. It is serialized with the
                // helper meant for HTML attributes, so the JSON can sit inside the attribute.
                resourceTypeColumnP2GenDisplay_spnResourceType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return resourceTypeColumnP2GenDisplay_spnResourceType;
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:displayResourceName'.</summary>
        /// <param name="resourceNameColumnDisplayColumn">Parent element of the element to be initialized.</param>
        /// <param name="item">Model node of type 'ResourceModelValueNode' that represents the specialized type for the data of this screen.</param>
        /// <param name="rowIdxResourcesGridDisplay">Row index for the 'resources p2Gen:grid'.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeResourceNameColumnP2GenDisplayResourceNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement resourceNameColumnDisplayColumn, AlneDex.CommonBusiness.Mvc.Resources.Models.ResourceModelValueNode item, int rowIdxResourcesGridDisplay)
        {
            // Unlike the type span, the constructor gets a null key, so the name is shown only
            // through Text. Text is the node's Name wrapper itself, or null when the node or its
            // name has no value. Row 0 gets Id
            // "tdResourceNameColumnP2GenDisplay_spnResourceName_0".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan resourceNameColumnP2GenDisplay_spnResourceName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = string.Format("tdResourceNameColumnP2GenDisplay_spnResourceName_{0}", rowIdxResourcesGridDisplay), ParentElement = resourceNameColumnDisplayColumn, Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null };

            // Same sentence-value handling as the type span. When Text is null, nothing is added.
            if (resourceNameColumnP2GenDisplay_spnResourceName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var sentenceFormat = resourceNameColumnP2GenDisplay_spnResourceName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in sentenceFormat.Values)
                {
                    sentenceValues.Add(new { key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }
                resourceNameColumnP2GenDisplay_spnResourceName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return resourceNameColumnP2GenDisplay_spnResourceName;
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:lblNotSelectedOfferDisplay'.</summary>
        public virtual void InitializeNotSelectedOfferDisplayElement()
        {
            // The null check makes repeated calls keep the first label and its settings. To
            // rebuild it, the field must first be set back to null.
            if (_lblNotSelectedOfferDisplay == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                var help_NotSelectedOfferDisplay = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Applied to all existent Offers within the Marketplaces defined previously");
                // The label is visible when ByResource is false and either ByMarketplace or
                // ByCompany is true. For example, ByResource false, ByMarketplace false and
                // ByCompany true gives visible. ByResource true hides it whatever the other two
                // hold. ParentElement copies the offer display div field as it is right now, so
                // that div should be built first.
                _lblNotSelectedOfferDisplay = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.SmartyTipEdit.lblNotSelectedOfferDisplay") { Controller = this, Id = "lblNotSelectedOfferDisplay", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (!Model.CurrentSmartyTip.Value.ByResource.Value.Value && (Model.CurrentSmartyTip.Value.ByMarketplace.Value.Value || Model.CurrentSmartyTip.Value.ByCompany.Value.Value))), ParentElement = _fdsTipFiltersTblOfferTableTrRow3DisplayTdCell1DivOfferDisplay, HelpText = help_NotSelectedOfferDisplay, Title = help_NotSelectedOfferDisplay, Text = help_NotSelectedOfferDisplay };

                if ((_lblNotSelectedOfferDisplay.Text) is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var sentenceFormat = (_lblNotSelectedOfferDisplay.Text) as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    // The attribute is stored in the label's Attributes under the key
                    // data-sentencevalues, as for the grid spans.
                    _lblNotSelectedOfferDisplay.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:tipFilters_tblCompanyTable'.</summary>
        public virtual void InitializeTipFiltersCompanyTableElement()
        {
            if (_fdsTipFiltersTblCompanyTable == null)
            {
                // The table is stored in its field before any row is built, because each row
                // initializer reads _fdsTipFiltersTblCompanyTable as its ParentElement. Building
                // the rows first would leave them with a null parent.
                _fdsTipFiltersTblCompanyTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "fdsTipFilters_tblCompanyTable", CssClass = "Form", ParentElement = _fdsTipFilters };
                // A new collection is made only inside the null check, so the rows are added once.
                _fdsTipFiltersTblCompanyTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                {
                    // The order of these Add calls sets the order of the rows: companies applied,
                    // then the company check, then the display row. Each initializer fills its
                    // field and the Add takes that field. If the field already held a row, that
                    // row is added as it is.
                    this.InitializeTipFiltersCompanyTableRow0CompaniesAppliedElement();
                    _fdsTipFiltersTblCompanyTable.ChildElements.Add(_fdsTipFiltersTblCompanyTableTrRow0CompaniesApplied);
                }
                {
                    this.InitializeTipFiltersCompanyTableRow1CompanyCheckElement();
                    _fdsTipFiltersTblCompanyTable.ChildElements.Add(_fdsTipFiltersTblCompanyTableTrRow1CompanyCheck);
                }
                {
                    this.InitializeTipFiltersCompanyTableRow3DisplayElement();
                    _fdsTipFiltersTblCompanyTable.ChildElements.Add(_fdsTipFiltersTblCompanyTableTrRow3Display);
                }
            }
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:trRow0CompaniesApplied'.</summary>
        public virtual void InitializeTipFiltersCompanyTableRow0CompaniesAppliedElement()
        {
            if (_fdsTipFiltersTblCompanyTableTrRow0CompaniesApplied == null)
            {
                // The row shows only when the perspective is Display and ByCompany is true. The
                // company check row below uses the opposite perspective test, so the two do not
                // show together.
                _fdsTipFiltersTblCompanyTableTrRow0CompaniesApplied = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "fdsTipFilters_tblCompanyTable_trRow0CompaniesApplied", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditPerspectiveEnum.Display, Model.CurrentPerspective) && Model.CurrentSmartyTip.Value.ByCompany.Value.Value), ParentElement = _fdsTipFiltersTblCompanyTable };
                // Table rows hold their cells in a Cells collection rather than in ChildElements.
                _fdsTipFiltersTblCompanyTableTrRow0CompaniesApplied.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                {
                    // The cell reads _fdsTipFiltersTblCompanyTableTrRow0CompaniesApplied as its
                    // parent, which the line above has already set.
                    this.InitializeTipFiltersCompanyTableRow0CompaniesAppliedCell1Element();
                    _fdsTipFiltersTblCompanyTableTrRow0CompaniesApplied.Cells.Add(_fdsTipFiltersTblCompanyTableTrRow0CompaniesAppliedTdCell1);
                }
            }
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:trRow0CompaniesApplied:tdCell1'.</summary>
        public virtual void InitializeTipFiltersCompanyTableRow0CompaniesAppliedCell1Element()
        {
            if (_fdsTipFiltersTblCompanyTableTrRow0CompaniesAppliedTdCell1 == null)
            {
                // The cell has no CSS class or visibility of its own. It only wraps the nested
                // table below.
                _fdsTipFiltersTblCompanyTableTrRow0CompaniesAppliedTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsTipFilters_tblCompanyTable_trRow0CompaniesApplied_tdCell1", ParentElement = _fdsTipFiltersTblCompanyTableTrRow0CompaniesApplied };
                _fdsTipFiltersTblCompanyTableTrRow0CompaniesAppliedTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                {
                    // The nested table's ParentElement is this cell's field, which was assigned
                    // just before.
                    this.InitializeCompaniesAppliedElement();
                    _fdsTipFiltersTblCompanyTableTrRow0CompaniesAppliedTdCell1.ChildElements.Add(_tblCompaniesApplied);
                }
            }
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:tblCompaniesApplied'.</summary>
        public virtual void InitializeCompaniesAppliedElement()
        {
            if (_tblCompaniesApplied == null)
            {
                // The nested table uses the FullWidth class instead of the Form class used by the
                // outer company table.
                _tblCompaniesApplied = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "tblCompaniesApplied", CssClass = "FullWidth", ParentElement = _fdsTipFiltersTblCompanyTableTrRow0CompaniesAppliedTdCell1 };
                _tblCompaniesApplied.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                {
                    // The nested table has a single row, so the list of companies applied sits in
                    // one cell.
                    this.InitializeCompaniesAppliedRow1Element();
                    _tblCompaniesApplied.ChildElements.Add(_tblCompaniesAppliedTrRow1);
                }
            }
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:tblCompaniesApplied:trRow1'.</summary>
        public virtual void InitializeCompaniesAppliedRow1Element()
        {
            if (_tblCompaniesAppliedTrRow1 == null)
            {
                // No IsVisible is set here; the showing and hiding comes from the Display and
                // ByCompany condition on the outer row.
                _tblCompaniesAppliedTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblCompaniesApplied_trRow1", ParentElement = _tblCompaniesApplied };
                _tblCompaniesAppliedTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                {
                    // The cell is added through Cells because this element is a table row.
                    this.InitializeCompaniesAppliedCell1Element();
                    _tblCompaniesAppliedTrRow1.Cells.Add(_tdCompaniesAppliedCell1);
                }
            }
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:tblCompaniesApplied:trRow1:tdCell1'.</summary>
        public virtual void InitializeCompaniesAppliedCell1Element()
        {
            if (_tdCompaniesAppliedCell1 == null)
            {
                // The cell spans three columns. It holds a break and then the label, in that
                // order.
                _tdCompaniesAppliedCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdCompaniesAppliedCell1", CssClass = "Field", ParentElement = _tblCompaniesAppliedTrRow1, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3) };
                _tdCompaniesAppliedCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                {
                    // The break is added before the label, so it comes first among the cell's
                    // children.
                    this.InitializeCompaniesBreakElement();
                    _tdCompaniesAppliedCell1.ChildElements.Add(_brkCompaniesBreak);
                }
                {
                    this.InitializeCompaniesAppliedLblElement();
                    _tdCompaniesAppliedCell1.ChildElements.Add(_lblCompaniesAppliedLbl);
                }
                // The span is set again after the children are added. The cell still ends up with
                // a ColumnSpan of 3.
                _tdCompaniesAppliedCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:brkCompaniesBreak'.</summary>
        public virtual void InitializeCompaniesBreakElement()
        {
            if (_brkCompaniesBreak == null)
            {
                // The break has no text and no visibility condition, only an Id and its parent
                // cell.
                _brkCompaniesBreak = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = "brkCompaniesBreak", ParentElement = _tdCompaniesAppliedCell1 };
            }
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:lblCompaniesAppliedLbl'.</summary>
        public virtual void InitializeCompaniesAppliedLblElement()
        {
            if (_lblCompaniesAppliedLbl == null)
            {
                // The string is the text used along with the resource key passed to the label
                // below. The same wrapper fills HelpText, Title and Text.
                var help_CompaniesAppliedLbl = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company(ies) applied:");
                // The label gets no IsVisible, so no condition of its own is set on it here.
                _lblCompaniesAppliedLbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.SmartyTipEdit.lblCompaniesAppliedLbl") { Controller = this, Id = "lblCompaniesAppliedLbl", ParentElement = _tdCompaniesAppliedCell1, HelpText = help_CompaniesAppliedLbl, Title = help_CompaniesAppliedLbl, Text = help_CompaniesAppliedLbl };

                if ((_lblCompaniesAppliedLbl.Text) is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var sentenceFormat = (_lblCompaniesAppliedLbl.Text) as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });
                    }
                    // The attribute is only set when Text is a StringFormatValueWrapper. Here Text
                    // is built as a StringValueWrapper.
                    _lblCompaniesAppliedLbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>Represents the initialization method for the template element 'p2Gen:trRow1CompanyCheck'.</summary>
        public virtual void InitializeTipFiltersCompanyTableRow1CompanyCheckElement()
        {
            if (_fdsTipFiltersTblCompanyTableTrRow1CompanyCheck == null)
            {
                // The row shows in every perspective except Display. object.Equals compares the
                // values boxed, so a null CurrentPerspective gives false, and the row is then
                // visible.
                _fdsTipFiltersTblCompanyTableTrRow1CompanyCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "fdsTipFilters_tblCompanyTable_trRow1CompanyCheck", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Advertising.Models.SmartyTipEditPerspectiveEnum.Display)), ParentElement = _fdsTipFiltersTblCompanyTable };
                _fdsTipFiltersTblCompanyTableTrRow1CompanyCheck.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                {
                    // The cell initializer reads this row's field as its parent, so the row is
                    // stored before this call.
                    this.InitializeTipFiltersCompanyTableRow1CompanyCheckCell1Element();
                    _fdsTipFiltersTblCompanyTableTrRow1CompanyCheck.Cells.Add(_fdsTipFiltersTblCompanyTableTrRow1CompanyCheckTdCell1);
                }
            }
        }
    }
}
