/*
 * Edits a company registry configuration made of regions (field groups) holding fields, plus
 * documents, allowed platform actions and allowed markets. Each action changes the in-memory Model
 * tree, then writes an HTML fragment through CreateHtmlTextWriter and returns an EmptyResult. The
 * fragment is the regions fieldset, a single region cell, the document grid or the whole main
 * form. Every save path builds the request the same way: Config is mapped with
 * CompaniesModelsAdapter.Transform, the selected action keys and market ids are copied,
 * CompanyRegistryConfigSave is called, and the returned SavedConfig is merged into Config or
 * replaces it. ReorderRegionList keeps FieldGroups sorted by their 1-based Position, and the
 * field-rule helpers decide which checkboxes the element initializers lock for each known field
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Helpers;
using System.Web.Script.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
	/// <summary>
	/// Overrides hooks and element initializers of the generated base controller; the overrides
	/// share state only through Model and the element fields such as _fdsRegionsFieldSet and
	/// _frmMainForm.
	/// </summary>
	public class CompanyRegistryConfigEditController : Generated.CompanyRegistryConfigEditControllerGenerated
	{
		#region Controller Action Methods

		/// <summary>
		/// Writes nothing and leaves Model as it is, so this action yields an empty response body.
		/// </summary>
		protected override ActionResult ActionsChangedInternal(FormCollection frmData)
		{
			return new EmptyResult();
		}

		/// <summary>
		/// Adds a new region only when Config carries a PortalId; otherwise only an error message
		/// is added. The new group is saved at once through SaveRegion, then the regions fieldset
		/// is rebuilt and rendered.
		/// </summary>
		protected override ActionResult AddFieldGroupInternal(FormCollection frmData)
		{
			if (Model.Config != null && Model.Config.HasValue && Model.Config.Value.PortalId != null && Model.Config.Value.PortalId.HasValue)
			{
				// Creates the group container on first use, so ChildNodesCount and AddChildNode
				// below have a list to work on.
				if (Model.Config.Value.FieldGroups.Value == null)
				{
					Model.Config.Value.FieldGroups.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode>();
				}
				// The default group name is given in the selected language, plus English when that
				// language is not "en". For example, "fr" yields two entries ("fr" and "en"),
				// while "en" yields one.
				NodeBase<LocalizedStringValueNode> regionNames = new NodeBase<LocalizedStringValueNode>();
				regionNames.AddChildNode(new LocalizedStringValueNode(CommunitySentences.CompanyMessages.NewRegion.Value, Model.MultiLanguageSelected.Value));
				if (string.Compare(Model.MultiLanguageSelected.Value, "en") != 0)
				{
					regionNames.AddChildNode(new LocalizedStringValueNode(CommunitySentences.CompanyMessages.NewRegion.Value, "en"));
				}

				AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModel fieldGroup = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModel();
				// The group gets its id here, before SaveRegion sends it to the service.
				fieldGroup.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
				fieldGroup.GroupName.GetAllValues().AddChildNodes(regionNames);
				fieldGroup.DefaultLanguage.Value = Model.MultiLanguageSelected.Value;
				// Appends the group at the end with a 1-based position. With 3 existing groups the
				// new one gets Position 4, which is the key ReorderRegionList sorts on.
				fieldGroup.Position.Value = Model.Config.Value.FieldGroups.Value.ChildNodesCount + 1;
				Model.Config.Value.FieldGroups.Value.AddChildNode(new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode(fieldGroup));

				//call the save through mvc client
				this.SaveRegion(frmData);
				// The boolean result of SaveRegion is not checked. The reorder runs on Config as
				// it stands after SaveRegion, which may have merged SavedConfig into it.
				ReorderRegionList();

				//refresh fieldset of fields
				this.InitializeRegionsFieldSetElement();

				using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
				{
					_fdsRegionsFieldSet.Render(htmlTextWriter);
				}
			}
			else
			{
				// No portal is set, so no group is created and nothing is rendered.
				AddMessageToPanel(MessageType.Error, CommunitySentences.TenderingMessages.PortalBeforeRegion.Value);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// In this and the following checkbox initializers, the field's model flag is disabled
		/// before the base builds the checkbox, so the flag is already set when the base runs.
		/// </summary>
		public override MVCViewCheckBox InitializeCustomFieldIsEditableElement(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
		{
			// Known fields listed in IsEditableField, such as name or VAT number, get the
			// IsEditable checkbox locked. Fields without a known type stay editable.
			if (!IsEditableField(groupFieldsListItem.Value))
			{
				groupFieldsListItem.Value.IsEditable.IsEnabled = false;
			}

			return base.InitializeCustomFieldIsEditableElement(parent, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
		}

		/// <summary>
		/// Mandatory known fields, such as VAT number or classification, get the IsMandatory
		/// checkbox locked.
		/// </summary>
		public override MVCViewCheckBox InitializeCustomFieldIsMandatoryElement(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
		{
			if (IsMandatoryField(groupFieldsListItem.Value))
			{
				groupFieldsListItem.Value.IsMandatory.IsEnabled = false;
			}

			return base.InitializeCustomFieldIsMandatoryElement(parent, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
		}

		/// <summary>
		/// The buyer-availability checkbox follows the same mandatory-field rule as IsMandatory.
		/// </summary>
		public override MVCViewCheckBox InitializeCustomFieldIsBuyerFieldElement(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
		{
			if (IsMandatoryField(groupFieldsListItem.Value))
			{
				groupFieldsListItem.Value.AvailableToBuyers.IsEnabled = false;
			}

			return base.InitializeCustomFieldIsBuyerFieldElement(parent, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
		}

		/// <summary>
		/// The supplier-availability checkbox follows the same mandatory-field rule as IsMandatory.
		/// </summary>
		public override MVCViewCheckBox InitializeCustomFieldIsSupplierFieldElement(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
		{
			if (IsMandatoryField(groupFieldsListItem.Value))
			{
				groupFieldsListItem.Value.AvailableToSuppliers.IsEnabled = false;
			}

			return base.InitializeCustomFieldIsSupplierFieldElement(parent, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
		}

		/// <summary>
		/// Fields whose known type CanBeShownInRegistry rejects (name, language code, currency
		/// code, country code) get the DisplayInRegistry checkbox locked.
		/// </summary>
		public override MVCViewCheckBox InitializeCustomFieldDisplayInRegistryElement(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
		{
			if (IsMandatoryField(groupFieldsListItem.Value) && IsEditableField(groupFieldsListItem.Value))
			{
				groupFieldsListItem.Value.DisplayInRegistry.IsEnabled = false;
			}
			else if (!CanBeShownInRegistry(groupFieldsListItem.Value))
			{
				groupFieldsListItem.Value.DisplayInRegistry.IsEnabled = false;
			}

			return base.InitializeCustomFieldDisplayInRegistryElement(parent, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
		}

		/// <summary>
		/// Only the name and country code known types lock the directory-profile checkbox, per
		/// CanBeShownInDirectory.
		/// </summary>
		public override MVCViewCheckBox InitializeCustomFieldDisplayInDirectoryProfileElement(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode groupFieldsListItem, int rowIdxGroupFieldsList, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
		{
			if (!CanBeShownInDirectory(groupFieldsListItem.Value))
			{
				groupFieldsListItem.Value.DisplayInDirectoryProfile.IsEnabled = false;
			}

			return base.InitializeCustomFieldDisplayInDirectoryProfileElement(parent, groupFieldsListItem, rowIdxGroupFieldsList, item, rowIdxScreenPreview);
		}

		#region Field Permition Rules

		/// <summary>
		/// Returns false when the field has no known type, when the type node holds null, or when
		/// the type is not listed. For example, VATNUMBER gives true and CURRENCYCODE gives false.
		/// </summary>
		private bool IsMandatoryField(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel field)
        {
            if (field.KnownFieldType.HasValue)
            {
                if (field.KnownFieldType.Value == null)
                {
                    return false;
                }
                switch (field.KnownFieldType.Value.Value)
                {
                    case CompanyRegistryKnownFieldDataContract.NAME:
                        return true;

                    case CompanyRegistryKnownFieldDataContract.VATNUMBER:
                        return true;

                    case CompanyRegistryKnownFieldDataContract.COUNTRYCODE:
                        return true;

                    case CompanyRegistryKnownFieldDataContract.ADMINSTATUS:
                        return true;

                    case CompanyRegistryKnownFieldDataContract.OFFICIALCMPNAME:
                        // Company name
                        return true;

                    case CompanyRegistryKnownFieldDataContract.OFFICIALCMPADDRESS:
                        // Head quarters address
                        return true;

                    case CompanyRegistryKnownFieldDataContract.OFFICIALCMPCITY:
                        // Head quarters city
                        return true;

                    case CompanyRegistryKnownFieldDataContract.OFFICIALCMPPOSTALCODE:
                        // Head quarters postal code
                        return true;

                    case CompanyRegistryKnownFieldDataContract.CLASSIFICATION:
                        return true;
                    default:
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// The rule is inverted compared with IsMandatoryField: a missing or unlisted known type
        /// means editable. For example, ADMSTADATE and CURRENCYCODE give false, and a purely custom
        /// field gives true.
        /// </summary>
        private bool IsEditableField(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel field)
        {
            if (field.KnownFieldType.HasValue)
            {
                if (field.KnownFieldType.Value == null)
                {
                    return true;
                }
                switch (field.KnownFieldType.Value.Value)
                {
                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NAME:
                        //name
                        return false;
                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.ADMINSTATUS:
                        //status
                        return false;
                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.ADMSTADATE:
                        //Status date
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.BASICCOMPANYINFORMATIONNOTAVOID:
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.HIGHERORGANISATIONNOTAVOID:
                        //Main organisation
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.OFFICIALCMPNAME:
                        //Company name
                        return false;
                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.OFFICIALCMPCITY:
                        //Head quarters city
                        return false;
                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.OFFICIALCMPADDRESS:
                        //Head quarters address
                        return false;
                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.OFFICIALCMPPOSTALCODE:
                        //Head quarters postal code
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.CURRENCYCODE:
                        //Currency
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.CLASSIFICATION:
                        //Classification
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.COUNTRYCODE:
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.LANGUAGECODE:
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.VATNUMBER:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Every known type except the four listed may be displayed in the registry; a field with
        /// no known type may always be displayed.
        /// </summary>
        private bool CanBeShownInRegistry(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel field)
        {
            if (field.KnownFieldType.HasValue)
            {
                if (field.KnownFieldType.Value == null)
                {
                    return true;
                }
                switch (field.KnownFieldType.Value.Value)
                {
                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NAME:
                        //name
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.LANGUAGECODE:
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.CURRENCYCODE:
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.COUNTRYCODE:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A shorter exclusion list than the registry rule: language and currency fields may still
        /// appear on the directory profile.
        /// </summary>
        private bool CanBeShownInDirectory(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModel field)
        {
            if (field.KnownFieldType.HasValue)
            {
                if (field.KnownFieldType.Value == null)
                {
                    return true;
                }
                switch (field.KnownFieldType.Value.Value)
                {
                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NAME:
                        //name
                        return false;

                    case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.COUNTRYCODE:
                        return false;
                }
            }
            return true;
        }

        #endregion Field Permition Rules

        /// <summary>
        /// The base loads the model first; the regions are then sorted so every later render sees
        /// them in Position order.
        /// </summary>
        protected override void InitModelInternal()
		{
			base.InitModelInternal();

			ReorderRegionList();

			//Initializing the items on add control options to control
			Model.FieldType2AddOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
			KeyValuePairModel fieldLibraryAddOption = new KeyValuePairModel();
			fieldLibraryAddOption.Key.Value = "CUSTOM";
			fieldLibraryAddOption.Value.Value = CommunitySentences.CompanyMessages.AddExistingField.Value;
			Model.FieldType2AddOptions.Value.AddChildNode(new KeyValuePairModelValueNode(fieldLibraryAddOption));

			KeyValuePairModel fieldExtendedAddOption = new KeyValuePairModel();
			fieldExtendedAddOption.Key.Value = "EXTENDED";
			fieldExtendedAddOption.Value.Value = CommunitySentences.CompanyMessages.AddCustomizedField.Value;
			Model.FieldType2AddOptions.Value.AddChildNode(new KeyValuePairModelValueNode(fieldExtendedAddOption));

			//Initializing the items on add control options to control
			Model.DocType2AddOptions.Value = new NodeBase<KeyValuePairModelValueNode>();

			KeyValuePairModel documentCustomizedAddOption = new KeyValuePairModel();
			documentCustomizedAddOption.Key.Value = "CUSTOM";
			documentCustomizedAddOption.Value.Value = CommunitySentences.CompanyMessages.AddCustomizedDoc.Value;
			Model.DocType2AddOptions.Value.AddChildNode(new KeyValuePairModelValueNode(documentCustomizedAddOption));

			KeyValuePairModel ADAddOption = new KeyValuePairModel();
			ADAddOption.Key.Value = "ADMINISTRATIVE_DOCUMENT";
			ADAddOption.Value.Value = CommunitySentences.CompanyMessages.AddExistingDoc.Value;
			Model.DocType2AddOptions.Value.AddChildNode(new KeyValuePairModelValueNode(ADAddOption));
		}

		/// <summary>
		/// Applies the newly selected culture to the model's localized strings, then re-renders
		/// only the regions fieldset in that language.
		/// </summary>
		protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

			this.InitializeRegionsFieldSetElement();
			using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
			{
				_fdsRegionsFieldSet.Render(htmlTextWriter);
			}
			return new EmptyResult();
		}

		public override void OnAfterInitializeElements()
		{
			base.OnAfterInitializeElements();

			// Outside the View perspective, the Edit button and its toolbar placeholder are
			// hidden.
			if (Model.CurrentPerspective != CompanyRegistryConfigEditPerspectiveEnum.View)
			{
				_btnEditButton.IsVisible = BooleanValueWrapper.FALSE;
				_tbToolBarPlaceholderBtnEditButton.IsVisible = BooleanValueWrapper.FALSE;
			}

			if (Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.View)
			{
				_btnSaveButton.IsVisible = BooleanValueWrapper.FALSE;
				_tbToolBarPlaceholderBtnSaveButton.IsVisible = BooleanValueWrapper.FALSE;
				_btnAddRegionButton.IsVisible = BooleanValueWrapper.FALSE;
			}

			if (Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.View)
			{
				Model.IsEnabled = false;
			}
		}

		/// <summary>
		/// Called after a group edit is confirmed. The regions are reordered first so that a
		/// changed Position moves the group before the fieldset is rebuilt.
		/// </summary>
		protected override ActionResult OnFieldGroupConfirmedInternal()
		{
			ReorderRegionList();
			this.InitializeRegionsFieldSetElement();
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
			{
				_fdsRegionsFieldSet.Render(htmlTextWriter);
			}
			return new EmptyResult();
		}

		protected override ActionResult OnFieldAddedToGroupInternal()
		{
			// Rebuilds only the cell of the group being edited. Row indexes are 0-based and
			// positions are 1-based, so a group at Position 3 is row 2.
			MVCViewTableCell htmlCellContent = InitializeRegionContentElement(null, Model.GroupInEdition, Model.GroupInEdition.Value.Position.Value.Value - 1);

			using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
			{
				WriteCell(htmlTextWriter, htmlCellContent);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Rebuilds and renders only the document grid. RemoveSelectedDocInternal also calls this
		/// to refresh the grid after a removal.
		/// </summary>
		protected override ActionResult OnDocumentAddedInternal()
		{
			this.InitializeGridDocumentListElement();

			using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
			{
				_grdGridDocumentList.Render(htmlTextWriter);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Runs after a field is added. It shows a field-saved message, reorders the regions, then
		/// saves the whole config the same way as SaveRegion. On success a second, config-saved
		/// message follows.
		/// </summary>
		protected override ActionResult OnCompanyRegistryFieldAddInternal()
		{
			AddMessageToPanel(MessageType.Information, CommunitySentences.TenderingMessages.SaveCompanyRegistryFieldSucess.Value);

			//reorder the items
			ReorderRegionList();

            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveRequestMessage addFieldRequestMessage = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveRequestMessage(this.CurrentUserContext);
			AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveResponseMessage saveResponseMessage = null;

			// Mapping the items
            addFieldRequestMessage.Config = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.Config.Value);
			// Both lists are created empty, so the request carries empty collections rather than
			// nothing when no action or market is selected.
			addFieldRequestMessage.AllowedPlatformActionKeys = new CustomListDataContract<int>(new CustomList<int>());

			addFieldRequestMessage.AllowedMarkets = new CustomListDataContract<long>();

			//Mapping possible actions selected
			if (Model.SelectedActionsKeys.Value != null && Model.SelectedActionsKeys.Value.HasChildNodes)
			{
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode selectedValue in Model.SelectedActionsKeys.Value.ChildNodes)
				{
					addFieldRequestMessage.AllowedPlatformActionKeys.Items.Add(selectedValue.Value.Value);
				}
			}
			
			//Mapping the possible markets
			if (Model.Config.Value.AllowedMarketsIds.Value != null && Model.Config.Value.AllowedMarketsIds.Value.HasChildNodes)
			{
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode market in Model.Config.Value.AllowedMarketsIds.Value.ChildNodes)
				{
					addFieldRequestMessage.AllowedMarkets.Add(market.Value.Value);
				}
			}

            // The service client is disposed by the using block as soon as the save call returns.
            using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
			{
				saveResponseMessage = serviceClient.CompanyRegistryConfigSave(addFieldRequestMessage);
			}

			// On failure only the service's ErrorMessage is shown. Local edits stay in Model and
			// nothing is re-rendered.
			if (saveResponseMessage.Success)
			{
				AddMessageToPanel(MessageType.Information, CommunitySentences.CompanyMessages.CompanyRegistryConfigSavedSuccess.Value);
				if (saveResponseMessage.SavedConfig != null)
				{
                    // Passes the current Config as the target, unlike SaveInternal, which passes
                    // null and assigns the result to Config.
                    AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.Config.Value, saveResponseMessage.SavedConfig);
				}

				Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
				this.InitializeMainFormElement();
				using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
				{
					_frmMainForm.Render(htmlTextWriter);
				}
			}
			else
			{
				AddMessageToPanel(MessageType.Error, saveResponseMessage.ErrorMessage);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Decodes only a MultiLanguageStringValueNode that holds a value; null, other types or an
		/// empty node give null. For example, "&amp;lt;b&amp;gt;" becomes "&lt;b&gt;".
		/// </summary>
		protected override StringValueWrapper DecodeHtml(object arg0)
		{
			if (arg0 != null)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode typedArg0 = arg0 as Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode;
				if (typedArg0 != null && typedArg0.HasValue)
				{
					return new StringValueWrapper(HttpUtility.HtmlDecode(typedArg0.Value));
				}
			}
			return null;
		}

		/// <summary>
		/// Orders the regions by position and, after a removal, renumbers them
		/// </summary>
		private void ReorderRegionList(bool afterRemove = false)
		{
			// A null or empty group list is left untouched. Sorting uses OrderBy, which is stable,
			// so groups with equal positions keep their relative order.
			if (Model.Config.Value.FieldGroups.Value != null && Model.Config.Value.FieldGroups.Value.HasChildNodes)
			{
				NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode> tempNodes = new NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode>();
				tempNodes.AddChildNodes(Model.Config.Value.FieldGroups.Value.ChildNodes.OrderBy(o => o.Value.Position.Value.Value).ToList());

				// Renumbering closes the gaps left by a removal. For example, positions 1, 3 and 4
				// become 1, 2 and 3; without afterRemove the gaps stay.
				if (afterRemove)
				{
					int newPosition = 0;
					foreach (var item in tempNodes)
					{
						newPosition++;
						item.Value.Position.Value = newPosition;
					}
				}

				// The sorted copy replaces the FieldGroups container itself.
				Model.Config.Value.FieldGroups.Value = tempNodes;
			}
		}

		protected override ActionResult RemoveFieldGroupInternal(FormCollection frmData)
		{
			if (RemoveFieldGroupId != null)
			{
				// First throws if no group has a matching id, so RemoveFieldGroupId must name an
				// existing group.
				var fieldGroup = Model.Config.Value.FieldGroups.Value.ChildNodes.First(o => o.Value.Id.Value.HasValue && o.Value.Id.Value == RemoveFieldGroupId.Value);

				//put back in available list
				if (fieldGroup.Value.Fields.HasValue)
				{
					// The group's fields return to the available list so they can be placed in
					// another region.
					Model.AvailableCustomFields.Value.AddChildNodes(fieldGroup.Value.Fields.Value.ChildNodes);
				}

				// always remove the item from the list
				Model.Config.Value.FieldGroups.Value.RemoveChildNode(fieldGroup);

				AddMessageToPanel(MessageType.Information, CommunitySentences.TenderingMessages.RemoveFieldGroupSucess.Value);

				Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

				// Runs after the removal so the remaining groups are renumbered from 1 before the
				// main form is rebuilt and rendered.
				ReorderRegionList(true);

				this.InitializeMainFormElement();

				using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
				{
					_frmMainForm.Render(htmlTextWriter);
				}
			}
			return new EmptyResult();
		}

		protected override ActionResult RemoveSelectedFieldInternal(FormCollection frmData)
		{
			if (this.RemoveSelectedFieldFieldId.HasValue && this.RemoveSelectedFieldRegionId.HasValue)
			{
				// Both lookups use First, so both ids must match an existing region and a field
				// inside it.
				var fieldGroup = Model.Config.Value.FieldGroups.Value.ChildNodes.First(o => o.Value.Id.Value == RemoveSelectedFieldRegionId.Value);
				AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode field = fieldGroup.Value.Fields.Value.ChildNodes.First(o => o.Value.Id.Value == RemoveSelectedFieldFieldId.Value);

				AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldHasCompanyAttributeResponseMessage hasFieldAttribute = null;
				using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
				{
					var removeFieldRequestMessage = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldHasCompanyAttributeRequestMessage(this.CurrentUserContext);
					removeFieldRequestMessage.CompanyRegistryFieldId = field.Value.Id.Value.Value;

					// Asks the service whether the field already has company attribute values; if
					// it does, the field is kept and an error is shown instead.
					hasFieldAttribute = serviceClient.CompanyRegistryFieldHasCompanyAttribute(removeFieldRequestMessage);
				}

				// A null QueryResult counts as "no attribute", so the removal goes ahead.
				if (hasFieldAttribute.QueryResult != null && hasFieldAttribute.QueryResult.HasCompanyAttribute)
				{
					AddMessageToPanel(MessageType.Error, CommunitySentences.TenderingMessages.RemoveFieldHasCompanyAttributeWarning.Value);
				}
				else
				{
					// Remove the item from the list
					fieldGroup.Value.Fields.Value.RemoveChildNode(field);

					//preserve old structure
					if ((field.Value.KnownFieldType.HasValue && field.Value.KnownFieldType.Value.HasValue) || field.Value.SystemCustomFieldUniqueIdentifier.HasValue)
					{
						if (Model.AvailableCustomFields == null || Model.AvailableCustomFields.Value == null)
						{
							Model.AvailableCustomFields.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode>();
						}
						Model.AvailableCustomFields.Value.AddChildNode(field);
					}

					//Reorder the list I don't really have access to the position of the field on the add field view
					foreach (var fieldItem in fieldGroup.Value.Fields.Value.ChildNodes)
					{
						if (fieldItem.Value.Position.Value > field.Value.Position.Value)
						{
							fieldItem.Value.Position.Value = fieldItem.Value.Position.Value - 1;
						}
					}

					AddMessageToPanel(MessageType.Information, CommunitySentences.TenderingMessages.RemoveFieldSucess.Value);

					// Apply the delete changes to the interface
					var htmlCellContent = this.InitializeRegionContentElement(null, fieldGroup, fieldGroup.Value.Position.Value.Value - 1);

					using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
					{
						this.WriteCell(htmlTextWriter, htmlCellContent);
					}
				}
			}

			return new EmptyResult();
		}

		protected override ActionResult RemoveSelectedDocInternal(FormCollection frmData)
		{
			if (this.RemoveSelectedDocDocId.HasValue)
			{
				AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModelValueNode document = null;
				// Each level is checked, so a missing Config or document list simply leaves
				// document as null.
				if (Model.Config != null && Model.Config.Value != null && Model.Config.Value.Documents != null && Model.Config.Value.Documents.Value != null)
				{
					document = Model.Config.Value.Documents.Value.Where(doc => doc.Value.Id.Value == RemoveSelectedDocDocId.Value).FirstOrDefault();
					if (document != null)
					{
						Model.Config.Value.Documents.Value.RemoveChildNode(document);
					}
				}

				// When the removed document came from an administrative template, that template is
				// marked as not selected again.
				if (document != null && Model.AdministrativeDocumentAttestationTemplateList != null && Model.AdministrativeDocumentAttestationTemplateList.Value != null && document.Value.AdministrativeDocumentTemplateCode.Value != null)
				{
					var administrativeDocumentTemplateCountry = Model.AdministrativeDocumentAttestationTemplateList.Value;
					// The template is matched by DocumentTemplateCode equality; only the first
					// match is reset.
					var administrativeDocumentTemplateCountryCode = administrativeDocumentTemplateCountry.Where(doc => doc.Value.DocumentTemplateCode.Value.Equals(document.Value.AdministrativeDocumentTemplateCode.Value)).FirstOrDefault();

					if (administrativeDocumentTemplateCountryCode != null)
					{
						administrativeDocumentTemplateCountryCode.Value.DocumentTemplateSelected.Value = false;
					}
				}

				// The grid is refreshed even when no document matched the id.
				OnDocumentAddedInternal();
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Validation comes first: if any system-mandatory known field is missing, messages are
		/// attached to Config and the service is not called.
		/// </summary>
		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			bool everySystemMandatoryFieldAreSet = this.ValidateIfAllSystemMandatoryFieldArePreset();

			if (!everySystemMandatoryFieldAreSet)
			{
				return new EmptyResult();
			}

            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveRequestMessage saveRequestMessage = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveRequestMessage(this.CurrentUserContext);
            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveResponseMessage saveResponseMessage = null;
            saveRequestMessage.Config = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.Config.Value);

			saveRequestMessage.AllowedPlatformActionKeys = new CustomListDataContract<int>(new CustomList<int>());

			saveRequestMessage.AllowedMarkets = new CustomListDataContract<long>();

			//Mapping possible actions selected
			if (Model.SelectedActionsKeys.Value != null && Model.SelectedActionsKeys.Value.HasChildNodes)
			{
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode selectedValue in Model.SelectedActionsKeys.Value.ChildNodes)
				{
					saveRequestMessage.AllowedPlatformActionKeys.Items.Add(selectedValue.Value.Value);
				}
			}

			//Mapping possible markets selected
			if (Model.Config.Value.AllowedMarketsIds.Value != null && Model.Config.Value.AllowedMarketsIds.Value.HasChildNodes)
			{
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode market in Model.Config.Value.AllowedMarketsIds.Value.ChildNodes)
				{
					saveRequestMessage.AllowedMarkets.Add(market.Value.Value);
				}
			}

			using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
			{
				saveResponseMessage = serviceClient.CompanyRegistryConfigSave(saveRequestMessage);
			}

			if (saveResponseMessage.Success)
			{
				AddMessageToPanel(MessageType.Information, CommunitySentences.CompanyMessages.CompanyRegistryConfigSavedSuccess.Value);
				if (saveResponseMessage.SavedConfig != null)
				{
                    // On success Config is replaced entirely by a model built from SavedConfig.
                    // The cleanup below only runs in that case.
                    Model.Config.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(null, saveResponseMessage.SavedConfig);
					this.CleanAvailableCustomFieldsListOfPersistedItems();
				}

				// Here the main form is built before the culture update, in the opposite order
				// from OnCompanyRegistryFieldAddInternal.
				this.InitializeMainFormElement();
				Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
				using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
				{
					_frmMainForm.Render(htmlTextWriter);
				}
			}
			else
			{
				AddMessageToPanel(MessageType.Error, saveResponseMessage.ErrorMessage);
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Builds the same request as SaveInternal but skips the mandatory-field check. This allows
		/// AddFieldGroupInternal to persist a new region even when the config is incomplete.
		/// </summary>
		protected bool SaveRegion(FormCollection frmData)
		{
			AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveRequestMessage saveRequestMessage = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveRequestMessage(this.CurrentUserContext);
			AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveResponseMessage saveResponseMessage = null;
            saveRequestMessage.Config = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.Config.Value);

			saveRequestMessage.AllowedPlatformActionKeys = new CustomListDataContract<int>(new CustomList<int>());
			saveRequestMessage.AllowedMarkets = new CustomListDataContract<long>();

			//Mapping possible actions selected
			if (Model.SelectedActionsKeys.Value != null && Model.SelectedActionsKeys.Value.HasChildNodes)
			{
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode selectedValue in Model.SelectedActionsKeys.Value.ChildNodes)
				{
					saveRequestMessage.AllowedPlatformActionKeys.Items.Add(selectedValue.Value.Value);
				}
			}

			//Mapping possible markets selected
			if (Model.Config.Value.AllowedMarketsIds.Value != null && Model.Config.Value.AllowedMarketsIds.Value.HasChildNodes)
			{
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode market in Model.Config.Value.AllowedMarketsIds.Value.ChildNodes)
				{
					saveRequestMessage.AllowedMarkets.Add(market.Value.Value);
				}
			}

			using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
			{
				saveResponseMessage = serviceClient.CompanyRegistryConfigSave(saveRequestMessage);
			}

			// Returns true only on a successful response. On success SavedConfig is merged into
			// Config and the main form is rendered; on failure the error is shown and nothing is
			// rendered.
			if (saveResponseMessage.Success)
			{
				AddMessageToPanel(MessageType.Information, CommunitySentences.CompanyMessages.CompanyRegistryConfigSavedSuccess.Value);
				if (saveResponseMessage.SavedConfig != null)
				{
                    AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.Config.Value, saveResponseMessage.SavedConfig);
				}

				this.InitializeMainFormElement();
				using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
				{
					_frmMainForm.Render(htmlTextWriter);
				}
			}
			else
			{
				AddMessageToPanel(MessageType.Error, saveResponseMessage.ErrorMessage);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same validation and request as SaveInternal, plus the SaveAsNew flag. On success
		/// SavedConfig is merged into Config instead of replacing it, and the available-field
		/// cleanup does not run.
		/// </summary>
		protected override ActionResult SaveAsNewInternal(FormCollection frmData)
		{
			bool everySystemMandatoryFieldAreSet = this.ValidateIfAllSystemMandatoryFieldArePreset();

			if (!everySystemMandatoryFieldAreSet)
			{
				return new EmptyResult();
			}

            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveRequestMessage saveRequestMessage = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveRequestMessage(this.CurrentUserContext);
            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSaveResponseMessage saveResponseMessage = null;
            saveRequestMessage.Config = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.Config.Value);
			saveRequestMessage.AllowedPlatformActionKeys = new CustomListDataContract<int>(new CustomList<int>());
			saveRequestMessage.AllowedMarkets = new CustomListDataContract<long>();

			//Mapping possible actions selected
			if (Model.SelectedActionsKeys.Value != null && Model.SelectedActionsKeys.Value.HasChildNodes)
			{
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode selectedValue in Model.SelectedActionsKeys.Value.ChildNodes)
				{
					saveRequestMessage.AllowedPlatformActionKeys.Items.Add(selectedValue.Value.Value);
				}
			}

			//Mapping the possible markets selected
			if (Model.Config.Value.AllowedMarketsIds.Value != null && Model.Config.Value.AllowedMarketsIds.Value.HasChildNodes)
			{
				foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode market in Model.Config.Value.AllowedMarketsIds.Value.ChildNodes)
				{
					saveRequestMessage.AllowedMarkets.Add(market.Value.Value);
				}
			}

			// This flag is the only difference between this request and the one SaveInternal
			// sends.
			saveRequestMessage.SaveAsNew = true;

			using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
			{
				saveResponseMessage = serviceClient.CompanyRegistryConfigSave(saveRequestMessage);
			}

			if (saveResponseMessage.Success)
			{
				if (saveResponseMessage.SavedConfig != null)
				{
                    AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(Model.Config.Value, saveResponseMessage.SavedConfig);
				}
				AddMessageToPanel(MessageType.Information, CommunitySentences.CompanyMessages.CompanyRegistryConfigSavedSuccess.Value);

				this.InitializeMainFormElement();
				using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
				{
					_frmMainForm.Render(htmlTextWriter);
				}
			}
			else
			{
				AddMessageToPanel(MessageType.Error, saveResponseMessage.ErrorMessage);
			}

			return new EmptyResult();
		}

		private bool ValidateIfAllSystemMandatoryFieldArePreset()
		{
			// An empty list means nothing is missing, which makes the result true.
			List<CompanyRegistryKnownFieldDataContract> missingFields = Model.Config.Value.GetSystemAllMandatoryFieldsMissing();

			bool everySystemMandatoryFieldAreSet = missingFields.Count() <= 0;

			if (!everySystemMandatoryFieldAreSet)
			{
				foreach (var item in missingFields)
				{
					// Each missing type gets a translated message whose screen code ends with the
					// type's ToString. For example, VATNUMBER looks up
					// "Community.Companies.CompanyRegistryKnownField.VATNUMBER" and falls back to
					// "VATNUMBER".
					TranslatorValueWrapper _wrapCompanyMessagesItemOf_CompanyRegistryKnownFieldDataContract = new TranslatorValueWrapper { ScreenCode = "Community.Companies.CompanyRegistryKnownField." + item.ToString(), ScopeCode = SentenceTypeDataContract.WEBRULE, DefaultValue = new StringValueWrapper(item.ToString()) };
					ValidationHelper.AddValidationErrorMessage(Model.Config.Value, ValidationMessagesTypeEnum.CustomMessage, _wrapCompanyMessagesItemOf_CompanyRegistryKnownFieldDataContract.Value);
				}
			}
			return everySystemMandatoryFieldAreSet;
		}

		#endregion Controller Action Methods

		/// <summary>
		/// When the field at the preview row exists but has no FieldName value, the label shows
		/// FieldName.DefaultValue instead.
		/// </summary>
		public override MVCViewLabel InitializeCustomFieldNameLabelElement(MVCViewElement parent, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldGroupModelValueNode item, int rowIdxScreenPreview)
		{
			MVCViewLabel _lblPreviewFieldLabel = base.InitializeCustomFieldNameLabelElement(parent, item, rowIdxScreenPreview);
			// The count check guards the index: with 3 fields, rowIdxScreenPreview 3 skips the
			// fallback instead of reading past the end.
			if (item.HasValue && item.Value.Fields.HasValue && item.Value.Fields.Value.HasChildNodes && item.Value.Fields.Value.ChildNodesCount > rowIdxScreenPreview && item.Value.Fields.Value[rowIdxScreenPreview] != null && item.Value.Fields.Value[rowIdxScreenPreview].HasValue && !item.Value.Fields.Value[rowIdxScreenPreview].Value.FieldName.HasValue)
			{
				_lblPreviewFieldLabel.Text = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item.Value.Fields.Value[rowIdxScreenPreview].Value.FieldName.DefaultValue);
			}
			return _lblPreviewFieldLabel;
		}

		private void CleanAvailableCustomFieldsListOfPersistedItems()
		{
			// Returns early when the available list is empty or has no value.
			if (!Model.AvailableCustomFields.HasValue || Model.AvailableCustomFields.ChildNodes.Count() <= 0)
			{
				return;
			}

			foreach (AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldModelValueNode availableField in Model.AvailableCustomFields.Value.ChildNodes)
			{
				// Only entries with an Id greater than zero are touched. Their VersionNumber, and
				// that of each of their options, is cleared.
				if (availableField.Value.Id.Value.Value > 0L)
				{
					availableField.Value.VersionNumber.Value = null;
					if (availableField.Value.Options.HasValue && availableField.Value.Options.ChildNodesCount > 0)
					{
						availableField.Value.Options.Value.Each(option => option.Value.VersionNumber.Value = null);
					}
				}
			}
		}
	}
}
