/*
 * Builds, once per controller instance, a read-only grid for the procedure reply edit view that
 * lists the model's unapplied amendment notices. The grid is bound to Model.UnappliedAmendments,
 * gets four header columns, and is given a row-creator function that builds four cells for each
 * item. The cells get their contents from per-cell initializer methods: three are defined here,
 * and the details cell uses the element returned by InitializeDetails1P3GenElement. Element ids
 * inside a row end with the row index, so the same control repeated across rows gets a distinct id
 * each time.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Web;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Style;
using Fenlalio.CommonLibrary.MvcLib.ViewResources;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ValueTypes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation.Validators;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.MvcBase.Validators;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        /// <summary>
        /// Creates the grid, its headers and its row factory, then registers the grid as a view
        /// element. The grid's parent is whatever _fdsHeader1P2Gen holds when this runs.
        /// </summary>
        public virtual void InitializeGridAmendmentNoticesP2GenElement()
        {
            // Makes the method idempotent: once the field is set, later calls return without
            // rebuilding or re-registering the grid.
            if(_grdGridAmendmentNoticesP2Gen == null)
            {
                // One empty wrapper instance is shared by the grid's HelpText and Title.
                StringValueWrapper emptyStr = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads Model.UnappliedAmendments each time it
                // evaluates it. The row creator set further down instead receives the collection
                // as it is at this call.
                var grdGridAmendmentNoticesP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ProcedureReplyEdit.grdGridAmendmentNoticesP2Gen") 
                {
                    Controller = this,
                    Id = "grdGridAmendmentNoticesP2Gen",
                    ValueNode = () => Model.UnappliedAmendments,
                    CssClass = "GridContainer_2",
                    ParentElement = _fdsHeader1P2Gen,
                    HelpText = emptyStr,
                    Title = emptyStr,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false,
                };
 
                // The field is set before the rows are configured because the row function reads
                // _grdGridAmendmentNoticesP2Gen for the row's owner and visibility whenever a row
                // is built.
                _grdGridAmendmentNoticesP2Gen = grdGridAmendmentNoticesP2Gen;
 
                // Each header Id must equal the HeaderId of the matching row cell further down.
                // Renaming one without the other breaks that pairing.
                var tdRequestAmendmentUniqueIdentifierHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyEdit.tdRequestAmendmentUniqueIdentifiP2Gen@") 
                { 
                    Id = "grdGridAmendmentNoticesP2Gen_thRequestAmendmentUniqueIdentifier",
                    Text = new StringValueWrapper("Amendment Unique Identifier"),
                    DisplayOrderBy = false
                };
                _grdGridAmendmentNoticesP2Gen.HeaderColumns.Add(tdRequestAmendmentUniqueIdentifierHeader);
                
                var tdAmendmentDateHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyEdit.tdAmendmentDateP2Gen@") 
                { 
                    Id = "grdGridAmendmentNoticesP2Gen_thAmendmentDate",
                    Text = new StringValueWrapper("Amendment Date"),
                    DisplayOrderBy = false
                };
                _grdGridAmendmentNoticesP2Gen.HeaderColumns.Add(tdAmendmentDateHeader);
                
                var tdAmendmentPurposeHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureReplyEdit.tdAmendmentPurposeP2Gen@") 
                { 
                    Id = "grdGridAmendmentNoticesP2Gen_thAmendmentPurpose",
                    Text = new StringValueWrapper("Amendment Purpose"),
                    DisplayOrderBy = false
                };
                _grdGridAmendmentNoticesP2Gen.HeaderColumns.Add(tdAmendmentPurposeHeader);
                
                // The details header has a null first argument and empty text, so this column has
                // no caption. Its cells hold the element from InitializeDetails1P3GenElement.
                var tdDetailsHeader = new MVCViewGridHeaderColumn(null) 
                { 
                    Id = "grdGridAmendmentNoticesP2Gen_thDetails",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false
                };
                _grdGridAmendmentNoticesP2Gen.HeaderColumns.Add(tdDetailsHeader);

                //Rows Setup
                System.Func<int, AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode, MVCViewGridRow> gridAmendmentNoticesRowCreatorAction = delegate(int rowIdxGridAmendmentNotices, AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode item)
                {
                    // Builds one row for a single item, with rowIdxGridAmendmentNotices as its
                    // position. Cells are added in the same order as the header columns.
                    var r = new MVCViewGridRow(_grdGridAmendmentNoticesP2Gen, rowIdxGridAmendmentNotices);
                    r.Controller = this;
                    // Visibility is copied from the grid when the row is created. A later change
                    // to the grid's IsVisible does not reach rows that already exist.
                    r.IsVisible = _grdGridAmendmentNoticesP2Gen.IsVisible;
 
                    // The cell Id and HeaderId carry no row index and are the same in every row.
                    // Only the elements placed inside the cell include the index.
                    var tdRequestAmendmentUniqueIdentifier = new MVCViewGridColumn(r) 
                    { 
                        Id = "grdGridAmendmentNoticesP2Gentd_thRequestAmendmentUniqueIdentifier",
                        HeaderId = "grdGridAmendmentNoticesP2Gen_thRequestAmendmentUniqueIdentifier"
                    };
                    r.Columns.Add(tdRequestAmendmentUniqueIdentifier);
 
                    // Each cell initializer receives the cell as parent, the current item and the
                    // row index. It returns one element, which becomes the cell's only content.
                    var tdRequestAmendmentUniqueIdentifierRequestAmendmentUniqueIdentifierElement = InitializeRequestAmendmentUniqueIdentifiP2GenRequestAmendmentUniqueIdentifierElement(tdRequestAmendmentUniqueIdentifier, item, rowIdxGridAmendmentNotices);
                    tdRequestAmendmentUniqueIdentifier.Elements.Add(tdRequestAmendmentUniqueIdentifierRequestAmendmentUniqueIdentifierElement);
                    
                    var tdAmendmentDate = new MVCViewGridColumn(r) 
                    { 
                        Id = "grdGridAmendmentNoticesP2Gentd_thAmendmentDate",
                        HeaderId = "grdGridAmendmentNoticesP2Gen_thAmendmentDate"
                    };
                    r.Columns.Add(tdAmendmentDate);
 
                    // For row 2 this produces a date box with Id and Name
                    // "dtmbAmendmentDateGen_2".
                    var tdAmendmentDateAmendmentDateElement = InitializeAmendmentDateGenElement(tdAmendmentDate, item, rowIdxGridAmendmentNotices);
                    tdAmendmentDate.Elements.Add(tdAmendmentDateAmendmentDateElement);
                    
                    var tdAmendmentPurpose = new MVCViewGridColumn(r) 
                    { 
                        Id = "grdGridAmendmentNoticesP2Gentd_thAmendmentPurpose",
                        HeaderId = "grdGridAmendmentNoticesP2Gen_thAmendmentPurpose"
                    };
                    r.Columns.Add(tdAmendmentPurpose);
 
                    var tdAmendmentPurposePurposeElement = InitializeAmendmentPurposeP2GenPurposeElement(tdAmendmentPurpose, item, rowIdxGridAmendmentNotices);
                    tdAmendmentPurpose.Elements.Add(tdAmendmentPurposePurposeElement);
                    
                    var tdDetails = new MVCViewGridColumn(r) 
                    { 
                        Id = "grdGridAmendmentNoticesP2Gentd_thDetails",
                        HeaderId = "grdGridAmendmentNoticesP2Gen_thDetails"
                    };
                    r.Columns.Add(tdDetails);
 
                    // The details cell follows the same pattern as the other cells, with the
                    // element built by InitializeDetails1P3GenElement.
                    var tdDetailsLinkElement = InitializeDetails1P3GenElement(tdDetails, item, rowIdxGridAmendmentNotices);
                    tdDetails.Elements.Add(tdDetailsLinkElement);
                    
                   return r;
                };
                // Assigns the row function to the library's row-creator type, which the collection
                // row creator on the next line expects.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode> gridAmendmentNoticesRowCreator = gridAmendmentNoticesRowCreatorAction;
                // Pairs the collection captured at this call with the row factory, so rows are
                // produced per item of that collection.
                _grdGridAmendmentNoticesP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode,AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModel>(Model.UnappliedAmendments, gridAmendmentNoticesRowCreator);
 
                // A node identifier named after the grid Id is attached only when the collection
                // exists and is enabled. A null or disabled collection gets none, but the grid is
                // still registered below.
                if(!object.ReferenceEquals(Model.UnappliedAmendments, null) && Model.UnappliedAmendments.IsEnabled)
                {
                    var nameIdentifierGridAmendmentNotices = new MVCViewElementNodeIdentifier(Model.UnappliedAmendments);
                    nameIdentifierGridAmendmentNotices.Name = "grdGridAmendmentNoticesP2Gen";
                    Model.UnappliedAmendments.NodeId = nameIdentifierGridAmendmentNotices;
                }

                // The grid is registered under a name that drops the "grd" prefix used in its Id.
                AddViewElementInstance("GridAmendmentNoticesP2Gen", _grdGridAmendmentNoticesP2Gen);
 
            }
        }

        /// <summary>
        /// Builds the label for the unique identifier cell. Its text is the item's
        /// RequestAmendmentUniqueIdentifier when both the item and that value are present,
        /// otherwise null. For row 3 the Id is
        /// "tdRequestAmendmentUniqueIdentifiP2Gen_lblRequestAmendmentUniqueIdentifier_3".
        /// </summary>
        public virtual MVCViewLabel InitializeRequestAmendmentUniqueIdentifiP2GenRequestAmendmentUniqueIdentifierElement(MVCViewElement requestAmendmentUniqueIdentifierColumn, AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode item, int rowIdxGridAmendmentNotices)
        {
 
            MVCViewLabel lblRequestAmendmentUniqueIdentifier = new MVCViewLabel()
            {
              Controller = this,
              Id = string.Format("tdRequestAmendmentUniqueIdentifiP2Gen_lblRequestAmendmentUniqueIdentifier_{0}", rowIdxGridAmendmentNotices), 
              ParentElement = requestAmendmentUniqueIdentifierColumn,
              Text = item.HasValue && item.Value.RequestAmendmentUniqueIdentifier.HasValue ? item.Value.RequestAmendmentUniqueIdentifier : null
            };

            // A null Text fails this type test, so the attribute is only written for format
            // wrappers.
            if(lblRequestAmendmentUniqueIdentifier.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                var swrapper = lblRequestAmendmentUniqueIdentifier.Text as StringFormatValueWrapper;
                
                // Each format value becomes an entry with an empty name. A value without content
                // is written as an empty string, so the list keeps one entry per value.
                foreach(var item_value in swrapper.Values)
                {
                    values.Add(new { name = string.Empty, value = item_value.HasValue ? item_value.Value : string.Empty });
                }
                
                // The list is serialized to JSON for use as an HTML attribute and stored under
                // data-sentencevalues on the label.
                lblRequestAmendmentUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
 
            return lblRequestAmendmentUniqueIdentifier;
        }

        /// <summary>
        /// Builds a disabled date box bound to the item's AmendmentDate, which is used both as
        /// ValueNode and as the initial Value.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeAmendmentDateGenElement(MVCViewElement amendmentDateColumn, AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode item, int rowIdxGridAmendmentNotices)
        {
            StringValueWrapper emptyStr = new StringValueWrapper("");
            var dtmbAmendmentDate = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyEdit.dtmbAmendmentDateGen@")
            {
                Controller = this,
                Id = string.Format("dtmbAmendmentDateGen_{0}", rowIdxGridAmendmentNotices),
                Name = string.Format("dtmbAmendmentDateGen_{0}", rowIdxGridAmendmentNotices), 
                ValueNode = () => item.Value.AmendmentDate, 
                IsEnabled = false, 
                ParentElement = amendmentDateColumn,
                HelpText = emptyStr, 
                Title = emptyStr, 
                Value = item.Value.AmendmentDate 
            }; 
 
            // The working-hours flag comes from ValidateWorkingHours, called with the box and the
            // key "item_AmendmentDate", and is stored as a boolean wrapper.
            dtmbAmendmentDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbAmendmentDate, "item_AmendmentDate")); 
 
            // The date node is given an identifier only when the item has a value and its
            // AmendmentDate exists and is enabled.
            if(item.HasValue && !object.ReferenceEquals(item.Value.AmendmentDate, null) && item.Value.AmendmentDate.IsEnabled)
            {
                var nameIdentifierGridAmendmentNotices = new MVCViewElementNodeIdentifier(item.Value.AmendmentDate);
                // This name inserts "_txt_" and so differs from the element's Id. For row 0 the Id
                // is "dtmbAmendmentDateGen_0" and the node name is "dtmbAmendmentDateGen_txt_0".
                nameIdentifierGridAmendmentNotices.Name = string.Format("dtmbAmendmentDateGen_txt_{0}", rowIdxGridAmendmentNotices);
                item.Value.AmendmentDate.NodeId = nameIdentifierGridAmendmentNotices;
            }

            
            return dtmbAmendmentDate;
        }

        /// <summary>
        /// Builds the span for the purpose column. Its text is the item's DispatchText when both
        /// the item and that text are present, otherwise null.
        /// </summary>
        public virtual MVCViewSpan InitializeAmendmentPurposeP2GenPurposeElement(MVCViewElement amendmentPurposeColumn, AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode item, int rowIdxGridAmendmentNotices)
        {
 
            MVCViewSpan spnPurpose = new MVCViewSpan()
            {
              Controller = this,
              Id = string.Format("tdAmendmentPurposeP2Gen_spnPurpose_{0}", rowIdxGridAmendmentNotices), 
              ParentElement = amendmentPurposeColumn,
              Text = item.HasValue && item.Value.DispatchText.HasValue ? item.Value.DispatchText : null
            };

            // Uses the same sentence-values handling as the identifier label: only a
            // StringFormatValueWrapper text leads to a data-sentencevalues attribute. Missing
            // values are written as empty strings.
            if(spnPurpose.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                var swrapper = spnPurpose.Text as StringFormatValueWrapper;
                
                foreach(var item_value in swrapper.Values)
                {
                    values.Add(new { name = string.Empty, value = item_value.HasValue ? item_value.Value : string.Empty });
                }
                
                spnPurpose.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
 
            return spnPurpose;
        }
    }
}
