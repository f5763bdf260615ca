/*
 * Builds the view elements for one row of an email template result grid: text spans for a result's
 * name and description, and disabled date-time boxes for its create and version dates. Each method
 * takes the parent column element, the row's item node and the row index, and suffixes the row
 * index onto element ids so every row's elements stay distinct. Each binds the element to its
 * field through a ValueNode lambda. When the field is enabled, it also writes a node identifier
 * back onto the item's field, which ties that model node to the rendered element's name.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementModel>
    {
        // View element initializers:

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The id ends with the row index, so row 3 gets "..._spnMatchingResultName_3".
            // ValueNode is a lambda, so item.Value.Name is read each time it is invoked, not
            // copied here.
            MVCViewSpan returnElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () =>
                        item.Value.Name,
                ParentElement = nameColColumn,
            };

            // Text is the item's Name wrapper only when both the item and Name hold a value;
            // otherwise Text is null, and the StringFormatValueWrapper check below is false.
            returnElement.Text = (IValueWrapper<string>)(item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);

            // For a formatted string, each format argument becomes an entry with an empty
            // toTranslate and its value, or an empty string when that argument has no value. For
            // example, arguments "a" and an empty wrapper give two entries with values "a" and "".
            // The entries are stored in the data-sentencevalues attribute.
            if (returnElement.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();

                var stringFormatText = returnElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatText.Values)
                {
                    values.Add(new
                    {
                        toTranslate = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }

                returnElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The item's Name node gets an identifier whose Name equals the span's Id, including
            // the row suffix. This step runs only when the item has a value and Name exists and is
            // enabled.
            if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled){
                var elementNodeName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                elementNodeName.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = elementNodeName;
            }

            return returnElement;
        }

        /// <summary>
        /// Follows the same steps as the name span, but for the Description field and its own id
        /// prefix.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan returnElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList),
                ValueNode = () =>
                        item.Value.Description,
                ParentElement = descriptionColColumn,
            };

            // Falls back to null when the item or its Description has no value, which leaves the
            // span without text.
            returnElement.Text = (IValueWrapper<string>)(item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);

            // Serializes each format argument as an entry with an empty toTranslate and its value,
            // or "" when it has none, into data-sentencevalues.
            if (returnElement.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();

                var stringFormatText = returnElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringFormatText.Values)
                {
                    values.Add(new
                    {
                        toTranslate = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }

                returnElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The identifier's Name repeats the span's row-suffixed Id, and Description.NodeId is
            // set only for an enabled field on an item that has a value.
            if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled){
                var elementNodeDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                elementNodeDescription.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
                item.Value.Description.NodeId = elementNodeDescription;
            }

            return returnElement;
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement createDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single empty wrapper serves as both HelpText and Title, so the box shows no help
            // or tooltip text.
            StringValueWrapper helpStr = new StringValueWrapper("");
            
            // Id and Name are the same row-suffixed string. The box is created with IsEnabled
            // false, and Value is assigned item.Value.CreateDate directly, alongside the ValueNode
            // lambda that reads the same field later.
            MVCViewDateTimeBox returnElement = new MVCViewDateTimeBox("Community.Events.EmailTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_{0}", rowIdxResultList),
                Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_{0}", rowIdxResultList),
                ValueNode = () =>
                        item.Value.CreateDate,
                IsEnabled = false,
                ParentElement = createDateColColumn,
                HelpText = helpStr,
                Title = helpStr,
                Value = item.Value.CreateDate,
            };
            // ValidateWorkingHours is given the fully initialized box and the key
            // "item_CreateDate". Its boolean result is wrapped and stored on the box.
            returnElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(returnElement, "item_CreateDate"));

            // The node name adds "_txt_" before the row index, so for row 0 it is
            // "..._dtmbMatchingResultCreateDate_txt_0". This differs from the box's own Id
            // "..._dtmbMatchingResultCreateDate_0".
            if(item.HasValue && item.Value.CreateDate != null && item.Value.CreateDate.IsEnabled){
                var elementNodeCreateDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CreateDate);
                elementNodeCreateDate.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_txt_{0}", rowIdxResultList);
                item.Value.CreateDate.NodeId = elementNodeCreateDate;
            }

            return returnElement;
        }

        /// <summary>
        /// Mirrors the create date box, bound to VersionDate with its own key prefix and ids.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement versionDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailTemplateIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // An empty help wrapper, shared by HelpText and Title below.
            StringValueWrapper helpStr = new StringValueWrapper("");
            
            // Row-suffixed Id and Name keep each row's box distinct. The box is disabled and takes
            // VersionDate both as its Value and through ValueNode.
            MVCViewDateTimeBox returnElement = new MVCViewDateTimeBox("Community.Events.EmailTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate_{0}", rowIdxResultList),
                Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate_{0}", rowIdxResultList),
                ValueNode = () =>
                        item.Value.VersionDate,
                IsEnabled = false,
                ParentElement = versionDateColColumn,
                HelpText = helpStr,
                Title = helpStr,
                Value = item.Value.VersionDate,
            };
            // Working-hours validation uses the key "item_VersionDate" and runs after the object
            // initializer, so the box passed in already has its id, parent and value set.
            returnElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(returnElement, "item_VersionDate"));

            // When VersionDate is enabled, its NodeId is named with the "_txt_" infix plus the row
            // index, for example "..._dtmbMatchingResultVersionDate_txt_2" for row 2.
            if(item.HasValue && item.Value.VersionDate != null && item.Value.VersionDate.IsEnabled){
                var elementNodeVersionDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.VersionDate);
                elementNodeVersionDate.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtmbMatchingResultVersionDate_txt_{0}", rowIdxResultList);
                item.Value.VersionDate.NodeId = elementNodeVersionDate;
            }

            return returnElement;
        }
    }
}
