/*
 * Builds the view elements for one row of a supplier warranties list on a contract detail view.
 * The elements are a purpose span, a hidden tooltip image, a warranty type label, a read-only
 * currency box for the total value, and an issuer div with three child elements. Every method
 * takes the parent column element, the row's value node and the row index, and returns a new
 * element whose Id ends in that row index, so ids differ between rows. The div method calls its
 * three child initializers in a fixed order and adds each result to its children. Some label and
 * span builders turn format-wrapper text into a data-sentencevalues attribute. The warranty type
 * and value builders attach a node identifier, named like the element id, back onto the model node
 * when that node is enabled.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcBase.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Authorization;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Dialogs;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
    /// Base class for ContractDetailViewController
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
    

        /// <summary>
        /// Creates the purpose span for a row; no text is assigned here, so the span carries only
        /// the properties set in its initializer.
        /// </summary>
        public virtual MVCViewSpan InitializePurposeSpanElement(MVCViewElement purposeColColumn, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
            {
                MVCViewSpan purposeSpan = new MVCViewSpan
                {
                    Controller = this,
                    Id = string.Format("spnPurposeSpan_{0}", rowIdxSupplierWarrantiesList),
                    ParentElement = purposeColColumn
                };

                

                // When the text is a format wrapper, each argument becomes an object with an empty
                // Key and its value, or an empty string when the argument has no value; for
                // example, arguments "A" and an empty one serialize as
                // [{Key:"",Value:"A"},{Key:"",Value:""}] into data-sentencevalues.
                if (purposeSpan.Text is StringFormatValueWrapper)
                {
                    List<object> wrapper = new List<object>();
                    StringFormatValueWrapper wrapperValue = (purposeSpan.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapTemp in wrapperValue.Values)
                    {
                        wrapper.Add(new { Key = string.Empty, Value = wrapTemp.HasValue ? wrapTemp.Value : string.Empty });
                    }
                    purposeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrapper);
                }
                return purposeSpan;

            }
    
        public virtual MVCViewImage InitializeMultiplePurposesImageWithTooltipElement(MVCViewElement purposeColColumn, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
            {
                // One wrapper instance backs both HelpText and Title, so the tooltip and the title
                // show the same sentence.
                StringValueWrapper multiplePurposesImgTooltip = new StringValueWrapper("Please access to detail to see more purposes");
                // The visibility delegate always returns false, so the image is built hidden, and
                // its source path is resolved through GenerateContentUrl.
                MVCViewImage multiplePurposesImageWithTooltip = new MVCViewImage("Community.Tendering.ContractDetailView.imgMultiplePurposesImageWithTooltip@Alt")
                {
                    Controller = this,
                    Id = string.Format("imgMultiplePurposesImageWithTooltip_{0}", rowIdxSupplierWarrantiesList),
                    CssClass = "MarginLeft10",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>false),
                    Alt = new StringValueWrapper("Please access to detail to see more purposes"),
                    ParentElement = purposeColColumn,

                    HelpText = multiplePurposesImgTooltip,
                    Title = multiplePurposesImgTooltip,

                    Source = new StringValueWrapper(GenerateContentUrl("Images\\036.png"))
                };

                return multiplePurposesImageWithTooltip;

            }
    
        public virtual MVCViewSpan InitializeWarrantyTypeLabelElement(MVCViewElement warrantyTypeColColumn, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
            {
                // Registers the warranty type screen code before the label is built from a
                // resource key under that same prefix.
                IncludedScreenCodes.AddIfNew("Community.Tendering.WarrantyType");
                // The resource key appends the enum value's name, e.g. a value of
                // InsuranceContract gives "Community.Tendering.WarrantyType.InsuranceContract".
                MVCViewSpan warrantyTypeLabel = new MVCViewSpan("Community.Tendering.WarrantyType." + item.Value.WarrantyType.Value.ToString())
                {
                    Controller = this,
                    Id = string.Format("spnWarrantyTypeLabel_{0}", rowIdxSupplierWarrantiesList),
                    ValueNode = () => item.Value.WarrantyType,
                    ParentElement = warrantyTypeColColumn,
                };  
                // Text is the warranty type node only when both the row and its warranty type have
                // values; otherwise it is null and the format-wrapper branch below is skipped.
                warrantyTypeLabel.Text = item.HasValue && item.Value.WarrantyType.HasValue ? item.Value.WarrantyType : null;

                if (warrantyTypeLabel.Text is StringFormatValueWrapper)
                {
                    List<object> wrapper = new List<object>();
                    StringFormatValueWrapper wrapperValue = (warrantyTypeLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapTemp in wrapperValue.Values)
                    {
                        wrapper.Add(new { Key = string.Empty, Value = wrapTemp.HasValue ? wrapTemp.Value : string.Empty });
                    }
                    warrantyTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrapper);
                }
                // For an enabled node, the identifier is named exactly like the element id (row 3
                // gives "spnWarrantyTypeLabel_3"), which links the model node to the rendered
                // label.
                if (item.HasValue && item.Value.WarrantyType != null && item.Value.WarrantyType.IsEnabled) 
                {
                    MVCViewElementNodeIdentifier warrantyTypeIdentifier = new MVCViewElementNodeIdentifier(item.Value.WarrantyType);
                    warrantyTypeIdentifier.Name = string.Format("spnWarrantyTypeLabel_{0}", rowIdxSupplierWarrantiesList);
                    item.Value.WarrantyType.NodeId = warrantyTypeIdentifier;
                }
                return warrantyTypeLabel;
            }
    
        public virtual MvcViewCurrencyBox InitializeWarrantyValueElement(MVCViewElement valueColColumn, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
            {
                // An empty tooltip is shared by HelpText and Title, so neither shows text.
                StringValueWrapper warrantyValueTooltip = new StringValueWrapper("");
                // Id and Name are both cbxWarrantyValue plus the row index; the box is disabled,
                // so it only displays the value, and its visibility is re-evaluated through the
                // delegate each time it is read.
                MvcViewCurrencyBox warrantyValue = new MvcViewCurrencyBox("Community.Tendering.ContractDetailView.cbxWarrantyValue@")
                {
                    Controller = this,
                    Id = string.Format("cbxWarrantyValue_{0}", rowIdxSupplierWarrantiesList),
                    Name = string.Format("cbxWarrantyValue_{0}", rowIdxSupplierWarrantiesList),
                    ValueNode = () => item.Value.TotalValue,
                    CssClass = "FenlalioNumericBox FenlalioNumericSpan",
                    IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.TotalValue.HasValue),
                    IsEnabled = false,
                    ParentElement = valueColColumn,
                    HelpText = warrantyValueTooltip,
                    Title = warrantyValueTooltip
                };

                warrantyValue.Value = item.Value.TotalValue;
                // Bounds are copied only when the node exists and the bound is present and set, so
                // an unset minimum or maximum leaves the box's own default in place.
                if (item.Value.TotalValue != null && item.Value.TotalValue.MinValue != null && item.Value.TotalValue.MinValue.HasValue)
                {
                    warrantyValue.MinValue = item.Value.TotalValue.MinValue;
                }
                if (item.Value.TotalValue != null && item.Value.TotalValue.MaxValue != null && item.Value.TotalValue.MaxValue.HasValue)
                {
                    warrantyValue.MaxValue = item.Value.TotalValue.MaxValue;
                }
                // Decimal places and currency come from the contract detail, not the row, so every
                // warranty row formats its total the same way.
                warrantyValue.DecimalDigits = Model.ContractDetail.Value.TotalDecimalPlaces;
                warrantyValue.CurrencyCode = Model.ContractDetail.Value.SalesContractCurrencyCode;

                // Same identifier linkage as the warranty type label, here named after the
                // currency box id.
                if(item.HasValue && item.Value.TotalValue != null && item.Value.TotalValue.IsEnabled)
                {
                    MVCViewElementNodeIdentifier warrantyValueIdentifier = new MVCViewElementNodeIdentifier(item.Value.TotalValue);
                    warrantyValueIdentifier.Name = string.Format("cbxWarrantyValue_{0}", rowIdxSupplierWarrantiesList);
                    item.Value.TotalValue.NodeId = warrantyValueIdentifier;

                }

                return warrantyValue;
            }
    
        /// <summary>
        /// Wraps the issuer details shown when a warranty is not a seriousness-of-the-offer
        /// guarantee.
        /// </summary>
        public virtual MVCViewDiv InitializeIssuerNotSeriousnessOfTheOfferDivElement(MVCViewElement issuerColColumn, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
            {
                // The div is visible only while a warranty type is set and IsSeriousnessOfTheOffer
                // is not true; the delegate reads the row each time, so visibility follows later
                // model changes.
                MVCViewDiv issuerNotSeriousnessOfTheOfferDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = string.Format("divIssuerNotSeriousnessOfTheOfferDiv_{0}", rowIdxSupplierWarrantiesList),
                    IsVisible = new DelegateValueWrapper<bool?>(()=>item.Value.WarrantyType != null && item.Value.WarrantyType.HasValue && !item.Value.IsSeriousnessOfTheOffer.Value.Equals(true)),
                    ParentElement = issuerColColumn,
                };

                // The collection is created before any child is added; the add order of insurance
                // label, independent fund span, then bank label is the order the children are held
                // in.
                issuerNotSeriousnessOfTheOfferDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                MVCViewLabel issuerInsuranceContractLabel = InitializeIssuerInsuranceContractLabelElement(issuerNotSeriousnessOfTheOfferDiv, item, rowIdxSupplierWarrantiesList);
                issuerNotSeriousnessOfTheOfferDiv.ChildElements.Add(issuerInsuranceContractLabel);

                MVCViewSpan issuerIndependetFund = InitializeIssuerIndependetFundSpanElement(issuerNotSeriousnessOfTheOfferDiv, item, rowIdxSupplierWarrantiesList);
                issuerNotSeriousnessOfTheOfferDiv.ChildElements.Add(issuerIndependetFund);
                MVCViewLabel issuerBankLabel = InitializeIssuerBankLabelElement(issuerNotSeriousnessOfTheOfferDiv, item, rowIdxSupplierWarrantiesList);
                issuerNotSeriousnessOfTheOfferDiv.ChildElements.Add(issuerBankLabel);

                return issuerNotSeriousnessOfTheOfferDiv;
            }
    
        public virtual MVCViewLabel InitializeIssuerInsuranceContractLabelElement(MVCViewElement parent, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
            {
                // The label is visible only when the warranty type equals InsuranceContract;
                // Object.Equals compares the boxed values, so a null type simply yields false.
                MVCViewLabel issuerInsuranceContractLabel = new MVCViewLabel
                {
                    Controller = this,
                    Id = string.Format("lblIssuerInsuranceContractLabel_{0}", rowIdxSupplierWarrantiesList),
                    IsVisible = new DelegateValueWrapper<bool?>(()=> Object.Equals(item.Value.WarrantyType.Value, WarrantyTypeDataContract.InsuranceContract)),
                    ParentElement = parent,
                };  
                // Text shows the insurance company node only when the row and the company both
                // have values; otherwise it is null.
                issuerInsuranceContractLabel.Text = item.HasValue && item.Value.InsuranceCompany.HasValue ? item.Value.InsuranceCompany : null;

                // Same conversion of format-wrapper arguments into the data-sentencevalues
                // attribute as for the purpose span.
                if (issuerInsuranceContractLabel.Text is StringFormatValueWrapper)
                {
                    List<object> wrapper = new List<object>();
                    StringFormatValueWrapper wrapperValue = (issuerInsuranceContractLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapTemp in wrapperValue.Values)
                    {
                        wrapper.Add(new { Key = string.Empty, Value = wrapTemp.HasValue ? wrapTemp.Value : string.Empty });
                    }
                    issuerInsuranceContractLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(wrapper);
                }

                return issuerInsuranceContractLabel;
            }
    
    }
}
