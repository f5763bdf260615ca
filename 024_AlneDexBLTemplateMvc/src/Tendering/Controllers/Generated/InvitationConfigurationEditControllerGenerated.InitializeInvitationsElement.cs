/*
 * Builds the paged, multi-select grid that lists the invited parties on the invitation
 * configuration edit page, and the per-row view elements shown in its cells.
 * InitializeInvitationsElement creates the grid once and attaches a numbered paginator that posts
 * back to a page-change action. It then declares five header columns and installs a row creator.
 * For each item of Model.InvitedParties, the row creator looks up four cells by key and passes
 * that item and its row index to the three include initializers and the span initializer. Each
 * per-row element gets an Id ending in the row index. The grid is kept in the _grdInvitations
 * field and registered with the base controller as Invitations.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Xml;
    using System.Web;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Entities;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.MasterPages;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcBase.Forms;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.Filter;

    using CompanyBusinessCardsController = Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers.CompanyBusinessCardsController;
    using CompanyBusinessCardsModel = Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardsModel;

    /// <summary>
    /// MvcController InvitationConfigurationEdit (IC:BusinessLine.Tendering.InvitationConfigurationEdit)
    /// </summary>
    public abstract partial class InvitationConfigurationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>
    {
        #region MVCViewGrid

        #region Invitations
        
        /// <summary>
        /// MVCViewGrid Invitations (BusinessLine.Tendering.InvitationConfigurationEdit.grdInvitations) initializer
        /// </summary>
        public virtual void InitializeInvitationsElement()
        {
                            
            // Lazy, one-time construction: when the field is already set, the whole method does
            // nothing. Repeated calls therefore reuse one grid and do not add duplicate
            // paginators, header columns or a second registration under the same name.
            if (this._grdInvitations == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title, so the grid
                // gets no tooltip or caption text of its own.
                StringValueWrapper __helpTextInvitations = new StringValueWrapper("");
                
                // ValueNode is a lambda, so the grid reads Model.InvitedParties when it needs it
                // rather than holding the node captured at this moment. The parent is the
                // selected-suppliers table cell field, which must already be initialized for the
                // grid to be placed inside it. IsSelectable with IsMultiSelection lets several
                // rows be checked at once.
                this._grdInvitations = new MVCViewGrid("BusinessLine.Tendering.InvitationConfigurationEdit.grdInvitations") { Controller = this, Id = "grdInvitations", ValueNode = () => this.Model.InvitedParties, ParentElement = this._tblSelectedSuppliersTableTrSelectedSuppliersRowTdSelectedSuppliersCell, HelpText = __helpTextInvitations, Title = __helpTextInvitations, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true };
                
                // A paginator is only added when the node already holds data. Its constructor
                // needs ChildNodesCount and HasMoreChildNodes, which are read from
                // InvitedParties.Value. Without data the grid has no paginator and no active
                // paginator.
                if (this.Model.InvitedParties.Value != null)
                {
                    // The total count and the has-more flag let the numbered paginator work out
                    // how many page links to draw. For example, 25 children at the page size of 10
                    // below give three pages.
                    MVCViewPaginatorGrid __mvcViewNumberedPaginatorGridInvitations = new MVCViewNumberedPaginatorGrid(this.Model.InvitedParties.Value.ChildNodesCount, this.Model.InvitedParties.Value.HasMoreChildNodes, this._grdInvitations);                                        
                    
                    // Page links post back rather than navigating client-side. The area, action
                    // and controller names below route the request to the
                    // SelectedSuppliersGoToPage action of the InvitationConfigurationEdit
                    // controller in this controller's area.
                    __mvcViewNumberedPaginatorGridInvitations.PostBackTrigger = new MVCViewElementPostBackTrigger();                    
                    __mvcViewNumberedPaginatorGridInvitations.PostBackTrigger.AreaName = AREA_NAME;
                    __mvcViewNumberedPaginatorGridInvitations.PostBackTrigger.ActionName = "SelectedSuppliersGoToPage";
                    __mvcViewNumberedPaginatorGridInvitations.PostBackTrigger.ControllerName = "InvitationConfigurationEdit";
                    // The page size is parsed from a string literal and is always 10, so page 2
                    // covers items 11 to 20.
                    __mvcViewNumberedPaginatorGridInvitations.PageSize = int.Parse("10");
                    
                    // Adding the paginator only registers it. Setting ActivePaginator on the next
                    // line is what marks it as the one the grid is using.
                    _grdInvitations.Paginators.Add(__mvcViewNumberedPaginatorGridInvitations);
                    _grdInvitations.ActivePaginator = __mvcViewNumberedPaginatorGridInvitations;
                }
                
                // Leading checkbox column for the multi-selection. Unlike the other four columns,
                // its key has no matching CellsMap lookup in the row creator below, so no per-row
                // element is built for it here.
                MVCViewGridHeaderColumn __checkColumnHeaderColumnInvitations = new MVCViewGridHeaderColumn("checkHeaderColumn");
                             
                __checkColumnHeaderColumnInvitations.Id = "grdInvitations_thCheck";
                // Empty header text and no ordering, so the checkbox column shows no label and
                // cannot be sorted. It is fixed at 5% of the table width.
                __checkColumnHeaderColumnInvitations.Text = new StringValueWrapper(string.Empty);
                __checkColumnHeaderColumnInvitations.DisplayOrderBy = false;
                __checkColumnHeaderColumnInvitations.Width = new System.Web.UI.WebControls.Unit("5%");
                                                
                _grdInvitations.HeaderColumns.Add(__checkColumnHeaderColumnInvitations);

                // The key string of each remaining header column, ending in @, is also the key the
                // row creator uses in sender.CellsMap. The two must stay identical, or the lookup
                // for that column's cell will not find it.
                MVCViewGridHeaderColumn __companyBusinessCardColumnColumnHeaderColumnInvitations = new MVCViewGridHeaderColumn("BusinessLine.Tendering.InvitationConfigurationEdit.tdCompanyBusinessCardColumn@");
                             
                __companyBusinessCardColumnColumnHeaderColumnInvitations.Id = "grdInvitations_thCompanyBusinessCardColumn";
                // Header text is the format "Supplier ({0})" filled with NumberInvitedCompanies,
                // so 7 invited companies should read "Supplier (7)". The explicit cast throws
                // InvalidCastException when CurrentRequestInvitations.Value is of another type.
                __companyBusinessCardColumnColumnHeaderColumnInvitations.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Supplier ({0})"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {  ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)this.Model.CurrentRequestInvitations.Value).NumberInvitedCompanies}) };
                __companyBusinessCardColumnColumnHeaderColumnInvitations.DisplayOrderBy = false;
                                                
                _grdInvitations.HeaderColumns.Add(__companyBusinessCardColumnColumnHeaderColumnInvitations);

                MVCViewGridHeaderColumn __evaluationColumnColumnHeaderColumnInvitations = new MVCViewGridHeaderColumn("BusinessLine.Tendering.InvitationConfigurationEdit.tdEvaluationColumn@");
                             
                __evaluationColumnColumnHeaderColumnInvitations.Id = "grdInvitations_thEvaluationColumn";
                __evaluationColumnColumnHeaderColumnInvitations.Text = new StringValueWrapper("Evaluation");
                // Visibility is a delegate, so CanShowEvaluationColumn is read each time
                // visibility is evaluated, not once here. Later model changes therefore show or
                // hide the evaluation header without rebuilding the grid.
                __evaluationColumnColumnHeaderColumnInvitations.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CanShowEvaluationColumn.Value);
                __evaluationColumnColumnHeaderColumnInvitations.DisplayOrderBy = false;
                                                
                _grdInvitations.HeaderColumns.Add(__evaluationColumnColumnHeaderColumnInvitations);

                MVCViewGridHeaderColumn __supplierContactsColumnColumnHeaderColumnInvitations = new MVCViewGridHeaderColumn("BusinessLine.Tendering.InvitationConfigurationEdit.tdSupplierContacts@");
                             
                __supplierContactsColumnColumnHeaderColumnInvitations.Id = "grdInvitations_thSupplierContactsColumn";
                // Fixed label with no count and no width, unlike the supplier and
                // direct-invitation headers.
                __supplierContactsColumnColumnHeaderColumnInvitations.Text = new StringValueWrapper("Contacts");
                __supplierContactsColumnColumnHeaderColumnInvitations.DisplayOrderBy = false;
                                                
                _grdInvitations.HeaderColumns.Add(__supplierContactsColumnColumnHeaderColumnInvitations);

                MVCViewGridHeaderColumn __directInvitationColumnColumnHeaderColumnInvitations = new MVCViewGridHeaderColumn("BusinessLine.Tendering.InvitationConfigurationEdit.tdDirectInvitationColumn@");
                             
                __directInvitationColumnColumnHeaderColumnInvitations.Id = "grdInvitations_thDirectInvitationColumn";
                // Same pattern as the supplier header, but filled with
                // NumberDirectInvitedCompanies, so 3 direct invitations should read "Direct
                // Invitation (3)". The column is given 10% of the width.
                __directInvitationColumnColumnHeaderColumnInvitations.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Direct Invitation ({0})"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {  ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)this.Model.CurrentRequestInvitations.Value).NumberDirectInvitedCompanies}) };
                __directInvitationColumnColumnHeaderColumnInvitations.DisplayOrderBy = false;
                __directInvitationColumnColumnHeaderColumnInvitations.Width = new System.Web.UI.WebControls.Unit("10%");
                                                
                _grdInvitations.HeaderColumns.Add(__directInvitationColumnColumnHeaderColumnInvitations);

                // The anonymous delegate runs once per row. It receives an XmlWriter, the row's
                // InvitedPartiesModelValueNode, its row index and the collection rows creator
                // (sender), whose CellsMap gives that row's cells by column key.
                MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode> __mvcViewGridRowCreatorInvitations = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode>(delegate(System.Xml.XmlWriter xmlRowWriter, AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode item, int rowIdxContent, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModel> sender)                                                                                                                   
                                                                                                                                                                                                                                                   {                        
                                                                                                                                                                                                                                                       // The as casts yield null when a key is absent or a
                                                                                                                                                                                                                                                       // cell is not an MVCViewGridCell. A null cell then
                                                                                                                                                                                                                                                       // becomes the ParentElement of the element built for
                                                                                                                                                                                                                                                       // it.
                                                                                                                                                                                                                                                       MVCViewGridCell companyBusinessCardColumnColumnCell = sender.CellsMap["BusinessLine.Tendering.InvitationConfigurationEdit.tdCompanyBusinessCardColumn@"] as MVCViewGridCell;
                                                                                                                                                                                                                                                       MVCViewGridCell evaluationColumnColumnCell = sender.CellsMap["BusinessLine.Tendering.InvitationConfigurationEdit.tdEvaluationColumn@"] as MVCViewGridCell;
                                                                                                                                                                                                                                                       MVCViewGridCell supplierContactsColumnColumnCell = sender.CellsMap["BusinessLine.Tendering.InvitationConfigurationEdit.tdSupplierContacts@"] as MVCViewGridCell;
                                                                                                                                                                                                                                                       MVCViewGridCell directInvitationColumnColumnCell = sender.CellsMap["BusinessLine.Tendering.InvitationConfigurationEdit.tdDirectInvitationColumn@"] as MVCViewGridCell;

                                                                                                                                                                                                                                                       // Each initializer builds a new element for this row
                                                                                                                                                                                                                                                       // and links it to its cell through ParentElement.
                                                                                                                                                                                                                                                       // The row index passed along becomes the suffix of
                                                                                                                                                                                                                                                       // the element's Id.
                                                                                                                                                                                                                                                       MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> companyBusinessCardColumnColumnSuppliersBusinessCardIncludeElement = this.InitializeCompanyBusinessCardColumnSuppliersBusinessCardIncludeElement(companyBusinessCardColumnColumnCell, item, rowIdxContent);                                                                                                                                                                                                                                                                                                                                                                   
                                                                                                                                                                                                                                                       MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> evaluationColumnColumnSuppliersEvalIncludeElement = this.InitializeEvaluationColumnSuppliersEvalIncludeElement(evaluationColumnColumnCell, item, rowIdxContent);                                                                                                                                                                                                                                                                                                                                                                   
                                                                                                                                                                                                                                                       MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> supplierContactsColumnColumnSupplierContactsIncludeElement = this.InitializeSupplierContactsSupplierContactsIncludeElement(supplierContactsColumnColumnCell, item, rowIdxContent);                                                                                                                                                                                                                                                                                                                                                                   
                                                                                                                                                                                                                                                       MVCViewSpan directInvitationColumnColumnSpanElement = this.InitializeDirectInvitationElement(directInvitationColumnColumnCell, item, rowIdxContent);                                                                                                                                                                                                                                                                                                   
                                                                                                                                                                                                                                                   });
                // Binds the row creator to the InvitedParties collection node, so rows are
                // produced from that node's items by the delegate above.
                _grdInvitations.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModel>(this.Model.InvitedParties, __mvcViewGridRowCreatorInvitations);

                // The node identifier is only assigned when the node exists and is enabled. A
                // disabled node keeps whatever NodeId it already had.
                if (object.ReferenceEquals(this.Model.InvitedParties, null) == false && this.Model.InvitedParties.IsEnabled)
                {
                    // Gives the InvitedParties node the identifier named grdInvitations, which
                    // ties the model node to the grid's Id.
                    MVCViewElementNodeIdentifier __mvcViewElementNodeIdentifierInvitations = new MVCViewElementNodeIdentifier(this.Model.InvitedParties);
                    __mvcViewElementNodeIdentifierInvitations.Name = "grdInvitations";
                    
                    this.Model.InvitedParties.NodeId = __mvcViewElementNodeIdentifierInvitations;
                }  

                // Registers the finished grid under the name Invitations. This happens only on the
                // first call because of the null guard above.
                base.AddViewElementInstance("Invitations", _grdInvitations);

               
            }
        }

        #endregion        
        
        #endregion

        #region Internal Includes

        #region SuppliersBusinessCardInclude
          /// <summary>
          /// MVCViewInclude CompanyBusinessCardColumnSuppliersBusinessCardInclude initializer 
          /// (BusinessLine.Tendering.InvitationConfigurationEdit.incompanyBusinessCardColumnSuppliersBusinessCardInclude)
          /// </summary>          
          public virtual MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> InitializeCompanyBusinessCardColumnSuppliersBusinessCardIncludeElement(MVCViewElement companyBusinessCardColumnColumn ,AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode item, int rowIdxSelectedSuppliers)
          {
             // Each call creates a new include, one per row, with no caching, unlike the grid. The
             // default assignment is overwritten on the next line.
             MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> __companyBusinessCardColumnColumnSuppliersBusinessCardInclude = default(MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>);
                            
             // Id and Name are the same row-indexed string, so row 2 gets
             // tdCompanyBusinessCardColumn_incSuppliersBusinessCardInclude_2. RenderElementId
             // CardsTable names the element the include renders. The parent is the company
             // business card cell passed in by the row creator.
             __companyBusinessCardColumnColumnSuppliersBusinessCardInclude = new MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>(string.Empty) { Controller = this, Id = string.Format("tdCompanyBusinessCardColumn_incSuppliersBusinessCardInclude_{0}",rowIdxSelectedSuppliers), Name = string.Format("tdCompanyBusinessCardColumn_incSuppliersBusinessCardInclude_{0}",rowIdxSelectedSuppliers), ParentElement = companyBusinessCardColumnColumn, RenderElementId = "CardsTable" };
             // The model creator receives the page model, this row's item and its index, so the
             // included business-card model can be built from that row's data.
             __companyBusinessCardColumnColumnSuppliersBusinessCardInclude.ModelCreator = new InvitationConfigurationEditSuppliersBusinessCardIncludeModelCreator(this.Model, item, rowIdxSelectedSuppliers);
             
            
             
             // The include is returned to the row creator, which has already passed in the cell it
             // belongs under.
             return __companyBusinessCardColumnColumnSuppliersBusinessCardInclude;
          }
        #endregion

        #region SuppliersEvalInclude
          /// <summary>
          /// MVCViewInclude EvaluationColumnSuppliersEvalInclude initializer 
          /// (BusinessLine.Tendering.InvitationConfigurationEdit.incevaluationColumnSuppliersEvalInclude)
          /// </summary>          
          public virtual MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> InitializeEvaluationColumnSuppliersEvalIncludeElement(MVCViewElement evaluationColumnColumn ,AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode item, int rowIdxSelectedSuppliers)
          {
             // Built like the business-card include and with the same
             // CompanyBusinessCardsController and model types, but under the evaluation cell. A
             // new instance is made per row.
             MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> __evaluationColumnColumnSuppliersEvalInclude = default(MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>);
                            
             // Row 4 gets tdEvaluationColumn_incSuppliersEvalInclude_4 as both Id and Name. It
             // renders the element EvaluationTable. This include is built for every row even when
             // the evaluation header is hidden.
             __evaluationColumnColumnSuppliersEvalInclude = new MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>(string.Empty) { Controller = this, Id = string.Format("tdEvaluationColumn_incSuppliersEvalInclude_{0}",rowIdxSelectedSuppliers), Name = string.Format("tdEvaluationColumn_incSuppliersEvalInclude_{0}",rowIdxSelectedSuppliers), ParentElement = evaluationColumnColumn, RenderElementId = "EvaluationTable" };
             // Row-specific model creator: it gets the page model, the row item and its index.
             __evaluationColumnColumnSuppliersEvalInclude.ModelCreator = new InvitationConfigurationEditSuppliersEvalIncludeModelCreator(this.Model, item, rowIdxSelectedSuppliers);
             
            
             
             // Returned to the row creator for the row index it was given.
             return __evaluationColumnColumnSuppliersEvalInclude;
          }
        #endregion

        #region SupplierContactsInclude
          /// <summary>
          /// MVCViewInclude SupplierContactsSupplierContactsInclude initializer 
          /// (BusinessLine.Tendering.InvitationConfigurationEdit.incsupplierContactsColumnSupplierContactsInclude)
          /// </summary>          
          public virtual MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> InitializeSupplierContactsSupplierContactsIncludeElement(MVCViewElement supplierContactsColumnColumn ,AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode item, int rowIdxSelectedSuppliers)
          {
             // Third per-row include, under the contacts cell, again one new instance per call.
             MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> __supplierContactsColumnColumnSupplierContactsInclude = default(MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>);
                            
             // Row 0 gets tdSupplierContacts_incSupplierContactsInclude_0 as Id and Name,
             // rendering the element SupplierContactTable.
             __supplierContactsColumnColumnSupplierContactsInclude = new MVCViewInclude<CompanyBusinessCardsController, CompanyBusinessCardsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>(string.Empty) { Controller = this, Id = string.Format("tdSupplierContacts_incSupplierContactsInclude_{0}",rowIdxSelectedSuppliers), Name = string.Format("tdSupplierContacts_incSupplierContactsInclude_{0}",rowIdxSelectedSuppliers), ParentElement = supplierContactsColumnColumn, RenderElementId = "SupplierContactTable" };
             // Supplies the contacts include with the page model and the row's item and index.
             __supplierContactsColumnColumnSupplierContactsInclude.ModelCreator = new InvitationConfigurationEditSupplierContactsIncludeModelCreator(this.Model, item, rowIdxSelectedSuppliers);
             
            
             
             // Returned to the row creator like the other includes.
             return __supplierContactsColumnColumnSupplierContactsInclude;
          }
        #endregion

        #endregion

        #region Internal Spans

        /// <summary>
        /// InitializeDirectInvitation
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDirectInvitationElement(MVCViewElement directInvitationColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.InvitedPartiesModelValueNode item, int rowIdxSelectedSuppliers)          
        {
            // One Yes wrapper serves as help text, title and displayed text of the span.
            StringValueWrapper __helpTextDirectInvitationSpan = new StringValueWrapper("Yes");
            // The span's visibility is a delegate over this row's DirectInvitation flag, read
            // through a cast of item.Value to InvitedPartiesModelGenerated. A directly invited row
            // shows Yes and any other row shows nothing. The Id gets the row index, so row 5 is
            // spnDirectInvitation_5.
            MVCViewSpan __directInvitationColumnColumnSpan = new MVCViewSpan("BusinessLine.Tendering.InvitationConfigurationEdit.spnDirectInvitation@") { Controller = this, Id = string.Format("spnDirectInvitation_{0}", rowIdxSelectedSuppliers), IsVisible = new DelegateValueWrapper<bool?>(() => (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitedPartiesModelGenerated)item.Value).DirectInvitation).Value.Value), ParentElement = directInvitationColumnColumn, HelpText = __helpTextDirectInvitationSpan, Title = __helpTextDirectInvitationSpan, Text = __helpTextDirectInvitationSpan };
                                  
            // Only when the text is a StringFormatValueWrapper are its format values exposed to
            // the client as a data-sentencevalues attribute. For other text types the span is
            // returned without that attribute.
            if(__directInvitationColumnColumnSpan.Text is StringFormatValueWrapper){
            	List<object> sentencevaluesDirectInvitationSpan = new List<object>();
            	StringFormatValueWrapper stringFormatValuestextDirectInvitationSpan = __directInvitationColumnColumnSpan.Text as StringFormatValueWrapper;
            	// Each format value becomes an object with an empty id and its string value, or an
            	// empty string when the wrapper has no value. For example, values holding 4 and no
            	// value give two entries with values 4 and empty.
            	foreach (var  wrapper in stringFormatValuestextDirectInvitationSpan.Values) {
            		sentencevaluesDirectInvitationSpan.Add(new {id = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
            	}
            	// The list is serialized by the library's HTML-attribute JSON helper and stored on
            	// the span, overwriting any earlier data-sentencevalues attribute.
            	__directInvitationColumnColumnSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevaluesDirectInvitationSpan);
            }
            // Returned to the row creator, which has already set the direct-invitation cell as the
            // span's parent.
            return __directInvitationColumnColumnSpan;
        }

        #endregion
       
    }
}
