/*
 * Builds a certificate grid for the user display page the first time it is requested, bound to
 * Model.CertificatesToDisplay and placed under _divAuthentication. Five header columns are added
 * in a fixed order, and a row factory builds each row from five cells whose contents come from one
 * virtual initializer per cell. The two span initializers here follow one pattern: bind a span to
 * one field of the certificate (Subject or Issuer), show that field only when both the item and
 * the field hold a value, copy any format arguments into a data attribute, and stamp enabled
 * fields with a node identifier named after the span's id. Model and _divAuthentication must be
 * set before the grid initializer runs, because both are read when the grid is built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Class associated with UserDisplayControllerGenerated
    /// </summary>
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        /// <summary>
        /// Initializes _grdUserCertificatesGrid
        /// </summary_generated>
        public virtual void InitializeUserCertificatesGridElement()
        {
            // Only the first call builds the grid; later calls change nothing. The ValueNode
            // lambda reads Model each time it runs, but the collection handed to the row creator
            // below is fixed when the grid is built.
            if (_grdUserCertificatesGrid == null)
            {
                // One empty wrapper is shared by HelpText and Title, so the grid gets blank help
                // and title text.
                var all = new StringValueWrapper(@"");
                _grdUserCertificatesGrid = new MVCViewGrid("Community.Users.UserDisplay.grdUserCertificatesGrid")
                    {
                        Controller = this,
                        Id = @"grdUserCertificatesGrid",
                        ValueNode = () => Model.CertificatesToDisplay,
                        ParentElement = _divAuthentication,
                        HelpText = all,
                        Title = all,
                        TableCssClass = @"FenlalioGrid",
                        IsSelectable = false
                    };
                // Header columns appear in the order they are added. Each header Id is repeated as
                // the HeaderId of the matching cell in the row factory, so renaming one without
                // the other breaks the link between a cell and its header.
                var headerColumn = new MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdIssuedToP2Gen@")
                    {
                        Id = @"grdUserCertificatesGrid_thIssuedTo",
                        Text = new StringValueWrapper(@"Issued To"),
                        DisplayOrderBy = false
                    };
                _grdUserCertificatesGrid.HeaderColumns.Add(headerColumn);
                var headerColumn1 = new MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdAuthorityP2Gen@")
                    {
                        Id = @"grdUserCertificatesGrid_thAuthority",
                        Text = new StringValueWrapper(@"Certificate Authority"),
                        DisplayOrderBy = false
                    };
                _grdUserCertificatesGrid.HeaderColumns.Add(headerColumn1);
                var headerColumn2 = new MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdQualificationP2Gen@")
                    {
                        Id = @"grdUserCertificatesGrid_thQualification",
                        Text = new StringValueWrapper(@"Cert. Qualification"),
                        DisplayOrderBy = false
                    };
                _grdUserCertificatesGrid.HeaderColumns.Add(headerColumn2);
                var headerColumn3 = new MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdExpDateP2Gen@")
                    {
                        Id = @"grdUserCertificatesGrid_thExpDate",
                        Text = new StringValueWrapper(@"Expiration Date"),
                        DisplayOrderBy = false
                    };
                _grdUserCertificatesGrid.HeaderColumns.Add(headerColumn3);
                var headerColumn4 = new MVCViewGridHeaderColumn("Community.Users.UserDisplay.tdLastUpdatedStatusP2Gen@")
                    {
                        Id = @"grdUserCertificatesGrid_thLastUpdatedStatus",
                        Text = new StringValueWrapper(@"Last Updated Status"),
                        DisplayOrderBy = false
                    };
                _grdUserCertificatesGrid.HeaderColumns.Add(headerColumn4);
                // The factory is declared first and assigned on the next statement; nothing uses
                // it before that assignment.
                MVCViewGridRowCreator<BusinessCertificateModelValueNode> rowsCreator = null;
             
                 // The factory is called with the row index and the certificate node for one item.
                 // The index is passed down to every cell initializer, where it makes the span ids
                 // unique within the page.
                 rowsCreator = new MVCViewGridRowCreator<BusinessCertificateModelValueNode>((rowIdxUserCertificatesGrid, item) => {
                     var row = new MVCViewGridRow(_grdUserCertificatesGrid, rowIdxUserCertificatesGrid)
                                {
                                    Controller = this,
                                };
                	 // The row's visibility is copied from the grid when the row is built, not
                	 // linked to it.
                	 row.IsVisible = _grdUserCertificatesGrid.IsVisible;
                     
                		// The format strings have no placeholders, so this cell gets the same Id
                		// in every row. Only the spans inside the cells carry the row index.
                		var cellIssuedTo = new MVCViewGridColumn(row, null)
                                {
                                    Id = string.Format("grdUserCertificatesGridtd_thIssuedTo"),
                                    HeaderId = string.Format("grdUserCertificatesGrid_thIssuedTo")
                                };
                        row.Columns.Add(cellIssuedTo);
                		// Each cell follows the same three steps: create the cell, add it to the
                		// row, then add the element returned by its virtual initializer. A derived
                		// controller can override an initializer to change one cell's content
                		// without touching the row layout.
                		var issuedToP2GenCertificateUserSpan = InitializeIssuedToP2GenCertificateUserElement(cellIssuedTo, item, rowIdxUserCertificatesGrid);
                                cellIssuedTo.Elements.Add(issuedToP2GenCertificateUserSpan);
                		var cellAuthority = new MVCViewGridColumn(row, null)
                                {
                                    Id = string.Format("grdUserCertificatesGridtd_thAuthority"),
                                    HeaderId = string.Format("grdUserCertificatesGrid_thAuthority")
                                };
                        row.Columns.Add(cellAuthority);
                		var authorityP2GenCertificateAuthorSpan = InitializeAuthorityP2GenCertificateAuthorElement(cellAuthority, item, rowIdxUserCertificatesGrid);
                                cellAuthority.Elements.Add(authorityP2GenCertificateAuthorSpan);
                		var cellQualification = new MVCViewGridColumn(row, null)
                                {
                                    Id = string.Format("grdUserCertificatesGridtd_thQualification"),
                                    HeaderId = string.Format("grdUserCertificatesGrid_thQualification")
                                };
                        row.Columns.Add(cellQualification);
                		var certQualificationP2GenCertQualificationSpan = InitializeQualificationP2GenCertQualificationElement(cellQualification, item, rowIdxUserCertificatesGrid);
                                cellQualification.Elements.Add(certQualificationP2GenCertQualificationSpan);
                		var cellExpDate = new MVCViewGridColumn(row, null)
                                {
                                    Id = string.Format("grdUserCertificatesGridtd_thExpDate"),
                                    HeaderId = string.Format("grdUserCertificatesGrid_thExpDate")
                                };
                        row.Columns.Add(cellExpDate);
                		// The expiration cell follows the same steps, but its initializer returns
                		// a date-time box rather than a span.
                		var expirationDateDateTimeBox = InitializeExpirationDateElement(cellExpDate, item, rowIdxUserCertificatesGrid);
                                cellExpDate.Elements.Add(expirationDateDateTimeBox);
                            var cellLastUpdatedStatus = new MVCViewGridColumn(row, null)
                                {
                                    Id = string.Format("grdUserCertificatesGridtd_thLastUpdatedStatus"),
                                    HeaderId = string.Format("grdUserCertificatesGrid_thLastUpdatedStatus")
                                };
                        row.Columns.Add(cellLastUpdatedStatus);
                		var lastUpdatedStatusP2GenLatestStatusSpan = InitializeLastUpdatedStatusP2GenLatestStatusElement(cellLastUpdatedStatus, item, rowIdxUserCertificatesGrid);
                                cellLastUpdatedStatus.Elements.Add(lastUpdatedStatusP2GenLatestStatusSpan);
                    return row;
                 });
                // The rows creator pairs the collection node, read from Model at this moment, with
                // the row factory above, which is run once per item in that collection.
                _grdUserCertificatesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BusinessCertificateModelValueNode, BusinessCertificateModel>(Model.CertificatesToDisplay, rowsCreator); 
             
                 // A node identifier is attached only when the collection exists and is enabled.
                 // Its name equals the grid's Id, which ties the model node to the grid element.
                 if (!ReferenceEquals(Model.CertificatesToDisplay, null) 
                     && Model.CertificatesToDisplay.IsEnabled)
                 {
                      var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CertificatesToDisplay);
                      nodeId.Name = "grdUserCertificatesGrid";
                      Model.CertificatesToDisplay.NodeId = nodeId;
                 }
            }
        }
                
        /// <summary>
        /// Initializes a MVCViewSpan
        /// </summary_generated>
        /// <param name="issuedToColumn">Column used to wrap element</param>
        /// <param name="item">Current item</param>
        /// <param name="rowIdxUserCertificatesGrid">Row index</param>
        ///<returns cref="MVCViewSpan">Element <cref cref="MVCViewSpan">MVCViewSpan</cref> initialized.</returns>
        public virtual MVCViewSpan InitializeIssuedToP2GenCertificateUserElement(MVCViewElement issuedToColumn, global::Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModelValueNode item, int rowIdxUserCertificatesGrid)
        {
            // The span Id ends with the row index, so row 3 gets
            // "tdIssuedToP2Gen_spnCertificateUser_3". ValueNode is a lambda, so Subject is read
            // when the span asks for its value, not when the span is created.
            var spnCertificateUserIssuedToP2Gen = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = string.Format("tdIssuedToP2Gen_spnCertificateUser_{0}", rowIdxUserCertificatesGrid),
                        ValueNode = () => item.Value.Subject,
                        ParentElement = issuedToColumn
                    };
            // The text is null unless the item has a value and its Subject has a value. An item
            // with no value therefore shows an empty span instead of failing on item.Value.
            spnCertificateUserIssuedToP2Gen.Text = item.HasValue && item.Value.Subject.HasValue ? item.Value.Subject : null;
            // Format wrappers carry argument values separately from their text, so those values
            // are exported for use in the page.
            if (spnCertificateUserIssuedToP2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new System.Collections.Generic.List<object>();
                        
                var valuesStringVariable = spnCertificateUserIssuedToP2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var valueVariable in valuesStringVariable.Values)
                {
                    // Every entry gets an empty Key, and arguments without a value become empty
                    // strings. For example, arguments "A" and one with no value produce
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    values.Add(new {Key = string.Empty, Value = valueVariable.HasValue ? valueVariable.Value : string.Empty});
                }
                // The list is serialized to JSON suitable for an HTML attribute and stored as
                // data-sentencevalues on the span.
                spnCertificateUserIssuedToP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Subject is checked for null separately here before IsEnabled is read. Only enabled
            // subjects get a node identifier.
            if (item.HasValue && !ReferenceEquals(item.Value.Subject, null) 
                    && item.Value.Subject.IsEnabled)
            {
                 var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Subject);
                 // The node name repeats the span Id, including the row index, so each row's
                 // Subject node matches its own span.
                 nodeId.Name = string.Format("tdIssuedToP2Gen_spnCertificateUser_{0}", rowIdxUserCertificatesGrid);
                 item.Value.Subject.NodeId = nodeId;
            }
            return spnCertificateUserIssuedToP2Gen;
        }
        
        /// <summary>
        /// Initializes a MVCViewSpan
        /// </summary_generated>
        /// <param name="authorityColumn">Column used to wrap element</param>
        /// <param name="item">Current item</param>
        /// <param name="rowIdxUserCertificatesGrid">Row index</param>
        ///<returns cref="MVCViewSpan">Element <cref cref="MVCViewSpan">MVCViewSpan</cref> initialized.</returns>
        public virtual MVCViewSpan InitializeAuthorityP2GenCertificateAuthorElement(MVCViewElement authorityColumn, global::Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModelValueNode item, int rowIdxUserCertificatesGrid)
        {
            // This method mirrors the Issued To initializer, but binds to Issuer and uses the
            // tdAuthorityP2Gen_spnCertificateAuthor_ prefix. Row 0 gets
            // "tdAuthorityP2Gen_spnCertificateAuthor_0".
            var spnCertificateAuthorAuthorityP2Gen = new MVCViewSpan()
                    {
                        Controller = this,
                        Id = string.Format("tdAuthorityP2Gen_spnCertificateAuthor_{0}", rowIdxUserCertificatesGrid),
                        ValueNode = () => item.Value.Issuer,
                        ParentElement = authorityColumn
                    };
            // Issuer text is shown only when both the item and its Issuer hold a value; otherwise
            // Text is null.
            spnCertificateAuthorAuthorityP2Gen.Text = item.HasValue && item.Value.Issuer.HasValue ? item.Value.Issuer : null;
            if (spnCertificateAuthorAuthorityP2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new System.Collections.Generic.List<object>();
                        
                var valuesStringVariable = spnCertificateAuthorAuthorityP2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var valueVariable in valuesStringVariable.Values)
                {
                    // As in the Subject span, keys are empty and argument values that are missing
                    // become empty strings.
                    values.Add(new {Key = string.Empty, Value = valueVariable.HasValue ? valueVariable.Value : string.Empty});
                }
                spnCertificateAuthorAuthorityP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Only an Issuer that is not null and is enabled gets a node identifier, and its name
            // is built from the same format string as the span Id.
            if (item.HasValue && !ReferenceEquals(item.Value.Issuer, null) 
                    && item.Value.Issuer.IsEnabled)
            {
                 var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Issuer);
                 nodeId.Name = string.Format("tdAuthorityP2Gen_spnCertificateAuthor_{0}", rowIdxUserCertificatesGrid);
                 item.Value.Issuer.NodeId = nodeId;
            }
            // The caller adds the returned span to the Authority cell of the current row.
            return spnCertificateAuthorAuthorityP2Gen;
        }
    }
}
