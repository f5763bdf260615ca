/*
 * Lazily builds one part of a view-element tree for an "other documents" section: cell 2 of row 1,
 * which holds a yes/no radio button group, and row 2, whose single cell spans two columns and
 * holds a grid and a table. Each initializer builds its element only if its backing field is still
 * unset. It gives the element this controller and a parent, runs and attaches the initializers of
 * its children, and registers itself under a string key with AddViewElementInstance. Each parent
 * field is assigned before its children's initializers run, so a child built in that call gets the
 * new parent as ParentElement.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notifications;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// MVCController base class for RequestAttestationDocuments
    /// </summary>
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
        /// <summary>
        /// Initializes the divOtherDocsP2Gen_tblOtherDocsTable_trRow1_tdCell2 MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeOtherDocsP2GenOtherDocsTableRow1Cell2Element()
        {
            // Comparing with the type's default means the cell is built only on the first call;
            // later calls leave the existing cell and its children as they are.
            if ((this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell2 == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell)))
            {
                this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null)))
                {
                    Controller = this,
                    Id = "divOtherDocsP2Gen_tblOtherDocsTable_trRow1_tdCell2",
                    CssClass = "pull-left",
                    ParentElement = this._divOtherDocsP2GenTblOtherDocsTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The cell field is already assigned here, so a radio group built by this call
                // takes this cell as its ParentElement; a group built earlier keeps the parent it
                // read then.
                this.InitializeOtherDocumentsRequiredP2GenElement();
                this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell2.ChildElements.Add(this._rdbgOtherDocumentsRequiredP2Gen);
                // Registers the finished cell, with its child attached, under a key that drops the
                // div/tbl/tr/td prefixes of its Id.
                this.AddViewElementInstance("OtherDocsP2GenOtherDocsTableRow1Cell2", this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Initializes the rdbgOtherDocumentsRequiredP2Gen radio button group element.
        /// </summary>
        public virtual void InitializeOtherDocumentsRequiredP2GenElement()
        {
            if ((this._rdbgOtherDocumentsRequiredP2Gen == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup)))
            {
                // IsVisible wraps a delegate, so it reads the model each time it is asked, while
                // IsEnabled is computed once here. IsEnabled is true only when the model node is
                // enabled and the perspective is not ViewProcedure, so an enabled node in
                // ViewProcedure gives a disabled group.
                this._rdbgOtherDocumentsRequiredP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.RequestAttestationDocuments.rdbgOtherDocumentsRequiredP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgOtherDocumentsRequiredP2Gen",
                    Name = "rdbgOtherDocumentsRequiredP2Gen",
                    ValueNode = () => this.Model.OtherDocumentsRequired,
                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.OtherDocumentsRequired.IsVisible),
                    IsEnabled = (this.Model.OtherDocumentsRequired.IsEnabled && (this.Model.CurrentPerspective != RequestAttestationDocumentsPerspectiveEnum.ViewProcedure)),
                    ParentElement = this._divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell2,
                    HelpText = ((IValueWrapper<string>)(new StringValueWrapper(""))),
                    Title = ((IValueWrapper<string>)(new StringValueWrapper("")))
                };
                // A click posts back by Ajax to OtherDocumentsRequiredChanged on this controller's
                // area and controller, submitting the form and blocking it while the request runs.
                this._rdbgOtherDocumentsRequiredP2Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "OtherDocumentsRequiredChanged",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The items are built as a boolean pair bound to OtherDocumentsRequired, with
                // "Yes" and "No" as display texts and one resource key for the true item and one
                // for the false item.
                this._rdbgOtherDocumentsRequiredP2Gen.ItemCreator = ((new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgOtherDocumentsRequiredP2Gen, this.Model.OtherDocumentsRequired, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.RequestAttestationDocuments.rdbgOtherDocumentsRequiredP2GenTrueText", "BusinessLine.Tendering.RequestAttestationDocuments.rdbgOtherDocumentsRequiredP2GenFalseText")));
                // Only a non-null, enabled model node gets a NodeId linking it to the element
                // name; a disabled node keeps whatever NodeId it had before.
                if ((!object.ReferenceEquals(this.Model.OtherDocumentsRequired, null) 
                            && this.Model.OtherDocumentsRequired.IsEnabled))
                {
                    MVCViewElementNodeIdentifier _rdbgOtherDocumentsRequiredP2GenModelIdentifier = new MVCViewElementNodeIdentifier(this.Model.OtherDocumentsRequired);
                    _rdbgOtherDocumentsRequiredP2GenModelIdentifier.Name = "rdbgOtherDocumentsRequiredP2Gen";
                    this.Model.OtherDocumentsRequired.NodeId = _rdbgOtherDocumentsRequiredP2GenModelIdentifier;
                }
                // The action key names the same OtherDocumentsRequiredChanged action that the
                // click trigger posts to, and the group is passed as the element the lookup
                // concerns.
                this.GetServiceActionConfiguration(new string[] {
                        "RequestAttestationDocuments.OtherDocumentsRequiredChanged"}, this._rdbgOtherDocumentsRequiredP2Gen);
                // The group is registered only after its trigger, item creator and service
                // configuration have been set.
                this.AddViewElementInstance("OtherDocumentsRequiredP2Gen", this._rdbgOtherDocumentsRequiredP2Gen);
            }
        }
        
        /// <summary>
        /// Initializes the divOtherDocsP2Gen_tblOtherDocsTable_trRow2 MVCViewTableRow element.
        /// </summary>
        public virtual void InitializeOtherDocsP2GenOtherDocsTableRow2Element()
        {
            // Builds row 2 only once, like the cell above.
            if ((this._divOtherDocsP2GenTblOtherDocsTableTrRow2 == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow)))
            {
                this._divOtherDocsP2GenTblOtherDocsTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(((string)(null)))
                {
                    Controller = this,
                    Id = "divOtherDocsP2Gen_tblOtherDocsTable_trRow2",
                    ParentElement = this._divOtherDocsP2GenTblOtherDocsTable,
                };
                // The Cells collection must exist before the Add below, since the row's
                // initializer does not create it.
                this._divOtherDocsP2GenTblOtherDocsTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is assigned by now, so a cell built in this call takes this row as
                // its parent.
                this.InitializeOtherDocsP2GenOtherDocsTableRow2Cell1Element();
                this._divOtherDocsP2GenTblOtherDocsTableTrRow2.Cells.Add(this._divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1);
                this.AddViewElementInstance("OtherDocsP2GenOtherDocsTableRow2", this._divOtherDocsP2GenTblOtherDocsTableTrRow2);
            }
        }
        
        /// <summary>
        /// Initializes the divOtherDocsP2Gen_tblOtherDocsTable_trRow2_tdCell1 MVCViewTableCell element.
        /// </summary>
        public virtual void InitializeOtherDocsP2GenOtherDocsTableRow2Cell1Element()
        {
            if ((this._divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1 == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell)))
            {
                // The cell spans two columns, so the grid and table below take the full table
                // width that row 1 shares between its cells.
                this._divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null)))
                {
                    Controller = this,
                    Id = "divOtherDocsP2Gen_tblOtherDocsTable_trRow2_tdCell1",
                    ParentElement = this._divOtherDocsP2GenTblOtherDocsTableTrRow2,
                    ColumnSpan = ((IValueWrapper<System.Nullable<int>>)(new IntValueWrapper(2))),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Children are added grid first, then the table, so the collection holds them in
                // that order.
                this.InitializeGridOtherDocumentsElement();
                this._divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1.ChildElements.Add(this._grdGridOtherDocuments);
                this.InitializeOtherDocumentsDummyDocElement();
                this._divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1.ChildElements.Add(this._tblOtherDocumentsDummyDoc);
                // Sets the span again to a new wrapper holding 2, so the cell leaves this method
                // with a span of 2 whatever the child initializers did to it.
                this._divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1.ColumnSpan = ((IValueWrapper<System.Nullable<int>>)(new IntValueWrapper(2)));
                // The cell is registered only after both children have been attached.
                this.AddViewElementInstance("OtherDocsP2GenOtherDocsTableRow2Cell1", this._divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1);
            }
        }
    }
}
