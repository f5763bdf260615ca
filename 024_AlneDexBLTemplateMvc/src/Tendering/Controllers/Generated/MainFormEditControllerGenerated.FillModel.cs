/*
 * Copies the data carried by an init-model service response into the controller's edit model, one
 * field at a time. Each response property that is non-null, and for lists also non-empty, becomes
 * the matching model field's Value: plain values are assigned as they are, and structured ones go
 * through a models adapter's Transform. OriginalValue is then set to that same result, so the two
 * match once filling is done. Fields with no usable response value keep whatever they held before.
 * OnAfterFillModel runs once, as the very last step.
 */
using System.Dynamic;
using System.ServiceModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.CommonLibrary.Common.Classes;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Security;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class MainFormEditControllerGenerated : ProcedureDocumentControllerBaseBase<MainFormEditModel>
    {
        /// <summary>
        /// Casts resp to InitMainFormEditModelResponseMessageGenerated for every read, so resp must
        /// be that type or derive from it, or the first cast throws InvalidCastException; a null
        /// resp casts to null and then throws NullReferenceException on the first property read.
        /// Being virtual, a derived controller can replace or extend the whole mapping.
        /// </summary>
        protected virtual void FillModel(InitMainFormEditModelResponseMessage resp)
        {
            // A null CurrentStep means the response has nothing to say about it, so the model
            // keeps its existing step and original step untouched.
            if (((InitMainFormEditModelResponseMessageGenerated)resp).CurrentStep != null)
            {
                // Transform receives both the model's current value and the response value, and
                // its return replaces Value; which adapter is used depends on the field's model
                // area, here the procedure profile adapter.
                Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, ((InitMainFormEditModelResponseMessageGenerated)resp).CurrentStep);
                // Assigned after Value so OriginalValue holds the adapter's output rather than the
                // raw response object, leaving Value and OriginalValue equal once filling is done.
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).CurrentReply != null)
            {
                Model.CurrentReply.Value = TenderingModelsAdapter.Transform(Model.CurrentReply.Value, ((InitMainFormEditModelResponseMessageGenerated)resp).CurrentReply);
                Model.CurrentReply.OriginalValue = Model.CurrentReply.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).SupplierBusinessCardName != null)
            {
                // Plain fields such as this name are assigned straight from the response with no
                // adapter, because the response type can be stored in the model field as it is.
                Model.SupplierBusinessCardName.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).SupplierBusinessCardName;
                Model.SupplierBusinessCardName.OriginalValue = Model.SupplierBusinessCardName.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).CurrentCurrency != null)
            {
                // Currency comes from the reference data core adapter, unlike the tendering fields
                // around it.
                Model.CurrentCurrency.Value = CoreModelsAdapter.Transform(Model.CurrentCurrency.Value, ((InitMainFormEditModelResponseMessageGenerated)resp).CurrentCurrency);
                Model.CurrentCurrency.OriginalValue = Model.CurrentCurrency.Value;
            }
            // Lists need both a non-null reference and Count > 0; a response with an empty
            // TimeUnits list (Count 0) skips Transform entirely, so the model's existing TimeUnits
            // Value and OriginalValue stay as they were instead of being emptied.
            if (((InitMainFormEditModelResponseMessageGenerated)resp).TimeUnits != null && ((InitMainFormEditModelResponseMessageGenerated)resp).TimeUnits.Count > 0)
            {
                Model.TimeUnits.Value = TenderingSupportModelsAdapter.Transform(Model.TimeUnits.Value, ((InitMainFormEditModelResponseMessageGenerated)resp).TimeUnits);
                Model.TimeUnits.OriginalValue = Model.TimeUnits.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).CurrentReplyDivision != null)
            {
                Model.CurrentReplyDivision.Value = TenderingSupportModelsAdapter.Transform(Model.CurrentReplyDivision.Value, ((InitMainFormEditModelResponseMessageGenerated)resp).CurrentReplyDivision);
                Model.CurrentReplyDivision.OriginalValue = Model.CurrentReplyDivision.Value;
            }
            // Same non-empty rule as TimeUnits: an empty ReplyDivisions list from the service
            // never clears divisions already in the model.
            if (((InitMainFormEditModelResponseMessageGenerated)resp).ReplyDivisions != null && ((InitMainFormEditModelResponseMessageGenerated)resp).ReplyDivisions.Count > 0)
            {
                // This list goes through the common models adapter, while the single
                // CurrentReplyDivision above uses the tendering support adapter.
                Model.ReplyDivisions.Value = CommonModelsAdapter.Transform(Model.ReplyDivisions.Value, ((InitMainFormEditModelResponseMessageGenerated)resp).ReplyDivisions);
                Model.ReplyDivisions.OriginalValue = Model.ReplyDivisions.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).DataSheetType != null)
            {
                Model.DataSheetType.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).DataSheetType;
                Model.DataSheetType.OriginalValue = Model.DataSheetType.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).CurrentDivisionIdentifier != null)
            {
                Model.CurrentDivisionIdentifier.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).CurrentDivisionIdentifier;
                Model.CurrentDivisionIdentifier.OriginalValue = Model.CurrentDivisionIdentifier.Value;
            }
            // Division information follows the non-empty list rule too and is mapped through the
            // data sheet adapter.
            if (((InitMainFormEditModelResponseMessageGenerated)resp).DivisionInformations != null && ((InitMainFormEditModelResponseMessageGenerated)resp).DivisionInformations.Count > 0)
            {
                Model.DivisionInformations.Value = DataSheetModelsAdapter.Transform(Model.DivisionInformations.Value, ((InitMainFormEditModelResponseMessageGenerated)resp).DivisionInformations);
                Model.DivisionInformations.OriginalValue = Model.DivisionInformations.Value;
            }
            // Flags such as UseDataSheetSummary are only copied when the response actually carries
            // a value; null leaves the model's previous setting in place.
            if (((InitMainFormEditModelResponseMessageGenerated)resp).UseDataSheetSummary != null)
            {
                Model.UseDataSheetSummary.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).UseDataSheetSummary;
                Model.UseDataSheetSummary.OriginalValue = Model.UseDataSheetSummary.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).DataSheetSummaryDisplayed != null)
            {
                Model.DataSheetSummaryDisplayed.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).DataSheetSummaryDisplayed;
                Model.DataSheetSummaryDisplayed.OriginalValue = Model.DataSheetSummaryDisplayed.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).SummaryMode != null)
            {
                Model.SummaryMode.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).SummaryMode;
                Model.SummaryMode.OriginalValue = Model.SummaryMode.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).LotsEnabled != null)
            {
                Model.LotsEnabled.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).LotsEnabled;
                Model.LotsEnabled.OriginalValue = Model.LotsEnabled.Value;
            }
            // Decimal place counts follow the same rule: a null count in the response keeps
            // whatever count the model already had, rather than resetting it.
            if (((InitMainFormEditModelResponseMessageGenerated)resp).IntermediumDecimalPlaces != null)
            {
                Model.IntermediumDecimalPlaces.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).IntermediumDecimalPlaces;
                Model.IntermediumDecimalPlaces.OriginalValue = Model.IntermediumDecimalPlaces.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).TotalsDecimalPlaces != null)
            {
                Model.TotalsDecimalPlaces.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).TotalsDecimalPlaces;
                Model.TotalsDecimalPlaces.OriginalValue = Model.TotalsDecimalPlaces.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).TaskApprovalModelKey != null)
            {
                Model.TaskApprovalModelKey.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).TaskApprovalModelKey;
                Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).PartyIdentification != null)
            {
                Model.PartyIdentification.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).PartyIdentification;
                Model.PartyIdentification.OriginalValue = Model.PartyIdentification.Value;
            }
            // Submission date and order are copied directly; if either is null in the response,
            // the model's earlier value survives in both Value and OriginalValue.
            if (((InitMainFormEditModelResponseMessageGenerated)resp).SubmissionDate != null)
            {
                Model.SubmissionDate.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).SubmissionDate;
                Model.SubmissionDate.OriginalValue = Model.SubmissionDate.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).SubmissionOrder != null)
            {
                Model.SubmissionOrder.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).SubmissionOrder;
                Model.SubmissionOrder.OriginalValue = Model.SubmissionOrder.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).ReplyIdentification != null)
            {
                Model.ReplyIdentification.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).ReplyIdentification;
                Model.ReplyIdentification.OriginalValue = Model.ReplyIdentification.Value;
            }
            if (((InitMainFormEditModelResponseMessageGenerated)resp).EnvelopeId != null)
            {
                Model.EnvelopeId.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).EnvelopeId;
                Model.EnvelopeId.OriginalValue = Model.EnvelopeId.Value;
            }
            // The action being edited is rebuilt through the tendering adapter from the model's
            // current action plus the response data, like CurrentReply.
            if (((InitMainFormEditModelResponseMessageGenerated)resp).ActionInEdition != null)
            {
                Model.ActionInEdition.Value = TenderingModelsAdapter.Transform(Model.ActionInEdition.Value, ((InitMainFormEditModelResponseMessageGenerated)resp).ActionInEdition);
                Model.ActionInEdition.OriginalValue = Model.ActionInEdition.Value;
            }
            // The note in edition follows the same adapter path as ActionInEdition.
            if (((InitMainFormEditModelResponseMessageGenerated)resp).NoteInEdition != null)
            {
                Model.NoteInEdition.Value = TenderingModelsAdapter.Transform(Model.NoteInEdition.Value, ((InitMainFormEditModelResponseMessageGenerated)resp).NoteInEdition);
                Model.NoteInEdition.OriginalValue = Model.NoteInEdition.Value;
            }
            // ParentModelKey is the last field copied; like the other keys it is assigned directly
            // when present.
            if (((InitMainFormEditModelResponseMessageGenerated)resp).ParentModelKey != null)
            {
                Model.ParentModelKey.Value = ((InitMainFormEditModelResponseMessageGenerated)resp).ParentModelKey;
                Model.ParentModelKey.OriginalValue = Model.ParentModelKey.Value;
            }

            // Called after every field block and outside all of them, so it runs even when every
            // response value was null or empty, and an override sees the model with all available
            // response data already in both Value and OriginalValue.
            this.OnAfterFillModel();
        }
    }
}
