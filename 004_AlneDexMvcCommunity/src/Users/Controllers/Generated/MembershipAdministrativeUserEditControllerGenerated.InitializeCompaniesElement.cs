/*
 * Builds, on demand, the view-element tree for a membership user edit screen: a selectable,
 * multi-select grid of the user's member companies and the start of an access-level field set.
 * Each Initialize method creates its element only while the backing field is still null, so later
 * calls reuse the first tree. The grid's row delegate turns each company node into three cells and
 * hands the name span and the detail link to the two per-row factory methods. The field-set
 * methods chain downward, and each assigns its own field before calling the child initializer,
 * because the child reads that field as its parent.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Definitions;
using Fenlalio.CommonLibrary.Exception;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataAccess;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using HttpUtility = System.Web.HttpUtility;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generated MVC Controller Base class for controller 'MembershipAdministrativeUserEdit'.
/// </summary>
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated : global::AlneDex.Mvc.Community.CommunityControllerBase<global::AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserEditModel>
    {
    /// <summary>
    /// Creates the view elements for the 'Companies' element.
    /// </summary>
    public virtual void InitializeCompaniesElement()
    {
        // The null test makes the method idempotent: the grid, its headers and its row creator are
        // built once per controller instance, and repeated calls leave the existing grid
        // untouched.
        if (_grdCompanies == null)
        {
            // One wrapper instance serves as both the help text and the title, so both are empty.
            var Empty = new StringValueWrapper(string.Empty);
            MembershipAdministrativeUserEditControllerGenerated thisInstance = this;
            _grdCompanies = new MVCViewGrid("Community.Users.MembershipAdministrativeUserEdit.grdCompanies")
            {
                Controller = this, 
                Id = "grdCompanies", 
                ValueNode = delegate()
                {
                    // The delegate reads Model.MembershipCompanies each time the grid asks for its
                    // value node, so it sees whatever collection the model holds at that moment,
                    // not the one present when the grid was built.
                    return Model.MembershipCompanies;
                }
                , 
                ParentElement = _divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1, 
                HelpText = Empty, 
                Title = Empty, 
                TableCssClass = "VortalGrid", 
                IsSelectable = true, 
                IsMultiSelection = true
            };
            MVCViewGridHeaderColumn headerCheckHeaderColumn;
            // Header order sets the column order: check box, company name, company detail. Each
            // row's cells point back to these headers through the HeaderId values set below. Only
            // the check column gets a width, 5 percent parsed by Unit.Parse, and DisplayOrderBy is
            // false on all three headers.
            headerCheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
            {
                Id = "grdCompanies_thCheck", 
                Text = new StringValueWrapper(string.Empty), 
                DisplayOrderBy = false, 
                Width = global::System.Web.UI.WebControls.Unit.Parse("5%")
            }
            ;
            _grdCompanies.HeaderColumns.Add(headerCheckHeaderColumn);
            MVCViewGridHeaderColumn headerCompanyNameHeaderColumn;
            headerCompanyNameHeaderColumn = new MVCViewGridHeaderColumn()
            {
                Id = "grdCompanies_thCompanyName", 
                Text = new StringValueWrapper(string.Empty), 
                DisplayOrderBy = false
            }
            ;
            _grdCompanies.HeaderColumns.Add(headerCompanyNameHeaderColumn);
            MVCViewGridHeaderColumn headerCompanyDetailHeaderColumn;
            headerCompanyDetailHeaderColumn = new MVCViewGridHeaderColumn()
            {
                Id = "grdCompanies_thCompanyDetail", 
                Text = new StringValueWrapper(string.Empty), 
                DisplayOrderBy = false
            }
            ;
            _grdCompanies.HeaderColumns.Add(headerCompanyDetailHeaderColumn);
            // The delegate receives a row index and one company node and returns a fully populated
            // row. The index is appended to per-row element Ids so they stay distinct across rows.
            MVCViewGridRowCreator<global::AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode> rowsCreator = new MVCViewGridRowCreator<global::AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode>(delegate(int rowIdxCompanies, global::AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item)
            {
                var grdCompaniesTableRow = new MVCViewGridRow(_grdCompanies, rowIdxCompanies)
                {Controller = this};
                // The row copies the grid's visibility as it stands when the row is created.
                grdCompaniesTableRow.IsVisible = _grdCompanies.IsVisible;
                MVCViewGridColumn grdCompaniesTableColumn0;
                grdCompaniesTableColumn0 = new MVCViewGridColumn(grdCompaniesTableRow)
                {
                    Id = "grdCompanies_tdCheck", HeaderId = "grdCompanies_thCheck", CssClass = "GridSelectionCell"
                }
                ;
                grdCompaniesTableRow.Columns.Add(grdCompaniesTableColumn0);
                MVCViewCheckBox grdCompaniesCheckboxCheck;
                // Every row's check box gets an Id ending in its row index but the same Name, so
                // all check boxes share one field name. IsChecked is true only when
                // SelectedCompanies has a value and one of its entries equals this company's Id
                // value. For example, a selection holding an entry of 42 checks the row whose
                // company Id is 42, and a selection with no value leaves every row unchecked.
                grdCompaniesCheckboxCheck = new MVCViewCheckBox()
                {
                    Id = string.Format("grdCompanies_chkCheck_{0}", rowIdxCompanies), IsVisible = BooleanValueWrapper.TRUE, Name = "grdCompanies_chkCheck", IsChecked = Model.SelectedCompanies.HasValue && Model.SelectedCompanies.Value.Any(obj=>obj.Value.Equals(item.Value.Id.Value)), Controller = this
                }
                ;
                grdCompaniesTableColumn0.Elements.Add(grdCompaniesCheckboxCheck);
                MVCViewHidden grdCompaniesHiddenRowValue;
                // The hidden field carries the company Id beside the check box, under a Name that
                // every row shares, so each row's identity sits next to its check state.
                grdCompaniesHiddenRowValue = new MVCViewHidden()
                {
                    Id = string.Format("grdCompanies_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCompanies), Name = "grdCompanies_hdfRowValue", Value = (IValueWrapper<string>)item.Value.Id, Controller = this
                }
                ;
                grdCompaniesTableColumn0.Elements.Add(grdCompaniesHiddenRowValue);
                MVCViewGridColumn grdCompaniesTableColumn1;
                grdCompaniesTableColumn1 = new MVCViewGridColumn(grdCompaniesTableRow)
                {
                    Id = "grdCompaniestd_thCompanyName", HeaderId = "grdCompanies_thCompanyName"
                }
                ;
                grdCompaniesTableRow.Columns.Add(grdCompaniesTableColumn1);
                MVCViewSpan grdCompaniesSpanCompanyNameSpan;
                // The span factory gets the cell as parent plus the item and row index. The cell
                // then adds the returned span itself.
                grdCompaniesSpanCompanyNameSpan = InitializeCompaniesCompanyNameCompanyNameSpanElement(grdCompaniesTableColumn1, item, rowIdxCompanies);
                grdCompaniesTableColumn1.Elements.Add(grdCompaniesSpanCompanyNameSpan);
                MVCViewGridColumn grdCompaniesTableColumn2;
                grdCompaniesTableColumn2 = new MVCViewGridColumn(grdCompaniesTableRow)
                {
                    Id = "grdCompaniestd_thCompanyDetail", HeaderId = "grdCompanies_thCompanyDetail"
                }
                ;
                grdCompaniesTableRow.Columns.Add(grdCompaniesTableColumn2);
                MVCViewLink grdCompaniesLinkP3GenLink;
                // The link is built the same way: the factory gets the detail cell, the item and
                // the index, and the cell adds the returned link.
                grdCompaniesLinkP3GenLink = InitializeCompanyDetailLinkP3GenElement(grdCompaniesTableColumn2, item, rowIdxCompanies);
                grdCompaniesTableColumn2.Elements.Add(grdCompaniesLinkP3GenLink);
                return grdCompaniesTableRow;
            }
            );
            // Unlike ValueNode, the rows creator is handed the MembershipCompanies reference read
            // at this point rather than a delegate that reads the model later.
            _grdCompanies.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<global::AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyModel>(Model.MembershipCompanies, rowsCreator);
            // Initialize the node identifier to support meta model changes.
            if (!object.ReferenceEquals(Model.MembershipCompanies, null) && Model.MembershipCompanies.IsEnabled)
            {
                // This step is skipped when the collection is null or disabled. The identifier's
                // Name matches the grid Id "grdCompanies", which ties the model node to this grid.
                var gridNodeId = new MVCViewElementNodeIdentifier(Model.MembershipCompanies);
                gridNodeId.Name = "grdCompanies";
                Model.MembershipCompanies.NodeId = gridNodeId;
            }
        }
    }
    /// <summary>
    /// Creates the view elements for the 'CompanyNameCompanyNameSpan' element of the 'Companies' element.
    /// </summary>
    public virtual MVCViewSpan InitializeCompaniesCompanyNameCompanyNameSpanElement(MVCViewElement companyNameColumn, global::AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxCompanies)
    {
        // The Id embeds the row index, giving one distinct span per row.
        var grdCompaniesTdCompanyNameSpnCompanyNameSpan = new MVCViewSpan {Controller = this, Id = string.Format("grdCompanies_tdCompanyName_spnCompanyNameSpan_{0}", rowIdxCompanies), ParentElement = companyNameColumn};
        // Text falls back to null when the item or its name has no value. In that case the span
        // gets no text instead of reading a missing value.
        grdCompaniesTdCompanyNameSpnCompanyNameSpan.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
        System.Collections.Generic.List<object> sentenceValues;
        // The sentence-values attribute is written only when the text is a format wrapper. For any
        // other text, including null, the is test fails and the span carries no such attribute.
        if  (grdCompaniesTdCompanyNameSpnCompanyNameSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
            sentenceValues = new System.Collections.Generic.List<object>();
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = grdCompaniesTdCompanyNameSpnCompanyNameSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            foreach (var value in stringFormatValueWrapper.Values)
            {
                // Each format argument becomes an entry with an empty Key, and an argument without
                // a value is written as an empty string. The list therefore keeps one entry per
                // argument, in the wrapper's order.
                sentenceValues.Add(new
                {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
            }
            // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute value.
            grdCompaniesTdCompanyNameSpnCompanyNameSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        return grdCompaniesTdCompanyNameSpnCompanyNameSpan;
    }
    /// <summary>
    /// Creates the view elements for the 'CompanyDetailLinkP3Gen' element of the 'Companies' element.
    /// </summary>
    public virtual MVCViewLink InitializeCompanyDetailLinkP3GenElement(MVCViewElement companyDetailColumn, global::AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxCompanies)
    {
        // One wrapper supplies the help text, the title and the visible text, so all three read
        // "Detail".
        var Detail = new StringValueWrapper("Detail");
        // The link Id carries the row index, while the sentence code passed to the constructor is
        // the same for every row. OpenInNewWindow is a delegate that always returns false, so the
        // link is never flagged to open a new window.
        var grdCompaniesTdCompanyDetailLnkCompanyDetailLinkP3Gen = new MVCViewLink("Community.Users.MembershipAdministrativeUserEdit.lnkCompanyDetailLinkP3Gen@") {Controller = this, Id = string.Format("lnkCompanyDetailLinkP3Gen_{0}", rowIdxCompanies), ParentElement = companyDetailColumn, HelpText = Detail, Title = Detail, Text = Detail, OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                }
                ) };
        System.Collections.Generic.List<object> sentenceValues;
        // This is the same format-wrapper check as in the name span: the attribute is added only
        // when Text is a StringFormatValueWrapper.
        if  (grdCompaniesTdCompanyDetailLnkCompanyDetailLinkP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
            sentenceValues = new System.Collections.Generic.List<object>();
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = grdCompaniesTdCompanyDetailLnkCompanyDetailLinkP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            foreach (var value in stringFormatValueWrapper.Values)
            {
                sentenceValues.Add(new
                {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
            }
            grdCompaniesTdCompanyDetailLnkCompanyDetailLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
        // A click redirects to the ViewProfile action of DynamicMyCompanyProfile in the
        // CompanyProfiles area, with ReleaseName "Directory", and passes this row's company Code
        // as companyCode. item.Value is read directly here, so the row item must carry a value.
        grdCompaniesTdCompanyDetailLnkCompanyDetailLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = "CompanyProfiles", ControllerName = "DynamicMyCompanyProfile", ActionName = "ViewProfile", ReleaseName = "Directory", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "companyCode", Value = item.Value.Code}})});
        // The action key "DynamicMyCompanyProfile.ViewProfile" and the link are passed to
        // GetServiceActionConfiguration after the click trigger is attached, so it receives the
        // link with its trigger in place before the link is returned.
        GetServiceActionConfiguration(new string[] {"DynamicMyCompanyProfile.ViewProfile"}, grdCompaniesTdCompanyDetailLnkCompanyDetailLinkP3Gen);
        return grdCompaniesTdCompanyDetailLnkCompanyDetailLinkP3Gen;
    }
    /// <summary>
    /// Creates the view elements for the 'accessLevelFieldSet' element of the 'cell1234' element.
    /// </summary>
    public virtual void Initializecell1234AccessLevelFieldSetElement()
    {
        // As with the grid, the null guard builds the field set and its subtree only once.
        if (_tdcell1234FdsAccessLevelFieldSet == null)
        {
            MembershipAdministrativeUserEditControllerGenerated thisInstance = this;
            _tdcell1234FdsAccessLevelFieldSet = new MVCViewFieldSet
            {
                Controller = this, 
                Id = "tdcell1234_fdsAccessLevelFieldSet", 
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The field set shows only for administrators, and this is evaluated each time
                    // visibility is queried. The expression reads IsAdministrator.Value.Value with
                    // no HasValue check, so it relies on both levels being set at that time.
                    return Model.IsAdministrator.Value.Value;
                }
                ), 
                ParentElement = _tdcell1234, 
                SentenceCode = "Community.Users.MembershipAdministrativeUserEdit.swAccessLevel"
            }
            ;
            _tdcell1234FdsAccessLevelFieldSet.Legend = new StringValueWrapper("Access Level in Admin Mode");
            // The child collection has to exist before the Add below puts the table into it.
            _tdcell1234FdsAccessLevelFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            // Order matters here. The field-set field is already assigned, so the table
            // initializer gets a non-null parent. The call must also run before the Add, which
            // reads the table field that the call sets.
            Initializecell1234AccessLevelFieldSetAccessLevelTableElement();
            _tdcell1234FdsAccessLevelFieldSet.ChildElements.Add(_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable);
        }
    }
    /// <summary>
    /// Creates the view elements for the 'accessLevelTable' element of the 'cell1234AccessLevelFieldSet' element.
    /// </summary>
    public virtual void Initializecell1234AccessLevelFieldSetAccessLevelTableElement()
    {
        if (_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable == null)
        {
            // The table's ParentElement is the field-set field, which is why the field set is
            // assigned before this method runs. Once the table exists, the null guard turns any
            // later call into a no-op.
            _tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable = new MVCViewTable
            {Controller = this, Id = "tdcell1234_fdsAccessLevelFieldSet_tblAccessLevelTable", CssClass = "Form", ParentElement = _tdcell1234FdsAccessLevelFieldSet};
            _tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            // The same ordering applies: first build the row field, then add it to the table's
            // children.
            Initializecell1234AccessLevelFieldSetAccessLevelTableRow0Element();
            _tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable.ChildElements.Add(_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0);
        }
    }
    /// <summary>
    /// Creates the view elements for the 'trRow0' element of the 'accessLevelTable' element.
    /// </summary>
    public virtual void Initializecell1234AccessLevelFieldSetAccessLevelTableRow0Element()
    {
        if (_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0 == null)
        {
            // The same pattern repeats one level down, with the row's parent taken from the table
            // field that the caller has already assigned.
            _tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0 = new MVCViewTableRow
            {Controller = this, Id = "tdcell1234_fdsAccessLevelFieldSet_tblAccessLevelTable_trRow0", ParentElement = _tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable};
            // A row holds its cells in a Cells collection instead of ChildElements. The collection
            // is created before the cell initializer runs so the Add below has a target.
            _tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Initializecell1234AccessLevelFieldSetAccessLevelTableRow0Cell1Element();
            _tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0.Cells.Add(_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1);
        }
    }
    }
}
