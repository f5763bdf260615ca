/*
 * Fills the management model's search criteria and its advanced-parameters flag from the
 * name/value arguments stored on the currently selected folder. It first replaces the criteria
 * with a newly constructed object when the criteria are null or model storage is enabled. It then
 * returns early unless a folder is selected and that folder has at least one argument. Each
 * argument is matched by name against a fixed set of keys, and its text is parsed into the
 * matching typed criteria field.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    
    
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementModel>
    {
        
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // The reset comes before the folder checks, so it also happens when the method returns
            // early. When model storage is enabled, any criteria already on the model are
            // discarded, and folder arguments are applied to a fresh object instead of being
            // merged into earlier values.
            if (((((AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateSearchQueryQueryParametersModel)(base.Model.SearchCriteria.Value)) == null) 
                        || this.ModelStorageEnabled))
            {
                base.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateSearchQueryQueryParametersModel();
            }
            // With no selected folder there is nothing to copy, and the criteria remain as set by
            // the step above.
            if ((base.Model.SelectedFolder.HasValue == false))
            {
                return;
            }
            // Arguments are checked in two steps, whether any are present and then whether the
            // count is zero, so the loop below runs only with at least one argument.
            if (((((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(base.Model.SelectedFolder.Value)).Arguments).HasValue == false))
            {
                return;
            }
            else
            {
                if ((((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(base.Model.SelectedFolder.Value)).Arguments.Value.ChildNodesCount == 0))
                {
                    return;
                }
            }
            // Every argument is tested against every key with independent if statements rather
            // than else-if. The keys are distinct, so each argument sets at most one field. If the
            // same name appears twice, the later one wins; for example, Reference "A" followed by
            // Reference "B" leaves Reference as "B". Keys that match no branch are ignored.
            foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argument in ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelGenerated)(base.Model.SelectedFolder.Value)).Arguments.Value)
            {
                // Names are compared ignoring case under the current culture, so
                // "displayadvancedparams" also matches. bool.Parse accepts only "true" or "false"
                // in any case, with surrounding whitespace allowed. Any other text throws, which
                // ends the loop, so arguments after it are not applied.
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("DisplayAdvancedParams", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.DisplayAdvancedParams.Value = bool.Parse(((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value);
                }
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("AllWords2Search", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    // Text arguments such as AllWords2Search, Reference and Name are copied
                    // unchanged, with no trimming or validation.
                    base.Model.SearchCriteria.Value.AllWords2Search.Value = ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value;
                }
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("Reference", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.Reference.Value = ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value;
                }
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("Name", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.Name.Value = ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value;
                }
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("CertificateType", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    // This Enum.Parse overload is case-sensitive. It accepts a member name or a
                    // numeric string, and a numeric string parses even when no member has that
                    // value. An unknown name throws and stops the loop.
                    base.Model.SearchCriteria.Value.CertificateType.Value = ((AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract)(System.Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract), ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value)));
                }
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("RegisterCompany", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    // RegisterCompany and the five flags after it use the same
                    // BooleanTypeDataContract enum parse, so they share the same case-sensitive
                    // rules and the same throwing behaviour.
                    base.Model.SearchCriteria.Value.RegisterCompany.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract)(System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract), ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value)));
                }
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("RegisterUser", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.RegisterUser.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract)(System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract), ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value)));
                }
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("AuthenticateUser", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.AuthenticateUser.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract)(System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract), ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value)));
                }
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("SignDocuments", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.SignDocuments.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract)(System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract), ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value)));
                }
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("SignDocumentsWithRepresentation", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract)(System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract), ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value)));
                }
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("DataEncryption", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.DataEncryption.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract)(System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract), ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value)));
                }
                // The two date fields are handled differently from every other field. The name
                // test comes first in the && so TryParse runs only for the matching key. A value
                // that does not parse, such as "abc", leaves LastChangeDateFrom unchanged instead
                // of throwing.
                System.DateTime lastChangeDateFrom;
                // DateTime.TryParse uses the current culture, so the same stored text can be read
                // as a different date, or rejected, under another culture.
                if ((((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("LastChangeDateFrom", System.StringComparison.CurrentCultureIgnoreCase) 
                            && System.DateTime.TryParse(((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value, out lastChangeDateFrom)))
                {
                    base.Model.SearchCriteria.Value.LastChangeDateFrom.Value = lastChangeDateFrom;
                }
                // LastChangeDateTo follows the same rule. Because each date is parsed on its own,
                // nothing here checks that the From date comes before the To date.
                System.DateTime lastChangeDateTo;
                if ((((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("LastChangeDateTo", System.StringComparison.CurrentCultureIgnoreCase) 
                            && System.DateTime.TryParse(((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value, out lastChangeDateTo)))
                {
                    base.Model.SearchCriteria.Value.LastChangeDateTo.Value = lastChangeDateTo;
                }
                // State is parsed into BaseStateDataContract with the same case-sensitive
                // Enum.Parse. An unrecognised name throws and stops the loop.
                if (((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Name.Value.Equals("State", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    base.Model.SearchCriteria.Value.State.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)(System.Enum.Parse(typeof(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract), ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderArgumentModelGenerated)(argument.Value)).Value.Value)));
                }
            }
        }
    }
}
#pragma warning restore 1591
