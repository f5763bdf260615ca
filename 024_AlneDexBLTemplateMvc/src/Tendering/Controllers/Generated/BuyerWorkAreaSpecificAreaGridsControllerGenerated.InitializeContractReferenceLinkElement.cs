using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ModelBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Work area containing multiple grids related with contracts management.
    /// </summary>
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
#pragma warning disable 1591

        /// <summary>
        /// Method used to initialize the view element ContractReferenceLink.
        /// </summary>
        /// <param name="contractReferenceColColumn">Column which will contain the web element.</param>
        /// <param name="item">Current <see cref="ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode"/> Item value inside the collection ProcurementContractBuyerDossierWidget.</param>
        /// <param name="rowIdxContractGrid">Index value of the current value inside the collection ProcurementContractBuyerDossierWidget.</param>
        /// <returns>Instance of <see cref="MVCViewLink"/> with the view Element ContractReferenceLink initialized.</returns>
        public virtual MVCViewLink InitializeContractReferenceLinkElement(MVCViewElement contractReferenceColColumn, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode item, int rowIdxContractGrid)
        {
            // The row index suffix keeps element ids unique across grid rows. Row 3 gives
            // "lnkContractReferenceLink_3".
            var elementContractReferenceLink = new MVCViewLink(null)
            {
                #region General Properties

                Controller = this,
                Id = string.Format("lnkContractReferenceLink_{0}", rowIdxContractGrid),
                CssClass = "DossierMainInfoDetailBoxTitleLabel",
                ParentElement = contractReferenceColColumn,

                #endregion General Properties

                #region Link Element Specific Properties

                Text = item.Value.Reference,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)

                #endregion Link Element Specific Properties
            };

            #region Attributes

            // Sentence values are emitted only when the link text is a format wrapper. Plain text
            // gets no data-sentencevalues attribute.
            var sentenceValues = new List<object>();
            if(elementContractReferenceLink.Text is StringFormatValueWrapper)
            {
                // The values will always be after the first element pf the sentence so these strings are being isnerted int the sentenceValues list without a sentence.
                var stringFormat = elementContractReferenceLink.Text as StringFormatValueWrapper;
                // Each format value becomes one entry with an empty sentence. A missing value is
                // written as an empty string rather than null. With two values, one set and one
                // missing, the list holds two entries whose values are the text and "".
                foreach (var value in stringFormat.Values)
                {
                    sentenceValues.Add(new
                    {
                        sentence = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The list is serialized into an HTML attribute so the client side can rebuild the
                // formatted text.
                elementContractReferenceLink.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }

            #endregion

            #region UIActions

           // These arguments become the query values of the contract redirect URL. Each name must
           // match a parameter of the RedirectToContractInNewWindow action. "mkey" and
           // "buyerDossierUniqueIdentifier" come from the dossier model and are the same for every
           // row. The document, award and id values come from the current row.
           var triggersArguments = new MVCViewArgumentCollection(new []
           {
			  new MVCViewArgument()
              {
			      Name = "mkey",
		          Value = Model.ModelKey
		      },
			  new MVCViewArgument()
              {
			      Name = "docUniqueIdentifier",
		          Value = item.Value.UniqueIdentifier
		      },
			  new MVCViewArgument()
              {
			      Name = "awardUniqueIdentifier",
		          Value = item.Value.AwardUniqueIdentifier
		      },
			  new MVCViewArgument()
              {
			      Name = "buyerDossierUniqueIdentifier",
		          Value = Model.BuyerDossierUniqueIdentifier
		      },
			  new MVCViewArgument()
              {
			      Name = "id",
		          Value = item.Value.Id
		      }
           });

            // The link target is built on the server for each row, so every contract link carries
            // its own identifiers. It points at the RedirectToContractInNewWindow action of this
            // controller in the Tendering area.
            elementContractReferenceLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "BuyerWorkAreaSpecificAreaGrids", "RedirectToContractInNewWindow", triggersArguments, false));

            // Registers the service action configuration for the redirect action on this link. The
            // action name here must stay identical to the one used to build the Href above.
            GetServiceActionConfiguration(new List<string> {
                "BuyerWorkAreaSpecificAreaGrids.RedirectToContractInNewWindow",
            }, elementContractReferenceLink);

            #endregion UIActions

            return elementContractReferenceLink;
        }

        /// <summary>
        /// Method used to initialize the view element ContractCessionImage.
        /// </summary>
        /// <param name="contractReferenceColColumn">Column which will contain the web element.</param>
        /// <param name="item">Current <see cref="ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode"/> Item value inside the collection ProcurementContractBuyerDossierWidget.</param>
        /// <param name="rowIdxContractGrid">Index value of the current value inside the collection ProcurementContractBuyerDossierWidget.</param>
        /// <returns>Instance of <see cref="MVCViewImage"/> with the view Element ContractCessionImage initialized.</returns>
        public virtual MVCViewImage InitializeContractCessionImageElement(MVCViewElement contractReferenceColColumn, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode item, int rowIdxContractGrid)
        {
			// One wrapper instance is shared by the help text and the title, so both always show
			// the same text. The alt text uses its own wrapper with the same wording.
			var globalizationString = new StringValueWrapper("Contract ceded");
            // The constructor key selects the localized alt text for the ceded icon.
            var elementContractCessionImage = new MVCViewImage("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.imgContractCessionImage@Alt")
            {
                #region General Properties

                Controller = this,
                Id = string.Format("imgContractCessionImage_{0}", rowIdxContractGrid),
                CssClass = "PaddingLeft3",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.WasCeded != null && (item.Value.WasCeded.Value.HasValue ? item.Value.WasCeded.Value.Value : false)),
                Alt = new StringValueWrapper("Contract ceded"),
                ParentElement = contractReferenceColColumn,
                HelpText = globalizationString,
                Title = globalizationString,

                #endregion General Properties

                #region Image Element Specific Properties

                Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\document-share.png")),

                #endregion Image Element Specific Properties
            };

            return elementContractCessionImage;
        }

        /// <summary>
        /// Method used to initialize the view element ContractSupplierColContractSupplierSpan.
        /// </summary>
        /// <param name="contractSupplierColColumn">Column which will contain the web element.</param>
        /// <param name="item">Current <see cref="ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode"/> Item value inside the collection ProcurementContractBuyerDossierWidget.</param>
        /// <param name="rowIdxContractGrid">Index value of the current value inside the collection ProcurementContractBuyerDossierWidget.</param>
        /// <returns>Instance of <see cref="MVCViewSpan"/> with the view Element ContractSupplierColContractSupplierSpan initialized.</returns>
        public virtual MVCViewSpan InitializeContractSupplierColContractSupplierSpanElement(MVCViewElement contractSupplierColColumn, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode item, int rowIdxContractGrid)
        {
            // The text is null when the row has no value or the supplier name is unset, so the
            // span renders empty instead of failing on a missing name.
            var elementContractSupplierColContractSupplierSpan = new MVCViewSpan(null)
            {
                #region General Properties

                Controller = this,
                Id = string.Format("tdContractSupplierCol_spnContractSupplierSpan_{0}", rowIdxContractGrid),
                ParentElement = contractSupplierColColumn,

                #endregion General Properties

                #region Span Specific Properties

                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null

                #endregion Span Specific Properties
            };

            #region Attributes

            // Sentence values are built only when the supplier text is a format wrapper, and the
            // attribute is added only in that case.
            var sentenceValues = new List<object>();
            if(elementContractSupplierColContractSupplierSpan.Text is StringFormatValueWrapper)
            {
                // The values will always be after the first element pf the sentence so these strings are being isnerted int the sentenceValues list without a sentence.
                var stringFormat = elementContractSupplierColContractSupplierSpan.Text as StringFormatValueWrapper;
                // Missing values become empty strings, so the entry count always equals the number
                // of format values.
                foreach (var value in stringFormat.Values)
                {
                    sentenceValues.Add(new
                    {
                        sentence = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                elementContractSupplierColContractSupplierSpan.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }

            #endregion

            return elementContractSupplierColContractSupplierSpan;
        }

        /// <summary>
        /// Method used to initialize the view element ContractConfirmationDate.
        /// </summary>
        /// <param name="contractConfirmationDateColColumn">Column which will contain the web element.</param>
        /// <param name="item">Current <see cref="ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode"/> Item value inside the collection ProcurementContractBuyerDossierWidget.</param>
        /// <param name="rowIdxContractGrid">Index value of the current value inside the collection ProcurementContractBuyerDossierWidget.</param>
        /// <returns>Instance of <see cref="MVCViewDateTimeBox"/> with the view Element ContractConfirmationDate initialized.</returns>
        public virtual MVCViewDateTimeBox InitializeContractConfirmationDateElement(MVCViewElement contractConfirmationDateColColumn, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode item, int rowIdxContractGrid)
        {
			// Help text and title are an empty string, so the date cell shows no tooltip.
			var globalizationString = new StringValueWrapper("");
            // The key ends in "@" with no attribute name after it, and the element is display-only
            // because IsEnabled is false.
            var elementContractConfirmationDate = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbContractConfirmationDate@")
            {
                #region General Properties

                Controller = this,
                Id = string.Format("dtmbContractConfirmationDate_{0}", rowIdxContractGrid),
                Name = string.Format("dtmbContractConfirmationDate_{0}", rowIdxContractGrid),
                ValueNode = () => item.Value.ConfirmationDate,
                IsEnabled = false,
                ParentElement = contractConfirmationDateColColumn,
                HelpText = globalizationString,
                Title = globalizationString,

                #endregion General Properties

                #region Date Picker Specific Properties

                Value = item.Value.ConfirmationDate,
                TimeZoneCode = Model.TimeZoneCode,
                Pattern = MVCViewDateBox.DatePattern.DatePicker

                #endregion Date Picker Specific Properties
            };

            // The working-hours check runs once, while the element is built, and is stored as a
            // fixed boolean. It is not re-evaluated later if the date changes. The key
            // "item_ConfirmationDate" names the model path that the check is run against.
            elementContractConfirmationDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(elementContractConfirmationDate, "item_ConfirmationDate"));

            // The node identifier is attached only when the row has a value, the confirmation date
            // node exists and that node is enabled. Otherwise the node keeps whatever identifier
            // it already had. The display element itself is always built with IsEnabled false, so
            // this check looks at the data node, not the element.
            if (item.HasValue && item.Value.ConfirmationDate != null && item.Value.ConfirmationDate.IsEnabled)
            {
                // The "_txt_" name plus the row index binds this row's date node to its own text
                // input. For row 2 the name is "dtmbContractConfirmationDate_txt_2". Changing the
                // pattern here without changing the rendered input name breaks that binding.
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ConfirmationDate);
                nodeId.Name = string.Format("dtmbContractConfirmationDate_txt_{0}", rowIdxContractGrid);

                item.Value.ConfirmationDate.NodeId = nodeId;
            }

            return elementContractConfirmationDate;
        }

        /// <summary>
        /// Method used to initialize the view element ContractApprovalDate.
        /// </summary>
        /// <param name="contractApprovalDateColColumn">Column which will contain the web element.</param>
        /// <param name="item">Current <see cref="ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode"/> Item value inside the collection ProcurementContractBuyerDossierWidget.</param>
        /// <param name="rowIdxContractGrid">Index value of the current value inside the collection ProcurementContractBuyerDossierWidget.</param>
        /// <returns>Instance of <see cref="MVCViewDateTimeBox"/> with the view Element ContractApprovalDate initialized.</returns>
        public virtual MVCViewDateTimeBox InitializeContractApprovalDateElement(MVCViewElement contractApprovalDateColColumn, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode item, int rowIdxContractGrid)
        {
			// The approval date cell also uses an empty string for its help text and title.
			var globalizationString = new StringValueWrapper("");
            // The element is display-only, and its value and value node both read the row's
            // approval date.
            var elementContractApprovalDate = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.dtmbContractApprovalDate@")
            {
                #region General Properties

                Controller = this,
                Id = string.Format("dtmbContractApprovalDate_{0}", rowIdxContractGrid),
                Name = string.Format("dtmbContractApprovalDate_{0}", rowIdxContractGrid),
                ValueNode = () => item.Value.ApprovalDate,
                IsEnabled = false,
                ParentElement = contractApprovalDateColColumn,
                HelpText = globalizationString,
                Title = globalizationString,

                #endregion General Properties

                #region Date Picker Specific Properties

                Value = item.Value.ApprovalDate,
                TimeZoneCode = Model.TimeZoneCode,
                Pattern = MVCViewDateBox.DatePattern.DatePicker

                #endregion Date Picker Specific Properties
            };

            // The working-hours flag is computed once at build time against "item_ApprovalDate"
            // and frozen in a BooleanValueWrapper.
            elementContractApprovalDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(elementContractApprovalDate, "item_ApprovalDate"));

            // This follows the same rule as the confirmation date. The approval date node gets an
            // identifier only when the row has a value and the node exists and is enabled.
            if (item.HasValue && item.Value.ApprovalDate != null && item.Value.ApprovalDate.IsEnabled)
            {
                // The name "dtmbContractApprovalDate_txt_{row}" must match the rendered input of
                // the same row. For row 0 it is "dtmbContractApprovalDate_txt_0".
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ApprovalDate);
                nodeId.Name = string.Format("dtmbContractApprovalDate_txt_{0}", rowIdxContractGrid);

                item.Value.ApprovalDate.NodeId = nodeId;
            }

            return elementContractApprovalDate;
        }

#pragma warning restore 1591
    }
}
