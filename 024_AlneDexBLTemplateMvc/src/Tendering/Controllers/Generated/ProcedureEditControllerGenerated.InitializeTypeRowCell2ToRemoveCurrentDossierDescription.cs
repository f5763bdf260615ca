/*
 * Lazily builds two hidden labels inside a table cell view element, one bound to the description
 * and one to the operation id of the model's current dossier. Each method runs its body only while
 * its backing field is null, so repeated calls reuse the first label. Each new label is wired to
 * this controller and to the cell held in _trSubProcedureTypeRowTdCell2 at that moment, so that
 * cell should be initialized first. The label then takes the current dossier value as its text
 * and, when that value is enabled, tags the model node with an identifier named after the label's
 * Id. The label is then registered under its own key.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using ProcedureEditModel = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel;
using AlneDex.BLTemplate.Mvc.Tendering.Enums;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>  
	{
		/// <summary>
		/// CurrentDossier._Description
		/// </summary>
		public virtual void InitializeSubProcedureTypeRowCell2ToRemoveCurrentDossierDescriptionElement()
		{
			// The null check makes the method idempotent: once the field is set, later calls skip
			// creation and registration, so the label is added at most once per controller
			// instance.
			if (_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierDescription == null)
			{

				var viewElementInstance = new MVCViewLabel();
				viewElementInstance.Controller = this;
				viewElementInstance.Id = "trSubProcedureTypeRow_tdCell2_lblToRemoveCurrentDossierDescription";
				// ValueNode is a deferred lambda, so it reads the dossier whenever it is invoked,
				// not at creation time; it does not check CurrentDossier.HasValue the way the Text
				// assignment below does.
				viewElementInstance.ValueNode = () => Model.CurrentDossier.Value.Description;
				// The visibility delegate always yields false, so the label is rendered hidden
				// regardless of model state.
				viewElementInstance.IsVisible = new DelegateValueWrapper<bool?>(() => false);
				viewElementInstance.ParentElement = _trSubProcedureTypeRowTdCell2;
				// The field is assigned before the remaining setup, so the rest of the method
				// works through the field rather than the local.
				_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierDescription = viewElementInstance;
				// Text falls back to null when the dossier is absent or its description has no
				// value, so the format-wrapper branch below is skipped in those cases.
				_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierDescription.Text = (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Description.HasValue) ? Model.CurrentDossier.Value.Description : null;
				if (_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierDescription.Text is StringFormatValueWrapper) {
					var tempObjArray = new List<object>();
					var sentenceString = _trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierDescription.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sentenceString.Values) {
						// Each format argument becomes an object with an empty targetKey and its
						// value as sourceKey; an argument without a value contributes an empty
						// string, so the list always has one entry per argument.
						tempObjArray.Add(new { targetKey = "", sourceKey = value.HasValue ? value.Value : string.Empty });
					}
					// The argument list is serialized into a data-sentencevalues HTML attribute
					// for the rendered label.
					_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempObjArray);
				}
				// Only an enabled, non-null description gets a node identifier; otherwise its
				// NodeId is left as it was.
				if ((Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Description != null && Model.CurrentDossier.Value.Description.IsEnabled))
				{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Description);
					// The identifier's name matches the label's Id, tying the model node to this
					// label.
					nodeId.Name = "trSubProcedureTypeRow_tdCell2_lblToRemoveCurrentDossierDescription";
					Model.CurrentDossier.Value.Description.NodeId = nodeId;
				}
				// Registration happens last, after Text, attributes and the node identifier are in
				// place.
				AddViewElementInstance("SubProcedureTypeRowCell2ToRemoveCurrentDossierDescription", _trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierDescription);
			}
		}
		/// <summary>
		/// CurrentDossier._OperationId
		/// </summary>
		public virtual void InitializeSubProcedureTypeRowCell2ToRemoveCurrentDossierOperationIdElement()
		{
			// Same pattern as the description label, applied to the dossier's OperationId, with
			// its own field, Id and registration key.
			if (_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierOperationId == null)
			{

				var viewElementInstance = new MVCViewLabel();
				viewElementInstance.Controller = this;
				viewElementInstance.Id = "trSubProcedureTypeRow_tdCell2_lblToRemoveCurrentDossierOperationId";
				viewElementInstance.ValueNode = () => Model.CurrentDossier.Value.OperationId;
				viewElementInstance.IsVisible = new DelegateValueWrapper<bool?>(() => false);
				viewElementInstance.ParentElement = _trSubProcedureTypeRowTdCell2;
				_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierOperationId = viewElementInstance;
				// Text is null when the dossier or its operation id has no value.
				_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierOperationId.Text = (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.OperationId.HasValue) ? Model.CurrentDossier.Value.OperationId : null;
				if (_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierOperationId.Text is StringFormatValueWrapper) {
					var tempObjArray = new List<object>();
					var sentenceString = _trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierOperationId.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sentenceString.Values) {
						tempObjArray.Add(new { targetKey = "", sourceKey = value.HasValue ? value.Value : string.Empty });
					}
					_trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierOperationId.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempObjArray);
				}
				// Only an enabled, non-null operation id is tagged with a node identifier.
				if ((Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.OperationId != null && Model.CurrentDossier.Value.OperationId.IsEnabled))
				{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.OperationId);
					nodeId.Name = "trSubProcedureTypeRow_tdCell2_lblToRemoveCurrentDossierOperationId";
					Model.CurrentDossier.Value.OperationId.NodeId = nodeId;
				}
				// The key differs from the description label's key, so both labels are registered
				// side by side under the same parent cell.
				AddViewElementInstance("SubProcedureTypeRowCell2ToRemoveCurrentDossierOperationId", _trSubProcedureTypeRowTdCell2LblToRemoveCurrentDossierOperationId);
			}
		}
	}
}
