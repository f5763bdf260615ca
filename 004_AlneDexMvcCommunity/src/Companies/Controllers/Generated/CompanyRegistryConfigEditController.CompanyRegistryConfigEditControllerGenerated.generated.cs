/*
 * Copies the data of an edit-page initialization response into the controller's model, one model
 * property per response member, and then calls a hook once everything is set. Each property is
 * written only when the response supplies something for it: single objects and strings must be
 * non-null, and lists must be non-null and non-empty. Otherwise the model keeps whatever it
 * already held. Every value that is written is also stored in that property's OriginalValue.
 * Complex objects and lists go through model adapters, plain strings and numbers are copied
 * directly, and lists of integer keys are rebuilt as trees of value nodes.
 */
using Newtonsoft.Json;
using System.Data.SqlTypes;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using AlneDex.Services.Community.Contracts.Generated;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel> {
        
        /// <summary>
        /// Overridable fill step that takes the response and writes into this.Model. It follows the
        /// same pattern for every member: check presence, set Value, then set OriginalValue from
        /// the Value just assigned. When changing a member, keep that order so OriginalValue
        /// matches what was loaded. OnAfterFillModel runs only after all members have been handled.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Companies.InitCompanyRegistryConfigEditModelResponseMessage resp) {
            // Single objects are checked only for null. An object with default contents is still
            // transformed and replaces the model's value.
            if ((resp.Config != null)) {
                // The adapter receives the model's current value as well as the response object,
                // and its result replaces Value.
                this.Model.Config.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.Config.Value, resp.Config);
                this.Model.Config.OriginalValue = this.Model.Config.Value;
            }
            if ((resp.GroupInEdition != null)) {
                this.Model.GroupInEdition.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.GroupInEdition.Value, resp.GroupInEdition);
                this.Model.GroupInEdition.OriginalValue = this.Model.GroupInEdition.Value;
            }
            if ((resp.FieldInEdition != null)) {
                this.Model.FieldInEdition.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.FieldInEdition.Value, resp.FieldInEdition);
                this.Model.FieldInEdition.OriginalValue = this.Model.FieldInEdition.Value;
            }
            // Lists need two checks. A null list and an empty list (Count 0) both leave the
            // model's list untouched, so an empty response cannot clear a list the model already
            // holds.
            if ((resp.WantToDOList != null)) {
                if ((resp.WantToDOList.Count > 0)) {
                    this.Model.WantToDOList.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.WantToDOList.Value, resp.WantToDOList);
                    this.Model.WantToDOList.OriginalValue = this.Model.WantToDOList.Value;
                }
            }
            // Selected action keys come as plain integers and have no adapter. They are rebuilt as
            // a node tree instead.
            if ((resp.SelectedActionsKeys != null)) {
                if ((resp.SelectedActionsKeys.Count > 0)) {
                    // A new container replaces any earlier Value, so keys from a previous fill are
                    // not merged with the new ones.
                    this.Model.SelectedActionsKeys.Value = new NodeBase<Int32ValueNode>();
                    // OriginalValue is assigned from the new container before the loop below adds
                    // any children to it.
                    this.Model.SelectedActionsKeys.OriginalValue = this.Model.SelectedActionsKeys.Value;
                    // Each integer becomes one child node, in iteration order. For example, Items
                    // 3 and 7 give a container with two Int32ValueNode children holding 3 and then
                    // 7.
                    foreach (int item in resp.SelectedActionsKeys.Items) {
                        this.Model.SelectedActionsKeys.Value.AddChildNode(new Int32ValueNode(item));
                    }
                }
            }
            if ((resp.KnownFieldList != null)) {
                if ((resp.KnownFieldList.Count > 0)) {
                    this.Model.KnownFieldList.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.KnownFieldList.Value, resp.KnownFieldList);
                    this.Model.KnownFieldList.OriginalValue = this.Model.KnownFieldList.Value;
                }
            }
            if ((resp.AvailableCustomFields != null)) {
                if ((resp.AvailableCustomFields.Count > 0)) {
                    this.Model.AvailableCustomFields.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.AvailableCustomFields.Value, resp.AvailableCustomFields);
                    this.Model.AvailableCustomFields.OriginalValue = this.Model.AvailableCustomFields.Value;
                }
            }
            // Portal and market lists are converted by the administration adapter, not the
            // companies adapter used above.
            if ((resp.PortalList != null)) {
                if ((resp.PortalList.Count > 0)) {
                    this.Model.PortalList.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.PortalList.Value, resp.PortalList);
                    this.Model.PortalList.OriginalValue = this.Model.PortalList.Value;
                }
            }
            if ((resp.MarketList != null)) {
                if ((resp.MarketList.Count > 0)) {
                    this.Model.MarketList.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.MarketList.Value, resp.MarketList);
                    this.Model.MarketList.OriginalValue = this.Model.MarketList.Value;
                }
            }
            if ((resp.FieldGroupPositionList != null)) {
                if ((resp.FieldGroupPositionList.Count > 0)) {
                    // Field group positions follow the same rebuild-as-integer-nodes pattern as
                    // the selected action keys.
                    this.Model.FieldGroupPositionList.Value = new NodeBase<Int32ValueNode>();
                    this.Model.FieldGroupPositionList.OriginalValue = this.Model.FieldGroupPositionList.Value;
                    foreach (int item in resp.FieldGroupPositionList.Items) {
                        this.Model.FieldGroupPositionList.Value.AddChildNode(new Int32ValueNode(item));
                    }
                }
            }
            // Selected field type is copied as is, with no adapter. Only null skips it, so an
            // empty string would still overwrite the model.
            if ((resp.SelectedFieldType2Add != null)) {
                this.Model.SelectedFieldType2Add.Value = resp.SelectedFieldType2Add;
                this.Model.SelectedFieldType2Add.OriginalValue = this.Model.SelectedFieldType2Add.Value;
            }
            if ((resp.FieldType2AddOptions != null)) {
                if ((resp.FieldType2AddOptions.Count > 0)) {
                    // Option lists for the field type picker are converted by the common library
                    // adapter.
                    this.Model.FieldType2AddOptions.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.FieldType2AddOptions.Value, resp.FieldType2AddOptions);
                    this.Model.FieldType2AddOptions.OriginalValue = this.Model.FieldType2AddOptions.Value;
                }
            }
            if ((resp.SelectedDocType2Add != null)) {
                this.Model.SelectedDocType2Add.Value = resp.SelectedDocType2Add;
                this.Model.SelectedDocType2Add.OriginalValue = this.Model.SelectedDocType2Add.Value;
            }
            // Document type options follow the same non-null, non-empty rule as the other lists,
            // so an empty option list keeps the previous options.
            if ((resp.DocType2AddOptions != null)) {
                if ((resp.DocType2AddOptions.Count > 0)) {
                    this.Model.DocType2AddOptions.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.DocType2AddOptions.Value, resp.DocType2AddOptions);
                    this.Model.DocType2AddOptions.OriginalValue = this.Model.DocType2AddOptions.Value;
                }
            }
            if ((resp.CustomDocInEdition != null)) {
                this.Model.CustomDocInEdition.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.CustomDocInEdition.Value, resp.CustomDocInEdition);
                this.Model.CustomDocInEdition.OriginalValue = this.Model.CustomDocInEdition.Value;
            }
            if ((resp.DataTypeList != null)) {
                if ((resp.DataTypeList.Count > 0)) {
                    this.Model.DataTypeList.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.DataTypeList.Value, resp.DataTypeList);
                    this.Model.DataTypeList.OriginalValue = this.Model.DataTypeList.Value;
                }
            }
            // Attestation templates are converted by the administrative documents adapter, under
            // the same non-empty rule.
            if ((resp.AdministrativeDocumentAttestationTemplateList != null)) {
                if ((resp.AdministrativeDocumentAttestationTemplateList.Count > 0)) {
                    this.Model.AdministrativeDocumentAttestationTemplateList.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(this.Model.AdministrativeDocumentAttestationTemplateList.Value, resp.AdministrativeDocumentAttestationTemplateList);
                    this.Model.AdministrativeDocumentAttestationTemplateList.OriginalValue = this.Model.AdministrativeDocumentAttestationTemplateList.Value;
                }
            }
            // Country code is copied directly, and the country list below goes through the common
            // adapter.
            if ((resp.SelectedCountryCode != null)) {
                this.Model.SelectedCountryCode.Value = resp.SelectedCountryCode;
                this.Model.SelectedCountryCode.OriginalValue = this.Model.SelectedCountryCode.Value;
            }
            if ((resp.AvailableCountries != null)) {
                if ((resp.AvailableCountries.Count > 0)) {
                    this.Model.AvailableCountries.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.AvailableCountries.Value, resp.AvailableCountries);
                    this.Model.AvailableCountries.OriginalValue = this.Model.AvailableCountries.Value;
                }
            }
            // PreviousPosition is a nullable value, so presence is tested with HasValue rather
            // than a null reference check. The model receives the nullable itself.
            if ((resp.PreviousPosition.HasValue == true)) {
                this.Model.PreviousPosition.Value = resp.PreviousPosition;
                this.Model.PreviousPosition.OriginalValue = this.Model.PreviousPosition.Value;
            }
            // Selected lines are 64-bit identifiers. They are rebuilt with Int64ValueNode children
            // instead of the Int32ValueNode used for the integer key lists.
            if ((resp.SelectedLines != null)) {
                if ((resp.SelectedLines.Count > 0)) {
                    // A new container discards previously selected lines before the response's
                    // lines are added. For example, Items 10 and 42 give two children in that
                    // order.
                    this.Model.SelectedLines.Value = new NodeBase<Int64ValueNode>();
                    this.Model.SelectedLines.OriginalValue = this.Model.SelectedLines.Value;
                    foreach (long item in resp.SelectedLines.Items) {
                        this.Model.SelectedLines.Value.AddChildNode(new Int64ValueNode(item));
                    }
                }
            }
            // The field option being edited is a single object transformed by the companies
            // adapter. It is skipped only when null.
            if ((resp.CompanyRegistryFieldOptionInEdition != null)) {
                this.Model.CompanyRegistryFieldOptionInEdition.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.CompanyRegistryFieldOptionInEdition.Value, resp.CompanyRegistryFieldOptionInEdition);
                this.Model.CompanyRegistryFieldOptionInEdition.OriginalValue = this.Model.CompanyRegistryFieldOptionInEdition.Value;
            }
            // Multi-language selection values are copied directly, and each is skipped
            // independently when null.
            if ((resp.MultiLanguageSelectedCompanyRegistryFieldOption != null)) {
                this.Model.MultiLanguageSelectedCompanyRegistryFieldOption.Value = resp.MultiLanguageSelectedCompanyRegistryFieldOption;
                this.Model.MultiLanguageSelectedCompanyRegistryFieldOption.OriginalValue = this.Model.MultiLanguageSelectedCompanyRegistryFieldOption.Value;
            }
            // The selected language is handled the same way, as a direct copy skipped only on
            // null.
            if ((resp.MultiLanguageBaseSelectedLanguage != null)) {
                this.Model.MultiLanguageBaseSelectedLanguage.Value = resp.MultiLanguageBaseSelectedLanguage;
                this.Model.MultiLanguageBaseSelectedLanguage.OriginalValue = this.Model.MultiLanguageBaseSelectedLanguage.Value;
            }
            // Runs unconditionally at the end, even if the response supplied no members. At that
            // point all Value and OriginalValue pairs written above are already set.
            this.OnAfterFillModel();
        }
    }
}
