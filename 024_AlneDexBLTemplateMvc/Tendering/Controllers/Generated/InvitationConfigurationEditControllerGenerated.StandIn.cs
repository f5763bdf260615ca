// Stand-in for the product's own code: the piece of the generated invitation configuration edit controller that holds what the
// first commit's pieces name but do not hold (its area, controller, view and release names, the internal step of its invited suppliers'
// paging, which the generated action calls and its controller overrides, and the initializers of its form, which its elements'
// initializer calls, and of the form's invitation table, whose rows are the pieces' Row1, RowSeparator, Row2, Row3Separator and
// Row3 (their order in the pieces' element reset); the view reads both).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class InvitationConfigurationEditControllerGenerated
    {
        private const string AREA_NAME = "Tendering";

        // Its own, also where the procedure edit includes it: its elements' triggers post to it by this name.
        public override string ControllerName { get { return "InvitationConfigurationEdit"; } }

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string ViewName { get { return "InvitationConfigurationEdit"; } }

        // As the generated controllers' paging steps: the controller fills the page; the generated one has nothing to render.
        protected virtual ActionResult SelectedSuppliersGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        public virtual void InitializeInvitationConfigurationElement()
        {
            if (_frmInvitationConfiguration == null)
            {
                _frmInvitationConfiguration = new MVCViewForm { Controller = this, Id = "frmInvitationConfiguration" };
                _frmInvitationConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInvitationConfigurationInvitationTableElement();
                _frmInvitationConfiguration.ChildElements.Add(_frmInvitationConfigurationTblInvitationTable);
                ViewData["frmInvitationConfiguration"] = _frmInvitationConfiguration;
            }
        }

        // The form's invitation table on its own (the procedure edit's include of this screen initializes and renders only the table:
        // its model creator, ProcedureEditInvitationsModelCreatorGenerated, calls this builder by the generated name).
        public virtual void InitializeInvitationConfigurationInvitationTableElement()
        {
            if (_frmInvitationConfigurationTblInvitationTable == null)
            {
                _frmInvitationConfigurationTblInvitationTable = new MVCViewTable { Controller = this, Id = "tblInvitationTable", ParentElement = _frmInvitationConfiguration };
                _frmInvitationConfigurationTblInvitationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRow1Element();
                _frmInvitationConfigurationTblInvitationTable.ChildElements.Add(_trRow1);
                InitializeRowSeparatorElement();
                _frmInvitationConfigurationTblInvitationTable.ChildElements.Add(_trRowSeparator);
                InitializeRow2Element();
                _frmInvitationConfigurationTblInvitationTable.ChildElements.Add(_trRow2);
                InitializeRow3SeparatorElement();
                _frmInvitationConfigurationTblInvitationTable.ChildElements.Add(_trRow3Separator);
                InitializeRow3Element();
                _frmInvitationConfigurationTblInvitationTable.ChildElements.Add(_trRow3);
                ViewData["tblInvitationTable"] = _frmInvitationConfigurationTblInvitationTable;
                AddViewElementInstance("InvitationConfigurationInvitationTable", _frmInvitationConfigurationTblInvitationTable);
            }
        }
    }
}
