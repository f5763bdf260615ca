/*
 * Builds the read-only span shown in each cell of the company search result grid, with one method
 * each for the commercial name, VAT, registration date, want-to-do and creation type columns.
 * Every method takes the column element, the row's model node and the row index, and follows the
 * same steps. It sets the span Id from a fixed element path plus the row index, binds ValueNode
 * lazily to the field, copies the field into Text only when both row and field have values, and
 * writes format placeholders into a data attribute. When the field is enabled, it stamps the field
 * node with an identifier named exactly like the span Id, which links the model node to its
 * rendered element. The two enum-backed columns also register their screen code and pass a
 * composed key to the span constructor.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.MetaModels;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    /// <summary>
    /// Представления за Screen Controller CompaniesManagementController.
    /// В този файл е кодът, който се генерира автоматично.
    /// </summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel> {
        /// <summary>
        /// Initializes Matching Result Commercial Name view element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCommNameColMatchingResultCommercialNameElement(MVCViewElement commNameColColumn, AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryResultSetModelValueNode item, Int32 rowIdxResultList) {
            // The row index suffix keeps Ids unique across grid rows, so row 3 gets an Id ending
            // in "_3". ValueNode is a lambda over item, so the field is read when the lambda runs,
            // not here.
            MVCViewSpan viewElement = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCommNameCol_spnMatchingResultCommercialName_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.CommercialName,
					ParentElement = commNameColColumn
                };
			// Text stays null when the row has no value or the commercial name has no value, so an
			// empty row renders an empty span.
			viewElement.Text = ((item.HasValue && item.Value.CommercialName.HasValue) ? item.Value.CommercialName : null);
			// Only a StringFormatValueWrapper carries placeholder values that the client side
			// needs. Any other Text skips the attribute entirely.
			if(viewElement.Text is StringFormatValueWrapper) {
				var values = new List<object>();
				var fmt = viewElement.Text as StringFormatValueWrapper;
				foreach(var value in fmt.Values) {
					// Each placeholder becomes an object with an empty SentenceSuffix, and an
					// empty string replaces any value that is missing. For two values where the
					// second is missing, this yields two entries, the second with Value "".
					values.Add(new { SentenceSuffix = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				// The list goes through JsonHelper.SerializeToHtmlAttribute rather than plain
				// JSON, so that it can be embedded as an HTML attribute value.
				viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// A disabled or null field gets no NodeId, so only enabled fields are linked back to a
			// rendered element.
			if(item.HasValue && (item.Value.CommercialName != null) && item.Value.CommercialName.IsEnabled) {
				var identifier = new MVCViewElementNodeIdentifier(item.Value.CommercialName);
				// The identifier Name repeats the span Id format, so the node and the span share
				// one name per row. Changing one string without the other breaks that match.
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCommNameCol_spnMatchingResultCommercialName_{0}", rowIdxResultList);
				item.Value.CommercialName.NodeId = identifier;
			}
            // The caller receives the span after ParentElement already points at the column
            // element. Attaching it to that column's children is left to the caller.
            return viewElement;
        }
        
        /// <summary>
        /// Initializes Matching Result VAT view element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVATColMatchingResultVATElement(MVCViewElement vATColColumn, AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryResultSetModelValueNode item, Int32 rowIdxResultList) {
            // Follows the same path-plus-row-index Id scheme as the commercial name span, under
            // the VAT column segment.
            MVCViewSpan viewElement = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVATCol_spnMatchingResultVAT_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.VAT,
					ParentElement = vATColColumn
                };
			// VAT is shown only when both the row and its VAT node have values. Otherwise Text is
			// null.
			viewElement.Text = ((item.HasValue && item.Value.VAT.HasValue) ? item.Value.VAT : null);
			if(viewElement.Text is StringFormatValueWrapper) {
				var values = new List<object>();
				var fmt = viewElement.Text as StringFormatValueWrapper;
				foreach(var value in fmt.Values) {
					values.Add(new { SentenceSuffix = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				// Same placeholder serialization as the other columns, each entry with an empty
				// SentenceSuffix.
				viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			if(item.HasValue && (item.Value.VAT != null) && item.Value.VAT.IsEnabled) {
				var identifier = new MVCViewElementNodeIdentifier(item.Value.VAT);
				// The Name must stay identical to the VAT span Id format above for the
				// node-to-element link to hold.
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVATCol_spnMatchingResultVAT_{0}", rowIdxResultList);
				item.Value.VAT.NodeId = identifier;
			}
            return viewElement;
        }
        
        /// <summary>
        /// Initializes Matching Result Registration Date view element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreationDateColMatchingResultRegistrationDateElement(MVCViewElement creationDateColColumn, AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryResultSetModelValueNode item, Int32 rowIdxResultList) {
            // The Id path uses the CreationDateCol segment, while the field bound through
            // ValueNode is RegistrationDate.
            MVCViewSpan viewElement = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreationDateCol_spnMatchingResultRegistrationDate_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.RegistrationDate,
					ParentElement = creationDateColColumn
                };
			// The registration date node is assigned as Text as it is. No date formatting happens
			// in this method.
			viewElement.Text = ((item.HasValue && item.Value.RegistrationDate.HasValue) ? item.Value.RegistrationDate : null);
			if(viewElement.Text is StringFormatValueWrapper) {
				var values = new List<object>();
				var fmt = viewElement.Text as StringFormatValueWrapper;
				foreach(var value in fmt.Values) {
					values.Add(new { SentenceSuffix = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			if(item.HasValue && (item.Value.RegistrationDate != null) && item.Value.RegistrationDate.IsEnabled) {
				var identifier = new MVCViewElementNodeIdentifier(item.Value.RegistrationDate);
				// Matches the CreationDateCol span Id, row index included.
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreationDateCol_spnMatchingResultRegistrationDate_{0}", rowIdxResultList);
				item.Value.RegistrationDate.NodeId = identifier;
			}
            return viewElement;
        }
        
        /// <summary>
        /// Initializes Matching Result Want To DO view element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListWantToDOMatchingResultWantToDOElement(MVCViewElement wantToDOColumn, AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryResultSetModelValueNode item, Int32 rowIdxResultList) {
			// AddIfNew registers the screen code once per controller, so calling this for every
			// row adds no duplicates.
			this.IncludedScreenCodes.AddIfNew("Community.Companies.WantToDO");
            // The constructor argument is the screen code plus the enum value text, so a value X
            // gives "Community.Companies.WantToDO.X". This argument reads
            // item.Value.WantToDO.Value before the HasValue checks further down.
            MVCViewSpan viewElement = new MVCViewSpan("Community.Companies.WantToDO." + item.Value.WantToDO.Value.ToString()) {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdWantToDO_spnMatchingResultWantToDO_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.WantToDO,
					ParentElement = wantToDOColumn
                };
			// Text falls back to null under the same row and field HasValue test as the plain
			// columns.
			viewElement.Text = ((item.HasValue && item.Value.WantToDO.HasValue) ? item.Value.WantToDO : null);
			if(viewElement.Text is StringFormatValueWrapper) {
				var values = new List<object>();
				var fmt = viewElement.Text as StringFormatValueWrapper;
				foreach(var value in fmt.Values) {
					values.Add(new { SentenceSuffix = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			if(item.HasValue && (item.Value.WantToDO != null) && item.Value.WantToDO.IsEnabled) {
				var identifier = new MVCViewElementNodeIdentifier(item.Value.WantToDO);
				// The Name matches the WantToDO span Id, so each row's node points to its own
				// span.
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdWantToDO_spnMatchingResultWantToDO_{0}", rowIdxResultList);
				item.Value.WantToDO.NodeId = identifier;
			}
            return viewElement;
        }
        
        /// <summary>
        /// Initializes Matching Result Creation Type view element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreationTypeColMatchingResultCreationTypeElement(MVCViewElement creationTypeColColumn, AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryResultSetModelValueNode item, Int32 rowIdxResultList) {
			// Registers the creation type screen code once, for the same reason as the want-to-do
			// column.
			this.IncludedScreenCodes.AddIfNew("Community.Companies.CreationType");
            // The key is composed as in the want-to-do column, for example
            // "Community.Companies.CreationType.X" for value X.
            MVCViewSpan viewElement = new MVCViewSpan("Community.Companies.CreationType." + item.Value.CreationType.Value.ToString()) {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreationTypeCol_spnMatchingResultCreationType_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.CreationType,
					ParentElement = creationTypeColColumn
                };
			// Text is the creation type node only when the row and the field both have values.
			viewElement.Text = ((item.HasValue && item.Value.CreationType.HasValue) ? item.Value.CreationType : null);
			if(viewElement.Text is StringFormatValueWrapper) {
				var values = new List<object>();
				var fmt = viewElement.Text as StringFormatValueWrapper;
				foreach(var value in fmt.Values) {
					values.Add(new { SentenceSuffix = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			if(item.HasValue && (item.Value.CreationType != null) && item.Value.CreationType.IsEnabled) {
				var identifier = new MVCViewElementNodeIdentifier(item.Value.CreationType);
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreationTypeCol_spnMatchingResultCreationType_{0}", rowIdxResultList);
				// Setting NodeId mutates the row's model node, so the identifier stays on the node
				// after the span is returned.
				item.Value.CreationType.NodeId = identifier;
			}
            return viewElement;
        }
    }
}
