// ReSharper disable ConditionIsAlwaysTrueOrFalse
// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantOverridenMember
// ReSharper disable UseNameofExpression

using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using ViewModels = AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Meta;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<ViewModels::OpportunityDossierWorkAreaModel>
    {
        #region Initialization code

        /// <summary>
        /// Builds the span that shows the cancellation sentence and registers it, only once per
        /// controller instance. ParentElement takes whatever the request-cancel cell field holds at
        /// this call, so that cell's initializer has to run first for the span to get a parent.
        /// </summary>
        public virtual void InitializeThisRequestWasCancelledByTheBuGenElement()
        {
            // The null check makes repeat calls keep the span and its attribute from the first
            // call instead of rebuilding them.
            if (_spnThisRequestWasCancelledByTheBuGen == null)
            {
                // Placeholder {0} gets the cancelling company name and {1} gets the cancel date,
                // converted to the current user's time zone and then turned into a string. If
                // ContractNotice has no value, both are empty and the sentence reads "This Request
                // was cancelled by the buyer  on ". If CancelDate is null or holds no value, only
                // the date part is empty. HelpText and Title below share this one wrapper object.
                var cancelledSentence = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("This Request was cancelled by the buyer {0} on {1}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(Model.ContractNotice.HasValue ? Model.ContractNotice.Value.CancelCompanyName.Value : string.Empty), new StringValueWrapper(Model.ContractNotice.HasValue && Model.ContractNotice.Value.CancelDate != null ? (Model.ContractNotice.Value.CancelDate.Value.HasValue ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(Model.ContractNotice.Value.CancelDate.Value.Value, CurrentUserContext.UserTimeZoneCode).ToString() : string.Empty) : string.Empty) }),
                };

                // Text is built as a second wrapper with the same format string and the same two
                // values, so it is not the object used by HelpText and Title.
                _spnThisRequestWasCancelledByTheBuGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnThisRequestWasCancelledByTheBuGen")
                {
                    Controller = this,
                    Id = "spnThisRequestWasCancelledByTheBuGen",
                    ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2,
                    HelpText = cancelledSentence,
                    Title = cancelledSentence,
                    Text = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("This Request was cancelled by the buyer {0} on {1}"),
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(Model.ContractNotice.HasValue ? Model.ContractNotice.Value.CancelCompanyName.Value : string.Empty), new StringValueWrapper(Model.ContractNotice.HasValue && Model.ContractNotice.Value.CancelDate != null ? (Model.ContractNotice.Value.CancelDate.Value.HasValue ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(Model.ContractNotice.Value.CancelDate.Value.Value, CurrentUserContext.UserTimeZoneCode).ToString() : string.Empty) : string.Empty) }),
                    },
                };

                // Text was just set to a StringFormatValueWrapper, so this branch runs each time
                // the span is created.
                if (_spnThisRequestWasCancelledByTheBuGen.Text is StringFormatValueWrapper)
                {
                    // Adds a data-sentencevalues attribute holding a JSON list of two entries in
                    // placeholder order, company name first and date second. Each entry has an
                    // empty Text and a Value that falls back to an empty string when its wrapper
                    // has no value, giving the page the raw values that fill the sentence.
                    _spnThisRequestWasCancelledByTheBuGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(new List<object>() { new { Text = string.Empty, Value = new StringValueWrapper(Model.ContractNotice.HasValue ? Model.ContractNotice.Value.CancelCompanyName.Value : string.Empty).HasValue ? new StringValueWrapper(Model.ContractNotice.HasValue ? Model.ContractNotice.Value.CancelCompanyName.Value : string.Empty).Value.ToString() : string.Empty }, new { Text = string.Empty, Value = new StringValueWrapper(Model.ContractNotice.HasValue && Model.ContractNotice.Value.CancelDate != null ? (Model.ContractNotice.Value.CancelDate.Value.HasValue ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(Model.ContractNotice.Value.CancelDate.Value.Value, CurrentUserContext.UserTimeZoneCode).ToString() : string.Empty) : string.Empty).HasValue ? new StringValueWrapper(Model.ContractNotice.HasValue && Model.ContractNotice.Value.CancelDate != null ? (Model.ContractNotice.Value.CancelDate.Value.HasValue ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZone(Model.ContractNotice.Value.CancelDate.Value.Value, CurrentUserContext.UserTimeZoneCode).ToString() : string.Empty) : string.Empty).Value.ToString() : string.Empty } });
                }

                // Registers the span under this key only when it is first created.
                AddViewElementInstance("ThisRequestWasCancelledByTheBuGen", _spnThisRequestWasCancelledByTheBuGen);
            }
        }
        /// <summary>
        /// Creates the main info row with exactly one cell, the main info cell, and registers it.
        /// The row's parent is whatever the main content table field holds at this call.
        /// </summary>
        public virtual void InitializeMainInfoAreaElement()
        {
            if (_trMainInfoArea == null)
            {
                // The row field is assigned before the cell initializer is called, so the cell can
                // read it as its parent.
                _trMainInfoArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trMainInfoArea",
                    ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContent,
                };


                // A new, empty cell collection is set each time the row is created, so the one
                // cell added below is its only entry.
                _trMainInfoArea.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // If the cell was already created by an earlier direct call, the null guard in
                // that method keeps the earlier instance, and its parent stays whatever the row
                // field held at that time.
                InitializeMainInfoAreaCellMainInfoElement();
                // This add runs after the initializer, so the field is set by then.
                _trMainInfoArea.Cells.Add(_trMainInfoAreaTdCellMainInfo);

                AddViewElementInstance("MainInfoArea", _trMainInfoArea);
            }
        }
        /// <summary>
        /// Creates the single cell of the main info row. Its ParentElement is read from the row
        /// field at this moment, so calling this before the row exists leaves the parent null.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoElement()
        {
            if (_trMainInfoAreaTdCellMainInfo == null)
            {
                _trMainInfoAreaTdCellMainInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo",
                    ParentElement = _trMainInfoArea,
                };


   // A new, empty child collection is set each time the cell is created.
   _trMainInfoAreaTdCellMainInfo.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
   // This call is made before the add on the next line, so the child field is set when it is
   // added.
   InitializeMainInfoAreaCellMainInfoMainInfoElement();
   _trMainInfoAreaTdCellMainInfo.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfo);

                // Registers the cell only on the call that creates it.
                AddViewElementInstance("MainInfoAreaCellMainInfo", _trMainInfoAreaTdCellMainInfo);
            }
        }
        #endregion

    }
}
