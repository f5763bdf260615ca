/*
 * Builds part of a generated view's element tree: the paging-style link inside the result grid, a
 * separator row in the search form and the bottom row of the main table. Each initializer creates
 * its element only while its backing field is null, stores it in that field, then calls the
 * initializers of its children and adds their fields to its own collection. Parent fields such as
 * the result grid, form table and main table are read as ParentElement, so they must be set before
 * these methods run. The link's click posts to ChangePagingStyle with values taken from the Model
 * and from form fields.
 */
#pragma warning disable

#region Namespaces

    using System.Collections.Generic;

    using System.Web.Mvc;

    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Controllers;
    using AlneDex.BLTemplate.Mvc.Models;
    using AlneDex.BLTemplate.Mvc.Resources;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Models;

    using Fenlalio.CommonLibrary.MvcLib;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using Fenlalio.CommonLibrary.MvcLib.Models;


    using Fenlalio.CommonLibrary.MvcLib.Services;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;


    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;

    using Fenlalio.ReferenceData.Mvc.Models;

    using AlneDex.Mvc.Community.Models;

    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Models.Tendering;
    using AlneDex.Mvc.Marketplace.Services;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Services;
    using Fenlalio.CommonLibrary.DocumentsManager;

#endregion


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines the base class of all MVC Controllers generated for the entry point SupplierEvaluationManagementBulkActionAlt.
    /// </summary>
    /// <remarks>
    /// The SupplierEvaluationManagementBulkActionControllerGenerated classes define controllers for entry points that
    /// can be represented as a list of configurable items. In most cases this definition will have a table format.
    /// It is possible to define actions for each item of the listing and for the entire listing, which are
    /// represented by one row and an additional row of action icons at the bottom of the table respectively.
    /// It is also possible to group items of a list and to add subgroups that display additional level of info
    /// for the set of items in the list.
    /// .Generated classes should not be changed directly, instead look for the Controller_CD class which is a
    /// partial class to SupplierEvaluationManagementBulkActionControllerGenerated(defined in SupplierEvaluationManagementBulkActionControllerGenerated.Designer.sc)
    /// defining the entry point(example: BusinessLine_CD class). To change what happens when the URL corresponding to this
    /// entry point is accessed use/make changes to the Controller_CD.cs partial class defined for this controller.
    /// </remarks>
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementBulkActionModel>
    {
        #region Internal

        /// <summary>
        /// Initializes the LinkChangePagingStyle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // ------------------------------
            // Create element
            // ------------------------------
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance supplies the help text, title and visible text, so all
                // three show the same string.
                StringValueWrapper helpTextAndTitleWrapper = new StringValueWrapper("Change paging style");
                    
                // The first argument is a dotted key built from area, entry point and element
                // path, while Id holds the bare element path that is used for the HTML element.
                var linkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = helpTextAndTitleWrapper,
                    Title = helpTextAndTitleWrapper,
                    Text = helpTextAndTitleWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // The field is set before the format check and the trigger setup below, because
                // both read the link back through this field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = linkChangePagingStyle;

                //format arguments
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Builds one entry per format value in the same order as the wrapper's Values,
                    // so the client can match entries by position.
                    List<object> sentenceValues = new List<object>();
                    // The cast is known to succeed here because the enclosing type check has just
                    // passed.
                    StringFormatValueWrapper stringFormatValuesWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    
                    // If Values is empty, the attribute is still written, holding an empty JSON
                    // list.
                    foreach (var value in stringFormatValuesWrapper.Values)
                    {
			        	// A value without HasValue becomes an empty string rather than null. For
			        	// example, values ["3", none] give [{varName:"", varValue:"3"},
			        	// {varName:"", varValue:""}].
			        	sentenceValues.Add(new { varName = string.Empty, varValue = (value.HasValue ? value.Value : string.Empty ) });
                    }
                    // The list is serialized to JSON in a form meant for an HTML attribute and is
                    // exposed to client script as data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
            

            // ------------------------------
            // Initialize triggers
            // ------------------------------
            var onClick = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;

            // ' configure action call
            var callViewActionTrigger11 = new MVCViewElementCallActionTrigger();
            // Unlike the creation block, trigger setup runs on every call, not only the first, so
            // each call adds a new trigger instance to OnClick.
            callViewActionTrigger11.AreaName = AREA_NAME;
            // The controller and action name together choose the server action that a click on the
            // link calls.
            callViewActionTrigger11.ControllerName = "SupplierEvaluationManagementBulkAction";
            callViewActionTrigger11.ActionName = "ChangePagingStyle";
            // The request is sent through Ajax as a POST, and BlockForm is set for the duration of
            // the call.
            callViewActionTrigger11.UseAjax = true;
            callViewActionTrigger11.BlockForm = true;
            callViewActionTrigger11.Method = System.Web.Mvc.HttpVerbs.Post;
            // Model values such as page number, start and end index and current paging style are
            // turned into strings now, when this method runs, so they reflect the model at that
            // time. Form-field arguments use lambdas, which read fields like _txtReference only
            // when the argument is resolved. This lets fields that are assigned later still be
            // picked up. displayAdvancedParams is a literal jQuery expression, so the visibility
            // of the advanced-search row is read in the browser when the link is clicked.
            callViewActionTrigger11.Arguments = new MVCViewArgumentCollection(new[]
            {
                new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}
                , new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}
                , new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced }}
                , new MVCViewArgument(){ Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}
                , new MVCViewArgument(){ Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}
                , new MVCViewArgument(){ Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}
                , new MVCViewArgument(){ Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}
                , new MVCViewArgument(){ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas  = true}, AvoidEncode = true}
                , new MVCViewArgument(){ Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}
                , new MVCViewArgument(){ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}
                , new MVCViewArgument(){ Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtUniqueIdentifier }}
                , new MVCViewArgument(){ Name = "reference", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtReference }}
                , new MVCViewArgument(){ Name = "evaluationLocation", Value = new MVCViewFormElementArgumentValue{ Element = () => _selEvaluationLocation }}
                , new MVCViewArgument(){ Name = "requestName", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtRequestName }}
                , new MVCViewArgument(){ Name = "supplierCompany", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtSupplierCompany }}
                , new MVCViewArgument(){ Name = "documentUniqueIdentifier", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtDocumentUniqueIdentifier }}
                , new MVCViewArgument(){ Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbCreateDateFrom }}
                , new MVCViewArgument(){ Name = "createDateTo", Value = new MVCViewFormElementArgumentValue{ Element = () => _dtmbCreateDateTo }}
            });
            // Attaches the configured action call to the link's click triggers.
            onClick.Add(callViewActionTrigger11);
        
            // ------------------------------
            // Links
            // ------------------------------
            GetServiceActionConfiguration(new List<string>(new [] { "SupplierEvaluationManagementBulkAction.ChangePagingStyle"}), _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
        }

        /// <summary>
        /// Initializes the TextBoxSeparator2.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // ------------------------------
            // Create element
            // ------------------------------
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // Passes null to the constructor, then sets Id and the parent form table through
                // the object initializer.
                var tableRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };

                // The row is stored before its cell is built, because the cell initializer reads
                // this field as its ParentElement. Without this order, the cell would get a null
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = tableRow;

                // Gives the row an empty cell collection, so the Add call below has a target.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

                // On its first run, this call sets the cell field that the next line adds to the
                // row.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // The row holds a single cell, which is the one created by the call above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the TextBoxSeparator2Cell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // ------------------------------
            // Create element
            // ------------------------------
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The FormSeparator CSS class is the only styling on this cell, and it has no
                // child elements.
                var tableCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                };

                // Stored in its field so that later calls skip creation and return the same
                // instance.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = tableCell;
            }
        }

        /// <summary>
        /// Initializes the MainTable.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // ------------------------------
            // Create element
            // ------------------------------
            if (_tblMainTableTrRowBottom == null)
            {
                // The bottom row hangs directly under the main table, not under the form table
                // used by the separator row.
                var tableRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable,
                };

                // Set before the cell initializer runs, because that initializer reads this field
                // as the cell's parent.
                _tblMainTableTrRowBottom = tableRow;

                // An empty cell collection is created first so that the cell can be added below.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

                // Creates the single bottom cell, which holds the bottom buttons container.
                InitializeMainTableRowBottomCell1Element();
                // Adds the cell that the previous call stored in its field.
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainTableCell1.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // ------------------------------
            // Create element
            // ------------------------------
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                // Parent is the bottom row, so InitializeMainTableRowBottomElement must have
                // assigned its field first. That method does so before calling this one.
                var tableCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom,
                };

                // The field is assigned before the child collection and the nested div are set up.
                _tblMainTableTrRowBottomTdCell1 = tableCell;

                // An empty child collection is created here so that the bottom-buttons div can be
                // added to it.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>{ };
                // Builds the div that holds the bottom buttons, and its field is then added as the
                // cell's only child.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                // The cell ends up with exactly one child, the bottom buttons container.
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }


        #endregion
    }
}
