namespace AlneDex.BLTemplate.Mvc.ProcedureProfile
{
    using System;
    using System.Collections.Generic;

    using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    using Fenlalio.CommonLibrary.MvcLib.STS;

    using ServicePPModels = AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    /// <summary>
    /// Procedures profile runtime.
    /// </summary>
    public static class ProcedureProfileRuntime
    {
        /// <summary>
        /// Gets the first step URL.
        /// </summary>
        /// <param name="profileUniqueName">
        /// Name of the profile unique.
        /// </param>
        /// <param name="version">
        /// The version.
        /// </param>
        /// <param name="docTypeFullName">
        /// Full name of the document type.
        /// </param>
        /// <param name="extraArgs">
        /// The extra arguments.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetProcedureFirstStepUrl(
            string profileUniqueName,
            Nullable<int> version,
            string docTypeFullName,
            Dictionary<string, object> extraArgs = null)
        {
            // A null version starts the profile's current instance through
            // StartProcedureProfileInstance; any value asks the service for that exact version
            // instead.
            if (version == null)
            {
                // Each call opens its own service client and the using block disposes it,
                // including when the failure branch throws.
                using (ProcedureProfileServiceClient client = new ProcedureProfileServiceClient())
                {
                    // The request carries the current user's context, so the service starts the
                    // instance on behalf of whoever is signed in.
                    StartProcedureProfileInstanceRequestMessage startProcedureProfileInstanceRequestMessageObj = new StartProcedureProfileInstanceRequestMessage(UserContext.CurrentUserContext);
                    startProcedureProfileInstanceRequestMessageObj.UniqueName = profileUniqueName;
                    startProcedureProfileInstanceRequestMessageObj.DocTypeFullName = docTypeFullName;
                    // This call starts a new instance on the service; every call to this method
                    // starts another one, even for the same profile.
                    StartProcedureProfileInstanceResponseMessage startProcedureProfileInstanceResponseMessageObj = client.StartProcedureProfileInstance(startProcedureProfileInstanceRequestMessageObj);
                    // Success is compared to true, so any value that is not true falls through to
                    // the throw below.
                    if (startProcedureProfileInstanceResponseMessageObj.Success == true)
                    {
                        // The plain start returns its step in FirstStep, while the versioned start
                        // below returns it in StepMetaData; the two properties are not
                        // interchangeable.
                        AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel stepMetaData = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, startProcedureProfileInstanceResponseMessageObj.FirstStep);
                        // No document exists yet at the first step, so the document identifier
                        // passed on is null.
                        return ProcedureProfileRuntime.GetStepUrl(stepMetaData, null, extraArgs);
                    }
                    else
                    {
                        // A failed start becomes a plain Exception carrying only the service's
                        // error text, and no address is returned.
                        throw new Exception(startProcedureProfileInstanceResponseMessageObj.ErrorMessage);
                    }
                }
            }
            else
            {
                // Versioned branch: the same flow as above, but it uses the ByVersion request and
                // response message types.
                using (ProcedureProfileServiceClient client = new ProcedureProfileServiceClient())
                {
                    StartProcedureProfileInstanceByVersionRequestMessage startProcedureProfileInstanceByVersionRequestMessageObj = new StartProcedureProfileInstanceByVersionRequestMessage(UserContext.CurrentUserContext);
                    startProcedureProfileInstanceByVersionRequestMessageObj.UniqueName = profileUniqueName;
                    // version is known to be non-null here, so reading Value cannot throw.
                    startProcedureProfileInstanceByVersionRequestMessageObj.SpecificVersion = version.Value;
                    startProcedureProfileInstanceByVersionRequestMessageObj.DocTypeFullName = docTypeFullName;
                    StartProcedureProfileInstanceByVersionResponseMessage startProcedureProfileInstanceResponseMessageObj = client.StartProcedureProfileInstanceByVersion(startProcedureProfileInstanceByVersionRequestMessageObj);
                    if (startProcedureProfileInstanceResponseMessageObj.Success == true)
                    {
                        // The versioned response exposes the step as StepMetaData rather than
                        // FirstStep.
                        AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel stepMetaData = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, startProcedureProfileInstanceResponseMessageObj.StepMetaData);
                        return ProcedureProfileRuntime.GetStepUrl(stepMetaData, null, extraArgs);
                    }
                    else
                    {
                        throw new Exception(startProcedureProfileInstanceResponseMessageObj.ErrorMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the procedure first step URL elements.
        /// </summary>
        /// <param name="profileUniqueName">
        /// Name of the profile unique.
        /// </param>
        /// <param name="version">
        /// The version.
        /// </param>
        /// <param name="docTypeFullName">
        /// Full name of the document type.
        /// </param>
        /// <param name="extraArgs">
        /// The extra arguments.
        /// </param>
        /// <returns>
        /// The <see cref="Dictionary{TKey,TValue}"/>.
        /// </returns>
        public static Dictionary<string, Dictionary<string, string>> GetProcedureFirstStepUrlElements(
            string profileUniqueName,
            Nullable<int> version,
            string docTypeFullName,
            Dictionary<string, object> extraArgs = null)
        {
            // This mirrors GetProcedureFirstStepUrl step for step; only the final call differs,
            // returning the address parts instead of a single string, so changes to one method
            // should be made to both.
            if (version == null)
            {
                using (ProcedureProfileServiceClient client = new ProcedureProfileServiceClient())
                {
                    StartProcedureProfileInstanceRequestMessage startProcedureProfileInstanceRequestMessageObj = new StartProcedureProfileInstanceRequestMessage(UserContext.CurrentUserContext);
                    startProcedureProfileInstanceRequestMessageObj.UniqueName = profileUniqueName;
                    startProcedureProfileInstanceRequestMessageObj.DocTypeFullName = docTypeFullName;
                    StartProcedureProfileInstanceResponseMessage startProcedureProfileInstanceResponseMessageObj = client.StartProcedureProfileInstance(startProcedureProfileInstanceRequestMessageObj);
                    if (startProcedureProfileInstanceResponseMessageObj.Success == true)
                    {
                        AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel stepMetaData = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, startProcedureProfileInstanceResponseMessageObj.FirstStep);
                        // The result is the address split into named groups of string pairs, with
                        // a null document identifier because no document exists yet.
                        return ProcedureProfileRuntime.GetStepUrlElements(stepMetaData, null, extraArgs);
                    }
                    else
                    {
                        // A failed start throws with the service's error message instead of
                        // returning empty parts.
                        throw new Exception(startProcedureProfileInstanceResponseMessageObj.ErrorMessage);
                    }
                }
            }
            else
            {
                using (ProcedureProfileServiceClient client = new ProcedureProfileServiceClient())
                {
                    StartProcedureProfileInstanceByVersionRequestMessage startProcedureProfileInstanceByVersionRequestMessageObj = new StartProcedureProfileInstanceByVersionRequestMessage(UserContext.CurrentUserContext);
                    startProcedureProfileInstanceByVersionRequestMessageObj.UniqueName = profileUniqueName;
                    startProcedureProfileInstanceByVersionRequestMessageObj.SpecificVersion = version.Value;
                    startProcedureProfileInstanceByVersionRequestMessageObj.DocTypeFullName = docTypeFullName;
                    StartProcedureProfileInstanceByVersionResponseMessage startProcedureProfileInstanceResponseMessageObj = client.StartProcedureProfileInstanceByVersion(startProcedureProfileInstanceByVersionRequestMessageObj);
                    // A false or missing Success result leads to the throw below.
                    if (startProcedureProfileInstanceResponseMessageObj.Success == true)
                    {
                        AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel stepMetaData = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, startProcedureProfileInstanceResponseMessageObj.StepMetaData);
                        return ProcedureProfileRuntime.GetStepUrlElements(stepMetaData, null, extraArgs);
                    }
                    else
                    {
                        throw new Exception(startProcedureProfileInstanceResponseMessageObj.ErrorMessage);
                    }
                }
            }
        }

        /// <summary>
        /// The get procedure first step URL.
        /// </summary>
        /// <param name="profileUniqueName">
        /// The profile unique name.
        /// </param>
        /// <param name="version">
        /// The version.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetProcedureFirstStepUrl(string profileUniqueName, Nullable<int> version)
        {
            // This overload passes a null document type and no extra arguments, so the started
            // instance has no document type set.
            return ProcedureProfileRuntime.GetProcedureFirstStepUrl(profileUniqueName, version, null, null);
        }

        /// <summary>
        /// The get procedure first step URL elements.
        /// </summary>
        /// <param name="profileUniqueName">
        /// The profile unique name.
        /// </param>
        /// <param name="version">
        /// The version.
        /// </param>
        /// <returns>
        /// The <see cref="Dictionary"/>.
        /// </returns>
        public static Dictionary<string, Dictionary<string, string>> GetProcedureFirstStepUrlElements(
    string profileUniqueName,
    Nullable<int> version)
        {
            // This overload passes a null document type and no extra arguments, like the string
            // overload above.
            return ProcedureProfileRuntime.GetProcedureFirstStepUrlElements(profileUniqueName, version, null, null);
        }

        /// <summary>
        /// Gets the step URL.
        /// </summary>
        /// <param name="stepMetaData">
        /// The step meta data.
        /// </param>
        /// <param name="docUniqueIdentifier">
        /// The document unique identifier.
        /// </param>
        /// <param name="extraArgs">
        /// The extra arguments.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetStepUrl(
            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel stepMetaData,
            string docUniqueIdentifier,
            Dictionary<string, object> extraArgs = null)
        {
            // This forwards unchanged to the engine's runtime of the same name, so this class adds
            // no address logic of its own.
            return AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.GetStepUrl(stepMetaData, docUniqueIdentifier, extraArgs);
        }

        /// <summary>
        /// Gets the step URL elements.
        /// </summary>
        /// <param name="stepMetaData">
        /// The step meta data.
        /// </param>
        /// <param name="docUniqueIdentifier">
        /// The document unique identifier.
        /// </param>
        /// <param name="extraArgs">
        /// The extra arguments.
        /// </param>
        /// <returns>
        /// The <see cref="Dictionary"/>.
        /// </returns>
        public static Dictionary<string, Dictionary<string, string>> GetStepUrlElements(
            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel stepMetaData,
            string docUniqueIdentifier,
            Dictionary<string, object> extraArgs = null)
        {
            // This forwards unchanged to the engine's GetStepUrlElements.
            return AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.GetStepUrlElements(stepMetaData, docUniqueIdentifier, extraArgs);
        }

        /// <summary>
        /// Fills the business transaction process info.
        /// </summary>
        /// <param name="requestMessage">
        /// The request message.
        /// </param>
        /// <param name="side">
        /// The side.
        /// </param>
        /// <param name="doc">
        /// The document.
        /// </param>
        /// <param name="otherSidePPINumber">
        /// The other side ppi number.
        /// </param>
        public static void FillBusinessTransactionProcessInfo(
            Fenlalio.CommonLibrary.SOA.RequestMessageDataContract requestMessage,
            ServicePPModels.ProcedureOriginSideDataContract side,
            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel doc,
            string otherSidePPINumber)
        {
            // Both process codes stay null unless the side is Buyer, so other sides leave both
            // codes empty on the request.
            string buyerPPINumber = null;
            string supplierPPINumber = null;

            // A null doc gives a null identifier and type, but the Buyer case below still reads
            // doc.PPI and fails on a null doc.
            string docIdentifier = doc?.UniqueIdentifier.Value;
            // This records the runtime type of the document model, not its declared interface
            // type.
            string docType = doc?.GetType().FullName;

            // Only Buyer is handled here; any other side falls through and leaves both process
            // codes null.
            switch (side)
            {
                case ServicePPModels.ProcedureOriginSideDataContract.Buyer:
                    {
                        // For the buyer, the buyer-side code comes from the document's PPI and the
                        // supplier-side code comes from the caller's other-side number.
                        buyerPPINumber = doc.PPI.Value;
                        supplierPPINumber = otherSidePPINumber;
                        break;
                    }
            }

            // All four Info fields are always written, overwriting any earlier values, including
            // with nulls.
            requestMessage.Info.ProcessCodeBuyerSide = buyerPPINumber;
            requestMessage.Info.ProcessCodeSupplierSide = supplierPPINumber;
            requestMessage.Info.DocumentIdentifier = docIdentifier;
            requestMessage.Info.DocumentType = docType;
        }

        /// <summary>
        /// Checks the if certificate is mandatory.
        /// </summary>
        /// <param name="buyerDossierModel">The buyer dossier model.</param>
        /// <returns>Returns whether certificate is mandatory for buyer dossier.</returns>
        public static bool CheckIfCertificateIsMandatory(
            BuyerDossierModel buyerDossierModel)
        {
            // The dossier's PPI value is used as the procedure profile instance identifier for the
            // service check.
            return ProcedureProfileRuntime.CheckIfCertificateIsMandatory(buyerDossierModel.PPI.Value);
        }

        /// <summary>
        /// Checks the if certificate is mandatory.
        /// </summary>
        /// <param name="procedureProfileInstanceUniqueIdentifier">The procedure profile instance unique identifier.</param>
        /// <returns>Returns whether certificate is mandatory for procedure profile.</returns>
        public static bool CheckIfCertificateIsMandatory(
            string procedureProfileInstanceUniqueIdentifier)
        {
            using (ProcedureProfileServiceClient client = new ProcedureProfileServiceClient())
            {
                var request =
                    new CheckIfCertificateIsMandatoryRequestMessage(UserContext.CurrentUserContext)
                    {
                        ProcedureProfileInstanceUniqueIdentifier = procedureProfileInstanceUniqueIdentifier
                    };
                // The response is used without a Success check, so a failed call gives whatever
                // CertificateIsMandatory holds.
                var response = client.CheckIfCertificateIsMandatory(request);

                return response.CertificateIsMandatory;
            }
        }
    }
}
