/*
 * Builds, on first call, part of a tree of view elements for a company feedback review page: a
 * read-only yes/no radio group bound to the feedback's IsDistinctCompaniesGroup value, a
 * validation cell, and a table row with a label cell and a field cell that wraps a grid of target
 * companies. Each Initialize method creates its element only while its backing field is null and
 * sets ParentElement to the current value of another field. Containers store their own field
 * first, then call each child's Initialize method and add the filled child field to their
 * collection, so one outer call builds the whole subtree once. Visibility rules are delegates over
 * the model, evaluated when read rather than when built, and enabled model nodes get a NodeId
 * named after their element.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System.Resources;
    using System.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Converters;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Requests;
    using Fenlalio.CommonLibrary.MvcLib.Reports;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using AlneDex.CertificateValidator.Client;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.Services.Community.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts.Operations;
    using AlneDex.Archive.Client;
    using AlneDex.Mvc.Community.Controllers.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.ViewElements;
    using AlneDex.ReferenceData.Mvc.Common;
    using AlneDex.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Enumerations;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Mvc.Models;
    using AlneDex.Mvc.Community.Common.Controllers.Generated;
    using AlneDex.Mvc.Community.Common.Controllers;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.RequestHandlers;
    using AlneDex.Mvc.Community.Directory.Controllers.Generated;
    using AlneDex.Mvc.Community.Directory.Models;
    using AlneDex.Mvc.Community.Companies.Controllers.Generated;
    using AlneDex.Mvc.Community.Companies.Models;
    
    
    #line 1 "C:\Projects\quaneNoBackOffice\NW.Mvc.Community.Directory\Controllers\Generated\CompanyFeedbackReviewControllerGenerated.cs"
    #line default
    #line hidden
    
    
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {

        public virtual void InitializeIsDistinctCompaniesGroupRadioElement()
        {
            #line 271 "C:\Projects\quaneNoBackOffice\NW.Mvc.Community.Directory\Controllers\Generated\CompanyFeedbackReviewControllerGenerated.cs"
            // The null check makes the method idempotent: later calls return at once, so the
            // existing element and anything set on it afterwards are kept.
            if ((this._rdbgIsDistinctCompaniesGroupRadio == null))
            {
                // One wrapper instance is used as both HelpText and Title, so the two properties
                // refer to the same empty text.
                StringValueWrapper helpTextIsDistinctCompaniesGroupRadioGroup = new StringValueWrapper("");
                CompanyFeedbackReviewControllerGenerated local = this;
                // ValueNode is a lambda, so the bound node is looked up each time the group reads
                // it. IsEnabled = false makes the choice read-only, and ParentElement takes
                // whatever the radio-row cell field holds now, so that cell must be built first or
                // the parent is null.
                MVCViewRadioButtonGroup rdbgIsDistinctCompaniesGroupRadio = new MVCViewRadioButtonGroup("Community.Directory.CompanyFeedbackReview.rdbgIsDistinctCompaniesGroupRadioFalseText") {Controller = this, Id = "rdbgIsDistinctCompaniesGroupRadio", Name = "rdbgIsDistinctCompaniesGroupRadio", ValueNode = () => this.Model.Feedback.Value.IsDistinctCompaniesGroup, IsEnabled = false, ParentElement = this._trCompanyGroupRadioRowTdCell2, HelpText = helpTextIsDistinctCompaniesGroupRadioGroup, Title = helpTextIsDistinctCompaniesGroupRadioGroup};
                #line 271
                // The field is set only after the whole initializer has run, so if it throws, the
                // field stays null and the next call tries again.
                local._rdbgIsDistinctCompaniesGroupRadio = rdbgIsDistinctCompaniesGroupRadio;
                #line default
                #line hidden
                #line 623
                // Unlike ValueNode, the creator receives the node value as it is now. It gets two
                // items, with the display texts "Yes" and "No" and the true-text key before the
                // false-text key. It reads Model.Feedback.Value ahead of the HasValue test below,
                // so Feedback is expected to hold a value here.
                this._rdbgIsDistinctCompaniesGroupRadio.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgIsDistinctCompaniesGroupRadio, this.Model.Feedback.Value.IsDistinctCompaniesGroup, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Directory.CompanyFeedbackReview.rdbgIsDistinctCompaniesGroupRadioTrueText", "Community.Directory.CompanyFeedbackReview.rdbgIsDistinctCompaniesGroupRadioFalseText");
                #line default
                #line hidden
                #line 279
                // The tests run left to right and each guards the next: Feedback must have a
                // value, the node must be non-null by reference, and the node must be enabled. If
                // any test fails, the node's NodeId is left unchanged.
                if ((this.Model.Feedback.HasValue && (!object.ReferenceEquals(this.Model.Feedback.Value.IsDistinctCompaniesGroup, null) && this.Model.Feedback.Value.IsDistinctCompaniesGroup.IsEnabled)))
                {
                    #line 279
                    // The identifier wraps the model node and is given the radio group's Id as its
                    // name, which links the node back to this element.
                    MVCViewElementNodeIdentifier vId = new MVCViewElementNodeIdentifier(this.Model.Feedback.Value.IsDistinctCompaniesGroup);
                    #line default
                    #line hidden
                    #line 280
                    vId.Name = "rdbgIsDistinctCompaniesGroupRadio";
                    #line 283
                    this.Model.Feedback.Value.IsDistinctCompaniesGroup.NodeId = vId;
                    #line default
                    #line hidden
                }
                #line 288
                #line default
                #line hidden
            }
        }

        public virtual void InitializeCompanyGroupRadioRowCell3Element()
        {
            #line 373 "C:\Projects\quaneNoBackOffice\NW.Mvc.Community.Directory\Controllers\Generated\CompanyFeedbackReviewControllerGenerated.cs"
            if ((this._trCompanyGroupRadioRowTdCell3 == null))
            {
                #line 373
                // A "Validation" cell with no children of its own. Its parent is the radio row
                // field, which must already exist.
                this._trCompanyGroupRadioRowTdCell3 = new MVCViewTableCell() {Controller = this, Id = "trCompanyGroupRadioRow_tdCell3", CssClass = "Validation", ParentElement = this._trCompanyGroupRadioRow};
                #line default
                #line hidden
                #line default
                #line hidden
            }
        }

        public virtual void InitializeCompanyGroupGridRowElement()
        {
            #line 403 "C:\Projects\quaneNoBackOffice\NW.Mvc.Community.Directory\Controllers\Generated\CompanyFeedbackReviewControllerGenerated.cs"
            if ((this._trCompanyGroupGridRow == null))
            {
                CompanyFeedbackReviewControllerGenerated local = this;
                // IsVisible is true only when SelectedCompanyIsGroup has a value that is true and
                // IsDistinctCompaniesGroup has a value, and then it shows that value. Example:
                // group true and distinct true gives visible; group true and distinct false gives
                // hidden; group unset gives false without Feedback being read. The delegate runs
                // on each read, so the row follows later model changes.
                MVCViewTableRow trCompanyGroupGridRow = new MVCViewTableRow() {Controller = this, Id = "trCompanyGroupGridRow", IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.SelectedCompanyIsGroup.HasValue && (this.Model.SelectedCompanyIsGroup.Value.Value && this.Model.Feedback.Value.IsDistinctCompaniesGroup.HasValue)) ? this.Model.Feedback.Value.IsDistinctCompaniesGroup.Value.Value : false)), ParentElement = this._fdsFormFieldSetP2GenTblFormTable};
                #line 403
                // The row is stored before its cells are built because each cell copies this field
                // into its ParentElement. Doing it the other way round would give the cells a null
                // parent.
                local._trCompanyGroupGridRow = trCompanyGroupGridRow;
                #line default
                #line hidden
                #line 675
                // A fresh collection is filled in the order cell 1, 2, 3, which fixes the
                // left-to-right order of the cells.
                this._trCompanyGroupGridRow.Cells = new MVCViewTableCellCollection();
                #line default
                #line hidden
                #line 676
                // Each Initialize call comes before its Add because the Add passes the field that
                // call fills. Adding first would put null into the collection.
                InitializeCompanyGroupGridRowCell1Element();
                #line default
                #line hidden
                #line 677
                this._trCompanyGroupGridRow.Cells.Add(this._trCompanyGroupGridRowTdCell1);
                #line default
                #line hidden
                #line 678
                InitializeCompanyGroupGridRowCell2Element();
                #line default
                #line hidden
                #line 679
                this._trCompanyGroupGridRow.Cells.Add(this._trCompanyGroupGridRowTdCell2);
                #line default
                #line hidden
                #line 680
                InitializeCompanyGroupGridRowCell3Element();
                #line default
                #line hidden
                #line 681
                this._trCompanyGroupGridRow.Cells.Add(this._trCompanyGroupGridRowTdCell3);
                #line default
                #line hidden
                #line default
                #line hidden
            }
        }

        public virtual void InitializeCompanyGroupGridRowCell1Element()
        {
            #line 488 "C:\Projects\quaneNoBackOffice\NW.Mvc.Community.Directory\Controllers\Generated\CompanyFeedbackReviewControllerGenerated.cs"
            if ((this._trCompanyGroupGridRowTdCell1 == null))
            {
                #line 488
                // A "Label" cell parented to the grid row field. Called on its own before the row
                // exists, it would get a null parent.
                this._trCompanyGroupGridRowTdCell1 = new MVCViewTableCell() {Controller = this, Id = "trCompanyGroupGridRow_tdCell1", CssClass = "Label", ParentElement = this._trCompanyGroupGridRow};
                #line default
                #line hidden
                #line 489
                // The child collection must exist before the label is added to it.
                this._trCompanyGroupGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #line default
                #line hidden
                #line 671
                // Builds the label, or keeps the existing one, so the Add below never inserts a
                // new null field.
                InitializeCompanyGroupGridLabelElement();
                #line default
                #line hidden
                #line 672
                this._trCompanyGroupGridRowTdCell1.ChildElements.Add(this._lblCompanyGroupGridLabel);
                #line default
                #line hidden
                #line default
                #line hidden
            }
        }

        public virtual void InitializeCompanyGroupGridLabelElement()
        {
            #line 589 "C:\Projects\quaneNoBackOffice\NW.Mvc.Community.Directory\Controllers\Generated\CompanyFeedbackReviewControllerGenerated.cs"
            if ((this._lblCompanyGroupGridLabel == null))
            {
                #line 589
                this._lblCompanyGroupGridLabel = new MVCViewLabel() {Controller = this, Id = "lblCompanyGroupGridLabel", ParentElement = this._trCompanyGroupGridRowTdCell1};
                #line default
                #line hidden
                #line 589
                // The label text starts as an empty plain wrapper.
                this._lblCompanyGroupGridLabel.Text = new StringValueWrapper("");
                #line default
                #line hidden
                #line 590
                // The block runs only when Text is a StringFormatValueWrapper. In that case its
                // format values are exposed to the page as an attribute.
                if ((this._lblCompanyGroupGridLabel.Text as StringFormatValueWrapper) != null)
                {
                    #line 590
                    List<object> vSerializeObj = new List<object>();
                    #line default
                    #line hidden
                    #line default
                    #line hidden
                    #line 590
                    StringFormatValueWrapper vFormatWrapper = this._lblCompanyGroupGridLabel.Text as StringFormatValueWrapper;
                    #line default
                    #line hidden
                    #line 591
                    foreach (var vValue in vFormatWrapper.Values)
                    {
                        #line 591
                        // Each format value becomes an object with an empty Name, and its Value is
                        // an empty string when the value has none. Example: values "A" and an
                        // unset one give [{Name:"",Value:"A"},{Name:"",Value:""}].
                        vSerializeObj.Add(new {Name = string.Empty, Value = (vValue.HasValue ? vValue.Value : string.Empty)});
                        #line default
                        #line hidden
                    }
                    #line 592
                    // The list is serialized with JsonHelper in a form suited to an HTML attribute
                    // and stored under the data-sentencevalues key.
                    this._lblCompanyGroupGridLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vSerializeObj);
                    #line default
                    #line hidden
                    #line default
                    #line hidden
                }
                #line default
                #line hidden
            }
        }

        public virtual void InitializeCompanyGroupGridRowCell2Element()
        {
            #line 628 "C:\Projects\quaneNoBackOffice\NW.Mvc.Community.Directory\Controllers\Generated\CompanyFeedbackReviewControllerGenerated.cs"
            if ((this._trCompanyGroupGridRowTdCell2 == null))
            {
                #line 628
                // The "Field" cell of the grid row. It holds the div that wraps the grid.
                this._trCompanyGroupGridRowTdCell2 = new MVCViewTableCell() {Controller = this, Id = "trCompanyGroupGridRow_tdCell2", CssClass = "Field", ParentElement = this._trCompanyGroupGridRow};
                #line default
                #line hidden
                #line 629
                this._trCompanyGroupGridRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #line default
                #line hidden
                #line 665
                // Building the div also builds the grid inside it, so the div is complete before
                // it is added.
                InitializeIsDistinctCompaniesGroupDivElement();
                #line default
                #line hidden
                #line 666
                this._trCompanyGroupGridRowTdCell2.ChildElements.Add(this._divIsDistinctCompaniesGroupDiv);
                #line default
                #line hidden
                #line default
                #line hidden
            }
        }

        public virtual void InitializeIsDistinctCompaniesGroupDivElement()
        {
            #line 525 "C:\Projects\quaneNoBackOffice\NW.Mvc.Community.Directory\Controllers\Generated\CompanyFeedbackReviewControllerGenerated.cs"
            if ((this._divIsDistinctCompaniesGroupDiv == null))
            {
                #line 525
                // The div's parent is the field cell, which must be built before this method runs.
                this._divIsDistinctCompaniesGroupDiv = new MVCViewDiv() {Controller = this, Id = "divIsDistinctCompaniesGroupDiv", ParentElement = this._trCompanyGroupGridRowTdCell2};
                #line default
                #line hidden
                #line 526
                this._divIsDistinctCompaniesGroupDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #line default
                #line hidden
                #line 662
                // The grid is built before the Add below so that a non-null element is added.
                InitializeDistinctCompaniesGroupGridElement();
                #line default
                #line hidden
                #line 663
                this._divIsDistinctCompaniesGroupDiv.ChildElements.Add(this._grdDistinctCompaniesGroupGrid);
                #line default
                #line hidden
                #line default
                #line hidden
            }
        }

        public virtual void InitializeDistinctCompaniesGroupGridElement()
        {
            #line 550 "C:\Projects\quaneNoBackOffice\NW.Mvc.Community.Directory\Controllers\Generated\CompanyFeedbackReviewControllerGenerated.cs"
            if ((this._grdDistinctCompaniesGroupGrid == null))
            {
                // As with the radio group, one empty wrapper serves as both HelpText and Title.
                StringValueWrapper helpTextDistinctCompaniesGroupGridGrid = new StringValueWrapper("");
                CompanyFeedbackReviewControllerGenerated local = this;
                // ValueNode re-reads TargetCompaniesList on each access. IsVisible is true only
                // when IsDistinctCompaniesGroup has a value that is true. Example: true shows the
                // grid, while false or unset hides it. The enclosing row adds the
                // SelectedCompanyIsGroup condition on top of this.
                MVCViewGrid vResult = new MVCViewGrid("Community.Directory.CompanyFeedbackReview.grdDistinctCompaniesGroupGrid") {Controller = this, Id = "grdDistinctCompaniesGroupGrid", ValueNode = () => this.Model.TargetCompaniesList, IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.Feedback.Value.IsDistinctCompaniesGroup.HasValue && this.Model.Feedback.Value.IsDistinctCompaniesGroup.Value.Value)), ParentElement = this._divIsDistinctCompaniesGroupDiv, HelpText = helpTextDistinctCompaniesGroupGridGrid, Title = helpTextDistinctCompaniesGroupGridGrid};
                #line default
                #line hidden
                #line 563
                #line default
                #line hidden
                #line 564
                // This CSS class is applied to the rendered table.
                vResult.TableCssClass = "FenlalioGrid";
                #line default
                #line hidden
                #line 565
                // Grid-level row selection is turned off.
                vResult.IsSelectable = false;
                #line 567
                // The field is stored before the row creator is built. The creator lambda reads
                // _grdDistinctCompaniesGroupGrid by field each time a row is made, and it needs
                // the finished grid.
                local._grdDistinctCompaniesGroupGrid = vResult;
                #line default
                #line hidden
                #line 600
                #line default
                #line hidden
                #line 601
                // The inline style is added through AddAttributes, whose key and value are both
                // wrappers.
                this._grdDistinctCompaniesGroupGrid.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("word-break: break-word;");
                #line default
                #line hidden
                // The checkbox header has empty text and no sorting. Its Id must match the
                // HeaderId given to each row's check column below.
                MVCViewGridHeaderColumn thDistinctCompaniesGroupGridCheckCol = new MVCViewGridHeaderColumn();
                #line 604
                thDistinctCompaniesGroupGridCheckCol.Id = "grdDistinctCompaniesGroupGrid_thDistinctCompaniesGroupGridCheckCol";
                #line default
                #line hidden
                #line 604
                thDistinctCompaniesGroupGridCheckCol.Text = new StringValueWrapper(string.Empty);
                #line default
                #line hidden
                #line 604
                thDistinctCompaniesGroupGridCheckCol.DisplayOrderBy = false;
                #line default
                #line hidden
                #line 604
                this._grdDistinctCompaniesGroupGrid.HeaderColumns.Add(thDistinctCompaniesGroupGridCheckCol);
                #line default
                #line hidden
                // The company header shows "Company", cannot be sorted and is 20% wide. The width
                // matches the row column set later.
                MVCViewGridHeaderColumn thDistinctCompaniesGroupGridSupplierCol = new MVCViewGridHeaderColumn("Community.Directory.CompanyFeedbackReview.tdDistinctCompaniesGroupGridSupplierCol@");
                #line 605
                thDistinctCompaniesGroupGridSupplierCol.Id = "grdDistinctCompaniesGroupGrid_thDistinctCompaniesGroupGridSupplierCol";
                #line default
                #line hidden
                #line 605
                thDistinctCompaniesGroupGridSupplierCol.Text = new StringValueWrapper("Company");
                #line default
                #line hidden
                #line 605
                thDistinctCompaniesGroupGridSupplierCol.DisplayOrderBy = false;
                #line default
                #line hidden
                #line 605
                thDistinctCompaniesGroupGridSupplierCol.Width = new Unit("20%");
                #line default
                #line hidden
                #line 605
                this._grdDistinctCompaniesGroupGrid.HeaderColumns.Add(thDistinctCompaniesGroupGridSupplierCol);
                #line default
                #line hidden
                #line default
                #line hidden
                // The lambda runs once per list item, given the row index and the item. It builds
                // a row with two columns in the same order as the two header columns.
                MVCViewGridRowCreator<CompanyModelValueNode> mvcGridRowItemCreator = new MVCViewGridRowCreator<CompanyModelValueNode>((rowIdxDistinctCompaniesGroupGrid, item) => {
                    #line default
                    #line hidden
                    #line default
                    #line hidden
                    #line 608
                    // Each row is tied to the grid through the field and numbered by its index.
                    MVCViewGridRow dc = new MVCViewGridRow(_grdDistinctCompaniesGroupGrid, rowIdxDistinctCompaniesGroupGrid) {Controller = this};
                    #line default
                    #line hidden
                    #line 608
                    // Each row takes the grid's IsVisible value, so a row's visibility follows the
                    // grid's condition.
                    dc.IsVisible = _grdDistinctCompaniesGroupGrid.IsVisible;
                    #line default
                    #line hidden
                    #line default
                    #line hidden
                    #line default
                    #line hidden
                    #line default
                    #line hidden
                    #line 612
                    MVCViewGridColumn colDistinctCompaniesGroupGridCheckCol = new MVCViewGridColumn(dc);
                    #line default
                    #line hidden
                    #line 612
                    // The column Id is the grid Id plus "td_" plus the header name. The string is
                    // the same in every row, so the row index is not part of it.
                    colDistinctCompaniesGroupGridCheckCol.Id = "grdDistinctCompaniesGroupGridtd_thDistinctCompaniesGroupGridCheckCol";
                    #line default
                    #line hidden
                    #line 612
                    // HeaderId equals the checkbox header's Id exactly, which pairs this column
                    // with that header.
                    colDistinctCompaniesGroupGridCheckCol.HeaderId = "grdDistinctCompaniesGroupGrid_thDistinctCompaniesGroupGridCheckCol";
                    #line default
                    #line hidden
                    #line 612
                    dc.Columns.Add(colDistinctCompaniesGroupGridCheckCol);
                    #line default
                    #line hidden
                    #line 614
                    // The checkbox comes from a per-row initializer given the column, item and
                    // index. Unlike the single elements above, it is not kept in a field, so each
                    // row gets its own.
                    MVCViewCheckBox chkDistinctCompaniesGroupGridCheckName = InitializeDistinctCompaniesGroupGridCheckElement(colDistinctCompaniesGroupGridCheckCol, item, rowIdxDistinctCompaniesGroupGrid);
                    #line default
                    #line hidden
                    #line 614
                    colDistinctCompaniesGroupGridCheckCol.Elements.Add(chkDistinctCompaniesGroupGridCheckName);
                    #line default
                    #line hidden
                    #line 616
                    MVCViewGridColumn colDistinctCompaniesGroupGridSupplierCol = new MVCViewGridColumn(dc);
                    #line default
                    #line hidden
                    #line 616
                    // The same naming scheme applies here, with the supplier header's name.
                    colDistinctCompaniesGroupGridSupplierCol.Id = "grdDistinctCompaniesGroupGridtd_thDistinctCompaniesGroupGridSupplierCol";
                    #line default
                    #line hidden
                    #line 616
                    colDistinctCompaniesGroupGridSupplierCol.HeaderId = "grdDistinctCompaniesGroupGrid_thDistinctCompaniesGroupGridSupplierCol";
                    #line default
                    #line hidden
                    #line 616
                    // This width matches the 20% set on the supplier header.
                    colDistinctCompaniesGroupGridSupplierCol.Width = new Unit("20%");
                    #line default
                    #line hidden
                    #line 616
                    dc.Columns.Add(colDistinctCompaniesGroupGridSupplierCol);
                    #line default
                    #line hidden
                    #line 621
                    // The link is built per row from the column, item and index, and is added as
                    // the column's only element.
                    MVCViewLink lnkDistinctCompaniesGroupGridSupplierLink = InitializeDistinctCompaniesGroupGridSupplierColDistinctCompaniesGroupGridSupplierLinkElement(colDistinctCompaniesGroupGridSupplierCol, item, rowIdxDistinctCompaniesGroupGrid);
                    #line default
                    #line hidden
                    #line 621
                    colDistinctCompaniesGroupGridSupplierCol.Elements.Add(lnkDistinctCompaniesGroupGridSupplierLink);
                    #line default
                    #line hidden
                    // The finished row, with both columns filled, is returned to the rows creator.
                    return dc;
                    #line default
                    #line hidden
                });
                #line 606
                // The rows creator receives the TargetCompaniesList node object as it is at this
                // call, together with the per-row lambda. Unlike ValueNode, it does not re-read
                // the property.
                this._grdDistinctCompaniesGroupGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyModelValueNode, CompanyModel>(this.Model.TargetCompaniesList, mvcGridRowItemCreator);
                #line default
                #line hidden
                #line 638
                // NodeId is assigned only when the list node is non-null and enabled. Otherwise
                // the node keeps its current NodeId.
                if (((!object.ReferenceEquals(this.Model.TargetCompaniesList, null) && this.Model.TargetCompaniesList.IsEnabled)))
                {
                    #line 638
                    // The identifier wraps the list node and is given the grid's Id as its name,
                    // which ties the node to this grid.
                    MVCViewElementNodeIdentifier vId = new MVCViewElementNodeIdentifier(this.Model.TargetCompaniesList);
                    #line default
                    #line hidden
                    #line 639
                    vId.Name = "grdDistinctCompaniesGroupGrid";
                    #line 642
                    this.Model.TargetCompaniesList.NodeId = vId;
                    #line default
                    #line hidden
                }
                #line default
                #line hidden
                #line default
                #line hidden
            }
        }
    }
}
