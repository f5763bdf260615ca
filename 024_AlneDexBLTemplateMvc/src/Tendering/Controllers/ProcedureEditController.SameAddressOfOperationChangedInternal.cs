/*
 * Handles three partial-page actions of the procedure edit screen. The first copies the linked
 * operation's location into the dossier's execution-location fields when the same-address flag is
 * set, and clears those fields when the flag is off. The other two clear or check dependent
 * contract-type values after the type of contract or the sub-procedure type changes. Each handler
 * updates the shared Model, reinitializes the affected rows and writes them through a writer from
 * CreateHtmlTextWriter. The action itself always returns an EmptyResult.
 */
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Operations;

using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Upload;

using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Services.Marketplace.Contracts.Documents;
using AlneDex.Mvc.Marketplace.Operations.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers 
{
    /// <summary>
    /// Controller for the BuyerDossier entity.
    /// </summary>
    /// <seealso cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController" />
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    { 
        protected override ActionResult SameAddressOfOperationChangedInternal ()
        {
            ///WF_336 & WF_338: Os dados da secção DETALHE DO LOCAL DE EXECUÇÃO DO CONTRATO (como Rua, Localidade, Código postal) vão ser preeenchidos a partir do dados da operação e inseridos nos campos DADOS DE LOCALIZAÇÃO DO BLOCO: LOCALIZAÇÃO PRINCIPAL respetivamente.
            ///WF_340 & WF_341: Caso o Local de Excução seja o mesmo do Registo de Operação, o valor selecionado na localização principal e a associação na Identificação da Operação 
			///(database.BuyerDossierModel.ContractLocationUniqueIdentifier) deve ser mantido e atualizado.

			if (Model.CurrentDossier.Value.OperationId.HasValue && Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value)
			{
                // Reached only when the dossier has an operation id and the same-address flag is
                // true. The lookup result is null-checked right after.
                OperationModel operation = OperationModel.GetById(Model.CurrentDossier.Value.OperationId.Value.Value);

                // A missing operation and an operation without a location identifier take the same
                // path: the flag is turned back off and a warning is shown.
                if (operation != null && !string.IsNullOrEmpty(operation.LocationUniqueIdentifier))
                {
                    // Stays null unless the service returns a query result, in which case the
                    // error branch below runs.
                    LocationModel _operationLocationModel = null;
                    // The client is disposed as soon as the single lookup ends, before any model
                    // field is changed.
                    using (CommonServiceClient serviceClient = new CommonServiceClient())
                    {
                        LocationGetByUniqueIdentifierRequestMessage requestMessage = new LocationGetByUniqueIdentifierRequestMessage(CurrentUserContext)
                        {
                            UniqueIdentifier = operation.LocationUniqueIdentifier
                        };

                        LocationGetByUniqueIdentifierResponseMessage responseMessage = serviceClient.LocationGetByUniqueIdentifier(requestMessage);
                        // A null response and a response with a null QueryResult are treated
                        // alike, so the location remains unset.
                        if (responseMessage?.QueryResult != null)
                        {
                            // Converts the service's query result into the LocationModel used by
                            // the view.
                            _operationLocationModel = CommonModelsAdapter.Transform(null, responseMessage.QueryResult);
                        }
                    }

                    if (_operationLocationModel != null)
                    {
                        // The operation's location becomes the main location, and its full text
                        // form fills the street address field.
                        Model.DossierMainLocation.Value = _operationLocationModel;
                        Model.DossierLocationStreetAddress.Value = _operationLocationModel.GetFullLocation();

                        Model.DossierMainLocation.Value = Model.DossierMainLocation.Value;
                        Model.DossierLocationStreetAddress.Value = Model.DossierLocationStreetAddress.Value;

                        // Links the dossier's contract location identifier to that same location,
                        // so the association is stored with the dossier and not only shown on
                        // screen.
                        Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = Model.DossierMainLocation.Value.UniqueIdentifier.Value;
                    }
                    else
                    {
                        // Here the operation has a location identifier but the lookup found
                        // nothing, so the flag is reverted and an error is shown rather than a
                        // warning.
                        Model.CurrentDossier.Value.SameAddressOfOperation.Value = false;
                        AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.OperationEditBusinessOperationLocationNotFound.Value);
                    }
                }
                else
                {
                    Model.CurrentDossier.Value.SameAddressOfOperation.Value = false;
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.OperationEditSameAddressOfBusinessOperationINullLocation.Value);
                }
            }
            else if (!Model.CurrentDossier.Value.OperationId.HasValue && Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value)
            {
                // The flag was ticked on a dossier with no operation, so the user is warned and
                // the flag is reverted.
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.BuyerDossierEditSameAddressOfOperationChangedOperationValidation.Value);
                Model.CurrentDossier.Value.SameAddressOfOperation.Value = false;
            }
			else if (!Model.CurrentDossier.Value.SameAddressOfOperation.Value.Value && Model.DossierMainLocation.HasValue && Model.DossierMainLocation.Value.UniqueIdentifier.HasValue)
			{
				// Runs only when the flag is off and a main location with an identifier exists.
				// For example, unticking the flag after a sync empties the main location, street
				// address, contract location identifier and additional locations list.
				Model.DossierMainLocation.Value = new LocationModel();
				Model.DossierLocationStreetAddress.Value = string.Empty;
				Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = null;
				Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
				Model.AdditionalLocationsList.Value = Model.AdditionalLocationsList.Value; 
			}	

			// Runs after every branch, including when no branch matched, so the location area is
			// always redrawn from the current model state.
			RefreshLocationArea();
            return new EmptyResult();
        }

        /// <summary>
        /// Stores the newly selected type of contract and clears the sub-type, the justification
        /// code and the justification free text. Those three rows are then rebuilt and written
        /// back.
        /// </summary>
        protected override ActionResult ChangeTypeOfContractInternal ()
        {
			Model.CurrentDossier.Value.TypeOfContractCode.Value = ChangeTypeOfContractTypeOfContractSelected;            

            Model.CurrentDossier.Value.SubTypeOfContractCode.Value = null;
            Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value = null;
            Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.Value = null;
            
			// The rows are reinitialized only after the values are cleared, so the written rows
			// show the reset state.
			InitializeRowSubTypeOfContractElement();
            InitializeRowJustificationTypeOfContractElement();
            InitializeRowJustificationTypeOfContractFreeTextElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trRowSubTypeOfContract);
                WriteRow(writer, _trRowJustificationTypeOfContract);
                WriteRow(writer, _trRowJustificationTypeOfContractFreeText);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the selected sub-procedure type and rebuilds the type-of-contract and
        /// justification rows. A justification code is kept only if it still appears in the
        /// justification list.
        /// </summary>
        protected override ActionResult ChangeSubProcedureTypeInternal ()
        {
            Model.CurrentDossier.Value.SubProcedureTypeCode.Value = ChangeSubProcedureTypeSubProcedureTypeSelected;
            // Required attributes are refreshed before the rows are built, so the rows use the
            // requirements of the new sub-procedure type.
            Model.FillRequiredModelAttributes();

            InitializeRowTypeOfContractElement();
            InitializeRowJustificationTypeOfContractElement();
            InitializeRowJustificationTypeOfContractFreeTextElement();

            // Checked only when a justification code is set and visible. For example, if the
            // stored code matches no ExternalID in the current list, the code is set to null.
            if (Model.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue && Model.CurrentDossier.Value.JustificationTypeOfContractCode.IsVisible)
            {
                var _JustificationTypeList = Model.JustificationTypeOfContractList.Value.ChildNodes;
                var _currentJustificationType = _JustificationTypeList.FirstOrDefault(o => o.Value.ExternalID.Value == Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value);

                if (_currentJustificationType == null)
                {
                    Model.CurrentDossier.Value.JustificationTypeOfContractCode.Value = null;
                }
            }

            // Called a second time because the check above may have cleared the justification
            // code.
            Model.FillRequiredModelAttributes();

            // Unlike the type-of-contract handler, this one keeps the existing values where they
            // are still valid, and it rewrites the type-of-contract row instead of the sub-type
            // row.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trRowTypeOfContract);
                WriteRow(writer, _trRowJustificationTypeOfContract);
                WriteRow(writer, _trRowJustificationTypeOfContractFreeText);
            }

            return new EmptyResult();
        }
    }
    
}
