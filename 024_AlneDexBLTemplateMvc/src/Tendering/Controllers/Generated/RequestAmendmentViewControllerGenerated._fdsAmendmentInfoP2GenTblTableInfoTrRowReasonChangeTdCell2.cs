/*
 * Builds, on first call only, the view elements for part of the request amendment view: a
 * read-only text area bound to the amendment's dispatch text, and a "Changes" fieldset that holds
 * a table, which in turn holds a repeater. Each initializer checks its backing field for null and
 * does nothing once the element exists, so repeated calls reuse the same element. Parents are read
 * from other fields when a child is built, so those parent fields must be set first or the child's
 * ParentElement stays null.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Encryption;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Vortal.EntitiesBase.Types;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated: BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Parent of the Changes fieldset, read only when InitializeChangesP2GenElement first runs.
        /// </summary>
        protected MVCViewDiv _frmMainFormTblMainTableTrRow2TdCell1DivContent;
        
        /// <summary>
        /// Parent cell of the reason text area, read when InitializetxtAReasonGenElement first
        /// runs.
        /// </summary>
        protected MVCViewTableCell _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2;
        
        protected MVCViewTextArea _txatxtAReasonGen;
        
        protected MVCViewFieldSet _fdsChangesP2Gen;
        
        protected MVCViewTable _fdsChangesP2GenTblTableChanges;
        
        /// <summary>
        /// Set by InitializeChangesP2GenTableChangesRepeaterChangesElement and then added as the
        /// table's only child.
        /// </summary>
        protected MVCViewRepeater _fdsChangesP2GenTblTableChangesRptRepeaterChanges;

        public virtual void InitializetxtAReasonGenElement()
        {
            if (((_txatxtAReasonGen == null)))
            {
                StringValueWrapper DataViewAttributeElementHelpTextWrapperBuilder = new StringValueWrapper("");
                RequestAmendmentViewControllerGenerated selfController = this;
                _txatxtAReasonGen = new MVCViewTextArea("BusinessLine.Tendering.RequestAmendmentView.txatxtAReasonGen");
                _txatxtAReasonGen.Controller = this;
                _txatxtAReasonGen.Id = "txatxtAReasonGen";
                _txatxtAReasonGen.Name = "txatxtAReasonGen";
                // The lambda re-reads the dispatch text node each time it is invoked, while the
                // Value assignment below captures the node once at build time.
                _txatxtAReasonGen.ValueNode = () => (this.Model.RequestAmendment.Value.DispatchText);
                _txatxtAReasonGen.CssClass = "VortalSpanFullText";
                // The text area is rendered disabled, so the reason is shown for reading only.
                _txatxtAReasonGen.IsEnabled = false;
                _txatxtAReasonGen.ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2;
                // One empty wrapper instance serves as both help text and title.
                _txatxtAReasonGen.HelpText = DataViewAttributeElementHelpTextWrapperBuilder;
                _txatxtAReasonGen.Title = DataViewAttributeElementHelpTextWrapperBuilder;
                _txatxtAReasonGen.Value = this.Model.RequestAmendment.Value.DispatchText;
                _txatxtAReasonGen.MaxLength = 500;
                // The model node is tagged only when an amendment exists, its dispatch text node
                // is not null, and that node is enabled; otherwise no node identifier is attached.
                if (((this.Model.RequestAmendment.HasValue && ((this.Model.RequestAmendment.Value.DispatchText != null) 
                            && this.Model.RequestAmendment.Value.DispatchText.IsEnabled))))
                {
                    // The identifier takes the same name as the text area, linking the model node
                    // back to this element.
                    MVCViewElementNodeIdentifier DataViewAttributeElementNodeIdentifierBuilder = new MVCViewElementNodeIdentifier(this.Model.RequestAmendment.Value.DispatchText);
                    DataViewAttributeElementNodeIdentifierBuilder.Name = "txatxtAReasonGen";
                    this.Model.RequestAmendment.Value.DispatchText.NodeId = DataViewAttributeElementNodeIdentifierBuilder;
                }
            }
        }
        
        public virtual void InitializeChangesP2GenElement()
        {
            if (((_fdsChangesP2Gen == null)))
            {
                StringValueWrapper DataViewAttributeElementLegendWrapperBuilder = new StringValueWrapper("Changes");
                RequestAmendmentViewControllerGenerated selfController = this;
                _fdsChangesP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.RequestAmendmentView.fdsChangesP2Gen");
                _fdsChangesP2Gen.Controller = this;
                _fdsChangesP2Gen.Id = "fdsChangesP2Gen";
                _fdsChangesP2Gen.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1DivContent;
                _fdsChangesP2Gen.SentenceCode = "BusinessLine.Tendering.RequestAmendmentView.fdsChangesP2Gen";
                _fdsChangesP2Gen.Legend = DataViewAttributeElementLegendWrapperBuilder;
                // The collection must exist before the table is built and added to it.
                _fdsChangesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeChangesP2GenTableChangesElement();
                // Adds whatever the table initializer left in its field, including an existing
                // table from an earlier call.
                _fdsChangesP2Gen.ChildElements.Add(_fdsChangesP2GenTblTableChanges);
            }
        }
        
        public virtual void InitializeChangesP2GenTableChangesElement()
        {
            if (((_fdsChangesP2GenTblTableChanges == null)))
            {
                RequestAmendmentViewControllerGenerated selfController = this;
                // The table is created with no sentence code, unlike the fieldset.
                _fdsChangesP2GenTblTableChanges = new MVCViewTable(null);
                _fdsChangesP2GenTblTableChanges.Controller = this;
                _fdsChangesP2GenTblTableChanges.Id = "fdsChangesP2Gen_tblTableChanges";
                // When reached through InitializeChangesP2GenElement, the fieldset is already
                // assigned, so this link is set.
                _fdsChangesP2GenTblTableChanges.ParentElement = _fdsChangesP2Gen;
                _fdsChangesP2GenTblTableChanges.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeChangesP2GenTableChangesRepeaterChangesElement();
                _fdsChangesP2GenTblTableChanges.ChildElements.Add(_fdsChangesP2GenTblTableChangesRptRepeaterChanges);
            }
        }
    }
}
