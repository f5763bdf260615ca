/*
 * Builds the top band of the buyer dossier workspace detail view as a tree of view elements
 * attached to the controller. Each Initialize method creates its element only while the backing
 * field is null. It then sets the controller, id, parent and inline style, runs the initializers
 * of its children, adds them in order and registers itself by name through AddViewElementInstance.
 * Each child is initialized after its parent's field is assigned, so the child can point its
 * ParentElement at that field. Whether the request list holds more than one node decides whether
 * the right-hand menu column shows and how wide the left column is.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.DataSource;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BusinessItemLibrary;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using Fenlalio.CommonLibrary.Common;


    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// Root of this subtree: an 80px high, full-width container holding Column2 and then
        /// Column1, with every nested element created through the chained initializers below.
        /// </summary>
        public virtual void InitializeCommonAreaTop_ParentElement()
        {
            if(this._divCommonAreaTop_Parent == null)
            {
                // The null check makes the method idempotent, so a second call neither rebuilds
                // the tree nor registers the element again.
                this._divCommonAreaTop_Parent = new MVCViewDiv(null) {Controller = this, Id = "divCommonAreaTop_Parent" };
				this._divCommonAreaTop_Parent.CssClass = "FormContainer ellipsisSizeReference";
				// Points at _divCommonAreaTop, so that field must already be assigned when this
				// runs, or the parent link stays null.
				this._divCommonAreaTop_Parent.ParentElement = this._divCommonAreaTop;
				
				this._divCommonAreaTop_Parent.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:100%;position:relative;height:80px;");
                this._divCommonAreaTop_Parent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Column2 is initialized and added before Column1, so it comes first in the
				// parent's child list.
				this.InitializeCommonAreaTop_Column2Element();
				this._divCommonAreaTop_Parent.ChildElements.Add(this._divCommonAreaTop_Column2);
				this.InitializeCommonAreaTop_Column1Element();
				this._divCommonAreaTop_Parent.ChildElements.Add(this._divCommonAreaTop_Column1);
				
                // Registration happens after the children are attached, so the element stored
                // under this name already holds its whole subtree.
                this.AddViewElementInstance("CommonAreaTop_Parent", this._divCommonAreaTop_Parent);
            }
        }

        public virtual void InitializeCommonAreaTop_Column2Element()
        {
            if(this._divCommonAreaTop_Column2 == null)
            {
                this._divCommonAreaTop_Column2 = new MVCViewDiv(null) {Controller = this, Id = "divCommonAreaTop_Column2" };
				// Visibility is a lambda that reads Model.RequestList when it is invoked, not when
				// this line runs. For example, a list with 3 child nodes shows the column, while a
				// missing list or one with a single node hides it.
				this._divCommonAreaTop_Column2.IsVisible = new DelegateValueWrapper<bool?>(()=> this.Model.RequestList.HasValue && this.Model.RequestList.Value.ChildNodesCount > 1); 
				this._divCommonAreaTop_Column2.ParentElement = this._divCommonAreaTop_Parent;
				
				// Pinned to the right edge: with right:0 and a 10px right margin, the 60px box
				// spans from 10px to 70px measured from the parent's right side.
				this._divCommonAreaTop_Column2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right;width:60px;margin-right:10px;position:absolute;right:0px;height:50px;");
                this._divCommonAreaTop_Column2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeCommonAreaTop_Column2_RequestsContextMenuElement();
				this._divCommonAreaTop_Column2.ChildElements.Add(this._divCommonAreaTop_Column2_RequestsContextMenu);
				
                this.AddViewElementInstance("CommonAreaTop_Column2", this._divCommonAreaTop_Column2);
            }
        }

        public virtual void InitializeCommonAreaTop_Column2_RequestsContextMenuElement()
        {
            if(this._divCommonAreaTop_Column2_RequestsContextMenu == null)
            {
                this._divCommonAreaTop_Column2_RequestsContextMenu = new MVCViewDiv(null) {Controller = this, Id = "divCommonAreaTop_Column2_RequestsContextMenu" };
				this._divCommonAreaTop_Column2_RequestsContextMenu.ParentElement = this._divCommonAreaTop_Column2;
				
				// The left border separates the menu from the text column. The 30px top padding
				// moves the menu down inside the 50px high column.
				this._divCommonAreaTop_Column2_RequestsContextMenu.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("border-left:1px solid #B7B7B7; text-align:center;height:100%;padding-top:30px;");
                this._divCommonAreaTop_Column2_RequestsContextMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The context menu is the only content of this wrapper and takes the wrapper as
				// its parent, which is why the wrapper field is assigned before this call.
				this.InitializeRequestsContextMenuElement();
				this._divCommonAreaTop_Column2_RequestsContextMenu.ChildElements.Add(this._cmRequestsContextMenu);
				
                this.AddViewElementInstance("CommonAreaTop_Column2_RequestsContextMenu", this._divCommonAreaTop_Column2_RequestsContextMenu);
            }
        }

        public virtual void InitializeRequestsContextMenuElement()
        {
            if(this._cmRequestsContextMenu == null)
            {
                // Unlike the divs, the menu gets no child collection or style here; it is only
                // created, parented and registered.
                this._cmRequestsContextMenu = new MVCViewContextMenu(null) {Controller = this, Id = "cmRequestsContextMenu" };
				this._cmRequestsContextMenu.ParentElement = this._divCommonAreaTop_Column2_RequestsContextMenu;
				
                this.AddViewElementInstance("RequestsContextMenu", this._cmRequestsContextMenu);
            }
        }

        public virtual void InitializeCommonAreaTop_Column1Element()
        {
            if(this._divCommonAreaTop_Column1 == null)
            {
                this._divCommonAreaTop_Column1 = new MVCViewDiv(null) {Controller = this, Id = "divCommonAreaTop_Column1" };
				this._divCommonAreaTop_Column1.ParentElement = this._divCommonAreaTop_Parent;
				// Same test as Column2's visibility, but evaluated once when the element is built,
				// so the chosen style stays fixed afterward. Example: with 3 request nodes the
				// column stops 80px from the right edge, leaving a 10px gap beside Column2, which
				// ends 70px from that edge.
				if(this.Model.RequestList.HasValue && this.Model.RequestList.Value.ChildNodesCount > 1)
				{
				    this._divCommonAreaTop_Column1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;overflow:hidden;margin-left:10px;position:absolute;left:0px;right:80px;");
				}
				// Exact complement of the previous condition, so exactly one style is written.
				// With no list or a single node, Column2 is hidden and Column1 takes 98% width
				// instead.
				if(!this.Model.RequestList.HasValue || this.Model.RequestList.Value.ChildNodesCount <= 1)
				{
				    this._divCommonAreaTop_Column1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;overflow:hidden;margin-left:10px;position:absolute;left:0px;margin-right:10px;width:98%");
				}
				
                this._divCommonAreaTop_Column1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Three lines are stacked in order, and each line initializer parents itself to
				// Column1, which is assigned above.
				this.InitializeCommonAreaTop_Column1_Line1Element();
				this._divCommonAreaTop_Column1.ChildElements.Add(this._divCommonAreaTop_Column1_Line1);
				this.InitializeCommonAreaTop_Column1_Line2Element();
				this._divCommonAreaTop_Column1.ChildElements.Add(this._divCommonAreaTop_Column1_Line2);
				this.InitializeCommonAreaTop_Column1_Line3Element();
				this._divCommonAreaTop_Column1.ChildElements.Add(this._divCommonAreaTop_Column1_Line3);
				
                this.AddViewElementInstance("CommonAreaTop_Column1", this._divCommonAreaTop_Column1);
            }
        }

        public virtual void InitializeCommonAreaTop_Column1_Line1Element()
        {
            if(this._divCommonAreaTop_Column1_Line1 == null)
            {
                this._divCommonAreaTop_Column1_Line1 = new MVCViewDiv(null) {Controller = this, Id = "divCommonAreaTop_Column1_Line1" };
				this._divCommonAreaTop_Column1_Line1.ParentElement = this._divCommonAreaTop_Column1;
				
				this._divCommonAreaTop_Column1_Line1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-top:15px;float:left;width:100%;*width:98%;");
                this._divCommonAreaTop_Column1_Line1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeCommonAreaTop_Column1_Line1_RequestReferenceElement();
				this._divCommonAreaTop_Column1_Line1.ChildElements.Add(this._divCommonAreaTop_Column1_Line1_RequestReference);
				this.InitializeCommonAreaTop_Column1_Line1_RequestStateElement();
				this._divCommonAreaTop_Column1_Line1.ChildElements.Add(this._divCommonAreaTop_Column1_Line1_RequestState);
				
                this.AddViewElementInstance("CommonAreaTop_Column1_Line1", this._divCommonAreaTop_Column1_Line1);
            }
        }

        public virtual void InitializeCommonAreaTop_Column1_Line1_RequestReferenceElement()
        {
            if(this._divCommonAreaTop_Column1_Line1_RequestReference == null)
            {
                this._divCommonAreaTop_Column1_Line1_RequestReference = new MVCViewDiv(null) {Controller = this, Id = "divCommonAreaTop_Column1_Line1_RequestReference" };
				this._divCommonAreaTop_Column1_Line1_RequestReference.ParentElement = this._divCommonAreaTop_Column1_Line1;
				
				// Takes the left half of Line1 and holds the request reference table.
				this._divCommonAreaTop_Column1_Line1_RequestReference.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;width:50%;");
                this._divCommonAreaTop_Column1_Line1_RequestReference.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeCommonAreaTopTableElement();
				this._divCommonAreaTop_Column1_Line1_RequestReference.ChildElements.Add(this._tblCommonAreaTopTable);
				
                this.AddViewElementInstance("CommonAreaTop_Column1_Line1_RequestReference", this._divCommonAreaTop_Column1_Line1_RequestReference);
            }
        }

        public virtual void InitializeCommonAreaTopTableElement()
        {
            if(this._tblCommonAreaTopTable == null)
            {
                this._tblCommonAreaTopTable = new MVCViewTable(null) {Controller = this, Id = "tblCommonAreaTopTable" };
				this._tblCommonAreaTopTable.ParentElement = this._divCommonAreaTop_Column1_Line1_RequestReference;
				
                // The table keeps its rows in ChildElements, while the row below uses a separate
                // Cells collection for its cells.
                this._tblCommonAreaTopTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeCommonAreaTopTableRowElement();
				this._tblCommonAreaTopTable.ChildElements.Add(this._trCommonAreaTopTableRow);
				
                this.AddViewElementInstance("CommonAreaTopTable", this._tblCommonAreaTopTable);
            }
        }

        public virtual void InitializeCommonAreaTopTableRowElement()
        {
            if(this._trCommonAreaTopTableRow == null)
            {
                this._trCommonAreaTopTableRow = new MVCViewTableRow(null) {Controller = this, Id = "trCommonAreaTopTableRow" };
				this._trCommonAreaTopTableRow.ParentElement = this._tblCommonAreaTopTable;
				// Cells is used here instead of ChildElements, and the two cell initializers fill
				// it in order, cell 1 then cell 2.
				this._trCommonAreaTopTableRow.Cells = new MVCViewTableCellCollection();
				
				this.InitializeCommonAreaTopTableRowCell1Element();
				this._trCommonAreaTopTableRow.Cells.Add(_tdCommonAreaTopTableRowCell1);
				this.InitializeCommonAreaTopTableRowCell2Element();
				this._trCommonAreaTopTableRow.Cells.Add(_tdCommonAreaTopTableRowCell2);
                // The row is registered only after both cells are in place.
                this.AddViewElementInstance("CommonAreaTopTableRow", this._trCommonAreaTopTableRow);
            }
        }

}
}
