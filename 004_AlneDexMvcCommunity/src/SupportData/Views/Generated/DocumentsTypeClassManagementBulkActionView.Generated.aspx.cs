namespace AlneDex.Mvc.Community.SupportData.Views.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.SupportData.Models;

    ///<summary>Strongly typed code-generated view class for <see cref="Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage" />.</summary>
    ///<remarks>Do not make any changes to this file, it is automatically generated from the database.</remarks>
    public abstract class DocumentsTypeClassManagementBulkActionViewGenerated : MVCCommonViewPage<DocumentsTypeClassManagementBulkActionModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

        protected override void OnInit(EventArgs e)
        {
            // The base must initialise first so the view data is ready before the controls are
            // read from it.
            base.OnInit(e);
            InitControls();
        }
        ///<summary> Method that defines references to the controls being defined on the view, and thus strongly types them for easier model binding within controllers. </summary>
        protected virtual void InitControls()
        {
            // The keys must match the names the controller stores in the view data. A value of
            // another type makes the cast throw, and a missing key leaves the field null.
            _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)base.ViewData["frmMainForm"];
            _tblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)base.ViewData["tblMainTable"];
        }
    }
}
